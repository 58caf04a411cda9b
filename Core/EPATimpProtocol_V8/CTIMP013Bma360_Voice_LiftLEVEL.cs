/*
 * Holds one set of level values (gain, mute, maximum and minimum gain, a label, an ID and two Rmr
 * strings) in a private struct. Each value is exposed through a property that clamps and validates
 * before storing, then raises PropertyChanged. Static accessors give each value a parameter
 * number, a maximum encoded size and a property ID, and parameters 1 to 5 drive the serialization
 * methods. Those methods turn the current values into comma-separated config lines, single macro
 * strings, a total payload length and a fixed-width command payload. SetEPACommandPayload reads
 * that payload back in the same field order through the setters, and SetSendNotification switches
 * change notifications off and on for every setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
public class CTIMP013Bma360_Voice_LiftLEVEL : INotifyPropertyChanged
{
/// <summary>
/// Backing store for every property. Getters read it directly and setters write it only after
/// clamping and validation, while Equals and IsValid inspect it without going through the
/// properties.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack =1, CharSet = CharSet.Auto)]
private struct STIMP013Bma360_Voice_LiftLEVEL
{
public decimal     TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN;
public byte        TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE;
public decimal     TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN;
public decimal     TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN;
public string TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL;
public uint ID;

public string RmrLabel;
public string RmrType;

}
private STIMP013Bma360_Voice_LiftLEVEL _TIMP013Bma360_Voice_LiftLEVEL;
protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
/// <summary>
/// Gates both the setters' calls to OnPropertyChanged and the raise inside that method; it is
/// changed only through SetSendNotification.
/// </summary>
protected bool _SendNotification = true;

public CTIMP013Bma360_Voice_LiftLEVEL()
{
	// The string fields start empty rather than null, so when SetDefaultValues assigns empty
	// strings through the setters they compare equal and nothing new is stored; the resulting
	// values are empty either way.
	_TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL = string.Empty;
	_TIMP013Bma360_Voice_LiftLEVEL.RmrLabel = String.Empty;
	_TIMP013Bma360_Voice_LiftLEVEL.RmrType = String.Empty;
	// Defaults go through the property setters, so they get the same clamping and validation as
	// any other assignment.
	SetDefaultValues();
}

public CTIMP013Bma360_Voice_LiftLEVEL(CTIMP013Bma360_Voice_LiftLEVEL timp013bma360_voice_liftlevel)
	: this()
{
	// Runs after this() has applied the defaults, then copies each value through the setters; a
	// null argument throws NullReferenceException inside SetValues.
	SetValues(timp013bma360_voice_liftlevel);
}

~CTIMP013Bma360_Voice_LiftLEVEL()
{
}
public decimal TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN
{
get { return _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN; }
set {
	// An assignment equal to the stored value skips storing, but the notification sits outside
	// this block, so PropertyChanged is still raised when notifications are on.
	if (value != _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN)
	{
		decimal tmp = value;
		// Out-of-range input is clamped before validation, so 25 becomes 20 and -80 becomes -65,
		// and both are stored. Only values off the 0.5 step, such as 1.3, are rejected, and the
		// old value stays in place.
		if (tmp > 20.000m)
		{
			tmp = 20.000m;
		}
		if (tmp < -65.000m)
		{
			tmp = -65.000m;
		}
		if (IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN(tmp))
		{
			_TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN = tmp;
		}
	}
	if (_SendNotification)
	{
		OnPropertyChanged("TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN");
	}
}
}
public byte TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE
{
get { return _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE; }
set {
	if (value != _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE)
	{
		byte tmp = value;
		// A byte cannot go below zero, so after this clamp only 0, 1 or 2 remain; any larger input
		// such as 7 is stored as 2.
		if (tmp > 2)
		{
			tmp = 2;
		}
		if (tmp < 0)
		{
			tmp = 0;
		}
		if (IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE(tmp))
		{
			_TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE = tmp;
		}
	}
	if (_SendNotification)
	{
		OnPropertyChanged("TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE");
	}
}
}
public decimal TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN
{
get { return _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN; }
set {
	if (value != _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN)
	{
		// Each of the three gain values is clamped to -65..20 and checked on its own; the setters
		// do not compare them with one another.
		decimal tmp = value;
		if (tmp > 20.000m)
		{
			tmp = 20.000m;
		}
		if (tmp < -65.000m)
		{
			tmp = -65.000m;
		}
		if (IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN(tmp))
		{
			_TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = tmp;
		}
	}
	if (_SendNotification)
	{
		OnPropertyChanged("TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN");
	}
}
}
public decimal TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN
{
get { return _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN; }
set {
	if (value != _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN)
	{
		decimal tmp = value;
		if (tmp > 20.000m)
		{
			tmp = 20.000m;
		}
		if (tmp < -65.000m)
		{
			tmp = -65.000m;
		}
		if (IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN(tmp))
		{
			_TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = tmp;
		}
	}
	if (_SendNotification)
	{
		OnPropertyChanged("TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN");
	}
}
}
public string TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL
{
get { return _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL; }
set {
	if (value != _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL)
	{
		string tmp = value;
		// A null label or one longer than 129 characters is rejected, not truncated, so the old
		// label stays. The 129 limit matches LEVEL_LABEL_MaxParameterSize, which the payload
		// padding relies on.
		if (IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL(tmp))
		{
			_TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL = tmp;
		}
	}
	if (_SendNotification)
	{
		OnPropertyChanged("TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL");
	}
}
}
public uint ID
{
get { return _TIMP013Bma360_Voice_LiftLEVEL.ID; }
set {
	if (value != _TIMP013Bma360_Voice_LiftLEVEL.ID)
	{
		uint tmp = value;
		// Values above 4294967040 are clamped down to it; anything from 0 up to that bound is
		// accepted as is.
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
			_TIMP013Bma360_Voice_LiftLEVEL.ID = tmp;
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
get { return _TIMP013Bma360_Voice_LiftLEVEL.RmrLabel; }
set {
	if (value != _TIMP013Bma360_Voice_LiftLEVEL.RmrLabel)
	{
		string tmp = value;
		// Strings of up to 255 characters are accepted; null or longer strings leave the previous
		// value.
		if (IsValidRmrLabel(tmp))
		{
			_TIMP013Bma360_Voice_LiftLEVEL.RmrLabel = tmp;
		}
	}
	if (_SendNotification)
	{
		OnPropertyChanged("RmrLabel");
	}
}}
public string RmrType
{
get { return _TIMP013Bma360_Voice_LiftLEVEL.RmrType; }
set {
	if (value != _TIMP013Bma360_Voice_LiftLEVEL.RmrType)
	{
		string tmp = value;
		if (IsValidRmrType(tmp))
		{
			_TIMP013Bma360_Voice_LiftLEVEL.RmrType = tmp;
		}
	}
	if (_SendNotification)
	{
		OnPropertyChanged("RmrType");
	}
}}

/// <summary>
/// Parameter numbers 1 to 5 match the second field of each config line and the cases in
/// GetEPAMacroString. MaxParameterSize gives the fixed width each value takes in the command
/// payload.
/// </summary>
public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN_ParameterNumber{get { return 1; }}
public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize{get { return 8; }}
public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN_PropertyID{get { return 4184; }}

public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE_ParameterNumber{get { return 2; }}
public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize{get { return 3; }}
public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE_PropertyID{get { return 4185; }}

public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_ParameterNumber{get { return 3; }}
public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize{get { return 6; }}
public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_PropertyID{get { return 4186; }}

public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_ParameterNumber{get { return 4; }}
public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize{get { return 6; }}
public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_PropertyID{get { return 4187; }}

public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL_ParameterNumber{get { return 5; }}
public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL_MaxParameterSize{get { return 129; }}
public static uint TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL_PropertyID{get { return 4188; }}

/// <summary>
/// ID, RmrLabel and RmrType carry parameter number 0 and size 0, so they appear in no config line,
/// macro case or payload field. ID's size is still added into the payload length, where it
/// contributes nothing.
/// </summary>
public static uint ID_ParameterNumber{get { return 0; }}
public static uint ID_MaxParameterSize{get { return 0; }}
public static uint ID_PropertyID{get { return 5480; }}

public static uint RmrLabel_ParameterNumber{get { return 0; }}
public static uint RmrLabel_MaxParameterSize{get { return 0; }}
public static uint RmrLabel_PropertyID{get { return 65538; }}

public static uint RmrType_ParameterNumber{get { return 0; }}
public static uint RmrType_MaxParameterSize{get { return 0; }}
public static uint RmrType_PropertyID{get { return 65539; }}

/// <summary>
/// Sets to default values.
/// </summary>
public virtual void SetDefaultValues()
{
	// Maximum and minimum gain default to the ends of the clamp range, 20 and -65, while gain
	// defaults to 0.
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN = 0.0m;
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE = Convert.ToByte(0);
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = 20.0m;
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = -65.0m;
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL = "";
	ID = 0;
	RmrLabel = "";
	RmrType = "";
}

/// <summary>
/// Sets to values.
/// </summary>
/// <param name="timp013bma360_voice_liftlevel">Values.</param>
public void SetValues(CTIMP013Bma360_Voice_LiftLEVEL timp013bma360_voice_liftlevel)
{
	// Copies through the setters, so each value is re-validated and, when enabled, one
	// notification fires per property.
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN = timp013bma360_voice_liftlevel.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN;
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE = timp013bma360_voice_liftlevel.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE;
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = timp013bma360_voice_liftlevel.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN;
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = timp013bma360_voice_liftlevel.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN;
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL = timp013bma360_voice_liftlevel.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL;
	ID = timp013bma360_voice_liftlevel.ID;
	RmrLabel = timp013bma360_voice_liftlevel.RmrLabel;
	RmrType = timp013bma360_voice_liftlevel.RmrType;
}
public override bool Equals(object other)
{
	// Compares the eight stored struct fields of both objects directly, without the getters;
	// strings compare by content.
	return other is CTIMP013Bma360_Voice_LiftLEVEL &&
		   _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN == ((CTIMP013Bma360_Voice_LiftLEVEL)other)._TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN &&
		   _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE == ((CTIMP013Bma360_Voice_LiftLEVEL)other)._TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE &&
		   _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN == ((CTIMP013Bma360_Voice_LiftLEVEL)other)._TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN &&
		   _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN == ((CTIMP013Bma360_Voice_LiftLEVEL)other)._TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN &&
		   _TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL == ((CTIMP013Bma360_Voice_LiftLEVEL)other)._TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL &&
		   _TIMP013Bma360_Voice_LiftLEVEL.ID == ((CTIMP013Bma360_Voice_LiftLEVEL)other)._TIMP013Bma360_Voice_LiftLEVEL.ID &&
		   _TIMP013Bma360_Voice_LiftLEVEL.RmrLabel == ((CTIMP013Bma360_Voice_LiftLEVEL)other)._TIMP013Bma360_Voice_LiftLEVEL.RmrLabel &&
		   _TIMP013Bma360_Voice_LiftLEVEL.RmrType == ((CTIMP013Bma360_Voice_LiftLEVEL)other)._TIMP013Bma360_Voice_LiftLEVEL.RmrType;
}
public override int GetHashCode()
{
	return base.GetHashCode();
}
/// <summary>
/// Determines whether the structure contains valid data.
/// </summary>
/// <returns><c>true</c> if this instance is valid; otherwise, <c>false</c>.</returns>
public virtual bool IsValid()
{
	// The checks are joined with ||, so the result is true as soon as any one field passes; a
	// default instance, for example, returns true from the gain check alone.
	return IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN(_TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN)
		|| IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE(_TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE)
		|| IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN(_TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN)
		|| IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN(_TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN)
		|| IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL(_TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL)
		|| IsValidID(_TIMP013Bma360_Voice_LiftLEVEL.ID)
		|| IsValidRmrLabel(_TIMP013Bma360_Voice_LiftLEVEL.RmrLabel)
		|| IsValidRmrType(_TIMP013Bma360_Voice_LiftLEVEL.RmrType);
}
public virtual void GetEPAConfigString(ref string configString)
{
	string Beginning;
	ushort SubBlockNumber = 1;
	// With ID 7 the prefix is "1,7,", and the overload then adds one line per parameter, such as
	// "1,7,1,2,0" for a mute of 0.
	Beginning = string.Format("{0},{1},", SubBlockNumber,ID);
	GetEPAConfigString(Beginning, ref configString);
}

public virtual void GetEPAConfigString (string configBeginning, ref string configString)
{
	// Appends rather than replaces, so earlier content in configString is kept. Each line is the
	// prefix, a literal 1, the parameter number 1 to 5 and the value, ended by CRLF; string.Format
	// uses the current culture for the decimals.
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,1, 1, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,1, 2, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,1, 3, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,1, 4, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,1, 5, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL);
}

public virtual void GetEPAGroupConfigString (ref string configString)
{
	ushort SubBlockNumber = 1;
	// Unlike GetEPAConfigString, this overwrites configString and adds no trailing comma: ID 7
	// gives "1,7".
	configString = string.Format("{0},{1}",SubBlockNumber,ID);
}

public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
{
	// Cleared first, so a sub-block other than 1 or a parameter number outside 1 to 5 returns an
	// empty string.
	macrostring = string.Empty;
	string prefixParam = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

	if(subBlockNumber == 1)
	{
		switch (parameterNumber)
		{
		case 1:
			// Only the prefix and the value are written. Sub-block and parameter number select the
			// value but do not appear in the result, so prefix "P" with parameter 2 and mute 1
			// gives "P,1".
			macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN);
			break;

		case 2:
			macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE);
			break;

		case 3:
			macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN);
			break;

		case 4:
			macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN);
			break;

		case 5:
			macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL);
			break;

		}
	}
}

public virtual void GetEPAPayloadLength(ref string payloadLength)
{
	// Sums the fixed widths, 8 + 3 + 6 + 6 + 129 + 0 = 152, and returns them as the string "152";
	// the RmrLabel and RmrType sizes are not added.
	uint dataSize  = 0;
	dataSize += TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize;
	dataSize += TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize;
	dataSize += TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
	dataSize += TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
	dataSize += TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL_MaxParameterSize;
	dataSize += ID_MaxParameterSize;
	payloadLength = string.Format("{0}", dataSize);
}

public virtual void GetEPACommandPayload(ref string payload)
{
	// Fields are appended in parameter order 1 to 5 with their fixed widths, and
	// SetEPACommandPayload must read them back in this same order. ID and the Rmr strings are not
	// encoded.
	payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN.ToString().Length);
	payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE.ToString().Length);
	payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN.ToString().Length);
	payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN.ToString().Length);
	// PadRight fills with NUL up to 129 and does not shorten. The label setter rejects anything
	// over 129, so this segment is always exactly 129 characters.
	payload += TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL.PadRight((int)TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
}

public virtual void SetEPACommandPayload(string payload)
{
	// One position is passed by reference to every read, so the fields must be consumed in the
	// order GetEPACommandPayload wrote them.
	int position = 0;
	// Each decoded value goes through its setter, so it is clamped, validated and announced like
	// any other assignment.
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize);
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize));
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
	// Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain; Trim
	// removes the NUL padding from both ends.
	TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL = payload.Substring(position, 129).Trim('\0');
	position += 129;
}
public virtual void SetSendNotification(bool send = true)
{
	// Passing false stops every setter from raising PropertyChanged until this is called again
	// with true or with no argument; values are still stored meanwhile.
	_SendNotification = send;
}
protected bool IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN (decimal timp013bma360_voice_liftlevel_level_gain)
{
	bool isValid = true;
	// Works in thousandths as Int64 so the step check can use integer modulo. For example, 1.5
	// becomes 1500 and 1500 % 500 is 0, so it passes, while 1.3 gives 1300 % 500 = 300 and fails;
	// -2.5 gives -2500 with remainder 0. Convert.ToInt64 rounds the product, so digits past the
	// third decimal do not affect the check.
	if((Convert.ToInt64(timp013bma360_voice_liftlevel_level_gain*1000) < Convert.ToInt64(-65m*1000)) ||  (Convert.ToInt64(timp013bma360_voice_liftlevel_level_gain*1000) > Convert.ToInt64(20m*1000)))
	{
		isValid = false;
	}
	else if((Convert.ToInt64(timp013bma360_voice_liftlevel_level_gain*1000)%Convert.ToInt64(0.5m*1000) != 0) && (timp013bma360_voice_liftlevel_level_gain != 20))
	{
		isValid = false;
	}

	return isValid;
}

protected bool IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE (byte timp013bma360_voice_liftlevel_level_mute)
{
	bool isValid = true;
	// Any byte from 0 to 2 passes, because the remainder against 1 is zero for every integer.
	if((timp013bma360_voice_liftlevel_level_mute < 0) ||  (timp013bma360_voice_liftlevel_level_mute > 2))
	{
		isValid = false;
	}
	else if(timp013bma360_voice_liftlevel_level_mute%1 != 0 && timp013bma360_voice_liftlevel_level_mute != 2)
	{
		isValid = false;
	}

	return isValid;
}

protected bool IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN (decimal timp013bma360_voice_liftlevel_level_max_gain)
{
	bool isValid = true;
	if((Convert.ToInt64(timp013bma360_voice_liftlevel_level_max_gain*1000) < Convert.ToInt64(-65m*1000)) ||  (Convert.ToInt64(timp013bma360_voice_liftlevel_level_max_gain*1000) > Convert.ToInt64(20m*1000)))
	{
		isValid = false;
	}
	else if((Convert.ToInt64(timp013bma360_voice_liftlevel_level_max_gain*1000)%Convert.ToInt64(0.5m*1000) != 0) && (timp013bma360_voice_liftlevel_level_max_gain != 20))
	{
		isValid = false;
	}

	return isValid;
}

protected bool IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN (decimal timp013bma360_voice_liftlevel_level_min_gain)
{
	bool isValid = true;
	if((Convert.ToInt64(timp013bma360_voice_liftlevel_level_min_gain*1000) < Convert.ToInt64(-65m*1000)) ||  (Convert.ToInt64(timp013bma360_voice_liftlevel_level_min_gain*1000) > Convert.ToInt64(20m*1000)))
	{
		isValid = false;
	}
	else if((Convert.ToInt64(timp013bma360_voice_liftlevel_level_min_gain*1000)%Convert.ToInt64(0.5m*1000) != 0) && (timp013bma360_voice_liftlevel_level_min_gain != 20))
	{
		isValid = false;
	}

	return isValid;
}

protected bool IsValidTIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL (string timp013bma360_voice_liftlevel_level_label)
{
	bool isValid = true;
	// A null label or one longer than 129 characters fails; the empty string, which is the
	// default, passes.
	if (timp013bma360_voice_liftlevel_level_label == null || timp013bma360_voice_liftlevel_level_label.Length < 0 || timp013bma360_voice_liftlevel_level_label.Length > 129)
	{
		isValid = false;
	}
	return isValid;
}
protected bool IsValidID(uint id)
{
	bool isValid = true;
	// Only values above 4294967040 fail, since a uint is never negative and always leaves
	// remainder 0 against 1.
	if((id < 0) ||  (id > 4294967040))
	{
		isValid = false;
	}
	else if(id%1 != 0 && id != 4294967040)
	{
		isValid = false;
	}

	return isValid;
}

protected bool IsValidRmrLabel (string rmrlabel)
{
	bool isValid = true;
	if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
	{
		isValid = false;
	}
	return isValid;
}

protected bool IsValidRmrType (string rmrtype)
{
	bool isValid = true;
	if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
	{
		isValid = false;
	}
	return isValid;
}
#region INotifyPropertyChanged Members

/// <summary>
/// Occurs when a property value changes.
/// </summary>
public virtual event PropertyChangedEventHandler PropertyChanged;

/// <summary>
/// Method to invoke when a property value changes.
/// </summary>
/// <seealso cref="PropertyChanged"/>
/// <param name="name">Property that has been changed (and to send notification about).</param>
protected virtual void OnPropertyChanged(string name)
{
	// The flag is checked here as well as in the setters, so a direct call is also silenced while
	// notifications are off; with no subscribers nothing is raised.
	if (PropertyChanged != null && _SendNotification)
	{
		PropertyChanged(this, new PropertyChangedEventArgs(name));
	}
}

#endregion
}
}
