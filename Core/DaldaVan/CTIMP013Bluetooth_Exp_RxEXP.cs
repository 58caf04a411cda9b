/*
 * Holds a serial-number string plus an ID, a label and a type for the EXP child block, with the
 * same validate-then-store setters and change notification as its parent. The serial has a fixed
 * 32-character slot: GetEPAPayloadLength reports 32, GetEPACommandPayload appends the serial, and
 * SetEPACommandPayload reads the first 32 characters of a payload back into it, dropping NUL
 * padding. Its own config prefix is "4,<ID>,". The parent drives it through SetDefaultValues, the
 * prefixed GetEPAConfigString, GetEPAMacroString, SetSendNotification and the copy constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;

namespace DaldaVan
{
    public class CTIMP013Bluetooth_Exp_RxEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// A struct held by value in a field, which lets the setters assign single members in
        /// place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013Bluetooth_Exp_RxEXP
        {
            public String TIMP013Bluetooth_Exp_RxEXP_EXP_SN;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

        private STIMP013Bluetooth_Exp_RxEXP _TIMP013Bluetooth_Exp_RxEXP;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Fields start as empty strings before the defaults are applied. No handler can be
        /// attached yet, so the notifications raised by SetDefaultValues reach nobody.
        /// </summary>
        public CTIMP013Bluetooth_Exp_RxEXP()
        {
            _TIMP013Bluetooth_Exp_RxEXP.TIMP013Bluetooth_Exp_RxEXP_EXP_SN = string.Empty;

            _TIMP013Bluetooth_Exp_RxEXP.RmrLabel = string.Empty;

            _TIMP013Bluetooth_Exp_RxEXP.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Applies defaults, then copies the four fields from the source through the setters. The
        /// new object starts with notifications on, whatever the source's setting is.
        /// </summary>
        public CTIMP013Bluetooth_Exp_RxEXP(CTIMP013Bluetooth_Exp_RxEXP timp013bluetooth_exp_rxexp) : this()
        { SetValues(timp013bluetooth_exp_rxexp); }

        ~CTIMP013Bluetooth_Exp_RxEXP()
        { }

        public String TIMP013Bluetooth_Exp_RxEXP_EXP_SN
        {
            get
            { return _TIMP013Bluetooth_Exp_RxEXP.TIMP013Bluetooth_Exp_RxEXP_EXP_SN; }
            // A differing serial is stored only if it is non-null and at most 32 characters long.
            // A 33-character value leaves the old serial in place with no error, and
            // PropertyChanged is still raised while notifications are on.
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxEXP.TIMP013Bluetooth_Exp_RxEXP_EXP_SN)
                {
                    string newValue = value;
                    if (IsValidTIMP013Bluetooth_Exp_RxEXP_EXP_SN(newValue))
                        _TIMP013Bluetooth_Exp_RxEXP.TIMP013Bluetooth_Exp_RxEXP_EXP_SN = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP013Bluetooth_Exp_RxEXP_EXP_SN");
            }
        }
        public UInt32 ID
        {
            get
            { return _TIMP013Bluetooth_Exp_RxEXP.ID; }
            // Values above 4294967040 are clamped to it before validation, so the stored ID never
            // exceeds that bound.
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxEXP.ID)
                {
                    UInt32 newValue = value;
                    if (newValue > 4294967040U)
                        newValue = 4294967040U;
                    if (newValue < 0)
                        newValue = 0;

                    if (IsValidID(newValue))
                        _TIMP013Bluetooth_Exp_RxEXP.ID = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public String RmrLabel
        {
            get
            { return _TIMP013Bluetooth_Exp_RxEXP.RmrLabel; }
            // The label and type setters keep the previous value when given null or more than 255
            // characters.
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxEXP.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                        _TIMP013Bluetooth_Exp_RxEXP.RmrLabel = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public String RmrType
        {
            get
            { return _TIMP013Bluetooth_Exp_RxEXP.RmrType; }
            set
            {
                if (value != _TIMP013Bluetooth_Exp_RxEXP.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                        _TIMP013Bluetooth_Exp_RxEXP.RmrType = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// The serial number is parameter 1 with a 32-character slot. This is the size that
        /// GetEPAPayloadLength adds up.
        /// </summary>
        public static UInt32 TIMP013Bluetooth_Exp_RxEXP_EXP_SN_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 TIMP013Bluetooth_Exp_RxEXP_EXP_SN_MaxParameterSize
        {
            get { return 32; }
        }
        /// <summary>
        /// Only the serial has a nonzero parameter number and size. ID, RmrLabel and RmrType report
        /// 0 for both, and their PropertyID values match the parent class.
        /// </summary>
        public static UInt32 TIMP013Bluetooth_Exp_RxEXP_EXP_SN_PropertyID
        {
            get { return 2868; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        /// <summary>
        /// Resets the serial, ID, label and type through the setters; the parent sets this block's
        /// ID to 1 right after calling this.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Bluetooth_Exp_RxEXP_EXP_SN = @"";
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
        }
        public void SetValues(CTIMP013Bluetooth_Exp_RxEXP timp013bluetooth_exp_rxexp)
        {
            TIMP013Bluetooth_Exp_RxEXP_EXP_SN = timp013bluetooth_exp_rxexp.TIMP013Bluetooth_Exp_RxEXP_EXP_SN;
            ID = timp013bluetooth_exp_rxexp.ID;
            RmrLabel = timp013bluetooth_exp_rxexp.RmrLabel;
            RmrType = timp013bluetooth_exp_rxexp.RmrType;
        }
        /// <summary>
        /// Compares all four stored fields by value; null or any other type returns false at the
        /// type check.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013Bluetooth_Exp_RxEXP
                && _TIMP013Bluetooth_Exp_RxEXP.TIMP013Bluetooth_Exp_RxEXP_EXP_SN == ((CTIMP013Bluetooth_Exp_RxEXP)other)._TIMP013Bluetooth_Exp_RxEXP.TIMP013Bluetooth_Exp_RxEXP_EXP_SN
                && _TIMP013Bluetooth_Exp_RxEXP.ID == ((CTIMP013Bluetooth_Exp_RxEXP)other)._TIMP013Bluetooth_Exp_RxEXP.ID
                && _TIMP013Bluetooth_Exp_RxEXP.RmrLabel == ((CTIMP013Bluetooth_Exp_RxEXP)other)._TIMP013Bluetooth_Exp_RxEXP.RmrLabel
            && _TIMP013Bluetooth_Exp_RxEXP.RmrType == ((CTIMP013Bluetooth_Exp_RxEXP)other)._TIMP013Bluetooth_Exp_RxEXP.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP013Bluetooth_Exp_RxEXP_EXP_SN(_TIMP013Bluetooth_Exp_RxEXP.TIMP013Bluetooth_Exp_RxEXP_EXP_SN)
                || IsValidID(_TIMP013Bluetooth_Exp_RxEXP.ID)
                || IsValidRmrLabel(_TIMP013Bluetooth_Exp_RxEXP.RmrLabel)
            || IsValidRmrType(_TIMP013Bluetooth_Exp_RxEXP.RmrType);
        }
        /// <summary>
        /// ID 2 gives the prefix "4,2,", and the overload it calls leaves configString unchanged.
        /// The parent does not use this overload; it calls the prefixed one with its own
        /// "42,&lt;ID&gt;," prefix.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var prefix = string.Format("{0},{1},", "4", ID);
            GetEPAConfigString(prefix, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }
        /// <summary>
        /// Overwrites configString: ID 2 gives "4,2", with no trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", "4", ID);
        }

        /// <summary>
        /// Clears macrostring before anything else. The parent routes sub-block 4 here and passes
        /// its own extended prefix.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            var localPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 4:
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// 32 for the serial plus 0 for the ID, so the text is "32".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            var length = TIMP013Bluetooth_Exp_RxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends the stored serial as it is, with no padding to the 32-character slot, after
        /// whatever payload already holds.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += TIMP013Bluetooth_Exp_RxEXP_EXP_SN;
        }
        /// <summary>
        /// Reads the serial from the first 32 characters and strips NUL characters from both ends;
        /// for example, "AB" followed by 30 NULs yields "AB". The result is at most 32 characters,
        /// so the setter accepts it. A payload shorter than 32 characters makes Substring throw
        /// ArgumentOutOfRangeException, and a null payload throws as well.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            TIMP013Bluetooth_Exp_RxEXP_EXP_SN = payload.Substring(index, 32).Trim('\0');
            index += 32;
        }
        /// <summary>
        /// Sets only this block's flag; the parent's SetSendNotification calls it.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Valid means non-null and at most 32 characters, matching the 32-character slot in the
        /// payload; the empty default is valid.
        /// </summary>
        protected bool IsValidTIMP013Bluetooth_Exp_RxEXP_EXP_SN(string timp013bluetooth_exp_rxexp_exp_sn)
        {
            bool isValid = true;

            if ((timp013bluetooth_exp_rxexp_exp_sn == null) || (timp013bluetooth_exp_rxexp_exp_sn.Length < 0) || (timp013bluetooth_exp_rxexp_exp_sn.Length > 32))
                isValid = false;

            return isValid;
        }
        /// <summary>
        /// The bound matches the ID setter's clamp, so any value the setter produces is accepted.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if ((id < 0) || (id > 4294967040))
                isValid = false;
            else if (((id % 1) != 0) && (id != 4294967040))
                isValid = false;

            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                isValid = false;

            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
                isValid = false;

            return isValid;
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler exists and notifications are on. Because the flag
        /// is checked here too, callers other than the setters are silenced as well.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
