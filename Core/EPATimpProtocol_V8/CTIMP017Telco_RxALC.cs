/*
 * Holds one sub-block of the receive record: an enable byte limited to 0 to 2, plus ID, RmrLabel
 * and RmrType. It also converts the enable byte to and from text. Setters clamp, validate and
 * store each value, then raise PropertyChanged while _SendNotification is set. GetEPAConfigString
 * appends one line "<prefix>8,1,<enable>\r\n", where 8 is this sub-block's number and 1 is the
 * enable byte's parameter number, and GetEPAMacroString answers only for that same pair.
 * GetEPACommandPayload and SetEPACommandPayload write and read the enable byte as a field of width
 * 3 through C1Packet.
 */
using System.Xml.Linq;
using System.ComponentModel;  // Required for 'INotifyPropertyChanged' & 'INotifyCollectionChanged'
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System;
using PelreTix;


namespace EPATimpProtocol_V8
{
  public class CTIMP017Telco_RxALC : INotifyPropertyChanged
  {
    /// <summary>
    /// Pack=1 with sequential layout places the UInt32 directly after the byte, with no padding,
    /// when the struct is marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
    private struct STIMP017Telco_RxALC
    {
        public Byte TIMP017Telco_RxALC_ALC_ENABLE;
        public UInt32 ID;
        public string RmrLabel;
        public string RmrType;
    }

    private STIMP017Telco_RxALC _TIMP017Telco_RxALC = new STIMP017Telco_RxALC();

    // Use these only when reading the Xml configuration.
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    protected bool _SendNotification = true;

    /// <summary>
    /// Default constructor
    /// </summary>
    public CTIMP017Telco_RxALC()
    {
        _TIMP017Telco_RxALC.RmrLabel = string.Empty;
        _TIMP017Telco_RxALC.RmrType = string.Empty;
        SetDefaultValues();
    }

    /// <summary>
    /// Copy constructor: defaults are set first, then every field is copied through the setters,
    /// which apply clamping and validation again. The notification flag is not copied and starts as
    /// true.
    /// </summary>
    public CTIMP017Telco_RxALC(CTIMP017Telco_RxALC timp017telco_rxalc): this()
    {
        SetValues(timp017telco_rxalc);
    }

    ~CTIMP017Telco_RxALC()
    {
    }


    // TIMP017Telco_RxALC_ALC_ENABLE
    public Byte TIMP017Telco_RxALC_ALC_ENABLE {
        get { return _TIMP017Telco_RxALC.TIMP017Telco_RxALC_ALC_ENABLE; }
        set {
            // Only a value that differs from the stored one is processed, yet the event below is
            // raised on every assignment.
            if (value != _TIMP017Telco_RxALC.TIMP017Telco_RxALC_ALC_ENABLE)
            {
                byte myValue = value;

                // Values above 2 are clamped rather than rejected, so assigning 5 stores 2.
                if (myValue > 2)
                {
                    myValue = 2;
                }
                if (myValue < 0)
                {
                    myValue = 0;
                }

                if (this.IsValidTIMP017Telco_RxALC_ALC_ENABLE(myValue))
                {
                    _TIMP017Telco_RxALC.TIMP017Telco_RxALC_ALC_ENABLE = myValue;
                }
            }

            if (this._SendNotification)
            {
                OnPropertyChanged("TIMP017Telco_RxALC_ALC_ENABLE");
            }
        }
    }

    // ID
    public uint ID {
        get { return _TIMP017Telco_RxALC.ID; }
        set {
            if (value != _TIMP017Telco_RxALC.ID)
            {
                UInt32 myValue = value;

                // Same clamp as the parent's ID: anything above 4294967040 is stored as
                // 4294967040.
                if (myValue > 4294967040)
                {
                    myValue = 4294967040;
                }
                if (myValue < 0)
                {
                    myValue = 0;
                }

                if (this.IsValidID(myValue))
                {
                    _TIMP017Telco_RxALC.ID = myValue;
                }
            }

            if (this._SendNotification)
            {
                OnPropertyChanged("ID");
            }
        }
    }

    // RmrLabel
    public string RmrLabel {
        get { return _TIMP017Telco_RxALC.RmrLabel; }
        set {
            if (value != _TIMP017Telco_RxALC.RmrLabel)
            {
                string myValue = value;

                // A null label or one longer than 255 characters fails validation, and the
                // previous label is kept.
                if (this.IsValidRmrLabel(myValue))
                {
                    _TIMP017Telco_RxALC.RmrLabel = myValue;
                }
            }

            if (this._SendNotification)
            {
                OnPropertyChanged("RmrLabel");
            }
        }
    }

    // RmrType
    public string RmrType {
        get { return _TIMP017Telco_RxALC.RmrType; }
        set {
            if (value != _TIMP017Telco_RxALC.RmrType)
            {
                string myValue = value;

                if (this.IsValidRmrType(myValue))
                {
                    _TIMP017Telco_RxALC.RmrType = myValue;
                }
            }

            if (this._SendNotification)
            {
                OnPropertyChanged("RmrType");
            }
        }
    }


    // TIMP017Telco_RxALC_ALC_ENABLE
    public static UInt32 TIMP017Telco_RxALC_ALC_ENABLE_ParameterNumber { get { return (1); } }
    /// <summary>
    /// Parameter number 1 is the "1" written after sub-block number 8 in config lines and checked
    /// by GetEPAMacroString. The size 3 is the field width used for the payload and counted by
    /// GetEPAPayloadLength.
    /// </summary>
    public static UInt32 TIMP017Telco_RxALC_ALC_ENABLE_MaxParameterSize { get { return (3); } }
    public static UInt32 TIMP017Telco_RxALC_ALC_ENABLE_PropertyID { get { return (295); } }


    // ID
    public static UInt32 ID_ParameterNumber { get { return (0); } }
    public static UInt32 ID_MaxParameterSize { get { return (0); } }
    public static UInt32 ID_PropertyID { get { return (5480); } }

    // RmrLabel
    public static UInt32 RmrLabel_ParameterNumber { get { return (0); } }
    public static UInt32 RmrLabel_MaxParameterSize { get { return (0); } }
    public static UInt32 RmrLabel_PropertyID { get { return (65538); } }

    // RmrType
    public static UInt32 RmrType_ParameterNumber { get { return (0); } }
    public static UInt32 RmrType_MaxParameterSize { get { return (0); } }
    public static UInt32 RmrType_PropertyID { get { return (65539); } }



    /// <summary>
    /// Each assignment goes through its setter, so each one raises PropertyChanged when there is a
    /// subscriber and the flag is set.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP017Telco_RxALC_ALC_ENABLE = 0;
      this.ID = 0;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    public void SetValues(CTIMP017Telco_RxALC timp017telco_rxalc)
    {
        TIMP017Telco_RxALC_ALC_ENABLE = timp017telco_rxalc.TIMP017Telco_RxALC_ALC_ENABLE;
        this.ID = timp017telco_rxalc.ID;
        this.RmrLabel = timp017telco_rxalc.RmrLabel;
        this.RmrType = timp017telco_rxalc.RmrType;
    }

    /// <summary>
    /// All four struct fields must match, with strings compared by value; anything that is not a
    /// CTIMP017Telco_RxALC, including null, gives false.
    /// </summary>
    public override bool Equals(object other)
    {
            return
                other is CTIMP017Telco_RxALC &&
                (_TIMP017Telco_RxALC.TIMP017Telco_RxALC_ALC_ENABLE == ((CTIMP017Telco_RxALC)other)._TIMP017Telco_RxALC.TIMP017Telco_RxALC_ALC_ENABLE) &&
                (_TIMP017Telco_RxALC.ID == ((CTIMP017Telco_RxALC)other)._TIMP017Telco_RxALC.ID) &&
                (_TIMP017Telco_RxALC.RmrLabel == ((CTIMP017Telco_RxALC)other)._TIMP017Telco_RxALC.RmrLabel) &&
                (_TIMP017Telco_RxALC.RmrType == ((CTIMP017Telco_RxALC)other)._TIMP017Telco_RxALC.RmrType);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
            return
                IsValidTIMP017Telco_RxALC_ALC_ENABLE(_TIMP017Telco_RxALC.TIMP017Telco_RxALC_ALC_ENABLE) ||
                IsValidID(_TIMP017Telco_RxALC.ID) ||
                IsValidRmrLabel(_TIMP017Telco_RxALC.RmrLabel) ||
                IsValidRmrType(_TIMP017Telco_RxALC.RmrType);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Example: ID 4 gives the prefix "8,4,", and with the enable byte at 1 the overload below
      // appends "8,4,8,1,1\r\n". When the parent calls the overload directly, the parent's prefix
      // is used instead and this ID does not appear.
      string configBeginning = string.Format("{0},{1},", (UInt32)8, ID);

      this.GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // Appends to configString instead of replacing it, so a caller can collect the lines of
        // several sub-blocks in one string.
        configString = configString + string.Format("{0}{1},{2},{3}\r\n",
          configBeginning, (UInt32)8, (UInt32)1, TIMP017Telco_RxALC_ALC_ENABLE);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (UInt32)8, ID);
    }

    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;
        string subBlockPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        
        // Only sub-block 8, parameter 1 yields text, in the form "<prefix>,<enable>"; any other
        // pair leaves macrostring empty.
        if ((8 == subBlockNumber) && (1 == parameterNumber))
        {
            macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_RxALC_ALC_ENABLE);
        }

    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // 3 + 0, so the result is "3".
      UInt32 myValue = TIMP017Telco_RxALC_ALC_ENABLE_MaxParameterSize +
                        ID_MaxParameterSize;
      
      payloadLength = string.Format("{0}", myValue);
    }

    /// <summary>
    /// Appends the enable byte using its maximum size of 3 and its number of decimal digits, which
    /// is 1 for any value from 0 to 2. Text already in payload is kept.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      /* Parameter Object Type: C1PacketDataElementType.TIMP017Telco_RxALC_ALC_ENABLE */
      payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxALC_ALC_ENABLE, TIMP017Telco_RxALC_ALC_ENABLE_MaxParameterSize, TIMP017Telco_RxALC_ALC_ENABLE.ToString().Length);
    }


    public virtual void SetEPACommandPayload(string payload)
    {
      // Parsing starts at index 0 and reads a field of width 3, so the enable byte must come first
      // in the payload.
      int iCurrentIndex = 0;
      // Convert.ToByte throws OverflowException for a number outside 0 to 255, and the setter then
      // clamps any number from 3 to 255 to 2.
      TIMP017Telco_RxALC_ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iCurrentIndex, TIMP017Telco_RxALC_ALC_ENABLE_MaxParameterSize));
    }


    /// <summary>
    /// Only this object's flag changes, because it holds no nested sub-blocks to pass it to.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }

    /// <summary>
    /// Accepts 0, 1 and 2; because of the setter's clamp, only those values reach storage through
    /// it.
    /// </summary>
    protected bool IsValidTIMP017Telco_RxALC_ALC_ENABLE(Byte timp017telco_rxalc_alc_enable)
    {
        bool retval = true;

        if ((timp017telco_rxalc_alc_enable < 0) || (timp017telco_rxalc_alc_enable > 2))
        {
            retval = false;
        }
        else if ((timp017telco_rxalc_alc_enable % 1 != 0) && (timp017telco_rxalc_alc_enable != 2) )
        {
            retval = false;
        }

        return(retval);
    }

    /// <summary>
    /// Accepts 0 to 4294967040, which matches the clamp in the ID setter.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
        bool retval = true;

        if (id < 0 || id > 4294967040)
        {
            retval = false;
        }
        else if ((id % 1 != 0) && (id != 4294967040) )
        {
            retval = false;
        }

        return(retval);
    }

    /// <summary>
    /// Null fails; an empty string passes, and so does any string of up to 255 characters.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool retval = true;

        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            retval = false;
        }

        return(retval);
    }

    protected bool IsValidRmrType(string rmrtype)
    {
        bool retval = true;

        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            retval = false;
        }

        return(retval);
    }
    // INotifyPropertyChanged class and method
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Tests the flag again, so direct calls from a subclass also stay silent while notifications
    /// are off.
    /// </summary>
    protected virtual void OnPropertyChanged(String name)
    {
      if((PropertyChanged != null) && (_SendNotification))
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
  }
}
