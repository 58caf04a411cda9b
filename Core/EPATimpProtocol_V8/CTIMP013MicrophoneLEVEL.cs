/*
 * Holds the settings of one microphone level block (fine and coarse gain, mute, phantom power,
 * gain limits, a digital source and a label) plus an ID and two Rmr strings, and converts them to
 * and from the EPA config, macro and payload strings. Every write goes through a property setter.
 * The setter clamps numbers to their range, checks the value with the matching IsValid method,
 * keeps the old value when the check fails, and then raises PropertyChanged. The static
 * ParameterNumber and MaxParameterSize members drive the serializers. GetEPACommandPayload and
 * SetEPACommandPayload must write and read the fixed-width fields in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8;

/// <summary>
/// Implements INotifyPropertyChanged so that listeners hear about every setter call, including
/// calls that change nothing.
/// </summary>
public class CTIMP013MicrophoneLEVEL : INotifyPropertyChanged
{
	/// <summary>
	/// Holds the current value of every public property. Getters read it directly, and setters
	/// write into it only after clamping and validation.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	private struct STIMP013MicrophoneLEVEL
	{
		public decimal LEVEL_GAIN_FINE;

		public byte LEVEL_MUTE;

		public byte LEVEL_PHAN_PWR;

		public byte LEVEL_GAIN_COARSE;

		public decimal LEVEL_MAX_GAIN;

		public decimal LEVEL_MIN_GAIN;

		public string LEVEL_DIG_SRC;

		public string LEVEL_LABEL;

		public uint ID;

		public string RmrLabel;

		public string RmrType;
	}

	private STIMP013MicrophoneLEVEL _TIMP013MicrophoneLEVEL;

	protected List<XElement> _UnknownNodes = new List<XElement>();

	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	/// <summary>
	/// When false, the setters and OnPropertyChanged raise no PropertyChanged events.
	/// SetSendNotification changes it.
	/// </summary>
	protected bool _SendNotification = true;

	/// <summary>
	/// The setter clamps to -65..20 and then keeps only values on a 0.5 step. For example, 25
	/// becomes 20 and is stored, while 3.25 fails the step check and the old value stays.
	/// PropertyChanged is raised even when the value was unchanged or rejected.
	/// </summary>
	public decimal LEVEL_GAIN_FINE
	{
		get
		{
			return _TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE;
		}
		set
		{
			if (value != _TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE)
			{
				decimal num = value;
				if (num > 20.000m)
				{
					num = 20.000m;
				}
				if (num < -65.000m)
				{
					num = -65.000m;
				}
				if (IsValidLEVEL_GAIN_FINE(num))
				{
					_TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE = num;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("LEVEL_GAIN_FINE");
			}
		}
	}

	/// <summary>
	/// The setter clamps to at most 2, so setting 7 stores 2. LEVEL_PHAN_PWR uses the same pattern,
	/// and LEVEL_GAIN_COARSE does too with an upper limit of 56.
	/// </summary>
	public byte LEVEL_MUTE
	{
		get
		{
			return _TIMP013MicrophoneLEVEL.LEVEL_MUTE;
		}
		set
		{
			if (value != _TIMP013MicrophoneLEVEL.LEVEL_MUTE)
			{
				byte b = value;
				if (b > 2)
				{
					b = 2;
				}
				if (b < 0)
				{
					b = 0;
				}
				if (IsValidLEVEL_MUTE(b))
				{
					_TIMP013MicrophoneLEVEL.LEVEL_MUTE = b;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("LEVEL_MUTE");
			}
		}
	}

	public byte LEVEL_PHAN_PWR
	{
		get
		{
			return _TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR;
		}
		set
		{
			if (value != _TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR)
			{
				byte b = value;
				if (b > 2)
				{
					b = 2;
				}
				if (b < 0)
				{
					b = 0;
				}
				if (IsValidLEVEL_PHAN_PWR(b))
				{
					_TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR = b;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("LEVEL_PHAN_PWR");
			}
		}
	}

	public byte LEVEL_GAIN_COARSE
	{
		get
		{
			return _TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE;
		}
		set
		{
			if (value != _TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE)
			{
				byte b = value;
				if (b > 56)
				{
					b = 56;
				}
				if (b < 0)
				{
					b = 0;
				}
				if (IsValidLEVEL_GAIN_COARSE(b))
				{
					_TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE = b;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("LEVEL_GAIN_COARSE");
			}
		}
	}

	/// <summary>
	/// Uses the same -65..20 clamp and 0.5-step check as LEVEL_GAIN_FINE. The setter does not
	/// compare it with LEVEL_MIN_GAIN, so any ordering of the two limits is accepted.
	/// </summary>
	public decimal LEVEL_MAX_GAIN
	{
		get
		{
			return _TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN;
		}
		set
		{
			if (value != _TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN)
			{
				decimal num = value;
				if (num > 20.000m)
				{
					num = 20.000m;
				}
				if (num < -65.000m)
				{
					num = -65.000m;
				}
				if (IsValidLEVEL_MAX_GAIN(num))
				{
					_TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN = num;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("LEVEL_MAX_GAIN");
			}
		}
	}

	public decimal LEVEL_MIN_GAIN
	{
		get
		{
			return _TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN;
		}
		set
		{
			if (value != _TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN)
			{
				decimal num = value;
				if (num > 20.000m)
				{
					num = 20.000m;
				}
				if (num < -65.000m)
				{
					num = -65.000m;
				}
				if (IsValidLEVEL_MIN_GAIN(num))
				{
					_TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN = num;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("LEVEL_MIN_GAIN");
			}
		}
	}

	/// <summary>
	/// A null string, or one longer than 129 characters, fails IsValidLEVEL_DIG_SRC, so the
	/// previous text is kept. 129 is also the width the command payload gives this field.
	/// </summary>
	public string LEVEL_DIG_SRC
	{
		get
		{
			return _TIMP013MicrophoneLEVEL.LEVEL_DIG_SRC;
		}
		set
		{
			if (value != _TIMP013MicrophoneLEVEL.LEVEL_DIG_SRC)
			{
				string text = value;
				if (IsValidLEVEL_DIG_SRC(text))
				{
					_TIMP013MicrophoneLEVEL.LEVEL_DIG_SRC = text;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("LEVEL_DIG_SRC");
			}
		}
	}

	public string LEVEL_LABEL
	{
		get
		{
			return _TIMP013MicrophoneLEVEL.LEVEL_LABEL;
		}
		set
		{
			if (value != _TIMP013MicrophoneLEVEL.LEVEL_LABEL)
			{
				string text = value;
				if (IsValidLEVEL_LABEL(text))
				{
					_TIMP013MicrophoneLEVEL.LEVEL_LABEL = text;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("LEVEL_LABEL");
			}
		}
	}

	/// <summary>
	/// Values above 4294967040 are clamped to it. ID is not written into the command payload, but
	/// it leads each config line and the group string.
	/// </summary>
	public uint ID
	{
		get
		{
			return _TIMP013MicrophoneLEVEL.ID;
		}
		set
		{
			if (value != _TIMP013MicrophoneLEVEL.ID)
			{
				uint num = value;
				if (num > 4294967040u)
				{
					num = 4294967040u;
				}
				if (num < 0)
				{
					num = 0u;
				}
				if (IsValidID(num))
				{
					_TIMP013MicrophoneLEVEL.ID = num;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("ID");
			}
		}
	}

	/// <summary>
	/// Accepts up to 255 characters, and null is rejected, leaving the old text. Neither Rmr string
	/// appears in any of the EPA strings built here.
	/// </summary>
	public string RmrLabel
	{
		get
		{
			return _TIMP013MicrophoneLEVEL.RmrLabel;
		}
		set
		{
			if (value != _TIMP013MicrophoneLEVEL.RmrLabel)
			{
				string text = value;
				if (IsValidRmrLabel(text))
				{
					_TIMP013MicrophoneLEVEL.RmrLabel = text;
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
			return _TIMP013MicrophoneLEVEL.RmrType;
		}
		set
		{
			if (value != _TIMP013MicrophoneLEVEL.RmrType)
			{
				string text = value;
				if (IsValidRmrType(text))
				{
					_TIMP013MicrophoneLEVEL.RmrType = text;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}

	/// <summary>
	/// Parameter numbers 1, 2, 3, 4, 7, 8, 9 and 10 are the ones the config and macro strings use.
	/// The MaxParameterSize values are the field widths used by the command payload.
	/// </summary>
	public static uint LEVEL_GAIN_FINE_ParameterNumber => 1u;

	public static uint LEVEL_GAIN_FINE_MaxParameterSize => 8u;

	public static uint LEVEL_GAIN_FINE_PropertyID => 1u;

	public static uint LEVEL_MUTE_ParameterNumber => 2u;

	public static uint LEVEL_MUTE_MaxParameterSize => 3u;

	public static uint LEVEL_MUTE_PropertyID => 2u;

	public static uint LEVEL_PHAN_PWR_ParameterNumber => 3u;

	public static uint LEVEL_PHAN_PWR_MaxParameterSize => 6u;

	public static uint LEVEL_PHAN_PWR_PropertyID => 3u;

	public static uint LEVEL_GAIN_COARSE_ParameterNumber => 4u;

	public static uint LEVEL_GAIN_COARSE_MaxParameterSize => 6u;

	public static uint LEVEL_GAIN_COARSE_PropertyID => 4u;

	public static uint LEVEL_MAX_GAIN_ParameterNumber => 7u;

	public static uint LEVEL_MAX_GAIN_MaxParameterSize => 6u;

	public static uint LEVEL_MAX_GAIN_PropertyID => 7u;

	public static uint LEVEL_MIN_GAIN_ParameterNumber => 8u;

	public static uint LEVEL_MIN_GAIN_MaxParameterSize => 6u;

	public static uint LEVEL_MIN_GAIN_PropertyID => 8u;

	public static uint LEVEL_DIG_SRC_ParameterNumber => 9u;

	public static uint LEVEL_DIG_SRC_MaxParameterSize => 129u;

	public static uint LEVEL_DIG_SRC_PropertyID => 9u;

	public static uint LEVEL_LABEL_ParameterNumber => 10u;

	public static uint LEVEL_LABEL_MaxParameterSize => 129u;

	public static uint LEVEL_LABEL_PropertyID => 10u;

	/// <summary>
	/// ID, RmrLabel and RmrType have parameter number and size 0. They add nothing to the payload
	/// length sum and are not written into the payload.
	/// </summary>
	public static uint ID_ParameterNumber => 0u;

	public static uint ID_MaxParameterSize => 0u;

	public static uint ID_PropertyID => 5480u;

	public static uint RmrLabel_ParameterNumber => 0u;

	public static uint RmrLabel_MaxParameterSize => 0u;

	public static uint RmrLabel_PropertyID => 65538u;

	public static uint RmrType_ParameterNumber => 0u;

	public static uint RmrType_MaxParameterSize => 0u;

	public static uint RmrType_PropertyID => 65539u;

	public virtual event PropertyChangedEventHandler? PropertyChanged;

	/// <summary>
	/// The string fields are set to empty first so they are never null, even if an override of the
	/// virtual SetDefaultValues leaves them alone. No handler can be attached yet, so the defaults
	/// raise no events.
	/// </summary>
	public CTIMP013MicrophoneLEVEL()
	{
		_TIMP013MicrophoneLEVEL.LEVEL_DIG_SRC = string.Empty;
		_TIMP013MicrophoneLEVEL.LEVEL_LABEL = string.Empty;
		_TIMP013MicrophoneLEVEL.RmrLabel = string.Empty;
		_TIMP013MicrophoneLEVEL.RmrType = string.Empty;
		SetDefaultValues();
	}

	/// <summary>
	/// Copies through the public setters, so each value is clamped and validated again. A null
	/// argument throws NullReferenceException inside SetValues.
	/// </summary>
	public CTIMP013MicrophoneLEVEL(CTIMP013MicrophoneLEVEL timp013microphonelevel)
		: this()
	{
		SetValues(timp013microphonelevel);
	}

	~CTIMP013MicrophoneLEVEL()
	{
	}

	/// <summary>
	/// The gain limits default to the full -65..20 range. Assigning a value equal to the current
	/// one still raises PropertyChanged for it.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		LEVEL_GAIN_FINE = 0.0m;
		LEVEL_MUTE = 0;
		LEVEL_PHAN_PWR = 0;
		LEVEL_GAIN_COARSE = 0;
		LEVEL_MAX_GAIN = 20.0m;
		LEVEL_MIN_GAIN = -65.0m;
		LEVEL_DIG_SRC = "";
		LEVEL_LABEL = "";
		ID = 0u;
		RmrLabel = "";
		RmrType = "";
	}

	public void SetValues(CTIMP013MicrophoneLEVEL timp013microphonelevel)
	{
		LEVEL_GAIN_FINE = timp013microphonelevel.LEVEL_GAIN_FINE;
		LEVEL_MUTE = timp013microphonelevel.LEVEL_MUTE;
		LEVEL_PHAN_PWR = timp013microphonelevel.LEVEL_PHAN_PWR;
		LEVEL_GAIN_COARSE = timp013microphonelevel.LEVEL_GAIN_COARSE;
		LEVEL_MAX_GAIN = timp013microphonelevel.LEVEL_MAX_GAIN;
		LEVEL_MIN_GAIN = timp013microphonelevel.LEVEL_MIN_GAIN;
		LEVEL_DIG_SRC = timp013microphonelevel.LEVEL_DIG_SRC;
		LEVEL_LABEL = timp013microphonelevel.LEVEL_LABEL;
		ID = timp013microphonelevel.ID;
		RmrLabel = timp013microphonelevel.RmrLabel;
		RmrType = timp013microphonelevel.RmrType;
	}

	/// <summary>
	/// Compares all eleven stored values. Decimal equality is numeric, so 20.0 and 20.000 match,
	/// and strings compare by content.
	/// </summary>
	public override bool Equals(object? other)
	{
		if (other is CTIMP013MicrophoneLEVEL && _TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE && _TIMP013MicrophoneLEVEL.LEVEL_MUTE == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_MUTE && _TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR && _TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE && _TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN && _TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN && _TIMP013MicrophoneLEVEL.LEVEL_DIG_SRC == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_DIG_SRC && _TIMP013MicrophoneLEVEL.LEVEL_LABEL == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.LEVEL_LABEL && _TIMP013MicrophoneLEVEL.ID == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.ID && _TIMP013MicrophoneLEVEL.RmrLabel == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.RmrLabel)
		{
			return _TIMP013MicrophoneLEVEL.RmrType == ((CTIMP013MicrophoneLEVEL)other)._TIMP013MicrophoneLEVEL.RmrType;
		}
		return false;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public virtual bool IsValid()
	{
		if (!IsValidLEVEL_GAIN_FINE(_TIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE) && !IsValidLEVEL_MUTE(_TIMP013MicrophoneLEVEL.LEVEL_MUTE) && !IsValidLEVEL_PHAN_PWR(_TIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR) && !IsValidLEVEL_GAIN_COARSE(_TIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE) && !IsValidLEVEL_MAX_GAIN(_TIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN) && !IsValidLEVEL_MIN_GAIN(_TIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN) && !IsValidLEVEL_DIG_SRC(_TIMP013MicrophoneLEVEL.LEVEL_DIG_SRC) && !IsValidLEVEL_LABEL(_TIMP013MicrophoneLEVEL.LEVEL_LABEL) && !IsValidID(_TIMP013MicrophoneLEVEL.ID) && !IsValidRmrLabel(_TIMP013MicrophoneLEVEL.RmrLabel))
		{
			return IsValidRmrType(_TIMP013MicrophoneLEVEL.RmrType);
		}
		return true;
	}

	/// <summary>
	/// Builds the prefix "1,{ID}," and appends eight lines. For example, with ID 42 and LEVEL_MUTE
	/// 1, one line is "1,42,1,2,1" followed by CRLF.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		string formatArg = $"{(ushort)1},{ID},";
		GetEPAConfigString(formatArg, ref configString);
	}

	/// <summary>
	/// Appends to configString rather than replacing it. Each line holds the beginning, sub-block
	/// 1, the parameter number and the value. Decimals use the invariant culture, so the decimal
	/// separator is always a dot.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		configString += $"{configBeginning}{(ushort)1},{(ushort)1},{LEVEL_GAIN_FINE.ToString(CultureInfo.InvariantCulture)}\r\n";
		configString += $"{configBeginning}{(ushort)1},{(ushort)2},{LEVEL_MUTE}\r\n";
		configString += $"{configBeginning}{(ushort)1},{(ushort)3},{LEVEL_PHAN_PWR}\r\n";
		configString += $"{configBeginning}{(ushort)1},{(ushort)4},{LEVEL_GAIN_COARSE}\r\n";
		configString += $"{configBeginning}{(ushort)1},{(ushort)7},{LEVEL_MAX_GAIN.ToString(CultureInfo.InvariantCulture)}\r\n";
		configString += $"{configBeginning}{(ushort)1},{(ushort)8},{LEVEL_MIN_GAIN.ToString(CultureInfo.InvariantCulture)}\r\n";
		configString += $"{configBeginning}{(ushort)1},{(ushort)9},{LEVEL_DIG_SRC}\r\n";
		configString += $"{configBeginning}{(ushort)1},{(ushort)10},{LEVEL_LABEL}\r\n";
	}

	/// <summary>
	/// Overwrites configString, giving for example "1,42" for ID 42.
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		configString = $"{(ushort)1},{ID}";
	}

	/// <summary>
	/// The result stays empty unless subBlockNumber is 1 and parameterNumber is one of 1, 2, 3, 4,
	/// 7, 8, 9 or 10. For example, prefix "P", parameter 2 and LEVEL_MUTE 1 give "P,1".
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		if (subBlockNumber != 1)
		{
			return;
		}
		switch (parameterNumber)
		{
		case 1u:
			macrostring = $"{prefix},{LEVEL_GAIN_FINE.ToString(CultureInfo.InvariantCulture)}";
			break;
		case 2u:
			macrostring = $"{prefix},{LEVEL_MUTE}";
			break;
		case 3u:
			macrostring = $"{prefix},{LEVEL_PHAN_PWR}";
			break;
		case 4u:
			macrostring = $"{prefix},{LEVEL_GAIN_COARSE}";
			break;
		case 7u:
			macrostring = $"{prefix},{LEVEL_MAX_GAIN.ToString(CultureInfo.InvariantCulture)}";
			break;
		case 8u:
			macrostring = $"{prefix},{LEVEL_MIN_GAIN.ToString(CultureInfo.InvariantCulture)}";
			break;
		case 9u:
			macrostring = $"{prefix},{LEVEL_DIG_SRC}";
			break;
		case 10u:
			macrostring = $"{prefix},{LEVEL_LABEL}";
			break;
		}
	}

	/// <summary>
	/// Sums the widths: 8+3+6+6+6+6+129+129+0 gives "293", and ID's width of 0 adds nothing.
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		uint num = LEVEL_GAIN_FINE_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + LEVEL_PHAN_PWR_MaxParameterSize + LEVEL_GAIN_COARSE_MaxParameterSize + LEVEL_MAX_GAIN_MaxParameterSize + LEVEL_MIN_GAIN_MaxParameterSize + LEVEL_DIG_SRC_MaxParameterSize + LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
		payloadLength = $"{num}";
	}

	public virtual void GetEPACommandPayload(ref string payload)
	{
		// Numeric fields are written through C1Packet at their MaxParameterSize widths, in
		// parameter-number order. The text fields follow, NUL-padded to 129 characters each.
		payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_FINE, LEVEL_GAIN_FINE_MaxParameterSize, LEVEL_GAIN_FINE.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_PHAN_PWR, LEVEL_PHAN_PWR_MaxParameterSize, LEVEL_PHAN_PWR.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_COARSE, LEVEL_GAIN_COARSE_MaxParameterSize, LEVEL_GAIN_COARSE.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
		payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
		// The setters cap both text fields at 129 characters, so PadRight yields exactly 129 here.
		// PadRight would not shorten a longer string.
		payload += LEVEL_DIG_SRC.PadRight(129, '\0');
		payload += LEVEL_LABEL.PadRight(129, '\0');
	}

	/// <summary>
	/// Reads the fields in the same order and widths that GetEPACommandPayload writes them, passing
	/// the shared startIndex by ref. Assigning through the setters applies clamping and validation
	/// again.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
		int startIndex = 0;
		LEVEL_GAIN_FINE = C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVEL_GAIN_FINE_MaxParameterSize);
		// Convert.ToByte throws OverflowException for a number outside 0..255, before the setter's
		// clamp is reached.
		LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVEL_MUTE_MaxParameterSize));
		LEVEL_PHAN_PWR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVEL_PHAN_PWR_MaxParameterSize));
		LEVEL_GAIN_COARSE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVEL_GAIN_COARSE_MaxParameterSize));
		LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVEL_MAX_GAIN_MaxParameterSize);
		LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, LEVEL_MIN_GAIN_MaxParameterSize);
		// Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain. Trim
		// removes NUL padding from both ends.
		LEVEL_DIG_SRC = payload.Substring(startIndex, 129).Trim('\0');
		startIndex += 129;
		LEVEL_LABEL = payload.Substring(startIndex, 129).Trim('\0');
		startIndex += 129;
	}

	/// <summary>
	/// The setting applies to every setter and to OnPropertyChanged until it is called again.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}

	/// <summary>
	/// Scales by 1000 to whole thousandths, with Convert.ToInt64 rounding the result, then requires
	/// -65000..20000 and a multiple of 500. For example, -12.5 gives -12500, which passes, and 0.7
	/// gives 700, which fails.
	/// </summary>
	protected bool IsValidLEVEL_GAIN_FINE(decimal level_gain_fine)
	{
		bool result = true;
		if (Convert.ToInt64(level_gain_fine * 1000.000m) < Convert.ToInt64(-65000.000m) || Convert.ToInt64(level_gain_fine * 1000.000m) > Convert.ToInt64(20000.000m))
		{
			result = false;
		}
		else if (Convert.ToInt64(level_gain_fine * 1000.000m) % Convert.ToInt64(500.000m) != 0L && level_gain_fine != 20.000m)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Passes 0, 1 and 2 only.
	/// </summary>
	protected bool IsValidLEVEL_MUTE(byte level_mute)
	{
		bool result = true;
		if (level_mute < 0 || level_mute > 2)
		{
			result = false;
		}
		else if (level_mute % 1 != 0 && level_mute != 2)
		{
			result = false;
		}
		return result;
	}

	protected bool IsValidLEVEL_PHAN_PWR(byte level_phan_pwr)
	{
		bool result = true;
		if (level_phan_pwr < 0 || level_phan_pwr > 2)
		{
			result = false;
		}
		else if (level_phan_pwr % 1 != 0 && level_phan_pwr != 2)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Passes any value from 0 through 56.
	/// </summary>
	protected bool IsValidLEVEL_GAIN_COARSE(byte level_gain_coarse)
	{
		bool result = true;
		if (level_gain_coarse < 0 || level_gain_coarse > 56)
		{
			result = false;
		}
		else if (level_gain_coarse % 1 != 0 && level_gain_coarse != 56)
		{
			result = false;
		}
		return result;
	}

	protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
	{
		bool result = true;
		if (Convert.ToInt64(level_max_gain * 1000.000m) < Convert.ToInt64(-65000.000m) || Convert.ToInt64(level_max_gain * 1000.000m) > Convert.ToInt64(20000.000m))
		{
			result = false;
		}
		else if (Convert.ToInt64(level_max_gain * 1000.000m) % Convert.ToInt64(500.000m) != 0L && level_max_gain != 20.000m)
		{
			result = false;
		}
		return result;
	}

	protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
	{
		bool result = true;
		if (Convert.ToInt64(level_min_gain * 1000.000m) < Convert.ToInt64(-65000.000m) || Convert.ToInt64(level_min_gain * 1000.000m) > Convert.ToInt64(20000.000m))
		{
			result = false;
		}
		else if (Convert.ToInt64(level_min_gain * 1000.000m) % Convert.ToInt64(500.000m) != 0L && level_min_gain != 20.000m)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Null fails, while the empty string passes.
	/// </summary>
	protected bool IsValidLEVEL_DIG_SRC(string level_dig_src)
	{
		bool result = true;
		if (level_dig_src == null || level_dig_src.Length < 0 || level_dig_src.Length > 129)
		{
			result = false;
		}
		return result;
	}

	protected bool IsValidLEVEL_LABEL(string level_label)
	{
		bool result = true;
		if (level_label == null || level_label.Length < 0 || level_label.Length > 129)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Accepts 0 through 4294967040.
	/// </summary>
	protected bool IsValidID(uint id)
	{
		bool result = true;
		if (id < 0 || id > 4294967040u)
		{
			result = false;
		}
		else if (id % 1 != 0 && id != 4294967040u)
		{
			result = false;
		}
		return result;
	}

	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool result = true;
		if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		{
			result = false;
		}
		return result;
	}

	protected bool IsValidRmrType(string rmrtype)
	{
		bool result = true;
		if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Raises the event only when a handler is attached and notifications are enabled. The setters
	/// also check the second condition.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (this.PropertyChanged != null && _SendNotification)
		{
			this.PropertyChanged!(this, new PropertyChangedEventArgs(name));
		}
	}
}
