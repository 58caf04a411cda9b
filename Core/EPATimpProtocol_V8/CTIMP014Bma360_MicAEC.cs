/*
 * Keeps two numbered parameters, a subblock ID and two text fields in one private struct, and
 * exposes them through properties whose setters clamp numbers into range, run a validator, store
 * the result and then raise PropertyChanged unless notifications are switched off. Parameters 1
 * and 2 leave the object as text: GetEPAConfigString appends one line per parameter,
 * GetEPAMacroString picks one by subblock and parameter number, and GetEPACommandPayload appends
 * both in fixed-width fields that SetEPACommandPayload reads back in the same order. Static
 * metadata properties give each field's parameter number, maximum size and property ID, and the
 * payload length is the sum of those sizes. Construction runs SetDefaultValues, and copying goes
 * through SetValues, so every copied value passes through the same setters.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
    #region TIMP014Bma360_MicAEC CLASS

    public class CTIMP014Bma360_MicAEC : INotifyPropertyChanged
    {
        /// <summary>
        /// AEC settings
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014Bma360_MicAEC
        {
            /// <summary>
            /// Backing value for parameter 1; the setter keeps it within 0 to 2.
            /// </summary>
            public byte TIMP014Bma360_MicAEC_AEC_ENABLE;
            /// <summary>
            /// Backing value for parameter 2; the setter keeps it within -12 to 12.
            /// </summary>
            public short TIMP014Bma360_MicAEC_AEC_REFGAIN;
            /// <summary>
            /// Written at the head of each config line and into the group string; the setter caps
            /// it at 4294967040.
            /// </summary>
            public uint ID;
            /// <summary>
            /// A fresh struct holds null in both string fields, so the constructor sets them to
            /// empty before anything reads them.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// All state lives in this one struct value, and Equals compares its fields directly rather
        /// than through the getters.
        /// </summary>
        private STIMP014Bma360_MicAEC _TIMP014Bma360_MicAEC;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked in every setter and again in OnPropertyChanged; changed through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP014Bma360_MicAEC()
        {
            // Initialize all default values
            _TIMP014Bma360_MicAEC.RmrLabel = string.Empty;
            // Both strings are made non-null first because SetDefaultValues is virtual, and an
            // override need not assign them.
            _TIMP014Bma360_MicAEC.RmrType = string.Empty;
            SetDefaultValues();
        }

        public CTIMP014Bma360_MicAEC(CTIMP014Bma360_MicAEC timp014bma360_micaec) 
            : this()
        {
            // Defaults are already in place from this(), then each value is copied through the
            // setters. A null argument throws NullReferenceException inside SetValues, and no
            // listener can be subscribed yet, so the raised notifications reach nobody.
            SetValues(timp014bma360_micaec);
        }

        ~CTIMP014Bma360_MicAEC()
        {

        }

        #region Properties

        /// <summary>
        /// AEC enable (/data/timp/14/aec/chain/1/2)
        /// </summary>
        public Byte TIMP014Bma360_MicAEC_AEC_ENABLE
        {
            get { return _TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_ENABLE; }
            set
            {
                // Assigning the current value skips clamping and storing, but the notification
                // below still fires.
                if (value != _TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_ENABLE)
                {
                     byte value_of_timp014bma360_micaec_aec_enable = value;
                     // We limit the value to be maximum 2
                     if (value_of_timp014bma360_micaec_aec_enable > 2)
                        {
                            // Example: 7 becomes 2 here, passes the validator and is stored as 2.
                            value_of_timp014bma360_micaec_aec_enable = 2;
                        }
                     // We limit the value to be minimum 0
                     if (value_of_timp014bma360_micaec_aec_enable < 0)
                        {
                            value_of_timp014bma360_micaec_aec_enable = 0;
                        }
                    if (IsValidTIMP014Bma360_MicAEC_AEC_ENABLE(value_of_timp014bma360_micaec_aec_enable))
                        _TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_ENABLE = value_of_timp014bma360_micaec_aec_enable;
                }

                // Send notification about property change
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicAEC_AEC_ENABLE");
            }
        }

        /// <summary>
        /// AEC reference gain (-12 to 12)
        /// </summary>
        public Int16 TIMP014Bma360_MicAEC_AEC_REFGAIN
        {
            get { return _TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_REFGAIN; }
            set
            {
                if (value != _TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_REFGAIN)
                {
                     Int16 value_of_timp014bma360_micaec_aec_refgain = value;
                     // We limit the value to be maximum 12
                     if (value_of_timp014bma360_micaec_aec_refgain > 12)
                        {
                            // Example: 20 is stored as 12, and -30 is raised to -12 by the next
                            // check.
                            value_of_timp014bma360_micaec_aec_refgain = 12;
                        }
                     // We limit the value to be minimum -12
                     if (value_of_timp014bma360_micaec_aec_refgain < -12)
                        {
                            value_of_timp014bma360_micaec_aec_refgain = -12;
                        }
                    if (IsValidTIMP014Bma360_MicAEC_AEC_REFGAIN(value_of_timp014bma360_micaec_aec_refgain))
                        _TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_REFGAIN = value_of_timp014bma360_micaec_aec_refgain;
                }

                // Send notification about property change
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_MicAEC_AEC_REFGAIN");
            }
        }

        /// <summary>
        /// Subblock ID
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP014Bma360_MicAEC.ID; }
            set
            {
                if (value != _TIMP014Bma360_MicAEC.ID)
                {
                     UInt32 value_of_id = value;
                     // We limit the value to be maximum 4294967040
                     if (value_of_id > 4294967040)
                        {
                            // Example: UInt32.MaxValue is stored as 4294967040.
                            value_of_id = 4294967040;
                        }
                     // We limit the value to be minimum 0
                     if (value_of_id < 0)
                        {
                            value_of_id = 0;
                        }
                    if (IsValidID(value_of_id))
                        _TIMP014Bma360_MicAEC.ID = value_of_id;
                }

                // Send notification about property change
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public String RmrLabel
        {
            get { return _TIMP014Bma360_MicAEC.RmrLabel; }
            set
            {
                // A null value differs from the stored text but fails IsValidRmrLabel, so the old
                // text stays while PropertyChanged still fires.
                if (value != _TIMP014Bma360_MicAEC.RmrLabel)
                {
                    string value_of_rmrlabel = value;
                    if (IsValidRmrLabel(value_of_rmrlabel))
                        _TIMP014Bma360_MicAEC.RmrLabel = value_of_rmrlabel;
                }

                // Send notification about property change
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public String RmrType
        {
            get { return _TIMP014Bma360_MicAEC.RmrType; }
            set
            {
                if (value != _TIMP014Bma360_MicAEC.RmrType)
                {
                    string value_of_rmrtype = value;
                    // Null or text longer than 255 characters is dropped the same way, leaving the
                    // previous value in place.
                    if (IsValidRmrType(value_of_rmrtype))
                        _TIMP014Bma360_MicAEC.RmrType = value_of_rmrtype;
                }

                // Send notification about property change
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Metadata

        /// <summary>
        /// Returns the EPA parameter number of TIMP014Bma360_MicAEC_AEC_ENABLE
        /// </summary>
        public static UInt32 TIMP014Bma360_MicAEC_AEC_ENABLE_ParameterNumber
        {
            // Matches the literal 1 in GetEPAConfigString and case 1 in GetEPAMacroString. Those
            // sites do not read this property, so a change must be made in all of them.
            get { return 1; }
        }

        /// <summary>
        /// Returns the max size in bytes of TIMP014Bma360_MicAEC_AEC_ENABLE
        /// </summary>
        public static UInt32 TIMP014Bma360_MicAEC_AEC_ENABLE_MaxParameterSize
        {
            // Added into GetEPAPayloadLength and passed as the field width to C1Packet for this
            // parameter when writing and reading the payload.
            get { return 3; }
        }

        /// <summary>
        /// Returns the property ID of TIMP014Bma360_MicAEC_AEC_ENABLE
        /// </summary>
        public static UInt32 TIMP014Bma360_MicAEC_AEC_ENABLE_PropertyID
        {
            get { return 3603; }
        }

        /// <summary>
        /// Returns the EPA parameter number of TIMP014Bma360_MicAEC_AEC_REFGAIN
        /// </summary>
        public static UInt32 TIMP014Bma360_MicAEC_AEC_REFGAIN_ParameterNumber
        {
            // Matches the literal 2 in GetEPAConfigString and case 2 in GetEPAMacroString, which
            // do not read this property.
            get { return 2; }
        }

        /// <summary>
        /// Returns the max size in bytes of TIMP014Bma360_MicAEC_AEC_REFGAIN
        /// </summary>
        public static UInt32 TIMP014Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize
        {
            // With 3 for parameter 1 and 0 for ID, the reported payload length is 3 + 8 + 0 = 11.
            get { return 8; }
        }

        /// <summary>
        /// Returns the property ID of TIMP014Bma360_MicAEC_AEC_REFGAIN
        /// </summary>
        public static UInt32 TIMP014Bma360_MicAEC_AEC_REFGAIN_PropertyID
        {
            get { return 3604; }
        }

        /// <summary>
        /// Returns the EPA parameter number of ID
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            // Zero here and in the size below: ID appears in config strings but not in the command
            // payload.
            get { return 0; }
        }

        /// <summary>
        /// Returns the max size in bytes of ID
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns the property ID of ID
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// Returns the EPA parameter number of RmrLabel
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the max size in bytes of RmrLabel
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the property ID of RmrLabel
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Returns the EPA parameter number of RmrType
        /// </summary>
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the max size in bytes of RmrType
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the property ID of RmrType
        /// </summary>
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Sets all values to defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so a reset raises one PropertyChanged per
            // property while notifications are on.
            TIMP014Bma360_MicAEC_AEC_ENABLE = 0;
            TIMP014Bma360_MicAEC_AEC_REFGAIN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        ///  Sets all values to values of another CTIMP014Bma360_MicAEC.
        /// </summary>
        /// <param name="timp014bma360_micaec">The CTIMP014Bma360_MicAEC from which to set values</param>
        public void SetValues(CTIMP014Bma360_MicAEC timp014bma360_micaec)
        {
            // Copies through the setters rather than the struct, so each value is clamped and
            // validated again and up to five notifications are raised.
            TIMP014Bma360_MicAEC_AEC_ENABLE = timp014bma360_micaec.TIMP014Bma360_MicAEC_AEC_ENABLE;
            TIMP014Bma360_MicAEC_AEC_REFGAIN = timp014bma360_micaec.TIMP014Bma360_MicAEC_AEC_REFGAIN;
            ID = timp014bma360_micaec.ID;
            RmrLabel = timp014bma360_micaec.RmrLabel;
            RmrType = timp014bma360_micaec.RmrType;
        }

        public override bool Equals(object other)
        {
            // Also false for null, because the is test fails on null.
            if (!(other is CTIMP014Bma360_MicAEC))
                return false;

            // Compares all five struct fields; the string fields use ordinal value equality
            // through ==.
            return _TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_ENABLE == ((CTIMP014Bma360_MicAEC)other)._TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_ENABLE &&
                _TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_REFGAIN == ((CTIMP014Bma360_MicAEC)other)._TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_REFGAIN &&
                _TIMP014Bma360_MicAEC.ID == ((CTIMP014Bma360_MicAEC)other)._TIMP014Bma360_MicAEC.ID &&
                _TIMP014Bma360_MicAEC.RmrLabel == ((CTIMP014Bma360_MicAEC)other)._TIMP014Bma360_MicAEC.RmrLabel &&
                _TIMP014Bma360_MicAEC.RmrType == ((CTIMP014Bma360_MicAEC)other)._TIMP014Bma360_MicAEC.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks if any variables have valid values.
        /// </summary>
        public virtual Boolean IsValid()
        {
            // Stops at the first field whose validator returns true.
            return IsValidTIMP014Bma360_MicAEC_AEC_ENABLE(_TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_ENABLE) ||
                IsValidTIMP014Bma360_MicAEC_AEC_REFGAIN(_TIMP014Bma360_MicAEC.TIMP014Bma360_MicAEC_AEC_REFGAIN) ||
                IsValidID(_TIMP014Bma360_MicAEC.ID) ||
                IsValidRmrLabel(_TIMP014Bma360_MicAEC.RmrLabel) ||
                IsValidRmrType(_TIMP014Bma360_MicAEC.RmrType);
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // Builds the line prefix from the literal 2 and the ID; for example, ID 5 gives
            // "2,5,".
            String configBeginning = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Appends rather than replaces, one CRLF-ended line per parameter. With prefix "2,5,",
            // enable 1 and gain -3, the text gains "2,5,2,1,1" and "2,5,2,2,-3".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP014Bma360_MicAEC_AEC_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, TIMP014Bma360_MicAEC_AEC_REFGAIN);
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString; ID 5 yields "2,5" with no
            // trailing comma or line end.
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Cleared first, so an unmatched subblock or parameter number leaves an empty string
            // rather than the caller's old text.
            macrostring = string.Empty;

            switch (subBlockNumber)
            {
                // Only subblock 2 is handled, the same literal that forms the second field of each
                // config line.
                case 2u:
                    switch (parameterNumber)
                    {
                        case 1: 
                            {
                                // Example: prefix "X" with enable 1 gives "X,1".
                                macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicAEC_AEC_ENABLE);
                                break;
                            }
                        case 2: 
                            {
                                macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicAEC_AEC_REFGAIN);
                                break;
                            }
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Counts only the fixed field widths, not the current values, so the result is "11"
            // whatever the settings are.
            UInt32 length = TIMP014Bma360_MicAEC_AEC_ENABLE_MaxParameterSize + TIMP014Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Order matters, because SetEPACommandPayload reads enable first and gain second from
            // the same string. The decimal text length of each value is passed alongside its
            // maximum field size.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicAEC_AEC_ENABLE, TIMP014Bma360_MicAEC_AEC_ENABLE_MaxParameterSize, TIMP014Bma360_MicAEC_AEC_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicAEC_AEC_REFGAIN, TIMP014Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize, TIMP014Bma360_MicAEC_AEC_REFGAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            // pos is passed by reference to both reads, so the second read starts where the first
            // field ended.
            int pos = 0;
            
            // Convert.ToByte throws OverflowException when the read number lies outside 0 to 255,
            // before the setter can clamp it; numbers from 3 to 255 are clamped to 2.
            TIMP014Bma360_MicAEC_AEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014Bma360_MicAEC_AEC_ENABLE_MaxParameterSize));
                        
            // Convert.ToInt16 throws outside -32768 to 32767; in-range numbers beyond plus or
            // minus 12 are clamped by the setter.
            TIMP014Bma360_MicAEC_AEC_REFGAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014Bma360_MicAEC_AEC_REFGAIN_MaxParameterSize));
                        
        }

        /// <summary>
        /// Sets the notification flag.
        /// This is used to enable and disable update notifications.
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(Boolean send = true)
        {
            // Set Flag value
            _SendNotification = send;
        }
        #endregion

        #region Validity Checkers

        /// <summary>
        /// Checks if TIMP014Bma360_MicAEC_AEC_ENABLE Value is valid
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicAEC_AEC_ENABLE(Byte timp014bma360_micaec_aec_enable)
        {
            bool valid = true;
            // Check Minimum value (0)
            if (timp014bma360_micaec_aec_enable < 0 || timp014bma360_micaec_aec_enable > 2)
            {
                // Values above 2 fail. The setter clamps before calling this, and IsValid passes
                // the stored value.
                valid = false;
            }
            else if ((timp014bma360_micaec_aec_enable % 1 != 0) && (timp014bma360_micaec_aec_enable != 2))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks if TIMP014Bma360_MicAEC_AEC_REFGAIN Value is valid
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicAEC_AEC_REFGAIN(Int16 timp014bma360_micaec_aec_refgain)
        {
            bool valid = true;
            // Check Minimum value (-12)
            if (timp014bma360_micaec_aec_refgain < -12 || timp014bma360_micaec_aec_refgain > 12)
            {
                // Values outside -12 to 12 fail; the setter clamps first, so its calls stay within
                // range.
                valid = false;
            }
            else if (((timp014bma360_micaec_aec_refgain - -12) % 1 != 0) && (timp014bma360_micaec_aec_refgain != 12))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks if id Value is valid
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Check Minimum value (0)
            if (id < 0 || id > 4294967040)
            {
                // The upper bound 4294967040 matches the setter's cap.
                valid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks if rmrlabel Value is valid
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Null or text over 255 characters fails, while empty text passes, which lets the
            // defaults use "".
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Checks if rmrtype Value is valid
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Same rule as IsValidRmrLabel, with a limit of 255 characters and null rejected.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valid = false;
            return valid;
        }
        #endregion

        #region Notification

        /// <summary>
        /// Null while nobody is subscribed, which OnPropertyChanged checks before raising.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification a second time, so a direct call from a derived class is also
        /// silenced while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            // Check if notification flag is on
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
    #endregion
}
