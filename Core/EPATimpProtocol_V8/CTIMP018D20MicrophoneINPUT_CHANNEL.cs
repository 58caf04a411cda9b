using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;


// TIMP018D20MicrophoneINPUT_CHANNEL



namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Microphone INPUT_CHANNEL Class
    /// 	a microphone at design time.&#xD;
    /// 
    /// 	microphone&#xD;
    /// 
    /// 	PARAMETER RANGE	&lt;0 .. 16&gt;
    /// 
    /// </summary>
    public class CTIMP018D20MicrophoneINPUT_CHANNEL : INotifyPropertyChanged
    {
        #region Internal struct
		/// <summary>
		/// The four fields sit in one sequential, 1-byte-packed struct so that all channel settings
		/// live in a single value. The two string fields start out null until the constructor sets
		/// them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP018D20MicrophoneINPUT_CHANNEL
        {
            /// <summary>
            ///  the device's PLUG position [sigId:TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER]
            /// 	 &#xD;
            /// 
            /// 	ioslot&#xD;
            /// 
            /// 	0 - 16 = this is a slot number to which you might assign an actual USB jack
            /// 
            /// </summary>
            public byte TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;

            /// <summary>
            ///  CTIMP018D20MicrophoneINPUT_CHANNEL_ID [sigId:ID]
            /// </summary>
            public uint ID;

            /// <summary>
            ///  The Label to be applied for the ROOMR rmrLable attribute. [sigId:RmrLabel]
            /// </summary>
            public string RmrLabel;

            ///<summary>
            /// CTIMP018D20MicrophoneINPUT_CHANNEL_RMR_TYPE [sigId:RmrType]
            ///</summary>
            public string RmrType;
        }
        #endregion

        #region Member variables
        /// <summary>
        /// Structure that holds all fields of the class
        /// </summary>
		private STIMP018D20MicrophoneINPUT_CHANNEL _TIMP018D20MicrophoneINPUT_CHANNEL;
        

        /// <summary>
        /// List of unrecognized nodes. Unrecognized nodes are specific to the server to which 
        /// the client is attached
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// List of unrecognized attributes. Unrecognized attributes are specific to the server to which
        /// the client is attached
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


        /// <summary>
        /// Indicates if the class will send notification when a value of the class has changed.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region EPATIMPTYPES_MICROPHONECOMMAND
        /// <summary>
        /// Constructor of the class
        /// </summary>
        public CTIMP018D20MicrophoneINPUT_CHANNEL()
        {
			// Both strings are set to empty before SetDefaultValues runs. This way the getters
			// never return null, even if an override of SetDefaultValues skips these fields.
			_TIMP018D20MicrophoneINPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP018D20MicrophoneINPUT_CHANNEL.RmrType = string.Empty;
			
            // This virtual call runs during construction, so setter notifications fire before any
            // caller could have subscribed. An override runs before a derived constructor body.
            SetDefaultValues();
        }
        /// <summary>
        /// Constructor that clones the given class
        /// </summary> 
        /// <param name="timp018d20microphoneinput_channel">Class to clone</param>
        public CTIMP018D20MicrophoneINPUT_CHANNEL(CTIMP018D20MicrophoneINPUT_CHANNEL timp018d20microphoneinput_channel)
            : this()
        {
			// this() has already applied the defaults, so the values copied from the source
			// overwrite them. A null source throws when its first property is read.
			SetValues(timp018d20microphoneinput_channel);
        }
        /// <summary>
        /// Destructor of the class
        /// </summary>
        ~CTIMP018D20MicrophoneINPUT_CHANNEL()
        {
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Input channel (slot) number of the microphone.
        /// Message Tag: TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER [sigId:TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER]
        /// </summary>
        public byte TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return _TIMP018D20MicrophoneINPUT_CHANNEL.TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
            set
            {

                // The setter clamps values above 16 down to 16 before storing. For example, 20 is
                // stored as 16 and 255 is stored as 16.
                if (value != _TIMP018D20MicrophoneINPUT_CHANNEL.TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte expectedValue = value;
                    if(expectedValue > 16)
                    {
                        expectedValue = 16;
                    }
                    if(expectedValue < 0)
                    {
                        expectedValue = 0;
                    }
                    
                    if( IsValidTIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(expectedValue) )
                    {                        
                        _TIMP018D20MicrophoneINPUT_CHANNEL.TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = expectedValue;
					}
                }
                
                // PropertyChanged is raised after every assignment, even when the value was equal
                // to the stored one and nothing changed.
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
            }
        }

        /// <summary>
        /// CTIMP018D20MicrophoneINPUT_CHANNEL_ID
        /// Message Tag: ID [sigId:ID]
        /// </summary>
        public uint ID
        {
            get { return _TIMP018D20MicrophoneINPUT_CHANNEL.ID; }
            set
            {

                // Values above 4294967040 are clamped to it. For example, 4294967295 is stored as
                // 4294967040.
                if (value != _TIMP018D20MicrophoneINPUT_CHANNEL.ID)
                {
                    uint expectedValue = value;
                    if(expectedValue > 4294967040)
                    {
                        expectedValue = 4294967040;
                    }
                    if(expectedValue < 0)
                    {
                        expectedValue = 0;
                    }
                    
                    if( IsValidID(expectedValue) )
                    {                        
                        _TIMP018D20MicrophoneINPUT_CHANNEL.ID = expectedValue;
					}
                }
                
                // As with the slot number, the notification is raised even when the ID did not
                // change.
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// This is the Label that you would like displayed in the ROOMR user interface.
        /// Message Tag: RmrLabel [sigId:RmrLabel]
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018D20MicrophoneINPUT_CHANNEL.RmrLabel; }
            set
            {

                // A null value fails IsValidRmrLabel, so the old label stays, yet the notification
                // below still fires. Labels longer than 255 characters are dropped the same way,
                // and an empty label is accepted.
                if (value != _TIMP018D20MicrophoneINPUT_CHANNEL.RmrLabel)
                {
                    string expectedValue = value;
                   
                    if( IsValidRmrLabel(expectedValue) )
                    {                        
                        _TIMP018D20MicrophoneINPUT_CHANNEL.RmrLabel = expectedValue;
					}
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// This represents a configuration parameter.
        /// Message Tag: RmrType [sigId:RmrType]
        /// </summary>
        public string RmrType
        {
            get { return _TIMP018D20MicrophoneINPUT_CHANNEL.RmrType; }
            set
            {

                // The same rules as RmrLabel apply: null or more than 255 characters leaves the
                // old value in place, and an empty string is accepted.
                if (value != _TIMP018D20MicrophoneINPUT_CHANNEL.RmrType)
                {
                    string expectedValue = value;
                   
                    if( IsValidRmrType(expectedValue) )
                    {                        
                        _TIMP018D20MicrophoneINPUT_CHANNEL.RmrType = expectedValue;
					}
                }
                
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }



        #endregion

        #region Public static properties
		
	    /// <summary>
        /// TIMP018D20MicrophoneINPUT_CHANNEL method parameter: TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        /// parameter position: 1
        /// range: [0,16]
        /// </summary>
        public static uint TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        /// max byte size in the payload (1) + fudge factor
        /// </summary>
        public static uint TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            // The slot number takes 6 characters in the payload. This width drives both
            // GetEPAPayloadLength and the fixed-width conversion in the payload methods.
            get { return 5+1;}
        }
        /// <summary>
        /// TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER property ID (decimal 2178, hex 0x882)
        /// </summary>
        public static uint TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 2178; }
        }

		
	    /// <summary>
        /// ID method parameter: ID
        /// parameter position: 0
        /// range: &lt;0..4294967040&gt;
        /// default value: 0
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// ID
        /// max byte size in the payload (0) + fudge factor
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            // The ID adds nothing to the payload length. Only the slot number is written to or
            // read from the command payload.
            get { return 0;}
        }
        /// <summary>
        /// ID property ID (decimal 5480, hex 0x1568)
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

		
	    /// <summary>
        /// RmrLabel method parameter: RmrLabel
        /// parameter position: 0
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// RmrLabel
        /// max byte size in the payload (0) + fudge factor
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0;}
        }
        /// <summary>
        /// RmrLabel property ID (decimal 65538, hex 0x10002)
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

		
	    /// <summary>
        /// RmrType method parameter: RmrType
        /// parameter position: 0
        /// range: &lt;0..255&gt;
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// RmrType
        /// max byte size in the payload (0) + fudge factor
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0;}
        }
        /// <summary>
        /// RmrType property ID (decimal 65539, hex 0x10003)
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

				
        #endregion

        #region Public methods

        /// <summary>
        /// Sets the default values of the class
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so validation applies and each of the four
            // properties raises a notification while _SendNotification is true.
            TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary> 
        /// Sets the values from the specified class to this class
        /// </summary>
        /// <param name="timp018d20microphoneinput_channel">Class to clone</param>
        public void SetValues(CTIMP018D20MicrophoneINPUT_CHANNEL timp018d20microphoneinput_channel)
        {
            // Copying goes through the setters rather than the struct. The copied values are
            // therefore clamped and validated again, and listeners on this instance are notified
            // once per property.
            TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp018d20microphoneinput_channel.TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp018d20microphoneinput_channel.ID;
            RmrLabel = timp018d20microphoneinput_channel.RmrLabel;
            RmrType = timp018d20microphoneinput_channel.RmrType;
        }
        
        /// <summary>
        /// Checks that the class is equal to the specified object
        /// </summary>
        /// <param name="other">The object to check</param>
        /// <returns> 
        /// true, if the class is equal to the specified object
        /// false, if the class is different from the specified object
        /// </returns>
        public override bool Equals(Object other)
        {
            // Equality compares all four stored fields. Strings are compared by value, with
            // ordinal comparison through the == operator.
            return ((other is CTIMP018D20MicrophoneINPUT_CHANNEL) && (_TIMP018D20MicrophoneINPUT_CHANNEL.TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP018D20MicrophoneINPUT_CHANNEL)other)._TIMP018D20MicrophoneINPUT_CHANNEL.TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) && (_TIMP018D20MicrophoneINPUT_CHANNEL.ID == ((CTIMP018D20MicrophoneINPUT_CHANNEL)other)._TIMP018D20MicrophoneINPUT_CHANNEL.ID) && (_TIMP018D20MicrophoneINPUT_CHANNEL.RmrLabel == ((CTIMP018D20MicrophoneINPUT_CHANNEL)other)._TIMP018D20MicrophoneINPUT_CHANNEL.RmrLabel) && (_TIMP018D20MicrophoneINPUT_CHANNEL.RmrType == ((CTIMP018D20MicrophoneINPUT_CHANNEL)other)._TIMP018D20MicrophoneINPUT_CHANNEL.RmrType));
        }
        /// <summary>
        /// Computes the standard hash value for CTIMP018D20MicrophoneINPUT_CHANNEL
        /// </summary>
        /// <returns>
        /// The hash code for the object.
        /// </returns>
        public override int GetHashCode() 
        {
            // The hash comes from the same four fields that Equals compares.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP018D20MicrophoneINPUT_CHANNEL.TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.GetHashCode();
                hash = hash * 31 + _TIMP018D20MicrophoneINPUT_CHANNEL.ID.GetHashCode();
                hash = hash * 31 + _TIMP018D20MicrophoneINPUT_CHANNEL.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP018D20MicrophoneINPUT_CHANNEL.RmrType.GetHashCode();
                return hash;
            }
        }
        /// <summary>
        /// Check that the class is valid
        /// </summary>
        /// <returns> 
        /// true, if any value of the class is valid
        /// false, if all values of the class are invalid
        /// </returns>
        public virtual bool IsValid()
        {
			// This returns true when at least one field passes its check. It returns false only
			// when all four fail.
			return (
				IsValidTIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP018D20MicrophoneINPUT_CHANNEL.TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
				IsValidID(_TIMP018D20MicrophoneINPUT_CHANNEL.ID) ||
				IsValidRmrLabel(_TIMP018D20MicrophoneINPUT_CHANNEL.RmrLabel) ||
				IsValidRmrType(_TIMP018D20MicrophoneINPUT_CHANNEL.RmrType)	);
        }
        
        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
		    // The leading 2 and the ID form the prefix of every config line for this channel. For
		    // example, an ID of 7 gives "2,7,".
		    string configBeginning = String.Format("{0},{1},", (UInt16)2, ID);

            GetEPAConfigString(configBeginning, 
                ref configString);
        }

        /// <summary>
        /// GetEPAConfigString
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
		    // This appends to configString rather than replacing it, so callers can build many
		    // lines in one string. For example, prefix "2,7," with slot 3 appends "2,7,2,1,3\r\n".
		    configString = configString + String.Format(
            
"{0}{1},{2},{3}\r\n", 
configBeginning, (UInt16)2, (UInt16)1, TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
			
            );
        }
        /// <summary>
        /// GetEPAGroupConfigString
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Unlike GetEPAConfigString, this overwrites configString. For example, an ID of 7
			// gives "2,7" with no line break.
			configString = String.Format(
"{0},{1}", 
(UInt16)2, ID
				);
        }
        /// <summary>
        /// GetEPAMacroString
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
			// Any sub-block or parameter pair other than 2 and 1 leaves the macro empty.
			macrostring = String.Empty;
			String macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 2 && parameterNumber == 1)
            {
            // For sub-block 2, parameter 1, the result is the prefix and the slot number. For
            // example, prefix "M" with slot 3 gives "M,3".
            macrostring = String.Format(
            
"{0},{1}", 
prefix, TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
			
                );
            }
        }
        /// <summary>
        /// GetEPAPayloadLength
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The length is the sum of the declared maximum sizes, not of the actual values: 6 + 0
            // always gives "6".
            UInt32 payLoadLength = 
            TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize+
            ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payLoadLength);
        }
        /// <summary>
        /// GetEPACommandPayload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// This appends the slot number in its 6-character field to any payload that is already
			// present. It passes the real digit count of the number, for example 1 for slot 3 and
			// 2 for slot 16.
			payload = payload + C1Packet.ConvertNumberToString(TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER,TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }
        /// <summary>
        /// SetEPACommandPayload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
			// Reading always starts at position 0. The payload must therefore begin with the slot
			// field that GetEPACommandPayload writes.
			int payloadPos = 0;
			// Convert.ToByte throws an OverflowException if the parsed number is outside 0 to 255.
			// Numbers from 17 to 255 are then clamped to 16 by the setter.
			TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPos, TIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }
        
        /// <summary>
        /// Sets the send notification.
        /// </summary>
        /// <param name="send">If true, class will send notification when a value has changed during a method call. Default true.</param> 
        public virtual void SetSendNotification(bool send = true)
        {
            // Turning this off silences both the setters and OnPropertyChanged. Values still
            // change while it is off.
            _SendNotification = send;
        }       
        #endregion

        #region Helper methods

        /// <summary>
        /// Validates TIMP018D20MIC_CHANNEL byte value
        /// </summary>
        /// <param name="timp018d20microphoneinput_channel_input_channel_number">Integer to set the INPUT_CHANNEL_NUMBER</param>
        /// <returns>
        /// true, valid
        /// false, invalid
        /// </returns>
        protected bool IsValidTIMP018D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp018d20microphoneinput_channel_input_channel_number)
        {
            // Only the range 0 to 16 matters here, and because the setter clamps first, a clamped
            // value always passes.
            bool isValid = true;
            // check range
            if (timp018d20microphoneinput_channel_input_channel_number < 0 || timp018d20microphoneinput_channel_input_channel_number > 16 )
            {
                isValid = false;
            }
            else if (timp018d20microphoneinput_channel_input_channel_number % 1 != 0 &&
                // exception case
                timp018d20microphoneinput_channel_input_channel_number != 16)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Validates ID uint value
        /// </summary>
        /// <param name="id">Integer to set the ID</param>
        /// <returns>
        /// true, valid
        /// false, invalid
        /// </returns>
        protected bool IsValidID(uint id)
        {
            // Any value from 0 to 4294967040 passes, and because the setter clamps first, a
            // clamped ID always passes.
            bool isValid = true;
            // check range
            if (id < 0 || id > 4294967040 )
            {
                isValid = false;
            }
            else if (id % 1 != 0 &&
                // exception case
                id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Validates RmrLabel string value
        /// </summary>
        /// <param name="rmrlabel">String to set the RmrLabel</param>
        /// <returns>
        /// true, valid
        /// false, invalid
        /// </returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Null is the only rejected value apart from strings over 255 characters. An empty
            // string is valid.
            bool isValid = true;
            // check range
            if (rmrlabel == null || (String.IsNullOrEmpty(rmrlabel) == false && rmrlabel.Length < 0)|| (String.IsNullOrEmpty(rmrlabel) == false && 255 < rmrlabel.Length) )
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Validates RmrType string value
        /// </summary>
        /// <param name="rmrtype">String to set the RmrType</param>
        /// <returns>
        /// true, valid
        /// false, invalid
        /// </returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // check range
            if (rmrtype == null || (String.IsNullOrEmpty(rmrtype) == false && rmrtype.Length < 0)|| (String.IsNullOrEmpty(rmrtype) == false && 255 < rmrtype.Length) )
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion
        
        #region INotifyPropertyChanged implementation
        /// <summary>
        /// Event that allows a client to be notified when a value of the class changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Event method that allows a client to be notified when a value of the class changes.
        /// </summary>
        /// <param name="name">Name of the property</param>
        protected virtual void OnPropertyChanged(String name)
        {
            // The event is raised only when there is a subscriber and notifications are enabled.
            // It is raised on the thread that called the setter.
            if(PropertyChanged != null && _SendNotification)
            {                
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }

}
