/*
 * Stores an output channel number plus an ID, label and type for a microphone block. It converts
 * them to a configuration line, a macro string and a fixed-width command payload, and parses that
 * payload back. A private struct holds the values, and each setter validates a value before
 * storing it and then raises PropertyChanged unless SetSendNotification has turned events off.
 * Payload conversion goes through C1Packet using the channel number's MaxParameterSize of 6, and
 * the parsed value is written back through the same setter. GetEPACommandPayload and
 * SetEPACommandPayload must therefore agree on that width.
 */
using System;
using System.Collections.Generic;

using DaldaVan;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
	public class CTIMP017D20MicrophoneOUTPUT_CHANNEL: INotifyPropertyChanged
	{
		// private vars
			// Top block

		private STIMP017D20MicrophoneOUTPUT_CHANNEL _TIMP017D20MicrophoneOUTPUT_CHANNEL;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		protected bool _SendNotification = true;
		
		/// <summary>
		/// Only the two strings need presetting, because the byte and uint fields of the struct
		/// already start at 0. No handler exists yet, so SetDefaultValues raises no events here.
		/// </summary>
		public CTIMP017D20MicrophoneOUTPUT_CHANNEL()
		{
			// Top block
			
			_TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrType = string.Empty;
			SetDefaultValues();
		}
		
		// copy constructor
		public CTIMP017D20MicrophoneOUTPUT_CHANNEL(CTIMP017D20MicrophoneOUTPUT_CHANNEL timp017d20microphoneoutput_channel) : this()
		{
			// Runs after this(), then copies every value through its setter, so each value is
			// clamped and validated again. A null source throws NullReferenceException.
			SetValues(timp017d20microphoneoutput_channel);
		}
		
		// destructor
		~CTIMP017D20MicrophoneOUTPUT_CHANNEL()
		{
        }
	
		#region Public Methods



		// NOTE: Property(ies) in "Content" section of SDN.
		// Property is: TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER

		public byte TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		{
			get
			{
				return _TIMP017D20MicrophoneOUTPUT_CHANNEL.TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			}
			set
			{
				if (value != _TIMP017D20MicrophoneOUTPUT_CHANNEL.TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
				{
				byte tmpvar =	value;
					// Every byte above 0 is clamped down to 0, the only value the channel-number
					// validator accepts. For example, assigning 4 stores 0, because 4 differs from
					// the stored 0, is clamped to 0, and then passes validation.
					if (tmpvar > 0)
					{
						tmpvar = 0;
					}
					if (tmpvar < 0)
					{
						tmpvar = 0;
					}
					if (IsValidTIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(tmpvar))
					{
						_TIMP017D20MicrophoneOUTPUT_CHANNEL.TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = tmpvar;
					}
				}
				
				// Fires after every assignment while notifications are on, even when nothing was
				// stored.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
				}
			}
		}



		// Property is: ID

		public uint ID
		{
			get
			{
				return _TIMP017D20MicrophoneOUTPUT_CHANNEL.ID;
			}
			set
			{
				if (value != _TIMP017D20MicrophoneOUTPUT_CHANNEL.ID)
				{
				uint tmpvar =	value;
					// Values above 4294967040 are clamped, so uint.MaxValue is stored as
					// 4294967040, and IsValidID then accepts any input.
					if (tmpvar > 4294967040)
					{
						tmpvar = 4294967040;
					}
					if (tmpvar < 0)
					{
						tmpvar = 0;
					}
					if (IsValidID(tmpvar))
					{
						_TIMP017D20MicrophoneOUTPUT_CHANNEL.ID = tmpvar;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}



		// Property is: RmrLabel

		public string RmrLabel
		{
			get
			{
				return _TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrLabel;
			}
			set
			{
				if (value != _TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrLabel)
				{
				string tmpvar =	value;
					// A null label or one longer than 255 characters is rejected silently, and the
					// old label is kept.
					if (IsValidRmrLabel(tmpvar))
					{
						_TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrLabel = tmpvar;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}



		// Property is: RmrType

		public string RmrType
		{
			get
			{
				return _TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrType;
			}
			set
			{
				if (value != _TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrType)
				{
				string tmpvar =	value;
					if (IsValidRmrType(tmpvar))
					{
						_TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrType = tmpvar;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}




		/// <summary>
		/// Parameter number 1 matches the literal 1 written in GetEPAConfigString and case 1 in
		/// GetEPAMacroString.
		/// </summary>
		public static UInt32 TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get 
			{
				return 1;
			}
		}
		public static UInt32 TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			get 
			{
				// This width of 6 is passed to both C1Packet conversions and is the only nonzero
				// term in GetEPAPayloadLength.
				return 6;
			}
		}
		public static UInt32 TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
		{
			get 
			{
				return 2139;
			}
		}
		public static UInt32 ID_ParameterNumber
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 ID_MaxParameterSize
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 ID_PropertyID
		{
			get 
			{
				return 5480;
			}
		}
		public static UInt32 RmrLabel_ParameterNumber
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get 
			{
				return 65538;
			}
		}
		public static UInt32 RmrType_ParameterNumber
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 RmrType_MaxParameterSize
		{
			get 
			{
				return 0;
			}
		}
		public static UInt32 RmrType_PropertyID
		{
			get 
			{
				return 65539;
			}
		}



		/// <summary>
		/// Goes through the setters, so a virtual override also runs from the base constructor.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP017D20MicrophoneOUTPUT_CHANNEL timp017d20microphoneoutput_channel)
		{
			TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017d20microphoneoutput_channel.TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			ID = timp017d20microphoneoutput_channel.ID;
			RmrLabel = timp017d20microphoneoutput_channel.RmrLabel;
			RmrType = timp017d20microphoneoutput_channel.RmrType;
		}



		/// <summary>
		/// Compares the four struct fields of both objects directly. Null or another type gives
		/// false.
		/// </summary>
		public override bool Equals(object other)
		{
			bool result = false;
			
			if (other is CTIMP017D20MicrophoneOUTPUT_CHANNEL)
			if (this._TIMP017D20MicrophoneOUTPUT_CHANNEL.TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP017D20MicrophoneOUTPUT_CHANNEL)other)._TIMP017D20MicrophoneOUTPUT_CHANNEL.TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
			if (this._TIMP017D20MicrophoneOUTPUT_CHANNEL.ID == ((CTIMP017D20MicrophoneOUTPUT_CHANNEL)other)._TIMP017D20MicrophoneOUTPUT_CHANNEL.ID)
			if (this._TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrLabel == ((CTIMP017D20MicrophoneOUTPUT_CHANNEL)other)._TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrLabel)
			if (this._TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrType == ((CTIMP017D20MicrophoneOUTPUT_CHANNEL)other)._TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrType)
			
				result = true;
			
			return result;
		}

		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return
			IsValidTIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP017D20MicrophoneOUTPUT_CHANNEL.TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) ||
			IsValidID(_TIMP017D20MicrophoneOUTPUT_CHANNEL.ID) ||
			IsValidRmrLabel(_TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrLabel) ||
			IsValidRmrType(_TIMP017D20MicrophoneOUTPUT_CHANNEL.RmrType);
		}


		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 5 the prefix is "3,5,". The 3 here must match the block number tested in
			// GetEPAMacroString.
			UInt16 i = 3; string configBeginning = i.ToString() + "," + ID + ",";
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends a single CRLF-terminated line. With ID 5 and channel 0 it adds "3,5,3,1,0"
			// followed by CRLF.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, System.Convert.ToInt16(3), System.Convert.ToInt16(1), TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
		}


		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending; ID 5 gives "3,5".
			UInt16 i = 3; configString = String.Format("{0},{1}", i, ID);
		}
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Cleared first, so any block other than 3, or any parameter other than 1, leaves an
			// empty string.
			macrostring = string.Empty;


			if (subBlockNumber == 3)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 6 + 0 = 6, so payloadLength becomes "6".
			UInt32 length = TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize +ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the number of decimal digits in the current value; channel 0
			// gives "0".Length, which is 1.
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// temppacket starts at 0 and is passed by reference; its value after the call is not
			// used. Convert.ToByte throws if the parsed number is outside 0 to 255, and an
			// in-range value then goes through the setter's clamp and validation.
			Int32 temppacket = 0;
			TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref temppacket, TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
		}

		/// <summary>
		/// A bare call turns events back on. Passing false suppresses notifications while values
		/// are still stored.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp017d20microphoneoutput_channel_output_channel_number)
		{
			bool isValid = true;


			if (timp017d20microphoneoutput_channel_output_channel_number < 0 || timp017d20microphoneoutput_channel_output_channel_number > 0)
			{	
				isValid = false;
			}
			else if (timp017d20microphoneoutput_channel_output_channel_number % 1 != 0 && timp017d20microphoneoutput_channel_output_channel_number != 0)
			{
				isValid = false;
			}
			
			return isValid;
		}


		protected bool IsValidID(uint id)
		{
			bool isValid = true;


			// Accepts 0 through 4294967040, the bound the ID setter clamps to.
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


		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;


			// Null fails before the length test; lengths 0 to 255 pass.
			if (rmrlabel == null)
			{
				isValid = false;
			}
			else if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{	
				isValid = false;
			}
			
			return isValid;
		}


		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;


			if (rmrtype == null)
			{
				isValid = false;
			}
			else if (rmrtype.Length < 0 || rmrtype.Length > 255)
			{	
				isValid = false;
			}
			
			return isValid;
		}



		#endregion


		#region Event Interface

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// No event is raised without a handler or while notifications are off. Handlers run
			// synchronously with this object as sender.
			if (PropertyChanged != null)
			{
				if (_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}

		#endregion


		#region Private Methods
		#endregion

        #region Private Structures

        /// <summary>
        /// The single value-type field holding every backing value. Setters write its fields in
        /// place, and Equals compares them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017D20MicrophoneOUTPUT_CHANNEL
		{
			public byte TIMP017D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

		#endregion


	} // End CTIMP017D20MicrophoneOUTPUT_CHANNEL (class)


} // End namespace
