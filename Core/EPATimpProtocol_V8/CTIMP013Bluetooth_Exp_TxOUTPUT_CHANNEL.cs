/*
 * Holds one output-channel record of four values (a byte channel number kept within 0..16, a uint
 * ID, and two strings of up to 255 characters) and turns it into comma-separated protocol text and
 * a fixed-width payload. Each public setter checks the new value and stores it, clamping the two
 * numbers first, and then raises PropertyChanged. The constructors, SetDefaultValues, SetValues
 * and SetEPACommandPayload all write through those setters, so the same limits apply on every
 * path. The config, macro and payload methods read the channel number, and the config lines also
 * read the ID. SetSendNotification turns change events off and back on around bulk updates.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for the four property values, with sequential layout and 1-byte packing;
        /// the shown code only uses it as the private field below.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]        
           private struct STIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL
        {
            public byte TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;

            public uint ID;

            public string RmrLabel;

            public string RmrType;
        }

        /// <summary>
        /// Getters and setters read and write this struct directly, and Equals reads its fields
        /// without going through the properties.
        /// </summary>
        private STIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
   
        protected bool _SendNotification = true;
      
        public CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL()
        {
            // The struct's string fields start as null, so they are set to empty here; since the
            // setters reject null, they can then never become null through the properties, even if
            // an override of SetDefaultValues skips them.
            _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType = string.Empty;


            // Runs through the property setters; nothing can have subscribed to PropertyChanged
            // yet, so the events raised here go nowhere.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor of TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL
        /// </summary>
        public CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL(CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL timp013bluetooth_exp_txoutput_channel) : this()
        {
            // Runs after this() has applied the defaults, then copies through the setters; a null
            // argument throws NullReferenceException at its first member access.
            SetValues(timp013bluetooth_exp_txoutput_channel);
        }

        /// <summary>
        /// Destructor of TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL
        /// </summary>
        ~CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL()
        {
        }

		public byte TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		{
			get
			{
				return _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			}
			set
			{
				// Only a differing value is clamped and stored, but the event below fires whenever
				// notifications are on, even for an unchanged or rejected value.
				if ( value != _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
				{
					byte temp = value;
					// Out-of-range input is clamped, not rejected: setting 20 stores 16, while
					// setting 5 stores 5.
					if (temp > 16) { temp = 16;  };
					if (temp < 0) { temp = 0;  };
					if (IsValidTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(temp))
					{
						_TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = temp;
					}
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.ID;
			}
			set
			{
				if ( value != _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.ID)
				{
					uint temp = value;
					// Same clamping as the channel number: uint.MaxValue (4294967295) is stored as
					// 4294967040.
					if (temp > 4294967040) { temp = 4294967040;  };
					if (temp < 0) { temp = 0;  };
					if (IsValidID(temp))
					{
						_TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.ID = temp;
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
			get
			{
				return _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel;
			}
			set
			{
				if ( value != _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel)
				{
					string temp = value;
					// A null string or one longer than 255 characters leaves the old value in
					// place; it is not truncated.
					if (IsValidRmrLabel(temp))
					{
						_TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel = temp;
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
			get
			{
				return _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType;
			}
			set
			{
				if ( value != _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType)
				{
					string temp = value;
					// Same rule as RmrLabel: null or more than 255 characters keeps the previous
					// value.
					if (IsValidRmrType(temp))
					{
						_TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType = temp;
					}
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
			}
		}


		public static uint TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// This width of 6 is passed to the payload conversion and counted in GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
		{
			get
			{
				return 2907;
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// The ID, RmrLabel and RmrType sizes are 0, so they add nothing to the payload length.
		/// </summary>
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



        /// <summary>
        /// Because it assigns through the setters, a reset raises PropertyChanged once for each of
        /// the four properties while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {		
			TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        }

        /// <summary>
        /// Copies through the source's getters and this object's setters, so values are checked
        /// again and each assignment raises its own event.
        /// </summary>
        public void SetValues(CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL timp013bluetooth_exp_txoutput_channel)
        {
			TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp013bluetooth_exp_txoutput_channel.TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			ID = timp013bluetooth_exp_txoutput_channel.ID;
			RmrLabel = timp013bluetooth_exp_txoutput_channel.RmrLabel;
			RmrType = timp013bluetooth_exp_txoutput_channel.RmrType;
        }
                
        public override bool Equals(object other)
        {
            // Compares all four stored fields, with strings compared by content; null or an object
            // of another type gives false.
            return other is CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL && this._TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
				&& this._TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.ID == ((CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.ID
				&& this._TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel == ((CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel
				&& this._TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType == ((CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region IsValid
        public virtual bool IsValid()
        {
            return IsValidTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) ||
				IsValidID(_TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.ID) ||
				IsValidRmrLabel(_TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrLabel) ||
				IsValidRmrType(_TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.RmrType);
        }
        #region GetConfigStrings
        public virtual void GetEPAConfigString(ref string configString)
        {
			// Example: with ID 7 and channel number 5 this appends "3,7,3,1,5\r\n"; it appends
			// instead of replacing, so callers can collect several lines in one string.
			string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
             GetEPAConfigString(configBeginning, ref configString);
        }
		/// <summary>
		/// The caller's prefix is placed directly before the fields, so it needs its own trailing
		/// comma.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);

		}

		public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Overwrites configString instead of appending; ID 7 gives "3,7".
			configString = string.Format("{0},{1}", (ushort)3, ID);
        }
        #endregion
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any pair other than sub-block 3 with parameter 1 leaves an empty
			// string. Example: prefix "M" with channel number 5 gives "M,5".
			macrostring = string.Empty;
			string preString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (((subBlockNumber == 3) && (parameterNumber == 1)))
			{
				macrostring = string.Format("{0},{1}", prefix, TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
			}
		}

		#region BinaryConversions
		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 6 + 0, so payloadLength is always "6".
            uint totalLength = TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;

			payloadLength = string.Format("{0}", totalLength);
        }
		public virtual void GetEPACommandPayload(ref string payload)
        {
			// Appends the channel number together with the width of 6 and the digit count of its
			// decimal form (12 has 2 digits).
			payload += C1Packet.ConvertNumberToString(TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }
		public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at the beginning of the payload; offset is passed by ref, but only
            // this one field is read.
            int offset = 0;
            // The value goes through the setter, so anything above 16 is clamped to 16.
            TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }
		#endregion

        /// <summary>
        /// With false, setters skip their events but still store values; call again with true to
        /// resume notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #region Validation
        /// <summary>
        /// Accepts 0..16 inclusive, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp013bluetooth_exp_txoutput_channel_output_channel_number)
        {
            bool valid = true;
			if (timp013bluetooth_exp_txoutput_channel_output_channel_number < 0 || timp013bluetooth_exp_txoutput_channel_output_channel_number > 16) 
            {
                valid = false;
            }

			if (timp013bluetooth_exp_txoutput_channel_output_channel_number % 1 != 0 && timp013bluetooth_exp_txoutput_channel_output_channel_number != 16)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
			if (id < 0 || id > 4294967040) 
            {
                valid = false;
            }

			if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
			// The null test comes first, so Length is never read on a null string.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) 
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) 
            {
                valid = false;
            }

            return valid;
        }
        #endregion
        #endregion

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;  

        /// <summary>
        /// An event is raised only when there is a subscriber and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
