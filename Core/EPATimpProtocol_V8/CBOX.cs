using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Auto Generated Code
  /// </summary>
  public class CBOX : INotifyPropertyChanged
  {
    #region Constructor, Destructor

    /// <summary>
    /// CBOX constructor.
    /// </summary>
    public CBOX()
    {
            // Initialize strings to empty string.

      _BOX.BOX_BXN = string.Empty;

      // Strings are set to empty before the defaults run, so every text field holds a non-null
      // value even where a setter would refuse its input.
      _BOX.BOX_PV = string.Empty;

      _BOX.BOX_MSG = string.Empty;

      _BOX.RmrLabel = string.Empty;

      _BOX.RmrType = string.Empty;

      // Runs through the property setters, so defaults pass the same clipping and validation as
      // any other value and raise change events.
      SetDefaultValues();
    }

    /// <summary>
    /// CBOX constructor (overloaded).
    /// Calls default constructor and sets values from input parameter.
    /// </summary>
    /// <param name="box"></param>
    public CBOX(CBOX box)
      : this()
    {
      // Copies through the setters, so values are clipped and checked again instead of copied raw
      // from the other struct.
      SetValues(box);
    }

    /// <summary>
    /// CBOX destructor.
    /// </summary>
    ~CBOX()
    {
    }
    #endregion

    #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Attributes

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        #endregion

        #region Definition

        /// <summary>
        /// BOX information.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
            private struct SBOX
      {
        /// <summary>
        /// Adjustment for BXA Radius A (in mm)
        /// </summary>
        public decimal BOX_BXNL;

        /// <summary>
        /// Adjustment for BXA Radius A (in Inches)
        /// </summary>
        public string BOX_BXN;

        /// <summary>
        /// Adjustment for BXA Radius B (in mm)
        /// </summary>
        public decimal BOX_BN;

        /// <summary>
        /// Radiation length in beam window (in % Radiation Length)
        /// </summary>
        public decimal BOX_PN;

        /// <summary>
        /// Thickness of heavy metal scatterer (in mm)
        /// </summary>
        public decimal BOX_PVL;

        /// <summary>
        /// Heavy metal element used to scatter the beam
        /// </summary>
        public string BOX_PV;

        /// <summary>
        /// Vacuum Chamber Major Radius (in METERS)
        /// </summary>
        public decimal BOX_MSGL;

        /// <summary>
        /// Vacuum Chamber Cross-Section Type
        /// </summary>
        public string BOX_MSG;

        /// <summary>
        /// ID of this element
        /// </summary>
        public uint   ID;

        /// <summary>
        /// Optional
        /// </summary>
        public string RmrLabel;

        /// <summary>
        /// Element Type
        /// </summary>
        public string RmrType;
      }

      /// <summary>
      /// Backing store for every property. Setters may refuse a value, so this keeps the last
      /// accepted one.
      /// </summary>
      private SBOX _BOX;

      #endregion

      #region Properties

      /// ParameterName: Adjustment for BXA Radius A (in mm)
      /// Designation: BOX:BOX_BXNL
            /// <summary>
            /// Adjustment for BXA Radius A (in mm)
            /// </summary>
            public decimal BOX_BXNL
      {
        // Order is clip first, then validate. Input outside the range is pulled to the nearest
        // bound, but a value with more than two decimals is refused and the old value is kept. For
        // example, 12345 becomes 9999; 1.234 gives 1234, 1234 % 10 = 4, so it is dropped with no
        // error.
        set
        {
          if (value != _BOX.BOX_BXNL)
          {
            decimal _new = value;
            // Clip value to max interval.
            if (_new > 9999.000M) { _new = 9999.000M; };
            if (_new < -999.000M) { _new = -999.000M; };
            if (IsValidBOX_BXNL(_new))
            {
              _BOX.BOX_BXNL = _new;
            }
          }
          // The event fires even when the value was unchanged or refused, so listeners cannot use
          // it to detect that a new value was accepted.
          if (_SendNotification)
            OnPropertyChanged("BOX_BXNL");
        }
        get
        {
          return _BOX.BOX_BXNL;
        }
      }

      /// ParameterName: BOX_BXNL_ParameterNumber
      public static uint BOX_BXNL_ParameterNumber
      {
        get { return 0; }
      }

      /// ParameterName: BOX_BXNL_MaxParameterSize
      public static uint BOX_BXNL_MaxParameterSize
      {
        // Byte width of this field in the command payload. Changing it shifts every field after it
        // in GetEPACommandPayload and SetEPACommandPayload.
        get { return 4; }
      }

      /// ParameterName: BOX_BXNL_PropertyID
      public static uint BOX_BXNL_PropertyID
      {
        get { return 4849; }
      }

      /// ParameterName: Adjustment for BXA Radius A (in Inches)
      /// Designation: BOX:BOX_BXN
      /// <summary>
      /// Adjustment for BXA Radius A (in Inches)
      /// </summary>
      public string BOX_BXN
      {
        // Any non-null string of up to 65535 characters is accepted. Null is refused and the old
        // text is kept.
        set
        {
          if (value != _BOX.BOX_BXN)
          {
            string _new = value;
            if (IsValidBOX_BXN(_new))
            {
              _BOX.BOX_BXN = _new;
            }
          }
          if (_SendNotification)
            OnPropertyChanged("BOX_BXN");
        }
        get
        {
          return _BOX.BOX_BXN;
        }
      }

      /// ParameterName: BOX_BXN_ParameterNumber
      public static uint BOX_BXN_ParameterNumber
      {
        get { return 1; }
      }

      /// ParameterName: BOX_BXN_MaxParameterSize
      public static uint BOX_BXN_MaxParameterSize
      {
        // Zero because the text has no fixed width. Its length travels in BOX_BXNL.
        get { return 0; }
      }

      /// ParameterName: BOX_BXN_PropertyID
      public static uint BOX_BXN_PropertyID
      {
        get { return 4850; }
      }

      /// ParameterName: Adjustment for BXA Radius B (in mm)
      /// Designation: BOX:BOX_BN
      /// <summary>
      /// Adjustment for BXA Radius B (in mm)
      /// </summary>
      public decimal BOX_BN
      {
        set
        {
          if (value != _BOX.BOX_BN)
          {
            decimal _new = value;
            // Clip value to max interval.
            if (_new > 9999.000M) { _new = 9999.000M; };
            if (_new < -999.000M) { _new = -999.000M; };
            if (IsValidBOX_BN(_new))
            {
              _BOX.BOX_BN = _new;
            }
          }
          if (_SendNotification)
            OnPropertyChanged("BOX_BN");
        }
        get
        {
          return _BOX.BOX_BN;
        }
      }

      /// ParameterName: BOX_BN_ParameterNumber
      public static uint BOX_BN_ParameterNumber
      {
        get { return 2; }
      }

      /// ParameterName: BOX_BN_MaxParameterSize
      public static uint BOX_BN_MaxParameterSize
      {
        get { return 4; }
      }

      /// ParameterName: BOX_BN_PropertyID
      public static uint BOX_BN_PropertyID
      {
        get { return 4851; }
      }

      /// ParameterName: Radiation length in beam window (in % Radiation Length)
      /// Designation: BOX:BOX_PN
      /// <summary>
      /// Radiation length in beam window (in % Radiation Length)
      /// </summary>
      public decimal BOX_PN
      {
        set
        {
          if (value != _BOX.BOX_PN)
          {
            decimal _new = value;
            // Clip value to max interval.
            if (_new > 99.000M) { _new = 99.000M; };
            if (_new < -9.000M) { _new = -9.000M; };
            if (IsValidBOX_PN(_new))
            {
              _BOX.BOX_PN = _new;
            }
          }
          if (_SendNotification)
            OnPropertyChanged("BOX_PN");
        }
        get
        {
          return _BOX.BOX_PN;
        }
      }

      /// ParameterName: BOX_PN_ParameterNumber
      public static uint BOX_PN_ParameterNumber
      {
        get { return 3; }
      }

      /// ParameterName: BOX_PN_MaxParameterSize
      public static uint BOX_PN_MaxParameterSize
      {
        // Two bytes, narrower than the other numbers; the range -9 to 99 fits.
        get { return 2; }
      }

      /// ParameterName: BOX_PN_PropertyID
      public static uint BOX_PN_PropertyID
      {
        get { return 4852; }
      }

      /// ParameterName: Thickness of heavy metal scatterer (in mm)
      /// Designation: BOX:BOX_PVL
      /// <summary>
      /// Thickness of heavy metal scatterer (in mm)
      /// </summary>
      public decimal BOX_PVL
      {
        set
        {
          if (value != _BOX.BOX_PVL)
          {
            decimal _new = value;
            // Clip value to max interval.
            if (_new > 9999.000M) { _new = 9999.000M; };
            if (_new < -999.000M) { _new = -999.000M; };
            if (IsValidBOX_PVL(_new))
            {
              _BOX.BOX_PVL = _new;
            }
          }
          if (_SendNotification)
            OnPropertyChanged("BOX_PVL");
        }
        get
        {
          return _BOX.BOX_PVL;
        }
      }

      /// ParameterName: BOX_PVL_ParameterNumber
      public static uint BOX_PVL_ParameterNumber
      {
        get { return 4; }
      }

      /// ParameterName: BOX_PVL_MaxParameterSize
      public static uint BOX_PVL_MaxParameterSize
      {
        get { return 4; }
      }

      /// ParameterName: BOX_PVL_PropertyID
      public static uint BOX_PVL_PropertyID
      {
        get { return 4853; }
      }

      /// ParameterName: Heavy metal element used to scatter the beam
      /// Designation: BOX:BOX_PV
      /// <summary>
      /// Heavy metal element used to scatter the beam
      /// </summary>
      public string BOX_PV
      {
        set
        {
          if (value != _BOX.BOX_PV)
          {
            string _new = value;
            if (IsValidBOX_PV(_new))
            {
              _BOX.BOX_PV = _new;
            }
          }
          if (_SendNotification)
            OnPropertyChanged("BOX_PV");
        }
        get
        {
          return _BOX.BOX_PV;
        }
      }

      /// ParameterName: BOX_PV_ParameterNumber
      public static uint BOX_PV_ParameterNumber
      {
        get { return 5; }
      }

      /// ParameterName: BOX_PV_MaxParameterSize
      public static uint BOX_PV_MaxParameterSize
      {
        get { return 0; }
      }

      /// ParameterName: BOX_PV_PropertyID
      public static uint BOX_PV_PropertyID
      {
        get { return 4854; }
      }

      /// ParameterName: Vacuum Chamber Major Radius (in METERS)
      /// Designation: BOX:BOX_MSGL
      /// <summary>
      /// Vacuum Chamber Major Radius (in METERS)
      /// </summary>
      public decimal BOX_MSGL
      {
        set
        {
          if (value != _BOX.BOX_MSGL)
          {
            decimal _new = value;
            // Clip value to max interval.
            if (_new > 9999.000M) { _new = 9999.000M; };
            if (_new < -999.000M) { _new = -999.000M; };
            if (IsValidBOX_MSGL(_new))
            {
              _BOX.BOX_MSGL = _new;
            }
          }
          if (_SendNotification)
            OnPropertyChanged("BOX_MSGL");
        }
        get
        {
          return _BOX.BOX_MSGL;
        }
      }

      /// ParameterName: BOX_MSGL_ParameterNumber
      public static uint BOX_MSGL_ParameterNumber
      {
        get { return 6; }
      }

      /// ParameterName: BOX_MSGL_MaxParameterSize
      public static uint BOX_MSGL_MaxParameterSize
      {
        get { return 4; }
      }

      /// ParameterName: BOX_MSGL_PropertyID
      public static uint BOX_MSGL_PropertyID
      {
        get { return 4855; }
      }

      /// ParameterName: Vacuum Chamber Cross-Section Type
      /// Designation: BOX:BOX_MSG
      /// <summary>
      /// Vacuum Chamber Cross-Section Type
      /// </summary>
      public string BOX_MSG
      {
        set
        {
          if (value != _BOX.BOX_MSG)
          {
            string _new = value;
            if (IsValidBOX_MSG(_new))
            {
              _BOX.BOX_MSG = _new;
            }
          }
          if (_SendNotification)
            OnPropertyChanged("BOX_MSG");
        }
        get
        {
          return _BOX.BOX_MSG;
        }
      }

      /// ParameterName: BOX_MSG_ParameterNumber
      public static uint BOX_MSG_ParameterNumber
      {
        get { return 7; }
      }

      /// ParameterName: BOX_MSG_MaxParameterSize
      public static uint BOX_MSG_MaxParameterSize
      {
        get { return 0; }
      }

      /// ParameterName: BOX_MSG_PropertyID
      public static uint BOX_MSG_PropertyID
      {
        get { return 4856; }
      }

      /// ParameterName: ID of this element
      /// Designation: BOX:ID
      /// <summary>
      /// ID of this element
      /// </summary>
      public uint ID
      {
        set
        {
          if (value != _BOX.ID)
          {
            uint _new = value;
            // Clip value to max interval.
            if (_new > 4294967040) { _new = 4294967040; };
            if (_new < 0) { _new = 0; };
            if (IsValidID(_new))
            {
              _BOX.ID = _new;
            }
          }
          if (_SendNotification)
            OnPropertyChanged("ID");
        }
        get
        {
          return _BOX.ID;
        }
      }

      /// ParameterName: ID_ParameterNumber
      public static uint ID_ParameterNumber
      {
        get { return 0; }
      }

      /// ParameterName: ID_MaxParameterSize
      public static uint ID_MaxParameterSize
      {
        get { return 0; }
      }

      /// ParameterName: ID_PropertyID
      public static uint ID_PropertyID
      {
        get { return 5480; }
      }

      /// ParameterName: Optional
      /// Designation: BOX:RmrLabel
      /// <summary>
      /// Optional
      /// </summary>
      public string RmrLabel
      {
        set
        {
          if (value != _BOX.RmrLabel)
          {
            string _new = value;
            if (IsValidRmrLabel(_new))
            {
              _BOX.RmrLabel = _new;
            }
          }
          if (_SendNotification)
            OnPropertyChanged("RmrLabel");
        }
        get
        {
          return _BOX.RmrLabel;
        }
      }

      /// ParameterName: RmrLabel_ParameterNumber
      public static uint RmrLabel_ParameterNumber
      {
        get { return 0; }
      }

      /// ParameterName: RmrLabel_MaxParameterSize
      public static uint RmrLabel_MaxParameterSize
      {
        get { return 0; }
      }

      /// ParameterName: RmrLabel_PropertyID
      public static uint RmrLabel_PropertyID
      {
        get { return 65538; }
      }

      /// ParameterName: Element Type
      /// Designation: BOX:RmrType
      /// <summary>
      /// Element Type
      /// </summary>
      public string RmrType
      {
        set
        {
          if (value != _BOX.RmrType)
          {
            string _new = value;
            if (IsValidRmrType(_new))
            {
              _BOX.RmrType = _new;
            }
          }
          if (_SendNotification)
            OnPropertyChanged("RmrType");
        }
        get
        {
          return _BOX.RmrType;
        }
      }

      /// ParameterName: RmrType_ParameterNumber
      public static uint RmrType_ParameterNumber
      {
        get { return 0; }
      }

      /// ParameterName: RmrType_MaxParameterSize
      public static uint RmrType_MaxParameterSize
      {
        get { return 0; }
      }

      /// ParameterName: RmrType_PropertyID
      public static uint RmrType_PropertyID
      {
        get { return 65539; }
      }

    #endregion

    #region Utility functions

      /// <summary>
      /// Sets the specified DataSet (DataModels.SBOX) to their default value.
      /// </summary>
      public virtual void SetDefaultValues()
      {
        // Zero, not the 9999 exception in the validators, is the default used here.
        BOX_BXNL = 0.000M;

        BOX_BXN = "";

        BOX_BN = 0.000M;

        BOX_PN = 0.000M;

        BOX_PVL = 0.000M;

        BOX_PV = "";

        BOX_MSGL = 0.000M;

        BOX_MSG = "";

        ID = 0;

        RmrLabel = "";

        RmrType = "";

      }

      /// <summary>
      /// Sets the specified CBOX values to equal the input box.
      /// </summary>
      /// <param name="box"></param>
      public void SetValues(CBOX box)
      {
        BOX_BXNL = box.BOX_BXNL;
        BOX_BXN = box.BOX_BXN;
        BOX_BN = box.BOX_BN;
        BOX_PN = box.BOX_PN;
        BOX_PVL = box.BOX_PVL;
        BOX_PV = box.BOX_PV;
        BOX_MSGL = box.BOX_MSGL;
        BOX_MSG = box.BOX_MSG;
        ID = box.ID;
        RmrLabel = box.RmrLabel;
        RmrType = box.RmrType;
      }

      /// <summary>
      /// Overridden from Object.
      /// Check if the specified Symbol values are equal.
      /// </summary>
      /// <param name="other"></param>
      public override bool Equals(object other)
      {
        // Compares the stored fields directly, without going through the getters.
        if ((other is CBOX) &&
          (_BOX.BOX_BXNL == ((CBOX)other)._BOX.BOX_BXNL) &&
          (_BOX.BOX_BXN == ((CBOX)other)._BOX.BOX_BXN) &&
          (_BOX.BOX_BN == ((CBOX)other)._BOX.BOX_BN) &&
          (_BOX.BOX_PN == ((CBOX)other)._BOX.BOX_PN) &&
          (_BOX.BOX_PVL == ((CBOX)other)._BOX.BOX_PVL) &&
          (_BOX.BOX_PV == ((CBOX)other)._BOX.BOX_PV) &&
          (_BOX.BOX_MSGL == ((CBOX)other)._BOX.BOX_MSGL) &&
          (_BOX.BOX_MSG == ((CBOX)other)._BOX.BOX_MSG) &&
          (_BOX.ID == ((CBOX)other)._BOX.ID) &&
          (_BOX.RmrLabel == ((CBOX)other)._BOX.RmrLabel) &&
          (_BOX.RmrType == ((CBOX)other)._BOX.RmrType) )
        {
          return true;
        }
        return false;
      }

      /// <summary>
      /// Get hash code.
      /// </summary>
      public override int GetHashCode()
      {
        // The hash comes from the object reference, not the fields, so two instances that Equals
        // reports as equal can give different hashes in a dictionary or set.
        return base.GetHashCode();
      }

      /// <summary>
      /// Check if any BOX value is valid.
      /// </summary>
      public virtual bool IsValid()
      {
        // True if at least one field passes its check, not all of them.
        return IsValidBOX_BXNL(_BOX.BOX_BXNL) ||
          IsValidBOX_BXN(_BOX.BOX_BXN) ||
          IsValidBOX_BN(_BOX.BOX_BN) ||
          IsValidBOX_PN(_BOX.BOX_PN) ||
          IsValidBOX_PVL(_BOX.BOX_PVL) ||
          IsValidBOX_PV(_BOX.BOX_PV) ||
          IsValidBOX_MSGL(_BOX.BOX_MSGL) ||
          IsValidBOX_MSG(_BOX.BOX_MSG) ||
          IsValidID(_BOX.ID) ||
          IsValidRmrLabel(_BOX.RmrLabel) ||
          IsValidRmrType(_BOX.RmrType);
      }

    #endregion
    #region EPA functions
      // SubBlockNumber hardcoded to 0
      /// <summary>
      /// Get EPA Config string.
      /// </summary>
      /// <param name="configString"></param>
      public virtual void GetEPAConfigString(ref string configString)
      {
        // Prefix is sub-block 0 followed by the element ID. For example, ID 5 gives "0,5,".
        string configBeginning = string.Format(@"{0},{1},", (UInt16)0, ID);
        // Appends to the caller's string and never clears it, so earlier content stays in front.
        GetEPAConfigString(configBeginning, ref configString);
      }

      /// <summary>
      /// Get EPA config string.
      /// </summary>
      /// <param name="configBeginning"></param>
      /// <param name="configString"></param>
      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
        // BOX contains parameter(s) that are simple.
        // Generate parameter definition for simple types.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, BOX_BXNL);

        // Generate parameter definition for simple types.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, BOX_BXN);

        // Generate parameter definition for simple types.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, BOX_BN);

        // Generate parameter definition for simple types.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, BOX_PN);

        // Generate parameter definition for simple types.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, BOX_PVL);

        // Generate parameter definition for simple types.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, BOX_PV);

        // Generate parameter definition for simple types.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, BOX_MSGL);

        // Generate parameter definition for simple types.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, BOX_MSG);
      }

      // SubBlockNumber hardcoded to 0
      /// <summary>
      /// Get EPA Group Config string.
      /// </summary>
      /// <param name="configString"></param>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
        // Overwrites the caller's string instead of appending. It holds only the sub-block and ID,
        // with no trailing comma.
        configString = string.Format(@"{0},{1}", (UInt16)0,ID);
      }

      // SubBlockNumber hardcoded to 0
      /// <summary>
      /// Get EPA Macro String.
      /// </summary>
      /// <param name="macrostring"></param>
      /// <param name="prefix"></param>
      /// <param name="subBlockNumber"></param>
      /// <param name="parameterNumber"></param>
      public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
      {
        // An unknown sub-block or parameter number leaves this as empty rather than throwing.
        macrostring = string.Empty;

        String temp = string.Format(@"{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        if (subBlockNumber == 0)
        {
          // Parameter numbers 0 to 7 match the *_ParameterNumber properties and the line order in
          // GetEPAConfigString.
          switch (parameterNumber)
          {
            case (0):
              macrostring = string.Format(@"{0},{1}", prefix, BOX_BXNL);
              break;

            case (1):
              macrostring = string.Format(@"{0},{1}", prefix, BOX_BXN);
              break;

            case (2):
              macrostring = string.Format(@"{0},{1}", prefix, BOX_BN);
              break;

            case (3):
              macrostring = string.Format(@"{0},{1}", prefix, BOX_PN);
              break;

            case (4):
              macrostring = string.Format(@"{0},{1}", prefix, BOX_PVL);
              break;

            case (5):
              macrostring = string.Format(@"{0},{1}", prefix, BOX_PV);
              break;

            case (6):
              macrostring = string.Format(@"{0},{1}", prefix, BOX_MSGL);
              break;

            case (7):
              macrostring = string.Format(@"{0},{1}", prefix, BOX_MSG);
              break;
          } // End switch
        } // End if
      } // End function

      /// <summary>
      /// Get PayloadLength.
      /// </summary>
      /// <param name="payloadLength"></param>
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
        // Only the fixed-width numeric fields count, because text fields report size 0:
        // 4+0+4+2+4+0+4+0+0 = 18. The length of the text itself is not included.
        UInt32 sum1 = BOX_BXNL_MaxParameterSize + 
        BOX_BXN_MaxParameterSize + 
        BOX_BN_MaxParameterSize + 
        BOX_PN_MaxParameterSize + 
        BOX_PVL_MaxParameterSize + 
        BOX_PV_MaxParameterSize + 
        BOX_MSGL_MaxParameterSize + 
        BOX_MSG_MaxParameterSize + 
        ID_MaxParameterSize ;

        payloadLength = string.Format(@"{0}", sum1);
      }

      /// <summary>
      /// Get EPA Command Payload.
      /// </summary>
      /// <param name="payload"></param>
      public virtual void GetEPACommandPayload(ref string payload)
      {
        // The field order here is the wire order. SetEPACommandPayload reads in exactly this
        // sequence, so both must change together.
        payload += C1Packet.ConvertNumberToString(BOX_BXNL, BOX_BXNL_MaxParameterSize, BOX_BXNL.ToString().Length);

        // Text goes in raw, with no length prefix of its own. The reader takes its length from the
        // preceding BOX_BXNL number.
        payload += BOX_BXN;

        payload += C1Packet.ConvertNumberToString(BOX_BN, BOX_BN_MaxParameterSize, BOX_BN.ToString().Length);

        payload += C1Packet.ConvertNumberToString(BOX_PN, BOX_PN_MaxParameterSize, BOX_PN.ToString().Length);

        payload += C1Packet.ConvertNumberToString(BOX_PVL, BOX_PVL_MaxParameterSize, BOX_PVL.ToString().Length);

        payload += BOX_PV;

        payload += C1Packet.ConvertNumberToString(BOX_MSGL, BOX_MSGL_MaxParameterSize, BOX_MSGL.ToString().Length);

        payload += BOX_MSG;
      }

      /// <summary>
      /// Set EPA Command Payload.
      /// </summary>
      /// <param name="payload"></param>
      public virtual void SetEPACommandPayload(string payload)
      {
        // Read position in the payload. Each number read advances it by its fixed width, and each
        // text read advances it by that text's length.
        int startValue = 0;

        BOX_BXNL = C1Packet.ConvertStringToNumber(payload, ref startValue, BOX_BXNL_MaxParameterSize);

        int length = 0;
        
        // The number just read doubles as the character count of the next text. Convert.ToInt32
        // rounds a fractional value. A negative value, or one longer than the rest of the payload,
        // makes Substring throw.
        length = System.Convert.ToInt32(BOX_BXNL);
        
        // Trailing and leading NUL padding is stripped from the text.
        BOX_BXN = payload.Substring(startValue, length).Trim('\0');
        
        // Must advance by the raw length, not by the trimmed text, or every later field is
        // misaligned.
        startValue += length;
        
        BOX_BN = C1Packet.ConvertStringToNumber(payload, ref startValue, BOX_BN_MaxParameterSize);

        BOX_PN = C1Packet.ConvertStringToNumber(payload, ref startValue, BOX_PN_MaxParameterSize);

        BOX_PVL = C1Packet.ConvertStringToNumber(payload, ref startValue, BOX_PVL_MaxParameterSize);

        // Same pattern: BOX_PVL, as stored after its setter, gives the length of BOX_PV.
        length = System.Convert.ToInt32(BOX_PVL);
        
        BOX_PV = payload.Substring(startValue, length).Trim('\0');
        
        startValue += length;
        
        BOX_MSGL = C1Packet.ConvertStringToNumber(payload, ref startValue, BOX_MSGL_MaxParameterSize);

        // BOX_MSGL, as stored after its setter, gives the length of BOX_MSG, the last field. ID
        // and the two label strings are not in the payload.
        length = System.Convert.ToInt32(BOX_MSGL);
        
        BOX_MSG = payload.Substring(startValue, length).Trim('\0');
        
        startValue += length;
      }
      #endregion
      /// <summary>
      /// Enables or disables property change notifications.
      /// </summary>
      public virtual void SetSendNotification(bool send = true)
      {
        // Turning this off also silences the check in OnPropertyChanged, so bulk updates raise no
        // events until it is turned back on.
        _SendNotification = send;
      }

      #region Validation functions
      /// <summary>
      /// Check if BOX_BXNL is valid.
      /// </summary>
      /// <param name="box_bxnl"></param>
      protected bool IsValidBOX_BXNL(decimal box_bxnl)
      {
        bool bRes = true;


        // The value is scaled to thousandths and rounded to an integer before comparison. The
        // bounds -999 to 9999 match the clipping in the setter.
        if ( (System.Convert.ToInt64(box_bxnl * 1000) < System.Convert.ToInt64(-999000.000M)) ||
          (System.Convert.ToInt64(box_bxnl * 1000) > System.Convert.ToInt64(9999000.000M)))
        {
          bRes = false;
        }
        else if ((System.Convert.ToInt64(box_bxnl * 1000) % System.Convert.ToInt64(10.000M)) != 0 &&
          (box_bxnl != 9999.000M)) // Exception: Default value.
        {
          bRes = false;
        }
        return bRes;
      }

      /// <summary>
      /// Check if BOX_BXN is valid.
      /// </summary>
      /// <param name="box_bxn"></param>
      protected bool IsValidBOX_BXN(string box_bxn)
      {
        bool bRes = true;


        // Length can never be below zero, so only null and the upper limit actually reject.
        if ( (box_bxn == null) ||
          (box_bxn.Length < 0) ||
          (box_bxn.Length > 65535))
        {
          bRes = false;
        }
        return bRes;
      }

      /// <summary>
      /// Check if BOX_BN is valid.
      /// </summary>
      /// <param name="box_bn"></param>
      protected bool IsValidBOX_BN(decimal box_bn)
      {
        bool bRes = true;


        if ( (System.Convert.ToInt64(box_bn * 1000) < System.Convert.ToInt64(-999000.000M)) ||
          (System.Convert.ToInt64(box_bn * 1000) > System.Convert.ToInt64(9999000.000M)))
        {
          bRes = false;
        }
        else if ((System.Convert.ToInt64(box_bn * 1000) % System.Convert.ToInt64(10.000M)) != 0 &&
          (box_bn != 9999.000M)) // Exception: Default value.
        {
          bRes = false;
        }
        return bRes;
      }

      /// <summary>
      /// Check if BOX_PN is valid.
      /// </summary>
      /// <param name="box_pn"></param>
      protected bool IsValidBOX_PN(decimal box_pn)
      {
        bool bRes = true;


        // Narrower range, -9 to 99, matching the BOX_PN clipping, with the same hundredths rule.
        if ( (System.Convert.ToInt64(box_pn * 1000) < System.Convert.ToInt64(-9000.000M)) ||
          (System.Convert.ToInt64(box_pn * 1000) > System.Convert.ToInt64(99000.000M)))
        {
          bRes = false;
        }
        else if ((System.Convert.ToInt64(box_pn * 1000) % System.Convert.ToInt64(10.000M)) != 0 &&
          (box_pn != 99.000M)) // Exception: Default value.
        {
          bRes = false;
        }
        return bRes;
      }

      /// <summary>
      /// Check if BOX_PVL is valid.
      /// </summary>
      /// <param name="box_pvl"></param>
      protected bool IsValidBOX_PVL(decimal box_pvl)
      {
        bool bRes = true;


        if ( (System.Convert.ToInt64(box_pvl * 1000) < System.Convert.ToInt64(-999000.000M)) ||
          (System.Convert.ToInt64(box_pvl * 1000) > System.Convert.ToInt64(9999000.000M)))
        {
          bRes = false;
        }
        else if ((System.Convert.ToInt64(box_pvl * 1000) % System.Convert.ToInt64(10.000M)) != 0 &&
          (box_pvl != 9999.000M)) // Exception: Default value.
        {
          bRes = false;
        }
        return bRes;
      }

      /// <summary>
      /// Check if BOX_PV is valid.
      /// </summary>
      /// <param name="box_pv"></param>
      protected bool IsValidBOX_PV(string box_pv)
      {
        bool bRes = true;


        if ( (box_pv == null) ||
          (box_pv.Length < 0) ||
          (box_pv.Length > 65535))
        {
          bRes = false;
        }
        return bRes;
      }

      /// <summary>
      /// Check if BOX_MSGL is valid.
      /// </summary>
      /// <param name="box_msgl"></param>
      protected bool IsValidBOX_MSGL(decimal box_msgl)
      {
        bool bRes = true;


        if ( (System.Convert.ToInt64(box_msgl * 1000) < System.Convert.ToInt64(-999000.000M)) ||
          (System.Convert.ToInt64(box_msgl * 1000) > System.Convert.ToInt64(9999000.000M)))
        {
          bRes = false;
        }
        else if ((System.Convert.ToInt64(box_msgl * 1000) % System.Convert.ToInt64(10.000M)) != 0 &&
          (box_msgl != 9999.000M)) // Exception: Default value.
        {
          bRes = false;
        }
        return bRes;
      }

      /// <summary>
      /// Check if BOX_MSG is valid.
      /// </summary>
      /// <param name="box_msg"></param>
      protected bool IsValidBOX_MSG(string box_msg)
      {
        bool bRes = true;


        if ( (box_msg == null) ||
          (box_msg.Length < 0) ||
          (box_msg.Length > 65535))
        {
          bRes = false;
        }
        return bRes;
      }

      /// <summary>
      /// Check if ID is valid.
      /// </summary>
      /// <param name="id"></param>
      protected bool IsValidID(UInt32 id)
      {
        bool bRes = true;


        // A uint is never negative and any integer % 1 is 0, so only the upper bound decides the
        // result.
        if ( (id < 0) ||
          (id > 4294967040u))
        {
          bRes = false;
        }
        else if ((id % 1) != 0 &&
          (id != 4294967040u)) // Exception: Default value.
        {
          bRes = false;
        }
        return bRes;
      }

      /// <summary>
      /// Check if RmrLabel is valid.
      /// </summary>
      /// <param name="rmrlabel"></param>
      protected bool IsValidRmrLabel(string rmrlabel)
      {
        bool bRes = true;


        // Label and type allow 255 characters, far fewer than the 65535 allowed for the parameter
        // strings.
        if ( (rmrlabel == null) ||
          (rmrlabel.Length < 0) ||
          (rmrlabel.Length > 255))
        {
          bRes = false;
        }
        return bRes;
      }

      /// <summary>
      /// Check if RmrType is valid.
      /// </summary>
      /// <param name="rmrtype"></param>
      protected bool IsValidRmrType(string rmrtype)
      {
        bool bRes = true;


        if ( (rmrtype == null) ||
          (rmrtype.Length < 0) ||
          (rmrtype.Length > 255))
        {
          bRes = false;
        }
        return bRes;
      }
      #endregion

    #region INotifyPropertyChanged interface
    /// <summary>
    /// Events
    /// </summary>
    /// <param name="name"></param>
    protected virtual void OnPropertyChanged(string name)
    {
      // Checks the flag again, so calls from outside the setters are also suppressed while
      // notifications are off.
      if ((PropertyChanged != null) && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion
  }
}
