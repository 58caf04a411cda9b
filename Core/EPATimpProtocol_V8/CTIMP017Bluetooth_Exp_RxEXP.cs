using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Expansion sub-block holding the expansion's serial number, the only field that goes into the
    /// command payload.
    /// </summary>
    public class CTIMP017Bluetooth_Exp_RxEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// TIMP017Bluetooth_Exp_RxEXP data structure
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Bluetooth_Exp_RxEXP
        {

            public String TIMP017Bluetooth_Exp_RxEXP_EXP_SN;				//Serial Number
            public UInt32 ID;				//Instance identifier
            public String RmrLabel;				//Unique Remarks Label
            public String RmrType;				//Remarks Type
        }
        private STIMP017Bluetooth_Exp_RxEXP _TIMP017Bluetooth_Exp_RxEXP = new STIMP017Bluetooth_Exp_RxEXP();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// CTIMP017Bluetooth_Exp_RxEXP contructor
        /// </summary>
        public CTIMP017Bluetooth_Exp_RxEXP()
        {
            // Fields start as empty strings so the first setter comparison is against an empty
            // string rather than null.
            _TIMP017Bluetooth_Exp_RxEXP.TIMP017Bluetooth_Exp_RxEXP_EXP_SN = string.Empty;
            _TIMP017Bluetooth_Exp_RxEXP.RmrLabel = string.Empty;
            _TIMP017Bluetooth_Exp_RxEXP.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// CTIMP017Bluetooth_Exp_RxEXP cantructor
        /// </summary>
        /// <param name="timp017bluetooth_exp_rxexp"></param>
        public CTIMP017Bluetooth_Exp_RxEXP(CTIMP017Bluetooth_Exp_RxEXP timp017bluetooth_exp_rxexp)
            : this()
        {
            SetValues(timp017bluetooth_exp_rxexp);
        }
        /// <summary>
        /// CTIMP017Bluetooth_Exp_RxEXP destructor
        /// </summary>
        ~CTIMP017Bluetooth_Exp_RxEXP()
        {
        }

        /// <summary>
        /// TIMP017Bluetooth_Exp_RxEXP_EXP_SN accessors
        /// </summary>
		public String TIMP017Bluetooth_Exp_RxEXP_EXP_SN
        {
            get { return _TIMP017Bluetooth_Exp_RxEXP.TIMP017Bluetooth_Exp_RxEXP_EXP_SN; }
            set
            {
                // An unchanged value skips validation, but the notification below still fires.
                if (value != _TIMP017Bluetooth_Exp_RxEXP.TIMP017Bluetooth_Exp_RxEXP_EXP_SN)
                {
                    String timp017bluetooth_exp_rxexp_exp_sn = value;

                    // A null value or one longer than 32 characters is dropped and the old serial
                    // number is kept.
                    if (IsValidTIMP017Bluetooth_Exp_RxEXP_EXP_SN(timp017bluetooth_exp_rxexp_exp_sn))
                    {
                        _TIMP017Bluetooth_Exp_RxEXP.TIMP017Bluetooth_Exp_RxEXP_EXP_SN = timp017bluetooth_exp_rxexp_exp_sn;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Bluetooth_Exp_RxEXP_EXP_SN");
            }
        }
        /// <summary>
        /// ID accessors
        /// </summary>
		public UInt32 ID
        {
            get { return _TIMP017Bluetooth_Exp_RxEXP.ID; }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_RxEXP.ID)
                {
                    UInt32 id = value;

                    //round to significant int value
                    id = id > 0xFFFFFF00 ? 0xFFFFFF00 : id;
                    // A UInt32 is never below zero, so only the upper clamp to 0xFFFFFF00 has
                    // effect.
                    id = id < 0 ? 0 : id;

                    if (IsValidID(id))
                    {
                        _TIMP017Bluetooth_Exp_RxEXP.ID = id;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// RmrLabel accessors
        /// </summary>
		public String RmrLabel
        {
            get { return _TIMP017Bluetooth_Exp_RxEXP.RmrLabel; }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_RxEXP.RmrLabel)
                {
                    String rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP017Bluetooth_Exp_RxEXP.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// RmrType accessors
        /// </summary>
		public String RmrType
        {
            get { return _TIMP017Bluetooth_Exp_RxEXP.RmrType; }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_RxEXP.RmrType)
                {
                    String rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP017Bluetooth_Exp_RxEXP.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// The serial number is parameter 1 with a fixed width of 32 characters;
        /// SetEPACommandPayload reads exactly that width.
        /// </summary>
        public static UInt32 TIMP017Bluetooth_Exp_RxEXP_EXP_SN_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP017Bluetooth_Exp_RxEXP_EXP_SN_MaxParameterSize { get { return 32; } }
        public static UInt32 TIMP017Bluetooth_Exp_RxEXP_EXP_SN_PropertyID { get { return 2884; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// called to initialize variables inside of a default constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so notifications fire if anyone has subscribed by then.
            TIMP017Bluetooth_Exp_RxEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// copies values from an <see cref="CTIMP017Bluetooth_Exp_RxEXP">CTIMP017Bluetooth_Exp_RxEXP</see>
        /// to this instance.
        /// </summary>
        /// <param name="timp017bluetooth_exp_rxexp">Specifies the instance to copy values from.</param>
        public void SetValues(CTIMP017Bluetooth_Exp_RxEXP timp017bluetooth_exp_rxexp)
        {
            // Copies through the setters, so values are validated again and notifications fire.
            TIMP017Bluetooth_Exp_RxEXP_EXP_SN = timp017bluetooth_exp_rxexp.TIMP017Bluetooth_Exp_RxEXP_EXP_SN;
            ID = timp017bluetooth_exp_rxexp.ID;
            RmrLabel = timp017bluetooth_exp_rxexp.RmrLabel;
            RmrType = timp017bluetooth_exp_rxexp.RmrType;
        }
        /// <summary>
        /// determines if an instance of CTIMP017Bluetooth_Exp_RxEXP class is equal to this instance.
        /// </summary>
        /// <param name="other">Specifies object to test equality against.</param>
        public override bool Equals(object other)
        {
            // Equality compares all four fields, but GetHashCode is reference-based, so equal
            // instances can hash differently.
            return (other is CTIMP017Bluetooth_Exp_RxEXP) &&

                    this._TIMP017Bluetooth_Exp_RxEXP.TIMP017Bluetooth_Exp_RxEXP_EXP_SN == ((CTIMP017Bluetooth_Exp_RxEXP)other)._TIMP017Bluetooth_Exp_RxEXP.TIMP017Bluetooth_Exp_RxEXP_EXP_SN &&
                    this._TIMP017Bluetooth_Exp_RxEXP.ID == ((CTIMP017Bluetooth_Exp_RxEXP)other)._TIMP017Bluetooth_Exp_RxEXP.ID &&
                    this._TIMP017Bluetooth_Exp_RxEXP.RmrLabel == ((CTIMP017Bluetooth_Exp_RxEXP)other)._TIMP017Bluetooth_Exp_RxEXP.RmrLabel &&
                    this._TIMP017Bluetooth_Exp_RxEXP.RmrType == ((CTIMP017Bluetooth_Exp_RxEXP)other)._TIMP017Bluetooth_Exp_RxEXP.RmrType &&
                    true;
        }
        /// <summary>
        /// indicates the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// indicates whether or not the properties contain valid values.
        /// </summary>
        public virtual bool IsValid()
        {
            // Checks are joined with OR, so one valid field makes the whole instance valid.
            return this.IsValidTIMP017Bluetooth_Exp_RxEXP_EXP_SN(_TIMP017Bluetooth_Exp_RxEXP.TIMP017Bluetooth_Exp_RxEXP_EXP_SN) ||
            this.IsValidID(_TIMP017Bluetooth_Exp_RxEXP.ID) ||
            this.IsValidRmrLabel(_TIMP017Bluetooth_Exp_RxEXP.RmrLabel) ||
            this.IsValidRmrType(_TIMP017Bluetooth_Exp_RxEXP.RmrType) ||
            false;
        }

        /// <summary>
        /// copies values to the specified variable.
        /// </summary>
        /// <param name="configString">Specifies the variable to copy values to.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Uses the sub-block number, not the block number, as the first part of the prefix.
            string configBeginning = string.Format("{0},{1},", (UInt16)4, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// copies values to the specified variable.
        /// </summary>
        /// <param name="configBeginning">Specifies the variable to copy values to.</param>
        /// <param name="configString">Specifies the variable to copy values to.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)4, this.ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // For example, prefix "P", sub-block 4 and parameter 1 give "P,4,1,". The switch has
            // no cases, so the result is always empty.
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The length is 32 plus 0, so it is always "32".
            UInt32 length = TIMP017Bluetooth_Exp_RxEXP_EXP_SN_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the serial number with no padding, so a short serial number gives fewer than
            // 32 characters, while SetEPACommandPayload expects a fixed 32.
            payload += TIMP017Bluetooth_Exp_RxEXP_EXP_SN;
        }
        /// <summary>
        /// copies values from the specified variable.
        /// </summary>
        /// <param name="payload">Specifies the variable to copy values from.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int ndx = 0;
            // The payload must hold at least 32 characters or Substring throws. Trailing and
            // leading NUL padding is removed, so a 5-character serial number padded with 27 NULs
            // reads back as 5 characters.
            TIMP017Bluetooth_Exp_RxEXP_EXP_SN = payload.Substring(ndx, 32).Trim('\0');
            // Advances past the serial number field; nothing else is read after it.
            ndx += 32;
        }
        public virtual void SetSendNotification(bool send = true)
        {
            // Sets only this sub-block's flag; it has no children to pass it on to.
            _SendNotification = send;
        }
        /// <summary>
        /// indicates whether or not the specified TIMP017Bluetooth_Exp_RxEXP_EXP_SN value is valid.
        /// </summary>
        /// <param name="timp017bluetooth_exp_rxexp_exp_sn">Specifies the value check validity for.</param>
        protected bool IsValidTIMP017Bluetooth_Exp_RxEXP_EXP_SN(String timp017bluetooth_exp_rxexp_exp_sn)
        {
            bool valid = true;
            // The 32 here matches the payload field width; the length check below zero can never
            // be true.
            if (timp017bluetooth_exp_rxexp_exp_sn == null || timp017bluetooth_exp_rxexp_exp_sn.Length < 0 || timp017bluetooth_exp_rxexp_exp_sn.Length > 32)
                valid = false;
            return valid;
        }
        /// <summary>
        /// indicates whether or not the specified ID value is valid.
        /// </summary>
        /// <param name="id">Specifies the value check validity for.</param>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // The lower bound can never hit for a UInt32.
            if (id < 0 || id > 0xFFFFFF00)
                valid = false;
            else if (id % 1 != 0 && id != 0xFFFFFF00)//round to significant int value
                valid = false;
            return valid;
        }
        /// <summary>
        /// indicates whether or not the specified RmrLabel value is valid.
        /// </summary>
        /// <param name="rmrlabel">Specifies the value check validity for.</param>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;
            return valid;
        }
        /// <summary>
        /// indicates whether or not the specified RmrType value is valid.
        /// </summary>
        /// <param name="rmrtype">Specifies the value check validity for.</param>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valid = false;
            return valid;
        }


        #region INotifyPropertyChanged Members
        /// <summary>
        /// This event is triggered when any property is changed on the class or any subclass.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This method is called when a property is changed and notifys any subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Notification is gated both here and at each setter.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
