namespace EPATimpProtocol_V8
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Xml.Linq;
  using System.Xml.Serialization;
  using PelreTix;

  /// <summary>
  /// Holds parameter values for a single instance of the PLN properties.
  /// </summary>
  public class CPLN : System.ComponentModel.INotifyPropertyChanged
  {
    // Structure of PLN parameters.
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SPLN
    {
      /// <summary>
      /// Each length field (BXNL, PVL, MSGL) gives the character count of the text field that
      /// follows it (BXN, PV, MSG) in the payload.
      /// </summary>
      public decimal     PLN_BXNL;
      public string      PLN_BXN;
      public decimal     PLN_PVL;
      public string      PLN_PV;
      public decimal     PLN_MSGL;
      public string      PLN_MSG;
      /// <summary>
      /// ID and the two Rmr fields are not part of the payload; only the config and group strings
      /// use ID.
      /// </summary>
      public uint        ID;
      public string      RmrLabel;
      public string      RmrType;
    }    // end of struct SPLN

    // Single instance of the PLN parameters.
    private SPLN _PLN;

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When this is false, setters still store values but raise no PropertyChanged event.
    /// </summary>
    protected Boolean _SendNotification = true;

    /// <summary>
    /// Initialize a new instance of the CPLN class.
    /// </summary>
    public CPLN()
    {
      // Strings start empty rather than null, so the first assignment of "" in SetDefaultValues
      // compares equal and leaves them unchanged.
      _PLN.PLN_BXN = string.Empty;
      _PLN.PLN_PV = string.Empty;
      _PLN.PLN_MSG = string.Empty;
      _PLN.RmrLabel = string.Empty;
      _PLN.RmrType = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Initialize a new instance of the CPLN class from another instance of the CPLN class.
    /// </summary>
    /// <param name="pln">An instance of the CPLN class used to define a new instance of the CPLN class.</param>
    public CPLN(CPLN pln)
      : this()
    {
      SetValues(pln);
    }

    /// <summary>
    /// Destroy an instance of the CPLN class (destructor)
    /// </summary>
    ~CPLN()
    {
    }

    // Get and set Methods for all the PLN properties.

    /// <summary>
    /// Get function for property PLN_BXNL
    /// Set function for property PLN_BXNL
    /// </summary>
    public decimal PLN_BXNL
    {
      get
      {
        return _PLN.PLN_BXNL;
      }
      set
      {
        // An out-of-range value is first clamped, for example 12000 becomes 9999 and -5000 becomes
        // -999, and it is stored only if it then passes validation.
        if (value != _PLN.PLN_BXNL)
        {
          decimal newBoundedValue = value;
          if (newBoundedValue > (decimal)9999.0)
            newBoundedValue = (decimal)9999.0;
          if (newBoundedValue < (decimal)-999.0)
            newBoundedValue = (decimal)-999.0;

          // A value that fails the 0.01 step check, such as 1.005, is dropped silently and the old
          // value is kept.
          if (IsValidPLN_BXNL(newBoundedValue))
          {
            _PLN.PLN_BXNL = newBoundedValue;
          }
        }
        // Notify of PLN_BXNL Changed
        if (_SendNotification)
        {
          OnPropertyChanged("PLN_BXNL");
        }
      }
    }

    /// <summary>
    /// Get function for property PLN_BXN
    /// Set function for property PLN_BXN
    /// </summary>
    public string PLN_BXN
    {
      get
      {
        return _PLN.PLN_BXN;
      }
      set
      {
        if (value != _PLN.PLN_BXN)
        {
          string newBoundedValue = value;

          // Null and strings longer than 65535 characters are rejected without an error, and the
          // old text is kept.
          if (IsValidPLN_BXN(newBoundedValue))
          {
            _PLN.PLN_BXN = newBoundedValue;
          }
        }
        // Notify of PLN_BXN Changed
        if (_SendNotification)
        {
          OnPropertyChanged("PLN_BXN");
        }
      }
    }

    /// <summary>
    /// Get function for property PLN_PVL
    /// Set function for property PLN_PVL
    /// </summary>
    public decimal PLN_PVL
    {
      get
      {
        return _PLN.PLN_PVL;
      }
      set
      {
        if (value != _PLN.PLN_PVL)
        {
          decimal newBoundedValue = value;
          if (newBoundedValue > (decimal)9999.0)
            newBoundedValue = (decimal)9999.0;
          if (newBoundedValue < (decimal)-999.0)
            newBoundedValue = (decimal)-999.0;

          if (IsValidPLN_PVL(newBoundedValue))
          {
            _PLN.PLN_PVL = newBoundedValue;
          }
        }
        // Notify of PLN_PVL Changed
        if (_SendNotification)
        {
          OnPropertyChanged("PLN_PVL");
        }
      }
    }

    /// <summary>
    /// Get function for property PLN_PV
    /// Set function for property PLN_PV
    /// </summary>
    public string PLN_PV
    {
      get
      {
        return _PLN.PLN_PV;
      }
      set
      {
        if (value != _PLN.PLN_PV)
        {
          string newBoundedValue = value;

          if (IsValidPLN_PV(newBoundedValue))
          {
            _PLN.PLN_PV = newBoundedValue;
          }
        }
        // Notify of PLN_PV Changed
        if (_SendNotification)
        {
          OnPropertyChanged("PLN_PV");
        }
      }
    }

    /// <summary>
    /// Get function for property PLN_MSGL
    /// Set function for property PLN_MSGL
    /// </summary>
    public decimal PLN_MSGL
    {
      get
      {
        return _PLN.PLN_MSGL;
      }
      set
      {
        if (value != _PLN.PLN_MSGL)
        {
          decimal newBoundedValue = value;
          if (newBoundedValue > (decimal)9999.0)
            newBoundedValue = (decimal)9999.0;
          if (newBoundedValue < (decimal)-999.0)
            newBoundedValue = (decimal)-999.0;

          if (IsValidPLN_MSGL(newBoundedValue))
          {
            _PLN.PLN_MSGL = newBoundedValue;
          }
        }
        // Notify of PLN_MSGL Changed
        if (_SendNotification)
        {
          OnPropertyChanged("PLN_MSGL");
        }
      }
    }

    /// <summary>
    /// Get function for property PLN_MSG
    /// Set function for property PLN_MSG
    /// </summary>
    public string PLN_MSG
    {
      get
      {
        return _PLN.PLN_MSG;
      }
      set
      {
        if (value != _PLN.PLN_MSG)
        {
          string newBoundedValue = value;

          if (IsValidPLN_MSG(newBoundedValue))
          {
            _PLN.PLN_MSG = newBoundedValue;
          }
        }
        // Notify of PLN_MSG Changed
        if (_SendNotification)
        {
          OnPropertyChanged("PLN_MSG");
        }
      }
    }

    /// <summary>
    /// Get function for property ID
    /// Set function for property ID
    /// </summary>
    public uint ID
    {
      get
      {
        return _PLN.ID;
      }
      set
      {
        if (value != _PLN.ID)
        {
          uint newBoundedValue = value;
          // IDs above 4294967040 are clamped down to it; the lower check can never fire for an
          // unsigned value.
          if (newBoundedValue > 4294967040)
            newBoundedValue = 4294967040;
          if (newBoundedValue < 0)
            newBoundedValue = 0;

          if (IsValidID(newBoundedValue))
          {
            _PLN.ID = newBoundedValue;
          }
        }
        // Notify of ID Changed
        if (_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    /// Get function for property RmrLabel
    /// Set function for property RmrLabel
    /// </summary>
    public string RmrLabel
    {
      get
      {
        return _PLN.RmrLabel;
      }
      set
      {
        if (value != _PLN.RmrLabel)
        {
          string newBoundedValue = value;

          // Labels longer than 255 characters are rejected silently, leaving the previous label.
          if (IsValidRmrLabel(newBoundedValue))
          {
            _PLN.RmrLabel = newBoundedValue;
          }
        }
        // Notify of RmrLabel Changed
        if (_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    /// <summary>
    /// Get function for property RmrType
    /// Set function for property RmrType
    /// </summary>
    public string RmrType
    {
      get
      {
        return _PLN.RmrType;
      }
      set
      {
        if (value != _PLN.RmrType)
        {
          string newBoundedValue = value;

          if (IsValidRmrType(newBoundedValue))
          {
            _PLN.RmrType = newBoundedValue;
          }
        }
        // Notify of RmrType Changed
        if (_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }

    // Static properties  Get only.

    /// <summary>
    /// Parameter number of the PLN_BXNL property.
    /// </summary>
    public static uint PLN_BXNL_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Maximum parameter size of the PLN_BXNL property.
    /// </summary>
    public static uint PLN_BXNL_MaxParameterSize
    {
      get
      {
        // Four characters are used for each length prefix in the payload.
        return 4;
      }
    }
    /// <summary>
    /// Property id for the PLN_BXNL property.
    /// </summary>
    public static uint PLN_BXNL_PropertyID
    {
      get
      {
        return 5114;
      }
    }
    /// <summary>
    /// Parameter number of the PLN_BXN property.
    /// </summary>
    public static uint PLN_BXN_ParameterNumber
    {
      get
      {
        return 1;
      }
    }
    /// <summary>
    /// Maximum parameter size of the PLN_BXN property.
    /// </summary>
    public static uint PLN_BXN_MaxParameterSize
    {
      get
      {
        // A size of 0 marks a variable-length text field, whose real length comes from the
        // preceding length prefix.
        return 0;
      }
    }
    /// <summary>
    /// Property id for the PLN_BXN property.
    /// </summary>
    public static uint PLN_BXN_PropertyID
    {
      get
      {
        return 5115;
      }
    }
    /// <summary>
    /// Parameter number of the PLN_PVL property.
    /// </summary>
    public static uint PLN_PVL_ParameterNumber
    {
      get
      {
        return 2;
      }
    }
    /// <summary>
    /// Maximum parameter size of the PLN_PVL property.
    /// </summary>
    public static uint PLN_PVL_MaxParameterSize
    {
      get
      {
        return 4;
      }
    }
    /// <summary>
    /// Property id for the PLN_PVL property.
    /// </summary>
    public static uint PLN_PVL_PropertyID
    {
      get
      {
        return 5116;
      }
    }
    /// <summary>
    /// Parameter number of the PLN_PV property.
    /// </summary>
    public static uint PLN_PV_ParameterNumber
    {
      get
      {
        return 3;
      }
    }
    /// <summary>
    /// Maximum parameter size of the PLN_PV property.
    /// </summary>
    public static uint PLN_PV_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Property id for the PLN_PV property.
    /// </summary>
    public static uint PLN_PV_PropertyID
    {
      get
      {
        return 5117;
      }
    }
    /// <summary>
    /// Parameter number of the PLN_MSGL property.
    /// </summary>
    public static uint PLN_MSGL_ParameterNumber
    {
      get
      {
        return 4;
      }
    }
    /// <summary>
    /// Maximum parameter size of the PLN_MSGL property.
    /// </summary>
    public static uint PLN_MSGL_MaxParameterSize
    {
      get
      {
        return 4;
      }
    }
    /// <summary>
    /// Property id for the PLN_MSGL property.
    /// </summary>
    public static uint PLN_MSGL_PropertyID
    {
      get
      {
        return 5118;
      }
    }
    /// <summary>
    /// Parameter number of the PLN_MSG property.
    /// </summary>
    public static uint PLN_MSG_ParameterNumber
    {
      get
      {
        return 5;
      }
    }
    /// <summary>
    /// Maximum parameter size of the PLN_MSG property.
    /// </summary>
    public static uint PLN_MSG_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Property id for the PLN_MSG property.
    /// </summary>
    public static uint PLN_MSG_PropertyID
    {
      get
      {
        return 5119;
      }
    }
    /// <summary>
    /// Parameter number of the ID property.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Maximum parameter size of the ID property.
    /// </summary>
    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Property id for the ID property.
    /// </summary>
    public static uint ID_PropertyID
    {
      get
      {
        return 5480;
      }
    }
    /// <summary>
    /// Parameter number of the RmrLabel property.
    /// </summary>
    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Maximum parameter size of the RmrLabel property.
    /// </summary>
    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Property id for the RmrLabel property.
    /// </summary>
    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }
    /// <summary>
    /// Parameter number of the RmrType property.
    /// </summary>
    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Maximum parameter size of the RmrType property.
    /// </summary>
    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// Property id for the RmrType property.
    /// </summary>
    public static uint RmrType_PropertyID
    {
      get
      {
        return 65539;
      }
    }


    // Additional methods for the class.
    /// <summary>
    /// Sets all of the parameters to their default value.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // Defaults go through the setters, so they are validated and announce a change when
      // notification is on.
      PLN_BXNL = (decimal)0.000;
      PLN_BXN = "";
      PLN_PVL = (decimal)0.000;
      PLN_PV = "";
      PLN_MSGL = (decimal)0.000;
      PLN_MSG = "";
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Set CPLN parameters to the values in an instance of the CPLN class
    /// </summary>
    /// <param name="pln">An instance of the CPLN class from which the new values are obtained.</param>
    public void SetValues(CPLN pln)
    {
      // Copying goes through the setters in field order, so each value is bounded and validated
      // again, and one notification is raised per property.
      PLN_BXNL = pln.PLN_BXNL;
      PLN_BXN = pln.PLN_BXN;
      PLN_PVL = pln.PLN_PVL;
      PLN_PV = pln.PLN_PV;
      PLN_MSGL = pln.PLN_MSGL;
      PLN_MSG = pln.PLN_MSG;
      ID = pln.ID;
      RmrLabel = pln.RmrLabel;
      RmrType = pln.RmrType;
    }

    /// <summary>
    /// Returns a value indicating whether the parameter passed in this method is CPLN some type
    /// of object and all of its values are equal to the values of the this instances values.
    /// </summary>
    /// <param name="other">An object to compare with the current object.</param>
    public override bool Equals(System.Object other)
    {
      // Equals returns true only if all properties are equal.
      return (other is CPLN
              && this._PLN.PLN_BXNL == ((CPLN)other)._PLN.PLN_BXNL
              && this._PLN.PLN_BXN == ((CPLN)other)._PLN.PLN_BXN
              && this._PLN.PLN_PVL == ((CPLN)other)._PLN.PLN_PVL
              && this._PLN.PLN_PV == ((CPLN)other)._PLN.PLN_PV
              && this._PLN.PLN_MSGL == ((CPLN)other)._PLN.PLN_MSGL
              && this._PLN.PLN_MSG == ((CPLN)other)._PLN.PLN_MSG
              && this._PLN.ID == ((CPLN)other)._PLN.ID
              && this._PLN.RmrLabel == ((CPLN)other)._PLN.RmrLabel
              && this._PLN.RmrType == ((CPLN)other)._PLN.RmrType);
    }

    /// <summary>
    /// Returns the hashing value of the current object.
    /// </summary>
    public override int GetHashCode()
    {
      // The hash is by reference while Equals compares all nine fields, so equal records may hash
      // differently.
      return base.GetHashCode();
    }

    /// <summary>
    /// Used for checking for valid values.
    /// </summary>
    public virtual Boolean IsValid()
    {
      // This is true if any single field is valid, not only when all of them are.
      return (IsValidPLN_BXNL(_PLN.PLN_BXNL) ||
              IsValidPLN_BXN(_PLN.PLN_BXN) ||
              IsValidPLN_PVL(_PLN.PLN_PVL) ||
              IsValidPLN_PV(_PLN.PLN_PV) ||
              IsValidPLN_MSGL(_PLN.PLN_MSGL) ||
              IsValidPLN_MSG(_PLN.PLN_MSG) ||
              IsValidID(_PLN.ID) ||
              IsValidRmrLabel(_PLN.RmrLabel) ||
              IsValidRmrType(_PLN.RmrType) );
    }

    /// <summary>
    /// Creates the EPA control string based on the instance of the CPLN class
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // The prefix has the form "0,<ID>,", so with ID 1 the lines start with "0,1,".
      string configBeginning = String.Format("{0},{1},", (ushort)0, this.ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Creates the EPA control string based on the instance of the CPLN class
    /// </summary>
    public virtual void GetEPAConfigString(String configBeginning, ref string configString)
    {
      // Each line is prefix, sub-block 0, parameter number, value. For example, with ID 1 and BXNL
      // 12 the line is "0,1,0,0,12".
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, this.PLN_BXNL);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, this.PLN_BXN);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, this.PLN_PVL);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, this.PLN_PV);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, this.PLN_MSGL);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, this.PLN_MSG);
    }  
    
    /// <summary>
    /// Creates the group control string based on the instance of the CPLN class
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = String.Format("{0},{1}", (ushort)0, this.ID);
    } 
    
    /// <summary>
    /// Creates the EPA Macro string based on the instance of the CPLN class
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Combinations not matched below leave the string empty. The leader is built but not used in
      // the output.
      macrostring = string.Empty;

      string leader = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      switch (subBlockNumber)
      {
        case 0:
          switch (parameterNumber)
          {
            case 0:
              macrostring = string.Format("{0},{1}", prefix, this.PLN_BXNL);
              return;
            case 1:
              macrostring = string.Format("{0},{1}", prefix, this.PLN_BXN);
              return;
            case 2:
              macrostring = string.Format("{0},{1}", prefix, this.PLN_PVL);
              return;
            case 3:
              macrostring = string.Format("{0},{1}", prefix, this.PLN_PV);
              return;
            case 4:
              macrostring = string.Format("{0},{1}", prefix, this.PLN_MSGL);
              return;
            case 5:
              macrostring = string.Format("{0},{1}", prefix, this.PLN_MSG);
              return;
            default:
              break;
          }
          break;
        
        default:
          break;
      }  // end of switch (subBlockNumber)
    } 
    
    /// <summary>
    /// Get function for the command payload length as a string.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // The Rmr sizes are not included. The total is 4+0+4+0+4+0+0 = 12, which counts only the
      // three length prefixes and not the text.
      uint length = CPLN.PLN_BXNL_MaxParameterSize + CPLN.PLN_BXN_MaxParameterSize + CPLN.PLN_PVL_MaxParameterSize + CPLN.PLN_PV_MaxParameterSize + CPLN.PLN_MSGL_MaxParameterSize +  CPLN.PLN_MSG_MaxParameterSize + CPLN.ID_MaxParameterSize;

      payloadLength = String.Format("{0}", length);
    }

    /// <summary>
    /// Get function for the command payload as a string.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Each text field is written right after its length prefix, so the prefix value must equal
      // the text length for SetEPACommandPayload to read it back.
      payload = payload + C1Packet.ConvertNumberToString(_PLN.PLN_BXNL, PLN_BXNL_MaxParameterSize, _PLN.PLN_BXNL.ToString().Length);
      payload = payload + _PLN.PLN_BXN;
      payload = payload + C1Packet.ConvertNumberToString(_PLN.PLN_PVL, PLN_PVL_MaxParameterSize, _PLN.PLN_PVL.ToString().Length);
      payload = payload + _PLN.PLN_PV;
      payload = payload + C1Packet.ConvertNumberToString(_PLN.PLN_MSGL, PLN_MSGL_MaxParameterSize, _PLN.PLN_MSGL.ToString().Length);
      payload = payload + _PLN.PLN_MSG;
    }

    /// <summary>
    /// Set function for the command payload as a string.
    /// </summary>
    public virtual void SetEPACommandPayload(String payload)
    {
      int index = 0;

      // The fields are read in the order they were written: a 4-character length, then that many
      // characters of text, repeated three times.
      PLN_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, PLN_BXNL_MaxParameterSize);
      // A length that is negative or runs past the end of the payload makes Substring throw.
      // Trailing NUL characters are then trimmed from the text.
      int bufferLength = Convert.ToInt32(PLN_BXNL);
      PLN_BXN = (payload.Substring(index, bufferLength)).Trim((char)0);
      index += bufferLength;
      PLN_PVL = C1Packet.ConvertStringToNumber(payload, ref index, PLN_PVL_MaxParameterSize);
      bufferLength = Convert.ToInt32(PLN_PVL);
      PLN_PV = (payload.Substring(index, bufferLength)).Trim((char)0);
      index += bufferLength;
      PLN_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, PLN_MSGL_MaxParameterSize);
      bufferLength = Convert.ToInt32(PLN_MSGL);
      PLN_MSG = (payload.Substring(index, bufferLength)).Trim((char)0);
      index += bufferLength;
    }

    /// <summary>
    /// Enable/disable the send notification.
    /// </summary>
    public virtual void SetSendNotification(Boolean send = true)
    {
      _SendNotification = send;
    }



    // Internal methods for the class.

    /// <summary>
    /// True if PLN_BXNL is between -999.0 and 9999.0 and is a multiple of 0.01.
    /// </summary>
    protected Boolean IsValidPLN_BXNL(decimal pln_bxnl)
    {
      Boolean valid = true;
      // The check works in thousandths. For example, 12.34 becomes 12340, which is divisible by 10
      // and so passes, while 12.345 becomes 12345, which does not. The upper bound 9999 is exempt
      // from the step check.
      if (Convert.ToInt64(pln_bxnl * 1000) < Convert.ToInt64((decimal)-999000.000) || Convert.ToInt64(pln_bxnl * 1000) > Convert.ToInt64((decimal)9999000.000))
      {
        valid = false;
      }
      else if (Convert.ToInt64(pln_bxnl * 1000) % Convert.ToInt64((decimal)10.000) != 0 && pln_bxnl != (decimal)9999.0)
      {
        valid = false;
      }

      return valid;
    }    // end of IsValidPLN_BXNL
    /// <summary>
    /// True if PLN_BXN has a length between 0.0 and 65535.0 and is a multiple of 1.0.
    /// </summary>
    protected Boolean IsValidPLN_BXN(string pln_bxn)
    {
      Boolean valid = true;
      if (pln_bxn == null || pln_bxn.Length < 0 || pln_bxn.Length > 65535)
      {
        valid = false;
      }


      return valid;
    }    // end of IsValidPLN_BXN
    /// <summary>
    /// True if PLN_PVL is between -999.0 and 9999.0 and is a multiple of 0.01.
    /// </summary>
    protected Boolean IsValidPLN_PVL(decimal pln_pvl)
    {
      Boolean valid = true;
      if (Convert.ToInt64(pln_pvl * 1000) < Convert.ToInt64((decimal)-999000.000) || Convert.ToInt64(pln_pvl * 1000) > Convert.ToInt64((decimal)9999000.000))
      {
        valid = false;
      }
      else if (Convert.ToInt64(pln_pvl * 1000) % Convert.ToInt64((decimal)10.000) != 0 && pln_pvl != (decimal)9999.0)
      {
        valid = false;
      }

      return valid;
    }    // end of IsValidPLN_PVL
    /// <summary>
    /// True if PLN_PV has a length between 0.0 and 65535.0 and is a multiple of 1.0.
    /// </summary>
    protected Boolean IsValidPLN_PV(string pln_pv)
    {
      Boolean valid = true;
      if (pln_pv == null || pln_pv.Length < 0 || pln_pv.Length > 65535)
      {
        valid = false;
      }


      return valid;
    }    // end of IsValidPLN_PV
    /// <summary>
    /// True if PLN_MSGL is between -999.0 and 9999.0 and is a multiple of 0.01.
    /// </summary>
    protected Boolean IsValidPLN_MSGL(decimal pln_msgl)
    {
      Boolean valid = true;
      if (Convert.ToInt64(pln_msgl * 1000) < Convert.ToInt64((decimal)-999000.000) || Convert.ToInt64(pln_msgl * 1000) > Convert.ToInt64((decimal)9999000.000))
      {
        valid = false;
      }
      else if (Convert.ToInt64(pln_msgl * 1000) % Convert.ToInt64((decimal)10.000) != 0 && pln_msgl != (decimal)9999.0)
      {
        valid = false;
      }

      return valid;
    }    // end of IsValidPLN_MSGL
    /// <summary>
    /// True if PLN_MSG has a length between 0.0 and 65535.0 and is a multiple of 1.0.
    /// </summary>
    protected Boolean IsValidPLN_MSG(string pln_msg)
    {
      Boolean valid = true;
      if (pln_msg == null || pln_msg.Length < 0 || pln_msg.Length > 65535)
      {
        valid = false;
      }


      return valid;
    }    // end of IsValidPLN_MSG
    /// <summary>
    /// True if ID is between 0 and 4294967040 and is a multiple of 1.
    /// </summary>
    protected Boolean IsValidID(uint id)
    {
      Boolean valid = true;
      // Because id % 1 is always 0, this only enforces the upper bound.
      if (id < 0 || id > 4294967040)
      {
        valid = false;
      }
      else if (id % 1 != 0 && id != 4294967040)
      {
        valid = false;
      }

      return valid;
    }    // end of IsValidID
    /// <summary>
    /// True if RmrLabel has a length between 0.0 and 255.0 and is a multiple of 1.0.
    /// </summary>
    protected Boolean IsValidRmrLabel(string rmrlabel)
    {
      Boolean valid = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        valid = false;
      }


      return valid;
    }    // end of IsValidRmrLabel
    /// <summary>
    /// True if RmrType has a length between 0.0 and 255.0 and is a multiple of 1.0.
    /// </summary>
    protected Boolean IsValidRmrType(string rmrtype)
    {
      Boolean valid = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        valid = false;
      }


      return valid;
    }    // end of IsValidRmrType

    /// <summary>
    /// Event used when a Property value has changed
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raise PropertyChanged event
    /// </summary>
    protected virtual void OnPropertyChanged(String name)
    {
      // Notification is checked both here and in the setters, so turning it off suppresses every
      // event.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
  }  // end of class CPLN
}
