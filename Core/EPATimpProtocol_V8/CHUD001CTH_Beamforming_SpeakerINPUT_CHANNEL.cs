/*
 * Holds one beamforming speaker input-channel record (a channel number, an ID and two label
 * strings) in a private packed struct, and exposes each value through a property that clamps,
 * validates and raises PropertyChanged. Both constructors leave the strings non-null and apply
 * defaults through the same setters. The copy constructor then copies another instance field by
 * field through those setters. The EPA methods turn the record into text: a config line
 * "6,ID,6,1,channel", a group string "6,ID", a macro string, a payload length and a command
 * payload. SetEPACommandPayload reads the channel back from a payload string. SetSendNotification
 * turns event raising on or off for all four setters at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Description: Implements HUD001_Beamforming SpeakerINPUT_CHANNEL
    /// ParameterNumber: 0
    /// MaxParameterSize: 0
    /// PropertyID: 05480
    /// </summary>
    public class CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for the four values; the property getters and setters read and write
        /// these fields directly, and Equals compares them field by field between two instances.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL
        {
            /// <summary>
            /// Parameter ID 1
            /// </summary>
            public Byte HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            /// <summary>
            /// Parameter ID 0
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Parameter ID 65538
            /// </summary>
            public String RmrLabel;
            /// <summary>
            /// Parameter ID 65539
            /// </summary>
            public String RmrType;
        };

        /// <summary>
        /// We have a private instance of the struct so that notifications can be added
        /// </summary>    
        private SHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL _HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL;

        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so events are raised unless SetSendNotification(false) has been called;
        /// both the setters and OnPropertyChanged check it.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Constructor
        /// </summary>
        public CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL()
        {
            // Setting the strings before SetDefaultValues keeps them non-null even if an override
            // of the virtual SetDefaultValues does not assign them.
            _HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel = string.Empty;
            _HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrType = string.Empty;
            // Runs the defaults through the public setters, so they pass the same clamping and
            // validation as any later assignment; no handler can be attached yet, so no event
            // reaches anyone here.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="hud001cth_beamforming_speakerinput_channel">SpeakerINPUT_CHANNEL object to copy</param>
        public CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL(CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL hud001cth_beamforming_speakerinput_channel)
            : this()
        {
            // Runs after this() has applied the defaults; each source value goes through this
            // instance's setters again, and a null source throws NullReferenceException on the
            // first property read.
            SetValues(hud001cth_beamforming_speakerinput_channel);
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL()
        {
        }

        #region Public Properties
        /// <summary>
        /// HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        /// Range: from = 0  step 1  to 16
        /// Parameter ID: 1
        /// </summary>
        ///
        public Byte HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
            set
            {
                // Storage changes only when the new value differs; the value is then clamped to
                // 0..16 and validated before it is stored, e.g. setting 20 stores 16.
                if (value != this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    Byte temp_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value;
                    if (temp_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER > 16)
                    {
                        temp_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 16;
                    }
                    if (temp_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER < 0)
                    {
                        temp_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
                    }
                    if (IsValidHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(temp_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
                    {
                        this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = temp_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
                    }
                }
                // Raised whenever notifications are on, even if the value was equal to the stored
                // one and nothing changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
            }
        }
        /// <summary>
        /// ID
        /// Range: from = 0  step 1  to 4294967040
        /// Parameter ID: 0
        /// </summary>
        ///
        public UInt32 ID
        {
            get
            {
                return this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.ID;
            }
            set
            {
                // Same pattern as the channel number: compare, clamp to the upper bound, validate,
                // store, e.g. 4294967295 is stored as 4294967040.
                if (value != this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.ID)
                {
                    UInt32 temp_ID = value;
                    if (temp_ID > 4294967040)
                    {
                        temp_ID = 4294967040;
                    }
                    if (temp_ID < 0)
                    {
                        temp_ID = 0;
                    }
                    if (IsValidID(temp_ID))
                    {
                        this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.ID = temp_ID;
                    }
                }
                // Fires on every assignment while notifications are on, whether or not the stored
                // ID changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// RmrLabel
        /// Parameter ID: 65538
        /// </summary>
        ///
        public String RmrLabel
        {
            get
            {
                return this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel;
            }
            set
            {
                // Strings are not clamped or trimmed: a null value or one longer than 255
                // characters fails IsValidRmrLabel and the old label is kept, yet the event below
                // is still raised.
                if (value != this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel)
                {
                    String temp_RmrLabel = value;
                    if (IsValidRmrLabel(temp_RmrLabel))
                    {
                        this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel = temp_RmrLabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// RmrType
        /// Parameter ID: 65539
        /// </summary>
        ///
        public String RmrType
        {
            get
            {
                return this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: null or more than 255 characters leaves the old type in
                // place; an empty string is accepted.
                if (value != this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrType)
                {
                    String temp_RmrType = value;
                    if (IsValidRmrType(temp_RmrType))
                    {
                        this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrType = temp_RmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion Public Properties

        #region Static Properties
        /// <summary>
        /// HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        /// ParameterNumber: 1
        /// </summary>
        public static UInt32 HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                // The literal 1 written into the config line and tested in GetEPAMacroString
                // agrees with this parameter number.
                return 1;
            }
        }

        /// <summary>
        /// HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        /// MaxParameterSize: 6
        /// </summary>
        public static UInt32 HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                // Used as the width limit for the channel in GetEPAPayloadLength,
                // GetEPACommandPayload and SetEPACommandPayload.
                return 6;
            }
        }

        /// <summary>
        /// HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        /// PropertyID: 4179
        /// </summary>
        public static UInt32 HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 4179;
            }
        }

        /// <summary>
        /// ID
        /// ParameterNumber: 0
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID
        /// MaxParameterSize: 0
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                // Zero, so the ID adds nothing to the length computed by GetEPAPayloadLength.
                return 0;
            }
        }

        /// <summary>
        /// ID
        /// PropertyID: 5480
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        /// <summary>
        /// RmrLabel
        /// ParameterNumber: 0
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrLabel
        /// MaxParameterSize: 0
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrLabel
        /// PropertyID: 65538
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// RmrType
        /// ParameterNumber: 0
        /// </summary>
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrType
        /// MaxParameterSize: 0
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// RmrType
        /// PropertyID: 65539
        /// </summary>
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        #endregion Static Properties

        #region Public Methods
        /// <summary>
        /// Assigns through the properties, so with notifications on each default raises
        /// PropertyChanged for its field once handlers are attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies through the setters, not the struct, so values are re-clamped and re-validated
        /// and each assignment can raise an event.
        /// </summary>
        public void SetValues(CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL hud001cth_beamforming_speakerinput_channel)
        {
            this.HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = hud001cth_beamforming_speakerinput_channel.HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            this.ID = hud001cth_beamforming_speakerinput_channel.ID;
            this.RmrLabel = hud001cth_beamforming_speakerinput_channel.RmrLabel;
            this.RmrType = hud001cth_beamforming_speakerinput_channel.RmrType;
        }
        public override bool Equals(System.Object other)
        {
            // A null or any other type returns false before the casts below run.
            if (!(other is CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL))
            {
                return false;
            }
            bool equalHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL)other)._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            bool equalID = this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.ID == ((CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL)other)._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.ID;
            // String == compares content by ordinal value, so two separate strings with the same
            // text count as equal.
            bool equalRmrLabel = this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel == ((CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL)other)._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel;
            bool equalRmrType = this._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrType == ((CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL)other)._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrType;
            return (equalHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER && equalID && equalRmrLabel && equalRmrType);
        }
        public override int GetHashCode() { // override object.GetHashCode
            return base.GetHashCode();
        }
        /// <summary>
        /// Validates each parameter within the command
        /// </summary>
        /// <returns>Returns True if any parameter is valid, False if no parameter is valid</returns>
        public virtual bool IsValid()
        {
            // Uses ||, so one passing field is enough for the whole result to be true.
            return (IsValidHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
                IsValidID(_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.ID) ||
                IsValidRmrLabel(_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel) ||
                IsValidRmrType(_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.RmrType));
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "6,ID," and delegates, e.g. ID 7 gives the prefix "6,7,".
            String configBeginning = String.Format("{0},{1},", 6, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Lets a caller supply its own prefix; with prefix "6,7," and channel 3 the appended line
        /// is "6,7,6,1,3" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning,
                                        ref string configString)
        {
            // Appends with +=, so repeated calls build up several lines in one string; the caller
            // must pass a non-null or empty starting string as needed.
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                6,
                1,
                this.HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends, e.g. ID 7 yields "6,7" with no trailing comma or
            // line break.
            configString = String.Format("{0},{1}", 6, this.ID);
        }
        public virtual void GetEPAMacroString(string prefix,
                           UInt32 subBlockNumber,
                           UInt32 parameterNumber,
                           ref string macrostring)
        {
            // Cleared first, so any sub block other than 6 or parameter number other than 1
            // returns an empty string.
            macrostring = string.Empty;
            String macroString_1 = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Compare Sub Block numbers
            if (subBlockNumber == 6)
            {
                // Check the parameter number for the correct one 
                // Only returns one macro function call if the parameter does not fit into the rest of the macro length
                if (parameterNumber == 1)
                {
                    // Only the prefix and the channel go into the result, e.g. prefix "M" with
                    // channel 3 gives "M,3".
                    macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Find out what the maximum length the message length could be
            UInt32 length = (HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize +
            ID_MaxParameterSize);
            payloadLength = String.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the existing payload; the third argument is the decimal digit count of
            // the current channel, e.g. channel 12 passes 2 and channel 5 passes 1.
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing always starts at the beginning of the payload and reads only the channel; ID
            // and the strings are left unchanged.
            int index = 0;
            // Convert.ToByte throws if the parsed number does not fit in a byte; values from 17 to
            // 255 are accepted here and then clamped to 16 by the setter.
            HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }
        public virtual void SetSendNotification(bool send = true)
        {
            // With false, setters still store values but raise no PropertyChanged until this is
            // called again with true.
            this._SendNotification = send;
        }
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // make a copy to prevent potential race condition
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
            {
                // Checked again here so that derived classes calling OnPropertyChanged directly
                // also respect the switch.
                if (_SendNotification)
                {
                    handler(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        #endregion Public Methods
        #region Validation Methods

        protected bool IsValidHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(Byte hud001cth_beamforming_speakerinput_channel_input_channel_number)
        {
            bool isValid = true;
            // Accepts 0 through 16 inclusive; e.g. 17 is rejected, though the setter clamps before
            // calling this so stored values reach it already in range.
            if (hud001cth_beamforming_speakerinput_channel_input_channel_number < 0 || hud001cth_beamforming_speakerinput_channel_input_channel_number > 16)
            {
                isValid = false;
            }
            // If a step value exists, check for compliance
            else if ((hud001cth_beamforming_speakerinput_channel_input_channel_number % 1) != 0 && hud001cth_beamforming_speakerinput_channel_input_channel_number != 16)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Upper bound is 4294967040, so the top values of UInt32, such as 4294967295, are
            // rejected here.
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            // If a step value exists, check for compliance
            else if ((id % 1) != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool isValid = true;
            // Null fails, as does any string over 255 characters; the empty string used as the
            // default passes.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool isValid = true;
            // Same limits as the label check: null or more than 255 characters is invalid, and an
            // empty string is valid.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion Validation Methods
    }
}
