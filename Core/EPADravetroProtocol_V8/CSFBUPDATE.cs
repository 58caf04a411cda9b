/*
 * Keeps one record of two decimal, one unsigned and four string fields in a private struct. The
 * fields are exposed as properties that clamp numbers to fixed ranges, drop values that fail
 * validation, and raise PropertyChanged. The same fields are turned into text in several forms:
 * comma-separated config lines, a group header, a single-value macro string, and a command payload
 * in which each decimal comes just before a string. SetEPACommandPayload reads that payload back
 * in the same order, taking each stored decimal as the character count of the string after it.
 * Defaults, copies and payload parsing all go through the property setters, so the values they
 * store pass the same clamps and checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;


namespace EPADravetroProtocol_V8
{
    public class CSFBUPDATE : INotifyPropertyChanged
    {

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// When false, the property setters still store values but no PropertyChanged event is raised;
    /// in this class only SetSendNotification changes it.
    /// </summary>
    protected bool _SendNotification = true;
        public CSFBUPDATE()
        {
            // The struct's strings start as null; setting them to empty here, before the virtual
            // SetDefaultValues runs, keeps them empty rather than null even if an override of
            // SetDefaultValues leaves them alone.
            _SFBUPDATE.SFBUPDATE_BXN = string.Empty;
            _SFBUPDATE.SFBUPDATE_MSG = string.Empty;
            _SFBUPDATE.RmrLabel = string.Empty;
            _SFBUPDATE.RmrType = string.Empty;
            this.SetDefaultValues();
            return;
        }

        /// <summary>
        /// Runs the default constructor first so defaults are in place, then copies each field
        /// through the setters, where it is clamped and checked again. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CSFBUPDATE(CSFBUPDATE sfbupdate) : this()
        {
            this.SetValues(sfbupdate);
        }
    		~CSFBUPDATE()
        {
        }

        public decimal SFBUPDATE_BXNL
        {
            get
            {
                return _SFBUPDATE.SFBUPDATE_BXNL;
            }
            set
            {
                // An equal value skips the store, but the notification below is still raised, as
                // it also is when the value is rejected.
                if(value != _SFBUPDATE.SFBUPDATE_BXNL)
                {
                     decimal temp = value;
                     // Out-of-range input is clamped rather than rejected: 12000 becomes 9999.000
                     // and -1500 becomes -999.000. The clamped value must still pass the 0.01 step
                     // check, so 12.345 is dropped and the old value kept.
                     if( temp > MaxSFBUPDATE_BXNL() )
                     {
                             temp = MaxSFBUPDATE_BXNL();
                     }
                     if( temp < MinSFBUPDATE_BXNL() )
                     {
                             temp = MinSFBUPDATE_BXNL();
                     }
                     if (IsValidSFBUPDATE_BXNL(temp))
                     {
                             _SFBUPDATE.SFBUPDATE_BXNL = temp;
                     }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("SFBUPDATE_BXNL");
                }
            }
        }

        public string SFBUPDATE_BXN
        {
            get
            {
                return _SFBUPDATE.SFBUPDATE_BXN;
            }
            set
            {
                // Only null or text longer than 65535 characters fails the check; such a value is
                // ignored and the old string kept.
                if(value != _SFBUPDATE.SFBUPDATE_BXN)
                {
                     string temp = value;
                     if (IsValidSFBUPDATE_BXN(temp))
                     {
                             _SFBUPDATE.SFBUPDATE_BXN = temp;
                     }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("SFBUPDATE_BXN");
                }
            }
        }

        public decimal SFBUPDATE_MSGL
        {
            get
            {
                return _SFBUPDATE.SFBUPDATE_MSGL;
            }
            set
            {
                if(value != _SFBUPDATE.SFBUPDATE_MSGL)
                {
                     // Same clamp and step rules as SFBUPDATE_BXNL: range -999.000 to 9999.000 and
                     // a 0.01 step, so 0.125 is refused.
                     decimal temp = value;
                     if( temp > MaxSFBUPDATE_MSGL() )
                     {
                             temp = MaxSFBUPDATE_MSGL();
                     }
                     if( temp < MinSFBUPDATE_MSGL() )
                     {
                             temp = MinSFBUPDATE_MSGL();
                     }
                     if (IsValidSFBUPDATE_MSGL(temp))
                     {
                             _SFBUPDATE.SFBUPDATE_MSGL = temp;
                     }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("SFBUPDATE_MSGL");
                }
            }
        }

        public string SFBUPDATE_MSG
        {
            get
            {
                return _SFBUPDATE.SFBUPDATE_MSG;
            }
            set
            {
                // Same 65535-character limit as SFBUPDATE_BXN; null leaves the old value in place.
                if(value != _SFBUPDATE.SFBUPDATE_MSG)
                {
                     string temp = value;
                     if (IsValidSFBUPDATE_MSG(temp))
                     {
                             _SFBUPDATE.SFBUPDATE_MSG = temp;
                     }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("SFBUPDATE_MSG");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _SFBUPDATE.ID;
            }
            set
            {
                if(value != _SFBUPDATE.ID)
                {
                     // Values above 4294967040 are clamped down to it, so assigning
                     // UInt32.MaxValue stores 4294967040; the lower bound 0 never changes an
                     // unsigned value.
                     UInt32 valid = value;
                     if( valid > MaxID() )
                     {
                        valid = MaxID();
                     }
                     if( valid < MinID() )
                     {
                        valid = MinID();
                     }
                     if (IsValidID(valid))
                     {
                             _SFBUPDATE.ID = valid;
                     }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _SFBUPDATE.RmrLabel;
            }
            set
            {
                // RmrLabel and RmrType allow at most 255 characters; longer or null text leaves
                // the old value in place.
                if(value != _SFBUPDATE.RmrLabel)
                {
                     string temp = value;
                     if (IsValidRmrLabel(temp))
                     {
                             _SFBUPDATE.RmrLabel = temp;
                     }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _SFBUPDATE.RmrType;
            }
            set
            {
                if(value != _SFBUPDATE.RmrType)
                {
                     string temp = value;
                     if (IsValidRmrType(temp))
                     {
                             _SFBUPDATE.RmrType = temp;
                     }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

    /// <summary>
    /// Each field has three static descriptors. ParameterNumber is the index that
    /// GetEPAConfigString writes and GetEPAMacroString switches on: 0 to 3 for the four payload
    /// fields, and 0 for ID, RmrLabel and RmrType, which are not among those parameter lines.
    /// </summary>
    public static UInt32 SFBUPDATE_BXNL_ParameterNumber
    {
    	get
    	{
            return 0;
        }
    }
    /// <summary>
    /// MaxParameterSize is the count summed by GetEPAPayloadLength and the width passed to C1Packet
    /// for numbers: 4 for each decimal, 0 for the strings and ID.
    /// </summary>
    public static UInt32 SFBUPDATE_BXNL_MaxParameterSize
    {
    	get
        {
            return 4;
        }
    }
    /// <summary>
    /// PropertyID is a fixed identifier per field; nothing in this class reads it.
    /// </summary>
    public static UInt32 SFBUPDATE_BXNL_PropertyID
    {
    	get
        {
            return 5183;
        }
    }
    public static UInt32 SFBUPDATE_BXN_ParameterNumber
    {
    	get
    	{
            return 1;
        }
    }
    /// <summary>
    /// A string field reports size 0 because its length in the payload is taken from the decimal
    /// read before it, not from this size.
    /// </summary>
    public static UInt32 SFBUPDATE_BXN_MaxParameterSize
    {
    	get
        {
            return 0;
        }
    }
    public static UInt32 SFBUPDATE_BXN_PropertyID
    {
    	get
        {
            return 5184;
        }
    }
    public static UInt32 SFBUPDATE_MSGL_ParameterNumber
    {
    	get
    	{
            return 2;
        }
    }
    public static UInt32 SFBUPDATE_MSGL_MaxParameterSize
    {
    	get
        {
            return 4;
        }
    }
    public static UInt32 SFBUPDATE_MSGL_PropertyID
    {
    	get
        {
            return 5185;
        }
    }
    public static UInt32 SFBUPDATE_MSG_ParameterNumber
    {
    	get
    	{
            return 3;
        }
    }
    public static UInt32 SFBUPDATE_MSG_MaxParameterSize
    {
    	get
        {
            return 0;
        }
    }
    public static UInt32 SFBUPDATE_MSG_PropertyID
    {
    	get
        {
            return 5186;
        }
    }
    public static UInt32 ID_ParameterNumber
    {
    	get
    	{
            return 0;
        }
    }
    public static UInt32 ID_MaxParameterSize
    {
    	get
        {
            return 0;
        }
    }
    public static UInt32 ID_PropertyID
    {
    	get
        {
            return 5480;
        }
    }
    public static UInt32 RmrLabel_ParameterNumber
    {
    	get
    	{
            return 0;
        }
    }
    public static UInt32 RmrLabel_MaxParameterSize
    {
    	get
        {
            return 0;
        }
    }
    public static UInt32 RmrLabel_PropertyID
    {
    	get
        {
            return 65538;
        }
    }
    public static UInt32 RmrType_ParameterNumber
    {
    	get
    	{
            return 0;
        }
    }
    public static UInt32 RmrType_MaxParameterSize
    {
    	get
        {
            return 0;
        }
    }
    public static UInt32 RmrType_PropertyID
    {
    	get
        {
            return 65539;
        }
    }
        /// <summary>
        /// Every assignment goes through its setter, so with notifications on each one raises
        /// PropertyChanged for subscribers. 0.000m keeps three decimal places, so the decimals
        /// print as 0.000 in config and macro strings until changed.
        /// </summary>
        public virtual void SetDefaultValues()
    		{
            SFBUPDATE_BXNL = 0.000m;
            SFBUPDATE_BXN = "";
            SFBUPDATE_MSGL = 0.000m;
            SFBUPDATE_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Reads through the other object's getters and writes through this object's setters, in
        /// the same field order as SetDefaultValues.
        /// </summary>
        public void SetValues(CSFBUPDATE sfbupdate)
{
            SFBUPDATE_BXNL = sfbupdate.SFBUPDATE_BXNL;
            SFBUPDATE_BXN = sfbupdate.SFBUPDATE_BXN;
            SFBUPDATE_MSGL = sfbupdate.SFBUPDATE_MSGL;
            SFBUPDATE_MSG = sfbupdate.SFBUPDATE_MSG;
            ID = sfbupdate.ID;
            RmrLabel = sfbupdate.RmrLabel;
            RmrType = sfbupdate.RmrType;
        }

        /// <summary>
        /// Compares the raw stored fields of both objects, strings by value with ==; an object of
        /// another type, or null, is never equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return( (other is CSFBUPDATE) &&
                    (this._SFBUPDATE.SFBUPDATE_BXNL == ((CSFBUPDATE)other)._SFBUPDATE.SFBUPDATE_BXNL) && 
                    (_SFBUPDATE.SFBUPDATE_BXN == ((CSFBUPDATE)other)._SFBUPDATE.SFBUPDATE_BXN) && 
                    (this._SFBUPDATE.SFBUPDATE_MSGL == ((CSFBUPDATE)other)._SFBUPDATE.SFBUPDATE_MSGL) && 
                    (_SFBUPDATE.SFBUPDATE_MSG == ((CSFBUPDATE)other)._SFBUPDATE.SFBUPDATE_MSG) && 
                    (this._SFBUPDATE.ID == ((CSFBUPDATE)other)._SFBUPDATE.ID) && 
                    (_SFBUPDATE.RmrLabel == ((CSFBUPDATE)other)._SFBUPDATE.RmrLabel) && 
                    (_SFBUPDATE.RmrType == ((CSFBUPDATE)other)._SFBUPDATE.RmrType));
        }

        /// <summary>
        /// Returns the default object hash code, which does not depend on the fields that Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
{
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any one stored field
        /// passes its check, and false only when all seven fail.
        /// </summary>
        public virtual bool IsValid()
        {
        	return(IsValidSFBUPDATE_BXNL(_SFBUPDATE.SFBUPDATE_BXNL) || 
                    IsValidSFBUPDATE_BXN(_SFBUPDATE.SFBUPDATE_BXN) || 
                    IsValidSFBUPDATE_MSGL(_SFBUPDATE.SFBUPDATE_MSGL) || 
                    IsValidSFBUPDATE_MSG(_SFBUPDATE.SFBUPDATE_MSG) || 
                    IsValidID(_SFBUPDATE.ID) || 
                    IsValidRmrLabel(_SFBUPDATE.RmrLabel) || 
                    IsValidRmrType(_SFBUPDATE.RmrType));
        }

        /// <summary>
        /// Builds the prefix "0,&lt;ID&gt;," and hands it to the overload; with ID 7 every line
        /// starts "0,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
	       {
            string configBeginning = String.Format("{0},{1},",
                        "0",
                        this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n",
                        configBeginning,
                        (UInt16)0,
                        (UInt16)0,
                        SFBUPDATE_BXNL);
            configString += String.Format("{0}{1},{2},{3}\r\n",
                        configBeginning,
                        (UInt16)0,
                        (UInt16)1,
                        SFBUPDATE_BXN);
            configString += String.Format("{0}{1},{2},{3}\r\n",
                        configBeginning,
                        (UInt16)0,
                        (UInt16)2,
                        SFBUPDATE_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n",
                        configBeginning,
                        (UInt16)0,
                        (UInt16)3,
                        SFBUPDATE_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "0,<ID>" and no trailing comma, unlike the prefix built
            // in GetEPAConfigString.
            configString = String.Format("{0},{1}",
                    "0",
                    this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first so any sub-block or parameter number without a case below yields an
            // empty string.
            macrostring = String.Empty;
            switch(subBlockNumber)
            {
                case 0: //single parameter groups
                switch (parameterNumber)
                    {
                    
                    // Each case writes the prefix, a comma and one field's value; parameter 1 with
                    // prefix "P" gives "P," followed by SFBUPDATE_BXN.
                    case 0:
                        macrostring = String.Format("{0},{1}",
                           prefix,
                           this.SFBUPDATE_BXNL);;
                    
                        break;
                    case 1:
                        macrostring = String.Format("{0},{1}",
                           prefix,
                           this.SFBUPDATE_BXN);;
                    
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}",
                           prefix,
                           this.SFBUPDATE_MSGL);;
                    
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}",
                           prefix,
                           this.SFBUPDATE_MSG);;
                    
                        break;
                    default:
                        break;
                }
                break;
            default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only fixed sizes are summed: 4 + 0 + 4 + 0 + 0 = 8, written as "8". String contents,
            // RmrLabel and RmrType add nothing.
            UInt32 length = SFBUPDATE_BXNL_MaxParameterSize
            + SFBUPDATE_BXN_MaxParameterSize
            + SFBUPDATE_MSGL_MaxParameterSize
            + SFBUPDATE_MSG_MaxParameterSize
            + ID_MaxParameterSize;
    
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The order is number, string, number, string, the same order SetEPACommandPayload
            // reads. Each decimal goes through C1Packet.ConvertNumberToString with width 4 and the
            // length of its own text, and each string is appended as it is.
            payload += C1Packet.ConvertNumberToString(SFBUPDATE_BXNL,
                            SFBUPDATE_BXNL_MaxParameterSize,
                            SFBUPDATE_BXNL.ToString().Length);
            payload += SFBUPDATE_BXN;
            payload += C1Packet.ConvertNumberToString(SFBUPDATE_MSGL,
                            SFBUPDATE_MSGL_MaxParameterSize,
                            SFBUPDATE_MSGL.ToString().Length);
            payload += SFBUPDATE_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            int len = 0;
            // index is passed by reference so the number read can move it forward; the Substring
            // that follows starts wherever it was left.
            SFBUPDATE_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, SFBUPDATE_BXNL_MaxParameterSize);
            // The length comes from the stored field, after clamping and validation, so a rejected
            // parsed number leaves the previous value as the length. Convert.ToInt32 rounds, so
            // 5.000 reads 5 characters, and NUL characters at either end of them are trimmed.
            len = Convert.ToInt32(_SFBUPDATE.SFBUPDATE_BXNL);
            // Substring throws ArgumentOutOfRangeException when the length is negative or runs
            // past the end of the payload; fields already read stay set.
            SFBUPDATE_BXN = payload.Substring(index, len).Trim((Char)0);
            index += len;
            // Reading continues after the first string's characters and handles the second number
            // and string the same way.
            SFBUPDATE_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, SFBUPDATE_MSGL_MaxParameterSize);
            len = Convert.ToInt32(_SFBUPDATE.SFBUPDATE_MSGL);
            SFBUPDATE_MSG = payload.Substring(index, len).Trim((Char)0);
            index += len;
        }

        /// <summary>
        /// Turning it off stops events from both the setters and OnPropertyChanged without touching
        /// stored values.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

     #region "Parameter Minimum Values"

        /// <summary>
        /// These bounds serve both the setter clamps and the validation checks.
        /// </summary>
        protected decimal MinSFBUPDATE_BXNL()
        {
            return -999.000m;
        }
     #endregion

     #region "Parameter Maximum Values"

        protected decimal MaxSFBUPDATE_BXNL()
        {
            return 9999.000m;
        }
     #endregion

     #region "Parameter Minimum Values"

        protected decimal MinSFBUPDATE_MSGL()
        {
            return -999.000m;
        }
     #endregion

     #region "Parameter Maximum Values"

        protected decimal MaxSFBUPDATE_MSGL()
        {
            return 9999.000m;
        }
     #endregion

     #region "Parameter Minimum Values"

        protected UInt32 MinID()
        {
            return 0;
        }
     #endregion

     #region "Parameter Maximum Values"

        protected UInt32 MaxID()
        {
            return 4294967040;
        }
     #endregion



    #region "Parameter Validation"

        /// <summary>
        /// Works in thousandths: the value times 1000 is rounded to a long, must lie within the
        /// bounds times 1000, and must be a multiple of 10, i.e. of 0.01. For 12.34, 12340 % 10 is
        /// 0 and it passes; for 12.345, 12345 % 10 is 5 and it fails. The maximum itself is exempt
        /// from the step test.
        /// </summary>
        protected bool IsValidSFBUPDATE_BXNL(decimal sfbupdate_bxnl)
        {
            bool isvalid = true;
    
/*    if doesn't conform to increment value .01, then invalidate */
    
            if((Convert.ToInt64(sfbupdate_bxnl*1000) < Convert.ToInt64(MinSFBUPDATE_BXNL()*1000))
                || (Convert.ToInt64(sfbupdate_bxnl*1000) > Convert.ToInt64(MaxSFBUPDATE_BXNL()*1000)))
            {
               isvalid = false;
            }
            else if(((Convert.ToInt64(sfbupdate_bxnl*1000) % Convert.ToInt64((System.Decimal)0.01*1000) != 0) && (sfbupdate_bxnl != MaxSFBUPDATE_BXNL())))
            {
                  isvalid = false;
            }
    
            return isvalid;
        }

        /// <summary>
        /// Only null and strings longer than 65535 characters fail; an empty string is valid.
        /// </summary>
        protected bool IsValidSFBUPDATE_BXN(string sfbupdate_bxn)
        {
            bool isvalid = true;
    
/*    if string's length is out of bounds, then invalidate */
            if((sfbupdate_bxn == null) || (sfbupdate_bxn.Length < 0) || sfbupdate_bxn.Length > 65535)
            {
            isvalid = false;
            }
    
            return isvalid;
        }

        /// <summary>
        /// Same thousandths arithmetic and bounds as IsValidSFBUPDATE_BXNL.
        /// </summary>
        protected bool IsValidSFBUPDATE_MSGL(decimal sfbupdate_msgl)
        {
            bool isvalid = true;
    
/*    if doesn't conform to increment value .01, then invalidate */
    
            if((Convert.ToInt64(sfbupdate_msgl*1000) < Convert.ToInt64(MinSFBUPDATE_MSGL()*1000))
                || (Convert.ToInt64(sfbupdate_msgl*1000) > Convert.ToInt64(MaxSFBUPDATE_MSGL()*1000)))
            {
               isvalid = false;
            }
            else if(((Convert.ToInt64(sfbupdate_msgl*1000) % Convert.ToInt64((System.Decimal)0.01*1000) != 0) && (sfbupdate_msgl != MaxSFBUPDATE_MSGL())))
            {
                  isvalid = false;
            }
    
            return isvalid;
        }

        protected bool IsValidSFBUPDATE_MSG(string sfbupdate_msg)
        {
            bool isvalid = true;
    
/*    if string's length is out of bounds, then invalidate */
            if((sfbupdate_msg == null) || (sfbupdate_msg.Length < 0) || sfbupdate_msg.Length > 65535)
            {
            isvalid = false;
            }
    
            return isvalid;
        }

        /// <summary>
        /// Only the range decides the result, since every unsigned integer is a multiple of 1;
        /// 4294967041 and above fail.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isvalid = true;
    
/*    if doesn't conform to increment value 1, then invalidate */
    
            if(((id < MinID()) || 
                (id > MaxID())))
            {
               isvalid = false;
            }
            else if((id % 1 != 0) && (id != MaxID()))
            {
                  isvalid = false;
            }
    
            return isvalid;
        }

        /// <summary>
        /// The limit here is 255 characters, against 65535 for the payload strings; null fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
    
/*    if string's length is out of bounds, then invalidate */
            if((rmrlabel == null) || (rmrlabel.Length < 0) || rmrlabel.Length > 255)
            {
            isvalid = false;
            }
    
            return isvalid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isvalid = true;
    
/*    if string's length is out of bounds, then invalidate */
            if((rmrtype == null) || (rmrtype.Length < 0) || rmrtype.Length > 255)
            {
            isvalid = false;
            }
    
            return isvalid;
        }
    #endregion

        /// <summary>
        /// Backing storage for every property. Equals and IsValid read it directly, and
        /// SetEPACommandPayload takes string lengths from it.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct SSFBUPDATE
        {
        public decimal SFBUPDATE_BXNL;
        public string SFBUPDATE_BXN;
        public decimal SFBUPDATE_MSGL;
        public string SFBUPDATE_MSG;
        public UInt32 ID;
                public string RmrLabel;
                public string RmrType;
        }

        private CSFBUPDATE.SSFBUPDATE _SFBUPDATE;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again, so notifications stay off even when a subclass calls this
        /// directly; nothing is raised while no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
                {
                    if (PropertyChanged != null && _SendNotification)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs(name));
                    }
                }

    }
}
