/*
 * Holds one GPIO pin: mode, state and label, plus an ID and RMR strings. Setters clamp, validate
 * and raise PropertyChanged. The pin writes itself out as config lines, as single-parameter macro
 * answers and as a fixed-width command payload. SetEPACommandPayload reads that payload back in
 * the same order: mode, state, label. Static per-field members give each field's parameter number,
 * maximum size and property ID. The MaxParameterSize values set the payload widths. Used alone,
 * the pin builds the prefix "1,<ID>,"; a parent block can supply its own prefix instead.
 */
namespace EPATimpProtocol_V8;

using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using System;
using PelreTix;

public class CTIMP017GPIOPIN : INotifyPropertyChanged
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	private struct STIMP017GPIOPIN
	{
		/// <summary>
		/// Kept within 1 to 4 by the setter.
		/// </summary>
		public byte          TIMP017GPIOPIN_PIN_MODE;
		/// <summary>
		/// Kept within 0 to 7 by the setter.
		/// </summary>
		public ushort        TIMP017GPIOPIN_PIN_STATE;
		public string        TIMP017GPIOPIN_PIN_LABEL;	// Length +1 for null character
		public uint          ID;                	// Local Timp id for the 17GPIOPIN block
		public string        RmrLabel;          	// Label assigned by RMR config to the GPIOPIN block
		public string        RmrType;           	// Type assigned by RMR config to the GPIOPIN block
	};

	private STIMP017GPIOPIN 		_TIMP017GPIOPIN;
	
/// The xml child nodes and attributes
	protected  List<XElement>   _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	protected bool _SendNotification = true;


	/// <summary>
	/// Strings start empty before SetDefaultValues. The setters reject null, so Equals and PadRight
	/// always see non-null labels.
	/// </summary>
	public CTIMP017GPIOPIN()
	{
		_TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_LABEL = string.Empty;
		_TIMP017GPIOPIN. RmrLabel = string.Empty;
		_TIMP017GPIOPIN. RmrType = string.Empty;

		SetDefaultValues();
	}

	public CTIMP017GPIOPIN(CTIMP017GPIOPIN timp017gpiopin) : this()
	{
		SetValues(timp017gpiopin);
	}

	~CTIMP017GPIOPIN()
	{
	}

	public byte TIMP017GPIOPIN_PIN_MODE 
	{
		get { return _TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_MODE; }
		// Clamped before validation: 9 becomes 4 and 0 becomes 1, so out-of-range input is pulled
		// to the nearest bound, not rejected.
		set
		{
			if (!value.Equals(_TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_MODE))
			{
				byte tmp = value;
				if (tmp > 4)
				{
					tmp = 4;
				}
				if (tmp < 1)
				{
					tmp = 1;
				}
				if (IsValidTIMP017GPIOPIN_PIN_MODE(tmp))
				{
					_TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_MODE = tmp;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("TIMP017GPIOPIN_PIN_MODE");
			}
		}
	}
	public ushort TIMP017GPIOPIN_PIN_STATE 
	{
		get { return _TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_STATE; }
		// Values above 7 become 7; for example, 12 is stored as 7.
		set
		{
			if (!value.Equals(_TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_STATE))
			{
				ushort tmp = value;
				if (tmp > 7)
				{
					tmp = 7;
				}
				if (tmp < 0)
				{
					tmp = 0;
				}
				if (IsValidTIMP017GPIOPIN_PIN_STATE(tmp))
				{
					_TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_STATE = tmp;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("TIMP017GPIOPIN_PIN_STATE");
			}
		}
	}
	public string TIMP017GPIOPIN_PIN_LABEL 
	{
		get { return _TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_LABEL; }
		// A label over 129 characters is ignored and the old one kept. That limit lets the payload
		// padding produce exactly 129 characters.
		set
		{
			if (value != _TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_LABEL)
			{
				string tmp = value;

				if (IsValidTIMP017GPIOPIN_PIN_LABEL(tmp))
				{
					_TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_LABEL = tmp;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("TIMP017GPIOPIN_PIN_LABEL");
			}
		}
	}
	/// <summary>
	/// Same clamp and range as the parent block's ID.
	/// </summary>
	public uint ID 
	{
		get { return _TIMP017GPIOPIN. ID; }
		set
		{
			if (!value.Equals(_TIMP017GPIOPIN. ID))
			{
				uint tmp = value;
				if (tmp > 4294967040)
				{
					tmp = 4294967040;
				}
				if (tmp < 0)
				{
					tmp = 0;
				}
				if (IsValidID(tmp))
				{
					_TIMP017GPIOPIN. ID = tmp;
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
		get { return _TIMP017GPIOPIN. RmrLabel; }
		set
		{
			if (value != _TIMP017GPIOPIN. RmrLabel)
			{
				string tmp = value;

				if (IsValidRmrLabel(tmp))
				{
					_TIMP017GPIOPIN. RmrLabel = tmp;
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
		get { return _TIMP017GPIOPIN. RmrType; }
		set
		{
			if (value != _TIMP017GPIOPIN. RmrType)
			{
				string tmp = value;

				if (IsValidRmrType(tmp))
				{
					_TIMP017GPIOPIN. RmrType = tmp;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}
// Parameter and property methods for TIMP017GPIOPIN_PIN_MODE:
		public static uint TIMP017GPIOPIN_PIN_MODE_ParameterNumber
		{
			// The parameter numbers 1, 2 and 3 match the third field of each config line and the
			// parameterNumber cases in GetEPAMacroString.
			get { return 1; }
		}

		/// <summary>
		/// The MaxParameterSize values (3, 7 and 129) set the field widths passed to the C1Packet
		/// conversions and to the label padding. Their sum is the payload length.
		/// </summary>
		public static uint TIMP017GPIOPIN_PIN_MODE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP017GPIOPIN_PIN_MODE_PropertyID
		{
			get { return 1839; }
		}
// End of definitions for TIMP017GPIOPIN_PIN_MODE.

// Parameter and property methods for TIMP017GPIOPIN_PIN_STATE:
		public static uint TIMP017GPIOPIN_PIN_STATE_ParameterNumber
		{
			get { return 2; }
		}

		public static uint TIMP017GPIOPIN_PIN_STATE_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint TIMP017GPIOPIN_PIN_STATE_PropertyID
		{
			get { return 1840; }
		}
// End of definitions for TIMP017GPIOPIN_PIN_STATE.

// Parameter and property methods for TIMP017GPIOPIN_PIN_LABEL:
		public static uint TIMP017GPIOPIN_PIN_LABEL_ParameterNumber
		{
			get { return 3; }
		}

		public static uint TIMP017GPIOPIN_PIN_LABEL_MaxParameterSize
		{
			get { return 129; }
		}

		public static uint TIMP017GPIOPIN_PIN_LABEL_PropertyID
		{
			get { return 1841; }
		}
// End of definitions for TIMP017GPIOPIN_PIN_LABEL.

// Parameter and property methods for ID:
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 5480; }
		}
// End of definitions for ID.

// Parameter and property methods for RmrLabel:
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}
// End of definitions for RmrLabel.

// Parameter and property methods for RmrType:
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}
// End of definitions for RmrType.


	public virtual void SetDefaultValues()
	{
		// Mode defaults to 1, the lowest value the validator accepts. All resets go through the
		// setters, so listeners are notified if enabled.
		TIMP017GPIOPIN_PIN_MODE = 1;
		TIMP017GPIOPIN_PIN_STATE = 0;
		TIMP017GPIOPIN_PIN_LABEL = "";
		ID = 0;
		RmrLabel = "";
		RmrType = "";
	}

	/// <summary>
	/// Assigns through the setters, so the source values are clamped and validated again. A null
	/// argument throws on the first read.
	/// </summary>
	public void SetValues(CTIMP017GPIOPIN timp017gpiopin)
	{
		TIMP017GPIOPIN_PIN_MODE = timp017gpiopin.TIMP017GPIOPIN_PIN_MODE;
		TIMP017GPIOPIN_PIN_STATE = timp017gpiopin.TIMP017GPIOPIN_PIN_STATE;
		TIMP017GPIOPIN_PIN_LABEL = timp017gpiopin.TIMP017GPIOPIN_PIN_LABEL;
		ID = timp017gpiopin.ID;
		RmrLabel = timp017gpiopin.RmrLabel;
		RmrType = timp017gpiopin.RmrType;
	}

	/// <summary>
	/// Compares all six fields, calling string.Equals on labels that the setters keep non-null.
	/// </summary>
	public override bool Equals(object other)
	{
		return other is CTIMP017GPIOPIN && _TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_MODE.Equals(((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_MODE) && _TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_STATE.Equals(((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_STATE) && _TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_LABEL.Equals(((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_LABEL) && _TIMP017GPIOPIN. ID.Equals(((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN. ID) && _TIMP017GPIOPIN. RmrLabel.Equals(((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN. RmrLabel) && _TIMP017GPIOPIN. RmrType.Equals(((CTIMP017GPIOPIN)other)._TIMP017GPIOPIN. RmrType);
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	/// <summary>
	/// Returns true when any single field check passes.
	/// </summary>
	public virtual bool IsValid()
	{
		return IsValidTIMP017GPIOPIN_PIN_MODE(_TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_MODE) || IsValidTIMP017GPIOPIN_PIN_STATE(_TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_STATE) || IsValidTIMP017GPIOPIN_PIN_LABEL(_TIMP017GPIOPIN. TIMP017GPIOPIN_PIN_LABEL) || IsValidID(_TIMP017GPIOPIN. ID) || IsValidRmrLabel(_TIMP017GPIOPIN. RmrLabel) || IsValidRmrType(_TIMP017GPIOPIN. RmrType);
	}

	/// <summary>
	/// Standalone prefix: with ID 1 this gives "1,1,".
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		string configBeginning = string.Format("{0},{1},", 1, ID);

		GetEPAConfigString(configBeginning, ref  configString);

		return;
	}


	/// <summary>
	/// With prefix "21,7,", mode 2, state 5 and label "LED", this appends "21,7,1,1,2",
	/// "21,7,1,2,5" and "21,7,1,3,LED", each ending with CRLF.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, TIMP017GPIOPIN_PIN_MODE);
		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, TIMP017GPIOPIN_PIN_STATE);
		configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, TIMP017GPIOPIN_PIN_LABEL);
	}

	/// <summary>
	/// Replaces configString with "1,&lt;ID&gt;"; nothing is appended.
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		//Only need to configure block id
			configString = string.Format("{0},{1}", 1, ID);
	}

	/// <summary>
	/// Answers only sub-block 1 with parameters 1 to 3, as "&lt;prefix&gt;,&lt;value&gt;"; for
	/// example, prefix "P" with label "LED" gives "P,LED". Every other combination leaves
	/// macrostring empty.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		string tempParameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

		switch (subBlockNumber)
		{
			case 1:
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP017GPIOPIN_PIN_MODE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP017GPIOPIN_PIN_STATE);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP017GPIOPIN_PIN_LABEL);
						break;
					default:
						break;
				}
				break;
			default:
				break;
		}
	}

	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// 3 + 7 + 129 + 0 = 139.
		uint length = TIMP017GPIOPIN_PIN_MODE_MaxParameterSize + TIMP017GPIOPIN_PIN_STATE_MaxParameterSize + TIMP017GPIOPIN_PIN_LABEL_MaxParameterSize + ID_MaxParameterSize;

		payloadLength = string.Format("{0}", length);
	}
	
	/// <summary>
	/// Appends mode, then state, then label to the existing payload. The last argument of each
	/// number conversion is the digit count of the value; for example, mode 4 gives 1.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		payload = payload + C1Packet.ConvertNumberToString(TIMP017GPIOPIN_PIN_MODE, TIMP017GPIOPIN_PIN_MODE_MaxParameterSize, (TIMP017GPIOPIN_PIN_MODE).ToString().Length);
		payload = payload + C1Packet.ConvertNumberToString(TIMP017GPIOPIN_PIN_STATE, TIMP017GPIOPIN_PIN_STATE_MaxParameterSize, (TIMP017GPIOPIN_PIN_STATE).ToString().Length);
		// The label is padded with NULs to 129 characters, matching the fixed 129 characters read by
		// SetEPACommandPayload.
		payload = payload + TIMP017GPIOPIN_PIN_LABEL.PadRight((int)TIMP017GPIOPIN_PIN_LABEL_MaxParameterSize, '\0');
	}

	/// <summary>
	/// Reads the fields in the order GetEPACommandPayload writes them. Each value goes through its
	/// setter, so out-of-range numbers are clamped.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
		int position = 0;

		// position is passed by reference, so the label read below starts where the two numeric
		// reads ended.
		TIMP017GPIOPIN_PIN_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017GPIOPIN_PIN_MODE_MaxParameterSize));
		TIMP017GPIOPIN_PIN_STATE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017GPIOPIN_PIN_STATE_MaxParameterSize));
		// Needs 129 characters after position; a shorter payload makes Substring throw
		// ArgumentOutOfRangeException. The Trim removes NUL padding from both ends.
		TIMP017GPIOPIN_PIN_LABEL = payload.Substring(position, (int)TIMP017GPIOPIN_PIN_LABEL_MaxParameterSize).Trim(new char[]{'\0'});
		position = position + (int)TIMP017GPIOPIN_PIN_LABEL_MaxParameterSize;
	}
	/// <summary>
	/// Affects only this pin; it has no children to pass the flag to.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}
	/// <summary>
	/// Accepts 1 to 4 inclusive.
	/// </summary>
	protected bool IsValidTIMP017GPIOPIN_PIN_MODE(byte timp017gpiopin_pin_mode)
	{
		bool validValue = true;
		if (timp017gpiopin_pin_mode < 1 || timp017gpiopin_pin_mode > 4)
		{
			validValue = false;
		}
		else if (((timp017gpiopin_pin_mode - 1) % 1) != 0 && timp017gpiopin_pin_mode != 4)
		{
			validValue = false;
		}
		return validValue;
	}
	/// <summary>
	/// Accepts 0 to 7 inclusive.
	/// </summary>
	protected bool IsValidTIMP017GPIOPIN_PIN_STATE(ushort timp017gpiopin_pin_state)
	{
		bool validValue = true;
		if (timp017gpiopin_pin_state < 0 || timp017gpiopin_pin_state > 7)
		{
			validValue = false;
		}
		else if ((timp017gpiopin_pin_state % 1) != 0 && timp017gpiopin_pin_state != 7)
		{
			validValue = false;
		}
		return validValue;
	}
	/// <summary>
	/// Rejects null and labels longer than 129 characters; the empty string is allowed.
	/// </summary>
	protected bool IsValidTIMP017GPIOPIN_PIN_LABEL(string timp017gpiopin_pin_label)
	{
		bool validValue = true;
		if (timp017gpiopin_pin_label == null ||
		    timp017gpiopin_pin_label.Length<0 ||
		    timp017gpiopin_pin_label.Length>129)	
		{
			validValue = false;
		}
		return validValue;
	}
	/// <summary>
	/// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
	/// </summary>
	protected bool IsValidID(uint id)
	{
		bool validValue = true;
		if (id < 0 || id > 4294967040)
		{
			validValue = false;
		}
		else if ((id % 1) != 0 && id != 4294967040)
		{
			validValue = false;
		}
		return validValue;
	}
	/// <summary>
	/// Rejects null and strings longer than 255 characters.
	/// </summary>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool validValue = true;
		if (rmrlabel == null ||
		    rmrlabel.Length<0 ||
		    rmrlabel.Length>255)	
		{
			validValue = false;
		}
		return validValue;
	}
	/// <summary>
	/// Same null and 255-character rule as RmrLabel.
	/// </summary>
	protected bool IsValidRmrType(string rmrtype)
	{
		bool validValue = true;
		if (rmrtype == null ||
		    rmrtype.Length<0 ||
		    rmrtype.Length>255)	
		{
			validValue = false;
		}
		return validValue;
	}



	public virtual event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// The event fires only with a subscriber present and notifications enabled.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
