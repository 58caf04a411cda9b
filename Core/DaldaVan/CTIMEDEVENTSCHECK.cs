/*
 * Holds a record of two number-and-text pairs plus an ID and two short labels, and converts it to
 * and from the text forms a protocol layer uses: per-parameter config lines, a one-parameter macro
 * string, a summed payload length and a command payload. Each numeric setter clamps, and every
 * setter validates and raises PropertyChanged. The default, copy and payload-parsing paths all
 * assign through those setters, so the same rules apply however a value gets in. The payload
 * writer and reader must agree on field order: number, text, number, text. CTIMEDEVENTSCHECKCmd
 * wraps one record as command type 55, and CTIMEDEVENTSCmd wraps a CTIMEDEVENTS as command type
 * 30; each passes its payload work to the wrapped object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;
using EPATimpProtocol_V8;
namespace DaldaVan {
public class CTIMEDEVENTSCHECK: INotifyPropertyChanged
{
    /// <summary>
    /// Equals and IsValid read these fields directly rather than through the properties. In a fresh
    /// struct the strings are null until the constructor replaces them with empty strings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
    private struct STIMEDEVENTSCHECK
    {
        public decimal TIMEDEVENTSCHECK_BXNL;
        public string TIMEDEVENTSCHECK_BXN;
        public decimal TIMEDEVENTSCHECK_MSGL;
        public string TIMEDEVENTSCHECK_MSG;
        public uint ID;       
        public string RmrLabel;       
        public string RmrType;   
    }   
    private CTIMEDEVENTSCHECK.STIMEDEVENTSCHECK _TIMEDEVENTSCHECK;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Gates PropertyChanged both in each setter and in OnPropertyChanged. It starts true and
    /// changes only through SetSendNotification.
    /// </summary>
    protected Boolean _SendNotification = true;  
    /// <summary>
    /// The string fields are set to empty before the virtual SetDefaultValues runs, so they are not
    /// null even if an override skips them. Each setter called from here raises PropertyChanged,
    /// but no handler can be attached yet.
    /// </summary>
    public CTIMEDEVENTSCHECK()
    {
        _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN = string.Empty;
        _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG = string.Empty;
        _TIMEDEVENTSCHECK.RmrLabel = string.Empty;
        _TIMEDEVENTSCHECK.RmrType = string.Empty;
        SetDefaultValues();
    }
    
    /// <summary>
    /// this() applies the defaults first, then SetValues overwrites each field through the setters.
    /// A null argument throws after the defaults are already set.
    /// </summary>
    public CTIMEDEVENTSCHECK(CTIMEDEVENTSCHECK timedeventscheck): this()
    {
        SetValues(timedeventscheck);
    }

    ~CTIMEDEVENTSCHECK()
    {
        
    }
    /// <summary>
    /// Out-of-range input is clamped to -999..9999 before validation, so the range check cannot
    /// reject it here. The two-decimal check still can: 12.345 scales to 12345, and 12345 % 10 is
    /// 5, so the old value stays and no error is raised. PropertyChanged fires even when the value
    /// is unchanged or rejected.
    /// </summary>
    public decimal TIMEDEVENTSCHECK_BXNL
    {
        get
        {
            return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL;
        }
        set
        {
            if(value != _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL)
            {
                decimal newValue = value;
                
                if (newValue > 9999.000m) 
                { 
                    newValue = 9999.000m;
                }
                if (newValue < -999.000m) 
                { 
                    newValue = -999.000m;
                }

                if(IsValidTIMEDEVENTSCHECK_BXNL(newValue)) 
                {
                    _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL = newValue;
                }
            }

            if(_SendNotification)
            {
                OnPropertyChanged("TIMEDEVENTSCHECK_BXNL");
            }
        }
    }

    /// <summary>
    /// There is no clamping. Null or text over 65535 characters fails validation, and the old text
    /// is kept without an error. The payload reader takes this text's length from
    /// TIMEDEVENTSCHECK_BXNL, and the two are not linked automatically.
    /// </summary>
    public string TIMEDEVENTSCHECK_BXN
    {
        get
        {
            return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN;
        }
        set
        {
            if(value != _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN)
            {
                string newValue = value;
                
                if(IsValidTIMEDEVENTSCHECK_BXN(newValue)) 
                {
                    _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN = newValue;
                }
            }

            if(_SendNotification)
            {
                OnPropertyChanged("TIMEDEVENTSCHECK_BXN");
            }
        }
    }

    /// <summary>
    /// Uses the same clamping and two-decimal rule as TIMEDEVENTSCHECK_BXNL. The payload reader
    /// uses this number as the character count of TIMEDEVENTSCHECK_MSG.
    /// </summary>
    public decimal TIMEDEVENTSCHECK_MSGL
    {
        get
        {
            return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL;
        }
        set
        {
            if(value != _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL)
            {
                decimal newValue = value;
                
                if (newValue > 9999.000m) 
                { 
                    newValue = 9999.000m;
                }
                if (newValue < -999.000m) 
                { 
                    newValue = -999.000m;
                }

                if(IsValidTIMEDEVENTSCHECK_MSGL(newValue)) 
                {
                    _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL = newValue;
                }
            }

            if(_SendNotification)
            {
                OnPropertyChanged("TIMEDEVENTSCHECK_MSGL");
            }
        }
    }

    /// <summary>
    /// Null or text over 65535 characters is rejected and leaves the previous text in place.
    /// </summary>
    public string TIMEDEVENTSCHECK_MSG
    {
        get
        {
            return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG;
        }
        set
        {
            if(value != _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG)
            {
                string newValue = value;
                
                if(IsValidTIMEDEVENTSCHECK_MSG(newValue)) 
                {
                    _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG = newValue;
                }
            }

            if(_SendNotification)
            {
                OnPropertyChanged("TIMEDEVENTSCHECK_MSG");
            }
        }
    }

    /// <summary>
    /// Values above 4294967040 are clamped to it, so IsValidID accepts anything that reaches it
    /// from here. The ID goes into the config and group strings but not into the command payload.
    /// </summary>
    public uint ID
    {
        get
        {
            return _TIMEDEVENTSCHECK.ID;
        }
        set
        {
            if(value != _TIMEDEVENTSCHECK.ID)
            {
                uint newValue = value;
                
                if (newValue > 4294967040) 
                { 
                    newValue = 4294967040;
                }
                if (newValue < 0) 
                { 
                    newValue = 0;
                }

                if(IsValidID(newValue)) 
                {
                    _TIMEDEVENTSCHECK.ID = newValue;
                }
            }

            if(_SendNotification)
            {
                OnPropertyChanged("ID");
            }
        }
    }
    
    /// <summary>
    /// Limited to 255 characters by IsValidRmrLabel; longer text or null leaves the old label.
    /// Neither label appears in the config, macro or payload output.
    /// </summary>
    public string RmrLabel
    {
        get
        {
            return _TIMEDEVENTSCHECK.RmrLabel;
        }
        set
        {
            if(value != _TIMEDEVENTSCHECK.RmrLabel)
            {
                string newValue = value;
                
                if(IsValidRmrLabel(newValue)) 
                {
                    _TIMEDEVENTSCHECK.RmrLabel = newValue;
                }
            }

            if(_SendNotification)
            {
                OnPropertyChanged("RmrLabel");
            }
        }
    }

    /// <summary>
    /// Same 255-character limit and silent rejection as RmrLabel.
    /// </summary>
    public string RmrType
    {
        get
        {
            return _TIMEDEVENTSCHECK.RmrType;
        }
        set
        {
            if(value != _TIMEDEVENTSCHECK.RmrType)
            {
                string newValue = value;
                
                if(IsValidRmrType(newValue)) 
                {
                    _TIMEDEVENTSCHECK.RmrType = newValue;
                }
            }

            if(_SendNotification)
            {
                OnPropertyChanged("RmrType");
            }
        }
    }

    /// <summary>
    /// The ParameterNumber values 0 to 3 match the parameter field written by GetEPAConfigString
    /// and the cases in GetEPAMacroString. GetEPAPayloadLength sums the MaxParameterSize values,
    /// and GetEPACommandPayload uses them to size the number slots. A size of 0 marks the text
    /// fields, whose length travels in the number before them.
    /// </summary>
    public static uint TIMEDEVENTSCHECK_BXNL_ParameterNumber
    {
        get
        {
            return 0;
        }
    }
    public static uint TIMEDEVENTSCHECK_BXNL_MaxParameterSize
    {
        get
        {
            return 4;
        }
    }
    public static uint TIMEDEVENTSCHECK_BXNL_PropertyID
    {
        get
        {
            return 5132;
        }
    }
    public static uint TIMEDEVENTSCHECK_BXN_ParameterNumber
    {
        get
        {
            return 1;
        }
    }

    public static uint TIMEDEVENTSCHECK_BXN_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }
    public static uint TIMEDEVENTSCHECK_BXN_PropertyID
    {
        get
        {
            return 5133;
        }
    }
    public static uint TIMEDEVENTSCHECK_MSGL_ParameterNumber
    {
        get
        {
            return 2;
        }
    }
    public static uint TIMEDEVENTSCHECK_MSGL_MaxParameterSize
    {
        get
        {
            return 4;
        }
    }
    public static uint TIMEDEVENTSCHECK_MSGL_PropertyID
    {
        get
        {
            return 5134;
        }
    }
    public static uint TIMEDEVENTSCHECK_MSG_ParameterNumber
    {
        get
        {
            return 3;
        }
    }

    public static uint TIMEDEVENTSCHECK_MSG_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }
    public static uint TIMEDEVENTSCHECK_MSG_PropertyID
    {
        get
        {
            return 5135;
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
            return 5480;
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
            return 65538;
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
            return 65539;
        }
    }
    /// <summary>
    /// Zero is written as new decimal(0, 0, 0, false, 3), which is 0.000. Decimal equality ignores
    /// scale, so the setter sees no change from the existing 0 and leaves the field untouched.
    /// Because this method is virtual and called from the constructor, an override runs before a
    /// subclass constructor body.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        this.TIMEDEVENTSCHECK_BXNL = new decimal(0, 0, 0, false, 3);
        this.TIMEDEVENTSCHECK_BXN = "";
        this.TIMEDEVENTSCHECK_MSGL = new decimal(0, 0, 0, false, 3);
        this.TIMEDEVENTSCHECK_MSG = "";
        this.ID = 0;
        this.RmrLabel = "";
        this.RmrType = "";
    }

    /// <summary>
    /// Copies through the setters, so clamping and validation apply again and one PropertyChanged
    /// fires per field while notifications are on. A null argument throws NullReferenceException at
    /// the first read.
    /// </summary>
    public void SetValues(CTIMEDEVENTSCHECK timedeventscheck)
    {
        this.TIMEDEVENTSCHECK_BXNL = timedeventscheck.TIMEDEVENTSCHECK_BXNL;
        this.TIMEDEVENTSCHECK_BXN = timedeventscheck.TIMEDEVENTSCHECK_BXN;
        this.TIMEDEVENTSCHECK_MSGL = timedeventscheck.TIMEDEVENTSCHECK_MSGL;
        this.TIMEDEVENTSCHECK_MSG = timedeventscheck.TIMEDEVENTSCHECK_MSG;
        this.ID = timedeventscheck.ID;
        this.RmrLabel = timedeventscheck.RmrLabel;
        this.RmrType = timedeventscheck.RmrType;
    }

    /// <summary>
    /// Compares the backing fields with ==. Strings compare by ordinal content and decimals by
    /// numeric value, so 1.0 and 1.00 match. Any object that is not a CTIMEDEVENTSCHECK, including
    /// null, gives false.
    /// </summary>
    public override bool Equals(object other)
    {
        return other is CTIMEDEVENTSCHECK &&
               this._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL &&
               this._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN &&
               this._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL &&
               this._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG &&
               this._TIMEDEVENTSCHECK.ID == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.ID &&
               this._TIMEDEVENTSCHECK.RmrLabel == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.RmrLabel &&
               this._TIMEDEVENTSCHECK.RmrType == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.RmrType;
    }
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    /// <summary>
    /// Evaluates left to right and returns true as soon as any single field passes its check. With
    /// default values the first check already passes.
    /// </summary>
    public virtual bool IsValid()
    {
        return IsValidTIMEDEVENTSCHECK_BXNL(this._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL)
         || IsValidTIMEDEVENTSCHECK_BXN(this._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN)
         || IsValidTIMEDEVENTSCHECK_MSGL(this._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL)
         || IsValidTIMEDEVENTSCHECK_MSG(this._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG)
         || IsValidID(this._TIMEDEVENTSCHECK.ID)
         || IsValidRmrLabel(this._TIMEDEVENTSCHECK.RmrLabel)
         || IsValidRmrType(this._TIMEDEVENTSCHECK.RmrType)
         ;
    }
    /// <summary>
    /// Builds the prefix "0," followed by the ID, then delegates. For ID 7 and
    /// TIMEDEVENTSCHECK_BXNL 5 the first line becomes 0,7,0,0,5 followed by CR LF.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string configBeginning = string.Format("{0},{1},", (ushort)0, this.ID);
        GetEPAConfigString(configBeginning, ref configString);
    }
    /// <summary>
    /// Appends four lines, one for each parameter number 0 to 3. Each line holds the given
    /// beginning, sub-block 0, the parameter number and the current value. ID and the labels are
    /// not written, and the caller's string is extended, so pass it empty to get only these lines.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, this.TIMEDEVENTSCHECK_BXNL);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, this.TIMEDEVENTSCHECK_BXN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, this.TIMEDEVENTSCHECK_MSGL);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, this.TIMEDEVENTSCHECK_MSG);
    }

    /// <summary>
    /// Replaces the caller's string rather than appending to it; ID 7 gives 0,7.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = string.Format("{0},{1}", (ushort)0, this.ID);
    }
    /// <summary>
    /// Clears the output first, so a sub-block other than 0, or a parameter number outside 0 to 3,
    /// returns an empty string. A matching case gives the prefix, a comma and the value: prefix P,
    /// parameter 1 and text abc give P,abc.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;
        string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        switch(subBlockNumber)
        {
            case 0:
            switch(parameterNumber)
            {
                case 0:
                    macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTSCHECK_BXNL);
                    break;

                case 1:
                    macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTSCHECK_BXN);
                    break;

                case 2:
                    macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTSCHECK_MSGL);
                    break;

                case 3:
                    macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTSCHECK_MSG);
                    break;

            }
            break;
        }
    }
    /// <summary>
    /// Sums the fixed slot sizes, 4 + 0 + 4 + 0 + 0 = 8, and returns the string 8. The text fields
    /// add 0, so the result does not grow with their actual lengths.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        uint totalMaxParameterSize = 0;

        totalMaxParameterSize += TIMEDEVENTSCHECK_BXNL_MaxParameterSize;
        totalMaxParameterSize += TIMEDEVENTSCHECK_BXN_MaxParameterSize;
        totalMaxParameterSize += TIMEDEVENTSCHECK_MSGL_MaxParameterSize;
        totalMaxParameterSize += TIMEDEVENTSCHECK_MSG_MaxParameterSize;
        totalMaxParameterSize += ID_MaxParameterSize;

        payloadLength = string.Format("{0}", totalMaxParameterSize);
    }

    /// <summary>
    /// Each number is encoded into its MaxParameterSize (4) slot and followed directly by its text,
    /// with no separator. SetEPACommandPayload relies on this to split the text. Appends to
    /// the caller's payload rather than replacing it.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // The third argument is the character count of the decimal's default text form; 12.5 gives
        // 4. The length written is the stored number, not the real length of TIMEDEVENTSCHECK_BXN,
        // so the two must match or the reader will split the text in the wrong place.
        payload += C1Packet.ConvertNumberToString(TIMEDEVENTSCHECK_BXNL, TIMEDEVENTSCHECK_BXNL_MaxParameterSize, TIMEDEVENTSCHECK_BXNL.ToString().Length);
        payload += TIMEDEVENTSCHECK_BXN;
        payload += C1Packet.ConvertNumberToString(TIMEDEVENTSCHECK_MSGL, TIMEDEVENTSCHECK_MSGL_MaxParameterSize, TIMEDEVENTSCHECK_MSGL.ToString().Length);
        payload += TIMEDEVENTSCHECK_MSG;
    }

    /// <summary>
    /// Reads fields in the same order GetEPACommandPayload writes them: length, text, length,
    /// text. The index is passed by ref so each read starts where the previous one stopped.
    /// Assigning through the setters means clamping, validation and change notifications all apply
    /// to parsed values.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        int index = 0;

        TIMEDEVENTSCHECK_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, TIMEDEVENTSCHECK_BXNL_MaxParameterSize);
        int lengthTIMEDEVENTSCHECK_BXN = 0;
        // The length is read back from the property, so it is the clamped and validated value. If
        // validation rejected the parsed number, the previous value is used. Convert.ToInt32
        // rounds any fraction to the nearest integer, with ties going to even, so 2.5 gives 2.
        lengthTIMEDEVENTSCHECK_BXN = Convert.ToInt32(TIMEDEVENTSCHECK_BXNL);
        // Substring throws ArgumentOutOfRangeException when the length is negative or runs past
        // the end of the payload. Trim removes NUL padding from both ends of the extracted text.
        TIMEDEVENTSCHECK_BXN = payload.Substring(index, lengthTIMEDEVENTSCHECK_BXN).Trim('\0');
        index += lengthTIMEDEVENTSCHECK_BXN;
        TIMEDEVENTSCHECK_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, TIMEDEVENTSCHECK_MSGL_MaxParameterSize);
        int lengthTIMEDEVENTSCHECK_MSG = 0;
        lengthTIMEDEVENTSCHECK_MSG = Convert.ToInt32(TIMEDEVENTSCHECK_MSGL);
        // Same length rules as the first text: the value comes from the property after clamping,
        // and a length past the payload's end throws.
        TIMEDEVENTSCHECK_MSG = payload.Substring(index, lengthTIMEDEVENTSCHECK_MSG).Trim('\0');
        index += lengthTIMEDEVENTSCHECK_MSG;
    }
    /// <summary>
    /// With false, the setters still store values but raise no PropertyChanged. The parameter
    /// defaults to true, so calling it with no argument turns notifications back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }
    
    /// <summary>
    /// Scales by 1000 and converts to Int64, which rounds. The result must lie within
    /// -999000..9999000 and be a multiple of 10, which allows at most two decimal places. For
    /// example, -5.25 becomes -5250 and passes, while 0.001 becomes 1 and fails.
    /// </summary>
    protected Boolean IsValidTIMEDEVENTSCHECK_BXNL(decimal timedeventscheck_bxnl)
    {
        Boolean accepted = true;

        if((Convert.ToInt64((timedeventscheck_bxnl * 1000)) < Convert.ToInt64((decimal)(-999000000/1000)))
        || (Convert.ToInt64((timedeventscheck_bxnl * 1000)) > Convert.ToInt64((decimal)(9999000000 / 1000))))
        {
            accepted = false;
        }
        else if(Convert.ToInt64((timedeventscheck_bxnl * 1000)) % Convert.ToInt64((decimal)(10000 / 1000)) != 0 && timedeventscheck_bxnl != 9999)
        {
            accepted = false;
        }
        return accepted;
    }
    /// <summary>
    /// Rejects only null and text longer than 65535 characters; empty text is accepted.
    /// </summary>
    protected Boolean IsValidTIMEDEVENTSCHECK_BXN(string timedeventscheck_bxn)
    {
    Boolean accepted = true;

    if((timedeventscheck_bxn == null) 
        || (timedeventscheck_bxn.Length < 0)
        || (timedeventscheck_bxn.Length > 65535))
    {
        accepted = false;
    }
    return accepted;
    }
    /// <summary>
    /// Same rule as IsValidTIMEDEVENTSCHECK_BXNL: 7.1 scales to 7100 and passes, while 7.105 scales
    /// to 7105 and fails.
    /// </summary>
    protected Boolean IsValidTIMEDEVENTSCHECK_MSGL(decimal timedeventscheck_msgl)
    {
        Boolean accepted = true;

        if((Convert.ToInt64((timedeventscheck_msgl * 1000)) < Convert.ToInt64((decimal)(-999000000/1000)))
        || (Convert.ToInt64((timedeventscheck_msgl * 1000)) > Convert.ToInt64((decimal)(9999000000 / 1000))))
        {
            accepted = false;
        }
        else if(Convert.ToInt64((timedeventscheck_msgl * 1000)) % Convert.ToInt64((decimal)(10000 / 1000)) != 0 && timedeventscheck_msgl != 9999)
        {
            accepted = false;
        }
        return accepted;
    }
    protected Boolean IsValidTIMEDEVENTSCHECK_MSG(string timedeventscheck_msg)
    {
    Boolean accepted = true;

    if((timedeventscheck_msg == null) 
        || (timedeventscheck_msg.Length < 0)
        || (timedeventscheck_msg.Length > 65535))
    {
        accepted = false;
    }
    return accepted;
    }
    /// <summary>
    /// Rejects only values above 4294967040; every other uint passes.
    /// </summary>
    protected Boolean IsValidID(uint id)
    {
        Boolean accepted = true;

        if((id < 0)
        || (id > 4294967040))
        {
            accepted = false;
        }
        else if(id % 1 != 0 && id != 4294967040)
        {
            accepted = false;
        }
        return accepted;
    }
    /// <summary>
    /// Accepts empty text and anything up to 255 characters, and rejects null. IsValidRmrType
    /// applies the same rule.
    /// </summary>
    protected Boolean IsValidRmrLabel(string rmrlabel)
    {
        Boolean accepted = true;

        if((rmrlabel == null) 
            || (rmrlabel.Length < 0)
            || (rmrlabel.Length > 255))
        {
            accepted = false;
        }
        return accepted;
    }
    protected Boolean IsValidRmrType(string rmrtype)
    {
        Boolean accepted = true;

        if((rmrtype == null) 
            || (rmrtype.Length < 0)
            || (rmrtype.Length > 255))
        {
            accepted = false;
        }
        return accepted;
    }

    /// <summary>
    /// Raised by every setter, even when the value did not change or was rejected, unless
    /// notifications are switched off.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Checks _SendNotification again, so calls from other code paths are also muted while
    /// notifications are off.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
/// <summary>
/// Wraps one CTIMEDEVENTSCHECK as command type 55 and passes requests for the payload length and
/// for building or parsing the payload straight to it.
/// </summary>
public class CTIMEDEVENTSCHECKCmd
{
    /// <summary>
    /// Created at construction and replaced by SetValues or the TIMEDEVENTSCHECK setter; the
    /// command's defaults give it ID 1.
    /// </summary>
    private CTIMEDEVENTSCHECK _TIMEDEVENTSCHECK = new CTIMEDEVENTSCHECK();
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    
    public CTIMEDEVENTSCHECKCmd()
    {
        SetDefaultValues();
    }
    
    public CTIMEDEVENTSCHECKCmd(CTIMEDEVENTSCHECKCmd timedeventscheckcmd): this()
    {
        SetValues(timedeventscheckcmd);
    }

    ~CTIMEDEVENTSCHECKCmd()
    {
        
    }

    /// <summary>
    /// The setter stores the given reference without copying it, so the caller and this command
    /// then share one object. A null stored here makes later calls throw.
    /// </summary>
    public CTIMEDEVENTSCHECK TIMEDEVENTSCHECK
    {
        get
        {
            return _TIMEDEVENTSCHECK;
        }
        set
        {
            _TIMEDEVENTSCHECK = value;
        }
    }

    /// <summary>
    /// Resets the wrapped record's fields, then sets its ID to 1 instead of 0.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMEDEVENTSCHECK.SetDefaultValues();
        TIMEDEVENTSCHECK.ID = 1;
    }
    
    /// <summary>
    /// Builds a new record from the other command's record through the copy constructor, so later
    /// changes to either command do not affect the other.
    /// </summary>
    public void SetValues(CTIMEDEVENTSCHECKCmd timedeventscheckcmd)
    {
        TIMEDEVENTSCHECK = new CTIMEDEVENTSCHECK(timedeventscheckcmd.TIMEDEVENTSCHECK);
    }
    public override bool Equals(object other)
    {
        return other is CTIMEDEVENTSCHECKCmd &&
               this._TIMEDEVENTSCHECK.Equals(((CTIMEDEVENTSCHECKCmd)other)._TIMEDEVENTSCHECK);
    }
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Always returns true.
    /// </summary>
    public virtual bool IsValid()
    {
        return true;
    }

    public virtual void GetEPACommandTypeString(ref string commandType)
    {
        commandType = 55.ToString();
    }

    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
        this._TIMEDEVENTSCHECK.GetEPAPayloadLength(ref payloadLength);
    }

    /// <summary>
    /// Empties the payload before delegating, because the record's writer appends to whatever
    /// string it is given.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        payload = string.Empty;
        this._TIMEDEVENTSCHECK.GetEPACommandPayload(ref payload);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        this._TIMEDEVENTSCHECK.SetEPACommandPayload(payload);
    }
    /// <summary>
    /// Compares the wrapped record with a bare CTIMEDEVENTSCHECK using its field-by-field Equals.
    /// </summary>
    public Boolean TIMEDEVENTSCHECKEquals(CTIMEDEVENTSCHECK other)
    {
        return _TIMEDEVENTSCHECK.Equals(other);
    }

}
/// <summary>
/// Uses the same wrapper pattern around a CTIMEDEVENTS and reports command type 30; all payload
/// work is passed to that object.
/// </summary>
public class CTIMEDEVENTSCmd
{
    private CTIMEDEVENTS _TIMEDEVENTS = new CTIMEDEVENTS();
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    
    public CTIMEDEVENTSCmd()
    {
        SetDefaultValues();
    }
    
    public CTIMEDEVENTSCmd(CTIMEDEVENTSCmd timedeventscmd): this()
    {
        SetValues(timedeventscmd);
    }

    ~CTIMEDEVENTSCmd()
    {
        
    }

    public CTIMEDEVENTS TIMEDEVENTS
    {
        get
        {
            return _TIMEDEVENTS;
        }
        set
        {
            _TIMEDEVENTS = value;
        }
    }

    public virtual void SetDefaultValues()
    {
        TIMEDEVENTS.SetDefaultValues();
        // Sets the ID to 1 after the wrapped object's SetDefaultValues call.
        TIMEDEVENTS.ID = 1;
    }
    
    public void SetValues(CTIMEDEVENTSCmd timedeventscmd)
    {
        // Passes the other command's object to the CTIMEDEVENTS constructor and stores the new
        // instance, so this command no longer refers to its previous object.
        TIMEDEVENTS = new CTIMEDEVENTS(timedeventscmd.TIMEDEVENTS);
    }
    public override bool Equals(object other)
    {
        return other is CTIMEDEVENTSCmd &&
               this._TIMEDEVENTS.Equals(((CTIMEDEVENTSCmd)other)._TIMEDEVENTS);
    }
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
        return true;
    }

    public virtual void GetEPACommandTypeString(ref string commandType)
    {
        commandType = 30.ToString();
    }

    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
        this._TIMEDEVENTS.GetEPAPayloadLength(ref payloadLength);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Empties the payload before passing it to the wrapped object.
        payload = string.Empty;
        this._TIMEDEVENTS.GetEPACommandPayload(ref payload);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        this._TIMEDEVENTS.SetEPACommandPayload(payload);
    }
    public Boolean TIMEDEVENTSEquals(CTIMEDEVENTS other)
    {
        return _TIMEDEVENTS.Equals(other);
    }

}
}
