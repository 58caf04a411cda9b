/*
 * Holds one beamforming microphone input-channel setting, made up of a channel number, an ID and
 * two text fields, and turns it into config lines, macro strings and command payloads, and back
 * from a payload. Every write goes through a property setter that clamps and validates the value
 * and then raises PropertyChanged unless notifications are switched off. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all use that same setter path. Only the ID
 * and the channel number appear in the string outputs, and the widths used come from the static
 * size properties.
 */
using System;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
    ///<summary>
    ///Beamforming_Mic Block class
    ///</summary>
    public class CTIMP013Beamforming_MicINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps all four values together in one value-type field; the layout attribute fixes
        /// sequential field order with 1-byte packing whenever the struct is marshalled.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP013Beamforming_MicINPUT_CHANNEL
        {
            public byte INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
			public string RmrType;
        }

		/// <summary>
		/// The single backing store for every property: getters read it, setters write it only
		/// after clamping and validation, and Equals compares it directly.
		/// </summary>
		private STIMP013Beamforming_MicINPUT_CHANNEL _TIMP013Beamforming_MicINPUT_CHANNEL;
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Gates PropertyChanged: both the setters and OnPropertyChanged check it, so
        /// SetSendNotification(false) silences every property.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP013Beamforming_MicINPUT_CHANNEL()
		{
            // Makes both text fields non-null before the virtual SetDefaultValues runs, so they
            // stay non-null even when an override leaves them untouched.
            _TIMP013Beamforming_MicINPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP013Beamforming_MicINPUT_CHANNEL.RmrType = string.Empty;
            // Being virtual, a derived override runs here before the derived constructor body, so
            // it cannot rely on fields that constructor sets.
            SetDefaultValues();
		}

        public CTIMP013Beamforming_MicINPUT_CHANNEL(CTIMP013Beamforming_MicINPUT_CHANNEL timp013beamforming_micinput_channel)
            : this()
		{
// Defaults are applied first by this(), then each value is copied through the setters, so it is
// validated again and raises notifications; a null argument throws NullReferenceException.
SetValues(timp013beamforming_micinput_channel);
        }
		
		///<summary>
		///Finalizer
		///</summary>
		~CTIMP013Beamforming_MicINPUT_CHANNEL()
		{
		}

        public byte INPUT_CHANNEL_NUMBER
        {
            get{return _TIMP013Beamforming_MicINPUT_CHANNEL.INPUT_CHANNEL_NUMBER;}
            set
            {
                // An unchanged value skips clamping and storing; otherwise values above 16 are cut
                // to 16 before the range check, so setting 20 stores 16.
                if (value != _TIMP013Beamforming_MicINPUT_CHANNEL.INPUT_CHANNEL_NUMBER)
                {
                    byte setVal = value;

                    if (setVal > 16)
                    {
                        setVal = 16;
					}
					
                    if (setVal < 0)
                    {
                       setVal = 0;
                    }
					
                    if (IsValidINPUT_CHANNEL_NUMBER(setVal))
                    {
                       _TIMP013Beamforming_MicINPUT_CHANNEL.INPUT_CHANNEL_NUMBER = setVal;
                    }
                }
               
                // Sits outside the change test, so a notification is raised even when the value
                // was equal or was rejected.
                if (_SendNotification)
                {
                    OnPropertyChanged("INPUT_CHANNEL_NUMBER");
                }
            }
        }

        public uint ID
        {
            get{return _TIMP013Beamforming_MicINPUT_CHANNEL.ID;}
            set
            {
                if (value != _TIMP013Beamforming_MicINPUT_CHANNEL.ID)
                {
                    uint setVal = value;

                    // Same clamp-then-validate pattern with an upper limit of 4294967040: setting
                    // 4294967295 stores 4294967040.
                    if (setVal > 4294967040)
                    {
                        setVal = 4294967040;
					}
					
                    if (setVal < 0)
                    {
                       setVal = 0;
                    }
					
                    if (IsValidID(setVal))
                    {
                       _TIMP013Beamforming_MicINPUT_CHANNEL.ID = setVal;
                    }
                }
               
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
		{
            get{return _TIMP013Beamforming_MicINPUT_CHANNEL.RmrLabel;}
            set
            {
                if (value != _TIMP013Beamforming_MicINPUT_CHANNEL.RmrLabel)
                {
                    string setVal = value;

                    // A null value or one longer than 255 characters is refused and the previous
                    // text is kept; no truncation is done, so a 300-character label is simply
                    // ignored.
                    if (IsValidRmrLabel(setVal))
                    {
                       _TIMP013Beamforming_MicINPUT_CHANNEL.RmrLabel = setVal;
                    }
                }
               
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
		{
            get{return _TIMP013Beamforming_MicINPUT_CHANNEL.RmrType;}
            set
            {
                if (value != _TIMP013Beamforming_MicINPUT_CHANNEL.RmrType)
                {
                    string setVal = value;

                    if (IsValidRmrType(setVal))
                    {
                       _TIMP013Beamforming_MicINPUT_CHANNEL.RmrType = setVal;
                    }
                }
               
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter number 1 matches the hard-coded 1 written into the config line and the
        /// parameterNumber test in GetEPAMacroString.
        /// </summary>
        public static uint INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Width of the channel number in a payload; GetEPAPayloadLength, GetEPACommandPayload and
        /// SetEPACommandPayload all use this value.
        /// </summary>
        public static uint INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return 1377;
            }
        }

        /// <summary>
        /// ID and both text fields report parameter number 0 and size 0, so they add nothing to the
        /// payload length and are never encoded in a payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

		///<summary>
		///SetDefaultValues()
		///
		///Sets all fields to default values.
		///</summary>
		public virtual void SetDefaultValues()
		{
            // Each assignment goes through its setter, so a reset can raise up to four
            // PropertyChanged events while notifications are on.
            INPUT_CHANNEL_NUMBER			= 0;
			ID			= 0;
RmrLabel			= "";
RmrType			= "";
		}
		
		///<summary>
		///SetValues()
		///
		///Sets all field to the value given.
		///</summary>
		public void SetValues(CTIMP013Beamforming_MicINPUT_CHANNEL timp013beamforming_micinput_channel)
		{
			// The source is read through its public getters, and the copy inherits each setter's
			// clamping and its refusal of invalid text.
			INPUT_CHANNEL_NUMBER			= timp013beamforming_micinput_channel.INPUT_CHANNEL_NUMBER;
			ID			= timp013beamforming_micinput_channel.ID;
RmrLabel			= timp013beamforming_micinput_channel.RmrLabel;
RmrType			= timp013beamforming_micinput_channel.RmrType;
		}

        public override bool Equals(object other)
        {
            // Compares the raw stored values of both objects, with strings compared by content, so
            // two instances with equal fields are equal even if they are different objects.
            return other is CTIMP013Beamforming_MicINPUT_CHANNEL
				   && _TIMP013Beamforming_MicINPUT_CHANNEL.INPUT_CHANNEL_NUMBER == ((CTIMP013Beamforming_MicINPUT_CHANNEL)other)._TIMP013Beamforming_MicINPUT_CHANNEL.INPUT_CHANNEL_NUMBER
        		   && _TIMP013Beamforming_MicINPUT_CHANNEL.ID == ((CTIMP013Beamforming_MicINPUT_CHANNEL)other)._TIMP013Beamforming_MicINPUT_CHANNEL.ID
        		   && _TIMP013Beamforming_MicINPUT_CHANNEL.RmrLabel == ((CTIMP013Beamforming_MicINPUT_CHANNEL)other)._TIMP013Beamforming_MicINPUT_CHANNEL.RmrLabel
       		   && _TIMP013Beamforming_MicINPUT_CHANNEL.RmrType == ((CTIMP013Beamforming_MicINPUT_CHANNEL)other)._TIMP013Beamforming_MicINPUT_CHANNEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		///<summary>
		///IsValid()
		///
		///Returns true if any field is valid, false otherwise.
		///</summary>
		public virtual bool IsValid()
		{
            return IsValidINPUT_CHANNEL_NUMBER(_TIMP013Beamforming_MicINPUT_CHANNEL.INPUT_CHANNEL_NUMBER)
                || IsValidID(_TIMP013Beamforming_MicINPUT_CHANNEL.ID)
                || IsValidRmrLabel(_TIMP013Beamforming_MicINPUT_CHANNEL.RmrLabel)
                || IsValidRmrType(_TIMP013Beamforming_MicINPUT_CHANNEL.RmrType);
		}

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 42 the prefix is "8,42,", and the overload below then appends
            // "8,42,8,1,3\r\n" when the channel number is 3.
            string configBeginning = String.Format("{0},{1},", (ushort)8, ID);
            GetEPAConfigString(configBeginning, ref configString);

        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            string configLine = "";
            // Appends to configString rather than replacing it, so a caller can gather lines from
            // several blocks into one string.
            configLine = string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)8, (ushort)1, INPUT_CHANNEL_NUMBER);
            configString += configLine;
        }

		/// <summary>
		/// Used for setting the UID n Config for macros
		/// </summary>
		/// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString with just the group prefix, for example "8,42" when ID is 42,
            // and never appends.
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            // Only sub-block 8 with parameter 1 produces output, for example prefix "P" with
            // channel 3 gives "P,3"; any other pair leaves the empty string set above.
            if (subBlockNumber == 8 && parameterNumber  == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, INPUT_CHANNEL_NUMBER);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// Adds each field's maximum size: 6 + 0 + 0 + 0, so the result is always "6".
			uint payloadLengthLocal = INPUT_CHANNEL_NUMBER_MaxParameterSize 
												+ ID_MaxParameterSize 
												 + 0	//RmrLabel
												 + 0;	//RmrType
			payloadLength = string.Format("{0}", payloadLengthLocal);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the channel value, the field width of 6 and the count of its decimal digits
            // (2 for 12) to the converter, and appends the result to the existing payload.
            payload += C1Packet.ConvertNumberToString(INPUT_CHANNEL_NUMBER, INPUT_CHANNEL_NUMBER_MaxParameterSize, INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
			// Reads the channel number from the start of the payload using the 6-character width,
			// then assigns it through the setter so it is clamped to 16 and validated.
			INPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, INPUT_CHANNEL_NUMBER_MaxParameterSize));

        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Calling with no argument turns notifications back on; false suppresses them for bulk
            // updates.
            _SendNotification = send;
        }

        #region ValidationFunctions

		///<summary>
		///IsValidINPUT_CHANNEL_NUMBER()
		///
		///Determines validity of INPUT_CHANNEL_NUMBER field.
		///</summary>
        protected bool IsValidINPUT_CHANNEL_NUMBER(byte input_channel_number)
        {
			bool isValid = true;

            // Accepts 0 through 16 inclusive; since the setter clamps first, every byte it passes
            // here is accepted.
            if (input_channel_number < 0 || input_channel_number > 16)
            {
				isValid = false;
            }
            else if (input_channel_number % 1 != 0 && input_channel_number != 16)
            {
                isValid = false;
            }

            return isValid;
        }

		///<summary>
		///IsValidID()
		///
		///Determines validity of ID field.
		///</summary>
        protected bool IsValidID(uint id)
        {
			bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
				isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

		///<summary>
		///IsValidRmrLabel()
		///
		///Determines validity of RmrLabel field.
		///</summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
			bool isValid = true;

            // Null and anything over 255 characters fail; the empty string passes, which is why
            // SetDefaultValues can store "".
            if (rmrlabel == null 
							||  rmrlabel.Length < 0  
							||  rmrlabel.Length > 255)
            {
				isValid = false;
            }

            return isValid;
        }

		///<summary>
		///IsValidRmrType()
		///
		///Determines validity of RmrType field.
		///</summary>
        protected bool IsValidRmrType(string rmrtype)
        {
			bool isValid = true;

            if (rmrtype == null 
							||  rmrtype.Length < 0  
							||  rmrtype.Length > 255)
            {
				isValid = false;
            }

            return isValid;
        }

        #endregion

        #region INotifyPropertyChanged Members

		/// <summary>
		/// When implemented in a derived class, this event is raised whenever
		/// a property is changed.
		/// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// OnPropertyChanged()
		/// 
		/// Calls the PropertyChanged() function with the name of the property that has changed.
		/// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and notifications are enabled,
            // passing the property name given by the caller.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion // INotifyPropertyChanged Members
    }
}
