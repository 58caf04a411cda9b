/*
 * Holds the settings of a beamforming microphone block in two classes that raise PropertyChanged.
 * One class keeps an output channel number capped to 0–16 and the other keeps a reference gain
 * capped to -12 to 12, each next to a uint ID and two strings. Every value lives in a private
 * sequential struct and is written through property setters, which clamp, validate and then
 * notify. The values are written out as comma-separated config lines, macro strings and
 * fixed-width command payloads, and are read back from a payload through SetEPACommandPayload.
 * Both classes share the ID cap, the 255-character string limit and a notification switch set
 * through SetSendNotification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Keeps one output channel number and writes it under block number 10 with parameter number 1
	/// in every config and macro string.
	/// </summary>
	public class CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL : INotifyPropertyChanged
	{
		#region Constructors

		public CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL()
		{
			// The stored strings start as empty rather than null, so the "" assignments in
			// SetDefaultValues compare equal and leave them as they are.
			_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrType = string.Empty;
			// The defaults go through the public setters, so they pass the same clamp and check as
			// any other write; no handler can be attached yet, so no event is delivered here.
			SetDefaultValues();
		}

		/// <summary>
		/// this() sets the defaults first, then SetValues copies each field through the setters; a
		/// null source throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL(CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL timp014ct_beamforming_micoutput_channel) : this()
		{
			SetValues(timp014ct_beamforming_micoutput_channel);
		}

		~CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL() {}

		#endregion

		#region Public Properties

		public byte TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER 
		{
			get
			{
				return _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			}
			set
			{
				// Clamping runs only when the value differs from the stored one, and out-of-range
				// writes are capped rather than rejected: assigning 20 stores 16.
				if (value != _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
				{
					byte temp = value;
					if (temp > 16)  temp = 16;
					if (temp < 0)  temp = 0;
					if (IsValidTIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(temp))
					{
						_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = temp;
					}
				}
				// This fires whether or not the stored value changed, so assigning the same number
				// again still notifies listeners while _SendNotification is true.
				if (_SendNotification) OnPropertyChanged("TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
			}
		}
		
		public uint ID 
		{
			get
			{
				return _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.ID;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.ID)
				{
					uint temp = value;
					// Values above 0xFFFFFF00 are capped, so assigning 0xFFFFFFFF stores
					// 0xFFFFFF00.
					if (temp > 0xFFFFFF00)  temp = 0xFFFFFF00;
					if (temp < 0)  temp = 0;
					if (IsValidID(temp))
					{
						_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.ID = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		
		public string RmrLabel 
		{
			get
			{
				return _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel)
				{
					string temp = value;
					// A null string or one longer than 255 characters fails this check, so the old
					// label stays while the notification below still fires.
					if (IsValidRmrLabel(temp))
					{
						_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		
		public string RmrType 
		{
			get
			{
				return _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrType;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrType)
				{
					string temp = value;
					if (IsValidRmrType(temp))
					{
						_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrType = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Parameter number 1 is the one GetEPAMacroString matches and GetEPAConfigString writes
		/// for this field.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Six is the field width passed to the payload encoder and decoder, and it is also the
		/// whole total reported by GetEPAPayloadLength, since the ID adds 0.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
		{
			get
			{
				return 3166;
			}
		}
		/// <summary>
		/// ID, RmrLabel and RmrType report parameter number and size 0, so they add nothing to the
		/// payload length and are not encoded in the command payload.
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

		#endregion

		#region Public Methods

		/// <summary>
		/// Assigning through the setters rather than the struct keeps clamping and notifications in
		/// effect when the values are reset.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies field by field through this instance's setters, so each value is clamped and
		/// checked again, and one notification is raised per property.
		/// </summary>
		public void SetValues(CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL timp014ct_beamforming_micoutput_channel)
		{
			TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014ct_beamforming_micoutput_channel.TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			ID = timp014ct_beamforming_micoutput_channel.ID;
			RmrLabel = timp014ct_beamforming_micoutput_channel.RmrLabel;
			RmrType = timp014ct_beamforming_micoutput_channel.RmrType;
		}

		/// <summary>
		/// Compares the four stored fields directly; null or an object of another type gives false,
		/// and the strings compare by content.
		/// </summary>
		public override bool Equals(object other)
		{
			if(!(other is CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL))
				return false;
			return (_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) 
				&& (_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.ID == ((CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.ID) 
				&& (_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel == ((CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel) 
				&& (_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrType == ((CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL)other)._TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidTIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) 
				|| IsValidID(_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.ID) 
				|| IsValidRmrLabel(_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrLabel) 
				|| IsValidRmrType(_TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.RmrType));
		}

		/// <summary>
		/// Builds the "block,ID," prefix and passes it on; for ID 7 and channel 3 the appended line
		/// is "10,7,10,1,3\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)10, ID);			
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends with += so that a caller can gather lines for several blocks in one string; a
		/// caller may also pass its own prefix instead of the ID-based one.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)1, TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config string, this overwrites the argument; for ID 7 the argument
			// becomes "10,7".
			configString = string.Format("{0},{1}", (ushort)10, ID);			
		}
		
		/// <summary>
		/// The result stays empty unless sub-block 10 and parameter 1 are asked for; with prefix
		/// "P" and channel 3 it is "P,3".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string parameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 10)
			{
				if (parameterNumber == 1)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 6 plus 0 gives the string "6".
			uint length = TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the channel number encoded with width 6 and the length of its decimal text:
			// 3 passes a length of 1 and 16 passes 2.
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadStartIndex = 0;
			// Decoding starts at index 0 of the payload with width 6; Convert.ToByte throws
			// OverflowException for a number outside 0–255, and a decoded 200 is then capped to 16
			// by the setter.
			TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
		}

		/// <summary>
		/// With send set to false, the setters still store values but raise no PropertyChanged
		/// until the switch is turned back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Accepts 0 through 16 inclusive; the setter clamps before calling it, so on that path it
		/// confirms the clamped value.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp014ct_beamforming_micoutput_channel_output_channel_number)
		{
			bool isValid = true;
			if (timp014ct_beamforming_micoutput_channel_output_channel_number < 0 || timp014ct_beamforming_micoutput_channel_output_channel_number > 16)
			{
				isValid = false;
			}
			else if ((timp014ct_beamforming_micoutput_channel_output_channel_number % 1 != 0) && timp014ct_beamforming_micoutput_channel_output_channel_number != 16)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Accepts any uint up to and including 0xFFFFFF00.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if (id < 0 || id > 0xFFFFFF00)
			{
				isValid = false;
			}
			else if ((id % 1 != 0) && id != 0xFFFFFF00)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Rejects null and strings longer than 255 characters; the empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		#endregion

		#region Events

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification again, so calls made directly from derived classes also obey
		/// the switch.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null  && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion

		#region Member Variables

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		#endregion

		#region Data 

		/// <summary>
		/// Sequential layout with one-byte packing fixes the field order and leaves out padding;
		/// the class keeps all four values in this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct STIMP014CT_Beamforming_MicOUTPUT_CHANNEL
		{
			public byte TIMP014CT_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Holds every value the properties expose; its fields start at zero and null until the
		/// constructor fills in the strings.
		/// </summary>
		private STIMP014CT_Beamforming_MicOUTPUT_CHANNEL _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL;

		protected bool _SendNotification = true;
		#endregion
	}
	/// <summary>
	/// Follows the same pattern as the output channel class, but for a signed gain capped to -12 to
	/// 12 and written under block number 6 with parameter number 1.
	/// </summary>
	public class CTIMP014CT_Beamforming_MicREFGAIN : INotifyPropertyChanged
	{
		#region Constructors

		public CTIMP014CT_Beamforming_MicREFGAIN()
		{
			// Starting the strings as empty lets the default "" assignments compare equal and
			// leave them unchanged.
			_TIMP014CT_Beamforming_MicREFGAIN.RmrLabel = string.Empty;
			_TIMP014CT_Beamforming_MicREFGAIN.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Defaults are set first through this(), then the source is copied through the setters, so
		/// its values are clamped again.
		/// </summary>
		public CTIMP014CT_Beamforming_MicREFGAIN(CTIMP014CT_Beamforming_MicREFGAIN timp014ct_beamforming_micrefgain) : this()
		{
			SetValues(timp014ct_beamforming_micrefgain);
		}

		~CTIMP014CT_Beamforming_MicREFGAIN() {}

		#endregion

		#region Public Properties

		public short TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN 
		{
			get
			{
				return _TIMP014CT_Beamforming_MicREFGAIN.TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicREFGAIN.TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN)
				{
					short temp = value;
					// Out-of-range gains are capped, not rejected: assigning 40 stores 12 and
					// assigning -30 stores -12.
					if (temp > 12)  temp = 12;
					if (temp < -12)  temp = -12;
					if (IsValidTIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN(temp))
					{
						_TIMP014CT_Beamforming_MicREFGAIN.TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN = temp;
					}
				}
				// Fires even when the gain was unchanged or the clamped value was refused, as long
				// as notifications are on.
				if (_SendNotification) OnPropertyChanged("TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN");
			}
		}
		
		public uint ID 
		{
			get
			{
				return _TIMP014CT_Beamforming_MicREFGAIN.ID;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicREFGAIN.ID)
				{
					uint temp = value;
					// Same cap as the other class: any value above 0xFFFFFF00 is stored as
					// 0xFFFFFF00.
					if (temp > 0xFFFFFF00)  temp = 0xFFFFFF00;
					if (temp < 0)  temp = 0;
					if (IsValidID(temp))
					{
						_TIMP014CT_Beamforming_MicREFGAIN.ID = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		
		public string RmrLabel 
		{
			get
			{
				return _TIMP014CT_Beamforming_MicREFGAIN.RmrLabel;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicREFGAIN.RmrLabel)
				{
					string temp = value;
					// A null label or one over 255 characters is refused and the old one is kept.
					if (IsValidRmrLabel(temp))
					{
						_TIMP014CT_Beamforming_MicREFGAIN.RmrLabel = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		
		public string RmrType 
		{
			get
			{
				return _TIMP014CT_Beamforming_MicREFGAIN.RmrType;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicREFGAIN.RmrType)
				{
					string temp = value;
					if (IsValidRmrType(temp))
					{
						_TIMP014CT_Beamforming_MicREFGAIN.RmrType = temp;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Parameter number 1 is matched in GetEPAMacroString and written by GetEPAConfigString.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Width 8 is used by the payload length and by the payload encoder and decoder.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize
		{
			get
			{
				return 8;
			}
		}
		public static uint TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_PropertyID
		{
			get
			{
				return 3147;
			}
		}
		/// <summary>
		/// The ID and both strings have size 0, so the payload carries only the gain.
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

		#endregion

		#region Public Methods

		public virtual void SetDefaultValues()
		{
			TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP014CT_Beamforming_MicREFGAIN timp014ct_beamforming_micrefgain)
		{
			TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN = timp014ct_beamforming_micrefgain.TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN;
			ID = timp014ct_beamforming_micrefgain.ID;
			RmrLabel = timp014ct_beamforming_micrefgain.RmrLabel;
			RmrType = timp014ct_beamforming_micrefgain.RmrType;
		}

		/// <summary>
		/// A field-by-field comparison of the stored struct values; null or another type gives
		/// false.
		/// </summary>
		public override bool Equals(object other)
		{
			if(!(other is CTIMP014CT_Beamforming_MicREFGAIN))
				return false;
			return (_TIMP014CT_Beamforming_MicREFGAIN.TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN == ((CTIMP014CT_Beamforming_MicREFGAIN)other)._TIMP014CT_Beamforming_MicREFGAIN.TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN) 
				&& (_TIMP014CT_Beamforming_MicREFGAIN.ID == ((CTIMP014CT_Beamforming_MicREFGAIN)other)._TIMP014CT_Beamforming_MicREFGAIN.ID) 
				&& (_TIMP014CT_Beamforming_MicREFGAIN.RmrLabel == ((CTIMP014CT_Beamforming_MicREFGAIN)other)._TIMP014CT_Beamforming_MicREFGAIN.RmrLabel) 
				&& (_TIMP014CT_Beamforming_MicREFGAIN.RmrType == ((CTIMP014CT_Beamforming_MicREFGAIN)other)._TIMP014CT_Beamforming_MicREFGAIN.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidTIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN(_TIMP014CT_Beamforming_MicREFGAIN.TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN) 
				|| IsValidID(_TIMP014CT_Beamforming_MicREFGAIN.ID) 
				|| IsValidRmrLabel(_TIMP014CT_Beamforming_MicREFGAIN.RmrLabel) 
				|| IsValidRmrType(_TIMP014CT_Beamforming_MicREFGAIN.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// For ID 7 and gain -3, the appended line is "6,7,6,1,-3\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)6, ID);			
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites rather than appends; for ID 7 the result is "6,7".
			configString = string.Format("{0},{1}", (ushort)6, ID);			
		}
		
		/// <summary>
		/// The result is empty unless sub-block 6 and parameter 1 are requested; with prefix "P"
		/// and gain -3 it is "P,-3".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string parameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 6)
			{
				if (parameterNumber == 1)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN);
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 8 plus 0 gives "8".
			uint length = TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The length of the decimal text counts the minus sign, so -12 passes 3 and 5 passes
			// 1.
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN, TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize, TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadStartIndex = 0;
			// Convert.ToInt16 throws OverflowException for a number outside -32768 to 32767; a
			// decoded 40 is then capped to 12 by the setter.
			TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize));
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Accepts -12 through 12 inclusive, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN(short timp014ct_beamforming_micrefgain_refgain_gain)
		{
			bool isValid = true;
			if (timp014ct_beamforming_micrefgain_refgain_gain < -12 || timp014ct_beamforming_micrefgain_refgain_gain > 12)
			{
				isValid = false;
			}
			else if ((timp014ct_beamforming_micrefgain_refgain_gain - -12) % 1 != 0 && timp014ct_beamforming_micrefgain_refgain_gain != 12)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if (id < 0 || id > 0xFFFFFF00)
			{
				isValid = false;
			}
			else if ((id % 1 != 0) && id != 0xFFFFFF00)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Rejects null and strings longer than 255 characters; the empty string passes.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		#endregion

		#region Events

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The switch is checked again here, so a derived class calling this directly also respects
		/// SetSendNotification.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null  && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion

		#region Member Variables

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		#endregion

		#region Data 

		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct STIMP014CT_Beamforming_MicREFGAIN
		{
			public short TIMP014CT_Beamforming_MicREFGAIN_REFGAIN_GAIN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Holds the gain, ID and both strings; every property reads and writes this one struct
		/// field.
		/// </summary>
		private STIMP014CT_Beamforming_MicREFGAIN _TIMP014CT_Beamforming_MicREFGAIN;

		protected bool _SendNotification = true;
		#endregion
	}
}
