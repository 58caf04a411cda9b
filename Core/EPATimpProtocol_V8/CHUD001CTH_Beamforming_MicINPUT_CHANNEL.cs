using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001CTH_Beamforming_MicINPUT_CHANNEL : INotifyPropertyChanged
    {
        //! Wrapper class interal struct for the class to allow us to send property changed messages for struct variables.  
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001CTH_Beamforming_MicINPUT_CHANNEL
        {
            /// <summary>
            /// Pair of digits indicating the channel that is being set in the product. 
            /// Only allowed values depend on the product; C1S2 has only outputs 1-2 and C1D2 has inputs 1-10.
            /// </summary>
            public byte HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            /// <summary>
            /// Channel ID
            /// </summary>
            public uint ID;
            /// <summary>
            /// RDO: Rio-default(***DO NOT MODIFY***): Defines label of this channel
            /// </summary>
            public string RmrLabel;
            /// <summary>
            /// RDO: Rio-default(***DO NOT MODIFY***): Defines the type of processing unit corresponding to the channel
            /// </summary>
            public string RmrType;
        };
        //! Current struct for the class
        private SHUD001CTH_Beamforming_MicINPUT_CHANNEL _HUD001CTH_Beamforming_MicINPUT_CHANNEL;
        //! The unknown nodes.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        //! The unknown attributes.
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        //! The send notification
        protected bool _SendNotification = true;

        //! Initializes a new instance of the CHUD001CTH_Beamforming_MicINPUT_CHANNEL class.
        public CHUD001CTH_Beamforming_MicINPUT_CHANNEL()
        {
            // The struct's strings start out null. Setting them to empty here keeps them non-null
            // even if an override of SetDefaultValues does not assign them.
            _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrLabel = string.Empty;
            _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrType = string.Empty;
            // This runs through the property setters, so PropertyChanged fires during
            // construction. No handler can be attached yet at that point.
            SetDefaultValues();
        }

        //! Initializes a new instance of the CHUD001CTH_Beamforming_MicINPUT_CHANNEL class.
        //! @param hud001cth_beamforming_micinput_channel Existing class to copy.
        public CHUD001CTH_Beamforming_MicINPUT_CHANNEL(CHUD001CTH_Beamforming_MicINPUT_CHANNEL hud001cth_beamforming_micinput_channel) : this()
        {
            // this() has already applied the defaults before the values are copied. A null source
            // throws NullReferenceException on the first property read.
            SetValues(hud001cth_beamforming_micinput_channel);
        }

        //! Finalizes an instance of the CHUD001CTH_Beamforming_MicINPUT_CHANNEL class. Allows an object to try to free resources and perform other cleanup operations before it is reclaimed by garbage collection.
        ~CHUD001CTH_Beamforming_MicINPUT_CHANNEL()
        {
        }

        /// <summary>
        /// Pair of digits indicating the channel that is being set in the product.
        /// Only allowed values depend on the product; C1S2 has only outputs 1-2 and C1D2 has inputs 1-10.
        /// </summary>
        public byte HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return _HUD001CTH_Beamforming_MicINPUT_CHANNEL.HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
            set
            {
                // An unchanged value skips validation entirely. A changed value is clamped first,
                // so 20 is stored as 16.
                if (value != _HUD001CTH_Beamforming_MicINPUT_CHANNEL.HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte temp = value;
                    if (temp > 16)
                        temp = 16;
                    if (temp < 0)
                        temp = 0;
                    if (IsValidHUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(temp))
                        _HUD001CTH_Beamforming_MicINPUT_CHANNEL.HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = temp;
                }

                // The change event is raised whenever notifications are on, even when the value
                // was unchanged or was rejected. Listeners therefore cannot assume the value
                // actually changed.
                if (_SendNotification)
                    OnPropertyChanged("HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
            }
        }

        /// <summary>
        /// Channel ID
        /// </summary>
        public uint ID
        {
            get
            {
                return _HUD001CTH_Beamforming_MicINPUT_CHANNEL.ID;
            }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicINPUT_CHANNEL.ID)
                {
                    uint temp = value;
                    // Values above 4294967040 are clamped to that limit rather than being
                    // rejected.
                    if (temp > 4294967040)
                        temp = 4294967040;
                    if (temp < 0)
                        temp = 0;
                    if (IsValidID(temp))
                        _HUD001CTH_Beamforming_MicINPUT_CHANNEL.ID = temp;
                }

                // As with the channel number, ID raises its change event on every set while
                // notifications are enabled.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// RDO: Rio-default(***DO NOT MODIFY***): Defines label of this channel
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrLabel;
            }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrLabel)
                {
                    string temp = value;
                    // A null string, or one longer than 255 characters, is ignored and the
                    // previous label is kept. The change event is still raised.
                    if (IsValidRmrLabel(temp))
                        _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrLabel = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// RDO: Rio-default(***DO NOT MODIFY***): Defines the type of processing unit corresponding to the channel
        /// </summary>
        public string RmrType
        {
            get
            {
                return _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrType;
            }
            set
            {
                if (value != _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrType)
                {
                    string temp = value;
                    // A null string, or one longer than 255 characters, is ignored and the
                    // previous type is kept. The change event is still raised.
                    if (IsValidRmrType(temp))
                        _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrType = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Gets Parameter Number for HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property.
        /// </summary>
        /// <value>Value: 1.</value>
        public static uint HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Gets Max Parameter Size for HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property.
        /// </summary>
        /// <value>Value: 6.</value>
        public static uint HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
        /// <summary>
        /// Gets Property ID for HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property.
        /// </summary>
        /// <value>Value: 4087.</value>
        public static uint HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 4087; } }

        /// <summary>
        /// Gets Parameter Number for ID property.
        /// </summary>
        /// <value>Value: 0.</value>
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Gets Max Parameter Size for ID property.
        /// </summary>
        /// <value>Value: 0.</value>
        public static uint ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Gets Property ID for ID property.
        /// </summary>
        /// <value>Value: 5480.</value>
        public static uint ID_PropertyID { get { return 5480; } }

        /// <summary>
        /// Gets Parameter Number for RmrLabel property.
        /// </summary>
        /// <value>Value: 0.</value>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Gets Max Parameter Size for RmrLabel property.
        /// </summary>
        /// <value>Value: 0.</value>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Gets Property ID for RmrLabel property.
        /// </summary>
        /// <value>Value: 65538.</value>
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// Gets Parameter Number for RmrType property.
        /// </summary>
        /// <value>Value: 0.</value>
        public static uint RmrType_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Gets Max Parameter Size for RmrType property.
        /// </summary>
        /// <value>Value: 0.</value>
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Gets Property ID for RmrType property.
        /// </summary>
        /// <value>Value: 65539.</value>
        public static uint RmrType_PropertyID { get { return 65539; } }

        //! Set class values to the default values defined in the xml file.
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter and raises a change event while notifications
            // are enabled.
            HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0; // Defines defaut value for the Pair of digits indicating the channel that is being set in the product. 
            ID = 0; // Defines defaut value for the Channel ID
            RmrLabel = ""; // Defines defaut value for the RDO: Rio-default(***DO NOT MODIFY***): Defines label of this channel
            RmrType = ""; // Defines defaut value for the RDO: Rio-default(***DO NOT MODIFY***): Defines the type of processing unit corresponding to the channel
        }
        //! Set values in this class to values from another.
        public void SetValues(CHUD001CTH_Beamforming_MicINPUT_CHANNEL hud001cth_beamforming_micinput_channel)
        {
            // Every value is copied through its setter, so the source's values are clamped and
            // validated again. Each copied property raises its own change event.
            HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = hud001cth_beamforming_micinput_channel.HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = hud001cth_beamforming_micinput_channel.ID;
            RmrLabel = hud001cth_beamforming_micinput_channel.RmrLabel;
            RmrType = hud001cth_beamforming_micinput_channel.RmrType;
        }

        //! Equality check.
        //! @param other another class
        //! @returns true if it is the same, false if they are different
        public override bool Equals(Object other)
        {
            // All four fields must match. The strings are compared by value with ordinal equality,
            // so "A" and "a" differ.
            if (other is CHUD001CTH_Beamforming_MicINPUT_CHANNEL && _HUD001CTH_Beamforming_MicINPUT_CHANNEL.HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == (((CHUD001CTH_Beamforming_MicINPUT_CHANNEL)other)._HUD001CTH_Beamforming_MicINPUT_CHANNEL.HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)  && _HUD001CTH_Beamforming_MicINPUT_CHANNEL.ID == (((CHUD001CTH_Beamforming_MicINPUT_CHANNEL)other)._HUD001CTH_Beamforming_MicINPUT_CHANNEL.ID)  && _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrLabel == (((CHUD001CTH_Beamforming_MicINPUT_CHANNEL)other)._HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrLabel)  && _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrType == (((CHUD001CTH_Beamforming_MicINPUT_CHANNEL)other)._HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrType) )
                return true;
            return false;
        }

        //! Serves as a hash function for a particular type. GetHashCode is suitable for use in hashing algorithms and data structures such as a hash table.
        //! @returns unique hash for the class.
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = _HUD001CTH_Beamforming_MicINPUT_CHANNEL.HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.GetHashCode();
                hash = hash * 31 + _HUD001CTH_Beamforming_MicINPUT_CHANNEL.ID.GetHashCode();
                hash = hash * 31 + (_HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrLabel == null ? 0 : _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrLabel.GetHashCode());
                hash = hash * 31 + (_HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrType == null ? 0 : _HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrType.GetHashCode());
                return hash;
            }
        }

        //! Check if any property is valid
        //! @returns true if property is valid, false if not.
        public virtual bool IsValid()
        {
            return  (IsValidHUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_HUD001CTH_Beamforming_MicINPUT_CHANNEL.HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
                         || (IsValidID(_HUD001CTH_Beamforming_MicINPUT_CHANNEL.ID))
                         || (IsValidRmrLabel(_HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrLabel))
                         || (IsValidRmrType(_HUD001CTH_Beamforming_MicINPUT_CHANNEL.RmrType));
        }

        //! Gets an EPA config string that can be sent to the unit.
        //! @param configString Output string to add config string to
        public virtual void GetEPAConfigString(ref String configString)
        {
            // Block type 9 and the current ID form the prefix for the line built by the overload
            // below.
            String configBeginning = string.Format("{0},{1},", (ushort)9, this.ID); /* Block type, Channel ID */
            GetEPAConfigString(configBeginning, ref configString);

        }
        //! Gets an EPA config string that can be sent to the unit.
        //! @param configBeginning The config beginning to add properties to
        //! @param configString Output string to add config string to
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Each call appends one CRLF-terminated line, so repeated calls build a multi-line
            // config. With the default beginning, ID 5 and channel number 3 give "9,5,9,1,3\r\n":
            // block type, channel ID, sub-block 9, parameter 1, value.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 1 /*Parameter Number*/, HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER); /*Property value*/
        }


        //! Gets an EPA config string that can be sent to the unit and is grouped with other properties of this class.
        //! @param configString output string to add group config string to
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // The result replaces configString rather than appending to it, unlike
            // GetEPAConfigString. ID 5 gives "9,5".
            configString = string.Format("{0},{1}", (ushort)9, this.ID);/* Block type, Channel ID */
        }

        //! Gets the EPA Macro string that can be used to read / write to the unit.
        //! @param prefix The prefix to be added to the macro string (read / write)?
        //! @param subBlockNumber The bank number to read/write from
        //! @param parameterNumber The parameter number to read/write to
        //! @param macrostring The macrostring to return
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 9 with parameter 1 produces a macro. Any other pair leaves
            // macrostring empty, so callers must treat an empty result as "not handled by this
            // channel". For example, prefix "R", sub-block 9, parameter 1 and channel number 3
            // give "R,3".
            if (subBlockNumber == 9 && parameterNumber == 1/*Parameter Number*/)
                macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER); /*Property value*/
        }

        //! Gets the payload length from using the MaxParameterSize.
        //! @param payloadLength Output string 
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Only the channel number contributes, because ID's maximum size is 0. The result is
            // therefore 6 + 0 = "6".
            uint packetPayloadLength = HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", packetPayloadLength);
        }

        //! Gets the payload for outbound communications.
        //! @param payload Output string to send to the unit
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // The value is appended to whatever payload already holds. Its width comes from
            // MaxParameterSize (6), and the value's own digit count is passed as well, so 3 is
            // passed with length 1.
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        //! Sets the payload for outbound communications.
        //! @param payload Input string when received from the unit.
        public virtual void SetEPACommandPayload(String payload)
        {
            int startPosition = 0;
            // The number is read from the start of the payload, using at most the 6 characters
            // given by MaxParameterSize. Convert.ToByte throws OverflowException when the parsed
            // number is above 255 or below 0. Values from 17 to 255 are accepted here and then
            // clamped to 16 by the setter.
            HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize)); /*Property value*/
        }
        /// <summary>
        /// Sets the variable that is to allow us to send the Property Notified event
        /// </summary>
        /// <param name="send">Determines whether to send the event</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Notifications stay off until this is called again with true. Values still change
            // while notifications are off.
            _SendNotification = send;
        }

        //! Checks if HUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER is within a valid range
        //! @returns true if it is, false if they are not
        protected bool IsValidHUD001CTH_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte hud001cth_beamforming_micinput_channel_input_channel_number)
        {
            bool ret = true;

            // The valid range is 0 to 16 inclusive. A byte is never below 0, so only the upper
            // bound can fail.
            if ((hud001cth_beamforming_micinput_channel_input_channel_number < 0) || (hud001cth_beamforming_micinput_channel_input_channel_number > 16))
                ret = false;
            else if ((hud001cth_beamforming_micinput_channel_input_channel_number % 1 != 0) && (hud001cth_beamforming_micinput_channel_input_channel_number != 16))
                ret = false;
            return ret;
        }

        //! Checks if ID is within a valid range
        //! @returns true if it is, false if they are not
        protected bool IsValidID(uint id)
        {
            bool ret = true;

            // The valid range is 0 to 4294967040 inclusive, which is the same limit the ID setter
            // clamps to.
            if ((id < 0)  || (id > 4294967040))
                ret = false;
            else if ((id % 1 != 0) && (id != 4294967040))
                ret = false;
            return ret;
        }

        //! Checks if RmrLabel is within a valid range
        //! @returns true if it is, false if they are not
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;

            // Null is invalid, and so is any length over 255. An empty string is valid and is also
            // the default.
            if ((rmrlabel == null) || (rmrlabel.Length < 0)  || (rmrlabel.Length > 255))
                ret = false;
            return ret;
        }

        //! Checks if RmrType is within a valid range
        //! @returns true if it is, false if they are not
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;

            if ((rmrtype == null) || (rmrtype.Length < 0)  || (rmrtype.Length > 255))
                ret = false;
            return ret;
        }

        //! Occurs when a property value changes.
        public virtual event PropertyChangedEventHandler PropertyChanged;
        //! This method is called by the Set accessor of each property.
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well as in each setter, so SetSendNotification(false)
            // silences every property until it is turned back on.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    } //End of class
} //End of namespace
