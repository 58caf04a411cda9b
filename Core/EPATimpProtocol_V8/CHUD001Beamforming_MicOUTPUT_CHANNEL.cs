/*
 * Keeps an output channel number clamped to 0..16, a 32-bit ID and two text fields, and renders
 * the channel number in the EPA text forms: an appended config line, a group header, a macro
 * string, a payload length and an encoded command payload, plus the reverse decode. All stored
 * values live in one private struct. They reach it only through the property setters, which clamp,
 * validate and then notify listeners through PropertyChanged unless SetSendNotification(false) was
 * called. Sub-block 9 with parameter 1 identifies the channel number in every string produced, and
 * the payload width is 6.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001Beamforming_MicOUTPUT_CHANNEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Sole storage for the four properties; Equals compares these fields rather than going
        /// through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SHUD001Beamforming_MicOUTPUT_CHANNEL
        {
            public Byte HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        };

	private SHUD001Beamforming_MicOUTPUT_CHANNEL _HUD001Beamforming_MicOUTPUT_CHANNEL;
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	public CHUD001Beamforming_MicOUTPUT_CHANNEL()
		: base()
	{
		// Pre-set to empty so that no string field is null when SetDefaultValues runs.
		_HUD001Beamforming_MicOUTPUT_CHANNEL.RmrLabel = String.Empty;
		_HUD001Beamforming_MicOUTPUT_CHANNEL.RmrType = String.Empty;
		SetDefaultValues();
	}

	public CHUD001Beamforming_MicOUTPUT_CHANNEL(CHUD001Beamforming_MicOUTPUT_CHANNEL hud001beamforming_micoutput_channel)
		: this()
	{
		// this() has already applied the defaults, and copying through the setters re-clamps and
		// re-validates the source values.
		SetValues(hud001beamforming_micoutput_channel);
	}

	~CHUD001Beamforming_MicOUTPUT_CHANNEL()
	{
	}

#region Properties


	public Byte HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
	{
		get
		{ 
			return _HUD001Beamforming_MicOUTPUT_CHANNEL.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
		}
		set
		{
			// Equal values are not stored again, yet the notification below still runs.
			if (value != _HUD001Beamforming_MicOUTPUT_CHANNEL.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
			{
				Byte changedValue = value;
				// Above 16 the value is clamped, not rejected: assigning 200 stores 16.
				if (changedValue > 16)
				{
					changedValue = 16;
				}
				if (changedValue < 0)
				{
					changedValue = 0;
				}
				if (IsValidHUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(changedValue))
				{
					_HUD001Beamforming_MicOUTPUT_CHANNEL.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = changedValue;
				}
			}

			// Fires on each assignment while notifications are enabled, whether or not the stored
			// value changed.
			if (_SendNotification)
			{
				OnPropertyChanged("HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
			}
		}
	}

	public UInt32 ID
	{
		get
		{ 
			return _HUD001Beamforming_MicOUTPUT_CHANNEL.ID;
		}
		set
		{
			if (value != _HUD001Beamforming_MicOUTPUT_CHANNEL.ID)
			{
				UInt32 changedValue = value;
				// The ID ceiling is 4294967040; a larger input such as 4294967295 is stored as
				// 4294967040.
				if (changedValue > 4294967040)
				{
					changedValue = 4294967040;
				}
				if (changedValue < 0)
				{
					changedValue = 0;
				}
				if (IsValidID(changedValue))
				{
					_HUD001Beamforming_MicOUTPUT_CHANNEL.ID = changedValue;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("ID");
			}
		}
	}

	public String RmrLabel
	{
		get
		{ 
			return _HUD001Beamforming_MicOUTPUT_CHANNEL.RmrLabel;
		}
		set
		{
			if (value != _HUD001Beamforming_MicOUTPUT_CHANNEL.RmrLabel)
			{
				String changedValue = value;
				// Null or a string longer than 255 characters is dropped without an error and the
				// old label stays; "" passes.
				if (IsValidRmrLabel(changedValue))
				{
					_HUD001Beamforming_MicOUTPUT_CHANNEL.RmrLabel = changedValue;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("RmrLabel");
			}
		}
	}

	public String RmrType
	{
		get
		{ 
			return _HUD001Beamforming_MicOUTPUT_CHANNEL.RmrType;
		}
		set
		{
			if (value != _HUD001Beamforming_MicOUTPUT_CHANNEL.RmrType)
			{
				String changedValue = value;
				if (IsValidRmrType(changedValue))
				{
					_HUD001Beamforming_MicOUTPUT_CHANNEL.RmrType = changedValue;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}


	/// <summary>
	/// This 1 is the parameter number emitted in config lines and required by GetEPAMacroString.
	/// </summary>
	public static UInt32 HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
	{
        get
        {
			return 1;
        }
	}

	/// <summary>
	/// Width 6 is both the reported payload length and the size given to the encode and decode
	/// helpers.
	/// </summary>
	public static UInt32 HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
	{
		get
		{
			return 6;
		}
	}

            
	public static UInt32 HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
	{
        get
        {
			// The lower 16 bits hold 1615 and the upper bits 0, giving 1615; the RmrLabel and
			// RmrType IDs below come to 65538 and 65539.
			return ((0 << 16) | 1615);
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
			return ((0 << 16) | 5480);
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
			return ((1 << 16) | 2);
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
			return ((1 << 16) | 3);
        }
	}

#endregion

        public virtual void SetDefaultValues()
		{
			// Both the channel number and the ID default to 0, and each goes through its setter.
			HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CHUD001Beamforming_MicOUTPUT_CHANNEL hud001beamforming_micoutput_channel)
		{
			// The source is read through its getters, so a null argument throws
			// NullReferenceException before anything is copied.
			HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = hud001beamforming_micoutput_channel.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			ID = hud001beamforming_micoutput_channel.ID;
			RmrLabel = hud001beamforming_micoutput_channel.RmrLabel;
			RmrType = hud001beamforming_micoutput_channel.RmrType;
		}

		// Override of Equals method comparing this object to another CHUD001Beamforming_MicOUTPUT_CHANNEL object
		public override bool Equals(System.Object other)
		{
			// Return true if this is another CHUD001Beamforming_MicOUTPUT_CHANNEL object and identical to this object, or false otherwise
			return (other is CHUD001Beamforming_MicOUTPUT_CHANNEL) && 
				   (this._HUD001Beamforming_MicOUTPUT_CHANNEL.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CHUD001Beamforming_MicOUTPUT_CHANNEL)other)._HUD001Beamforming_MicOUTPUT_CHANNEL.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) &&
				   (this._HUD001Beamforming_MicOUTPUT_CHANNEL.ID == ((CHUD001Beamforming_MicOUTPUT_CHANNEL)other)._HUD001Beamforming_MicOUTPUT_CHANNEL.ID) &&
				   (this._HUD001Beamforming_MicOUTPUT_CHANNEL.RmrLabel == ((CHUD001Beamforming_MicOUTPUT_CHANNEL)other)._HUD001Beamforming_MicOUTPUT_CHANNEL.RmrLabel) &&
				   (this._HUD001Beamforming_MicOUTPUT_CHANNEL.RmrType == ((CHUD001Beamforming_MicOUTPUT_CHANNEL)other)._HUD001Beamforming_MicOUTPUT_CHANNEL.RmrType);
		}

		// Override of GetHashCode method of this object
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidHUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(this._HUD001Beamforming_MicOUTPUT_CHANNEL.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) ||
				   IsValidID(this._HUD001Beamforming_MicOUTPUT_CHANNEL.ID) ||
				   IsValidRmrLabel(this._HUD001Beamforming_MicOUTPUT_CHANNEL.RmrLabel) ||
				   IsValidRmrType(this._HUD001Beamforming_MicOUTPUT_CHANNEL.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString) 
		{
			string configBeginning;
			// Sub-block 9 followed by the ID forms the prefix, so ID 12 yields "9,12,".
			configBeginning = String.Format("{0},{1},", (UInt16)9, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString) 
		{
			// Adds one CRLF-terminated line to whatever configString already holds; prefix "9,12,"
			// with channel 5 adds "9,12,9,1,5\r\n".
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)1, this.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Assigns instead of appending and produces only the sub-block and ID, e.g. "9,12".
			configString = String.Format("{0},{1}", (UInt16)9, this.ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Reset first, so any request other than sub-block 9, parameter 1 leaves macrostring
			// empty.
			macrostring = String.Empty;
			string commonTarget = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if ((subBlockNumber == 9) && (parameterNumber == 1))
			{
				// Prefix "M" with channel 5 gives "M,5".
				macrostring = String.Format("{0},{1}", prefix, this.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The ID size is 0, so this is always "6".
			UInt32 iPayloadLength = CHUD001Beamforming_MicOUTPUT_CHANNEL.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + CHUD001Beamforming_MicOUTPUT_CHANNEL.ID_MaxParameterSize;
			payloadLength = String.Format("{0}", iPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The last argument is the digit count of the channel's decimal text: channel 16
			// passes 2 and channel 5 passes 1.
			payload += C1Packet.ConvertNumberToString(this.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Decoding starts at index 0 and reads only the first field; the updated position
			// stays local.
			int iterator = 0;
			// Convert.ToByte throws when the decoded number exceeds a byte; values 17..255 pass it
			// and are clamped to 16 by the setter.
			this.HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iterator, HUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected bool _SendNotification = true;

		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}

		protected virtual void OnPropertyChanged(string name)
		{
			// The handler runs only when one is subscribed and notifications are on, so subclasses
			// calling this keep the same gating.
			if ((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		protected bool IsValidHUD001Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(Byte hud001beamforming_micoutput_channel_output_channel_number) 
		{
			bool ret = true;
			// The range is 0..16 inclusive; the setter clamps first, so any value it passes here
			// is already in range.
			if ((hud001beamforming_micoutput_channel_output_channel_number < 0) || (hud001beamforming_micoutput_channel_output_channel_number > 16)) 
			{
				ret = false;
			}
			else if ((hud001beamforming_micoutput_channel_output_channel_number % 1) != 0)
			{
				if(hud001beamforming_micoutput_channel_output_channel_number != 16)
				{
					ret = false;
				}
			}
			return ret;
		}

		protected bool IsValidID(UInt32 id) 
		{
			bool ret = true;
			if ((id < 0) || (id > 4294967040)) 
			{
				ret = false;
			}
			else if ((id % 1) != 0)
			{
				if(id != 4294967040)
				{
					ret = false;
				}
			}
			return ret;
		}

		protected bool IsValidRmrLabel(string rmrlabel) 
		{
			bool ret = true;
			// Rejects null before reading Length, then rejects anything longer than 255
			// characters; the empty string passes.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidRmrType(string rmrtype) 
		{
			bool ret = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				ret = false;
			}
			return ret;
		}

	}
}
