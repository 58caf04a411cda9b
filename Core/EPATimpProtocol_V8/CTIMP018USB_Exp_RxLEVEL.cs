using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
  #region CTIMP018USB_Exp_RxLEVEL class - used to represent a RMR block.
  /// <summary>
  /// 
  /// File Name:
  /// 
  ///     TIMP018USB_Exp_RxLEVEL.cs
  /// 
  /// Facility:
  /// 
  ///     EPA Family
  /// 
  /// Abstract:
  /// 
  ///     This file contains the declaration of the class representing a RMR block.
  ///     
  /// Environment:
  /// 
  ///     This class implements all the interfaces required to encapsulate the properties,
  ///     the methods and constants of an RMR block.
  /// </summary>
  public class CTIMP018USB_Exp_RxLEVEL : INotifyPropertyChanged
  {
    #region Public methods
    /// <summary>
    /// Initializes a new instance of the CTIMP018USB_Exp_RxLEVEL class.
    /// </summary>
    public CTIMP018USB_Exp_RxLEVEL()
    {
      // The strings start as empty rather than null, so the setters and the string formatting
      // below always see a non-null label, even if a later assignment is rejected.
      _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL = string.Empty;
      _TIMP018USB_Exp_RxLEVEL.RmrLabel = string.Empty;
      _TIMP018USB_Exp_RxLEVEL.RmrType = string.Empty;
      // Defaults go through the setters, so they are clamped and validated the same way as any
      // other assignment.
      SetDefaultValues();
    }

    /// <summary>
    /// Copy constructor for the RMR object.
    /// </summary>
    /// <param name="timp018usb_exp_rxlevel">Initialization value.</param>
    public CTIMP018USB_Exp_RxLEVEL(CTIMP018USB_Exp_RxLEVEL timp018usb_exp_rxlevel) : this()
    {
      // this() has already applied the defaults. Copying then goes through the setters, so the
      // source values are re-clamped and re-validated rather than copied raw.
      SetValues(timp018usb_exp_rxlevel);
		}

    /// <summary>
    /// CTIMP018USB_Exp_RxLEVEL destructor.
    /// </summary>
    ~CTIMP018USB_Exp_RxLEVEL()
    {
    }

    /// <summary>
    /// Specify the range of the decimal value specified by the TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN property.
    /// </summary>
    public decimal TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN
    {
      get { return _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN; }
      set
      {
				// A clamped value that fails the 0.5 step check is dropped silently and the old
				// gain is kept. The change notification below is still raised whether or not the
				// stored value changed.
				if (value != _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN)
				{
					decimal timp018usb_exp_rxlevel_level_gain = value;
					// Clamp to 20.000 before validation, so an out-of-range input is stored as the
					// bound rather than rejected.
					if (timp018usb_exp_rxlevel_level_gain > new decimal(20000, 0, 0, false, 3))
					{
						timp018usb_exp_rxlevel_level_gain = new decimal(20000, 0, 0, false, 3);
					}
					// Clamp to -65.000. The clamp bounds match the range in
					// IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_GAIN, so only off-step values can fail
					// there.
					if (timp018usb_exp_rxlevel_level_gain < new decimal(65000, 0, 0, true, 3))
					{
						timp018usb_exp_rxlevel_level_gain = new decimal(65000, 0, 0, true, 3);
					}
					if (IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_GAIN(timp018usb_exp_rxlevel_level_gain))
					{
						_TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN = timp018usb_exp_rxlevel_level_gain;
					}
				}
				// This is raised even when the value was equal, clamped or rejected. Listeners
				// must re-read the property rather than assume their assigned value was stored.
				if (_SendNotification)
				{
					OnPropertyChanged(nameof(TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN));
				}
			}
    }

    /// <summary>
    /// Specify the range of the byte value specified by the TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE property.
    /// </summary>
    public byte TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE
    {
      get { return _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE; }
      set
      {
				if (value != _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE)
				{
					byte timp018usb_exp_rxlevel_level_mute = value;
					// Values above 2 become 2. The accepted mute values are 0, 1 and 2.
					if (timp018usb_exp_rxlevel_level_mute > 2)
					{
						timp018usb_exp_rxlevel_level_mute = 2;
					}
					if (timp018usb_exp_rxlevel_level_mute < 0)
					{
						timp018usb_exp_rxlevel_level_mute = 0;
					}
					if (IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_MUTE(timp018usb_exp_rxlevel_level_mute))
					{
						_TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE = timp018usb_exp_rxlevel_level_mute;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged(nameof(TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE));
				}
			}
    }

    /// <summary>
    /// Specify the range of the decimal value specified by the TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN property.
    /// </summary>
    public decimal TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN
    {
      get { return _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN; }
      set
      {
				// Same clamp-then-validate flow as the gain. An off-step value leaves the stored
				// maximum unchanged.
				if (value != _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN)
				{
					decimal timp018usb_exp_rxlevel_level_max_gain = value;
					if (timp018usb_exp_rxlevel_level_max_gain > new decimal(20000, 0, 0, false, 3))
					{
						timp018usb_exp_rxlevel_level_max_gain = new decimal(20000, 0, 0, false, 3);
					}
					if (timp018usb_exp_rxlevel_level_max_gain < new decimal(65000, 0, 0, true, 3))
					{
						timp018usb_exp_rxlevel_level_max_gain = new decimal(65000, 0, 0, true, 3);
					}
					if (IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(timp018usb_exp_rxlevel_level_max_gain))
					{
						_TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = timp018usb_exp_rxlevel_level_max_gain;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged(nameof(TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN));
				}
			}
    }

    /// <summary>
    /// Specify the range of the decimal value specified by the TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN property.
    /// </summary>
    public decimal TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN
    {
      get { return _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN; }
      set
      {
				// Same clamp-then-validate flow as the gain. An off-step value leaves the stored
				// minimum unchanged.
				if (value != _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN)
				{
					decimal timp018usb_exp_rxlevel_level_min_gain = value;
					if (timp018usb_exp_rxlevel_level_min_gain > new decimal(20000, 0, 0, false, 3))
					{
						timp018usb_exp_rxlevel_level_min_gain = new decimal(20000, 0, 0, false, 3);
					}
					if (timp018usb_exp_rxlevel_level_min_gain < new decimal(65000, 0, 0, true, 3))
					{
						timp018usb_exp_rxlevel_level_min_gain = new decimal(65000, 0, 0, true, 3);
					}
					if (IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(timp018usb_exp_rxlevel_level_min_gain))
					{
						_TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = timp018usb_exp_rxlevel_level_min_gain;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged(nameof(TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN));
				}
			}
    }

    /// <summary>
    /// Specify the string length of the TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL property.
    /// </summary>
    public string TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL
    {
      get { return _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL; }
      set
      {
				// The label is not truncated. A value longer than 129 characters, or null, is
				// ignored and the old label is kept.
				if (value != _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL)
				{
					string timp018usb_exp_rxlevel_level_label = value;
					if (IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_LABEL(timp018usb_exp_rxlevel_level_label))
					{
						_TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL = timp018usb_exp_rxlevel_level_label;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged(nameof(TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL));
				}
			}
    }

    /// <summary>
    /// Specify the range of the uint value specified by the ID property.
    /// </summary>
    public uint ID
    {
      get { return _TIMP018USB_Exp_RxLEVEL.ID; }
      set
      {
				if (value != _TIMP018USB_Exp_RxLEVEL.ID)
				{
					uint id = value;
					// Values above 4294967040 are clamped to that limit instead of being rejected.
					if (id > 4294967040U)
					{
						id = 4294967040U;
					}
					if (id < 0U)
					{
						id = 0U;
					}
					if (IsValidID(id))
					{
						_TIMP018USB_Exp_RxLEVEL.ID = id;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged(nameof(ID));
				}
			}
    }

    /// <summary>
    /// Specify the string length of the RmrLabel property.
    /// </summary>
    public string RmrLabel
    {
      get { return _TIMP018USB_Exp_RxLEVEL.RmrLabel; }
      set
      {
				// A null label, or one longer than 255 characters, is ignored and the old value is
				// kept.
				if (value != _TIMP018USB_Exp_RxLEVEL.RmrLabel)
				{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP018USB_Exp_RxLEVEL.RmrLabel = rmrlabel;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged(nameof(RmrLabel));
				}
			}
    }

    /// <summary>
    /// Specify the string length of the RmrType property.
    /// </summary>
    public string RmrType
    {
      get { return _TIMP018USB_Exp_RxLEVEL.RmrType; }
      set
      {
				// A null type, or one longer than 255 characters, is ignored and the old value is
				// kept.
				if (value != _TIMP018USB_Exp_RxLEVEL.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
					{
						_TIMP018USB_Exp_RxLEVEL.RmrType = rmrtype;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged(nameof(RmrType));
				}
			}
    }

    /// <summary>
    /// The parameter number associated with the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber
    {
      get { return 1; }
    }

    /// <summary>
    /// The maximum number of bytes that can represent the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN in a payload.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize
    {
      // Seven bytes in the payload for the gain. The sizes here drive both GetEPACommandPayload
      // and the read offsets in SetEPACommandPayload, so they must agree with the packet layout.
      get { return 7; }
    }


    /// <summary>
    /// The PropertyID associated with the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN_PropertyID
    {
      get { return 2236; }
    }


    /// <summary>
    /// The parameter number associated with the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber
    {
      get { return 2; }
    }

    /// <summary>
    /// The maximum number of bytes that can represent the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE in a payload.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize
    {
      get { return 3; }
    }


    /// <summary>
    /// The PropertyID associated with the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE_PropertyID
    {
      get { return 2237; }
    }


    /// <summary>
    /// The parameter number associated with the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
    {
      get { return 5; }
    }

    /// <summary>
    /// The maximum number of bytes that can represent the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN in a payload.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
    {
      get { return 6; }
    }


    /// <summary>
    /// The PropertyID associated with the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_PropertyID
    {
      get { return 2238; }
    }


    /// <summary>
    /// The parameter number associated with the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
    {
      get { return 6; }
    }

    /// <summary>
    /// The maximum number of bytes that can represent the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN in a payload.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
    {
      get { return 6; }
    }


    /// <summary>
    /// The PropertyID associated with the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_PropertyID
    {
      get { return 2239; }
    }


    /// <summary>
    /// The parameter number associated with the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber
    {
      get { return 7; }
    }

    /// <summary>
    /// The maximum number of bytes that can represent the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL in a payload.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize
    {
      // 129 matches the label length limit in IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_LABEL.
      // SetEPACommandPayload reads exactly this many characters.
      get { return 129; }
    }


    /// <summary>
    /// The PropertyID associated with the RMR TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL.
    /// </summary>
    public static uint TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL_PropertyID
    {
      get { return 2240; }
    }


    /// <summary>
    /// The parameter number associated with the RMR ID.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get { return 0; }
    }

    /// <summary>
    /// The maximum number of bytes that can represent the RMR ID in a payload.
    /// </summary>
    public static uint ID_MaxParameterSize
    {
      // Zero, so the ID adds nothing to the payload length and is not part of the payload.
      get { return 0; }
    }


    /// <summary>
    /// The PropertyID associated with the RMR ID.
    /// </summary>
    public static uint ID_PropertyID
    {
      get { return 5480; }
    }


    /// <summary>
    /// The parameter number associated with the RMR RmrLabel.
    /// </summary>
    public static uint RmrLabel_ParameterNumber
    {
      get { return 0; }
    }

    /// <summary>
    /// The maximum number of bytes that can represent the RMR RmrLabel in a payload.
    /// </summary>
    public static uint RmrLabel_MaxParameterSize
    {
      get { return 0; }
    }


    /// <summary>
    /// The PropertyID associated with the RMR RmrLabel.
    /// </summary>
    public static uint RmrLabel_PropertyID
    {
      get { return 65538; }
    }


    /// <summary>
    /// The parameter number associated with the RMR RmrType.
    /// </summary>
    public static uint RmrType_ParameterNumber
    {
      get { return 0; }
    }

    /// <summary>
    /// The maximum number of bytes that can represent the RMR RmrType in a payload.
    /// </summary>
    public static uint RmrType_MaxParameterSize
    {
      get { return 0; }
    }


    /// <summary>
    /// The PropertyID associated with the RMR RmrType.
    /// </summary>
    public static uint RmrType_PropertyID
    {
      get { return 65539; }
    }


    /// <summary>
    /// This method sets all the RMR's properties to their default values specified int XML file.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // Default gain 0.0, mute 0, maximum 20.0, minimum -65.0. All of these pass the 0.5 step
      // check.
      TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN = new decimal(0, 0, 0, false, 1);
      TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE = 0;
      TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = new decimal(200, 0, 0, false, 1);
      TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = new decimal(650, 0, 0, true, 1);
      TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL = "";
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Clones the CTIMP018USB_Exp_RxLEVEL object
    /// </summary>
    /// <param name="timp018usb_exp_rxlevel">The source CTIMP018USB_Exp_RxLEVEL object.</param>
    public void SetValues(CTIMP018USB_Exp_RxLEVEL timp018usb_exp_rxlevel)
    {
      // This assigns through the setters, so notifications fire for each property unless
      // SetSendNotification(false) was called first.
      TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN = timp018usb_exp_rxlevel.TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN;
      TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE = timp018usb_exp_rxlevel.TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE;
      TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = timp018usb_exp_rxlevel.TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN;
      TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = timp018usb_exp_rxlevel.TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN;
      TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL = timp018usb_exp_rxlevel.TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL;
      ID = timp018usb_exp_rxlevel.ID;
      RmrLabel = timp018usb_exp_rxlevel.RmrLabel;
      RmrType = timp018usb_exp_rxlevel.RmrType;
    }
    #endregion
    #region Object overrides
    /// <summary>
    /// This compares the backing fields directly. Decimal equality is numeric, so 1.0 and 1.00
    /// compare equal. String comparison is ordinal and case-sensitive.
    /// </summary>
    public override bool Equals(object other)
    {
      return other is CTIMP018USB_Exp_RxLEVEL &&
        _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN == ((CTIMP018USB_Exp_RxLEVEL)other)._TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN &&
        _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE == ((CTIMP018USB_Exp_RxLEVEL)other)._TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE &&
        _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP018USB_Exp_RxLEVEL)other)._TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN &&
        _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP018USB_Exp_RxLEVEL)other)._TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN &&
        _TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL == ((CTIMP018USB_Exp_RxLEVEL)other)._TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL &&
        _TIMP018USB_Exp_RxLEVEL.ID == ((CTIMP018USB_Exp_RxLEVEL)other)._TIMP018USB_Exp_RxLEVEL.ID &&
        _TIMP018USB_Exp_RxLEVEL.RmrLabel == ((CTIMP018USB_Exp_RxLEVEL)other)._TIMP018USB_Exp_RxLEVEL.RmrLabel &&
        _TIMP018USB_Exp_RxLEVEL.RmrType == ((CTIMP018USB_Exp_RxLEVEL)other)._TIMP018USB_Exp_RxLEVEL.RmrType;
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Return true if any of the properties is in the valid range specified by the XML file, otherwise false.
    /// </summary>
    public virtual bool IsValid()
    {
      // The checks are joined with ||, so the result is true as soon as any single property
      // passes.
      return
        IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_GAIN(_TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN) ||
        IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_MUTE(_TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE) ||
        IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(_TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN) ||
        IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(_TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN) ||
        IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_LABEL(_TIMP018USB_Exp_RxLEVEL.TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL) ||
        IsValidID(_TIMP018USB_Exp_RxLEVEL.ID) ||
        IsValidRmrLabel(_TIMP018USB_Exp_RxLEVEL.RmrLabel) ||
        IsValidRmrType(_TIMP018USB_Exp_RxLEVEL.RmrType);
		}
    #endregion
    #region Public events
    /// <summary>
    /// Returns the configuration string to get and set the TIMP018USB_Exp_RxLEVEL parameters.
    /// </summary>
    /// <param name="configString">Returns the configuration string to get and set the TIMP018USB_Exp_RxLEVEL.</param>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // The prefix has the form "BlockNumber,ID,". For example, with ID 5 it is "1,5,".
      string configBeginning = string.Format("{0},{1},", BlockNumber, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Returns the configuration string to get and set the TIMP018USB_Exp_RxLEVEL parameters.
    /// </summary>
    /// <param name="configBeginning">Before string built with block number and instance number.</param>
    /// <param name="configString">Returns the configuration string to get and set the TIMP018USB_Exp_RxLEVEL.</param>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Each line has the form prefix, sub block, parameter number, value, ending in CRLF. For
      // example, "1,5,1,1,-12.5". Decimals are formatted with the current culture.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ParameterSubBlockNumber, (ushort)TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber, TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ParameterSubBlockNumber, (ushort)TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber, TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ParameterSubBlockNumber, (ushort)TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ParameterSubBlockNumber, (ushort)TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN);
      // The label is written as-is, so any comma or line break inside it becomes part of the line.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ParameterSubBlockNumber, (ushort)TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber, TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL);
    }

    /// <summary>
    /// This method sets the string needed to specify a RMR for the loading and saving to and from a file.
    /// </summary>
    /// <param name="configString">Returns the specified group string.</param>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // This overwrites configString rather than appending to it. For example, ID 5 gives "1,5".
      configString = string.Format("{0},{1}", BlockNumber, ID);
    }

    /// <summary>
    /// Return the string format for the RMRs parameters and values.
    /// </summary>
    /// <param name="prefix">Returned string begins witch this parameter.</param>
    /// <param name="subBlockNumber">Sub block number of the parameter.</param>
    /// <param name="parameterNumber">Parameter number.</param>
    /// <param name="macrostring">The returned string for the parameter.</param>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // The string is cleared first, so a sub block or parameter number that is not handled
      // returns an empty string.
      macrostring = string.Empty;
      string parameterBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      switch (subBlockNumber)
      {
        // The parameter numbers handled here are 1, 2, 5, 6 and 7. They match the
        // *_ParameterNumber properties and must stay in step with them.
        case ParameterSubBlockNumber:
          switch (parameterNumber)
          {
            case 1:
              // The result is just prefix,value. subBlockNumber and parameterNumber are not
              // repeated in it.
              macrostring = string.Format("{0},{1}", prefix, TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN);
              break;
            case 2:
              macrostring = string.Format("{0},{1}", prefix, TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE);
              break;
            case 5:
              macrostring = string.Format("{0},{1}", prefix, TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN);
              break;
            case 6:
              macrostring = string.Format("{0},{1}", prefix, TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN);
              break;
            case 7:
              macrostring = string.Format("{0},{1}", prefix, TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL);
              break;
          }
          break;
      }
    }

    /// <summary>
    /// Return the payload length for a message.
    /// </summary>
    /// <param name="payloadLength">Number of bytes it takes to represent this object in an EPA packet payload.</param>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // The total is 7 + 3 + 6 + 6 + 129 + 0 = 151 bytes. It is returned as a decimal string,
      // "151".
      uint length = 0;
      length += TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize;
      length += TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize;
      length += TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
      length += TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
      length += TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize;
      length += ID_MaxParameterSize;
      payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Gets the payload of the packet in order to send it to the processor to set or get parameters.
    /// </summary>
    /// <param name="payload">String that contains the payload.</param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The fields are written in the order gain, mute, maximum, minimum, label.
      // SetEPACommandPayload reads them back in the same order, so reordering either method breaks
      // the other.
      payload += C1Packet.ConvertNumberToString(TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN,
        TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize,
        TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE,
        TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize,
        TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN,
        TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize,
        TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN,
        TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize,
        TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
      // The label is padded with NUL to 129 characters. SetEPACommandPayload always consumes 129
      // characters for it.
      payload += TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL.PadRight((int)TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
    }

    /// <summary>
    /// Reads the EPA packet payload buffer in and parses the contents to set the parameters in this object.
    /// </summary>
    /// <param name="payload">Payload from an EPA packet.</param>
    public virtual void SetEPACommandPayload(string payload)
    {
      int offsetIndex = 0;
      // offsetIndex is passed by ref and advanced by each ConvertStringToNumber call, so the read
      // order must match GetEPACommandPayload.
      TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN = (C1Packet.ConvertStringToNumber(payload, ref offsetIndex, TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize));
      // Convert.ToByte throws OverflowException for values outside 0..255. Values of 3..255 are
      // then clamped to 2 by the setter.
      TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offsetIndex, TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
      // The value passes through the MAX_GAIN setter, so an off-step value received here is
      // dropped and the old maximum is kept.
      TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = (C1Packet.ConvertStringToNumber(payload, ref offsetIndex, TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize));
      TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = (C1Packet.ConvertStringToNumber(payload, ref offsetIndex, TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize));
      // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain. The NUL
      // padding is trimmed from both ends.
      TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL = payload.Substring(offsetIndex, (int)TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
      offsetIndex += (int)TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize;
    }
    #endregion

    /// <summary>
    /// Rmrs are not send based on the minimum update time. Updates are designated by a 
    /// 'will be sent' event notification. This method gives us the flexibility to specify
    /// if this update get sent.
    /// </summary>
    /// <param name="send">True or false.</param>
    public virtual void SetSendNotification(bool send = true)
    {
      // When this is false, OnPropertyChanged raises nothing, which lets bulk updates such as
      // SetValues run silently.
      _SendNotification = send;
    }
		#region Private methods
		/// <summary>
		/// Checks if the TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN is valid.
		/// </summary>
		/// <param name="timp018usb_exp_rxlevel_level_gain">
		/// The value for the TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN.</param>
		protected bool IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_GAIN(decimal timp018usb_exp_rxlevel_level_gain)
		{
			bool isValid = true;
			// Values are scaled by 1000 and rounded to Int64 before the checks, so the accepted
			// range is -65.000 to 20.000. For example, -12.5 becomes -12500, which lies between
			// -65000 and 20000.
			if (Convert.ToInt64(timp018usb_exp_rxlevel_level_gain*1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))
				|| Convert.ToInt64(timp018usb_exp_rxlevel_level_gain*1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(timp018usb_exp_rxlevel_level_gain*1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0
				&& timp018usb_exp_rxlevel_level_gain != new decimal(20000, 0, 0, false, 3))
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Checks if the TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE is valid.
		/// </summary>
		/// <param name="timp018usb_exp_rxlevel_level_mute">
		/// The value for the TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE.</param>
		protected bool IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_MUTE(byte timp018usb_exp_rxlevel_level_mute)
		{
			bool isValid = true;
			// Mute is valid only in the range 0..2.
			if (timp018usb_exp_rxlevel_level_mute < 0
				|| timp018usb_exp_rxlevel_level_mute > 2)
			{
				isValid = false;
			}
			else if (timp018usb_exp_rxlevel_level_mute % 1 != 0
				&& timp018usb_exp_rxlevel_level_mute != 2)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Checks if the TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN is valid.
		/// </summary>
		/// <param name="timp018usb_exp_rxlevel_level_max_gain">
		/// The value for the TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN.</param>
		protected bool IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(decimal timp018usb_exp_rxlevel_level_max_gain)
		{
			bool isValid = true;
			// Same rule as the gain: scaled by 1000, the value must lie in -65000..20000. The
			// default of 20.0 sits exactly on the upper bound.
			if (Convert.ToInt64(timp018usb_exp_rxlevel_level_max_gain*1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))
				|| Convert.ToInt64(timp018usb_exp_rxlevel_level_max_gain*1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(timp018usb_exp_rxlevel_level_max_gain*1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0
				&& timp018usb_exp_rxlevel_level_max_gain != new decimal(20000, 0, 0, false, 3))
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Checks if the TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN is valid.
		/// </summary>
		/// <param name="timp018usb_exp_rxlevel_level_min_gain">
		/// The value for the TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN.</param>
		protected bool IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(decimal timp018usb_exp_rxlevel_level_min_gain)
		{
			bool isValid = true;
			// Same range and step rule as the gain. The default of -65.0 sits exactly on the lower
			// bound.
			if (Convert.ToInt64(timp018usb_exp_rxlevel_level_min_gain*1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))
				|| Convert.ToInt64(timp018usb_exp_rxlevel_level_min_gain*1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(timp018usb_exp_rxlevel_level_min_gain*1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0
				&& timp018usb_exp_rxlevel_level_min_gain != new decimal(20000, 0, 0, false, 3))
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Checks if the TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL is valid.
		/// </summary>
		/// <param name="timp018usb_exp_rxlevel_level_label">
		/// The value for the TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL.</param>
		protected bool IsValidTIMP018USB_Exp_RxLEVEL_LEVEL_LABEL(string timp018usb_exp_rxlevel_level_label)
		{
			bool isValid = true;
			// A null label is rejected, and the length may be at most 129 characters. An empty
			// label is valid.
			if (timp018usb_exp_rxlevel_level_label == null
				|| timp018usb_exp_rxlevel_level_label.Length < 0
				|| timp018usb_exp_rxlevel_level_label.Length > 129)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Checks if the ID is valid.
		/// </summary>
		/// <param name="id">The value for the ID.</param>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			// The upper limit 4294967040 is the same value the ID setter clamps to.
			if (id < 0
				|| id > 4294967040U)
			{
				isValid = false;
			}
			else if (id % 1 != 0
				&& id != 4294967040U)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Checks if the RmrLabel is valid.
		/// </summary>
		/// <param name="rmrlabel">The value for the RmrLabel.</param>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// A null label is rejected. The length may be 0..255 characters.
			if (rmrlabel == null
				|| rmrlabel.Length < 0
				|| rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Checks if the RmrType is valid.
		/// </summary>
		/// <param name="rmrtype">The value for the RmrType.</param>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			// A null type is rejected. The length may be 0..255 characters.
			if (rmrtype == null
				|| rmrtype.Length < 0
				|| rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		#endregion
		#region INotifyPropertyChanged
		/// <summary>
		/// All property state lives in this one struct value. The setters write its fields in place
		/// through the _TIMP018USB_Exp_RxLEVEL field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP018USB_Exp_RxLEVEL
		{
			public decimal TIMP018USB_Exp_RxLEVEL_LEVEL_GAIN;
			public byte TIMP018USB_Exp_RxLEVEL_LEVEL_MUTE;
			public decimal TIMP018USB_Exp_RxLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP018USB_Exp_RxLEVEL_LEVEL_MIN_GAIN;
			public string TIMP018USB_Exp_RxLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
    /// <summary>
    /// This is the first number in every configuration and group string.
    /// </summary>
    private const ushort BlockNumber = 1;
    /// <summary>
    /// This is a const so it can serve as the case label in GetEPAMacroString.
    /// </summary>
    private const ushort ParameterSubBlockNumber = 1;
    private STIMP018USB_Exp_RxLEVEL _TIMP018USB_Exp_RxLEVEL;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // The _SendNotification flag is checked here as well, so callers of OnPropertyChanged need
      // not test it themselves.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion
  }
  #endregion
}
