/*
 * Holds a receiver record made of an ID, two label strings and four child sub-block objects
 * (LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL, EXP). Every scalar goes through a validating setter that
 * raises PropertyChanged while the shared _SendNotification flag is on. Construction clears the
 * strings and then calls SetDefaultValues, which resets the scalars, resets each child and then
 * sets each child's ID to 1. The copy constructor then runs SetValues, which copies the scalars
 * and replaces each child with a fresh copy. The config and macro methods build a "subblock,ID,"
 * prefix and hand it to the children, and SetSendNotification pushes the flag down to them.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EPATimpProtocol_V8;

namespace DaldaVan
{
    /// <summary>
    /// Top-level record for the receiver; the four child objects are owned per instance and are
    /// never shared between records by SetValues.
    /// </summary>
    public class CTIMP018Bluetooth_Exp_Rx : INotifyPropertyChanged
    {
        #region Constructors/Destructors
        public CTIMP018Bluetooth_Exp_Rx()
        {
            // Gives the struct's strings a non-null starting value before SetDefaultValues assigns
            // "" through the setters, which compare against what is stored.
            _TIMP018Bluetooth_Exp_Rx.RmrLabel = string.Empty;
            _TIMP018Bluetooth_Exp_Rx.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that derived class's constructor body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the parameterless constructor first, so defaults and fresh children exist before
        /// SetValues overwrites them; a null argument throws when SetValues reads its properties.
        /// </summary>
        public CTIMP018Bluetooth_Exp_Rx(CTIMP018Bluetooth_Exp_Rx timp018bluetooth_exp_rx) : this()
        {
            SetValues(timp018bluetooth_exp_rx);
        }

        ~CTIMP018Bluetooth_Exp_Rx()
        {
        }
        #endregion

        #region STIMP018Bluetooth_Exp_Rx definition
        //
        // Module : CTIMP018Bluetooth_Exp_Rx
        // The purpose of the Receiver component of the TIMP018Bluetooth_Exp library  
        //
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018Bluetooth_Exp_Rx
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

        #region Private variables
        /// <summary>
        /// Value-type store for the three scalars; Equals reads these fields directly on the other
        /// instance, bypassing the getters.
        /// </summary>
        private STIMP018Bluetooth_Exp_Rx _TIMP018Bluetooth_Exp_Rx;
        /// <summary>
        /// The children are created by field initializers, which run before the constructor body,
        /// so SetDefaultValues can call into them without a null check.
        /// </summary>
        private CTIMP018Bluetooth_Exp_RxLEVEL _TIMP018Bluetooth_Exp_RxLEVEL = new CTIMP018Bluetooth_Exp_RxLEVEL();
        private CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL = new CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL();
        private CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL = new CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL();
        private CTIMP018Bluetooth_Exp_RxEXP _TIMP018Bluetooth_Exp_RxEXP = new CTIMP018Bluetooth_Exp_RxEXP();

        #endregion

        #region Public variables

        /// <summary>
        /// Values are clamped and validated, and a rejected value leaves the stored ID unchanged.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018Bluetooth_Exp_Rx.ID; }
            set
            {
                uint val = value;
                // The clamp and validation run only when the incoming value differs from the
                // stored one, so reassigning the current ID does not change it.
                if (value != _TIMP018Bluetooth_Exp_Rx.ID)
                {
                    // Clamps to the upper bound, so IsValidID then accepts the value; for example,
                    // 4294967295 is stored as 4294967040.
                    if (val > 4294967040)
                        val = 4294967040;
                    if (val < UInt32.MinValue)
                        val = UInt32.MinValue;
                    if (IsValidID(val))
                        _TIMP018Bluetooth_Exp_Rx.ID = val;
                }
                // Notification is raised on every set, including when the value was equal to the
                // stored one or was rejected.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP018Bluetooth_Exp_Rx.RmrLabel; }
            set
            {
                if (value != _TIMP018Bluetooth_Exp_Rx.RmrLabel)
                {
                    // Only non-null strings of up to 255 characters are stored; an empty string
                    // passes, but a 256-character string or null leaves the old label in place.
                    if (IsValidRmrLabel(value))
                        _TIMP018Bluetooth_Exp_Rx.RmrLabel = value;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP018Bluetooth_Exp_Rx.RmrType; }
            set
            {
                if (value != _TIMP018Bluetooth_Exp_Rx.RmrType)
                {
                    // Same rule as RmrLabel: non-null and at most 255 characters, otherwise the
                    // previous value is kept.
                    if (IsValidRmrType(value))
                        _TIMP018Bluetooth_Exp_Rx.RmrType = value;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Assigning replaces the child reference with no validation and no PropertyChanged;
        /// SetValues uses these setters to install copies of another record's children.
        /// </summary>
        public CTIMP018Bluetooth_Exp_RxLEVEL TIMP018Bluetooth_Exp_RxLEVEL
        {
            get { return _TIMP018Bluetooth_Exp_RxLEVEL; }
            set { _TIMP018Bluetooth_Exp_RxLEVEL = value; }
        }

        public CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL TIMP018Bluetooth_Exp_RxINPUT_CHANNEL
        {
            get { return _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL; }
            set { _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL = value; }
        }

        public CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL
        {
            get { return _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL; }
            set { _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL = value; }
        }

        public CTIMP018Bluetooth_Exp_RxEXP TIMP018Bluetooth_Exp_RxEXP
        {
            get { return _TIMP018Bluetooth_Exp_RxEXP; }
            set { _TIMP018Bluetooth_Exp_RxEXP = value; }
        }

        #endregion

        #region Public static variables
        /// <summary>
        /// Static metadata for the scalars. Every ParameterNumber and MaxParameterSize here is 0,
        /// and ID_MaxParameterSize feeds GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        #endregion

        #region Public methods
        //
        // Function: SetDefaultValues
        //
        public virtual void SetDefaultValues()
        {
            // Convert.ToUInt32("0") parses to 0 and Convert.ToString("") returns "", so the
            // scalars reset to 0 and empty strings through the setters.
            ID = Convert.ToUInt32("0");
            RmrLabel = Convert.ToString("");
            RmrType = Convert.ToString("");
            // Each child is reset before its ID is set to 1. The order matters because the child
            // reset assigns its own default ID, which for EXP is 0, and doing it last would
            // overwrite the 1.
            TIMP018Bluetooth_Exp_RxLEVEL.SetDefaultValues();
            TIMP018Bluetooth_Exp_RxLEVEL.ID = 1;
            TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.SetDefaultValues();
            TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.ID = 1;
            TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.SetDefaultValues();
            TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.ID = 1;
            TIMP018Bluetooth_Exp_RxEXP.SetDefaultValues();
            TIMP018Bluetooth_Exp_RxEXP.ID = 1;
        }
        //
        // Function: SetValues
        //
        public void SetValues(CTIMP018Bluetooth_Exp_Rx timp018bluetooth_exp_rx)
        {
            // Scalars are copied through the setters, so they are validated and notified; the
            // source must not be null.
            ID = timp018bluetooth_exp_rx.ID;
            RmrLabel = timp018bluetooth_exp_rx.RmrLabel;
            RmrType = timp018bluetooth_exp_rx.RmrType;
            // Each child is rebuilt with its copy constructor rather than assigned, so later edits
            // to the source's children do not show up in this record.
            TIMP018Bluetooth_Exp_RxLEVEL = new CTIMP018Bluetooth_Exp_RxLEVEL(timp018bluetooth_exp_rx.TIMP018Bluetooth_Exp_RxLEVEL);
            TIMP018Bluetooth_Exp_RxINPUT_CHANNEL = new CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL(timp018bluetooth_exp_rx.TIMP018Bluetooth_Exp_RxINPUT_CHANNEL);
            TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL = new CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL(timp018bluetooth_exp_rx.TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL);
            TIMP018Bluetooth_Exp_RxEXP = new CTIMP018Bluetooth_Exp_RxEXP(timp018bluetooth_exp_rx.TIMP018Bluetooth_Exp_RxEXP);
        }
        //
        // Function: Equals
        //
        public override bool Equals(Object other)
        {
            // The is test fails for null and for any other type, so both return false before the
            // cast.
            if (!(other is CTIMP018Bluetooth_Exp_Rx))
                return false;
            // Compares the scalar fields and then each child's Equals, stopping at the first
            // mismatch; string == compares contents, so two distinct "" instances are equal.
            return _TIMP018Bluetooth_Exp_Rx.ID.Equals(((CTIMP018Bluetooth_Exp_Rx)other)._TIMP018Bluetooth_Exp_Rx.ID) &&
                   _TIMP018Bluetooth_Exp_Rx.RmrLabel == ((CTIMP018Bluetooth_Exp_Rx)other)._TIMP018Bluetooth_Exp_Rx.RmrLabel &&
                   _TIMP018Bluetooth_Exp_Rx.RmrType == ((CTIMP018Bluetooth_Exp_Rx)other)._TIMP018Bluetooth_Exp_Rx.RmrType &&
                   _TIMP018Bluetooth_Exp_RxLEVEL.Equals(((CTIMP018Bluetooth_Exp_Rx)other)._TIMP018Bluetooth_Exp_RxLEVEL) &&
                   _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.Equals(((CTIMP018Bluetooth_Exp_Rx)other)._TIMP018Bluetooth_Exp_RxINPUT_CHANNEL) &&
                   _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.Equals(((CTIMP018Bluetooth_Exp_Rx)other)._TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL) &&
                   _TIMP018Bluetooth_Exp_RxEXP.Equals(((CTIMP018Bluetooth_Exp_Rx)other)._TIMP018Bluetooth_Exp_RxEXP);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //
        // Function: IsValid
        //
        public virtual bool IsValid()
        {
            if (IsValidID(_TIMP018Bluetooth_Exp_Rx.ID))
                return true;
            if (IsValidRmrLabel(_TIMP018Bluetooth_Exp_Rx.RmrLabel))
                return true;
            if (IsValidRmrType(_TIMP018Bluetooth_Exp_Rx.RmrType))
                return true;
            return false;
        }

        //
        // Function: GetEPAConfigString
        //
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Both numbers are formatted in decimal; for example, with ID 7 the prefix is "42,7,".
            ushort subBlocknumber = 0x2a;
            string Beginning = string.Format("{0},{1},", subBlocknumber, ID);
            // The own-parameter overload below adds nothing in this class, so configString keeps
            // whatever the caller passed in, and each child receives the same prefix and ref
            // string in turn.
            GetEPAConfigString (Beginning, ref configString);

            TIMP018Bluetooth_Exp_RxLEVEL.GetEPAConfigString (Beginning, ref configString);
            TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.GetEPAConfigString (Beginning, ref configString);
            TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.GetEPAConfigString (Beginning, ref configString);
            TIMP018Bluetooth_Exp_RxEXP.GetEPAConfigString (Beginning, ref configString);
        }


        /// <summary>
        /// Virtual extension point that receives the sub-block prefix; a derived class can append
        /// its own parameters to configString here.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }


        //
        // Function: GetEPAGroupConfigString
        //
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            ushort subBlockNumber = 0x2a;

            // Overwrites configString rather than appending and leaves no trailing comma; for
            // example, ID 7 gives "42,7".
            configString = string.Format("{0},{1}", subBlockNumber, ID);
        }

        //
        // Function: GetEPAMacroString
        //
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // For example, prefix "P" with sub-block 2 and parameter 5 gives "P,2,5,", and that
            // prefix is what the child receives.
            string Beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Cleared first, so an unmatched sub-block number or this record's own number returns
            // an empty string.
            macrostring = string.Empty;
            switch (subBlockNumber)
            {
                case 0x2a:
                    break;
                // Sub-block numbers 1 to 4 route to the four children in declaration order, and
                // subBlockNumber and parameterNumber pass through unchanged.
                case 0x01:
                    TIMP018Bluetooth_Exp_RxLEVEL.GetEPAMacroString (Beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x02:
                    TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.GetEPAMacroString (Beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x03:
                    TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.GetEPAMacroString (Beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 0x04:
                    TIMP018Bluetooth_Exp_RxEXP.GetEPAMacroString (Beginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        //
        // Function: GetEPAPayloadLength
        //
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the reported length is "0".
            uint l_PayloadLenth = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", l_PayloadLenth);
        }

        //
        // Function: GetEPACommandPayload
        //
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        //
        // Function: SetEPACommandPayload
        //
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        //
        // Function: SetSendNotification
        //
        public virtual void SetSendNotification(bool send = true)
        {
            // Sets this record's flag, then sets the same flag on the four children that are
            // installed at the time of the call.
            _SendNotification = send;
            // A child installed later by SetValues or a property setter keeps its own flag, which
            // starts as true for EXP, rather than inheriting this one.
            TIMP018Bluetooth_Exp_RxLEVEL.SetSendNotification(send);
            TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.SetSendNotification(send);
            TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.SetSendNotification(send);
            TIMP018Bluetooth_Exp_RxEXP.SetSendNotification(send);
        }

        //
        // Function: IsValidxxx
        //
        protected bool IsValidID(uint id)
        {
            // Accepts 0 through 4294967040 inclusive; for example, 4294967041 returns false.
            bool result = true;

            //Check the max size of the field
            if ((id < UInt32.MinValue) || (id > 4294967040))
            {
                result = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Returns false for null or for more than 255 characters; "" is valid.
            bool result = true;

            //Check the max length of the string
            if ((rmrlabel == null) || (rmrlabel != null && rmrlabel.Length < 0) || (rmrlabel != null && rmrlabel.Length > 255))
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            // Same length rule as IsValidRmrLabel, with an upper bound of 255 characters.
            bool result = true;

            //Check the max length of the string
            if ((rmrtype == null) || (rmrtype != null && rmrtype.Length < 0) || (rmrtype != null && rmrtype.Length > 255))
            {
                result = false;
            }
            return result;
        }

        //
        // Function: TIMP018Bluetooth_Exp_RxLEVELEquals
        //
        public bool TIMP018Bluetooth_Exp_RxLEVELEquals(CTIMP018Bluetooth_Exp_RxLEVEL other)
        {
            // Delegates to the child's own Equals, so the result follows that class's comparison;
            // for EXP it compares the serial, ID and both labels.
            return _TIMP018Bluetooth_Exp_RxLEVEL.Equals(other);
        }
        public bool TIMP018Bluetooth_Exp_RxINPUT_CHANNELEquals(CTIMP018Bluetooth_Exp_RxINPUT_CHANNEL other)
        {
            return _TIMP018Bluetooth_Exp_RxINPUT_CHANNEL.Equals(other);
        }
        public bool TIMP018Bluetooth_Exp_RxOUTPUT_CHANNELEquals(CTIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL other)
        {
            return _TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL.Equals(other);
        }
        public bool TIMP018Bluetooth_Exp_RxEXPEquals(CTIMP018Bluetooth_Exp_RxEXP other)
        {
            return _TIMP018Bluetooth_Exp_RxEXP.Equals(other);
        }
        #endregion

        #region Public events
        //
        // Function: PropertyChanged
        //
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Protected methods
        //
        // Function: OnPropertyChanged
        //
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked again here, so a direct call from a subclass is also silenced
            // while notifications are off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

        #region Protected variables
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts as true, but during construction no handler is attached yet, so the constructor's
        /// SetDefaultValues raises no events.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
    }
}
