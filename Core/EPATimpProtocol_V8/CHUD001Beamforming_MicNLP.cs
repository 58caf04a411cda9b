/*
 * Holds one numeric setting clamped to 0..3, a 32-bit ID and two text fields, and turns the
 * setting into the EPA text forms: config lines, a group header, a macro string, a payload length
 * and an encoded command payload, plus the reverse decode. Every write goes through a property
 * setter. The setter clamps numbers, runs the matching IsValid check, then raises PropertyChanged
 * while notifications are on. The constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload all take that path. The private struct is the only storage, and the static
 * MaxParameterSize values set the payload widths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001Beamforming_MicNLP : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for the four properties: getters read from it and accepted writes land in
        /// it, so Equals compares its fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SHUD001Beamforming_MicNLP
        {
            public Byte HUD001Beamforming_MicNLP_NLP_SETTING;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        };

	/// <summary>
	/// Holds zero numbers and null strings until the constructor runs.
	/// </summary>
	private SHUD001Beamforming_MicNLP _HUD001Beamforming_MicNLP;
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	public CHUD001Beamforming_MicNLP()
		: base()
	{
		// Makes the strings non-null before SetDefaultValues routes "" through the setters, so the
		// first comparisons there are between equal empty strings.
		_HUD001Beamforming_MicNLP.RmrLabel = String.Empty;
		_HUD001Beamforming_MicNLP.RmrType = String.Empty;
		SetDefaultValues();
	}

	public CHUD001Beamforming_MicNLP(CHUD001Beamforming_MicNLP hud001beamforming_micnlp)
		: this()
	{
		// Runs after this() has applied the defaults, then copies each value through its setter,
		// so the copy gets the same clamping and validation as any other write.
		SetValues(hud001beamforming_micnlp);
	}

	~CHUD001Beamforming_MicNLP()
	{
	}

#region Properties


	public Byte HUD001Beamforming_MicNLP_NLP_SETTING
	{
		get
		{ 
			return _HUD001Beamforming_MicNLP.HUD001Beamforming_MicNLP_NLP_SETTING;
		}
		set
		{
			// An unchanged value is not stored again, but control still falls through to the
			// notification below.
			if (value != _HUD001Beamforming_MicNLP.HUD001Beamforming_MicNLP_NLP_SETTING)
			{
				Byte changedValue = value;
				// Values above 3 are clamped rather than rejected: setting 7 stores 3.
				if (changedValue > 3)
				{
					changedValue = 3;
				}
				if (changedValue < 0)
				{
					changedValue = 0;
				}
				if (IsValidHUD001Beamforming_MicNLP_NLP_SETTING(changedValue))
				{
					_HUD001Beamforming_MicNLP.HUD001Beamforming_MicNLP_NLP_SETTING = changedValue;
				}
			}

			// Raised on every assignment while notifications are on, whether the value was stored,
			// clamped, unchanged or rejected.
			if (_SendNotification)
			{
				OnPropertyChanged("HUD001Beamforming_MicNLP_NLP_SETTING");
			}
		}
	}

	public UInt32 ID
	{
		get
		{ 
			return _HUD001Beamforming_MicNLP.ID;
		}
		set
		{
			if (value != _HUD001Beamforming_MicNLP.ID)
			{
				UInt32 changedValue = value;
				// Clamps to 4294967040, so assigning 4294967295 stores 4294967040.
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
					_HUD001Beamforming_MicNLP.ID = changedValue;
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
			return _HUD001Beamforming_MicNLP.RmrLabel;
		}
		set
		{
			if (value != _HUD001Beamforming_MicNLP.RmrLabel)
			{
				String changedValue = value;
				// A null label or one longer than 255 characters fails the check, and the previous
				// label is kept without an error; an empty label is accepted.
				if (IsValidRmrLabel(changedValue))
				{
					_HUD001Beamforming_MicNLP.RmrLabel = changedValue;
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
			return _HUD001Beamforming_MicNLP.RmrType;
		}
		set
		{
			if (value != _HUD001Beamforming_MicNLP.RmrType)
			{
				String changedValue = value;
				if (IsValidRmrType(changedValue))
				{
					_HUD001Beamforming_MicNLP.RmrType = changedValue;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}


	/// <summary>
	/// Parameter 1 matches the parameter number written into config lines and tested in
	/// GetEPAMacroString.
	/// </summary>
	public static UInt32 HUD001Beamforming_MicNLP_NLP_SETTING_ParameterNumber
	{
        get
        {
			return 1;
        }
	}

	/// <summary>
	/// Used as the reported payload length and as the width passed to the encode and decode calls.
	/// </summary>
	public static UInt32 HUD001Beamforming_MicNLP_NLP_SETTING_MaxParameterSize
	{
		get
		{
			return 3;
		}
	}

            
	public static UInt32 HUD001Beamforming_MicNLP_NLP_SETTING_PropertyID
	{
        get
        {
			// The left operand fills the upper 16 bits and the right the lower 16, so this is
			// 1597, while (1 << 16) | 2 below gives 65538.
			return ((0 << 16) | 1597);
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
			// The default setting is 1; each assignment goes through its setter.
			HUD001Beamforming_MicNLP_NLP_SETTING = 1;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CHUD001Beamforming_MicNLP hud001beamforming_micnlp)
		{
			HUD001Beamforming_MicNLP_NLP_SETTING = hud001beamforming_micnlp.HUD001Beamforming_MicNLP_NLP_SETTING;
			ID = hud001beamforming_micnlp.ID;
			RmrLabel = hud001beamforming_micnlp.RmrLabel;
			RmrType = hud001beamforming_micnlp.RmrType;
		}

		// Override of Equals method comparing this object to another CHUD001Beamforming_MicNLP object
		public override bool Equals(System.Object other)
		{
			// Return true if this is another CHUD001Beamforming_MicNLP object and identical to this object, or false otherwise
			return (other is CHUD001Beamforming_MicNLP) && 
				   (this._HUD001Beamforming_MicNLP.HUD001Beamforming_MicNLP_NLP_SETTING == ((CHUD001Beamforming_MicNLP)other)._HUD001Beamforming_MicNLP.HUD001Beamforming_MicNLP_NLP_SETTING) &&
				   (this._HUD001Beamforming_MicNLP.ID == ((CHUD001Beamforming_MicNLP)other)._HUD001Beamforming_MicNLP.ID) &&
				   (this._HUD001Beamforming_MicNLP.RmrLabel == ((CHUD001Beamforming_MicNLP)other)._HUD001Beamforming_MicNLP.RmrLabel) &&
				   (this._HUD001Beamforming_MicNLP.RmrType == ((CHUD001Beamforming_MicNLP)other)._HUD001Beamforming_MicNLP.RmrType);
		}

		// Override of GetHashCode method of this object
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidHUD001Beamforming_MicNLP_NLP_SETTING(this._HUD001Beamforming_MicNLP.HUD001Beamforming_MicNLP_NLP_SETTING) ||
				   IsValidID(this._HUD001Beamforming_MicNLP.ID) ||
				   IsValidRmrLabel(this._HUD001Beamforming_MicNLP.RmrLabel) ||
				   IsValidRmrType(this._HUD001Beamforming_MicNLP.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString) 
		{
			string configBeginning;
			// With ID 7 the prefix is "4,7,", and the full appended line becomes
			// "4,7,4,1,<setting>\r\n".
			configBeginning = String.Format("{0},{1},", (UInt16)4, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString) 
		{
			// Appends rather than replaces, so callers can collect several lines in one string;
			// setting 2 after prefix "4,7," adds "4,7,4,1,2\r\n".
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)1, this.HUD001Beamforming_MicNLP_NLP_SETTING);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config methods this overwrites configString; ID 7 gives "4,7".
			configString = String.Format("{0},{1}", (UInt16)4, this.ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block or parameter other than 4 and 1 returns an empty
			// string.
			macrostring = String.Empty;
			string commonTarget = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if ((subBlockNumber == 4) && (parameterNumber == 1))
			{
				// Prefix "P" with setting 2 gives "P,2".
				macrostring = String.Format("{0},{1}", prefix, this.HUD001Beamforming_MicNLP_NLP_SETTING);
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The ID size is 0, so the result is always "3".
			UInt32 iPayloadLength = CHUD001Beamforming_MicNLP.HUD001Beamforming_MicNLP_NLP_SETTING_MaxParameterSize + CHUD001Beamforming_MicNLP.ID_MaxParameterSize;
			payloadLength = String.Format("{0}", iPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes the max size 3 and the count of decimal digits in the current value; setting
			// 2 passes a length of 1.
			payload += C1Packet.ConvertNumberToString(this.HUD001Beamforming_MicNLP_NLP_SETTING, HUD001Beamforming_MicNLP_NLP_SETTING_MaxParameterSize, HUD001Beamforming_MicNLP_NLP_SETTING.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Reading starts at the first character, and the advanced position is not returned.
			int iterator = 0;
			// Convert.ToByte throws if the decoded number does not fit a byte; values 4..255 reach
			// the setter and are clamped to 3.
			this.HUD001Beamforming_MicNLP_NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iterator, HUD001Beamforming_MicNLP_NLP_SETTING_MaxParameterSize));
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected bool _SendNotification = true;

		public virtual void SetSendNotification(bool send = true)
		{
			// Turning this off silences the setters and OnPropertyChanged until it is turned back
			// on.
			this._SendNotification = send;
		}

		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag again, so subclasses that call this directly are silenced too.
			if ((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		protected bool IsValidHUD001Beamforming_MicNLP_NLP_SETTING(Byte hud001beamforming_micnlp_nlp_setting) 
		{
			bool ret = true;
			// Accepts 0..3 inclusive; the setter clamps first, so any value it passes here is
			// already in range.
			if ((hud001beamforming_micnlp_nlp_setting < 0) || (hud001beamforming_micnlp_nlp_setting > 3)) 
			{
				ret = false;
			}
			else if ((hud001beamforming_micnlp_nlp_setting % 1) != 0)
			{
				if(hud001beamforming_micnlp_nlp_setting != 3)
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
			// Null is tested first so Length is never read on null; the upper limit is 255
			// characters.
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
