/*
 * Holds one serial-number string, a numeric ID and two free-text fields, checks each value when it
 * is set, and raises PropertyChanged for data binding. All values live in one private struct.
 * Every public setter compares the new value with the stored one, runs a range or length check,
 * stores only values that pass, then notifies while notifications are on. Static members give each
 * field a parameter number, a maximum size and a property ID parsed from hexadecimal text. The EPA
 * methods turn the state into config, group and payload text, and SetEPACommandPayload reads the
 * serial number back from a fixed 32-character field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
  //*** An instance of this class is used to uniquely define an instance of this subblock. ***
  public class CTIMP014Bluetooth_Exp_TxEXP : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing store for all four property values. Because it is a struct field rather than a
    /// property, member assignments such as ID = x change the stored copy in place.
    /// </summary>
    private CTIMP014Bluetooth_Exp_TxEXP.STIMP014Bluetooth_Exp_TxEXP _TIMP014Bluetooth_Exp_TxEXP;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Gate for change events, tested by every setter and by OnPropertyChanged; SetSendNotification
    /// is the only shown method that changes it.
    /// </summary>
    protected bool _SendNotification = true;

    public CTIMP014Bluetooth_Exp_TxEXP()
    {
      // The struct's string members start as null, so they are set to empty before
      // SetDefaultValues runs the setters.
      this._TIMP014Bluetooth_Exp_TxEXP.TIMP014Bluetooth_Exp_TxEXP_EXP_SN = string.Empty;
      this._TIMP014Bluetooth_Exp_TxEXP.RmrLabel = string.Empty;
      this._TIMP014Bluetooth_Exp_TxEXP.RmrType = string.Empty;
      // SetDefaultValues is virtual, so a derived override runs here, before any derived
      // constructor body.
      this.SetDefaultValues();
    }

    /// <summary>
    /// Defaults are set first by this(), then SetValues copies each field through the public
    /// setters, so the source's values pass the same checks; a null source throws
    /// NullReferenceException.
    /// </summary>
    public CTIMP014Bluetooth_Exp_TxEXP(CTIMP014Bluetooth_Exp_TxEXP timp014bluetooth_exp_txexp)
            : this()
    {
      this.SetValues(timp014bluetooth_exp_txexp);
    }

    ~CTIMP014Bluetooth_Exp_TxEXP()
    {
    }

    public string TIMP014Bluetooth_Exp_TxEXP_EXP_SN
    {
      get
      {
        return this._TIMP014Bluetooth_Exp_TxEXP.TIMP014Bluetooth_Exp_TxEXP_EXP_SN;
      }
      set
      {
        // Strings compare by value here. A value that equals the stored one, is null, or is longer
        // than 32 characters leaves the field unchanged.
        if (value != this._TIMP014Bluetooth_Exp_TxEXP.TIMP014Bluetooth_Exp_TxEXP_EXP_SN)
        {
          string timp014BluetoothExpTxexpExpSn = value;
          if (this.IsValidTIMP014Bluetooth_Exp_TxEXP_EXP_SN(timp014BluetoothExpTxexpExpSn))
            this._TIMP014Bluetooth_Exp_TxEXP.TIMP014Bluetooth_Exp_TxEXP_EXP_SN = timp014BluetoothExpTxexpExpSn;
        }
        // The event is raised on every set while notifications are on, even when the value was
        // equal or was rejected.
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged("TIMP014Bluetooth_Exp_TxEXP_EXP_SN");
      }
    }

    //*** A unique identification value for this instance of this subblock ***
    public uint ID
    {
      get
      {
        return this._TIMP014Bluetooth_Exp_TxEXP.ID;
      }
      set
      {
        if ((int) value != (int) this._TIMP014Bluetooth_Exp_TxEXP.ID)
        {
          uint newValue = value;
          // Values above 4294967040 (2^32 minus 256) are clamped to it, so 4294967295 is stored as
          // 4294967040 rather than rejected.
          if (newValue > 4294967040U)
            newValue = 4294967040U;
          if (newValue < 0U)
            newValue = 0U;
          if (this.IsValidID(newValue))
            this._TIMP014Bluetooth_Exp_TxEXP.ID = newValue;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged("ID");
      }
    }

    public string RmrLabel
    {
      get
      {
        return this._TIMP014Bluetooth_Exp_TxEXP.RmrLabel;
      }
      set
      {
        if (value != this._TIMP014Bluetooth_Exp_TxEXP.RmrLabel)
        {
          string rmrLabel = value;
          // RmrLabel and RmrType accept up to 255 characters (byte.MaxValue); a 256-character
          // value is ignored and the old text is kept.
          if (this.IsValidRmrLabel(rmrLabel))
            this._TIMP014Bluetooth_Exp_TxEXP.RmrLabel = rmrLabel;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged("RmrLabel");
      }
    }

    public string RmrType
    {
      get
      {
        return this._TIMP014Bluetooth_Exp_TxEXP.RmrType;
      }
      set
      {
        if (value != this._TIMP014Bluetooth_Exp_TxEXP.RmrType)
        {
          string rmrType = value;
          if (this.IsValidRmrType(rmrType))
            this._TIMP014Bluetooth_Exp_TxEXP.RmrType = rmrType;
        }
        if (!this._SendNotification)
          return;
        this.OnPropertyChanged("RmrType");
      }
    }

    public static uint TIMP014Bluetooth_Exp_TxEXP_EXP_SN_ParameterNumber
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// The 32 here matches the length limit in the serial-number check and the width that
    /// SetEPACommandPayload reads. The serial number is the only field with a nonzero parameter
    /// number and size.
    /// </summary>
    public static uint TIMP014Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize
    {
      get
      {
        return 32;
      }
    }

    public static uint TIMP014Bluetooth_Exp_TxEXP_EXP_SN_PropertyID
    {
      get
      {
        // Property IDs are parsed from hexadecimal text on each get: "B64" gives 2916, "1568"
        // gives 5480, "10002" gives 65538 and "10003" gives 65539.
        return uint.Parse("B64", NumberStyles.AllowHexSpecifier);
      }
    }

    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint ID_PropertyID
    {
      get
      {
        return uint.Parse("1568", NumberStyles.AllowHexSpecifier);
      }
    }

    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return uint.Parse("10002", NumberStyles.AllowHexSpecifier);
      }
    }

    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }

    public static uint RmrType_PropertyID
    {
      get
      {
        return uint.Parse("10003", NumberStyles.AllowHexSpecifier);
      }
    }

    /// <summary>
    /// Assigns through the setters, so the defaults are checked and each one raises PropertyChanged
    /// while notifications are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.TIMP014Bluetooth_Exp_TxEXP_EXP_SN = "";
      this.ID = 0U;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters rather than copying the struct, so the checks and
    /// notifications apply to each value.
    /// </summary>
    public void SetValues(CTIMP014Bluetooth_Exp_TxEXP timp014bluetooth_exp_txexp)
    {
      this.TIMP014Bluetooth_Exp_TxEXP_EXP_SN = timp014bluetooth_exp_txexp.TIMP014Bluetooth_Exp_TxEXP_EXP_SN;
      this.ID = timp014bluetooth_exp_txexp.ID;
      this.RmrLabel = timp014bluetooth_exp_txexp.RmrLabel;
      this.RmrType = timp014bluetooth_exp_txexp.RmrType;
    }

    /// <summary>
    /// Compares all four backing values directly, bypassing the getters. ID uses numeric equality
    /// and the strings use ordinal value equality.
    /// </summary>
    public override bool Equals(object other)
    {
      return other is CTIMP014Bluetooth_Exp_TxEXP timp014BluetoothExpTxexp
            && _TIMP014Bluetooth_Exp_TxEXP.TIMP014Bluetooth_Exp_TxEXP_EXP_SN == timp014BluetoothExpTxexp._TIMP014Bluetooth_Exp_TxEXP.TIMP014Bluetooth_Exp_TxEXP_EXP_SN
            && _TIMP014Bluetooth_Exp_TxEXP.ID == timp014BluetoothExpTxexp._TIMP014Bluetooth_Exp_TxEXP.ID
            && _TIMP014Bluetooth_Exp_TxEXP.RmrLabel == timp014BluetoothExpTxexp._TIMP014Bluetooth_Exp_TxEXP.RmrLabel
            && _TIMP014Bluetooth_Exp_TxEXP.RmrType == timp014BluetoothExpTxexp._TIMP014Bluetooth_Exp_TxEXP.RmrType;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return this.IsValidTIMP014Bluetooth_Exp_TxEXP_EXP_SN(this._TIMP014Bluetooth_Exp_TxEXP.TIMP014Bluetooth_Exp_TxEXP_EXP_SN) || this.IsValidID(this._TIMP014Bluetooth_Exp_TxEXP.ID) || this.IsValidRmrLabel(this._TIMP014Bluetooth_Exp_TxEXP.RmrLabel) || this.IsValidRmrType(this._TIMP014Bluetooth_Exp_TxEXP.RmrType);
    }

    /// <summary>
    /// Builds the prefix "4,&lt;ID&gt;," (ID 7 gives "4,7,") and passes it to the virtual overload.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", 4, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    /// <summary>
    /// Replaces configString rather than appending to it; ID 7 gives "4,7".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", 4, ID);
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      string str1 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
    }

    /// <summary>
    /// Sum of the maximum sizes, 32 + 0, so payloadLength is always "32".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint num = TIMP014Bluetooth_Exp_TxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", num);
    }

    /// <summary>
    /// Appends the serial number text as stored, without padding it.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      payload = payload + this.TIMP014Bluetooth_Exp_TxEXP_EXP_SN;
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      int startPos = 0;
      // Takes the first 32 characters and trims NUL characters from both ends, so "AB" followed by
      // 30 NULs becomes "AB". A payload shorter than 32 characters throws
      // ArgumentOutOfRangeException.
      this.TIMP014Bluetooth_Exp_TxEXP_EXP_SN = payload.Substring(startPos, 32).Trim(new char[1] { '\0' });
      startPos += 32;
    }

    /// <summary>
    /// Called with no argument, it turns notifications back on. While they are off, setters still
    /// store values but raise no events.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      this._SendNotification = send;
    }

    protected bool IsValidTIMP014Bluetooth_Exp_TxEXP_EXP_SN(string timp014bluetooth_exp_txexp_exp_sn)
    {
      bool flag = true;
      // A value passes when it is non-null and at most 32 characters long; the empty string
      // passes.
      if (timp014bluetooth_exp_txexp_exp_sn == null || timp014bluetooth_exp_txexp_exp_sn.Length < 0L || timp014bluetooth_exp_txexp_exp_sn.Length > 32L)
        flag = false;
      return flag;
    }

    protected bool IsValidID(uint id)
    {
      bool flag = true;
      if (id < 0U || id > 4294967040U)
        flag = false;
      else if (id % 1U != 0U && id != 4294967040U)
        flag = false;
      return flag;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool flag = true;
      if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > (long) byte.MaxValue)
        flag = false;
      return flag;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      bool flag = true;
      if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > (long) byte.MaxValue)
        flag = false;
      return flag;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Fires only when there is a subscriber and notifications are on, passing the property name
    /// that the setter supplied.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (this.PropertyChanged == null || !this._SendNotification)
        return;
      this.PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// The layout attributes affect only how the struct would be marshalled; in the shown code it
    /// is held as a single private field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014Bluetooth_Exp_TxEXP
    {
      public string TIMP014Bluetooth_Exp_TxEXP_EXP_SN;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
  }
}
