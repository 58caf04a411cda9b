/*
 * Holds a transmit block with a uint ID, two strings and four child sub-block objects, and ties
 * them together for equality, copying, notification control and config output. Its own fields sit
 * in a private struct behind clamping, validating setters, while the children are separate objects
 * exposed through plain get/set properties. GetEPAConfigString builds the prefix "43,{ID}," and
 * passes it to each child in a fixed order, and GetEPAMacroString routes a request to one child by
 * sub-block number. The block itself adds no command payload, and SetSendNotification pushes its
 * flag down to all four children.
 */
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{

    public class CTIMP014Bluetooth_Exp_Tx : INotifyPropertyChanged
    {
        #region "Data Items in Structure for Equals"
        /// <summary>
        /// Holds only this block's own values; the children live in separate fields and are
        /// compared through their own Equals.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Bluetooth_Exp_Tx
        {
            // Sub-Block Members
            public uint ID;
            public string? RmrLabel;
            public string? RmrType;
        }
        #endregion

        #region "Sub-Blocks"
        /// <summary>
        /// Each child is created by a field initializer, which runs before the constructor body, so
        /// SetDefaultValues can call into all four without null checks.
        /// </summary>
        private CTIMP014Bluetooth_Exp_TxLEVEL _TIMP014Bluetooth_Exp_TxLEVEL = new();
        private CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL _TIMP014Bluetooth_Exp_TxINPUT_CHANNEL = new();
        private CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL = new();
        private CTIMP014Bluetooth_Exp_TxEXP _TIMP014Bluetooth_Exp_TxEXP = new();
        #endregion

        #region "Other Private Attributes"
        private STIMP014Bluetooth_Exp_Tx _TIMP014Bluetooth_Exp_Tx;
        protected List<XElement> _UnknownNodes = new();
        protected List<XAttribute> _UnknownAttributes = new();
        /// <summary>
        /// Controls this object's own events; SetSendNotification sets it and forwards the same
        /// value to each child.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region "Constructors"

        /// <summary>
        /// Default Constructor - Pre-initialize subblock
        /// </summary>
        public CTIMP014Bluetooth_Exp_Tx()
        {
        //  Pre-initializing '_RmrLabel' and '_RmrType' is required because they are reference types (strings).
        //  Reference types must be inialized in order for 'Equals()' to behave correctly when we initialize new
        //  subblock variables using the default constructor.
            _TIMP014Bluetooth_Exp_Tx.RmrLabel = string.Empty;
            _TIMP014Bluetooth_Exp_Tx.RmrType = string.Empty;
            // Resets the own fields and then every child, which relies on the children already
            // built by the field initializers.
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy Constructor - Copy the values of timp014bluetooth_exp_tx into this subblock
        /// </summary>
        /// <param name="timp014bluetooth_exp_tx"></param>
        public CTIMP014Bluetooth_Exp_Tx(CTIMP014Bluetooth_Exp_Tx timp014bluetooth_exp_tx) : this() => this.SetValues(timp014bluetooth_exp_tx);

        /// <summary>
        /// Delete destructor
        /// </summary>
        ~CTIMP014Bluetooth_Exp_Tx()
        {
        }
        #endregion

        #region "CTIMP014Bluetooth_Exp_Tx Properties"
        public uint ID
        {
            get
            {
                return _TIMP014Bluetooth_Exp_Tx.ID;
            }
            set
            {
                if (value != _TIMP014Bluetooth_Exp_Tx.ID)
                {
                    uint newValue = value;
                    // Values above 4294967040 are clamped to it, e.g. 4294967295 becomes
                    // 4294967040, so IsValidID never rejects a value that reaches it from here.
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;
                    if (this.IsValidID(newValue))
                        _TIMP014Bluetooth_Exp_Tx.ID = newValue;
                }

                // Fires even when the value was unchanged or rejected.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string? RmrLabel
        {
            get
            {
                return _TIMP014Bluetooth_Exp_Tx.RmrLabel;
            }
            set
            {
                // Null or a string over 255 characters is rejected by the validator and the old
                // value stays; the change event is still raised.
                if (value != _TIMP014Bluetooth_Exp_Tx.RmrLabel)
                {
                    string? newValue = value;
                    if (this.IsValidRmrLabel(newValue))
                        _TIMP014Bluetooth_Exp_Tx.RmrLabel = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string? RmrType
        {
            get
            {
                return _TIMP014Bluetooth_Exp_Tx.RmrType;
            }
            set
            {
                if (value != _TIMP014Bluetooth_Exp_Tx.RmrType)
                {
                    string? newValue = value;
                    if (this.IsValidRmrType(newValue))
                        _TIMP014Bluetooth_Exp_Tx.RmrType = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Child setters store whatever object is given, with no validation and no PropertyChanged
        /// event; callers must not assign null, because SetDefaultValues, Equals and the config and
        /// notification methods call into each child without a null check.
        /// </summary>
        public CTIMP014Bluetooth_Exp_TxLEVEL TIMP014Bluetooth_Exp_TxLEVEL
        {
            get
            {
                return _TIMP014Bluetooth_Exp_TxLEVEL;
            }
            set
            {
                _TIMP014Bluetooth_Exp_TxLEVEL = value;
            }
        }

        public CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL TIMP014Bluetooth_Exp_TxINPUT_CHANNEL
        {
            get
            {
                return _TIMP014Bluetooth_Exp_TxINPUT_CHANNEL;
            }
            set
            {
                _TIMP014Bluetooth_Exp_TxINPUT_CHANNEL = value;
            }
        }

        public CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL
        {
            get
            {
                return _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL;
            }
            set
            {
                _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL = value;
            }
        }

        public CTIMP014Bluetooth_Exp_TxEXP TIMP014Bluetooth_Exp_TxEXP
        {
            get
            {
                return _TIMP014Bluetooth_Exp_TxEXP;
            }
            set
            {
                _TIMP014Bluetooth_Exp_TxEXP = value;
            }
        }
        #endregion

        #region "Sub-Parameter Properties"
        /// <summary>
        /// ID Parameter Number
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// ID Maximum Parameter Length
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// ID Property ID
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 5480; } }

        /// <summary>
        /// RmrLabel Parameter Number
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }

        /// <summary>
        /// RmrLabel Maximum Parameter Length
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// RmrLabel Property ID
        /// </summary>
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// RmrType Parameter Number
        /// </summary>
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }

        /// <summary>
        /// RmrType Maximum Parameter Length
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// RmrType Property ID
        /// </summary>
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        #endregion

        #region "CTIMP014Bluetooth_Exp_Tx Methods"
        /// <summary>
        /// Each child is reset and then its ID is set to 1, so a fresh block has child IDs of 1
        /// while its own ID is 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
            this.TIMP014Bluetooth_Exp_TxLEVEL.SetDefaultValues();
            this.TIMP014Bluetooth_Exp_TxLEVEL.ID = 1;
            this.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.SetDefaultValues();
            this.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.ID = 1;
            this.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.SetDefaultValues();
            this.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.ID = 1;
            this.TIMP014Bluetooth_Exp_TxEXP.SetDefaultValues();
            this.TIMP014Bluetooth_Exp_TxEXP.ID = 1;
        }

        /// <summary>
        /// Copies the values of timp014bluetooth_exp_tx into this subblock
        /// </summary>
        /// <param name="timp014bluetooth_exp_tx"></param>
        public void SetValues(CTIMP014Bluetooth_Exp_Tx timp014bluetooth_exp_tx)
        {
            // The own fields are copied through the validating setters, and a null source throws
            // on this first read. The children are then replaced by new copies from their copy
            // constructors, so the two blocks share no child objects; handlers attached to this
            // block's previous children stay on the discarded objects, and no event reports the
            // swap.
            this.ID = timp014bluetooth_exp_tx.ID;
            this.RmrLabel = timp014bluetooth_exp_tx.RmrLabel;
            this.RmrType = timp014bluetooth_exp_tx.RmrType;
            // Copy constructor for CTIMP014Bluetooth_Exp_TxLEVEL
            this.TIMP014Bluetooth_Exp_TxLEVEL = new CTIMP014Bluetooth_Exp_TxLEVEL(timp014bluetooth_exp_tx.TIMP014Bluetooth_Exp_TxLEVEL);
            // Copy constructor for CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL
            this.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL = new CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL(timp014bluetooth_exp_tx.TIMP014Bluetooth_Exp_TxINPUT_CHANNEL);
            // Copy constructor for CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL
            this.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL = new CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL(timp014bluetooth_exp_tx.TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL);
            // Copy constructor for CTIMP014Bluetooth_Exp_TxEXP
            this.TIMP014Bluetooth_Exp_TxEXP = new CTIMP014Bluetooth_Exp_TxEXP(timp014bluetooth_exp_tx.TIMP014Bluetooth_Exp_TxEXP);
        }

        /// <summary>
        /// Two blocks are equal only when their three own fields match and each of the four
        /// children's Equals reports a match; null or an object of another type returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP014Bluetooth_Exp_Tx))
                return false;
            else
                return this._TIMP014Bluetooth_Exp_Tx.ID == ((CTIMP014Bluetooth_Exp_Tx)other)._TIMP014Bluetooth_Exp_Tx.ID && this._TIMP014Bluetooth_Exp_Tx.RmrLabel == ((CTIMP014Bluetooth_Exp_Tx)other)._TIMP014Bluetooth_Exp_Tx.RmrLabel && this._TIMP014Bluetooth_Exp_Tx.RmrType == ((CTIMP014Bluetooth_Exp_Tx)other)._TIMP014Bluetooth_Exp_Tx.RmrType && this._TIMP014Bluetooth_Exp_TxLEVEL.Equals(((CTIMP014Bluetooth_Exp_Tx)other)._TIMP014Bluetooth_Exp_TxLEVEL) && this._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.Equals(((CTIMP014Bluetooth_Exp_Tx)other)._TIMP014Bluetooth_Exp_TxINPUT_CHANNEL) && this._TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.Equals(((CTIMP014Bluetooth_Exp_Tx)other)._TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL) && this._TIMP014Bluetooth_Exp_TxEXP.Equals(((CTIMP014Bluetooth_Exp_Tx)other)._TIMP014Bluetooth_Exp_TxEXP);
        }

        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Returns true when any one of the three own-field checks passes and does not consult the
        /// children.
        /// </summary>
        public virtual bool IsValid()
        {
            if (IsValidID(_TIMP014Bluetooth_Exp_Tx.ID))
                return true;
            else if (IsValidRmrLabel(_TIMP014Bluetooth_Exp_Tx.RmrLabel))
                return true;
            else if (IsValidRmrType(_TIMP014Bluetooth_Exp_Tx.RmrType))
                return true;
            else
                return false;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds "43,{ID}," once, e.g. ID 0 gives "43,0,", and passes that same prefix to this
            // block's own overload and then to each child in a fixed order: LEVEL, INPUT_CHANNEL,
            // OUTPUT_CHANNEL, EXP. configString is passed by ref through the whole chain, so this
            // call order fixes where each child's text lands.
            string configBeginning = string.Format("{0},{1},", (UInt16)43, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bluetooth_Exp_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bluetooth_Exp_TxEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Adds nothing: the block writes no line of its own, only the prefix that its children
        /// receive.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "43,{ID}", e.g. "43,0", with no trailing comma or line
            // end.
            configString = string.Format("{0},{1}", (UInt16)43, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber,
            ref string macrostring)
        {
            macrostring = string.Empty;
            // The chosen child receives the prefix extended with the sub-block and parameter
            // numbers, e.g. prefix "P", sub-block 2 and parameter 1 give "P,2,1,". Sub-block 43,
            // the block's own number, and any number outside 1–4 leave macrostring empty.
            string newprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 43)
            {
            }
            else if (subBlockNumber == 1) // TxLEVEL
            {
                _TIMP014Bluetooth_Exp_TxLEVEL.GetEPAMacroString(newprefix, subBlockNumber, parameterNumber, ref macrostring);
            }
            else if (subBlockNumber == 2) // TxINPUT_CHANNEL
            {
                _TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.GetEPAMacroString(newprefix, subBlockNumber, parameterNumber, ref macrostring);
            }
            else if (subBlockNumber == 3) // TxOUTPUT_CHANNEL
            {
                _TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.GetEPAMacroString(newprefix, subBlockNumber, parameterNumber, ref macrostring);
            }
            else if (subBlockNumber == 4) // TxEXP
            {
                _TIMP014Bluetooth_Exp_TxEXP.GetEPAMacroString(newprefix, subBlockNumber, parameterNumber, ref macrostring);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Counts only the ID's maximum size of 0, so the result is always "0", and child sizes
            // are not included.
            UInt32 payload_length = CTIMP014Bluetooth_Exp_Tx.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payload_length);
        }

        /// <summary>
        /// The block adds nothing to a command payload, and the matching setter reads nothing from
        /// one.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) 
        {
       }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            // Forwards the flag to every child so one call silences or restores events across the
            // whole block; children assigned later through the properties or SetValues do not
            // receive an earlier call's value.
            TIMP014Bluetooth_Exp_TxLEVEL.SetSendNotification(send);
            TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.SetSendNotification(send);
            TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.SetSendNotification(send);
            TIMP014Bluetooth_Exp_TxEXP.SetSendNotification(send);
        }
        #endregion

        #region "Validate XML Constraints"
        /// <summary>
        /// Accepts 0 through 4294967040; the setter's clamp keeps every assigned value inside this
        /// range.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bIsValid = true;
            if (id < 0 || id > 4294967040)
                bIsValid = false;
            else if (id % 1 != 0 && id != 4294967040)
                bIsValid = false;
            return bIsValid;
        }
        /// <summary>
        /// Accepts any non-null string of up to 255 characters, the empty string included.
        /// </summary>
        protected bool IsValidRmrLabel(string? rmrlabel)
        {
            bool bIsValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
                bIsValid = false;
            return bIsValid;
        }
        protected bool IsValidRmrType(string? rmrtype)
        {
            bool bIsValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
                bIsValid = false;
            return bIsValid;
        }
        #endregion

        #region "Sub-blocks Equality Comparison Methods"
        /// <summary>
        /// Each of these helpers compares one child with the given object through that child's
        /// Equals and ignores this block's own fields.
        /// </summary>
        public bool TIMP014Bluetooth_Exp_TxLEVELEquals(CTIMP014Bluetooth_Exp_TxLEVEL other)
        {
            return TIMP014Bluetooth_Exp_TxLEVEL.Equals(other);
        }
        public bool TIMP014Bluetooth_Exp_TxINPUT_CHANNELEquals(CTIMP014Bluetooth_Exp_TxINPUT_CHANNEL other)
        {
            return TIMP014Bluetooth_Exp_TxINPUT_CHANNEL.Equals(other);
        }
        public bool TIMP014Bluetooth_Exp_TxOUTPUT_CHANNELEquals(CTIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL other)
        {
            return TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL.Equals(other);
        }
        public bool TIMP014Bluetooth_Exp_TxEXPEquals(CTIMP014Bluetooth_Exp_TxEXP other)
        {
            return TIMP014Bluetooth_Exp_TxEXP.Equals(other);
        }
        #endregion

        #region "INotifyPropertyChanged Members"
        public virtual event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on; changes
        /// inside the children raise events on the child objects, not here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
