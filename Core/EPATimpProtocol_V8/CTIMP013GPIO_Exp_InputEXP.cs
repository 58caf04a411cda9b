/*
 * Holds one expansion input record made of a serial string, a numeric ID and two local-only
 * label/type strings, and converts it to and from comma-separated configuration strings and a
 * fixed-width command payload. Every public property reads and writes one private struct, and each
 * setter checks the new value before storing it and then raises PropertyChanged. SetDefaultValues
 * and SetValues go through those setters, so copying and resetting apply the same checks. Only the
 * serial is carried in the payload, and the ID appears only in the configuration strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP013GPIO_Exp_InputEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all four property values; the getters return its fields and the
        /// setters write them only after validation.
        /// </summary>
        private STIMP013GPIO_Exp_InputEXP _TIMP013GPIO_Exp_InputEXP = new STIMP013GPIO_Exp_InputEXP();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates change notification in both the setters and OnPropertyChanged; SetSendNotification
        /// turns it on or off.
        /// </summary>
        protected bool _SendNotification = true;


        public CTIMP013GPIO_Exp_InputEXP()
           : base()
        {
            // Starts the string fields as empty rather than null, so the string defaults applied
            // by SetDefaultValues below find nothing to change and only raise notifications.
            _TIMP013GPIO_Exp_InputEXP.TIMP013GPIO_Exp_InputEXP_EXP_SN = string.Empty;
            _TIMP013GPIO_Exp_InputEXP.RmrLabel = string.Empty;
            _TIMP013GPIO_Exp_InputEXP.RmrType = string.Empty;
            SetDefaultValues();

        }
        public CTIMP013GPIO_Exp_InputEXP(CTIMP013GPIO_Exp_InputEXP timp013gpio_exp_inputexp)
            : this()
        {
            // The parameterless constructor has already applied defaults; copying through the
            // setters re-validates each value, and a null argument throws when SetValues reads
            // from it.
            SetValues(timp013gpio_exp_inputexp);
        }

        ~CTIMP013GPIO_Exp_InputEXP()
        {
        }

        /// <summary>
        /// Packed sequential layout holding the record's fields; only the serial and ID are
        /// described as payload data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013GPIO_Exp_InputEXP
        {
            public String TIMP013GPIO_Exp_InputEXP_EXP_SN; //UTF8 string, size:32
            public uint ID; //UInt32, size:4
            public String RmrLabel; //UTF8 string, size:255, this property is not part of the payload and can not be read/written via messages
            public String RmrType; //UTF8 string, size:255, this property is not part of the payload and can not be read/written via messages
        }
        public string TIMP013GPIO_Exp_InputEXP_EXP_SN
        {
            get
            {
                return _TIMP013GPIO_Exp_InputEXP.TIMP013GPIO_Exp_InputEXP_EXP_SN;
            }
            set
            {
                // A rejected or unchanged value leaves the stored serial as it was, yet a
                // notification is still raised below while notifications are enabled.
                if (value != _TIMP013GPIO_Exp_InputEXP.TIMP013GPIO_Exp_InputEXP_EXP_SN) //only if it is really different, else do not do anything
                {
                    string test_value = value;
                    if (true == IsValidTIMP013GPIO_Exp_InputEXP_EXP_SN(test_value))
                    {
                        _TIMP013GPIO_Exp_InputEXP.TIMP013GPIO_Exp_InputEXP_EXP_SN = test_value;
                    }
                }
                if (true == _SendNotification)
                {
                    OnPropertyChanged("TIMP013GPIO_Exp_InputEXP_EXP_SN");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP013GPIO_Exp_InputEXP.ID;
            }
            set
            {
                if (value != _TIMP013GPIO_Exp_InputEXP.ID) //only if it is really different, else do not do anything
                {
                    uint test_value = value;
                    // Clamps rather than rejects large IDs: for example, 4294967295 is stored as
                    // 4294967040.
                    if (test_value > 4294967040)//fix invalid values
                    {
                        test_value = 4294967040;
                    }
                    if (test_value < 0)//fix invalid values
                    {
                        test_value = 0;
                    }
                    if (true == IsValidID(test_value))
                    {
                        _TIMP013GPIO_Exp_InputEXP.ID = test_value;
                    }
                }
                if (true == _SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP013GPIO_Exp_InputEXP.RmrLabel;
            }
            set
            {
                if (value != _TIMP013GPIO_Exp_InputEXP.RmrLabel) //only if it is really different, else do not do anything
                {
                    string test_value = value;
                    if (true == IsValidRmrLabel(test_value))
                    {
                        _TIMP013GPIO_Exp_InputEXP.RmrLabel = test_value;
                    }
                }
                if (true == _SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP013GPIO_Exp_InputEXP.RmrType;
            }
            set
            {
                if (value != _TIMP013GPIO_Exp_InputEXP.RmrType) //only if it is really different, else do not do anything
                {
                    string test_value = value;
                    if (true == IsValidRmrType(test_value))
                    {
                        _TIMP013GPIO_Exp_InputEXP.RmrType = test_value;
                    }
                }
                if (true == _SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Static metadata per property: parameter number, maximum size in the payload and property
        /// ID; the serial's size of 32 drives GetEPAPayloadLength and SetEPACommandPayload.
        /// </summary>
        public static uint TIMP013GPIO_Exp_InputEXP_EXP_SN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static uint TIMP013GPIO_Exp_InputEXP_EXP_SN_MaxParameterSize
        {
            get
            {
                return 32;
            }
        }
        public static uint TIMP013GPIO_Exp_InputEXP_EXP_SN_PropertyID
        {
            get
            {
                return 2278;
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// A size of zero means the ID adds nothing to the payload length and is neither written to
        /// nor read from the payload.
        /// </summary>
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
                return 0x00001568;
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
                return 0x00010002;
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
                return 0x00010003;
            }
        }
        /// <summary>
        /// Uses the property setters, so each assignment raises a notification while notifications
        /// are enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013GPIO_Exp_InputEXP_EXP_SN = @"";
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
        }
        public void SetValues(CTIMP013GPIO_Exp_InputEXP timp013gpio_exp_inputexp)
        {
            TIMP013GPIO_Exp_InputEXP_EXP_SN = timp013gpio_exp_inputexp.TIMP013GPIO_Exp_InputEXP_EXP_SN;
            ID = timp013gpio_exp_inputexp.ID;
            RmrLabel = timp013gpio_exp_inputexp.RmrLabel;
            RmrType = timp013gpio_exp_inputexp.RmrType;
        }

        /// <summary>
        /// Compares all four stored fields, including RmrLabel and RmrType, which are not part of
        /// the payload.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013GPIO_Exp_InputEXP &&
                    _TIMP013GPIO_Exp_InputEXP.TIMP013GPIO_Exp_InputEXP_EXP_SN == ((CTIMP013GPIO_Exp_InputEXP)other)._TIMP013GPIO_Exp_InputEXP.TIMP013GPIO_Exp_InputEXP_EXP_SN
                    && _TIMP013GPIO_Exp_InputEXP.ID == ((CTIMP013GPIO_Exp_InputEXP)other)._TIMP013GPIO_Exp_InputEXP.ID
                    && _TIMP013GPIO_Exp_InputEXP.RmrLabel == ((CTIMP013GPIO_Exp_InputEXP)other)._TIMP013GPIO_Exp_InputEXP.RmrLabel
                    && _TIMP013GPIO_Exp_InputEXP.RmrType == ((CTIMP013GPIO_Exp_InputEXP)other)._TIMP013GPIO_Exp_InputEXP.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool isvalid = false;
            isvalid |= IsValidTIMP013GPIO_Exp_InputEXP_EXP_SN(_TIMP013GPIO_Exp_InputEXP.TIMP013GPIO_Exp_InputEXP_EXP_SN);
            isvalid |= IsValidID(_TIMP013GPIO_Exp_InputEXP.ID);
            isvalid |= IsValidRmrLabel(_TIMP013GPIO_Exp_InputEXP.RmrLabel);
            isvalid |= IsValidRmrType(_TIMP013GPIO_Exp_InputEXP.RmrType);
            return isvalid;

        }
        public virtual void GetEPAConfigString(ref string configString)
        {//position
            // Builds the leading block and ID fields with invariant culture so the number is never
            // formatted by locale; for ID 7 this gives "3,7,".
            string configBeginning = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},", (UInt16)3, ID);//position blockID, Digital input ID
            // The overload called here leaves configString unchanged in this class; being virtual,
            // a derived class can append its own fields after the prefix.
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending; for ID 7 the result is "3,7" with no
            // trailing comma.
            configString = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", (UInt16)3,
                                                                                                               ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string partialMacroString = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 3)
            {//position
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the serial size of 32 and the ID size of 0, so the reported length is "32".
            uint payload = TIMP013GPIO_Exp_InputEXP_EXP_SN_MaxParameterSize
                          + ID_MaxParameterSize;
            payloadLength = @"" + payload;
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {

            // Appends to whatever the caller already placed in payload; only the serial is
            // written, matching the ID's zero payload size.
            payload += TIMP013GPIO_Exp_InputEXP_EXP_SN;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int parameterPosition = 0;
            // Takes the first 32 characters and strips NUL padding, so "AB" followed by 30 NUL
            // characters becomes "AB"; a payload shorter than 32 characters makes Substring throw
            // ArgumentOutOfRangeException.
            TIMP013GPIO_Exp_InputEXP_EXP_SN = payload.Substring(parameterPosition, (int)TIMP013GPIO_Exp_InputEXP_EXP_SN_MaxParameterSize).Trim('\0');
            // Moves the read position past the serial's field.
            parameterPosition += (int)TIMP013GPIO_Exp_InputEXP_EXP_SN_MaxParameterSize;
        }

        /// <summary>
        /// Calling with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP013GPIO_Exp_InputEXP_EXP_SN(string timp013gpio_exp_inputexp_exp_sn)
        {
            bool isvalid = true;
            // Rejects null and anything longer than 32 characters; for example, a 33-character
            // serial fails here, so the setter keeps the previous value.
            if (timp013gpio_exp_inputexp_exp_sn == null || (timp013gpio_exp_inputexp_exp_sn.Length < 0) || (timp013gpio_exp_inputexp_exp_sn.Length > 32))
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidID(uint id)
        {
            bool isvalid = true;
            if (id < 0 || id > 4294967040)
            {
                isvalid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                isvalid = false;
            }

            return isvalid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
            // Allows up to 255 characters; null is rejected, so the setter never stores null
            // through this path.
            if (rmrlabel == null || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isvalid = false;
            }
            return isvalid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isvalid = true;
            // Same rule as RmrLabel: non-null and at most 255 characters.
            if (rmrtype == null || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isvalid = false;
            }
            return isvalid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Raises the event only when there is a subscriber and notifications are enabled, so
            // no event is sent while the constructor runs because no handler can be attached yet.
            if (PropertyChanged != null)
            {
                if (true == _SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
    }

}
