/*
 * Models two protocol records as bindable objects: an Rx output-channel sub-block with one numeric
 * parameter, and a Tx block that owns four child sub-block objects. Each record keeps its scalar
 * values in a private struct. It writes them only through property setters that clamp and
 * validate, then raise PropertyChanged. It renders the values as comma-separated config, group,
 * macro and payload strings. The Tx block passes config and macro requests on to its children
 * using its own prefix, and pushes its notification switch down to them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
using System.Security.Cryptography;
using DaldaVan;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Rx output-channel record: a byte parameter, an ID and two label strings, all held in the
    /// struct below and reached only through the validating properties.
    /// </summary>
    public class CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding if
        /// the struct is marshalled; as a value type it lives inline in the owning object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL //SubBlock: Exp rx output channel(3)
        {
            public byte TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; //_output_channel_number (1)
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Getters read this struct directly and Equals compares it field by field, while every
        /// write goes through a property setter so clamping and validation always apply.
        /// </summary>
        private STIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #region TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_number
        /// <summary>
        /// The allowed range for this parameter is 0 to 0, so any incoming byte is clamped to 0
        /// before validation; setting 5, for example, stores 0.
        /// </summary>
        public byte TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            }
            set
            {
                // An equal value skips storage, but the notification at the end still fires, so
                // listeners get PropertyChanged even when nothing changed.
                if (value != _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    byte truncatedValue = value;
                    if (truncatedValue > 0)
                    {
                        truncatedValue = 0;
                    }
                    if (truncatedValue < 0)
                    {
                        truncatedValue = 0;
                    }
                    if (IsValidTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(truncatedValue))
                    {
                        _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = truncatedValue;
                    }
                }
                // Raised after both accepted and rejected writes, carrying the property name.
                if (_SendNotification) OnPropertyChanged("TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
            }
        }

        /// <summary>
        /// Parameter 1 of sub-block 3 is the same pair that the config-string and macro builders
        /// below write out for this value.
        /// </summary>
        public static UInt32 TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Six is the width used when this value is packed into or read from a command payload, and
        /// the whole length that GetEPAPayloadLength reports.
        /// </summary>
        public static UInt32 TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
        public static UInt32 TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID { get { return 0xb43; } }

        /// <summary>
        /// Accepts only 0, matching the clamp in the setter.
        /// </summary>
        protected bool IsValidTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp017bluetooth_exp_rxoutput_channel_output_channel_number)
        {
            bool valid = true;
            if (timp017bluetooth_exp_rxoutput_channel_output_channel_number < 0 || timp017bluetooth_exp_rxoutput_channel_output_channel_number > 0)
            {
                valid = false;
            }
            else if ((timp017bluetooth_exp_rxoutput_channel_output_channel_number % 1 != 0) && (timp017bluetooth_exp_rxoutput_channel_output_channel_number != 0))
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region ID 
        /// <summary>
        /// Values above 4294967040 are clamped down to it before validation; for example,
        /// 4294967295 is stored as 4294967040.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.ID;
            }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.ID)
                {
                    UInt32 truncatedValue = value;
                    if (truncatedValue > 4294967040)
                    {
                        truncatedValue = 4294967040;
                    }
                    if (truncatedValue < 0)
                    {
                        truncatedValue = 0;
                    }
                    if (IsValidID(truncatedValue))
                    {
                        _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.ID = truncatedValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// A zero size means ID adds nothing to the payload length sum.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 0x1568; } }

        /// <summary>
        /// Accepts 0 through 4294967040 inclusive, the same bound the setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region RmrLabel
        /// <summary>
        /// Strings are not clamped: a null value, or one longer than 255 characters, fails
        /// validation, and the old label is kept while PropertyChanged still fires.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel)
                {
                    if (IsValidRmrLabel(value))
                    {
                        _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel = value;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 0x10002; } }

        /// <summary>
        /// Null is rejected and the length must be at most 255; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region RmrType
        /// <summary>
        /// Same accept-or-keep rule as RmrLabel, with the same 255-character cap.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType;
            }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType)
                {
                    if (IsValidRmrType(value))
                    {
                        _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType = value;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 0x10003; } }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        /// <summary>
        /// The struct strings are set to empty first so they are not null even before
        /// SetDefaultValues runs its setters.
        /// </summary>
        public CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL()
        {
            _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType = string.Empty;

            // Defaults go through the public setters, so they pass the same validation; no handler
            // can be attached yet, so the events raised here reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: defaults are applied first, then the source's values through the
        /// setters; a null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL(CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL timp017bluetooth_exp_rxoutput_channel)
            : this()
        {
            SetValues(timp017bluetooth_exp_rxoutput_channel);
        }

        ~CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL() { }

        /// <summary>
        /// Virtual and called from the constructor, so an override runs before a subclass
        /// constructor body has executed.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
        }

        /// <summary>
        /// Copies through the setters, so each value is revalidated and each assignment raises
        /// PropertyChanged on this object.
        /// </summary>
        public void SetValues(CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL timp017bluetooth_exp_rxoutput_channel)
        {
            TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017bluetooth_exp_rxoutput_channel.TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp017bluetooth_exp_rxoutput_channel.ID;
            RmrLabel = timp017bluetooth_exp_rxoutput_channel.RmrLabel;
            RmrType = timp017bluetooth_exp_rxoutput_channel.RmrType;
        }

        /// <summary>
        /// Value equality over all four struct fields, with strings compared by content through ==;
        /// a null argument or another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL
                && _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
                && _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.ID == ((CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.ID
                && _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel == ((CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel
                && _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType == ((CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {

            return (IsValidTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                || IsValidID(_TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.ID)
                || IsValidRmrLabel(_TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel)
                || IsValidRmrType(_TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType)
                );

        }

        /// <summary>
        /// Builds the prefix from block code 3 and ID, then appends one line; for example, ID 5
        /// with number 0 appends "3,5,3,1,0" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string firstElement = string.Format("{0},{1},", (UInt16)3, ID);
            GetEPAConfigString(firstElement, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so one string can collect lines from several records;
        /// configBeginning is expected to end with a comma.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format(@"{0}{1},{2},{3}" + "\r\n", configBeginning, (UInt16)3, (UInt16)1, TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);

        }

        /// <summary>
        /// Overwrites the string with only the block code and ID, such as "3,5", with no trailing
        /// comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format(@"{0},{1}", (UInt16)3, ID);
        }

        /// <summary>
        /// Clears the output first; only sub-block 3 with parameter 1 produces text, so prefix "P"
        /// gives "P,0", and every other pair leaves it empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string firstElement = string.Format(@"{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 3:
                    {
                        if (subBlockNumber == 3 && parameterNumber == 1)
                        {

                            macrostring = string.Format(@"{0},{1}", prefix, TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
                        }
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Both sizes are constants (6 + 0), so the result is always "6".
            UInt32 len = TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format(@"{0}", len);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the value encoded by C1Packet at width 6; the third argument is the count of
            // decimal digits in the value, which is 1 for 0.
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing starts at the front of the payload. Convert.ToByte throws if the parsed
            // number falls outside 0 to 255, and the setter then clamps whatever is read to 0.
            int pos = 0;
            TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Checked by every setter and again in OnPropertyChanged; it starts on, and switching it
        /// off silences all change events from this object.
        /// </summary>
        protected bool _SendNotification = true;
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Multi-cast event for property change notifications.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies requestors that one or all properties have changed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised without subscribers or while notifications are switched off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
    /// <summary>
    /// Tx block record: ID and two strings in a struct, plus four child sub-block objects that hold
    /// the block's actual parameters.
    /// </summary>
    public class CTIMP017Bluetooth_Exp_Tx : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017Bluetooth_Exp_Tx //SubBlock: Exp tx
        {
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP017Bluetooth_Exp_Tx _TIMP017Bluetooth_Exp_Tx;
        /// <summary>
        /// Field initializers create the children before the constructor body runs, which
        /// SetDefaultValues depends on; the child setters below accept null, after which calls that
        /// reach into that child would throw NullReferenceException.
        /// </summary>
        private CTIMP017Bluetooth_Exp_TxLEVEL _TIMP017Bluetooth_Exp_TxLEVEL = new CTIMP017Bluetooth_Exp_TxLEVEL();
        private CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL _TIMP017Bluetooth_Exp_TxINPUT_CHANNEL = new CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL();
        private CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL = new CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL();
        private CTIMP017Bluetooth_Exp_TxEXP _TIMP017Bluetooth_Exp_TxEXP = new CTIMP017Bluetooth_Exp_TxEXP();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #region ID
        /// <summary>
        /// Same clamp-then-validate rule as the Rx ID: anything above 4294967040 is stored as
        /// 4294967040, and the notification fires on every set.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP017Bluetooth_Exp_Tx.ID;
            }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_Tx.ID)
                {
                    UInt32 truncatedValue = value;
                    if (truncatedValue > 4294967040)
                    {
                        truncatedValue = 4294967040;
                    }
                    if (truncatedValue < 0)
                    {
                        truncatedValue = 0;
                    }
                    if (IsValidID(truncatedValue))
                    {
                        _TIMP017Bluetooth_Exp_Tx.ID = truncatedValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 0x1568; } }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region RmrLabel
        /// <summary>
        /// A null value or one over 255 characters is dropped and the previous label kept.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Bluetooth_Exp_Tx.RmrLabel;
            }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_Tx.RmrLabel)
                {
                    if (IsValidRmrLabel(value))
                    {
                        _TIMP017Bluetooth_Exp_Tx.RmrLabel = value;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 0x10002; } }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region RmrType
        /// <summary>
        /// Same keep-on-invalid rule and 255-character cap as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Bluetooth_Exp_Tx.RmrType;
            }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_Tx.RmrType)
                {
                    if (IsValidRmrType(value))
                    {
                        _TIMP017Bluetooth_Exp_Tx.RmrType = value;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 0x10003; } }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region TIMP017Bluetooth_Exp_TxLEVEL
        /// <summary>
        /// Plain replacement with no validation, no null check and no PropertyChanged;
        /// SetSendNotification is not reapplied to the new child.
        /// </summary>
        public CTIMP017Bluetooth_Exp_TxLEVEL TIMP017Bluetooth_Exp_TxLEVEL
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxLEVEL;
            }
            set
            {
                _TIMP017Bluetooth_Exp_TxLEVEL = value;
            }
        }

        /// <summary>
        /// To prevent incorrect values a comparison method is provided to enable
        /// the calling application determine the exact property to update.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool TIMP017Bluetooth_Exp_TxLEVELEquals(CTIMP017Bluetooth_Exp_TxLEVEL other)
        {
            // Delegates to the child's own Equals; throws NullReferenceException if the child was
            // set to null.
            return _TIMP017Bluetooth_Exp_TxLEVEL.Equals(other);
        }
        #endregion

        #region TIMP017Bluetooth_Exp_TxINPUT_CHANNEL
        /// <summary>
        /// Unchecked replacement, like the level child.
        /// </summary>
        public CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL TIMP017Bluetooth_Exp_TxINPUT_CHANNEL
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxINPUT_CHANNEL;
            }
            set
            {
                _TIMP017Bluetooth_Exp_TxINPUT_CHANNEL = value;
            }
        }

        /// <summary>
        /// To prevent incorrect values a comparison method is provided to enable
        /// the calling application determine the exact property to update.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool TIMP017Bluetooth_Exp_TxINPUT_CHANNELEquals(CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL other)
        {
            return _TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.Equals(other);
        }
        #endregion

        #region TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL
        /// <summary>
        /// Unchecked replacement, like the level child.
        /// </summary>
        public CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL;
            }
            set
            {
                _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL = value;
            }
        }

        /// <summary>
        /// To prevent incorrect values a comparison method is provided to enable
        /// the calling application determine the exact property to update.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool TIMP017Bluetooth_Exp_TxOUTPUT_CHANNELEquals(CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL other)
        {
            return _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.Equals(other);
        }
        #endregion

        #region TIMP017Bluetooth_Exp_TxEXP
        /// <summary>
        /// Unchecked replacement, like the level child.
        /// </summary>
        public CTIMP017Bluetooth_Exp_TxEXP TIMP017Bluetooth_Exp_TxEXP
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxEXP;
            }
            set
            {
                _TIMP017Bluetooth_Exp_TxEXP = value;
            }
        }

        /// <summary>
        /// To prevent incorrect values a comparison method is provided to enable
        /// the calling application determine the exact property to update.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool TIMP017Bluetooth_Exp_TxEXPEquals(CTIMP017Bluetooth_Exp_TxEXP other)
        {
            return _TIMP017Bluetooth_Exp_TxEXP.Equals(other);
        }
        #endregion

        /// <summary>
        /// Strings are emptied before SetDefaultValues so they are never null.
        /// </summary>
        public CTIMP017Bluetooth_Exp_Tx()
        {
            _TIMP017Bluetooth_Exp_Tx.RmrLabel = string.Empty;
            _TIMP017Bluetooth_Exp_Tx.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Defaults first, then a deep copy of the source; a null source throws in SetValues.
        /// </summary>
        public CTIMP017Bluetooth_Exp_Tx(CTIMP017Bluetooth_Exp_Tx timp017bluetooth_exp_tx)
            : this()
        {
            SetValues(timp017bluetooth_exp_tx);
        }

        ~CTIMP017Bluetooth_Exp_Tx() { }

        /// <summary>
        /// Resets this block's own fields, then each child in turn; each child ID is set to 1 after
        /// the child's own defaults, so whatever ID those defaults chose is overwritten.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            ID = 0;
            RmrLabel = @"";
            RmrType = @"";

            TIMP017Bluetooth_Exp_TxLEVEL.SetDefaultValues();
            TIMP017Bluetooth_Exp_TxLEVEL.ID = 1;
            TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.SetDefaultValues();
            TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.ID = 1;
            TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.SetDefaultValues();
            TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.ID = 1;
            TIMP017Bluetooth_Exp_TxEXP.SetDefaultValues();
            TIMP017Bluetooth_Exp_TxEXP.ID = 1;
        }

        /// <summary>
        /// Scalars go through the setters. Each child is rebuilt with its copy constructor, so this
        /// object and the source never share child instances. Handlers attached to the old children
        /// do not carry over to the new ones.
        /// </summary>
        public void SetValues(CTIMP017Bluetooth_Exp_Tx timp017bluetooth_exp_tx)
        {
            ID = timp017bluetooth_exp_tx.ID;
            RmrLabel = timp017bluetooth_exp_tx.RmrLabel;
            RmrType = timp017bluetooth_exp_tx.RmrType;
            TIMP017Bluetooth_Exp_TxLEVEL = new CTIMP017Bluetooth_Exp_TxLEVEL(timp017bluetooth_exp_tx.TIMP017Bluetooth_Exp_TxLEVEL);
            TIMP017Bluetooth_Exp_TxINPUT_CHANNEL = new CTIMP017Bluetooth_Exp_TxINPUT_CHANNEL(timp017bluetooth_exp_tx.TIMP017Bluetooth_Exp_TxINPUT_CHANNEL);
            TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL = new CTIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL(timp017bluetooth_exp_tx.TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL);
            TIMP017Bluetooth_Exp_TxEXP = new CTIMP017Bluetooth_Exp_TxEXP(timp017bluetooth_exp_tx.TIMP017Bluetooth_Exp_TxEXP);
        }

        /// <summary>
        /// Deep comparison: the three struct fields first, then each child's Equals in the order
        /// level, input channel, output channel, exp.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017Bluetooth_Exp_Tx
                && _TIMP017Bluetooth_Exp_Tx.ID == ((CTIMP017Bluetooth_Exp_Tx)other)._TIMP017Bluetooth_Exp_Tx.ID
                && _TIMP017Bluetooth_Exp_Tx.RmrLabel == ((CTIMP017Bluetooth_Exp_Tx)other)._TIMP017Bluetooth_Exp_Tx.RmrLabel
                && _TIMP017Bluetooth_Exp_Tx.RmrType == ((CTIMP017Bluetooth_Exp_Tx)other)._TIMP017Bluetooth_Exp_Tx.RmrType
                && _TIMP017Bluetooth_Exp_TxLEVEL.Equals(((CTIMP017Bluetooth_Exp_Tx)other)._TIMP017Bluetooth_Exp_TxLEVEL)
                && _TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.Equals(((CTIMP017Bluetooth_Exp_Tx)other)._TIMP017Bluetooth_Exp_TxINPUT_CHANNEL)
                && _TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.Equals(((CTIMP017Bluetooth_Exp_Tx)other)._TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL)
                && _TIMP017Bluetooth_Exp_TxEXP.Equals(((CTIMP017Bluetooth_Exp_Tx)other)._TIMP017Bluetooth_Exp_TxEXP));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {

            return (IsValidID(_TIMP017Bluetooth_Exp_Tx.ID)
                || IsValidRmrLabel(_TIMP017Bluetooth_Exp_Tx.RmrLabel)
                || IsValidRmrType(_TIMP017Bluetooth_Exp_Tx.RmrType)
                );

        }

        /// <summary>
        /// The prefix is block code 43 and ID, for example "43,5,". The Tx overload writes nothing
        /// itself, so every line comes from the children, in the order level, input channel, output
        /// channel, exp. Each child receives the Tx prefix rather than its own ID.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string firstElement = string.Format("{0},{1},", (UInt16)43, ID);
            GetEPAConfigString(firstElement, ref configString);
            #region Configure SubBlocks
            TIMP017Bluetooth_Exp_TxLEVEL.GetEPAConfigString(firstElement, ref configString);
            TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.GetEPAConfigString(firstElement, ref configString);
            TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.GetEPAConfigString(firstElement, ref configString);
            TIMP017Bluetooth_Exp_TxEXP.GetEPAConfigString(firstElement, ref configString);
            #endregion //SubBlocks
        }

        /// <summary>
        /// Intentionally empty because the block has no parameters of its own; the children write
        /// all the lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }

        /// <summary>
        /// For example, ID 5 gives "43,5", without the children.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format(@"{0},{1}", (UInt16)43, ID);
        }

        /// <summary>
        /// Routes sub-block numbers 1 to 4 to the matching child. The prefix, sub-block and
        /// parameter are joined with commas, so "P", 3, 1 reaches the output-channel child as
        /// "P,3,1,". Any other number leaves the result empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string firstElement = string.Format(@"{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 1:
                    TIMP017Bluetooth_Exp_TxLEVEL.GetEPAMacroString(firstElement, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 2:
                    TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.GetEPAMacroString(firstElement, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 3:
                    TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.GetEPAMacroString(firstElement, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 4:
                    TIMP017Bluetooth_Exp_TxEXP.GetEPAMacroString(firstElement, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this always yields "0", and the children's sizes are
            // not added.
            UInt32 len = ID_MaxParameterSize;
            payloadLength = string.Format(@"{0}", len);
        }

        /// <summary>
        /// Adds nothing, and does not visit the children either.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        protected bool _SendNotification = true;
        /// <summary>
        /// Sets this object's flag and pushes it to the four current children; a child assigned
        /// later through a property setter keeps whatever flag it already had.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            TIMP017Bluetooth_Exp_TxLEVEL.SetSendNotification(send);
            TIMP017Bluetooth_Exp_TxINPUT_CHANNEL.SetSendNotification(send);
            TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL.SetSendNotification(send);
            TIMP017Bluetooth_Exp_TxEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Multi-cast event for property change notifications.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies requestors that one or all properties have changed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised without subscribers or while notifications are switched off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
