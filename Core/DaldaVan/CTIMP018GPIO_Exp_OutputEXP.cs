/*
 * Holds the expander sub-block: a serial string of at most 32 characters plus an ID and two label
 * strings, each validated as it is set and announced through PropertyChanged. The serial is the
 * only value carried in the command payload. GetEPACommandPayload appends it NUL-padded to a fixed
 * 32-character slot, and SetEPACommandPayload reads that slot back and strips the padding, so the
 * pair round-trips. Config strings use code 3 and the ID as their prefix. The owning output object
 * resets this child, sets its ID to 1 and copies it through the copy constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DaldaVan
{
    public class CTIMP018GPIO_Exp_OutputEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// Scalar state is kept in one sequential, byte-packed struct; Equals compares these four
        /// fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018GPIO_Exp_OutputEXP
        {
            public string TIMP018GPIO_Exp_OutputEXP_EXP_SN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP018GPIO_Exp_OutputEXP _TIMP018GPIO_Exp_OutputEXP;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings start empty rather than null before the virtual SetDefaultValues runs, so they
        /// stay non-null even if an override skips them.
        /// </summary>
        public CTIMP018GPIO_Exp_OutputEXP()
        {
            _TIMP018GPIO_Exp_OutputEXP.TIMP018GPIO_Exp_OutputEXP_EXP_SN = string.Empty;
            _TIMP018GPIO_Exp_OutputEXP.RmrLabel = string.Empty;
            _TIMP018GPIO_Exp_OutputEXP.RmrType = string.Empty;
            SetDefaultValues();
    }

        /// <summary>
        /// Defaults are applied by this() first and then overwritten from the source; a null source
        /// throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP018GPIO_Exp_OutputEXP(CTIMP018GPIO_Exp_OutputEXP timp018gpio_exp_outputexp) :
            this()
        {
            SetValues(timp018gpio_exp_outputexp);
        }

        ~CTIMP018GPIO_Exp_OutputEXP()
        {
        }

        public string TIMP018GPIO_Exp_OutputEXP_EXP_SN
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputEXP.TIMP018GPIO_Exp_OutputEXP_EXP_SN;
            }

            // A null serial or one longer than 32 characters is ignored and the old value kept,
            // but the notification still fires when enabled; e.g. a 33-character serial leaves the
            // property unchanged. A stored serial therefore always fits the 32-character payload
            // slot.
            set
            {
                if (value != _TIMP018GPIO_Exp_OutputEXP.TIMP018GPIO_Exp_OutputEXP_EXP_SN)
                {
                    string valueFix = value;
                    if (IsValidTIMP018GPIO_Exp_OutputEXP_EXP_SN(valueFix))
                    {
                        _TIMP018GPIO_Exp_OutputEXP.TIMP018GPIO_Exp_OutputEXP_EXP_SN = valueFix;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018GPIO_Exp_OutputEXP_EXP_SN");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputEXP.ID;
            }

            // Values above 4294967040 are clamped to it, e.g. 4294967295 becomes 4294967040, and
            // the notification fires even when the value did not change.
            set
            {
                if (value != _TIMP018GPIO_Exp_OutputEXP.ID)
                {
                    UInt32 valueFix = value;
                    if (valueFix > 4294967040)
                    {
                        valueFix = 4294967040;
                    }
                    if (valueFix < 0)
                    {
                        valueFix = 0;
                    }

                    if (IsValidID(valueFix))
                    {
                        _TIMP018GPIO_Exp_OutputEXP.ID = valueFix;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputEXP.RmrLabel;
            }

            // Null or over 255 characters keeps the old label; the empty string is accepted, and
            // PropertyChanged fires either way.
            set
            {
                if (value != _TIMP018GPIO_Exp_OutputEXP.RmrLabel)
                {
                    string valueFix = value;
                    if (IsValidRmrLabel(valueFix))
                    {
                        _TIMP018GPIO_Exp_OutputEXP.RmrLabel = valueFix;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputEXP.RmrType;
            }

            // Same bounds as RmrLabel: null or over 255 characters is ignored, but the
            // notification still fires.
            set
            {
                if (value != _TIMP018GPIO_Exp_OutputEXP.RmrType)
                {
                    string valueFix = value;
                    if (IsValidRmrType(valueFix))
                    {
                        _TIMP018GPIO_Exp_OutputEXP.RmrType = valueFix;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public static UInt32 TIMP018GPIO_Exp_OutputEXP_EXP_SN_ParameterNumber
        {
            get
            {
                return 0x01;
            }
        }

        /// <summary>
        /// 0x20 is the fixed width of the serial field in the payload, used both for the length sum
        /// and for slicing in SetEPACommandPayload.
        /// </summary>
        public static UInt32 TIMP018GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize
        {
            get
            {
                return 0x20;
            }
        }

        public static UInt32 TIMP018GPIO_Exp_OutputEXP_EXP_SN_PropertyID
        {
            get
            {
                return 0x8FB;
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x1558;
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 0x10003;
            }
        }

        /// <summary>
        /// Resets the serial and labels to empty and the ID to 0; the owning output object sets the
        /// ID to 1 after calling this.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018GPIO_Exp_OutputEXP_EXP_SN = "";
            ID = 0x00;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copies through the setters, so the values are revalidated and each raises a notification
        /// when enabled.
        /// </summary>
        public void SetValues(CTIMP018GPIO_Exp_OutputEXP timp018gpio_exp_outputexp)
        {
            TIMP018GPIO_Exp_OutputEXP_EXP_SN = timp018gpio_exp_outputexp.TIMP018GPIO_Exp_OutputEXP_EXP_SN;
            ID = timp018gpio_exp_outputexp.ID;
            RmrLabel = timp018gpio_exp_outputexp.RmrLabel;
            RmrType = timp018gpio_exp_outputexp.RmrType;
        }

        /// <summary>
        /// Value comparison of the four struct fields, using ordinal string ==; null or any other
        /// type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP018GPIO_Exp_OutputEXP) &&
            (this._TIMP018GPIO_Exp_OutputEXP.TIMP018GPIO_Exp_OutputEXP_EXP_SN == ((CTIMP018GPIO_Exp_OutputEXP)other)._TIMP018GPIO_Exp_OutputEXP.TIMP018GPIO_Exp_OutputEXP_EXP_SN) &&
            (this._TIMP018GPIO_Exp_OutputEXP.ID == ((CTIMP018GPIO_Exp_OutputEXP)other)._TIMP018GPIO_Exp_OutputEXP.ID) &&
            (this._TIMP018GPIO_Exp_OutputEXP.RmrLabel == ((CTIMP018GPIO_Exp_OutputEXP)other)._TIMP018GPIO_Exp_OutputEXP.RmrLabel) &&
            (this._TIMP018GPIO_Exp_OutputEXP.RmrType == ((CTIMP018GPIO_Exp_OutputEXP)other)._TIMP018GPIO_Exp_OutputEXP.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// True when any one of the four checks passes, so it is false only when all four fail.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP018GPIO_Exp_OutputEXP_EXP_SN(_TIMP018GPIO_Exp_OutputEXP.TIMP018GPIO_Exp_OutputEXP_EXP_SN) ||
                IsValidID(_TIMP018GPIO_Exp_OutputEXP.ID) ||
                IsValidRmrLabel(_TIMP018GPIO_Exp_OutputEXP.RmrLabel) ||
                IsValidRmrType(_TIMP018GPIO_Exp_OutputEXP.RmrType);
        }

        /// <summary>
        /// The prefix is "3,&lt;ID&gt;,", e.g. ID 1 gives "3,1,"; it is passed to the overload
        /// below, which leaves configString unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string currentConfigBeginning = string.Format("{0},{1},", (ushort)0x3, ID); 
            GetEPAConfigString(currentConfigBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }   

        /// <summary>
        /// Overwrites configString with "3,&lt;ID&gt;" and no trailing comma, e.g. "3,1".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)0x3, ID); 
        }

        /// <summary>
        /// macrostring always ends up empty: only sub-block 3 is matched, and that branch adds
        /// nothing; the prefix is built as "prefix,sub,param,".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string currentPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 0x3)
            {
            }
        }

        /// <summary>
        /// 32 for the serial plus 0 for the ID gives "32", the number of characters
        /// GetEPACommandPayload appends.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadSize = TIMP018GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize + 
            ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Pads the serial with NULs to its 32-character slot, the fixed width read back by
            // SetEPACommandPayload, so the appended text has the length GetEPAPayloadLength reports.
            payload += TIMP018GPIO_Exp_OutputEXP_EXP_SN.PadRight((int)TIMP018GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the first 32 characters from offset 0 and trims NULs from both ends, e.g. "AB12"
        /// followed by 28 NULs restores "AB12". A payload shorter than 32 characters makes
        /// Substring throw ArgumentOutOfRangeException. The serial goes through its setter, so it
        /// is validated and notified.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadOffset = 0;
            {
                TIMP018GPIO_Exp_OutputEXP_EXP_SN = payload.Substring(payloadOffset, (int)TIMP018GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize).Trim('\0');
                // Advances past the serial slot, so a further field would be read from offset 32.
                payloadOffset += (int)TIMP018GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize;
            }
        }

        /// <summary>
        /// Sets only this object's flag; this block has no children to pass it on to.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Null or longer than 32 characters fails; the empty string passes, and a passing serial
        /// always fits the 32-character payload slot.
        /// </summary>
        protected bool IsValidTIMP018GPIO_Exp_OutputEXP_EXP_SN(string timp018gpio_exp_outputexp_exp_sn)
        {
            bool isValid = true;
            if ((timp018gpio_exp_outputexp_exp_sn == null) || (timp018gpio_exp_outputexp_exp_sn.Length < 0) || (timp018gpio_exp_outputexp_exp_sn.Length > 32))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040 inclusive, the same range the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040)) // don't check granularity for disabled condition
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null and strings over 255 characters fail; the empty string passes. IsValidRmrType uses
        /// the same bounds.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing without a handler or with notifications off; handlers receive this object
        /// and the property name.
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
