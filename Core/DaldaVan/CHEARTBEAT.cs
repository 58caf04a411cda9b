/*
 * Holds one heartbeat record in a private struct: a decimal length field, a message string, a
 * numeric ID and two label strings. Each field is exposed through a property that clamps,
 * validates and then raises PropertyChanged. Stored values feed several text encoders:
 * comma-separated config lines keyed by sub-block 0 and the ID, a per-parameter macro string, and
 * a command payload that writes the length field followed by the message. SetEPACommandPayload
 * reverses the payload, reading the length first and using it to cut the message out of the rest.
 * _SendNotification is read by every setter and by OnPropertyChanged, so SetSendNotification
 * switches events for all properties at once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace DaldaVan
{
    public class CHEARTBEAT : INotifyPropertyChanged
    {
        /// <summary>
        /// All field values live in this one struct, a value type, so Equals can compare its fields
        /// directly. Its string fields start as null until the constructor assigns them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHEARTBEAT
        {
            public decimal HEARTBEAT_MSGL;
            public string HEARTBEAT_MSG;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private SHEARTBEAT _HEARTBEAT; 
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true. Every setter reads it and OnPropertyChanged reads it again, so setting it
        /// false silences all events from this instance.
        /// </summary>
        protected Boolean _SendNotification = true;


        /// <summary>
        /// The strings are set to empty before the virtual SetDefaultValues runs, so they are
        /// non-null even if an override leaves them unset. As with any virtual call from a
        /// constructor, an override runs before a derived class's constructor body.
        /// </summary>
        public CHEARTBEAT()
        {
            _HEARTBEAT.HEARTBEAT_MSG = string.Empty;
            _HEARTBEAT.RmrLabel = string.Empty;
            _HEARTBEAT.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copies through the public setters after the default constructor has run, so each copied
        /// value is clamped and validated again and raises PropertyChanged while notifications are
        /// on.
        /// </summary>
        public CHEARTBEAT(CHEARTBEAT heartbeat): this()
        {
            SetValues(heartbeat);
        }

        ~CHEARTBEAT()
        {
        }


        public Decimal HEARTBEAT_MSGL
        {
            get
            {
                return _HEARTBEAT.HEARTBEAT_MSGL;
            }
            set
            {                 
                // An equal value skips clamping and storing but still raises PropertyChanged
                // below. A different value is clamped to -999..9999 and must then pass
                // IsValidHEARTBEAT_MSGL; on failure the old value stays with no error. For
                // example, 12.34 is stored, while 12.345 is rejected and the previous length is
                // kept.
                if (value != _HEARTBEAT.HEARTBEAT_MSGL)
                {
                    decimal _Value = value;
                    if (_Value > 9999.000M)
                    {
                        _Value = 9999.000M;
                    }                
                    if (_Value < -999.000M)
                    {
                        _Value = -999.000M;
                    }                
                    
                    if (IsValidHEARTBEAT_MSGL(_Value))
                    {
                        _HEARTBEAT.HEARTBEAT_MSGL = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HEARTBEAT_MSGL");
                }
            }
        }


        public String HEARTBEAT_MSG
        {
            get
            {
                return _HEARTBEAT.HEARTBEAT_MSG;
            }
            set
            {                 
                // A null value, or one longer than 65535 characters, fails IsValidHEARTBEAT_MSG
                // and is dropped, leaving the old message; the event is raised either way. Nothing
                // here updates HEARTBEAT_MSGL, which changes only when it is set on its own.
                if (value != _HEARTBEAT.HEARTBEAT_MSG)
                {
                    string _Value = value;                   
                    if (IsValidHEARTBEAT_MSG(_Value))
                    {
                        _HEARTBEAT.HEARTBEAT_MSG = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HEARTBEAT_MSG");
                }
            }
        }


        public UInt32 ID
        {
            get
            {
                return _HEARTBEAT.ID;
            }
            set
            {                 
                if (value != _HEARTBEAT.ID)
                {
                    uint _Value = value;
                    // Values above 4294967040 are clamped to 4294967040 before validation.
                    // UInt32.MaxValue is therefore stored as 4294967040 rather than rejected.
                    if (_Value > 4294967040)
                    {
                        _Value = 4294967040;
                    }                
                    if (_Value < 0)
                    {
                        _Value = 0;
                    }                
                    
                    if (IsValidID(_Value))
                    {
                        _HEARTBEAT.ID = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }


        public String RmrLabel
        {
            get
            {
                return _HEARTBEAT.RmrLabel;
            }
            set
            {                 
                // A null value or one longer than 255 characters is dropped with no error, and the
                // event still fires. RmrType below follows the same pattern.
                if (value != _HEARTBEAT.RmrLabel)
                {
                    string _Value = value;                   
                    if (IsValidRmrLabel(_Value))
                    {
                        _HEARTBEAT.RmrLabel = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }


        public String RmrType
        {
            get
            {
                return _HEARTBEAT.RmrType;
            }
            set
            {                 
                if (value != _HEARTBEAT.RmrType)
                {
                    string _Value = value;                   
                    if (IsValidRmrType(_Value))
                    {
                        _HEARTBEAT.RmrType = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Fixed per-property metadata. Only HEARTBEAT_MSGL has a nonzero MaxParameterSize (4).
        /// That 4 is the width passed to the payload number converter and the whole sum returned by
        /// GetEPAPayloadLength. HEARTBEAT_MSG is parameter number 1; every other property is
        /// parameter 0.
        /// </summary>
        public static UInt32 HEARTBEAT_MSGL_ParameterNumber
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 HEARTBEAT_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }


        public static UInt32 HEARTBEAT_MSGL_PropertyID
        {
            get
            {
                return 4927;
            }
        }


        public static UInt32 HEARTBEAT_MSG_ParameterNumber
        {
            get
            {
                return 1;
            }
        }


        public static UInt32 HEARTBEAT_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }


        public static UInt32 HEARTBEAT_MSG_PropertyID
        {
            get
            {
                return 4928;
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
        /// Assigns through the setters, so each default raises PropertyChanged while notifications
        /// are on, even where the stored value was already equal. Because it is virtual and called
        /// from the constructor, an override changes what a new instance starts with.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HEARTBEAT_MSGL = 0.000M;
            HEARTBEAT_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }


        /// <summary>
        /// Reads the source's public getters and assigns field by field through this object's
        /// setters. A null source throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CHEARTBEAT heartbeat)
        {
            HEARTBEAT_MSGL = heartbeat.HEARTBEAT_MSGL;
            HEARTBEAT_MSG = heartbeat.HEARTBEAT_MSG;
            ID = heartbeat.ID;
            RmrLabel = heartbeat.RmrLabel;
            RmrType = heartbeat.RmrType;
        }


        public override bool Equals(object other)
        {
            // Compares the stored struct fields of both objects directly, with ordinal string
            // equality. A null or non-CHEARTBEAT argument gives false.
            bool result = ((other is CHEARTBEAT)
                && (_HEARTBEAT.HEARTBEAT_MSGL == ((CHEARTBEAT)other)._HEARTBEAT.HEARTBEAT_MSGL)
                && (_HEARTBEAT.HEARTBEAT_MSG == ((CHEARTBEAT)other)._HEARTBEAT.HEARTBEAT_MSG)
                && (_HEARTBEAT.ID == ((CHEARTBEAT)other)._HEARTBEAT.ID)
                && (_HEARTBEAT.RmrLabel == ((CHEARTBEAT)other)._HEARTBEAT.RmrLabel)
                && (_HEARTBEAT.RmrType == ((CHEARTBEAT)other)._HEARTBEAT.RmrType)
                );
            return result;
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            // True as soon as any one stored field passes its check, because the checks are joined
            // with OR and evaluation stops at the first success.
            bool result = (
                    IsValidHEARTBEAT_MSGL(_HEARTBEAT.HEARTBEAT_MSGL)
                    || IsValidHEARTBEAT_MSG(_HEARTBEAT.HEARTBEAT_MSG)
                    || IsValidID(_HEARTBEAT.ID)
                    || IsValidRmrLabel(_HEARTBEAT.RmrLabel)
                    || IsValidRmrType(_HEARTBEAT.RmrType)
                    );
            return result;
        }


        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix 0,<ID>, for sub-block 0 and hands it to the overload, which
            // appends to configString rather than replacing it.
            string configBeginning = string.Format(
                    "{0},{1},",
                    (UInt16)0,
                    ID);
            GetEPAConfigString(configBeginning, ref configString);
        }


        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per wire parameter: sub-block 0, parameter 0 with
            // HEARTBEAT_MSGL, then parameter 1 with HEARTBEAT_MSG. With ID 1, MSGL 3 and message
            // abc, it adds 0,1,0,0,3 and 0,1,0,1,abc. Decimal text keeps its scale, so the default
            // 0.000M prints as 0.000.
            configString += string.Format(
                    "{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (UInt16)0,
                    (UInt16)0,
                    HEARTBEAT_MSGL);
            configString += string.Format(
                    "{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (UInt16)0,
                    (UInt16)1,
                    HEARTBEAT_MSG);
        }


        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format(
                "{0},{1}",
                (UInt16)0,
                ID);
        }


        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string configBeginning = string.Format(
                "{0},{1},{2},",
                prefix,
                subBlockNumber,
                parameterNumber);
            // Only sub-block 0 with parameter 0 or 1 yields a value, formatted as prefix,MSGL or
            // prefix,MSG. Any other combination leaves macrostring empty.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format(
                            "{0},{1}",
                            prefix,
                            HEARTBEAT_MSGL);
                    break;
                    case 1:
                        macrostring = string.Format(
                            "{0},{1}",
                            prefix,
                            HEARTBEAT_MSG);
                    break;
                }
            }
        }


        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize values of MSGL, MSG and ID: 4 + 0 + 0. The result is
            // therefore always the text 4.
            UInt32 payloadLengthsum = HEARTBEAT_MSGL_MaxParameterSize
                + HEARTBEAT_MSG_MaxParameterSize
                + ID_MaxParameterSize;
            payloadLength = string.Format(
                "{0}",
                payloadLengthsum);
        }


        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends rather than replaces. The length field goes first, converted by C1Packet at
            // the 4-wide size, with the length of its own decimal text as the last argument. The
            // raw message follows with no separator.
            payload += C1Packet.ConvertNumberToString(HEARTBEAT_MSGL, HEARTBEAT_MSGL_MaxParameterSize, HEARTBEAT_MSGL.ToString().Length);
            payload += HEARTBEAT_MSG;
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            int ptr = 0;
            // The number is read first, with ptr passed by reference, and the message is cut from
            // wherever ptr stands afterwards. The value goes through the MSGL setter, so a
            // rejected number leaves the earlier length in place, and that earlier length is then
            // used.
            HEARTBEAT_MSGL = C1Packet.ConvertStringToNumber(payload, ref ptr, HEARTBEAT_MSGL_MaxParameterSize);
            int msg_size = 0;
            // Convert.ToInt32 rounds the decimal to an integer character count. If that count is
            // negative or exceeds the characters left after ptr, Substring throws
            // ArgumentOutOfRangeException. NUL characters are trimmed from both ends of the
            // extracted text.
            msg_size = Convert.ToInt32(HEARTBEAT_MSGL);
            HEARTBEAT_MSG = payload.Substring(ptr, msg_size).Trim('\0');
            ptr = ptr + msg_size;
        }


        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }


        protected Boolean IsValidHEARTBEAT_MSGL(decimal heartbeat_msgl)
        {
            Boolean result = true;
            // Works in thousandths via Convert.ToInt64, which rounds. The value must lie in
            // -999..9999, and its thousandths must be a multiple of 10. For example, 12.34 gives
            // 12340 and is accepted, while 12.345 gives 12345 and is rejected.
            if (Convert.ToInt64(heartbeat_msgl*1000) < Convert.ToInt64(-999000.000M) || Convert.ToInt64(heartbeat_msgl * 1000) > Convert.ToInt64(9999000.000M))
            {
                result = false;// Anomaly : Exceeds custom range
            }
            else
            {
                if (Convert.ToInt64(heartbeat_msgl * 1000) % Convert.ToInt64(10.000M) != 0 && heartbeat_msgl != 9999.000M)
                {
                    result = false;
                }
            }
            return result;
        }


        protected Boolean IsValidHEARTBEAT_MSG(string heartbeat_msg)
        {
            Boolean result = true;
            // Only null and lengths above 65535 fail; the empty string passes.
            if (heartbeat_msg == null || heartbeat_msg.Length < 0 || heartbeat_msg.Length > 65535)
            {
                result = false;
            }
            return result;
        }


        protected Boolean IsValidID(uint id)
        {
            Boolean result = true;
            // Accepts 0 through 4294967040, the same ceiling the ID setter clamps to, so a clamped
            // value passes.
            if (id < 0 || id > 4294967040)
            {
                result = false;// Anomaly : Exceeds custom range
            }
            else
            {
                if (id % 1 != 0 && id != 4294967040)
                {
                    result = false;// Anomaly : Modulo step 1
                }
            }
            return result;
        }


        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean result = true;
            // Null or more than 255 characters fails, and empty passes. IsValidRmrType below
            // applies the same limit.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }
            return result;
        }


        protected Boolean IsValidRmrType(string rmrtype)
        {
            Boolean result = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }
            return result;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so a call from anywhere stays silent while
            // notifications are off. With no subscribers the event is skipped.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
