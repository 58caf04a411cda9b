/*
 * Holds one output-channel sub-block: a byte channel number, a uint ID and two strings, all kept
 * in a private struct behind setters that clamp, validate and raise PropertyChanged.
 * SetDefaultValues and SetValues both assign through those setters, so construction and copying go
 * through the same range checks as outside callers. The channel number is written out in three
 * forms: a config line prefixed "3,{ID},", a macro string for sub-block 3 parameter 1, and a
 * command payload built with a maximum size of 6, which SetEPACommandPayload reads back. The
 * _SendNotification flag, switched by SetSendNotification, silences every PropertyChanged event.
 */
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{

    public class CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        #region "Data Items in Structure for Equals"
        /// <summary>
        /// Keeps all four values in one value-type field so Equals and GetHashCode can read them
        /// directly instead of going through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL
        {
            // Sub-Block Members
            public byte TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public uint ID;
            public string? RmrLabel;
            public string? RmrType;
        }
        #endregion

        #region "Other Private Attributes"
        /// <summary>
        /// Backing store for every property; the constructor fills the two strings before any
        /// setter runs.
        /// </summary>
        private STIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL;
        protected List<XElement> _UnknownNodes = new();
        protected List<XAttribute> _UnknownAttributes = new();
        /// <summary>
        /// When false, setters still store values but no event is raised; the flag is checked both
        /// in each setter and again inside OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region "Constructors"

        /// <summary>
        /// Default Constructor - Pre-initialize subblock
        /// </summary>
        public CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL()
        {
        //  Pre-initializing '_RmrLabel' and '_RmrType' is required because they are reference types (strings).
        //  Reference types must be inialized in order for 'Equals()' to behave correctly when we initialize new
        //  subblock variables using the default constructor.
            _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType = string.Empty;
            // SetDefaultValues assigns through the public setters, so each default is clamped and
            // validated like any other assignment; because it is virtual, a subclass override runs
            // here before the derived constructor body.
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy Constructor - Copy the values of timp014bluetooth_exp_rxoutput_channel into this subblock
        /// </summary>
        /// <param name="timp014bluetooth_exp_rxoutput_channel"></param>
        public CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL(CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL timp014bluetooth_exp_rxoutput_channel) : this() => this.SetValues(timp014bluetooth_exp_rxoutput_channel);
        /// <summary>
        /// Delete destructor
        /// </summary>
        ~CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL()
        {
        }
        #endregion

        #region "CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL Properties"
        public byte TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            }
            set
            {
                if (value != _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    byte newValue = value;
                    // Both clamps pull the value to 0: anything above 0 becomes 0 and a byte is
                    // never below 0, so setting 5 stores 0, the only value the validator accepts.
                    if (newValue > 0)
                        newValue = 0;
                    if (newValue < 0)
                        newValue = 0;
                    if (this.IsValidTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(newValue))
                        _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = newValue;
                }

                // Raised whenever the setter runs, including when the value equalled the stored
                // one or was rejected, so listeners can get a change event with no change.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.ID;
            }
            set
            {
                if (value != _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.ID)
                {
                    uint newValue = value;
                    // Values above 4294967040 are clamped down to it, e.g. 4294967295 is stored as
                    // 4294967040; the lower clamp never fires for a uint.
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;
                    if (this.IsValidID(newValue))
                        _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.ID = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string? RmrLabel
        {
            get
            {
                return _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel;
            }
            set
            {
                // Strings compare by value here. A null differs from any stored string but is then
                // rejected by IsValidRmrLabel, so the old value is kept; a string longer than 255
                // characters is also dropped whole, not truncated.
                if (value != _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel)
                {
                    string? newValue = value;
                    if (this.IsValidRmrLabel(newValue))
                        _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string? RmrType
        {
            get
            {
                return _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType;
            }
            set
            {
                // Same rules as RmrLabel: null or more than 255 characters leaves the stored value
                // unchanged, while the event still fires.
                if (value != _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType)
                {
                    string? newValue = value;
                    if (this.IsValidRmrType(newValue))
                        _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType = newValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region "Sub-Parameter Properties"
        /// <summary>
        /// TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER Parameter Number
        /// </summary>
        public static UInt32 TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }

        /// <summary>
        /// TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER Maximum Parameter Length
        /// </summary>
        public static UInt32 TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }

        /// <summary>
        /// TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER Property ID
        /// </summary>
        public static UInt32 TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID { get { return 2875; } }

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

        #region "CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL Methods"
        /// <summary>
        /// Resets through the setters in field order, so with notifications on, one PropertyChanged
        /// event fires per field.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies the values of timp014bluetooth_exp_rxoutput_channel into this subblock
        /// </summary>
        /// <param name="timp014bluetooth_exp_rxoutput_channel"></param>
        public void SetValues(CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL timp014bluetooth_exp_rxoutput_channel)
        {
            // Copying through the setters re-validates the source's values; a null source throws
            // NullReferenceException on this first read. The strings are shared by reference,
            // which is harmless because strings are immutable.
            this.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014bluetooth_exp_rxoutput_channel.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            this.ID = timp014bluetooth_exp_rxoutput_channel.ID;
            this.RmrLabel = timp014bluetooth_exp_rxoutput_channel.RmrLabel;
            this.RmrType = timp014bluetooth_exp_rxoutput_channel.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the struct fields of both objects, the two strings by value; null or any
            // object that is not this class or a subclass fails the is test and returns false.
            if (!(other is CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL))
                return false;
            else
                return this._TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && this._TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.ID == ((CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.ID && this._TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel == ((CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel && this._TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType == ((CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType;
        }

        /// <summary>
        /// Combines the same four fields that Equals compares, so equal objects hash alike; the
        /// hash changes whenever a property changes, so an instance should not be modified while it
        /// is a key in a hash-based collection.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(_TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.ID, _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel, _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType);

        /// <summary>
        /// Returns true as soon as any one of the four checks passes, testing them in field order;
        /// it returns false only when all four fail.
        /// </summary>
        public virtual bool IsValid()
        {
            if (IsValidTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER))
                return true;
            else if (IsValidID(_TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.ID))
                return true;
            else if (IsValidRmrLabel(_TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel))
                return true;
            else if (IsValidRmrType(_TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType))
                return true;
            else
                return false;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "3,{ID}," and hands it to the overload, e.g. ID 1 gives "3,1,".
            string configBeginning = string.Format("{0},{1},", (UInt16)3, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than assigns, so callers can gather lines from several sub-blocks
            // into one string; with prefix "3,1," and channel number 0 the line added is
            // "3,1,3,1,0" followed by CR LF, where the middle 3 and 1 match the sub-block and
            // parameter numbers that GetEPAMacroString tests.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with just "3,{ID}", with no trailing comma or line end,
            // unlike the config overloads, which append.
            configString = string.Format("{0},{1}", (UInt16)3, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber,
            ref string macrostring)
        {
            macrostring = string.Empty;
            string newprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 3 with parameter 1 produces output, e.g. prefix "M" with channel
            // number 0 gives "M,0"; every other pair leaves macrostring empty.
            if (subBlockNumber == 3) // Output Channel
            {
                if (parameterNumber == 1)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the two maximum sizes, 6 + 0, so the result is always "6"; the two strings are
            // not counted.
            UInt32 payload_length = CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize +
            CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payload_length);
        }

        public virtual void GetEPACommandPayload(ref string payload) 
        {
            // Appends the channel number converted with a maximum width of 6 and its own digit
            // count, e.g. 0 passes a length of 1; SetEPACommandPayload reads the value back with
            // the same width of 6.
            payload += C1Packet.ConvertNumberToString(this.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
       }

        /// <summary>
        /// Reading starts at index 0 because this sub-block's only parameter comes first in the
        /// payload. Convert.ToByte throws if the parsed value lies outside 0–255, and any value in
        /// range is then clamped to 0 by the setter.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Find the position in string (0 since first set of data)
            int indexPosition = 0;
            // Create TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER from string
            this.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indexPosition, CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Affects only this object; the flag is read by every setter and by OnPropertyChanged.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region "Validate XML Constraints"
        /// <summary>
        /// Accepts only 0, since any byte above 0 fails the upper bound.
        /// </summary>
        protected bool IsValidTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp014bluetooth_exp_rxoutput_channel_output_channel_number)
        {
            bool bIsValid = true;
            if (timp014bluetooth_exp_rxoutput_channel_output_channel_number < 0 || timp014bluetooth_exp_rxoutput_channel_output_channel_number > 0)
                bIsValid = false;
            else if (timp014bluetooth_exp_rxoutput_channel_output_channel_number % 1 != 0 && timp014bluetooth_exp_rxoutput_channel_output_channel_number != 0)
                bIsValid = false;
            return bIsValid;
        }
        /// <summary>
        /// Accepts 0 through 4294967040; the setter clamps larger values to the upper bound first,
        /// so assigning an ID never fails this check.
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

        #region "INotifyPropertyChanged Members"
        public virtual event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Raises the event with the given property name only when a handler is attached and
        /// notifications are on, which also covers direct calls from subclasses.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
