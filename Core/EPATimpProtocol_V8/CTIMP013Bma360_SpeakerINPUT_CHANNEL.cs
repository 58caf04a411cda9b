/*
 * Holds one input channel record in a packed struct behind properties that clamp and validate each
 * value on set, and turns that record into config text and fixed-width payload strings for
 * sub-block 6, parameter 1. The constructors give the string fields empty values before
 * SetDefaultValues runs. The copy constructor then copies another instance through the property
 * setters, so the same clamping and checks apply. Setters call OnPropertyChanged while
 * _SendNotification is true. The payload methods read and write only the channel number, while ID
 * appears in the config prefixes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
   	public class CTIMP013Bma360_SpeakerINPUT_CHANNEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
		/// between them; the properties read and write this struct directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013Bma360_SpeakerINPUT_CHANNEL
		{			
			public byte		TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;			
			public UInt32	ID;			
			public string	RmrLabel;			
			public string	RmrType;
		}		
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		private STIMP013Bma360_SpeakerINPUT_CHANNEL _TIMP013Bma360_SpeakerINPUT_CHANNEL;		
		/// <summary>
		/// This flag is checked both in each setter and again inside OnPropertyChanged; it defaults
		/// to true.
		/// </summary>
		protected bool _SendNotification = true;
		
		public CTIMP013Bma360_SpeakerINPUT_CHANNEL()
		{
			// Both strings are made empty before SetDefaultValues runs. The setters then compare
			// against empty strings rather than null, so assigning "" skips the store but still
			// notifies.
			_TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrType = string.Empty;

			SetDefaultValues();
		}
		
		public CTIMP013Bma360_SpeakerINPUT_CHANNEL(CTIMP013Bma360_SpeakerINPUT_CHANNEL timp013bma360_speakerinput_channel)
			: this()
		{
			// Copying through the setters means the copied values are clamped and validated again;
			// a null argument throws a NullReferenceException at the first property read.
			SetValues(timp013bma360_speakerinput_channel);
		}
		
		~CTIMP013Bma360_SpeakerINPUT_CHANNEL()
		{
		}
		
		public byte TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
		{
			get
			{
				return _TIMP013Bma360_SpeakerINPUT_CHANNEL.TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			}
			set
			{
				// Values are clamped to at most 16 and stored only if the validator accepts them;
				// for example, setting 20 stores 16.
				if (value != _TIMP013Bma360_SpeakerINPUT_CHANNEL.TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
				{
					byte value2 = value;
					if (value2 > 16)
					{						
						value2=16;
					}

					if (value2 < 0)
					{						
						value2=0;
					}

					if (IsValidTIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(value2))
					{
						_TIMP013Bma360_SpeakerINPUT_CHANNEL.TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value2;
					}
					
				}
				// The notification sits outside the change check, so it is raised even when the
				// value is equal or was rejected.
				if (_SendNotification) { OnPropertyChanged("TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER"); }
			}
		}			
		
		public UInt32 ID
		{
			get
			{
				return _TIMP013Bma360_SpeakerINPUT_CHANNEL.ID;
			}
			set
			{
				if (value != _TIMP013Bma360_SpeakerINPUT_CHANNEL.ID)
				{
					UInt32 value2 = value;
					// Larger values are clamped, so setting uint.MaxValue stores 4294967040.
					if (value2 > 4294967040)
					{						
						value2=4294967040;
					}

					if (value2 < 0)
					{						
						value2=0;
					}

					if (IsValidID(value2))
					{
						_TIMP013Bma360_SpeakerINPUT_CHANNEL.ID = value2;
					}
					
				}
				if (_SendNotification) { OnPropertyChanged("ID"); }
			}
		}			
		
		public string RmrLabel
		{
			get
			{
				return _TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrLabel;
			}
			set
			{
				if (value != _TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrLabel)
				{
					string value2 = value;

					// A null or over-long string is not stored and the old value is kept, yet the
					// notification below still fires.
					if (IsValidRmrLabel(value2))
					{
						_TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrLabel = value2;
					}
					
				}
				if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
			}
		}			
		
		public string RmrType
		{
			get
			{
				return _TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrType;
			}
			set
			{
				if (value != _TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrType)
				{
					string value2 = value;

					if (IsValidRmrType(value2))
					{
						_TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrType = value2;
					}
					
				}
				if (_SendNotification) { OnPropertyChanged("RmrType"); }
			}
		}
		
		/// <summary>
		/// The channel number's parameter number 1 and maximum size 6 are the only nonzero sizes
		/// here; GetEPAPayloadLength and the payload methods read them.
		/// </summary>
		public static UInt32 TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1; } }
		public static UInt32 TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6; } }
		public static UInt32 TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 3976; } }
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 5480; } }
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrType_PropertyID { get { return 65539; } }
		
		/// <summary>
		/// Each assignment goes through its setter, so each one can raise PropertyChanged if a
		/// handler is attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{	
			TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER		= 0;			
			ID		= 0			;			
			RmrLabel		= ""			;			
			RmrType		= ""		;
		}
		
		public void SetValues(CTIMP013Bma360_SpeakerINPUT_CHANNEL timp013bma360_speakerinput_channel)
		{
			TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp013bma360_speakerinput_channel.TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;			
			ID = timp013bma360_speakerinput_channel.ID;			
			RmrLabel = timp013bma360_speakerinput_channel.RmrLabel;			
			RmrType = timp013bma360_speakerinput_channel.RmrType;
		}
		
		/// <summary>
		/// Fields are compared by value, and strings by content; an instance of a subclass also
		/// passes the type check.
		/// </summary>
		public override bool Equals(object other)
		{

            return 
	        other is	CTIMP013Bma360_SpeakerINPUT_CHANNEL &&    

				_TIMP013Bma360_SpeakerINPUT_CHANNEL.TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP013Bma360_SpeakerINPUT_CHANNEL)other)._TIMP013Bma360_SpeakerINPUT_CHANNEL.TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER &&				
				_TIMP013Bma360_SpeakerINPUT_CHANNEL.ID == ((CTIMP013Bma360_SpeakerINPUT_CHANNEL)other)._TIMP013Bma360_SpeakerINPUT_CHANNEL.ID &&				
				_TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrLabel == ((CTIMP013Bma360_SpeakerINPUT_CHANNEL)other)._TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrLabel &&				
				_TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrType == ((CTIMP013Bma360_SpeakerINPUT_CHANNEL)other)._TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// The checks are joined with ||, so the result is true as soon as any single field passes.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidTIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP013Bma360_SpeakerINPUT_CHANNEL.TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) || 
				IsValidID(_TIMP013Bma360_SpeakerINPUT_CHANNEL.ID) || 
				IsValidRmrLabel(_TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrLabel) || 
				IsValidRmrType(_TIMP013Bma360_SpeakerINPUT_CHANNEL.RmrType);
		}

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "6,<ID>,"; for example, ID 3 gives "6,3,".
            string configBeginning = string.Format("{0},{1},",
                            (UInt16)6, // subBlockNumber
                            ID); // instanceNumber

            // Call overloaded function 
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

			// Appends rather than replaces, so callers can gather several lines; with ID 3 and
			// channel 5 this adds "6,3,6,1,5" followed by CRLF.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)1, TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER	);												
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the string with "6,<ID>", with no trailing comma, unlike the prefix built
            // above.
            configString = string.Format("{0},{1}",
                                      (UInt16)6,
                                           ID
                                           );
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so any sub-block or parameter other than 6 and 1 leaves
            // it empty; a match gives "prefix,channel".
            macrostring = string.Empty;

            string formatString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
			if (subBlockNumber == 6 && parameterNumber == 1)
			{
                macrostring += string.Format("{0},{1}",
                        prefix				,
                        TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
			}			
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            

            // Sums the two maximum sizes, 6 plus 0, so the result is "6".
            UInt32 payloadSize = TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize +
ID_MaxParameterSize;


            payloadLength = string.Format("{0}", payloadSize);
        }

        

        public virtual void GetEPACommandPayload(ref string payload)
        {

   			// Passes the channel number, its maximum size 6, and the count of its decimal digits
   			// (2 for a value of 12) to C1Packet.ConvertNumberToString, then appends the result.
   			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
			
			        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at offset 0. The value goes through the setter, so it is clamped to
            // 16, and Convert.ToByte throws if the parsed value falls outside 0 to 255.
            int iCurrent = 0;
            TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iCurrent, TIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
            
		}

        /// <summary>
        /// While false, setters and OnPropertyChanged raise nothing until it is set back to true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP013Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp013bma360_speakerinput_channel_input_channel_number)
		{
			bool retVal = true;

			
			// Accepts 0 through 16 inclusive.
			if (timp013bma360_speakerinput_channel_input_channel_number < 0 || timp013bma360_speakerinput_channel_input_channel_number > 16)
			{
				retVal = false;
			}
			else if ((timp013bma360_speakerinput_channel_input_channel_number % 1 != 0) && (timp013bma360_speakerinput_channel_input_channel_number != 16) )
			{
				retVal = false;
			}
			

			return retVal;
		}
		
		protected bool IsValidID(UInt32 id)
		{
			bool retVal = true;

			
			// Accepts every value up to 4294967040 inclusive.
			if (id < 0 || id > 4294967040)
			{
				retVal = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040) )
			{
				retVal = false;
			}
			

			return retVal;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retVal = true;

			
			// Fails on null or more than 255 characters; an empty string passes.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				retVal = false;
			}
			
			

			return retVal;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool retVal = true;

			
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				retVal = false;
			}
			
			

			return retVal;
		}

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checking the flag here as well blocks events even when a subclass calls this method
        /// directly.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
