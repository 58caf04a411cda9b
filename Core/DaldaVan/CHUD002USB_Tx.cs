/*
 * Holds an ID and two text fields (RmrLabel, RmrType) along with a nested CHUD002USB_TxLEVEL, and
 * turns them into comma-separated EPA config, group and macro strings. Property setters validate
 * input before storing it. They raise PropertyChanged only while _SendNotification is true, and
 * SetSendNotification passes that switch down to the nested level object. The string builders put
 * the prefix 15 and the ID in front, then hand the rest of the work to the level object.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using EPATimpProtocol_V8;

namespace DaldaVan {
  public class CHUD002USB_Tx : INotifyPropertyChanged {
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SHUD002USB_Tx {
      public UInt32 ID;
      public String RmrLabel;
      public String RmrType;
    } 

    private SHUD002USB_Tx _HUD002USB_Tx;
    private CHUD002USB_TxLEVEL _HUD002USB_TxLEVEL = new CHUD002USB_TxLEVEL();
    protected List<XElement> _UnknownNodes = new List<XElement>(); // retain attribute & elements if we find something we don't expect
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); // retain attribute & elements if we find something we don't expect
    /// <summary>
    /// Checked both by each setter and by OnPropertyChanged, so turning it off silences every
    /// property event from this object.
    /// </summary>
    protected bool _SendNotification = true;

    public CHUD002USB_Tx() {
      // Makes both strings non-null before SetDefaultValues runs the setters, which compare the
      // new value against the stored one.
      _HUD002USB_Tx.RmrLabel = string.Empty;
      _HUD002USB_Tx.RmrType = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Resets to defaults first, then copies from the source; the source must not be null because
    /// SetValues reads its members.
    /// </summary>
    public CHUD002USB_Tx(CHUD002USB_Tx hud002usb_tx)
    : this() {
      SetValues(hud002usb_tx);
    }
    ~CHUD002USB_Tx() {
    }

    public UInt32 ID {
      get {
        return _HUD002USB_Tx.ID;
      }
      set {
        if(value != _HUD002USB_Tx.ID) {
          UInt32 tempID = value;
          // Values above the maximum are stored as the maximum, so setting 0xFFFFFFFF stores
          // 0xFFFFFF00.
          if(tempID > 0xFFFFFF00)
            tempID = 0xFFFFFF00;
          else if(tempID < 0x00000000)
            tempID = 0x00000000;

          if(IsValidID(tempID)) {
            _HUD002USB_Tx.ID = tempID;
          } else {
            ; // don't set invalid values
          }
        }
        // Fires even when the value was unchanged or was rejected, as long as notifications are
        // on.
        if(_SendNotification == true)
          OnPropertyChanged("ID");
      }
    } // end ID

    public String RmrLabel {
      get {
        return _HUD002USB_Tx.RmrLabel;
      }
      set {
        if(value != _HUD002USB_Tx.RmrLabel) {
          String tempRmrLabel = value;
          // A null value or one longer than 255 characters is dropped, and the previous value
          // stays.
          if(IsValidRmrLabel(tempRmrLabel)) {
            _HUD002USB_Tx.RmrLabel = tempRmrLabel;
          } else {
            ; // don't set invalid values
          }
        }
        if(_SendNotification == true)
          OnPropertyChanged("RmrLabel");
      }
    } // end RmrLabel

    public String RmrType {
      get {
        return _HUD002USB_Tx.RmrType;
      }
      set {
        if(value != _HUD002USB_Tx.RmrType) {
          String tempRmrType = value;
          if(IsValidRmrType(tempRmrType)) {
            _HUD002USB_Tx.RmrType = tempRmrType;
          } else {
            ; // don't set invalid values
          }
        }
        if(_SendNotification == true)
          OnPropertyChanged("RmrType");
      }
    } // end RmrType

    public CHUD002USB_TxLEVEL HUD002USB_TxLEVEL {
      get {
        return _HUD002USB_TxLEVEL;
      }
      // Stores the given reference as it is, with no copy, no validation and no change event.
      set {
        _HUD002USB_TxLEVEL = value;
      }
    } // end HUD002USB_TxLEVEL

    public virtual void SetDefaultValues() {
      ID = 0;
      RmrLabel = "";
      RmrType = "";
      HUD002USB_TxLEVEL.SetDefaultValues();
      // Set after the level's own defaults so that this value replaces whatever ID those defaults
      // gave it.
      HUD002USB_TxLEVEL.ID = 1;
    }

    public void SetValues(CHUD002USB_Tx hud002usb_tx) {
      ID = hud002usb_tx.ID;
      RmrLabel = hud002usb_tx.RmrLabel;
      RmrType = hud002usb_tx.RmrType;
      // Builds a new level object from the source's level, so the copy does not hold the source's
      // reference.
      HUD002USB_TxLEVEL = new CHUD002USB_TxLEVEL(hud002usb_tx.HUD002USB_TxLEVEL);
    }

    public override bool Equals(object other) {
      return((other is CHUD002USB_Tx) &&
             (_HUD002USB_Tx.ID == ((CHUD002USB_Tx)other)._HUD002USB_Tx.ID) &&
             (_HUD002USB_Tx.RmrLabel == ((CHUD002USB_Tx)other)._HUD002USB_Tx.RmrLabel) &&
             (_HUD002USB_Tx.RmrType == ((CHUD002USB_Tx)other)._HUD002USB_Tx.RmrType) &&
             _HUD002USB_TxLEVEL.Equals(((CHUD002USB_Tx)other)._HUD002USB_TxLEVEL));
    }

    public override int GetHashCode() {
      return(base.GetHashCode());
    }

    public virtual bool IsValid() {
      return(IsValidID(_HUD002USB_Tx.ID) ||
             IsValidRmrLabel(_HUD002USB_Tx.RmrLabel) ||
             IsValidRmrType(_HUD002USB_Tx.RmrType));
    }

    public virtual void GetEPAConfigString(ref string configString) {
      // For ID 7 this gives "15,7,". The own-fields overload gets this prefix first, then the
      // level object adds its part.
      String configBeginning = String.Format("{0},{1},", (UInt16)15, ID);
      GetEPAConfigString(configBeginning, ref configString);
      _HUD002USB_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Adds nothing in this class; derived classes can override it to append their own fields.
    /// </summary>
    public virtual void GetEPAConfigString(String configBeginning, ref string configString) {
    }

    public virtual void GetEPAGroupConfigString(ref string configString) {
      // Replaces configString completely, with no trailing comma, so ID 7 gives "15,7".
      configString = String.Format("{0},{1}", (UInt16)15, ID);
    }

    public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
      // Cleared first, so any sub-block other than 1 returns an empty string.
      macrostring = String.Empty;
      // Prefix "M", sub-block 1 and parameter 3 give "M,1,3," before the level object adds its
      // text.
      String paramBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      switch(subBlockNumber) {
        case 1:
        _HUD002USB_TxLEVEL.GetEPAMacroString(paramBeginning, subBlockNumber, parameterNumber, ref macrostring);
        break;

        case 15:
        default:
        break;
      } // end switch
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength) {
      // ID_MaxParameterSize returns 0, so the result here is always "0".
      UInt32 length = ID_MaxParameterSize;
      payloadLength = String.Format("{0}", length);
    }

    public virtual void GetEPACommandPayload(ref string payload) {
    }

    public virtual void SetEPACommandPayload(string payload) {
    }

    public virtual void SetSendNotification(bool send = true) {
      _SendNotification = send;
      // Passes the switch to the nested level so that both objects are silenced or resumed
      // together.
      _HUD002USB_TxLEVEL.SetSendNotification(send);
    }
    
    protected bool IsValidID(UInt32 id) {
      bool isValid = true;

      if((id < 0x00000000) || (id > 0xFFFFFF00))
        isValid = false;
      else if(((id % 0x1) != 0) && (id != 0xFFFFFF00)) // ID
        isValid = false;

      return(isValid);
    }

    protected bool IsValidRmrLabel(String rmrlabel) {
      bool isValid = true;

      // The limit is inclusive: 255 characters pass and 256 fail.
      if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) // RmrLabel
        isValid = false;

      return(isValid);
    }

    protected bool IsValidRmrType(String rmrtype) {
      bool isValid = true;

      if((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) // RmrType
        isValid = false;

      return(isValid);
    }

    /// <summary>
    /// Compares only the nested level, using that object's own Equals.
    /// </summary>
    public bool HUD002USB_TxLEVELEquals(CHUD002USB_TxLEVEL other) {
      return(_HUD002USB_TxLEVEL.Equals(other));
    }
    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name) {
      if((PropertyChanged != null) && (_SendNotification == true))
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    public static UInt32 ID_ParameterNumber { get { return(0x0000); } }
    public static UInt32 ID_MaxParameterSize { get { return(0); } }
    public static UInt32 ID_PropertyID { get { return(5480); } }
    public static UInt32 RmrLabel_ParameterNumber { get { return(0x0000); } }
    public static UInt32 RmrLabel_MaxParameterSize { get { return(0); } }
    public static UInt32 RmrLabel_PropertyID { get { return(65538); } }
    public static UInt32 RmrType_ParameterNumber { get { return(0x0000); } }
    public static UInt32 RmrType_MaxParameterSize { get { return(0); } }
    public static UInt32 RmrType_PropertyID { get { return(65539); } }
  } // end class
} // end namespace
