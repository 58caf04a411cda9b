/*
 * Holds one configuration block made of an ID, a label and a type, plus four child blocks reached
 * through the LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL and EXP properties, and writes them out as
 * comma-separated config and macro strings. Setters validate or clamp a value before storing it in
 * a private struct, and they raise PropertyChanged while notifications are on. SetSendNotification
 * pushes that flag down to the four children. Config output starts from the prefix "42,<ID>,",
 * which is handed to each child in a fixed order, and macro requests are routed to a child by
 * sub-block number 1 to 4. Construction applies defaults and sets each child's ID to 1; the copy
 * constructor then overwrites everything through SetValues, which also replaces the children with
 * copies.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using EPATimpProtocol_V8;

namespace DaldaVan
{
    public class CTIMP013Bluetooth_Exp_Rx : INotifyPropertyChanged
    {
        /// <summary>
        /// Field values live in this struct, held by value in _TIMP013Bluetooth_Exp_Rx. Because
        /// that is a field and not a property, the setters can assign its members in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013Bluetooth_Exp_Rx
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP013Bluetooth_Exp_Rx _TIMP013Bluetooth_Exp_Rx;
        /// <summary>
        /// Field initializers create the four child blocks before the constructor body runs, so
        /// SetDefaultValues can already reach them from the constructor.
        /// </summary>
        private CTIMP013Bluetooth_Exp_RxLEVEL _TIMP013Bluetooth_Exp_RxLEVEL = new CTIMP013Bluetooth_Exp_RxLEVEL();
        private CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL = new CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL();
        private CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL = new CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL();
        private CTIMP013Bluetooth_Exp_RxEXP _TIMP013Bluetooth_Exp_RxEXP = new CTIMP013Bluetooth_Exp_RxEXP();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty first, so the fields are never null even before any setter
        /// runs. The notifications raised by SetDefaultValues reach nobody, since no handler can be
        /// attached yet.
        /// </summary>
        public CTIMP013Bluetooth_Exp_Rx()
        {
            _TIMP013Bluetooth_Exp_Rx.RmrLabel = string.Empty;

            _TIMP013Bluetooth_Exp_Rx.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies every value from the source. The
        /// source must not be null, because SetValues reads its members directly.
        /// </summary>
        public CTIMP013Bluetooth_Exp_Rx(CTIMP013Bluetooth_Exp_Rx timp013bluetooth_exp_rx) : this()
        { SetValues(timp013bluetooth_exp_rx); }

        ~CTIMP013Bluetooth_Exp_Rx()
        { }

        public UInt32 ID
        {
            get
            { return _TIMP013Bluetooth_Exp_Rx.ID; }
            // A differing value is clamped to at most 4294967040 and is stored only if IsValidID
            // accepts it; for example, 4294967295 becomes 4294967040 and is stored.
            // PropertyChanged is raised whenever notifications are on, even when the value did not
            // change.
            set
            {
                if (value != _TIMP013Bluetooth_Exp_Rx.ID)
                {
                    UInt32 newValue = value;
                    if (newValue > 4294967040U)
                        newValue = 4294967040U;
                    if (newValue < 0)
                        newValue = 0;

                    if (IsValidID(newValue))
                        _TIMP013Bluetooth_Exp_Rx.ID = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public String RmrLabel
        {
            get
            { return _TIMP013Bluetooth_Exp_Rx.RmrLabel; }
            // IsValidRmrLabel rejects null or more than 255 characters, and the old label is then
            // kept without any error. The change event is still raised in that case.
            set
            {
                if (value != _TIMP013Bluetooth_Exp_Rx.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                        _TIMP013Bluetooth_Exp_Rx.RmrLabel = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public String RmrType
        {
            get
            { return _TIMP013Bluetooth_Exp_Rx.RmrType; }
            // Same rule as RmrLabel: a null type, or one longer than 255 characters, leaves the
            // stored value as it was.
            set
            {
                if (value != _TIMP013Bluetooth_Exp_Rx.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                        _TIMP013Bluetooth_Exp_Rx.RmrType = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// Assigning a child through these four properties swaps the object without raising
        /// PropertyChanged and without passing on this object's notification setting.
        /// </summary>
        public CTIMP013Bluetooth_Exp_RxLEVEL TIMP013Bluetooth_Exp_RxLEVEL
        {
            get { return _TIMP013Bluetooth_Exp_RxLEVEL; }
            set
            {
                _TIMP013Bluetooth_Exp_RxLEVEL = value;
            }
        }
        public CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL TIMP013Bluetooth_Exp_RxINPUT_CHANNEL
        {
            get { return _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL; }
            set
            {
                _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL = value;
            }
        }
        public CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL
        {
            get { return _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL; }
            set
            {
                _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL = value;
            }
        }
        public CTIMP013Bluetooth_Exp_RxEXP TIMP013Bluetooth_Exp_RxEXP
        {
            get { return _TIMP013Bluetooth_Exp_RxEXP; }
            set
            {
                _TIMP013Bluetooth_Exp_RxEXP = value;
            }
        }
        /// <summary>
        /// The ID, label and type fields take no payload space, which is why
        /// GetEPAPayloadLength reports 0 here.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// The PropertyID values for ID, RmrLabel and RmrType are the same as those in
        /// CTIMP013Bluetooth_Exp_RxEXP.
        /// </summary>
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
        /// Resets this block's own fields, then resets each child and gives it ID 1. A child's own
        /// defaults put its ID at 0, as the EXP child shows, so the ID assignment must come after
        /// the child's SetDefaultValues call or it would be overwritten.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";

            TIMP013Bluetooth_Exp_RxLEVEL.SetDefaultValues();
            TIMP013Bluetooth_Exp_RxLEVEL.ID = 1;
            TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.SetDefaultValues();
            TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.ID = 1;
            TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.SetDefaultValues();
            TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.ID = 1;
            TIMP013Bluetooth_Exp_RxEXP.SetDefaultValues();
            TIMP013Bluetooth_Exp_RxEXP.ID = 1;
        }
        /// <summary>
        /// Copies the scalar fields through their setters, so the same clamping and validation
        /// apply. Each child is then replaced with a new instance built by that child's copy
        /// constructor, so source and target hold distinct child objects, and handlers attached to
        /// the previous children stay on the discarded ones.
        /// </summary>
        public void SetValues(CTIMP013Bluetooth_Exp_Rx timp013bluetooth_exp_rx)
        {
            ID = timp013bluetooth_exp_rx.ID;
            RmrLabel = timp013bluetooth_exp_rx.RmrLabel;
            RmrType = timp013bluetooth_exp_rx.RmrType;

            TIMP013Bluetooth_Exp_RxLEVEL = new CTIMP013Bluetooth_Exp_RxLEVEL(timp013bluetooth_exp_rx.TIMP013Bluetooth_Exp_RxLEVEL);
            TIMP013Bluetooth_Exp_RxINPUT_CHANNEL = new CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL(timp013bluetooth_exp_rx.TIMP013Bluetooth_Exp_RxINPUT_CHANNEL);
            TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL = new CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL(timp013bluetooth_exp_rx.TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL);
            TIMP013Bluetooth_Exp_RxEXP = new CTIMP013Bluetooth_Exp_RxEXP(timp013bluetooth_exp_rx.TIMP013Bluetooth_Exp_RxEXP);
        }
        /// <summary>
        /// Null or any other type fails at the type check. Strings compare by value with ==, and
        /// each child is compared through its own Equals, so equal scalar fields with different
        /// child contents give false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013Bluetooth_Exp_Rx
                && _TIMP013Bluetooth_Exp_Rx.ID == ((CTIMP013Bluetooth_Exp_Rx)other)._TIMP013Bluetooth_Exp_Rx.ID
                && _TIMP013Bluetooth_Exp_Rx.RmrLabel == ((CTIMP013Bluetooth_Exp_Rx)other)._TIMP013Bluetooth_Exp_Rx.RmrLabel
                && _TIMP013Bluetooth_Exp_Rx.RmrType == ((CTIMP013Bluetooth_Exp_Rx)other)._TIMP013Bluetooth_Exp_Rx.RmrType
                && _TIMP013Bluetooth_Exp_RxLEVEL.Equals(((CTIMP013Bluetooth_Exp_Rx)other)._TIMP013Bluetooth_Exp_RxLEVEL)
                && _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.Equals(((CTIMP013Bluetooth_Exp_Rx)other)._TIMP013Bluetooth_Exp_RxINPUT_CHANNEL)
                && _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.Equals(((CTIMP013Bluetooth_Exp_Rx)other)._TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL)
            && _TIMP013Bluetooth_Exp_RxEXP.Equals(((CTIMP013Bluetooth_Exp_Rx)other)._TIMP013Bluetooth_Exp_RxEXP);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_TIMP013Bluetooth_Exp_Rx.ID)
                || IsValidRmrLabel(_TIMP013Bluetooth_Exp_Rx.RmrLabel)
                || IsValidRmrType(_TIMP013Bluetooth_Exp_Rx.RmrType)
            ;
        }
        /// <summary>
        /// With ID 3 the prefix is "42,3,". This object's own overload runs first, then the
        /// children in the order LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL, EXP. All of them get the
        /// same prefix and the same configString reference, so this is the order in which each can
        /// add to it or change it.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var prefix = string.Format("{0},{1},", "42", ID);
            GetEPAConfigString(prefix, ref configString);

            _TIMP013Bluetooth_Exp_RxLEVEL.GetEPAConfigString(prefix, ref configString);
            _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.GetEPAConfigString(prefix, ref configString);
            _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.GetEPAConfigString(prefix, ref configString);
            _TIMP013Bluetooth_Exp_RxEXP.GetEPAConfigString(prefix, ref configString);
        }
        /// <summary>
        /// Virtual hook called by the overload above with the "42,&lt;ID&gt;," prefix; here it
        /// leaves configString as it is.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }
        /// <summary>
        /// Overwrites configString instead of appending, and adds no trailing comma: ID 7 gives
        /// "42,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", "42", ID);
        }

        /// <summary>
        /// Clears macrostring first, so a sub-block number outside 1 to 4 returns an empty string.
        /// Sub-blocks 1 to 4 map to LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL and EXP. The chosen child
        /// gets the extended prefix: for prefix "42,3", sub-block 2 and parameter 5 it receives
        /// "42,3,2,5," along with the same two numbers.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            var localPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 1:
                    {
                        TIMP013Bluetooth_Exp_RxLEVEL.GetEPAMacroString(localPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    }
                    break;

                case 2:
                    {
                        TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.GetEPAMacroString(localPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    }
                    break;

                case 3:
                    {
                        TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.GetEPAMacroString(localPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    }
                    break;

                case 4:
                    {
                        TIMP013Bluetooth_Exp_RxEXP.GetEPAMacroString(localPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            var length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {

        }
        public virtual void SetEPACommandPayload(string payload)
        {

        }
        /// <summary>
        /// Stores the flag and passes it only to the four current children. Children installed
        /// later by SetValues or by the child property setters do not receive it, so call this
        /// again after replacing them.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _TIMP013Bluetooth_Exp_RxLEVEL.SetSendNotification(send);
            _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.SetSendNotification(send);
            _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.SetSendNotification(send);
            _TIMP013Bluetooth_Exp_RxEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Rejects IDs above 4294967040, the same bound the ID setter clamps to, so a clamped value
        /// always passes.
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
        /// <summary>
        /// A length of exactly 255 is accepted and 256 is rejected; an empty string is valid.
        /// </summary>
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

        /// <summary>
        /// Each of these helpers compares just one child with the given object, using that child's
        /// Equals.
        /// </summary>
        public bool TIMP013Bluetooth_Exp_RxLEVELEquals(CTIMP013Bluetooth_Exp_RxLEVEL other)
        {
            return _TIMP013Bluetooth_Exp_RxLEVEL.Equals(other);
        }
        public bool TIMP013Bluetooth_Exp_RxINPUT_CHANNELEquals(CTIMP013Bluetooth_Exp_RxINPUT_CHANNEL other)
        {
            return _TIMP013Bluetooth_Exp_RxINPUT_CHANNEL.Equals(other);
        }
        public bool TIMP013Bluetooth_Exp_RxOUTPUT_CHANNELEquals(CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL other)
        {
            return _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.Equals(other);
        }
        public bool TIMP013Bluetooth_Exp_RxEXPEquals(CTIMP013Bluetooth_Exp_RxEXP other)
        {
            return _TIMP013Bluetooth_Exp_RxEXP.Equals(other);
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The flag is checked here as well as in the setters, so turning notifications off
        /// silences every caller of this method. Listeners receive exactly the name string passed
        /// in.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
