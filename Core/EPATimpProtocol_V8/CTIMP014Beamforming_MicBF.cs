using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Class that represents epa instance of type MicBF under Beamforming object with blockid 14
  /// </summary>
  public class CTIMP014Beamforming_MicBF : INotifyPropertyChanged
  {
    #region Private Members

    /// <summary>
    /// Fields mirror the public properties one to one. Every property reads and writes this struct,
    /// so a new parameter needs a field here as well as a property, a size constant, a check
    /// method, and entries in Equals, SetValues and the payload methods.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet= CharSet.Auto) ]
    private struct STIMP014Beamforming_MicBF
    {
      public byte TIMP014Beamforming_MicBF_BF_BF_LED;
      public byte TIMP014Beamforming_MicBF_BF_DIR;
      public byte TIMP014Beamforming_MicBF_BF_DIR_ENABLE;
      public byte TIMP014Beamforming_MicBF_BF_BF_MODE;
      public byte TIMP014Beamforming_MicBF_BF_ZONE_1;
      public byte TIMP014Beamforming_MicBF_BF_ZONE_2;
      public byte TIMP014Beamforming_MicBF_BF_ZONE_3;
      public byte TIMP014Beamforming_MicBF_BF_ZONE_4;
      public byte TIMP014Beamforming_MicBF_BF_ZONE_5;
      public byte TIMP014Beamforming_MicBF_BF_ZONE_6;
      public string TIMP014Beamforming_MicBF_BF_MUTE_ON;
      public string TIMP014Beamforming_MicBF_BF_MUTE_OFF;
      public string TIMP014Beamforming_MicBF_BF_SER_NUMBER;
      public string TIMP014Beamforming_MicBF_BF_PCB_NUMBER;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    /// <summary>
    /// Single backing store for all values. Equals compares these fields directly, without going
    /// through the property getters.
    /// </summary>
    private STIMP014Beamforming_MicBF _TIMP014Beamforming_MicBF;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// When false, the setters and OnPropertyChanged raise no PropertyChanged events. Bulk loads
    /// can turn it off through SetSendNotification and turn it back on afterwards.
    /// </summary>
    protected bool _SendNotification = true;

    #endregion // Private Members

    #region Constructors
    /// <summary>
    /// Default Constructor
    /// </summary>
    public CTIMP014Beamforming_MicBF()
    {
      // String fields are set to empty before SetDefaultValues runs. SetDefaultValues is virtual,
      // so an override that skips the strings still leaves no null in the struct, and the string
      // getters never return null.
      _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_ON = string.Empty;
      _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_OFF = string.Empty;
      _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_SER_NUMBER = string.Empty;
      _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_PCB_NUMBER = string.Empty;
      _TIMP014Beamforming_MicBF.RmrLabel = string.Empty;
      _TIMP014Beamforming_MicBF.RmrType = string.Empty;
      // Defaults are applied through the property setters. This runs the clamps and checks and
      // raises change events if a handler is already attached, which a fresh instance cannot have
      // yet.
      SetDefaultValues();
    }

    /// <summary>
    /// Constructor that takes a CTIMP014Beamforming_MicBF as a parameter
    /// </summary>
    public CTIMP014Beamforming_MicBF(CTIMP014Beamforming_MicBF timp014beamforming_micbf) : this()
    {
      // this() has already applied the defaults, so every value is written twice. A null argument
      // throws NullReferenceException on its first property read.
      SetValues(timp014beamforming_micbf);
    }

    /// <summary>
    /// Destructor
    /// </summary>
    ~CTIMP014Beamforming_MicBF()
    {
    }

    #endregion // Constructors

    #region Public Properties

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_BF_LED.
    /// No BF LED, Beamforming on Yellow, Beamforming on Green|Valid TIMP014Beamforming_MicBF_BF_BF_LED values 0 - 2 in increments of 1
    /// Method uses type <see cref="System.Byte"/>
    /// Value <see cref="System.Byte"/>
    /// ParamNumber: 1
    /// PropertyID: 1442
		/// </summary>
    public byte TIMP014Beamforming_MicBF_BF_BF_LED
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_LED; }
			set { 
        // The comparison is made against the raw incoming value, before clamping. Setting 9 while
        // the stored value is 2 still enters this block, clamps to 2 and stores the same 2 again.
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_LED)
        {
            byte TIMP014Beamforming_MicBF_BF_BF_LED = value;          

            // Values above 2 are clamped to 2 rather than rejected. Setting 200 therefore stores
            // 2.
            if (TIMP014Beamforming_MicBF_BF_BF_LED > 2)
            {
                TIMP014Beamforming_MicBF_BF_BF_LED = 2;
            }

            // A byte is never below zero, so only the upper clamp changes anything here.
            if (TIMP014Beamforming_MicBF_BF_BF_LED < 0)
            {
                TIMP014Beamforming_MicBF_BF_BF_LED = 0;
            }
            // After clamping, the value is always in 0 to 2, so this check passes for every input
            // that reaches it.
            if (IsValidTIMP014Beamforming_MicBF_BF_BF_LED(TIMP014Beamforming_MicBF_BF_BF_LED))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_LED = TIMP014Beamforming_MicBF_BF_BF_LED;

            }
        }
        // The event fires on every set while notifications are on, including when the value was
        // equal and nothing changed.
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_BF_LED" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_DIR.
    /// No Beamforming Direction, Beamforming Dir 1, Beamforming Dir 2, Beamforming Dir 3, Beamforming Dir 4, Beamforming Dir 5, Beamforming Dir 6, Omni Directional Pattern|Valid TIMP014Beamforming_MicBF_BF_DIR values 0 - 7 in increments of 1
    /// Method uses type <see cref="System.Byte"/>
    /// Value <see cref="System.Byte"/>
    /// ParamNumber: 2
    /// PropertyID: 1443
		/// </summary>
    public byte TIMP014Beamforming_MicBF_BF_DIR
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR)
        {
            byte TIMP014Beamforming_MicBF_BF_DIR = value;          

            // Direction range is 0 to 7, and anything larger is stored as 7. Example: 12 becomes
            // 7.
            if (TIMP014Beamforming_MicBF_BF_DIR > 7)
            {
                TIMP014Beamforming_MicBF_BF_DIR = 7;
            }

            if (TIMP014Beamforming_MicBF_BF_DIR < 0)
            {
                TIMP014Beamforming_MicBF_BF_DIR = 0;
            }
            if (IsValidTIMP014Beamforming_MicBF_BF_DIR(TIMP014Beamforming_MicBF_BF_DIR))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR = TIMP014Beamforming_MicBF_BF_DIR;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_DIR" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_DIR_ENABLE.
    /// Off, On Fixed, On Auto|Valid TIMP014Beamforming_MicBF_BF_DIR_ENABLE values 0 - 2 in increments of 1
    /// Method uses type <see cref="System.Byte"/>
    /// Value <see cref="System.Byte"/>
    /// ParamNumber: 3
    /// PropertyID: 1444
		/// </summary>
    public byte TIMP014Beamforming_MicBF_BF_DIR_ENABLE
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR_ENABLE; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR_ENABLE)
        {
            byte TIMP014Beamforming_MicBF_BF_DIR_ENABLE = value;          

            // Enable range is 0 to 2, and larger inputs become 2.
            if (TIMP014Beamforming_MicBF_BF_DIR_ENABLE > 2)
            {
                TIMP014Beamforming_MicBF_BF_DIR_ENABLE = 2;
            }

            if (TIMP014Beamforming_MicBF_BF_DIR_ENABLE < 0)
            {
                TIMP014Beamforming_MicBF_BF_DIR_ENABLE = 0;
            }
            if (IsValidTIMP014Beamforming_MicBF_BF_DIR_ENABLE(TIMP014Beamforming_MicBF_BF_DIR_ENABLE))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR_ENABLE = TIMP014Beamforming_MicBF_BF_DIR_ENABLE;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_DIR_ENABLE" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_BF_MODE.
    /// 1/2 Outdoor, 1m Outdoor, 1m Indoor, 1/2 Indoor|Valid TIMP014Beamforming_MicBF_BF_BF_MODE values 1 - 4 in increments of 1
    /// Method uses type <see cref="System.Byte"/>
    /// Value <see cref="System.Byte"/>
    /// ParamNumber: 4
    /// PropertyID: 1445
		/// </summary>
    public byte TIMP014Beamforming_MicBF_BF_BF_MODE
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_MODE; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_MODE)
        {
            byte TIMP014Beamforming_MicBF_BF_BF_MODE = value;          

            // Mode is the only byte value with a floor above zero. Values above 4 become 4.
            if (TIMP014Beamforming_MicBF_BF_BF_MODE > 4)
            {
                TIMP014Beamforming_MicBF_BF_BF_MODE = 4;
            }

            // Unlike the other byte properties, this lower clamp does take effect. A 0 read from a
            // payload or config is stored as 1, so mode can never hold 0.
            if (TIMP014Beamforming_MicBF_BF_BF_MODE < 1)
            {
                TIMP014Beamforming_MicBF_BF_BF_MODE = 1;
            }
            if (IsValidTIMP014Beamforming_MicBF_BF_BF_MODE(TIMP014Beamforming_MicBF_BF_BF_MODE))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_MODE = TIMP014Beamforming_MicBF_BF_BF_MODE;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_BF_MODE" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_ZONE_1.
    /// Zone 1, Zone 1 AEC Ref, Zone OFF|Valid TIMP014Beamforming_MicBF_BF_ZONE_1 values 0 - 2 in increments of 1
    /// Method uses type <see cref="System.Byte"/>
    /// Value <see cref="System.Byte"/>
    /// ParamNumber: 5
    /// PropertyID: 1446
		/// </summary>
    public byte TIMP014Beamforming_MicBF_BF_ZONE_1
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_1; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_1)
        {
            byte TIMP014Beamforming_MicBF_BF_ZONE_1 = value;          

            // Each zone takes 0 to 2, and larger inputs become 2. The same rule applies to zones 2
            // to 6.
            if (TIMP014Beamforming_MicBF_BF_ZONE_1 > 2)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_1 = 2;
            }

            if (TIMP014Beamforming_MicBF_BF_ZONE_1 < 0)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_1 = 0;
            }
            if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_1(TIMP014Beamforming_MicBF_BF_ZONE_1))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_1 = TIMP014Beamforming_MicBF_BF_ZONE_1;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_ZONE_1" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_ZONE_2.
    /// Zone 2, Zone 2 AEC Ref, Zone OFF|Valid TIMP014Beamforming_MicBF_BF_ZONE_2 values 0 - 2 in increments of 1
    /// Method uses type <see cref="System.Byte"/>
    /// Value <see cref="System.Byte"/>
    /// ParamNumber: 6
    /// PropertyID: 1447
		/// </summary>
    public byte TIMP014Beamforming_MicBF_BF_ZONE_2
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_2; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_2)
        {
            byte TIMP014Beamforming_MicBF_BF_ZONE_2 = value;          

            if (TIMP014Beamforming_MicBF_BF_ZONE_2 > 2)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_2 = 2;
            }

            if (TIMP014Beamforming_MicBF_BF_ZONE_2 < 0)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_2 = 0;
            }
            if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_2(TIMP014Beamforming_MicBF_BF_ZONE_2))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_2 = TIMP014Beamforming_MicBF_BF_ZONE_2;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_ZONE_2" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_ZONE_3.
    /// Zone 3, Zone 3 AEC Ref, Zone OFF|Valid TIMP014Beamforming_MicBF_BF_ZONE_3 values 0 - 2 in increments of 1
    /// Method uses type <see cref="System.Byte"/>
    /// Value <see cref="System.Byte"/>
    /// ParamNumber: 7
    /// PropertyID: 1448
		/// </summary>
    public byte TIMP014Beamforming_MicBF_BF_ZONE_3
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_3; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_3)
        {
            byte TIMP014Beamforming_MicBF_BF_ZONE_3 = value;          

            if (TIMP014Beamforming_MicBF_BF_ZONE_3 > 2)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_3 = 2;
            }

            if (TIMP014Beamforming_MicBF_BF_ZONE_3 < 0)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_3 = 0;
            }
            if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_3(TIMP014Beamforming_MicBF_BF_ZONE_3))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_3 = TIMP014Beamforming_MicBF_BF_ZONE_3;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_ZONE_3" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_ZONE_4.
    /// Zone 4, Zone 4 AEC Ref, Zone OFF|Valid TIMP014Beamforming_MicBF_BF_ZONE_4 values 0 - 2 in increments of 1
    /// Method uses type <see cref="System.Byte"/>
    /// Value <see cref="System.Byte"/>
    /// ParamNumber: 8
    /// PropertyID: 1449
		/// </summary>
    public byte TIMP014Beamforming_MicBF_BF_ZONE_4
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_4; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_4)
        {
            byte TIMP014Beamforming_MicBF_BF_ZONE_4 = value;          

            if (TIMP014Beamforming_MicBF_BF_ZONE_4 > 2)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_4 = 2;
            }

            if (TIMP014Beamforming_MicBF_BF_ZONE_4 < 0)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_4 = 0;
            }
            if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_4(TIMP014Beamforming_MicBF_BF_ZONE_4))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_4 = TIMP014Beamforming_MicBF_BF_ZONE_4;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_ZONE_4" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_ZONE_5.
    /// Zone 5, Zone 5 AEC Ref, Zone OFF|Valid TIMP014Beamforming_MicBF_BF_ZONE_5 values 0 - 2 in increments of 1
    /// Method uses type <see cref="System.Byte"/>
    /// Value <see cref="System.Byte"/>
    /// ParamNumber: 9
    /// PropertyID: 1450
		/// </summary>
    public byte TIMP014Beamforming_MicBF_BF_ZONE_5
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_5; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_5)
        {
            byte TIMP014Beamforming_MicBF_BF_ZONE_5 = value;          

            if (TIMP014Beamforming_MicBF_BF_ZONE_5 > 2)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_5 = 2;
            }

            if (TIMP014Beamforming_MicBF_BF_ZONE_5 < 0)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_5 = 0;
            }
            if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_5(TIMP014Beamforming_MicBF_BF_ZONE_5))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_5 = TIMP014Beamforming_MicBF_BF_ZONE_5;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_ZONE_5" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_ZONE_6.
    /// Zone 6, Zone 6 AEC Ref, Zone OFF|Valid TIMP014Beamforming_MicBF_BF_ZONE_6 values 0 - 2 in increments of 1
    /// Method uses type <see cref="System.Byte"/>
    /// Value <see cref="System.Byte"/>
    /// ParamNumber: 10
    /// PropertyID: 1451
		/// </summary>
    public byte TIMP014Beamforming_MicBF_BF_ZONE_6
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_6; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_6)
        {
            byte TIMP014Beamforming_MicBF_BF_ZONE_6 = value;          

            if (TIMP014Beamforming_MicBF_BF_ZONE_6 > 2)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_6 = 2;
            }

            if (TIMP014Beamforming_MicBF_BF_ZONE_6 < 0)
            {
                TIMP014Beamforming_MicBF_BF_ZONE_6 = 0;
            }
            if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_6(TIMP014Beamforming_MicBF_BF_ZONE_6))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_6 = TIMP014Beamforming_MicBF_BF_ZONE_6;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_ZONE_6" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_MUTE_ON.
    /// Max Len 200|Valid TIMP014Beamforming_MicBF_BF_MUTE_ON values 0 - 200 in increments of 1
    /// Method uses type <see cref="System.String"/>
    /// Value <see cref="System.String"/>
    /// ParamNumber: 11
    /// PropertyID: 1452
		/// </summary>
    public string TIMP014Beamforming_MicBF_BF_MUTE_ON
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_ON; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_ON)
        {
            string TIMP014Beamforming_MicBF_BF_MUTE_ON = value;          

            // Strings are not truncated. A value longer than 200 characters, or null, fails the
            // check and is silently dropped, leaving the old value in place, while the change
            // event below still fires.
            if (IsValidTIMP014Beamforming_MicBF_BF_MUTE_ON(TIMP014Beamforming_MicBF_BF_MUTE_ON))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_ON = TIMP014Beamforming_MicBF_BF_MUTE_ON;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_MUTE_ON" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_MUTE_OFF.
    /// Max Len 200|Valid TIMP014Beamforming_MicBF_BF_MUTE_OFF values 0 - 200 in increments of 1
    /// Method uses type <see cref="System.String"/>
    /// Value <see cref="System.String"/>
    /// ParamNumber: 12
    /// PropertyID: 1453
		/// </summary>
    public string TIMP014Beamforming_MicBF_BF_MUTE_OFF
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_OFF; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_OFF)
        {
            string TIMP014Beamforming_MicBF_BF_MUTE_OFF = value;          

            // Same rule as the mute-on string: at most 200 characters, never null. Anything else
            // is ignored without an error.
            if (IsValidTIMP014Beamforming_MicBF_BF_MUTE_OFF(TIMP014Beamforming_MicBF_BF_MUTE_OFF))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_OFF = TIMP014Beamforming_MicBF_BF_MUTE_OFF;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_MUTE_OFF" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_SER_NUMBER.
    /// Max Len 13|Valid TIMP014Beamforming_MicBF_BF_SER_NUMBER values 0 - 13 in increments of 1
    /// Method uses type <see cref="System.String"/>
    /// Value <see cref="System.String"/>
    /// ParamNumber: 13
    /// PropertyID: 1454
		/// </summary>
    public string TIMP014Beamforming_MicBF_BF_SER_NUMBER
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_SER_NUMBER; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_SER_NUMBER)
        {
            string TIMP014Beamforming_MicBF_BF_SER_NUMBER = value;          

            // At most 13 characters. A longer or null serial is ignored and the previous value
            // stays.
            if (IsValidTIMP014Beamforming_MicBF_BF_SER_NUMBER(TIMP014Beamforming_MicBF_BF_SER_NUMBER))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_SER_NUMBER = TIMP014Beamforming_MicBF_BF_SER_NUMBER;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_SER_NUMBER" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.BF_PCB_NUMBER.
    /// Max Len 13|Valid TIMP014Beamforming_MicBF_BF_PCB_NUMBER values 0 - 13 in increments of 1
    /// Method uses type <see cref="System.String"/>
    /// Value <see cref="System.String"/>
    /// ParamNumber: 14
    /// PropertyID: 1455
		/// </summary>
    public string TIMP014Beamforming_MicBF_BF_PCB_NUMBER
    {
			get { return _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_PCB_NUMBER; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_PCB_NUMBER)
        {
            string TIMP014Beamforming_MicBF_BF_PCB_NUMBER = value;          

            // At most 13 characters. A longer or null board number is ignored and the previous
            // value stays.
            if (IsValidTIMP014Beamforming_MicBF_BF_PCB_NUMBER(TIMP014Beamforming_MicBF_BF_PCB_NUMBER))
            {
                _TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_PCB_NUMBER = TIMP014Beamforming_MicBF_BF_PCB_NUMBER;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "TIMP014Beamforming_MicBF_BF_PCB_NUMBER" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.ID.
    /// Numerical ID|Valid ID values 0 - 4294967040 in increments of 1
    /// Method uses type <see cref="System.UInt32"/>
    /// Value <see cref="System.UInt32"/>
    /// ParamNumber: 0
    /// PropertyID: 5480
		/// </summary>
    public uint ID
    {
			get { return _TIMP014Beamforming_MicBF.ID; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.ID)
        {
            uint id = value;          

            // The ceiling is 4294967040, which is 255 below uint.MaxValue. Any larger ID is stored
            // as 4294967040.
            if (id > 4294967040)
            {
                id = 4294967040;
            }

            if (id < 0)
            {
                id = 0;
            }
            if (IsValidID(id))
            {
                _TIMP014Beamforming_MicBF.ID = id;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "ID" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.Rmrlabel.
    /// Max Len 255|Valid RmrLabel values 0 - 255 in increments of 1
    /// Method uses type <see cref="System.String"/>
    /// Value <see cref="System.String"/>
    /// ParamNumber: 0
    /// PropertyID: 65538
		/// </summary>
    public string RmrLabel
    {
			get { return _TIMP014Beamforming_MicBF.RmrLabel; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.RmrLabel)
        {
            string rmrlabel = value;          

            // Labels up to 255 characters are stored. A longer or null label is ignored.
            if (IsValidRmrLabel(rmrlabel))
            {
                _TIMP014Beamforming_MicBF.RmrLabel = rmrlabel;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "RmrLabel" );
        }
      }
    }

    /// <summary>
		/// Property that gets / sets TIMP014Beamforming_MicBF.Rmrtype.
    /// Max Len 255|Valid RmrType values 0 - 255 in increments of 1
    /// Method uses type <see cref="System.String"/>
    /// Value <see cref="System.String"/>
    /// ParamNumber: 0
    /// PropertyID: 65539
		/// </summary>
    public string RmrType
    {
			get { return _TIMP014Beamforming_MicBF.RmrType; }
			set { 
        if (value != _TIMP014Beamforming_MicBF.RmrType)
        {
            string rmrtype = value;          

            // Types up to 255 characters are stored. A longer or null type is ignored.
            if (IsValidRmrType(rmrtype))
            {
                _TIMP014Beamforming_MicBF.RmrType = rmrtype;

            }
        }
        if (_SendNotification)
        {
				    OnPropertyChanged( "RmrType" );
        }
      }
    }


    #endregion // Public Properties

    #region ParameterNumber, maximum size and PropertyID Methods

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_BF_LED
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_BF_LED_ParameterNumber
    {
			get { return 1; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_BF_LED can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_BF_LED maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_BF_LED_MaxParameterSize
		{
		  get{
	      // Each byte parameter takes 3 characters in the command payload, enough for the decimal
	      // text of any byte up to 255. The payload reader advances by this same width, so
	      // changing it shifts every field after it.
	      return 3;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_BF_LED
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_BF_LED_PropertyID
    {
			get { return 1442; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_DIR
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_DIR_ParameterNumber
    {
			get { return 2; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_DIR can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_DIR maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_DIR_MaxParameterSize
		{
		  get{
	      return 3;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_DIR
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_DIR_PropertyID
    {
			get { return 1443; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_DIR_ENABLE
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_DIR_ENABLE_ParameterNumber
    {
			get { return 3; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_DIR_ENABLE can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_DIR_ENABLE maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize
		{
		  get{
	      return 3;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_DIR_ENABLE
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_DIR_ENABLE_PropertyID
    {
			get { return 1444; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_BF_MODE
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_BF_MODE_ParameterNumber
    {
			get { return 4; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_BF_MODE can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_BF_MODE maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_BF_MODE_MaxParameterSize
		{
		  get{
	      return 3;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_BF_MODE
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_BF_MODE_PropertyID
    {
			get { return 1445; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_ZONE_1
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_1_ParameterNumber
    {
			get { return 5; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_ZONE_1 can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_ZONE_1 maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_ZONE_1_MaxParameterSize
		{
		  get{
	      return 3;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_ZONE_1
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_1_PropertyID
    {
			get { return 1446; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_ZONE_2
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_2_ParameterNumber
    {
			get { return 6; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_ZONE_2 can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_ZONE_2 maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_ZONE_2_MaxParameterSize
		{
		  get{
	      return 3;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_ZONE_2
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_2_PropertyID
    {
			get { return 1447; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_ZONE_3
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_3_ParameterNumber
    {
			get { return 7; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_ZONE_3 can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_ZONE_3 maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_ZONE_3_MaxParameterSize
		{
		  get{
	      return 3;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_ZONE_3
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_3_PropertyID
    {
			get { return 1448; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_ZONE_4
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_4_ParameterNumber
    {
			get { return 8; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_ZONE_4 can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_ZONE_4 maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_ZONE_4_MaxParameterSize
		{
		  get{
	      return 3;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_ZONE_4
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_4_PropertyID
    {
			get { return 1449; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_ZONE_5
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_5_ParameterNumber
    {
			get { return 9; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_ZONE_5 can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_ZONE_5 maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_ZONE_5_MaxParameterSize
		{
		  get{
	      return 3;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_ZONE_5
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_5_PropertyID
    {
			get { return 1450; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_ZONE_6
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_6_ParameterNumber
    {
			get { return 10; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_ZONE_6 can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_ZONE_6 maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_ZONE_6_MaxParameterSize
		{
		  get{
	      return 3;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_ZONE_6
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_ZONE_6_PropertyID
    {
			get { return 1451; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_MUTE_ON
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_MUTE_ON_ParameterNumber
    {
			get { return 11; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_MUTE_ON can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_MUTE_ON maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize
		{
		  get{
	      // Fixed width of the mute-on text in the payload. SetEPACommandPayload reads exactly 200
	      // characters here.
	      return 200;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_MUTE_ON
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_MUTE_ON_PropertyID
    {
			get { return 1452; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_MUTE_OFF
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_MUTE_OFF_ParameterNumber
    {
			get { return 12; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_MUTE_OFF can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_MUTE_OFF maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize
		{
		  get{
	      // Fixed width of the mute-off text in the payload. SetEPACommandPayload reads exactly
	      // 200 characters here.
	      return 200;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_MUTE_OFF
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_MUTE_OFF_PropertyID
    {
			get { return 1453; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_SER_NUMBER
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_SER_NUMBER_ParameterNumber
    {
			get { return 13; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_SER_NUMBER can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_SER_NUMBER maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize
		{
		  get{
	      // Fixed width of the serial text. The reader takes 13 characters at this position.
	      return 13;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_SER_NUMBER
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_SER_NUMBER_PropertyID
    {
			get { return 1454; }
    }

    /// <summary>
    /// Gets the ParameterNumber for TIMP014Beamforming_MicBF_BF_PCB_NUMBER
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint TIMP014Beamforming_MicBF_BF_PCB_NUMBER_ParameterNumber
    {
			get { return 14; }
    }

    /// <summary>
    /// Gets the maximum size that TIMP014Beamforming_MicBF_BF_PCB_NUMBER can be set to.
    /// </summary>
    /// <value>The TIMP014Beamforming_MicBF_BF_PCB_NUMBER maximum allowed size</value>
		public static uint TIMP014Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize
		{
		  get{
	      // Fixed width of the board number text. The reader takes 13 characters at this position.
	      return 13;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for TIMP014Beamforming_MicBF_BF_PCB_NUMBER
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint TIMP014Beamforming_MicBF_BF_PCB_NUMBER_PropertyID
    {
			get { return 1455; }
    }

    /// <summary>
    /// Gets the ParameterNumber for ID
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint ID_ParameterNumber
    {
			get { return 0; }
    }

    /// <summary>
    /// Gets the maximum size that ID can be set to.
    /// </summary>
    /// <value>The ID maximum allowed size</value>
		public static uint ID_MaxParameterSize
		{
		  get{
	      // ID takes no space in the command payload, so it adds 0 to the total length.
	      return 0;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for ID
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint ID_PropertyID
    {
			get { return 5480; }
    }

    /// <summary>
    /// Gets the ParameterNumber for RmrLabel
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint RmrLabel_ParameterNumber
    {
			get { return 0; }
    }

    /// <summary>
    /// Gets the maximum size that RmrLabel can be set to.
    /// </summary>
    /// <value>The RmrLabel maximum allowed size</value>
		public static uint RmrLabel_MaxParameterSize
		{
		  get{
	      // The label is not part of the payload. A size of 0 keeps it out of any length sum.
	      return 0;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for RmrLabel
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint RmrLabel_PropertyID
    {
			get { return 65538; }
    }

    /// <summary>
    /// Gets the ParameterNumber for RmrType
    /// </summary>
    /// <value>The ParameterNumber.</value>
    public static uint RmrType_ParameterNumber
    {
			get { return 0; }
    }

    /// <summary>
    /// Gets the maximum size that RmrType can be set to.
    /// </summary>
    /// <value>The RmrType maximum allowed size</value>
		public static uint RmrType_MaxParameterSize
		{
		  get{
	      return 0;
		  }
		}

    /// <summary>
    /// Gets the PropertyID for RmrType
    /// </summary>
    /// <value>The PropertyID.</value>
    public static uint RmrType_PropertyID
    {
			get { return 65539; }
    }

    #endregion //ParameterNumber and maximum size Methods

    #region Public methods


    /// <summary>
    /// Method to set the default member values of this object. TYPE:ACTION
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // Defaults: LED 1, direction 0, enable 0, mode 1, every zone 1, empty strings and ID 0. All
      // of these lie inside the ranges the setters enforce, so none of them is clamped.
      TIMP014Beamforming_MicBF_BF_BF_LED = 1;
      TIMP014Beamforming_MicBF_BF_DIR = 0;
      TIMP014Beamforming_MicBF_BF_DIR_ENABLE = 0;
      TIMP014Beamforming_MicBF_BF_BF_MODE = 1;
      TIMP014Beamforming_MicBF_BF_ZONE_1 = 1;
      TIMP014Beamforming_MicBF_BF_ZONE_2 = 1;
      TIMP014Beamforming_MicBF_BF_ZONE_3 = 1;
      TIMP014Beamforming_MicBF_BF_ZONE_4 = 1;
      TIMP014Beamforming_MicBF_BF_ZONE_5 = 1;
      TIMP014Beamforming_MicBF_BF_ZONE_6 = 1;
      TIMP014Beamforming_MicBF_BF_MUTE_ON = "";
      TIMP014Beamforming_MicBF_BF_MUTE_OFF = "";
      TIMP014Beamforming_MicBF_BF_SER_NUMBER = "";
      TIMP014Beamforming_MicBF_BF_PCB_NUMBER = "";
      // Resetting ID to 0 also changes the prefix written by GetEPAConfigString, which embeds the
      // ID.
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Method to set the member values of this item from another CTIMP014Beamforming_MicBF TYPE:ACTION
    /// </summary>
    /// <param name="timp014beamforming_micbf">A object of CTIMP014Beamforming_MicBF to use when setting the values</param>
    public void SetValues(CTIMP014Beamforming_MicBF timp014beamforming_micbf)
    {
      // Values are copied through the setters, so each one is re-clamped and raises its own change
      // event. Call SetSendNotification(false) first to copy quietly.
      TIMP014Beamforming_MicBF_BF_BF_LED = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_BF_LED;
      TIMP014Beamforming_MicBF_BF_DIR = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_DIR;
      TIMP014Beamforming_MicBF_BF_DIR_ENABLE = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_DIR_ENABLE;
      TIMP014Beamforming_MicBF_BF_BF_MODE = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_BF_MODE;
      TIMP014Beamforming_MicBF_BF_ZONE_1 = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_ZONE_1;
      TIMP014Beamforming_MicBF_BF_ZONE_2 = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_ZONE_2;
      TIMP014Beamforming_MicBF_BF_ZONE_3 = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_ZONE_3;
      TIMP014Beamforming_MicBF_BF_ZONE_4 = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_ZONE_4;
      TIMP014Beamforming_MicBF_BF_ZONE_5 = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_ZONE_5;
      TIMP014Beamforming_MicBF_BF_ZONE_6 = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_ZONE_6;
      TIMP014Beamforming_MicBF_BF_MUTE_ON = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_MUTE_ON;
      TIMP014Beamforming_MicBF_BF_MUTE_OFF = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_MUTE_OFF;
      TIMP014Beamforming_MicBF_BF_SER_NUMBER = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_SER_NUMBER;
      TIMP014Beamforming_MicBF_BF_PCB_NUMBER = timp014beamforming_micbf.TIMP014Beamforming_MicBF_BF_PCB_NUMBER;
      // ID and the label and type fields are copied too, so the target takes on the source's
      // identity as well as its settings.
      ID = timp014beamforming_micbf.ID;
      RmrLabel = timp014beamforming_micbf.RmrLabel;
      RmrType = timp014beamforming_micbf.RmrType;
    }

    /// <summary>
    /// Equals override for this class
    /// </summary>
    public override bool Equals(object other)
    {
      // Equality needs the same runtime class and equal values for all seventeen fields. Strings
      // compare by value and are case sensitive.
      if (other is CTIMP014Beamforming_MicBF)
      {
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_LED != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_LED)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR_ENABLE != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR_ENABLE)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_MODE != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_MODE)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_1 != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_1)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_2 != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_2)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_3 != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_3)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_4 != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_4)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_5 != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_5)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_6 != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_6)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_ON != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_ON)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_OFF != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_OFF)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_SER_NUMBER != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_SER_NUMBER)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_PCB_NUMBER != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_PCB_NUMBER)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.ID != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.ID)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.RmrLabel != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.RmrLabel)
        {
          return false;
        }
        if(_TIMP014Beamforming_MicBF.RmrType != ((CTIMP014Beamforming_MicBF)other)._TIMP014Beamforming_MicBF.RmrType)
        {
          return false;
        }
        
        return true;
      }
      return false;
    }

    /// <summary>
    /// GetHashCode override for this class
    /// </summary>
    public override int GetHashCode()
    {
      // The hash comes from object identity, not from the fields that Equals compares.
      return base.GetHashCode();
    }

    /// <summary>
    /// Method that returns whether all the members of the class instance are within the specific min, max, step limits for those items TYPE:CHECK
    /// </summary>
    /// <returns>Boolean if the object is valid for sending or not</returns>
    public virtual bool IsValid()
    {
      // The first check that passes returns true, so the result depends on the checks in the order
      // they are listed. Because the setters clamp LED into range, this line alone normally
      // decides the result.
      if (IsValidTIMP014Beamforming_MicBF_BF_BF_LED(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_LED)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_DIR(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_DIR_ENABLE(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_DIR_ENABLE)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_BF_MODE(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_BF_MODE)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_1(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_1)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_2(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_2)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_3(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_3)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_4(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_4)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_5(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_5)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_ZONE_6(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_ZONE_6)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_MUTE_ON(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_ON)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_MUTE_OFF(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_MUTE_OFF)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_SER_NUMBER(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_SER_NUMBER)) { return true; }
      if (IsValidTIMP014Beamforming_MicBF_BF_PCB_NUMBER(_TIMP014Beamforming_MicBF.TIMP014Beamforming_MicBF_BF_PCB_NUMBER)) { return true; }
      if (IsValidID(_TIMP014Beamforming_MicBF.ID)) { return true; }
      if (IsValidRmrLabel(_TIMP014Beamforming_MicBF.RmrLabel)) { return true; }
      if (IsValidRmrType(_TIMP014Beamforming_MicBF.RmrType)) { return true; }
      return false;
    }

    /// <summary>
    /// Method to get the whole property set for this block and instance as a formatted string TYPE:ACTION
    /// </summary>
    /// <param name="configString">reference parameter to set to string value</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Every line starts with block 7 followed by the instance ID. Example: with ID 5 the prefix
      // is "7,5,".
      string start = string.Format("{0},{1},", (ushort)7, ID);
      GetEPAConfigString(start, ref configString);
    }

    /// <summary>
    /// Method to get the whole property set for this block and instance as a formatted string TYPE:ACTION
    /// </summary>
    /// <param name="configBeginning">the string that every new line should start with</param>
    /// <param name="configString">reference parameter to set to string value</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Each line reads prefix, sub block 7, parameter number, value, followed by CRLF. Example:
      // with ID 5 and LED 1 the line is "7,5,7,1,1". Only parameters 1 to 12 are written, and the
      // serial and board numbers are not.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 1, TIMP014Beamforming_MicBF_BF_BF_LED);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 2, TIMP014Beamforming_MicBF_BF_DIR);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 3, TIMP014Beamforming_MicBF_BF_DIR_ENABLE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 4, TIMP014Beamforming_MicBF_BF_BF_MODE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 5, TIMP014Beamforming_MicBF_BF_ZONE_1);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 6, TIMP014Beamforming_MicBF_BF_ZONE_2);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 7, TIMP014Beamforming_MicBF_BF_ZONE_3);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 8, TIMP014Beamforming_MicBF_BF_ZONE_4);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 9, TIMP014Beamforming_MicBF_BF_ZONE_5);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 10, TIMP014Beamforming_MicBF_BF_ZONE_6);
      // Mute strings are written verbatim. A comma or line break inside them becomes part of the
      // line text.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 11, TIMP014Beamforming_MicBF_BF_MUTE_ON);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 12, TIMP014Beamforming_MicBF_BF_MUTE_OFF);
    }

    /// <summary>
    /// Method to get the whole property set for this block and instance, stopping before the instance where the command machine stopped TYPE:ACTION
    /// </summary>
    /// <param name="configString">reference parameter to set to string value</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // This overwrites configString rather than appending to it. With ID 5 the result is "7,5",
      // with no trailing comma or newline.
      configString = string.Format("{0},{1}", (ushort)7, ID);
    }

    /// <summary>
    /// Method to get a single param formatted as a EPI macro for this block and instance TYPE:ACTION
    /// </summary>
    /// <param name="prefix">the string that every macro should start with</param>
    /// <param name="subBlockNumber">the sub block number to set</param>
    /// <param name="parameterNumber">the parameter number to set</param>
    /// <param name="macrostring">reference parameter to set to string value</param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // The result stays empty when the sub block is not 7 or the parameter number is outside 1 to
      // 12.
      macrostring = string.Empty;
      string start = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 7)//MicBF
      {
        switch (parameterNumber)
        {
          case 1:
            // The macro is the prefix plus a comma and the current value. Example: prefix "P" with
            // LED 2 gives "P,2". The subBlockNumber and parameterNumber are not included in it.
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_BF_LED);
            break;
          case 2:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_DIR);
            break;
          case 3:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_DIR_ENABLE);
            break;
          case 4:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_BF_MODE);
            break;
          case 5:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_ZONE_1);
            break;
          case 6:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_ZONE_2);
            break;
          case 7:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_ZONE_3);
            break;
          case 8:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_ZONE_4);
            break;
          case 9:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_ZONE_5);
            break;
          case 10:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_ZONE_6);
            break;
          case 11:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_MUTE_ON);
            break;
          case 12:
            macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicBF_BF_MUTE_OFF);
            break;
        }
      }
    }

    /// <summary>
    /// Method to get the epa payload length of all the parameters in the element TYPE:ACTION
    /// </summary>
    /// <param name="payloadLength">reference parameter to set to string value</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
      
			// Sum of the fixed widths: ten bytes at 3 characters each make 30, plus 200, 200, 13,
			// 13 and 0, for a total of 456. The label and type are not counted.
			uint payloadSize = TIMP014Beamforming_MicBF_BF_BF_LED_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_DIR_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_BF_MODE_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_ZONE_1_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_ZONE_2_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_ZONE_3_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_ZONE_4_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_ZONE_5_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_ZONE_6_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize + 
			TIMP014Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize + 
			ID_MaxParameterSize +
			0;
      // The length is returned as decimal text, for example "456".
      payloadLength = string.Format("{0}", payloadSize);
		}

    /// <summary>
    /// Method to get the command payload of for this block and instance with all the parameter values in the element TYPE:ACTION
    /// </summary>
    /// <param name="payload">a reference parameter to start with but is set to the new payload string</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each byte value is written through C1Packet at its 3-character width, and its
			// current digit count is passed along. The order must match SetEPACommandPayload
			// exactly: LED, direction, enable, mode, then zones 1 to 6.
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicBF_BF_BF_LED, TIMP014Beamforming_MicBF_BF_BF_LED_MaxParameterSize, TIMP014Beamforming_MicBF_BF_BF_LED.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicBF_BF_DIR, TIMP014Beamforming_MicBF_BF_DIR_MaxParameterSize, TIMP014Beamforming_MicBF_BF_DIR.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicBF_BF_DIR_ENABLE, TIMP014Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize, TIMP014Beamforming_MicBF_BF_DIR_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicBF_BF_BF_MODE, TIMP014Beamforming_MicBF_BF_BF_MODE_MaxParameterSize, TIMP014Beamforming_MicBF_BF_BF_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicBF_BF_ZONE_1, TIMP014Beamforming_MicBF_BF_ZONE_1_MaxParameterSize, TIMP014Beamforming_MicBF_BF_ZONE_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicBF_BF_ZONE_2, TIMP014Beamforming_MicBF_BF_ZONE_2_MaxParameterSize, TIMP014Beamforming_MicBF_BF_ZONE_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicBF_BF_ZONE_3, TIMP014Beamforming_MicBF_BF_ZONE_3_MaxParameterSize, TIMP014Beamforming_MicBF_BF_ZONE_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicBF_BF_ZONE_4, TIMP014Beamforming_MicBF_BF_ZONE_4_MaxParameterSize, TIMP014Beamforming_MicBF_BF_ZONE_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicBF_BF_ZONE_5, TIMP014Beamforming_MicBF_BF_ZONE_5_MaxParameterSize, TIMP014Beamforming_MicBF_BF_ZONE_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicBF_BF_ZONE_6, TIMP014Beamforming_MicBF_BF_ZONE_6_MaxParameterSize, TIMP014Beamforming_MicBF_BF_ZONE_6.ToString().Length);
			// Strings are NUL padded to their fixed widths. The reader expects 200, 200, 13 and 13 characters
			// at these positions, in this order.
			payload += TIMP014Beamforming_MicBF_BF_MUTE_ON.PadRight((int)TIMP014Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize, '\0');
			payload += TIMP014Beamforming_MicBF_BF_MUTE_OFF.PadRight((int)TIMP014Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize, '\0');
			payload += TIMP014Beamforming_MicBF_BF_SER_NUMBER.PadRight((int)TIMP014Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize, '\0');
			payload += TIMP014Beamforming_MicBF_BF_PCB_NUMBER.PadRight((int)TIMP014Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize, '\0');
		}

    /// <summary>
    /// Method to copy the command payload of this object into its respective fields TYPE:ACTION
    /// </summary>
    /// <param name="payload">a string that represents the values that need to be placed into the payload</param>
		public virtual void SetEPACommandPayload(string payload)
		{
      // A single cursor walks the payload from the start. Each read advances it by that field's
      // width, so fields must be read in the same order they are written.
      int startindex = 0;
      
			// Byte fields are parsed at their 3-character width, converted with Convert.ToByte,
			// and then clamped by the setters. Example: a mode field of 0 ends up stored as 1.
			TIMP014Beamforming_MicBF_BF_BF_LED = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Beamforming_MicBF_BF_BF_LED_MaxParameterSize));
			TIMP014Beamforming_MicBF_BF_DIR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Beamforming_MicBF_BF_DIR_MaxParameterSize));
			TIMP014Beamforming_MicBF_BF_DIR_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize));
			TIMP014Beamforming_MicBF_BF_BF_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Beamforming_MicBF_BF_BF_MODE_MaxParameterSize));
			TIMP014Beamforming_MicBF_BF_ZONE_1 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Beamforming_MicBF_BF_ZONE_1_MaxParameterSize));
			TIMP014Beamforming_MicBF_BF_ZONE_2 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Beamforming_MicBF_BF_ZONE_2_MaxParameterSize));
			TIMP014Beamforming_MicBF_BF_ZONE_3 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Beamforming_MicBF_BF_ZONE_3_MaxParameterSize));
			TIMP014Beamforming_MicBF_BF_ZONE_4 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Beamforming_MicBF_BF_ZONE_4_MaxParameterSize));
			TIMP014Beamforming_MicBF_BF_ZONE_5 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Beamforming_MicBF_BF_ZONE_5_MaxParameterSize));
			TIMP014Beamforming_MicBF_BF_ZONE_6 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP014Beamforming_MicBF_BF_ZONE_6_MaxParameterSize));
			// Each string field is read at a fixed width, and NUL padding is trimmed from both
			// ends. Substring throws ArgumentOutOfRangeException if the payload is shorter than 30
			// + 426 = 456 characters.
			TIMP014Beamforming_MicBF_BF_MUTE_ON = payload.Substring(startindex, 200).Trim('\0');
			startindex += 200;
			TIMP014Beamforming_MicBF_BF_MUTE_OFF = payload.Substring(startindex, 200).Trim('\0');
			startindex += 200;
			// After this the cursor sits at 443, and the board number occupies characters 443 to
			// 455.
			TIMP014Beamforming_MicBF_BF_SER_NUMBER = payload.Substring(startindex, 13).Trim('\0');
			startindex += 13;
			TIMP014Beamforming_MicBF_BF_PCB_NUMBER = payload.Substring(startindex, 13).Trim('\0');
			// The final advance leaves the cursor at 456, the full payload length.
			startindex += 13;
		}

    /// <summary>
    /// Method to set whether this object sends notifications TYPE:ACTION
    /// </summary>
    /// <param name="send">should this object tell the world about it's changes</param>
    public virtual void SetSendNotification(bool send = true)
    {
      // The default argument turns notifications back on. The flag is checked both in each setter
      // and in OnPropertyChanged.
      _SendNotification = send;
    }



    #endregion // Public methods

    #region Protected methods

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_bf_led is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_bf_led">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_BF_LED(byte timp014beamforming_micbf_bf_bf_led)
    {
      bool ret = true;
  
    
      // The lower bound compares a byte with 0, so only values above 2 fail.
      if (timp014beamforming_micbf_bf_bf_led < 0 || timp014beamforming_micbf_bf_bf_led > 2) 
      {
        ret = false;
      }
	    else if(timp014beamforming_micbf_bf_bf_led % 1 != 0 && timp014beamforming_micbf_bf_bf_led != 2)
	    {
        ret = false;
	    }

      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_dir is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_dir">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_DIR(byte timp014beamforming_micbf_bf_dir)
    {
      bool ret = true;
  
    
      if (timp014beamforming_micbf_bf_dir < 0 || timp014beamforming_micbf_bf_dir > 7) 
      {
        ret = false;
      }
	    else if(timp014beamforming_micbf_bf_dir % 1 != 0 && timp014beamforming_micbf_bf_dir != 7)
	    {
        ret = false;
	    }

      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_dir_enable is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_dir_enable">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_DIR_ENABLE(byte timp014beamforming_micbf_bf_dir_enable)
    {
      bool ret = true;
  
    
      if (timp014beamforming_micbf_bf_dir_enable < 0 || timp014beamforming_micbf_bf_dir_enable > 2) 
      {
        ret = false;
      }
	    else if(timp014beamforming_micbf_bf_dir_enable % 1 != 0 && timp014beamforming_micbf_bf_dir_enable != 2)
	    {
        ret = false;
	    }

      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_bf_mode is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_bf_mode">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_BF_MODE(byte timp014beamforming_micbf_bf_bf_mode)
    {
      bool ret = true;
  
    
      // For mode, 0 and anything above 4 fail. This is the only byte check that rejects zero.
      if (timp014beamforming_micbf_bf_bf_mode < 1 || timp014beamforming_micbf_bf_bf_mode > 4) 
      {
        ret = false;
      }
	    else if((timp014beamforming_micbf_bf_bf_mode  -  1) % 1 != 0 && timp014beamforming_micbf_bf_bf_mode != 4)
	    {
        ret = false;
	    }

      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_zone_1 is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_zone_1">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_ZONE_1(byte timp014beamforming_micbf_bf_zone_1)
    {
      bool ret = true;
  
    
      if (timp014beamforming_micbf_bf_zone_1 < 0 || timp014beamforming_micbf_bf_zone_1 > 2) 
      {
        ret = false;
      }
	    else if(timp014beamforming_micbf_bf_zone_1 % 1 != 0 && timp014beamforming_micbf_bf_zone_1 != 2)
	    {
        ret = false;
	    }

      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_zone_2 is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_zone_2">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_ZONE_2(byte timp014beamforming_micbf_bf_zone_2)
    {
      bool ret = true;
  
    
      if (timp014beamforming_micbf_bf_zone_2 < 0 || timp014beamforming_micbf_bf_zone_2 > 2) 
      {
        ret = false;
      }
	    else if(timp014beamforming_micbf_bf_zone_2 % 1 != 0 && timp014beamforming_micbf_bf_zone_2 != 2)
	    {
        ret = false;
	    }

      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_zone_3 is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_zone_3">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_ZONE_3(byte timp014beamforming_micbf_bf_zone_3)
    {
      bool ret = true;
  
    
      if (timp014beamforming_micbf_bf_zone_3 < 0 || timp014beamforming_micbf_bf_zone_3 > 2) 
      {
        ret = false;
      }
	    else if(timp014beamforming_micbf_bf_zone_3 % 1 != 0 && timp014beamforming_micbf_bf_zone_3 != 2)
	    {
        ret = false;
	    }

      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_zone_4 is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_zone_4">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_ZONE_4(byte timp014beamforming_micbf_bf_zone_4)
    {
      bool ret = true;
  
    
      if (timp014beamforming_micbf_bf_zone_4 < 0 || timp014beamforming_micbf_bf_zone_4 > 2) 
      {
        ret = false;
      }
	    else if(timp014beamforming_micbf_bf_zone_4 % 1 != 0 && timp014beamforming_micbf_bf_zone_4 != 2)
	    {
        ret = false;
	    }

      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_zone_5 is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_zone_5">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_ZONE_5(byte timp014beamforming_micbf_bf_zone_5)
    {
      bool ret = true;
  
    
      if (timp014beamforming_micbf_bf_zone_5 < 0 || timp014beamforming_micbf_bf_zone_5 > 2) 
      {
        ret = false;
      }
	    else if(timp014beamforming_micbf_bf_zone_5 % 1 != 0 && timp014beamforming_micbf_bf_zone_5 != 2)
	    {
        ret = false;
	    }

      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_zone_6 is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_zone_6">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_ZONE_6(byte timp014beamforming_micbf_bf_zone_6)
    {
      bool ret = true;
  
    
      if (timp014beamforming_micbf_bf_zone_6 < 0 || timp014beamforming_micbf_bf_zone_6 > 2) 
      {
        ret = false;
      }
	    else if(timp014beamforming_micbf_bf_zone_6 % 1 != 0 && timp014beamforming_micbf_bf_zone_6 != 2)
	    {
        ret = false;
	    }

      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_mute_on is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_mute_on">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_MUTE_ON(string timp014beamforming_micbf_bf_mute_on)
    {
      bool ret = true;

      // A null value fails, and so does a value over 200 characters. An empty string passes.
      if (timp014beamforming_micbf_bf_mute_on == null || timp014beamforming_micbf_bf_mute_on.Length < 0 || timp014beamforming_micbf_bf_mute_on.Length > 200) 
      {
        ret = false;
      }
      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_mute_off is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_mute_off">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_MUTE_OFF(string timp014beamforming_micbf_bf_mute_off)
    {
      bool ret = true;

      if (timp014beamforming_micbf_bf_mute_off == null || timp014beamforming_micbf_bf_mute_off.Length < 0 || timp014beamforming_micbf_bf_mute_off.Length > 200) 
      {
        ret = false;
      }
      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_ser_number is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_ser_number">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_SER_NUMBER(string timp014beamforming_micbf_bf_ser_number)
    {
      bool ret = true;

      // A null value fails, and so does a value over 13 characters. An empty string passes.
      if (timp014beamforming_micbf_bf_ser_number == null || timp014beamforming_micbf_bf_ser_number.Length < 0 || timp014beamforming_micbf_bf_ser_number.Length > 13) 
      {
        ret = false;
      }
      return ret;
    }

    /// <summary>
    /// checks if  timp014beamforming_micbf_bf_pcb_number is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="timp014beamforming_micbf_bf_pcb_number">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidTIMP014Beamforming_MicBF_BF_PCB_NUMBER(string timp014beamforming_micbf_bf_pcb_number)
    {
      bool ret = true;

      if (timp014beamforming_micbf_bf_pcb_number == null || timp014beamforming_micbf_bf_pcb_number.Length < 0 || timp014beamforming_micbf_bf_pcb_number.Length > 13) 
      {
        ret = false;
      }
      return ret;
    }

    /// <summary>
    /// checks if  id is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="id">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidID(uint id)
    {
      bool ret = true;
  
    
      // Only values above 4294967040 fail. uint already rules out negatives.
      if (id < 0 || id > 4294967040) 
      {
        ret = false;
      }
	    else if(id % 1 != 0 && id != 4294967040)
	    {
        ret = false;
	    }

      return ret;
    }

    /// <summary>
    /// checks if  rmrlabel is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="rmrlabel">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool ret = true;

      // A null value fails, and so does a value over 255 characters. An empty string passes.
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) 
      {
        ret = false;
      }
      return ret;
    }

    /// <summary>
    /// checks if  rmrtype is within its min, max, step parameters TYPE:CHECK
    /// </summary>
    /// <param name="rmrtype">value to check</param>
    /// <returns>Boolean if the value is valid based on min,max,step or not</returns>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool ret = true;

      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) 
      {
        ret = false;
      }
      return ret;
    }


    #endregion //Protected methods

    #region INotifyPropertyChanged Members

    /// <summary>
    /// Event when a value in this class changes
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Method that is called on change to item with string as data
    /// </summary>
    /// <param name="name">prpoerty vlaue name</param>
    protected virtual void OnPropertyChanged(string name)
    {
      // Both a subscriber and the flag are required. While notifications are off, nothing is
      // queued, and changes made during that time are never announced later.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    #endregion //INotifyPropertyChanged Members


  }
}
