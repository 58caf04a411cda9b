using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

// This file contains protocol default values, ranges, and constraints. It
// contains methods that are used to generate configuration strings, macros
// and command payloads for an EPA peripheral.

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// This class is used to contain input channel parameters.
    /// </summary>
    /// <remarks>
    /// This class is used to set/get protocol values and defaults, 
    /// to generate EPA configuration strings, macros and payloads, and to 
    /// validate input channel parameters. Property changes are reported 
    /// through INotifyPropertyChanged so gui controls can bind to the 
    /// property wrappers provided in this class.
    /// </remarks>	
    public class CTIMP013Bma360_Voice_LiftINPUT_CHANNEL : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// This is the STIMP013Bma360_Voice_LiftINPUT_CHANNEL structure that holds 
        /// the input channel number, ID, label and type. Setting or getting its 
        /// values sets or gets C#-type properties in this class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        struct STIMP013Bma360_Voice_LiftINPUT_CHANNEL
        {
            public byte TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;		
            public uint ID;		
            public string RmrLabel;		
            public string RmrType;		
        }
    	
        private STIMP013Bma360_Voice_LiftINPUT_CHANNEL _TIMP013Bma360_Voice_LiftINPUT_CHANNEL;
    	    	    
        /// <summary>
        /// This is the class constructor. It sets up the default values 
        /// in the local storage structure for all simple data fields.
        /// </summary>
        public CTIMP013Bma360_Voice_LiftINPUT_CHANNEL()
		{
            // Storage starts with empty strings rather than null, so the string fields are never
            // null before the defaults run through the setters.
            _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel = String.Empty;
			_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrType = String.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body has run.
			SetDefaultValues();
    	}
    	
        /// <summary>
        /// Class constructor for input channel parameters, which copies set values from the 
        /// provided instance into the local instance.
        /// </summary>
        /// <param name="timp013bma360_voice_liftinput_channel">The reference from which to copy values.</param>
        public CTIMP013Bma360_Voice_LiftINPUT_CHANNEL(CTIMP013Bma360_Voice_LiftINPUT_CHANNEL timp013bma360_voice_liftinput_channel):this()
		{
            // this() runs first, so the copy starts from the defaults. A null source throws
            // NullReferenceException inside SetValues.
            SetValues(timp013bma360_voice_liftinput_channel);
        }

        /// <summary>
        /// Default Destructor
        /// </summary>
        ~CTIMP013Bma360_Voice_LiftINPUT_CHANNEL() { }

        /// <summary>
        /// This is a property wrapper for the input channel number with a data type of byte, 
        /// limited to the range 0 to 16.
        /// </summary>
        public byte TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
            set
            {
                // A value above 16 is clamped rather than rejected, so 20 is stored as 16.
                if (value != _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
				{
					byte validValue = value;
                    if(validValue > 16)
                    {
                        validValue = 16;
                    }
                    else if(validValue < 0)
                    {
                        validValue = 0;
                    }
                    if(IsValidTIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(validValue)) 
                    {
    	        	    _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = validValue;
                    }
				}
				// This is raised on every assignment, so bound controls refresh even when the
				// value was unchanged or clamped.
				if(_SendNotification)
                {
					OnPropertyChanged("TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
				}
            }
        }

        /// <summary>
        /// This is a property wrapper for the ID with a data type of uint, 
        /// limited to a maximum of 4294967040.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.ID;
            }
            set
            {
                if (value != _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.ID)
				{
					uint validValue = value;
                    // A value above 4294967040 is clamped rather than rejected, so 4294967295 is
                    // stored as 4294967040.
                    if(validValue > 4294967040)
                    {
                        validValue = 4294967040;
                    }
                    else if(validValue < 0)
                    {
                        validValue = 0;
                    }
                    if(IsValidID(validValue)) 
                    {
    	        	    _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.ID = validValue;
                    }
				}
				if(_SendNotification)
                {
					OnPropertyChanged("ID");
				}
            }
        }

        /// <summary>
        /// This is a property wrapper for the label with a data type of string 
        /// of at most 255 characters.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel)
				{
					string validValue = value;
                    // A null label or one longer than 255 characters is dropped silently. The
                    // previous label stays, and the notification below still fires.
                    if(IsValidRmrLabel(validValue)) 
                    {
    	        	    _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel = validValue;
                    }
				}
				if(_SendNotification)
                {
					OnPropertyChanged("RmrLabel");
				}
            }
        }

        /// <summary>
        /// This is a property wrapper for the type with a data type of string 
        /// of at most 255 characters.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrType;
            }
            set
            {
                if (value != _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrType)
				{
					string validValue = value;
                    // A null type or one longer than 255 characters is dropped silently. The
                    // previous type stays, and the notification below still fires.
                    if(IsValidRmrType(validValue)) 
                    {
    	        	    _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrType = validValue;
                    }
				}
				if(_SendNotification)
                {
					OnPropertyChanged("RmrType");
				}
            }
        }


        /// <summary>
        /// This is the EPA parameter number of the input channel number.
        /// </summary>
        public static uint TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                // Only the channel number has a nonzero parameter number and payload size, so the
                // ID, label and type never enter the macro or the payload.
                return 0 +  1;
            }
        }

        /// <summary>
        /// This is the maximum EPA parameter size of the input channel number.
        /// </summary>
        public static uint TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// This is the property ID of the input channel number.
        /// </summary>
        public static uint TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 4226;
            }
        }

        /// <summary>
        /// This is the EPA parameter number of the ID.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0 +  0;
            }
        }

        /// <summary>
        /// This is the maximum EPA parameter size of the ID.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// This is the property ID of the ID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        /// <summary>
        /// This is the EPA parameter number of the label.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0 +  0;
            }
        }

        /// <summary>
        /// This is the maximum EPA parameter size of the label.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// This is the property ID of the label.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// This is the EPA parameter number of the type.
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0 +  0;
            }
        }

        /// <summary>
        /// This is the maximum EPA parameter size of the type.
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// This is the property ID of the type.
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
    	/// <summary>
        /// This method sets all values to their protocol defined defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
		
		/// <summary>
        /// This method copies set values from the provided instance into the 
        /// local instance.
        /// </summary>
        /// <param name="timp013bma360_voice_liftinput_channel">The source instance from which to copy values from.</param>
        public void SetValues(CTIMP013Bma360_Voice_LiftINPUT_CHANNEL timp013bma360_voice_liftinput_channel)
        {
            // Copying goes through the property setters, so each value is clamped and checked
            // again. Each one raises PropertyChanged unless notifications are turned off.
            TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp013bma360_voice_liftinput_channel.TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp013bma360_voice_liftinput_channel.ID;
            RmrLabel = timp013bma360_voice_liftinput_channel.RmrLabel;
            RmrType = timp013bma360_voice_liftinput_channel.RmrType;
        }
		
		/// <summary>
        /// Equality method that compares all values of the data structure 
        /// with those of another instance.
        /// </summary>
        /// <param name="other">The object to compare with this object.</param>
        public override bool Equals(object other)
        {
            // Strings are compared by value with ==, so two channels whose label and type text
            // match are equal even when the string instances differ.
            return (other is CTIMP013Bma360_Voice_LiftINPUT_CHANNEL) && (_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP013Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP013Bma360_Voice_LiftINPUT_CHANNEL.TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) && (_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.ID == ((CTIMP013Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP013Bma360_Voice_LiftINPUT_CHANNEL.ID) && (_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel == ((CTIMP013Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel) && (_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrType == ((CTIMP013Bma360_Voice_LiftINPUT_CHANNEL)other)._TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrType);
        }
		
		/// <summary>
        /// Hash code method.
        /// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        /// <summary>
        /// This method returns whether values in the structure 
        /// are valid or invalid.
        /// </summary>
        /// <returns>Returns true if any of the data members of this class are 
        /// valid. Otherwise returns false.</returns>
        public virtual bool IsValid()
        {
            return (IsValidTIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) || IsValidID(_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.ID) || IsValidRmrLabel(_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrLabel) || IsValidRmrType(_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.RmrType));
        }

        /// <summary>
        /// This method appends the configuration line of this input channel, 
        /// prefixed with the sub block and ID.
        /// </summary>
        /// <param name="configString">A reference to the command.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The resulting line is the sub block number, the ID, the sub block number again, 1
            // and the channel number, comma separated and ended by CR LF. With ID 7 and channel 3,
            // the last three fields are 7, 1 and 3.
            string configBeginning = String.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// This method appends the configuration line of this input channel.
        /// </summary>
		/// <param name="configBeginning">Protocol fragment representing the first part of a command or macro.</param>
        /// <param name="configString">A reference to the command.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// This appends rather than replaces, so repeated calls build up a multi-line
			// configuration. A null configString acts as empty under string concatenation. The
			// literal 1 equals the channel number's parameter number.
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// This method sets the group configuration string from the sub block and ID.
        /// </summary>
        /// <param name="configString">A reference to the command.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString instead of appending to it, and it adds no trailing
            // comma or line end.
            configString= String.Format("{0},{1}", (ushort)4, ID);
        }

        /// <summary>
        /// This method builds the macro string for the given sub block and parameter.
        /// </summary>
		/// <param name="prefix">Protocol fragment representing the first part of a command or macro.</param>
        /// <param name="subBlockNumber">Period delimited EPA sub block number.</param>
        /// <param name="parameterNumber">Period delimited EPA parameter number.</param>
        /// <param name="macrostring">Protocol macro fragment.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result is cleared first, so the caller gets an empty string for any other sub
            // block or any parameter number other than 1.
            macrostring = string.Empty;
            string macroProtocolComponent = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(4 == subBlockNumber)
            {
				// Property level macro definitions, where each property 
				// has different parameters / parameter sizes.
                if(1 ==  parameterNumber)
                { 
                    // The result is the prefix and the channel number, so prefix "M" with channel
                    // 3 gives "M,3".
                    macrostring = String.Format("{0},{1}", prefix,TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
                }
            }
        }

		/// <summary>
        /// This method sets the payload length of the command.
        /// </summary>
        /// <param name="payloadLength">A string representation of the payload length of the command.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// This is 6 plus 0, so the length is always "6".
			uint length = TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize+ID_MaxParameterSize; 
			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
        /// This method appends the input channel number to the command payload.
        /// </summary>
        /// <param name="payload">A reference to the payload which will be modified in place.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
    	    // The last argument is the number of decimal digits in the value, for example 2 for
    	    // channel 12. The field is bounded by the maximum parameter size of 6.
    	    payload = payload + C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
		}

		/// <summary>
        /// This method reads the input channel number from the command payload.
        /// </summary>
        /// <param name="payload">Payload string to be parsed as EPA command fields.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
    	    int begin = 0;
    	    // Parsing always starts at offset 0 and uses the maximum size of 6. Convert.ToByte
    	    // throws OverflowException for a number outside 0 to 255. Values from 17 to 255 are
    	    // then clamped to 16 by the setter.
    	    TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref begin, TIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }
        /// <summary>
        /// This method enables property changes to be sent via event.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Passing false silences every PropertyChanged from this instance, including those
            // from SetValues and SetDefaultValues, until it is set to true again.
            _SendNotification = send; 
        }
        /// <summary>
        /// This method returns whether the input channel number is within the protocol defined range.
        /// </summary>
        protected bool IsValidTIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp013bma360_voice_liftinput_channel_input_channel_number)
        {
            bool isValidTIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = true;
                   if(timp013bma360_voice_liftinput_channel_input_channel_number < 0 || timp013bma360_voice_liftinput_channel_input_channel_number > 16)
            {
                isValidTIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = false;
            }
            else if(((timp013bma360_voice_liftinput_channel_input_channel_number % 1) != 0) && timp013bma360_voice_liftinput_channel_input_channel_number != 16)
            {
                isValidTIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = false;
            }

            return isValidTIMP013Bma360_Voice_LiftINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
        }

        /// <summary>
        /// This method returns whether the ID is within the protocol defined range.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValidID = true;
                   if(id < 0 || id > 4294967040)
            {
                isValidID = false;
            }
            else if(((id % 1) != 0) && id != 4294967040)
            {
                isValidID = false;
            }

            return isValidID;
        }

        /// <summary>
        /// This method returns whether the label is set and at most 255 characters long.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValidRmrLabel = true;
            if(null == rmrlabel || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
            	isValidRmrLabel = false;
            }

            return isValidRmrLabel;
        }

        /// <summary>
        /// This method returns whether the type is set and at most 255 characters long.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValidRmrType = true;
            if(null == rmrtype || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
            	isValidRmrType = false;
            }

            return isValidRmrType;
        }

        /// <summary>
        /// This event is used to fire property change notifications.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method invokes any subscribed event handlers.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked again here, so a direct call from a derived class is also
            // silenced while notifications are off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

    }
}
