/*
 * Models one record with an instance ID, two remark strings and four owned sub-block objects, and
 * turns it into comma-separated EPA config, group and macro strings. Scalar values live in a
 * private struct and change only through property setters that clamp or validate, then raise
 * PropertyChanged when notifications are on. The default constructor runs SetDefaultValues, which
 * resets each sub-block and gives it ID 1. The copy constructor runs those defaults first, then
 * SetValues replaces each sub-block with a new copy. Config output passes one prefix and the same
 * ref string to all four sub-blocks in turn, while macro output goes to a single sub-block chosen
 * by number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged through the PropertyChanged event below;
    /// SetSendNotification switches events off for this object and its four current sub-blocks
    /// together.
    /// </summary>
    public class CTIMP017Bluetooth_Exp_Rx : INotifyPropertyChanged
    {
        /// <summary>
        /// TIMP017Bluetooth_Exp_Rx data structure
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Bluetooth_Exp_Rx
        {

            public UInt32 ID;				//Instance identifier
            public String RmrLabel;				//Unique Remarks Label
            public String RmrType;				//Remarks Type
        }
        /// <summary>
        /// Backing store for ID, RmrLabel and RmrType. The setters write into its fields in place,
        /// and Equals compares these fields directly rather than going through the properties.
        /// </summary>
        private STIMP017Bluetooth_Exp_Rx _TIMP017Bluetooth_Exp_Rx = new STIMP017Bluetooth_Exp_Rx();
        /// <summary>
        /// The four sub-block fields are created here, so each one exists before the constructor
        /// body calls SetDefaultValues on it; the public setters below can later swap them out.
        /// </summary>
        private CTIMP017Bluetooth_Exp_RxLEVEL _TIMP017Bluetooth_Exp_RxLEVEL = new CTIMP017Bluetooth_Exp_RxLEVEL();
        private CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL = new CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL();
        private CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL = new CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL();
        private CTIMP017Bluetooth_Exp_RxEXP _TIMP017Bluetooth_Exp_RxEXP = new CTIMP017Bluetooth_Exp_RxEXP();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged: the setters check it and OnPropertyChanged checks it again, so
        /// false silences every notification raised by this object.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// CTIMP017Bluetooth_Exp_Rx contructor
        /// </summary>
        public CTIMP017Bluetooth_Exp_Rx()
        {
            // The struct's string fields start as null; setting them to empty first means the
            // getters return empty, not null, even while SetDefaultValues is running.
            _TIMP017Bluetooth_Exp_Rx.RmrLabel = string.Empty;
            _TIMP017Bluetooth_Exp_Rx.RmrType = string.Empty;
            // Virtual call from the constructor: an override in a derived class runs before that
            // class's own constructor body. The defaults can raise notifications, but no handler
            // can be attached yet.
            SetDefaultValues();
        }
        /// <summary>
        /// CTIMP017Bluetooth_Exp_Rx cantructor
        /// </summary>
        /// <param name="timp017bluetooth_exp_rx"></param>
        public CTIMP017Bluetooth_Exp_Rx(CTIMP017Bluetooth_Exp_Rx timp017bluetooth_exp_rx)
            : this()
        {
            // this() has already applied the defaults, so each value copied here overwrites a
            // default; a null argument throws when SetValues reads its ID.
            SetValues(timp017bluetooth_exp_rx);
        }
        /// <summary>
        /// CTIMP017Bluetooth_Exp_Rx destructor
        /// </summary>
        ~CTIMP017Bluetooth_Exp_Rx()
        {
        }

        /// <summary>
        /// ID accessors
        /// </summary>
		public UInt32 ID
        {
            get { return _TIMP017Bluetooth_Exp_Rx.ID; }
            set
            {
                // An equal value skips clamping and storage but still falls through to the
                // notification below, so assigning the current value still raises PropertyChanged.
                if (value != _TIMP017Bluetooth_Exp_Rx.ID)
                {
                    UInt32 id = value;

                    //round to significant int value
                    id = id > 0xFFFFFF00 ? 0xFFFFFF00 : id;
                    id = id < 0 ? 0 : id;

                    if (IsValidID(id))
                    {
                        _TIMP017Bluetooth_Exp_Rx.ID = id;
                    }
                }
                // Raised even when the value was unchanged or not stored; OnPropertyChanged
                // repeats the _SendNotification check, so this guard only saves the call.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// RmrLabel accessors
        /// </summary>
		public String RmrLabel
        {
            get { return _TIMP017Bluetooth_Exp_Rx.RmrLabel; }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_Rx.RmrLabel)
                {
                    String rmrlabel = value;

                    // A null label or one longer than 255 characters is rejected silently. The old
                    // label stays, yet the RmrLabel notification below still fires; for example, a
                    // 300-character string leaves the value unchanged.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP017Bluetooth_Exp_Rx.RmrLabel = rmrlabel;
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
            get { return _TIMP017Bluetooth_Exp_Rx.RmrType; }
            set
            {
                if (value != _TIMP017Bluetooth_Exp_Rx.RmrType)
                {
                    String rmrtype = value;

                    // Same rule as RmrLabel: null or longer than 255 characters keeps the previous
                    // type without any error.
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP017Bluetooth_Exp_Rx.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// TIMP017Bluetooth_Exp_RxLEVEL accessors
        /// </summary>
        public CTIMP017Bluetooth_Exp_RxLEVEL TIMP017Bluetooth_Exp_RxLEVEL
        {
            get { return _TIMP017Bluetooth_Exp_RxLEVEL; }
            // Stores the given object as is. No copy is made, null is accepted, and
            // SetSendNotification is not applied to it. Handlers attached to the replaced object
            // are not moved over, and a null here makes later Equals, SetSendNotification or
            // GetEPAConfigString calls throw. The other three sub-block setters behave the same
            // way.
            set { _TIMP017Bluetooth_Exp_RxLEVEL = value; }
        }
        /// <summary>
        /// TIMP017Bluetooth_Exp_RxINPUT_CHANNEL accessors
        /// </summary>
        public CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL TIMP017Bluetooth_Exp_RxINPUT_CHANNEL
        {
            get { return _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL; }
            set { _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL = value; }
        }
        /// <summary>
        /// TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL accessors
        /// </summary>
        public CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL
        {
            get { return _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL; }
            set { _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL = value; }
        }
        /// <summary>
        /// TIMP017Bluetooth_Exp_RxEXP accessors
        /// </summary>
        public CTIMP017Bluetooth_Exp_RxEXP TIMP017Bluetooth_Exp_RxEXP
        {
            get { return _TIMP017Bluetooth_Exp_RxEXP; }
            set { _TIMP017Bluetooth_Exp_RxEXP = value; }
        }

        /// <summary>
        /// Static metadata for each scalar field, readable without an instance; GetEPAPayloadLength
        /// reads ID_MaxParameterSize.
        /// </summary>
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
            // Assigned through the setters, so each reset can raise PropertyChanged. Because the
            // constructor has already emptied the strings, the "" assignments match and change
            // nothing.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // Each sub-block is reset first and then given ID 1. The order matters: for the EXP
            // sub-block, whose SetDefaultValues sets ID to 0, reversing the two calls would leave
            // its ID at 0.
            TIMP017Bluetooth_Exp_RxLEVEL.SetDefaultValues();
            TIMP017Bluetooth_Exp_RxLEVEL.ID = 1;
            TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.SetDefaultValues();
            TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.ID = 1;
            TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.SetDefaultValues();
            TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.ID = 1;
            TIMP017Bluetooth_Exp_RxEXP.SetDefaultValues();
            TIMP017Bluetooth_Exp_RxEXP.ID = 1;
        }
        /// <summary>
        /// copies values from an <see cref="CTIMP017Bluetooth_Exp_Rx">CTIMP017Bluetooth_Exp_Rx</see>
        /// to this instance.
        /// </summary>
        /// <param name="timp017bluetooth_exp_rx">Specifies the instance to copy values from.</param>
        public void SetValues(CTIMP017Bluetooth_Exp_Rx timp017bluetooth_exp_rx)
        {
            // Scalars go through the setters, so the source's values are checked again and a
            // notification fires for each field.
            ID = timp017bluetooth_exp_rx.ID;
            RmrLabel = timp017bluetooth_exp_rx.RmrLabel;
            RmrType = timp017bluetooth_exp_rx.RmrType;
            // Sub-blocks are rebuilt with their copy constructors, so this instance holds distinct
            // objects instead of the source's. Handlers attached to the sub-blocks being replaced
            // are dropped along with them.
            TIMP017Bluetooth_Exp_RxLEVEL = new CTIMP017Bluetooth_Exp_RxLEVEL(timp017bluetooth_exp_rx.TIMP017Bluetooth_Exp_RxLEVEL);
            TIMP017Bluetooth_Exp_RxINPUT_CHANNEL = new CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL(timp017bluetooth_exp_rx.TIMP017Bluetooth_Exp_RxINPUT_CHANNEL);
            TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL = new CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL(timp017bluetooth_exp_rx.TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL);
            TIMP017Bluetooth_Exp_RxEXP = new CTIMP017Bluetooth_Exp_RxEXP(timp017bluetooth_exp_rx.TIMP017Bluetooth_Exp_RxEXP);
        }
        /// <summary>
        /// determines if an instance of CTIMP017Bluetooth_Exp_Rx class is equal to this instance.
        /// </summary>
        /// <param name="other">Specifies object to test equality against.</param>
        public override bool Equals(object other)
        {
            // The type test comes first, so null or another type yields false before any cast.
            // Scalars compare by value, since string == compares content, and then each
            // sub-block's own Equals decides; the trailing true only closes the chain.
            return (other is CTIMP017Bluetooth_Exp_Rx) &&

                    this._TIMP017Bluetooth_Exp_Rx.ID == ((CTIMP017Bluetooth_Exp_Rx)other)._TIMP017Bluetooth_Exp_Rx.ID &&
                    this._TIMP017Bluetooth_Exp_Rx.RmrLabel == ((CTIMP017Bluetooth_Exp_Rx)other)._TIMP017Bluetooth_Exp_Rx.RmrLabel &&
                    this._TIMP017Bluetooth_Exp_Rx.RmrType == ((CTIMP017Bluetooth_Exp_Rx)other)._TIMP017Bluetooth_Exp_Rx.RmrType &&
                    this._TIMP017Bluetooth_Exp_RxLEVEL.Equals(((CTIMP017Bluetooth_Exp_Rx)other)._TIMP017Bluetooth_Exp_RxLEVEL) &&
                    this._TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.Equals(((CTIMP017Bluetooth_Exp_Rx)other)._TIMP017Bluetooth_Exp_RxINPUT_CHANNEL) &&
                    this._TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.Equals(((CTIMP017Bluetooth_Exp_Rx)other)._TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL) &&
                    this._TIMP017Bluetooth_Exp_RxEXP.Equals(((CTIMP017Bluetooth_Exp_Rx)other)._TIMP017Bluetooth_Exp_RxEXP) &&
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
            // Short-circuit OR: the result is true as soon as any one field passes its check, so a
            // single valid field is enough.
            return this.IsValidID(_TIMP017Bluetooth_Exp_Rx.ID) ||
            this.IsValidRmrLabel(_TIMP017Bluetooth_Exp_Rx.RmrLabel) ||
            this.IsValidRmrType(_TIMP017Bluetooth_Exp_Rx.RmrType) ||
            false;
        }

        /// <summary>
        /// copies values to the specified variable.
        /// </summary>
        /// <param name="configString">Specifies the variable to copy values to.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the block number 42, then the ID, with a trailing comma; for ID 3 it
            // is "42,3,". The same prefix is handed to this block's overload and then to each
            // sub-block.
            string configBeginning = string.Format("{0},{1},", (UInt16)42, this.ID);
            // Virtual hook, empty here, so this block adds nothing of its own unless a derived
            // class overrides it.
            this.GetEPAConfigString(configBeginning, ref configString);

            //subblocks
            this._TIMP017Bluetooth_Exp_RxLEVEL.GetEPAConfigString(configBeginning, ref configString);
            // Sub-blocks run in a fixed order (LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL, EXP), all
            // writing through the same ref string, so any text they append appears in that order.
            this._TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017Bluetooth_Exp_RxEXP.GetEPAConfigString(configBeginning, ref configString);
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
            // Overwrites rather than appends, and has no trailing comma: ID 7 gives "42,7".
            configString = string.Format("{0},{1}", (UInt16)42, this.ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so a subBlockNumber that matches no case returns an empty string.
            macrostring = string.Empty;
            // Prefix "M", block 2 and parameter 5 give "M,2,5,", which the chosen sub-block
            // receives as its own prefix.
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Numbers 1 to 4 map to LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL and EXP; 0 or anything
            // above 4 matches no case.
            switch (subBlockNumber)
            {
                case 1: this._TIMP017Bluetooth_Exp_RxLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring); break;
                case 2: this._TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring); break;
                case 3: this._TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring); break;
                case 4: this._TIMP017Bluetooth_Exp_RxEXP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring); break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Counts only this block's ID size, which is 0, so the result is "0"; sub-block
            // payload sizes are not added.
            UInt32 length = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        /// <summary>
        /// copies values from the specified variable.
        /// </summary>
        /// <param name="payload">Specifies the variable to copy values from.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        /// <summary>
        /// Propagates to the four sub-blocks held right now. Objects assigned later through the
        /// sub-block setters or SetValues do not receive this flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP017Bluetooth_Exp_RxLEVEL.SetSendNotification(send);
            _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.SetSendNotification(send);
            _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.SetSendNotification(send);
            _TIMP017Bluetooth_Exp_RxEXP.SetSendNotification(send);
        }
        /// <summary>
        /// indicates whether or not the specified ID value is valid.
        /// </summary>
        /// <param name="id">Specifies the value check validity for.</param>
        protected bool IsValidID(UInt32 id)
        {
            // The upper bound 0xFFFFFF00 is the same limit the ID setter clamps to.
            bool valid = true;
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
            // Empty strings pass; only null or a length over 255 fails.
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

        public bool TIMP017Bluetooth_Exp_RxLEVELEquals(CTIMP017Bluetooth_Exp_RxLEVEL other)
        {
            return _TIMP017Bluetooth_Exp_RxLEVEL.Equals(other);
        }
        public bool TIMP017Bluetooth_Exp_RxINPUT_CHANNELEquals(CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL other)
        {
            return _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.Equals(other);
        }
        public bool TIMP017Bluetooth_Exp_RxOUTPUT_CHANNELEquals(CTIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL other)
        {
            return _TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL.Equals(other);
        }
        public bool TIMP017Bluetooth_Exp_RxEXPEquals(CTIMP017Bluetooth_Exp_RxEXP other)
        {
            // Uses the field-by-field comparison of CTIMP017Bluetooth_Exp_RxEXP.Equals, which
            // checks serial number, ID, label and type.
            return _TIMP017Bluetooth_Exp_RxEXP.Equals(other);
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
            // Handlers are raised only when at least one is attached and notifications are on; the
            // event argument carries the property name passed by the setter.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
