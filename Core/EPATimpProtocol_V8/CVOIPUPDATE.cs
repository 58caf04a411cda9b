using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
  public class CVOIPUPDATE : INotifyPropertyChanged
  {
    // structure that holds property definitions
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SVOIPUPDATE
    {
      public Decimal VOIPUPDATE_BXNL;
      public String VOIPUPDATE_BXN;
      public Decimal VOIPUPDATE_MSGL;
      public String VOIPUPDATE_MSG;
      public UInt32 ID;
      public String RmrLabel;
      public String RmrType;
    }

    /// <summary>
    /// All property values are stored in this one struct. Equals compares its fields directly, not
    /// through the properties.
    /// </summary>
    private SVOIPUPDATE _VOIPUPDATE = new SVOIPUPDATE();

		protected List <XElement> _UnknownNodes = new List<XElement>();
		protected List <XAttribute> _UnknownAttributes = new List<XAttribute>();
		
    // flag used to suppress property changed event notifications
    protected Boolean _SendNotification = true;

    //
    // CVOIPUPDATE constructor/destructor
    //
    public CVOIPUPDATE()
    {
      // The strings are set non-null before SetDefaultValues runs, so the setters' != comparisons
      // and the copy constructor start from empty text.
      _VOIPUPDATE.VOIPUPDATE_BXN = String.Empty;
      _VOIPUPDATE.VOIPUPDATE_MSG = String.Empty;
      _VOIPUPDATE.RmrLabel = String.Empty;
      _VOIPUPDATE.RmrType = String.Empty;
      SetDefaultValues();
    }
    
    public CVOIPUPDATE(CVOIPUPDATE voipupdate) :
        this()
    {
      // The values are copied through the property setters, so each one is clamped, validated and
      // raised as a change notification like any other assignment.
      SetValues(voipupdate);
    }

    /// <summary>
    /// An empty finalizer still makes every instance be finalized, which delays its collection.
    /// </summary>
    ~CVOIPUPDATE()
    {
    }

    //
    // properties
    //

    // property: VOIPUPDATE_BXNL
    public Decimal VOIPUPDATE_BXNL
    {
      get { return _VOIPUPDATE.VOIPUPDATE_BXNL; }
      set
      {
        if (value != _VOIPUPDATE.VOIPUPDATE_BXNL)
        {
          // saturate value
          Decimal tempVOIPUPDATE_BXNL = value;
          // The value is clamped to the range -999 to 9999 first. A value that is in range but not
          // a multiple of 0.01 fails validation, and the old value is kept.
          if (tempVOIPUPDATE_BXNL > 9999.000M) { tempVOIPUPDATE_BXNL = 9999.000M; }
          if (tempVOIPUPDATE_BXNL < -999.000M) { tempVOIPUPDATE_BXNL = -999.000M; }

          // validate new value
          if (IsValidVOIPUPDATE_BXNL(tempVOIPUPDATE_BXNL))
          {
            _VOIPUPDATE.VOIPUPDATE_BXNL = tempVOIPUPDATE_BXNL;
          }
        }

        // The change notification fires even when the value was unchanged or was rejected, so
        // bound views re-read the stored value.
        if (_SendNotification)
        {
          OnPropertyChanged("VOIPUPDATE_BXNL");
        }
      }
    }

    // property: VOIPUPDATE_BXN
    public String VOIPUPDATE_BXN
    {
      get { return _VOIPUPDATE.VOIPUPDATE_BXN; }
      set
      {
        // A string that fails validation (null, or longer than 65535) is ignored, and the previous
        // text is kept.
        if (value != _VOIPUPDATE.VOIPUPDATE_BXN)
        {
          // validate new value
          if (IsValidVOIPUPDATE_BXN(value))
          {
            _VOIPUPDATE.VOIPUPDATE_BXN = value;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("VOIPUPDATE_BXN");
        }
      }
    }

    // property: VOIPUPDATE_MSGL
    public Decimal VOIPUPDATE_MSGL
    {
      get { return _VOIPUPDATE.VOIPUPDATE_MSGL; }
      set
      {
        if (value != _VOIPUPDATE.VOIPUPDATE_MSGL)
        {
          // saturate value
          Decimal tempVOIPUPDATE_MSGL = value;
          if (tempVOIPUPDATE_MSGL > 9999.000M) { tempVOIPUPDATE_MSGL = 9999.000M; }
          if (tempVOIPUPDATE_MSGL < -999.000M) { tempVOIPUPDATE_MSGL = -999.000M; }

          // validate new value
          if (IsValidVOIPUPDATE_MSGL(tempVOIPUPDATE_MSGL))
          {
            _VOIPUPDATE.VOIPUPDATE_MSGL = tempVOIPUPDATE_MSGL;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("VOIPUPDATE_MSGL");
        }
      }
    }

    // property: VOIPUPDATE_MSG
    public String VOIPUPDATE_MSG
    {
      get { return _VOIPUPDATE.VOIPUPDATE_MSG; }
      set
      {
        if (value != _VOIPUPDATE.VOIPUPDATE_MSG)
        {
          // validate new value
          if (IsValidVOIPUPDATE_MSG(value))
          {
            _VOIPUPDATE.VOIPUPDATE_MSG = value;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("VOIPUPDATE_MSG");
        }
      }
    }

    // property: ID
    public UInt32 ID
    {
      get { return _VOIPUPDATE.ID; }
      set
      {
        if (value != _VOIPUPDATE.ID)
        {
          // saturate value
          UInt32 tempID = value;
          // The upper limit is 4294967040. The lower clamp and the `% 1` check in IsValidID never
          // change anything for a UInt32.
          if (tempID > 4294967040) { tempID = 4294967040; }
          if (tempID < 0) { tempID = 0; }

          // validate new value
          if (IsValidID(tempID))
          {
            _VOIPUPDATE.ID = tempID;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }

    // property: RmrLabel
    public String RmrLabel
    {
      get { return _VOIPUPDATE.RmrLabel; }
      set
      {
        if (value != _VOIPUPDATE.RmrLabel)
        {
          // validate new value
          if (IsValidRmrLabel(value))
          {
            _VOIPUPDATE.RmrLabel = value;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    // property: RmrType
    public String RmrType
    {
      get { return _VOIPUPDATE.RmrType; }
      set
      {
        if (value != _VOIPUPDATE.RmrType)
        {
          // validate new value
          if (IsValidRmrType(value))
          {
            _VOIPUPDATE.RmrType = value;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }

    //
    // property limits
    //

    // property: parameter number in subblock 0
    public static UInt32 VOIPUPDATE_BXNL_ParameterNumber { get { return 0; } }
    
    // property: maximum parameter size in subblock 0
    public static UInt32 VOIPUPDATE_BXNL_MaxParameterSize { get { return 4; } }

    // property: Property ID in subblock 0
    public static UInt32 VOIPUPDATE_BXNL_PropertyID { get { return 5021; } }

    // property: parameter number in subblock 0
    public static UInt32 VOIPUPDATE_BXN_ParameterNumber { get { return 1; } }
    
    // property: maximum parameter size in subblock 0
    public static UInt32 VOIPUPDATE_BXN_MaxParameterSize { get { return 0; } }

    // property: Property ID in subblock 0
    public static UInt32 VOIPUPDATE_BXN_PropertyID { get { return 5022; } }

    // property: parameter number in subblock 0
    public static UInt32 VOIPUPDATE_MSGL_ParameterNumber { get { return 2; } }
    
    // property: maximum parameter size in subblock 0
    public static UInt32 VOIPUPDATE_MSGL_MaxParameterSize { get { return 4; } }

    // property: Property ID in subblock 0
    public static UInt32 VOIPUPDATE_MSGL_PropertyID { get { return 5023; } }

    // property: parameter number in subblock 0
    public static UInt32 VOIPUPDATE_MSG_ParameterNumber { get { return 3; } }
    
    // property: maximum parameter size in subblock 0
    public static UInt32 VOIPUPDATE_MSG_MaxParameterSize { get { return 0; } }

    // property: Property ID in subblock 0
    public static UInt32 VOIPUPDATE_MSG_PropertyID { get { return 5024; } }

    // property: parameter number in subblock 0
    public static UInt32 ID_ParameterNumber { get { return 0; } }
    
    // property: maximum parameter size in subblock 0
    public static UInt32 ID_MaxParameterSize { get { return 0; } }

    // property: Property ID in subblock 0
    public static UInt32 ID_PropertyID { get { return 5480; } }

    // property: parameter number in subblock 1
    public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
    
    // property: maximum parameter size in subblock 1
    public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }

    // property: Property ID in subblock 1
    public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

    // property: parameter number in subblock 1
    public static UInt32 RmrType_ParameterNumber { get { return 0; } }
    
    // property: maximum parameter size in subblock 1
    public static UInt32 RmrType_MaxParameterSize { get { return 0; } }

    // property: Property ID in subblock 1
    public static UInt32 RmrType_PropertyID { get { return 65539; } }

    // Method: SetDefaultValues
    // Description: Sets values in structure to default values
    public virtual void SetDefaultValues()
    {
      VOIPUPDATE_BXNL = 0.000M;
      VOIPUPDATE_BXN = "";
      VOIPUPDATE_MSGL = 0.000M;
      VOIPUPDATE_MSG = "";
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    // Method: SetValues
    // Description: Copies values from input structure to class properties
    public void SetValues(CVOIPUPDATE voipupdate)
    {
      VOIPUPDATE_BXNL = voipupdate.VOIPUPDATE_BXNL;
      VOIPUPDATE_BXN = voipupdate.VOIPUPDATE_BXN;
      VOIPUPDATE_MSGL = voipupdate.VOIPUPDATE_MSGL;
      VOIPUPDATE_MSG = voipupdate.VOIPUPDATE_MSG;
      ID = voipupdate.ID;
      RmrLabel = voipupdate.RmrLabel;
      RmrType = voipupdate.RmrType;
    }
    
    // Method: Equals
    // Description: Value comparison
    public override bool Equals(Object other)
    {
      return other is CVOIPUPDATE &&
             _VOIPUPDATE.VOIPUPDATE_BXNL == ((CVOIPUPDATE)other)._VOIPUPDATE.VOIPUPDATE_BXNL &&
             _VOIPUPDATE.VOIPUPDATE_BXN == ((CVOIPUPDATE)other)._VOIPUPDATE.VOIPUPDATE_BXN &&
             _VOIPUPDATE.VOIPUPDATE_MSGL == ((CVOIPUPDATE)other)._VOIPUPDATE.VOIPUPDATE_MSGL &&
             _VOIPUPDATE.VOIPUPDATE_MSG == ((CVOIPUPDATE)other)._VOIPUPDATE.VOIPUPDATE_MSG &&
             _VOIPUPDATE.ID == ((CVOIPUPDATE)other)._VOIPUPDATE.ID &&
             _VOIPUPDATE.RmrLabel == ((CVOIPUPDATE)other)._VOIPUPDATE.RmrLabel &&
             _VOIPUPDATE.RmrType == ((CVOIPUPDATE)other)._VOIPUPDATE.RmrType;
    }

		// Method: GetHashCode
		// Description: Simply calls base class method
		// Needed because Equals method was overridden
    public override int GetHashCode()
    {
      // This uses reference identity, so two instances that are Equals usually have different hash
      // codes. Don't use them as dictionary or hash-set keys by value.
      return base.GetHashCode();
    }

    // Method: IsValid
    // Description: Value validation
    public virtual bool IsValid()
    {
      // The checks are joined with ||, so this returns true when any single field passes, not only
      // when all of them do.
      return IsValidVOIPUPDATE_BXNL(_VOIPUPDATE.VOIPUPDATE_BXNL) ||
             IsValidVOIPUPDATE_BXN(_VOIPUPDATE.VOIPUPDATE_BXN) ||
             IsValidVOIPUPDATE_MSGL(_VOIPUPDATE.VOIPUPDATE_MSGL) ||
             IsValidVOIPUPDATE_MSG(_VOIPUPDATE.VOIPUPDATE_MSG) ||
             IsValidID(_VOIPUPDATE.ID) ||
             IsValidRmrLabel(_VOIPUPDATE.RmrLabel) ||
             IsValidRmrType(_VOIPUPDATE.RmrType);
    }
    
    // Method: GetEPAConfigString
    // Description: Gets EPA configuration string
    public virtual void GetEPAConfigString(ref String configString)
    {
      String configBeginning = String.Format("{0},{1},", (UInt16)0, ID);
      
      GetEPAConfigString(configBeginning, ref configString);
    }

    // Method: GetEPAConfigString
    // Description: Gets EPA configuration string
    public virtual void GetEPAConfigString(String configBeginning, ref String configString)
    {
      // The output is appended, so the caller must clear configString before the call if it wants
      // a fresh result.
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, VOIPUPDATE_BXNL);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, VOIPUPDATE_BXN);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, VOIPUPDATE_MSGL);
      configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, VOIPUPDATE_MSG);
    }
    
    // Method: GetEPAGroupConfigString
    // Description: Gets EPA group configuration string
    public virtual void GetEPAGroupConfigString(ref String configString)
    {
      // This overwrites configString rather than appending to it.
      configString = String.Format("{0},{1}", (UInt16)0, ID);
    }
    
    // Method: GetEPAMacroString
    // Description: Gets EPA configuration macro string
    public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
    {
      // For an unknown sub-block or parameter, the result stays empty. The identifier is built but
      // never included in the output.
      macrostring = string.Empty;

      String identifier = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      
      if (subBlockNumber == 0)
      {
        // update macro with property value
        switch (parameterNumber)
        {
          case 0:
            macrostring = String.Format("{0},{1}", prefix, VOIPUPDATE_BXNL);
            break;
              
          case 1:
            macrostring = String.Format("{0},{1}", prefix, VOIPUPDATE_BXN);
            break;
              
          case 2:
            macrostring = String.Format("{0},{1}", prefix, VOIPUPDATE_MSGL);
            break;
              
          case 3:
            macrostring = String.Format("{0},{1}", prefix, VOIPUPDATE_MSG);
            break;
              
          default:
            //ERROR: Parameter doesn't exist
            break;
        }
      }
      else
      {
        //ERROR: Subblock number doesn't exist
      }
    }
    
    // Method: GetEPAPayloadLength
    // Description: Gets EPA macro payload length from structure
    public virtual void GetEPAPayloadLength(ref String payloadLength)
    {
      // The text fields and ID have a maximum size of 0, so this gives 4 + 0 + 4 + 0 + 0 = 8. It
      // counts only the two length fields, not the variable-length text.
      UInt32 length = VOIPUPDATE_BXNL_MaxParameterSize +
                      VOIPUPDATE_BXN_MaxParameterSize +
                      VOIPUPDATE_MSGL_MaxParameterSize +
                      VOIPUPDATE_MSG_MaxParameterSize +
                      ID_MaxParameterSize;
      
      payloadLength = String.Format("{0}", length);
    }

    // Method: GetEPACommandPayload
    // Description: Gets EPA command payload from structure
    public virtual void GetEPACommandPayload(ref String payload)
    {
      // Each length is written into a 4-character field ahead of its text. The lengths are not
      // derived from the strings, so VOIPUPDATE_BXNL must already match VOIPUPDATE_BXN.Length for
      // SetEPACommandPayload to read the result back.
      payload += C1Packet.ConvertNumberToString(VOIPUPDATE_BXNL, VOIPUPDATE_BXNL_MaxParameterSize, VOIPUPDATE_BXNL.ToString().Length);
      payload += VOIPUPDATE_BXN;
      payload += C1Packet.ConvertNumberToString(VOIPUPDATE_MSGL, VOIPUPDATE_MSGL_MaxParameterSize, VOIPUPDATE_MSGL.ToString().Length);
      payload += VOIPUPDATE_MSG;
    }
    
    // Method: SetEPACommandPayload
    // Description: Sets EPA command payload to structure
    public virtual void SetEPACommandPayload(String payload)
    {
      Int32 payloadIndex = 0;
      // The first 4 characters hold the BXN length; the text that follows is cut to exactly that
      // many characters, so the length field must be set before the text is read.
      this.VOIPUPDATE_BXNL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, VOIPUPDATE_BXNL_MaxParameterSize);
      Int32 length = 0;
      // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so a stored
      // length of 12.50 reads 12 characters.
      length = Convert.ToInt32(VOIPUPDATE_BXNL);
      // Substring throws if the payload is shorter than the stated length or if the length is
      // negative (the setter allows values down to -999). Trailing NUL padding is trimmed from the
      // text.
      this.VOIPUPDATE_BXN = payload.Substring(payloadIndex, length).Trim('\0');
      payloadIndex += length;
      // payloadIndex now points just past the BXN text, so the MSG length field is read from
      // there.
      this.VOIPUPDATE_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, VOIPUPDATE_MSGL_MaxParameterSize);
      length = Convert.ToInt32(VOIPUPDATE_MSGL);
      this.VOIPUPDATE_MSG = payload.Substring(payloadIndex, length).Trim('\0');
      payloadIndex += length;
    }
    
    // Method: SetSendNotification
    // Description: Sets whether or not to send property changed notification
    public virtual void SetSendNotification(Boolean send = true)
    {
      _SendNotification = send;
    }

    //
    // value validation
    //

    // IsValidVOIPUPDATE_BXNL
    protected bool IsValidVOIPUPDATE_BXNL(Decimal voipupdate_bxnl)
    {
      bool isValid = true;
      
      // The value is scaled to thousandths so the step check works on whole numbers. For example,
      // 12.345 becomes 12345, and 12345 % 10 is 5, so it is rejected. 12.34 becomes 12340 and
      // passes.
      if ((Convert.ToInt64(voipupdate_bxnl*1000) < Convert.ToInt64(-999.000M*1000)) ||
          (Convert.ToInt64(voipupdate_bxnl*1000) > Convert.ToInt64(9999.000M*1000)))
      {
        isValid = false;
      }
      else if ((Convert.ToInt64(voipupdate_bxnl*1000) % Convert.ToInt64(0.010M*1000)) != 0 &&
               (voipupdate_bxnl != 9999.000M))
      {
        isValid = false;
      }
      
      return isValid;
    }

    // IsValidVOIPUPDATE_BXN
    protected bool IsValidVOIPUPDATE_BXN(String voipupdate_bxn)
    {
      bool isValid = true;
      
      if (voipupdate_bxn == null ||
          voipupdate_bxn.Length < 0 ||
          voipupdate_bxn.Length > 65535 )
      {
        isValid = false;
      }
      
      return isValid;
    }

    // IsValidVOIPUPDATE_MSGL
    protected bool IsValidVOIPUPDATE_MSGL(Decimal voipupdate_msgl)
    {
      bool isValid = true;
      
      if ((Convert.ToInt64(voipupdate_msgl*1000) < Convert.ToInt64(-999.000M*1000)) ||
          (Convert.ToInt64(voipupdate_msgl*1000) > Convert.ToInt64(9999.000M*1000)))
      {
        isValid = false;
      }
      else if ((Convert.ToInt64(voipupdate_msgl*1000) % Convert.ToInt64(0.010M*1000)) != 0 &&
               (voipupdate_msgl != 9999.000M))
      {
        isValid = false;
      }
      
      return isValid;
    }

    // IsValidVOIPUPDATE_MSG
    protected bool IsValidVOIPUPDATE_MSG(String voipupdate_msg)
    {
      bool isValid = true;
      
      if (voipupdate_msg == null ||
          voipupdate_msg.Length < 0 ||
          voipupdate_msg.Length > 65535 )
      {
        isValid = false;
      }
      
      return isValid;
    }

    // IsValidID
    protected bool IsValidID(UInt32 id)
    {
      bool isValid = true;
      
      if ((id < 0) ||
          (id > 4294967040))
      {
        isValid = false;
      }
      else if ((id % 1) != 0 &&
               (id != 4294967040))
      {
        isValid = false;
      }
      
      return isValid;
    }

    // IsValidRmrLabel
    protected bool IsValidRmrLabel(String rmrlabel)
    {
      bool isValid = true;
      
      if (rmrlabel == null ||
          rmrlabel.Length < 0 ||
          rmrlabel.Length > 255 )
      {
        isValid = false;
      }
      
      return isValid;
    }

    // IsValidRmrType
    protected bool IsValidRmrType(String rmrtype)
    {
      bool isValid = true;
      
      if (rmrtype == null ||
          rmrtype.Length < 0 ||
          rmrtype.Length > 255 )
      {
        isValid = false;
      }
      
      return isValid;
    }

    // event handler used to update class using properties from UI
    public virtual event PropertyChangedEventHandler PropertyChanged;
		
		// Method: OnPropertyChanged
		// Description: Notifies UI of property changes
    protected virtual void OnPropertyChanged(String name)
    {
      if ((PropertyChanged != null) && 
          (_SendNotification))
      {
        // _SendNotification is checked again here, so derived classes that call this directly are
        // also muted.
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

	}
}
