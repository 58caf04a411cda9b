/*
 * Holds one beamforming speaker output channel (a channel number, an ID and two label strings) in
 * a private struct, and exposes each field as a property that clamps the value, validates it and
 * then raises PropertyChanged. Copying, defaults and equality all go through these same properties
 * or fields. The EPA methods turn the channel number and ID into text lines, macro strings and a
 * fixed-size command payload, and parse that payload back. Notifications can be switched off with
 * SetSendNotification, which the setters and OnPropertyChanged both check.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	public class CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Value-type storage held inline in the object, so every property reads and writes this
		/// one field directly, and SetValues copies values rather than sharing them.
		/// </summary>
		private STIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL;

		// Data members
		
		// List of nodes found in XML file that are not known nodes
		protected List<XElement> _UnknownNodes = new List<XElement>();
		// List of attributes on root node that are not known
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		// Flag to determine if notifications are sent
		protected bool _SendNotification = true;

        public CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL()
        {
            // Starts both strings as empty rather than null, so their getters never return null
            // even if an override of the virtual SetDefaultValues leaves them untouched.
            _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
        }

		/// <summary>
		/// Runs the default constructor first, then copies the source through the public setters,
		/// so clamping and validation are applied again; a null argument throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL(CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL timp017ct_beamforming_speakeroutput_channel)
			: this()
		{
            SetValues(timp017ct_beamforming_speakeroutput_channel);
		}

		// Destructor
		~CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL()
		{
            
		}
		
		public byte TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		{
            get { return _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
			set
			{
                // Only a different value goes through clamping and storing, but the notification
                // below is still raised when the value is unchanged or rejected.
                if (value != _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
				{
					byte timp017ct_beamforming_speakeroutput_channel_output_channel_number = value;

					// Values above 16 are clamped rather than rejected, e.g. 20 is stored as 16.
					if(timp017ct_beamforming_speakeroutput_channel_output_channel_number>16)
					{
                        timp017ct_beamforming_speakeroutput_channel_output_channel_number = 16;
					}
					if(timp017ct_beamforming_speakeroutput_channel_output_channel_number<0)
					{
                        timp017ct_beamforming_speakeroutput_channel_output_channel_number = 0;
					}

					if(IsValidTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(timp017ct_beamforming_speakeroutput_channel_output_channel_number))
					{
                        _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017ct_beamforming_speakeroutput_channel_output_channel_number;
					}
				}
			
				// Raised after every assignment while notifications are on, whether or not the
				// stored value changed.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER"); 
				}
			}
		}
		
		public uint ID
		{
            get { return _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID; }
			set
			{
                if (value != _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID)
				{
					uint id = value;

					// Clamps the top of the range, e.g. 4294967295 becomes 4294967040.
					if(id>4294967040)
					{
						id = 4294967040;
					}
					if(id<0)
					{
						id = 0;
					}

					if(IsValidID(id))
					{
                        _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID = id;
					}
				}
			
				if(_SendNotification)
				{
					OnPropertyChanged("ID"); 
				}
			}
		}
		
		public string RmrLabel
		{
            get { return _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel; }
			set
			{
                if (value != _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel)
				{
					string rmrlabel = value;

					// A null string or one longer than 255 characters is silently dropped and the
					// old value kept, though PropertyChanged is still raised.
					if(IsValidRmrLabel(rmrlabel))
					{
                        _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel = rmrlabel;
					}
				}
			
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel"); 
				}
			}
		}
		
		public string RmrType
		{
            get { return _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType; }
			set
			{
                if (value != _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType)
				{
					string rmrtype = value;

					// Same rule as RmrLabel: null or more than 255 characters leaves the stored
					// value unchanged.
					if(IsValidRmrType(rmrtype))
					{
                        _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType = rmrtype;
					}
				}
			
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType"); 
				}
			}
		}
		

		// Parameter Number property
		public static uint TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
		{
			// Only the channel number carries a non-zero parameter number and size, and these are
			// the values the EPA methods below pass on.
			get { return 1; }
		}
		// Parameter Max Size Number
		public static uint TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			get { return 6; }
		}
		// Property ID
		public static uint TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
		{
			get { return 3422; }
		}

		// Parameter Number property
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		// Parameter Max Size Number
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		// Property ID
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}

		// Parameter Number property
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		// Parameter Max Size Number
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		// Property ID
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		// Parameter Number property
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}
		// Parameter Max Size Number
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		// Property ID
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

		/// <summary>
		/// Assigns through the setters, so it raises up to four PropertyChanged events unless
		/// notifications are turned off first.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
			ID = 0;
            RmrLabel = "";
			RmrType = "";
		}
		
		public void SetValues(CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL timp017ct_beamforming_speakeroutput_channel)
		{
            TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017ct_beamforming_speakeroutput_channel.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            ID = timp017ct_beamforming_speakeroutput_channel.ID;
            RmrLabel = timp017ct_beamforming_speakeroutput_channel.RmrLabel;
            RmrType = timp017ct_beamforming_speakeroutput_channel.RmrType;
		}
		
		/// <summary>
		/// True only when the other object is this type and all four fields match; the strings are
		/// compared by value with ==.
		/// </summary>
		public override bool Equals(Object other)
		{
            return ! (other is CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL) ? false : _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL)other)._TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID == ((CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL)other)._TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID && _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel == ((CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL)other)._TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel && _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType == ((CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL)other)._TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType;
        }
		
		public override Int32 GetHashCode()
		{
			return base.GetHashCode();
		}

        /// <summary>
        /// Combines the per-field checks with ||, so it returns true when at least one field passes
        /// its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) || IsValidID(_TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID) || IsValidRmrLabel(_TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel) || IsValidRmrType(_TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType);
        }
		
		/// <summary>
		/// Builds the prefix "7,&lt;ID&gt;," and passes it on, e.g. ID 12 and channel 3 append
		/// "7,12,7,1,3\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",7,ID);
			GetEPAConfigString(configBeginning,ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning,ref string configString)
        {
			// Appends rather than overwrites, so a caller can build up several lines in one
			// string; a null configString acts as empty in C# concatenation.
			configString += string.Format("{0}{1},{2},{3}\r\n",
					configBeginning,7,1,TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }

 		public virtual void GetEPAGroupConfigString(ref string configString)
 		{
			// Overwrites the whole string instead of appending, e.g. ID 12 gives "7,12".
			configString = string.Format("{0},{1}",7,ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block or parameter other than 7 and 1 yields an empty
			// string.
			macrostring = string.Empty;
        	
			if(subBlockNumber==7 && parameterNumber==1)
			{
				macrostring = string.Format("{0},{1}",prefix,TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds the channel number's 6 to the ID's 0, so the result is always "6".
			uint size = TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
					 + ID_MaxParameterSize;

			// Finishing Steps
			payloadLength = string.Format("{0}",size);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes the channel number, its max size 6 and the length of its decimal text (e.g.
			// 12 gives 2) to C1Packet, then appends the result to the existing payload.
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER,TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Parsing always starts at the first character of the payload, because it holds only
			// the channel number.
			Int32 linearIndex = 0;

			// Convert.ToByte throws OverflowException for a parsed number above 255; values from
			// 17 to 255 pass and are then clamped to 16 by the setter.
			TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref linearIndex, TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
		}

		/// <summary>
		/// Called with no argument it turns notifications back on; while off, no setter raises
		/// PropertyChanged.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp017ct_beamforming_speakeroutput_channel_output_channel_number)
		{
			bool valid = true;

			// Range 0 to 16 inclusive, matching the setter's clamp, so a clamped value always
			// passes.
			if (timp017ct_beamforming_speakeroutput_channel_output_channel_number<0 || timp017ct_beamforming_speakeroutput_channel_output_channel_number>16)
			{
				valid = false;
			}

			if(timp017ct_beamforming_speakeroutput_channel_output_channel_number%1 !=0 && timp017ct_beamforming_speakeroutput_channel_output_channel_number!=16)
			{
				valid = false;
			}
			
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// Upper bound 4294967040 matches the ID setter's clamp, so any clamped ID is accepted.
			if (id<0 || id>4294967040)
			{
				valid = false;
			}

			if(id%1!=0 && id!=4294967040)
			{
				valid = false;
			}
			
			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// The 255-character limit applies to RmrLabel and is the only reason a non-null string
			// is rejected.
			if (rmrlabel==null || rmrlabel.Length<0 || rmrlabel.Length>255)
			{
				valid = false;
			}
			
			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			if (rmrtype==null || rmrtype.Length<0 || rmrtype.Length>255)
			{
				valid = false;
			}
			
			return valid;
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again besides the setters' own check, so a direct call from a subclass
        /// also respects SetSendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        ///  The Structure definition
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL
        {
            // Parameters
            public byte TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            /// <summary>
            /// Written only through the ID property, which keeps it at or below 4294967040.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Both strings are empty rather than null from construction on, because the setters
            /// refuse null.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
    }
}
