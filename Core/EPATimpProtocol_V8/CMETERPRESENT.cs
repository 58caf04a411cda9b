/*
 * Holds one meter-present record of six protocol parameters plus an ID, a label and a type, and
 * converts it to and from the EPA text forms. Each public setter clamps decimals to
 * -999.000..9999.000 and runs the matching IsValid check. If the check fails, the old value stays.
 * The setter then raises PropertyChanged unless notifications are switched off. The config, macro
 * and payload methods read the properties in parameter order 0 to 5, and SetEPACommandPayload
 * parses them back in the same order, using BXNL and MSGL as the lengths of the two strings.
 * CMETERPRESENTCmd wraps one such record, sets its ID to 1 by default and reports command type 35.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Globalization;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
#pragma warning disable CS0067 // Disable unused event warning: event used by interface
#pragma warning disable CS0612 // Disable obsolete warning for publicly obsolete methods, etc.
#pragma warning disable CS1591 // Disable warning for no comments
#pragma warning disable CS0162 // Disable unreachable code warning



#region METERPRESENT

public class CMETERPRESENT : INotifyPropertyChanged
    {
        /// <summary>
        /// All values live in this one sequential, 1-byte-packed struct, with fixed marshaling
        /// buffer sizes declared for the strings (65535 for the two texts, 255 for label and type);
        /// Equals compares these fields directly rather than through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct SMETERPRESENT
        {
            public decimal METERPRESENT_BXNL;
            [MarshalAs( UnmanagedType.ByValTStr, SizeConst = 65535)]
            public string METERPRESENT_BXN;
            public decimal METERPRESENT_TOV;
            public decimal METERPRESENT_RN;
            public decimal METERPRESENT_MSGL;
            [MarshalAs( UnmanagedType.ByValTStr, SizeConst = 65535)]
            public string METERPRESENT_MSG;
            public uint ID;
            [MarshalAs( UnmanagedType.ByValTStr, SizeConst = 255)]
            public string RmrLabel;
            [MarshalAs( UnmanagedType.ByValTStr, SizeConst = 255)]
            public string RmrType;
        }
        /// <summary>
        /// The only storage for the record; every getter reads it and every setter writes it after
        /// clamping and validation.
        /// </summary>
        private SMETERPRESENT _METERPRESENT;


    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Gates PropertyChanged; it is checked both in each setter and in OnPropertyChanged, so
    /// clearing it through SetSendNotification silences every event.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// The strings are set to empty before SetDefaultValues so the struct never starts with null
    /// text; SetDefaultValues is virtual, so a derived override runs here before the derived
    /// constructor body.
    /// </summary>
    public CMETERPRESENT()
    {
      _METERPRESENT.METERPRESENT_BXN = string.Empty;
      _METERPRESENT.METERPRESENT_MSG = string.Empty;
      _METERPRESENT.RmrLabel = string.Empty;
      _METERPRESENT.RmrType = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Copies through the public setters, so each value is clamped and validated again; a null
    /// argument makes SetValues throw NullReferenceException.
    /// </summary>
    public CMETERPRESENT( CMETERPRESENT meterpresent ) :
      this()
    {
      SetValues( meterpresent );
    }

    ~CMETERPRESENT()
    {
    }
    

        /// <summary>
        /// Setting 12345.6 stores 9999.000 after clamping; setting 12.345 stays within range but
        /// fails IsValidMETERPRESENT_BXNL, so the old value is kept. PropertyChanged is raised even
        /// when the value is unchanged or rejected. Payload parsing uses this value as the length
        /// of METERPRESENT_BXN.
        /// </summary>
        public Decimal METERPRESENT_BXNL
        {
            set
            {
                if (value !=_METERPRESENT.METERPRESENT_BXNL)
                {
                    Decimal val = value;
                    if (val > 9999.000m) val = 9999.000m;
                    if (val < -999.000m) val = -999.000m;
                    
                    
                    if (IsValidMETERPRESENT_BXNL(val))
                    {
                        _METERPRESENT.METERPRESENT_BXNL = val;
                    }
                }

            if (_SendNotification)
            {
          OnPropertyChanged( "METERPRESENT_BXNL" );
            }
      
            }
            get { return _METERPRESENT.METERPRESENT_BXNL; }
        }
        /// <summary>
        /// Any non-null string of up to 65535 characters is accepted; null fails the check and
        /// leaves the old text. When a payload is parsed, this text is taken as the next
        /// METERPRESENT_BXNL characters.
        /// </summary>
        public String METERPRESENT_BXN
        {
            set
            {
                if (value !=_METERPRESENT.METERPRESENT_BXN)
                {
                    String val = value;
                                        
                    if (IsValidMETERPRESENT_BXN(val))
                    {
                        _METERPRESENT.METERPRESENT_BXN = val;
                    }
                }

            if (_SendNotification)
            {
          OnPropertyChanged( "METERPRESENT_BXN" );
            }
      
            }
            get { return _METERPRESENT.METERPRESENT_BXN; }
        }
        /// <summary>
        /// Same clamp and two-decimal rule as METERPRESENT_BXNL: -1000 becomes -999.000, 5.25 is
        /// kept, 5.255 is rejected.
        /// </summary>
        public Decimal METERPRESENT_TOV
        {
            set
            {
                if (value !=_METERPRESENT.METERPRESENT_TOV)
                {
                    Decimal val = value;
                    if (val > 9999.000m) val = 9999.000m;
                    if (val < -999.000m) val = -999.000m;
                    
                    
                    if (IsValidMETERPRESENT_TOV(val))
                    {
                        _METERPRESENT.METERPRESENT_TOV = val;
                    }
                }

            if (_SendNotification)
            {
          OnPropertyChanged( "METERPRESENT_TOV" );
            }
      
            }
            get { return _METERPRESENT.METERPRESENT_TOV; }
        }
        /// <summary>
        /// Same clamp and two-decimal rule; written as parameter 3 of sub-block 0.
        /// </summary>
        public Decimal METERPRESENT_RN
        {
            set
            {
                if (value !=_METERPRESENT.METERPRESENT_RN)
                {
                    Decimal val = value;
                    if (val > 9999.000m) val = 9999.000m;
                    if (val < -999.000m) val = -999.000m;
                    
                    
                    if (IsValidMETERPRESENT_RN(val))
                    {
                        _METERPRESENT.METERPRESENT_RN = val;
                    }
                }

            if (_SendNotification)
            {
          OnPropertyChanged( "METERPRESENT_RN" );
            }
      
            }
            get { return _METERPRESENT.METERPRESENT_RN; }
        }
        /// <summary>
        /// Same rules as METERPRESENT_BXNL; payload parsing uses its rounded value as the number of
        /// characters of METERPRESENT_MSG to read.
        /// </summary>
        public Decimal METERPRESENT_MSGL
        {
            set
            {
                if (value !=_METERPRESENT.METERPRESENT_MSGL)
                {
                    Decimal val = value;
                    if (val > 9999.000m) val = 9999.000m;
                    if (val < -999.000m) val = -999.000m;
                    
                    
                    if (IsValidMETERPRESENT_MSGL(val))
                    {
                        _METERPRESENT.METERPRESENT_MSGL = val;
                    }
                }

            if (_SendNotification)
            {
          OnPropertyChanged( "METERPRESENT_MSGL" );
            }
      
            }
            get { return _METERPRESENT.METERPRESENT_MSGL; }
        }
        /// <summary>
        /// Accepts any non-null string of up to 65535 characters; it is the last field of the
        /// command payload and parameter 5 of the config lines.
        /// </summary>
        public String METERPRESENT_MSG
        {
            set
            {
                if (value !=_METERPRESENT.METERPRESENT_MSG)
                {
                    String val = value;
                                        
                    if (IsValidMETERPRESENT_MSG(val))
                    {
                        _METERPRESENT.METERPRESENT_MSG = val;
                    }
                }

            if (_SendNotification)
            {
          OnPropertyChanged( "METERPRESENT_MSG" );
            }
      
            }
            get { return _METERPRESENT.METERPRESENT_MSG; }
        }
        /// <summary>
        /// Values above 4294967040 are clamped to 4294967040 before the check; ID starts each
        /// config line and the group config string but is not part of the command payload.
        /// </summary>
        public uint ID
        {
            set
            {
                if (value !=_METERPRESENT.ID)
                {
                    uint val = value;
                    if (val > 4294967040) val = 4294967040;
                    if (val < 0) val = 0;
                    
                    
                    if (IsValidID(val))
                    {
                        _METERPRESENT.ID = val;
                    }
                }

            if (_SendNotification)
            {
          OnPropertyChanged( "ID" );
            }
      
            }
            get { return _METERPRESENT.ID; }
        }
        /// <summary>
        /// Accepts non-null strings of up to 255 characters; none of the EPA string methods writes
        /// it, but Equals compares it and SetValues copies it.
        /// </summary>
        public String RmrLabel
        {
            set
            {
                if (value !=_METERPRESENT.RmrLabel)
                {
                    String val = value;
                                        
                    if (IsValidRmrLabel(val))
                    {
                        _METERPRESENT.RmrLabel = val;
                    }
                }

            if (_SendNotification)
            {
          OnPropertyChanged( "RmrLabel" );
            }
      
            }
            get { return _METERPRESENT.RmrLabel; }
        }
        /// <summary>
        /// Same 255-character rule as RmrLabel, and likewise only compared and copied, never
        /// serialized.
        /// </summary>
        public String RmrType
        {
            set
            {
                if (value !=_METERPRESENT.RmrType)
                {
                    String val = value;
                                        
                    if (IsValidRmrType(val))
                    {
                        _METERPRESENT.RmrType = val;
                    }
                }

            if (_SendNotification)
            {
          OnPropertyChanged( "RmrType" );
            }
      
            }
            get { return _METERPRESENT.RmrType; }
        }


    /// <summary>
    /// Resets through the setters, so each assignment raises PropertyChanged while notifications
    /// are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        METERPRESENT_BXNL = 0.000m;
        METERPRESENT_BXN = "";
        METERPRESENT_TOV = 0.000m;
        METERPRESENT_RN = 0.000m;
        METERPRESENT_MSGL = 0.000m;
        METERPRESENT_MSG = "";
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }

    /// <summary>
    /// Copies all nine values through the setters in declaration order; values already in range
    /// pass unchanged, and each assignment may raise PropertyChanged.
    /// </summary>
    public void SetValues( CMETERPRESENT meterpresent )
    {
      METERPRESENT_BXNL = meterpresent.METERPRESENT_BXNL;
      METERPRESENT_BXN = meterpresent.METERPRESENT_BXN;
      METERPRESENT_TOV = meterpresent.METERPRESENT_TOV;
      METERPRESENT_RN = meterpresent.METERPRESENT_RN;
      METERPRESENT_MSGL = meterpresent.METERPRESENT_MSGL;
      METERPRESENT_MSG = meterpresent.METERPRESENT_MSG;
      ID = meterpresent.ID;
      RmrLabel = meterpresent.RmrLabel;
      RmrType = meterpresent.RmrType;
    }

      /// <summary>
      /// Compares all nine stored fields with value equality for decimals and ordinal comparison
      /// for strings; decimal equality ignores scale, so 1.0m and 1.00m compare equal.
      /// </summary>
      public override bool Equals( object other )
    {
      return other is CMETERPRESENT &&
                              _METERPRESENT.METERPRESENT_BXNL == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_BXNL &&
                              _METERPRESENT.METERPRESENT_BXN == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_BXN &&
                              _METERPRESENT.METERPRESENT_TOV == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_TOV &&
                              _METERPRESENT.METERPRESENT_RN == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_RN &&
                              _METERPRESENT.METERPRESENT_MSGL == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_MSGL &&
                              _METERPRESENT.METERPRESENT_MSG == ((CMETERPRESENT)other)._METERPRESENT.METERPRESENT_MSG &&
                              _METERPRESENT.ID == ((CMETERPRESENT)other)._METERPRESENT.ID &&
                              _METERPRESENT.RmrLabel == ((CMETERPRESENT)other)._METERPRESENT.RmrLabel &&
                              _METERPRESENT.RmrType == ((CMETERPRESENT)other)._METERPRESENT.RmrType;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      if (IsValidMETERPRESENT_BXNL(_METERPRESENT.METERPRESENT_BXNL) == true)
        return true;
      if (IsValidMETERPRESENT_BXN(_METERPRESENT.METERPRESENT_BXN) == true)
        return true;
      if (IsValidMETERPRESENT_TOV(_METERPRESENT.METERPRESENT_TOV) == true)
        return true;
      if (IsValidMETERPRESENT_RN(_METERPRESENT.METERPRESENT_RN) == true)
        return true;
      if (IsValidMETERPRESENT_MSGL(_METERPRESENT.METERPRESENT_MSGL) == true)
        return true;
      if (IsValidMETERPRESENT_MSG(_METERPRESENT.METERPRESENT_MSG) == true)
        return true;
      if (IsValidID(_METERPRESENT.ID) == true)
        return true;
      if (IsValidRmrLabel(_METERPRESENT.RmrLabel) == true)
        return true;
      if (IsValidRmrType(_METERPRESENT.RmrType) == true)
        return true;
      return false;
    }

        /// <summary>
        /// Writes one line per protocol parameter, starting with "0,&lt;ID&gt;,". With ID 1 and
        /// BXNL 12.5, the first line is "0,1,0,0,12.5\r\n". The decimals are formatted with the
        /// invariant culture.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The leading 0 and the ID form the prefix that the other overload puts before each
            // line.
            string configBeginning = string.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to configString rather than replacing it: six lines for sub-block 0, parameters
        /// 0 to 5, each holding prefix, sub-block, parameter number and value. Decimals keep their
        /// stored scale, so a default BXNL of 0.000m is written as "0.000". ID appears only in the
        /// prefix, and RmrLabel and RmrType are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, METERPRESENT_BXNL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, METERPRESENT_BXN);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, METERPRESENT_TOV);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 3, METERPRESENT_RN);
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 4, METERPRESENT_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, METERPRESENT_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending, and has no trailing comma: ID 7 gives
            // "0,7".
            configString = string.Format("{0},{1}", 0, ID);
        }

        /// <summary>
        /// Clears macrostring first, so any sub-block other than 0, or any parameter number above
        /// 5, leaves it empty. Otherwise it is the prefix and the value separated by a comma:
        /// prefix "P", parameter 2 and TOV 3.5 give "P,3.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (0 == subBlockNumber)
            {
                switch (parameterNumber)
                {
                    case 0: {
                            macrostring = string.Format("{0},{1}", prefix, METERPRESENT_BXNL);
                            break;
                        }
                    case 1: {
                            macrostring = string.Format("{0},{1}", prefix, METERPRESENT_BXN);
                            break;
                        }
                    case 2: {
                            macrostring = string.Format("{0},{1}", prefix, METERPRESENT_TOV);
                            break;
                        }
                    case 3: {
                            macrostring = string.Format("{0},{1}", prefix, METERPRESENT_RN);
                            break;
                        }
                    case 4: {
                            macrostring = string.Format("{0},{1}", prefix, METERPRESENT_MSGL);
                            break;
                        }
                    case 5: {
                            macrostring = string.Format("{0},{1}", prefix, METERPRESENT_MSG);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Adds only the fixed sizes: 4 + 0 + 4 + 4 + 4 + 0 + 0 = 16, so the result is "16"
        /// whatever the text lengths, since the two strings and ID have a max size of 0.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalSize = 0;
            totalSize += METERPRESENT_BXNL_MaxParameterSize;
            totalSize += METERPRESENT_BXN_MaxParameterSize;
            totalSize += METERPRESENT_TOV_MaxParameterSize;
            totalSize += METERPRESENT_RN_MaxParameterSize;
            totalSize += METERPRESENT_MSGL_MaxParameterSize;
            totalSize += METERPRESENT_MSG_MaxParameterSize;
            totalSize += ID_MaxParameterSize;
            
            payloadLength = string.Format("{0}", totalSize);
        }
        /// <summary>
        /// Appends in the order BXNL, BXN, TOV, RN, MSGL, MSG, which SetEPACommandPayload reads
        /// back. Each number goes through C1Packet.ConvertNumberToString with its max size of 4.
        /// The texts are added without padding or delimiters, so their extent is known only from
        /// BXNL and MSGL.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            payload += C1Packet.ConvertNumberToString(METERPRESENT_BXNL, METERPRESENT_BXNL_MaxParameterSize, METERPRESENT_BXNL.ToString().Length);
            payload += METERPRESENT_BXN;
            payload += C1Packet.ConvertNumberToString(METERPRESENT_TOV, METERPRESENT_TOV_MaxParameterSize, METERPRESENT_TOV.ToString().Length);
            payload += C1Packet.ConvertNumberToString(METERPRESENT_RN, METERPRESENT_RN_MaxParameterSize, METERPRESENT_RN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(METERPRESENT_MSGL, METERPRESENT_MSGL_MaxParameterSize, METERPRESENT_MSGL.ToString().Length);
            payload += METERPRESENT_MSG;

        }

        /// <summary>
        /// Parses in the same order that GetEPACommandPayload builds. It relies on
        /// C1Packet.ConvertStringToNumber moving offset past each number it reads, because the two
        /// text fields carry no end marker of their own.
        /// </summary>
        public virtual void SetEPACommandPayload( string payload )
        {
            int offset = 0;
            METERPRESENT_BXNL = C1Packet.ConvertStringToNumber(payload, ref offset, METERPRESENT_BXNL_MaxParameterSize);
            int length1 = 0;
            // The length comes from the property after its setter has clamped and validated it,
            // and Convert.ToInt32 rounds half to even, so 3.5 gives 4. A negative length, or one
            // running past the end of payload, makes Substring throw ArgumentOutOfRangeException.
            length1 = Convert.ToInt32(METERPRESENT_BXNL);
            // Trim drops NUL characters at both ends of the text; the offset still advances by the
            // full length1.
            METERPRESENT_BXN = payload.Substring(offset, length1).Trim('\0');
            offset = offset + length1;
            METERPRESENT_TOV = C1Packet.ConvertStringToNumber(payload, ref offset, METERPRESENT_TOV_MaxParameterSize);
            METERPRESENT_RN = C1Packet.ConvertStringToNumber(payload, ref offset, METERPRESENT_RN_MaxParameterSize);
            METERPRESENT_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, METERPRESENT_MSGL_MaxParameterSize);
            int length2 = 0;
            // Same length rule as for BXN; if the MSGL setter rejected the parsed number, the
            // previous MSGL is used as the length.
            length2 = Convert.ToInt32(METERPRESENT_MSGL);
            METERPRESENT_MSG = payload.Substring(offset, length2).Trim('\0');
            offset = offset + length2;

        }

    /// <summary>
    /// Turning notifications off stops events from every setter; the values themselves are still
    /// stored.
    /// </summary>
    public virtual void SetSendNotification( bool send = true )
    {
      _SendNotification = send;
    }


        /// <summary>
        /// Works in thousandths: the value times 1000, rounded by Convert.ToInt64, must lie in
        /// -999000..9999000 and be a multiple of 10, which means at most two decimals; 9999.000 is
        /// let through the second test explicitly. Example: 12.5 gives 12500 and passes; 12.345
        /// gives 12345, remainder 5, and fails.
        /// </summary>
        protected bool IsValidMETERPRESENT_BXNL( decimal meterpresent_bxnl )
        {
            bool valid = true;
#region RangeCheck
            if (Convert.ToInt64(meterpresent_bxnl * 1000m) < Convert.ToInt64(-999000000m / 1000m) ||
                Convert.ToInt64(meterpresent_bxnl * 1000m) > Convert.ToInt64(9999000000m/1000m))
            {
                valid = false;
            }
            else if (Convert.ToInt64(meterpresent_bxnl * 1000m) % Convert.ToInt64(10000m / 1000m) != 0 && meterpresent_bxnl != 9999.000m)
            {
                valid = false;
            }
#endregion
            return valid;
        }
        /// <summary>
        /// Null fails, and so does text of more than 65535 characters; the empty string passes.
        /// </summary>
        protected bool IsValidMETERPRESENT_BXN( string meterpresent_bxn )
        {
            bool valid = true;
#region RangeCheck
            if (meterpresent_bxn == null || meterpresent_bxn.Length < 0 || meterpresent_bxn.Length > 65535)
            {
                valid = false;
            }
#endregion
            return valid;
        }
        /// <summary>
        /// Same thousandths rule as IsValidMETERPRESENT_BXNL.
        /// </summary>
        protected bool IsValidMETERPRESENT_TOV( decimal meterpresent_tov )
        {
            bool valid = true;
#region RangeCheck
            if (Convert.ToInt64(meterpresent_tov * 1000m) < Convert.ToInt64(-999000000m / 1000m) ||
                Convert.ToInt64(meterpresent_tov * 1000m) > Convert.ToInt64(9999000000m/1000m))
            {
                valid = false;
            }
            else if (Convert.ToInt64(meterpresent_tov * 1000m) % Convert.ToInt64(10000m / 1000m) != 0 && meterpresent_tov != 9999.000m)
            {
                valid = false;
            }
#endregion
            return valid;
        }
        /// <summary>
        /// Same thousandths rule as IsValidMETERPRESENT_BXNL.
        /// </summary>
        protected bool IsValidMETERPRESENT_RN( decimal meterpresent_rn )
        {
            bool valid = true;
#region RangeCheck
            if (Convert.ToInt64(meterpresent_rn * 1000m) < Convert.ToInt64(-999000000m / 1000m) ||
                Convert.ToInt64(meterpresent_rn * 1000m) > Convert.ToInt64(9999000000m/1000m))
            {
                valid = false;
            }
            else if (Convert.ToInt64(meterpresent_rn * 1000m) % Convert.ToInt64(10000m / 1000m) != 0 && meterpresent_rn != 9999.000m)
            {
                valid = false;
            }
#endregion
            return valid;
        }
        /// <summary>
        /// Same thousandths rule; MSGL 2.5 gives 2500 and passes.
        /// </summary>
        protected bool IsValidMETERPRESENT_MSGL( decimal meterpresent_msgl )
        {
            bool valid = true;
#region RangeCheck
            if (Convert.ToInt64(meterpresent_msgl * 1000m) < Convert.ToInt64(-999000000m / 1000m) ||
                Convert.ToInt64(meterpresent_msgl * 1000m) > Convert.ToInt64(9999000000m/1000m))
            {
                valid = false;
            }
            else if (Convert.ToInt64(meterpresent_msgl * 1000m) % Convert.ToInt64(10000m / 1000m) != 0 && meterpresent_msgl != 9999.000m)
            {
                valid = false;
            }
#endregion
            return valid;
        }
        /// <summary>
        /// Same rule as IsValidMETERPRESENT_BXN: null or more than 65535 characters fails.
        /// </summary>
        protected bool IsValidMETERPRESENT_MSG( string meterpresent_msg )
        {
            bool valid = true;
#region RangeCheck
            if (meterpresent_msg == null || meterpresent_msg.Length < 0 || meterpresent_msg.Length > 65535)
            {
                valid = false;
            }
#endregion
            return valid;
        }
        /// <summary>
        /// For a value arriving from the ID setter, which is already clamped to 4294967040, this
        /// check passes.
        /// </summary>
        protected bool IsValidID( uint id )
        {
            bool valid = true;
#region RangeCheck
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
#endregion
            return valid;
        }
        /// <summary>
        /// Null or more than 255 characters fails.
        /// </summary>
        protected bool IsValidRmrLabel( string rmrlabel )
        {
            bool valid = true;
#region RangeCheck
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
#endregion
            return valid;
        }
        /// <summary>
        /// Null or more than 255 characters fails.
        /// </summary>
        protected bool IsValidRmrType( string rmrtype )
        {
            bool valid = true;
#region RangeCheck
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
#endregion
            return valid;
        }

  #region Parameter and Property Ids

        
        /// <summary>
        /// ParameterNumber is the index written in the config lines and matched in
        /// GetEPAMacroString; MaxParameterSize is the width passed to C1Packet for numbers and
        /// summed by GetEPAPayloadLength.
        /// </summary>
        public static uint METERPRESENT_BXNL_ParameterNumber { get { return 0; } }
        
        public static uint METERPRESENT_BXNL_MaxParameterSize { get { return 4; } }
        
        public static uint METERPRESENT_BXNL_PropertyID { get { return 0x1381; } }

        
        public static uint METERPRESENT_BXN_ParameterNumber { get { return 1; } }
        
        /// <summary>
        /// Zero because the text length varies and is carried by METERPRESENT_BXNL instead.
        /// </summary>
        public static uint METERPRESENT_BXN_MaxParameterSize { get { return 0; } }
        
        public static uint METERPRESENT_BXN_PropertyID { get { return 0x1382; } }

        
        public static uint METERPRESENT_TOV_ParameterNumber { get { return 2; } }
        
        public static uint METERPRESENT_TOV_MaxParameterSize { get { return 4; } }
        
        public static uint METERPRESENT_TOV_PropertyID { get { return 0x1383; } }

        
        public static uint METERPRESENT_RN_ParameterNumber { get { return 3; } }
        
        public static uint METERPRESENT_RN_MaxParameterSize { get { return 4; } }
        
        public static uint METERPRESENT_RN_PropertyID { get { return 0x1384; } }

        
        public static uint METERPRESENT_MSGL_ParameterNumber { get { return 4; } }
        
        public static uint METERPRESENT_MSGL_MaxParameterSize { get { return 4; } }
        
        public static uint METERPRESENT_MSGL_PropertyID { get { return 0x1385; } }

        
        public static uint METERPRESENT_MSG_ParameterNumber { get { return 5; } }
        
        /// <summary>
        /// Zero because the text length is carried by METERPRESENT_MSGL.
        /// </summary>
        public static uint METERPRESENT_MSG_MaxParameterSize { get { return 0; } }
        
        public static uint METERPRESENT_MSG_PropertyID { get { return 0x1386; } }

        
        public static uint ID_ParameterNumber { get { return 0; } }
        
        /// <summary>
        /// Added in GetEPAPayloadLength, but contributes nothing to the total.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        
        public static uint ID_PropertyID { get { return 0x1558; } }

        
        /// <summary>
        /// RmrLabel and RmrType report parameter number 0 and size 0, and no EPA string method
        /// reads these values.
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        
        public static uint RmrLabel_PropertyID { get { return 0x00010002; } }

        
        public static uint RmrType_ParameterNumber { get { return 0; } }
        
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        
        public static uint RmrType_PropertyID { get { return 0x00010003; } }

  #endregion



        /// <summary>
        /// Raised by every setter through OnPropertyChanged, carrying the property name as it
        /// appears in code.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so a derived class calling this directly is also
        /// silenced when notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged( String name )
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }

    }
#endregion

#region METERPRESENTCmd

    /// <summary>
    /// Command wrapper that owns one CMETERPRESENT and passes payload building and parsing to it,
    /// adding the command type string and a default ID of 1.
    /// </summary>
    public class CMETERPRESENTCmd
    {
 
        /// <summary>
        /// Replaced rather than updated by SetValues and the METERPRESENT setter, so holders of the
        /// old instance and its PropertyChanged subscribers do not see later changes.
        /// </summary>
        private CMETERPRESENT _METERPRESENT;


    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// The record is created first because SetDefaultValues works on it.
    /// </summary>
    public CMETERPRESENTCmd()
    {
      _METERPRESENT = new CMETERPRESENT();
      SetDefaultValues();
    }

    /// <summary>
    /// this() builds a default record, which SetValues then discards in favor of a copy of the
    /// other command's record.
    /// </summary>
    public CMETERPRESENTCmd( CMETERPRESENTCmd meterpresentcmd ) :
      this()
    {
      SetValues( meterpresentcmd );
    }

    ~CMETERPRESENTCmd()
    {
    }
    

        /// <summary>
        /// The setter stores the given reference without copying, so the caller and this command
        /// share one record; a null value is stored and makes later calls throw
        /// NullReferenceException.
        /// </summary>
        public CMETERPRESENT METERPRESENT
        {
            set { _METERPRESENT = value; }
            get { return _METERPRESENT; }
        }


    /// <summary>
    /// Resets the record in place and then sets ID to 1, so a new command has ID 1 while a bare
    /// CMETERPRESENT has ID 0.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        METERPRESENT.SetDefaultValues();
    METERPRESENT.ID = 1;
    }

    /// <summary>
    /// Builds a new CMETERPRESENT through its copy constructor, so the two commands do not share a
    /// record afterward.
    /// </summary>
    public void SetValues( CMETERPRESENTCmd meterpresentcmd )
    {
      METERPRESENT = new CMETERPRESENT(meterpresentcmd.METERPRESENT);
    }

      /// <summary>
      /// Two commands are equal when their wrapped records are equal field by field.
      /// </summary>
      public override bool Equals( object other )
    {
      return other is CMETERPRESENTCmd &&
                              _METERPRESENT.Equals( ((CMETERPRESENTCmd)other)._METERPRESENT );
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return true;
    }

  

  /// <summary>
  /// The type is always the text "35".
  /// </summary>
  public virtual void GetEPACommandTypeString(ref string commandType)
    {
  commandType  = 35.ToString();
  
    }

    /// <summary>
    /// Forwards to the record, so the length is "16" regardless of the texts.
    /// </summary>
    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
   _METERPRESENT.GetEPAPayloadLength(ref payloadLength);
    
    }

    /// <summary>
    /// Unlike CMETERPRESENT.GetEPACommandPayload, this clears payload first, so the result holds
    /// only this record's fields.
    /// </summary>
    public virtual void GetEPACommandPayload( ref string payload )
    {
      
      payload = string.Empty;
      _METERPRESENT.GetEPACommandPayload( ref payload );
      
    }

    /// <summary>
    /// Parsing updates the current record in place, raising its PropertyChanged events if they are
    /// enabled.
    /// </summary>
    public virtual void SetEPACommandPayload( string payload )
    {
       _METERPRESENT.SetEPACommandPayload( payload );
    }
    
     /// <summary>
     /// Compares the wrapped record with a bare CMETERPRESENT; the result is false when other is
     /// null.
     /// </summary>
     public bool METERPRESENTEquals( CMETERPRESENT other )
    {
      return _METERPRESENT.Equals( other );
    }
    }
#endregion


 #pragma warning restore CS1591 // Restore warning for no comments.
#pragma warning restore CS0612 // Restore warning for publicly obsolete methods, etc.
#pragma warning restore CS0067 // Restore warning for unused event.
#pragma warning restore CS0162 // Restore warning for unreachable code.
}
