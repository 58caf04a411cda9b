/*
 * Holds one sub-block's settings in a single private struct: a mode byte, six zone bytes, two mute
 * strings, serial and PCB number strings, an instance ID and two label strings. The class also
 * converts these values to and from the comma-separated and fixed-width text forms used with
 * sub-block number 7. Every write goes through a property setter that clamps numbers into range,
 * validates, stores only accepted values and then raises PropertyChanged unless notifications are
 * switched off. Defaults, copies and decoded payloads are all assigned through those setters, so
 * one set of range rules covers every path. GetEPACommandPayload and SetEPACommandPayload must
 * keep the same field order and slot widths, which come from the static MaxParameterSize
 * properties.
 */
#pragma warning disable 1591, 0168, 1573
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
/// <summary>
/// Implements INotifyPropertyChanged so that bound listeners hear about every setter call.
/// Listeners are told even when the value was unchanged or was rejected by validation.
/// </summary>
public class CTIMP014CT_Beamforming_MicBF : INotifyPropertyChanged
{


// This structure contains all the property variables associated with the C class.
// Using a structure allows a single object to be copied when getting and setting the values
// of the C class.
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
private struct STIMP014CT_Beamforming_MicBF
{
	/// <summary>
	/// Accepted range is 2 to 3. The setter clamps into that range, so stored values are always 2
	/// or 3.
	/// </summary>
	public byte TIMP014CT_Beamforming_MicBF_BF_BF_MODE;
	/// <summary>
	/// Each zone byte is kept between 0 and 2 by clamping in its setter. Zones 2 to 6 follow the
	/// same rule.
	/// </summary>
	public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_1;
	public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_2;
	public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_3;
	public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_4;
	public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_5;
	public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_6;
	/// <summary>
	/// The mute strings take at most 200 characters. That matches their 200-character payload slot.
	/// </summary>
	public string TIMP014CT_Beamforming_MicBF_BF_MUTE_ON;
	public string TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF;
	/// <summary>
	/// The serial and PCB number strings take at most 13 characters. That matches their
	/// 13-character payload slot.
	/// </summary>
	public string TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER;
	public string TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER;
	/// <summary>
	/// Capped at 4294967040 by the setter, which is 255 below uint.MaxValue.
	/// </summary>
	public uint ID;
	/// <summary>
	/// RmrLabel and RmrType accept up to 255 characters. Neither is written to or read from the
	/// command payload.
	/// </summary>
	public string RmrLabel;
	public string RmrType;
}
/// <summary>
/// Every public property reads and writes this struct. Equals compares its fields directly, so any
/// new field must be added here, in a property, in Equals and in SetValues.
/// </summary>
private STIMP014CT_Beamforming_MicBF _TIMP014CT_Beamforming_MicBF = new STIMP014CT_Beamforming_MicBF();

protected List<XElement> _UnknownNodes = new List<XElement>();
protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
/// <summary>
/// Controls both the setters and OnPropertyChanged, and is changed only through
/// SetSendNotification. Turn it off to load many values without a flood of events.
/// </summary>
protected bool _SendNotification = true;

/// <summary>
/// Sets the string fields to empty first so that none is ever null. The "" assignments in
/// SetDefaultValues then find the values already equal and skip validation. No listener can be
/// attached yet, so the notifications raised here go nowhere.
/// </summary>
public CTIMP014CT_Beamforming_MicBF()
{
	// Begin property string and string array initialization
	_TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_ON = String.Empty;
	_TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF = String.Empty;
	_TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER = String.Empty;
	_TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER = String.Empty;
	_TIMP014CT_Beamforming_MicBF.RmrLabel = String.Empty;
	_TIMP014CT_Beamforming_MicBF.RmrType = String.Empty;
	// End property string and string array initialization


	SetDefaultValues();
}

/// <summary>
/// this() runs first and applies defaults; SetValues then overwrites every field through the
/// setters. Copied values are clamped and validated again. A null source throws
/// NullReferenceException when its first property is read.
/// </summary>
public CTIMP014CT_Beamforming_MicBF(CTIMP014CT_Beamforming_MicBF timp014ct_beamforming_micbf) : this()
{
	SetValues(timp014ct_beamforming_micbf);
}
~CTIMP014CT_Beamforming_MicBF()
{
}

#region Public Properties

/// <summary>
/// Steps in the setter: skip storing when equal, clamp, validate, store only if valid, then notify.
/// For example, 7 clamps to 3, and 0 and 1 both clamp to 2.
/// </summary>
public byte TIMP014CT_Beamforming_MicBF_BF_BF_MODE 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_BF_MODE;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_BF_MODE )
		{		
			byte newValue = value;
			
			// Clamping comes before validation, so an out-of-range byte is pulled to the nearest
			// bound instead of being dropped.
			if ( newValue > 3)
			{
				newValue =  3;
			}
			
			if ( newValue < 2)
			{
				newValue =  2;
			}
			bool isValid = IsValidTIMP014CT_Beamforming_MicBF_BF_BF_MODE(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_BF_MODE = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("TIMP014CT_Beamforming_MicBF_BF_BF_MODE");
		}
	}
}

/// <summary>
/// A value of 9 clamps to 2, so any byte ends up stored as 0, 1 or 2.
/// </summary>
public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_1 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_1;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_1 )
		{		
			byte newValue = value;
			
			if ( newValue > 2)
			{
				newValue =  2;
			}
			
			if ( newValue < 0)
			{
				newValue =  0;
			}
			bool isValid = IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_1(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_1 = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("TIMP014CT_Beamforming_MicBF_BF_ZONE_1");
		}
	}
}

public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_2 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_2;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_2 )
		{		
			byte newValue = value;
			
			if ( newValue > 2)
			{
				newValue =  2;
			}
			
			if ( newValue < 0)
			{
				newValue =  0;
			}
			bool isValid = IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_2(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_2 = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("TIMP014CT_Beamforming_MicBF_BF_ZONE_2");
		}
	}
}

public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_3 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_3;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_3 )
		{		
			byte newValue = value;
			
			if ( newValue > 2)
			{
				newValue =  2;
			}
			
			if ( newValue < 0)
			{
				newValue =  0;
			}
			bool isValid = IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_3(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_3 = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("TIMP014CT_Beamforming_MicBF_BF_ZONE_3");
		}
	}
}

public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_4 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_4;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_4 )
		{		
			byte newValue = value;
			
			if ( newValue > 2)
			{
				newValue =  2;
			}
			
			if ( newValue < 0)
			{
				newValue =  0;
			}
			bool isValid = IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_4(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_4 = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("TIMP014CT_Beamforming_MicBF_BF_ZONE_4");
		}
	}
}

public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_5 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_5;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_5 )
		{		
			byte newValue = value;
			
			if ( newValue > 2)
			{
				newValue =  2;
			}
			
			if ( newValue < 0)
			{
				newValue =  0;
			}
			bool isValid = IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_5(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_5 = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("TIMP014CT_Beamforming_MicBF_BF_ZONE_5");
		}
	}
}

public byte TIMP014CT_Beamforming_MicBF_BF_ZONE_6 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_6;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_6 )
		{		
			byte newValue = value;
			
			if ( newValue > 2)
			{
				newValue =  2;
			}
			
			if ( newValue < 0)
			{
				newValue =  0;
			}
			bool isValid = IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_6(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_6 = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("TIMP014CT_Beamforming_MicBF_BF_ZONE_6");
		}
	}
}

/// <summary>
/// Strings are not clamped or truncated. A null value or one longer than 200 characters fails
/// validation and the old value stays, yet PropertyChanged is still raised.
/// </summary>
public string TIMP014CT_Beamforming_MicBF_BF_MUTE_ON 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_ON;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_ON )
		{		
			string newValue = value;
			bool isValid = IsValidTIMP014CT_Beamforming_MicBF_BF_MUTE_ON(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_ON = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("TIMP014CT_Beamforming_MicBF_BF_MUTE_ON");
		}
	}
}

public string TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF )
		{		
			string newValue = value;
			bool isValid = IsValidTIMP014CT_Beamforming_MicBF_BF_MUTE_OFF(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF");
		}
	}
}

/// <summary>
/// The limit here is 13 characters. For example, a 14-character serial number is rejected and the
/// previous one is kept.
/// </summary>
public string TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER )
		{		
			string newValue = value;
			bool isValid = IsValidTIMP014CT_Beamforming_MicBF_BF_SER_NUMBER(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER");
		}
	}
}

/// <summary>
/// Same rule as the serial number: at most 13 characters, and null is rejected without changing the
/// stored value.
/// </summary>
public string TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER )
		{		
			string newValue = value;
			bool isValid = IsValidTIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER");
		}
	}
}

/// <summary>
/// For example, 4294967295 becomes 4294967040. Smaller values pass unchanged, and 0 is allowed.
/// </summary>
public uint ID 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.ID;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.ID )
		{		
			uint newValue = value;
			
			if ( newValue > 4294967040)
			{
				newValue =  4294967040;
			}
			
			if ( newValue < 0)
			{
				newValue =  0;
			}
			bool isValid = IsValidID(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.ID = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("ID");
		}
	}
}

/// <summary>
/// Rejects null or anything over 255 characters and keeps the previous label.
/// </summary>
public string RmrLabel 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.RmrLabel;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.RmrLabel )
		{		
			string newValue = value;
			bool isValid = IsValidRmrLabel(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.RmrLabel = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("RmrLabel");
		}
	}
}

/// <summary>
/// Same 255-character, non-null rule as RmrLabel.
/// </summary>
public string RmrType 
{ 
	get
	{
		return _TIMP014CT_Beamforming_MicBF.RmrType;
	}
	set
	{
		if ( value != this._TIMP014CT_Beamforming_MicBF.RmrType )
		{		
			string newValue = value;
			bool isValid = IsValidRmrType(newValue);
			if ( isValid )
			{
				this._TIMP014CT_Beamforming_MicBF.RmrType = newValue;
			}
		}
		// outside of the if, so that it will still be checked when set to the same value.
		// this allows the property to be "re-validated" by simply setting it to itself.
		if ( _SendNotification )
		{
			OnPropertyChanged("RmrType");
		}
	}
}

#endregion //Public Properties
#region Public Methods
/// <summary>
/// ParameterNumber gives each field's position in the config and macro strings. The device fields
/// run from 1 to 11, while ID, RmrLabel and RmrType return 0.
/// </summary>
public static uint TIMP014CT_Beamforming_MicBF_BF_BF_MODE_ParameterNumber
{
	get
	{
		return 1;
	}
}
/// <summary>
/// MaxParameterSize is the width of a field's payload slot. The mode and zone slots are each 3
/// wide.
/// </summary>
public static uint TIMP014CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize
{
	get
	{
		return 3;
	}
}
/// <summary>
/// The device fields use consecutive PropertyIDs from 3148 to 3158; ID and the two labels use
/// separate values.
/// </summary>
public static uint TIMP014CT_Beamforming_MicBF_BF_BF_MODE_PropertyID
{
	get
	{
		return 3148;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_1_ParameterNumber
{
	get
	{
		return 2;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize
{
	get
	{
		return 3;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_1_PropertyID
{
	get
	{
		return 3149;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_2_ParameterNumber
{
	get
	{
		return 3;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize
{
	get
	{
		return 3;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_2_PropertyID
{
	get
	{
		return 3150;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_3_ParameterNumber
{
	get
	{
		return 4;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize
{
	get
	{
		return 3;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_3_PropertyID
{
	get
	{
		return 3151;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_4_ParameterNumber
{
	get
	{
		return 5;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize
{
	get
	{
		return 3;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_4_PropertyID
{
	get
	{
		return 3152;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_5_ParameterNumber
{
	get
	{
		return 6;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize
{
	get
	{
		return 3;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_5_PropertyID
{
	get
	{
		return 3153;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_6_ParameterNumber
{
	get
	{
		return 7;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize
{
	get
	{
		return 3;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_ZONE_6_PropertyID
{
	get
	{
		return 3154;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_MUTE_ON_ParameterNumber
{
	get
	{
		return 8;
	}
}
/// <summary>
/// A width of 200 must match the literal 200 used by SetEPACommandPayload when it cuts this slot.
/// Change both together.
/// </summary>
public static uint TIMP014CT_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize
{
	get
	{
		return 200;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_MUTE_ON_PropertyID
{
	get
	{
		return 3155;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF_ParameterNumber
{
	get
	{
		return 9;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize
{
	get
	{
		return 200;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF_PropertyID
{
	get
	{
		return 3156;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER_ParameterNumber
{
	get
	{
		return 10;
	}
}
/// <summary>
/// A width of 13 must match the literal 13 in SetEPACommandPayload. The PCB number slot has the
/// same rule.
/// </summary>
public static uint TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize
{
	get
	{
		return 13;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER_PropertyID
{
	get
	{
		return 3157;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER_ParameterNumber
{
	get
	{
		return 11;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize
{
	get
	{
		return 13;
	}
}
public static uint TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER_PropertyID
{
	get
	{
		return 3158;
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
/// ID, RmrLabel and RmrType have size 0 because the command payload carries none of them. ID still
/// appears in the payload length sum, where it adds nothing.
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
/// Assigns through the setters, so each default is also validated and announced: mode 2, every zone
/// 1, empty strings and ID 0. It is virtual and is called from the constructor.
/// </summary>
public virtual void SetDefaultValues()
{
	TIMP014CT_Beamforming_MicBF_BF_BF_MODE = 2;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_1 = 1;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_2 = 1;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_3 = 1;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_4 = 1;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_5 = 1;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_6 = 1;
	TIMP014CT_Beamforming_MicBF_BF_MUTE_ON = "";
	TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF = "";
	TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER = "";
	TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER = "";
	ID = 0;
	RmrLabel = "";
	RmrType = "";
}

/// <summary>
/// Copies every field, including ID and the labels, through the setters. Each copied value is
/// clamped and validated and raises its own notification.
/// </summary>
public void SetValues(CTIMP014CT_Beamforming_MicBF timp014ct_beamforming_micbf)
{
	TIMP014CT_Beamforming_MicBF_BF_BF_MODE = timp014ct_beamforming_micbf.TIMP014CT_Beamforming_MicBF_BF_BF_MODE;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_1 = timp014ct_beamforming_micbf.TIMP014CT_Beamforming_MicBF_BF_ZONE_1;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_2 = timp014ct_beamforming_micbf.TIMP014CT_Beamforming_MicBF_BF_ZONE_2;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_3 = timp014ct_beamforming_micbf.TIMP014CT_Beamforming_MicBF_BF_ZONE_3;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_4 = timp014ct_beamforming_micbf.TIMP014CT_Beamforming_MicBF_BF_ZONE_4;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_5 = timp014ct_beamforming_micbf.TIMP014CT_Beamforming_MicBF_BF_ZONE_5;
	TIMP014CT_Beamforming_MicBF_BF_ZONE_6 = timp014ct_beamforming_micbf.TIMP014CT_Beamforming_MicBF_BF_ZONE_6;
	TIMP014CT_Beamforming_MicBF_BF_MUTE_ON = timp014ct_beamforming_micbf.TIMP014CT_Beamforming_MicBF_BF_MUTE_ON;
	TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF = timp014ct_beamforming_micbf.TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF;
	TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER = timp014ct_beamforming_micbf.TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER;
	TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER = timp014ct_beamforming_micbf.TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER;
	ID = timp014ct_beamforming_micbf.ID;
	RmrLabel = timp014ct_beamforming_micbf.RmrLabel;
	RmrType = timp014ct_beamforming_micbf.RmrType;
}
/// <summary>
/// Returns false for null or any other type, since the is-test fails for both. Otherwise it
/// compares the struct fields one by one, strings by value, and stops at the first difference.
/// </summary>
public override bool Equals(object other)
{
	if ( !(other is CTIMP014CT_Beamforming_MicBF) ) return false;
	
	CTIMP014CT_Beamforming_MicBF other_TIMP014CT_Beamforming_MicBF = (CTIMP014CT_Beamforming_MicBF)(other);
	
	if(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_BF_MODE!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_BF_MODE)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_1!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_1)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_2!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_2)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_3!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_3)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_4!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_4)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_5!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_5)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_6!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_6)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_ON!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_ON)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.ID!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.ID)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.RmrLabel!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.RmrLabel)
	{
		return false;
	}
		
	if(this._TIMP014CT_Beamforming_MicBF.RmrType!=other_TIMP014CT_Beamforming_MicBF._TIMP014CT_Beamforming_MicBF.RmrType)
	{
		return false;
	}
		
	return true;
}
public override int GetHashCode()
{
	return base.GetHashCode();
}
public virtual bool IsValid()
{
	if(IsValidTIMP014CT_Beamforming_MicBF_BF_BF_MODE(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_BF_MODE)==true)
	{
		return true;
	}
		
	if(IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_1(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_1)==true)
	{
		return true;
	}
		
	if(IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_2(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_2)==true)
	{
		return true;
	}
		
	if(IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_3(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_3)==true)
	{
		return true;
	}
		
	if(IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_4(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_4)==true)
	{
		return true;
	}
		
	if(IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_5(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_5)==true)
	{
		return true;
	}
		
	if(IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_6(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_ZONE_6)==true)
	{
		return true;
	}
		
	if(IsValidTIMP014CT_Beamforming_MicBF_BF_MUTE_ON(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_ON)==true)
	{
		return true;
	}
		
	if(IsValidTIMP014CT_Beamforming_MicBF_BF_MUTE_OFF(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF)==true)
	{
		return true;
	}
		
	if(IsValidTIMP014CT_Beamforming_MicBF_BF_SER_NUMBER(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER)==true)
	{
		return true;
	}
		
	if(IsValidTIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER(this._TIMP014CT_Beamforming_MicBF.TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER)==true)
	{
		return true;
	}
		
	if(IsValidID(this._TIMP014CT_Beamforming_MicBF.ID)==true)
	{
		return true;
	}
		
	if(IsValidRmrLabel(this._TIMP014CT_Beamforming_MicBF.RmrLabel)==true)
	{
		return true;
	}
		
	if(IsValidRmrType(this._TIMP014CT_Beamforming_MicBF.RmrType)==true)
	{
		return true;
	}
		
	return false;
}
/// <summary>
/// Builds the prefix from sub-block 7 and the instance ID. For example, ID 5 gives "7,5,", which
/// the overload below puts before each line.
/// </summary>
public virtual void GetEPAConfigString(ref string configString)
{
	// Get subblock configuration string using default configBeginning
	// Get the parameter number, maximum parameters and property id's
	string configBeginning = string.Format("{0},{1},", 7, ID);
	
	GetEPAConfigString(configBeginning, ref configString);
}

/// <summary>
/// Appends one CRLF-ended line per parameter for numbers 1 to 9 only; the serial and PCB numbers
/// are not written. With prefix "7,5," and mode 2, the first line is "7,5,7,1,2". The text is added
/// to whatever configString already holds.
/// </summary>
public virtual void GetEPAConfigString(string configBeginning, ref string configString)
{
	// Append the subblock configuration string
	// Get the parameter number, maximum parameters and property id's
	
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, TIMP014CT_Beamforming_MicBF_BF_BF_MODE_ParameterNumber, TIMP014CT_Beamforming_MicBF_BF_BF_MODE);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, TIMP014CT_Beamforming_MicBF_BF_ZONE_1_ParameterNumber, TIMP014CT_Beamforming_MicBF_BF_ZONE_1);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, TIMP014CT_Beamforming_MicBF_BF_ZONE_2_ParameterNumber, TIMP014CT_Beamforming_MicBF_BF_ZONE_2);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, TIMP014CT_Beamforming_MicBF_BF_ZONE_3_ParameterNumber, TIMP014CT_Beamforming_MicBF_BF_ZONE_3);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, TIMP014CT_Beamforming_MicBF_BF_ZONE_4_ParameterNumber, TIMP014CT_Beamforming_MicBF_BF_ZONE_4);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, TIMP014CT_Beamforming_MicBF_BF_ZONE_5_ParameterNumber, TIMP014CT_Beamforming_MicBF_BF_ZONE_5);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, TIMP014CT_Beamforming_MicBF_BF_ZONE_6_ParameterNumber, TIMP014CT_Beamforming_MicBF_BF_ZONE_6);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, TIMP014CT_Beamforming_MicBF_BF_MUTE_ON_ParameterNumber, TIMP014CT_Beamforming_MicBF_BF_MUTE_ON);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF_ParameterNumber, TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF);
}

/// <summary>
/// Replaces configString instead of appending to it. For example, ID 5 gives "7,5".
/// </summary>
public virtual void GetEPAGroupConfigString(ref string configString)
{
	// Get group configuration string using subblock number, instanceID
	
	configString = string.Format("{0},{1}", 7, ID);
}

/// <summary>
/// Clears macrostring first, so a sub-block other than 7 or a parameter number outside 1 to 9
/// leaves it empty. For example, prefix "P", sub-block 7, parameter 2 and zone 1 value 1 give
/// "P,1".
/// </summary>
public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
{
	// Get the macro for the parameters and propertyID's
	macrostring = string.Empty;
	
	string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	
	// Parameter numbers here match the ParameterNumber properties. Case 1 is the mode and cases 2
	// to 7 are zones 1 to 6.
	if(subBlockNumber==7)
	{
		switch(parameterNumber)
		{
			case 1: // Parameter
			{ // return the macro associated with TIMP014CT_Beamforming_MicBF_BF_BF_MODE
				macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicBF_BF_BF_MODE);
			}
			break;
			case 2: // Parameter
			{ // return the macro associated with TIMP014CT_Beamforming_MicBF_BF_ZONE_1
				macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicBF_BF_ZONE_1);
			}
			break;
			case 3: // Parameter
			{ // return the macro associated with TIMP014CT_Beamforming_MicBF_BF_ZONE_2
				macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicBF_BF_ZONE_2);
			}
			break;
			case 4: // Parameter
			{ // return the macro associated with TIMP014CT_Beamforming_MicBF_BF_ZONE_3
				macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicBF_BF_ZONE_3);
			}
			break;
			case 5: // Parameter
			{ // return the macro associated with TIMP014CT_Beamforming_MicBF_BF_ZONE_4
				macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicBF_BF_ZONE_4);
			}
			break;
			case 6: // Parameter
			{ // return the macro associated with TIMP014CT_Beamforming_MicBF_BF_ZONE_5
				macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicBF_BF_ZONE_5);
			}
			break;
			case 7: // Parameter
			{ // return the macro associated with TIMP014CT_Beamforming_MicBF_BF_ZONE_6
				macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicBF_BF_ZONE_6);
			}
			break;
			case 8: // Parameter
			{ // return the macro associated with TIMP014CT_Beamforming_MicBF_BF_MUTE_ON
				macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicBF_BF_MUTE_ON);
			}
			break;
			case 9: // Parameter
			{ // return the macro associated with TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF
				macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF);
			}
			break;
		}
	}
}

/// <summary>
/// Adds up the slot widths: 7 × 3 for the mode and zones, 200 + 200 for the mute strings, 13 + 13
/// for the serial and PCB numbers, and 0 for ID. That is 447, returned as the decimal string "447".
/// </summary>
public virtual void GetEPAPayloadLength(ref string payloadLength)
{
	// Get payloadLength
	uint uPayloadLength = TIMP014CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize + 
	TIMP014CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize + 
	TIMP014CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize + 
	TIMP014CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize + 
	TIMP014CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize + 
	TIMP014CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize + 
	TIMP014CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize + 
	TIMP014CT_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize + 
	TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize + 
	TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize + 
	TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize + 
	ID_MaxParameterSize;
	payloadLength = string.Format("{0}", uPayloadLength);
}

/// <summary>
/// Appends the numeric fields, each formatted to its MaxParameterSize slot, then the four strings,
/// each padded with NUL characters to its MaxParameterSize slot so that SetEPACommandPayload reads
/// them back at fixed offsets.
/// </summary>
public virtual void GetEPACommandPayload(ref string payload)
{
	// Get command payload
	payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicBF_BF_BF_MODE, TIMP014CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize, TIMP014CT_Beamforming_MicBF_BF_BF_MODE.ToString().Length);
	payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicBF_BF_ZONE_1, TIMP014CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize, TIMP014CT_Beamforming_MicBF_BF_ZONE_1.ToString().Length);
	payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicBF_BF_ZONE_2, TIMP014CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize, TIMP014CT_Beamforming_MicBF_BF_ZONE_2.ToString().Length);
	payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicBF_BF_ZONE_3, TIMP014CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize, TIMP014CT_Beamforming_MicBF_BF_ZONE_3.ToString().Length);
	payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicBF_BF_ZONE_4, TIMP014CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize, TIMP014CT_Beamforming_MicBF_BF_ZONE_4.ToString().Length);
	payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicBF_BF_ZONE_5, TIMP014CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize, TIMP014CT_Beamforming_MicBF_BF_ZONE_5.ToString().Length);
	payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicBF_BF_ZONE_6, TIMP014CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize, TIMP014CT_Beamforming_MicBF_BF_ZONE_6.ToString().Length);
	// PadRight does not shorten a string, but the setters only store mute strings of up to 200
	// characters. So this slot is exactly 200 characters, and the next two slots are exactly 13.
	payload += TIMP014CT_Beamforming_MicBF_BF_MUTE_ON.PadRight((int)TIMP014CT_Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize, '\0');
	payload += TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF.PadRight((int)TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize, '\0');
	payload += TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER.PadRight((int)TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize, '\0');
	payload += TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER.PadRight((int)TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize, '\0');
}
/// <summary>
/// Reads fields in the same order as GetEPACommandPayload. ConvertStringToNumber advances
/// ipayloadposition through the ref argument, so each call starts where the previous field ended.
/// </summary>
public virtual void SetEPACommandPayload(string payload)
{
	// Set the command payload
	int ipayloadposition = 0;
	// Values 4 to 255 are clamped by the setter; for example, 7 becomes 3. A parsed number above
	// 255 makes Convert.ToByte throw OverflowException before the setter runs.
	TIMP014CT_Beamforming_MicBF_BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ipayloadposition, TIMP014CT_Beamforming_MicBF_BF_BF_MODE_MaxParameterSize));
	TIMP014CT_Beamforming_MicBF_BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ipayloadposition, TIMP014CT_Beamforming_MicBF_BF_ZONE_1_MaxParameterSize));
	TIMP014CT_Beamforming_MicBF_BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ipayloadposition, TIMP014CT_Beamforming_MicBF_BF_ZONE_2_MaxParameterSize));
	TIMP014CT_Beamforming_MicBF_BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ipayloadposition, TIMP014CT_Beamforming_MicBF_BF_ZONE_3_MaxParameterSize));
	TIMP014CT_Beamforming_MicBF_BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ipayloadposition, TIMP014CT_Beamforming_MicBF_BF_ZONE_4_MaxParameterSize));
	TIMP014CT_Beamforming_MicBF_BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ipayloadposition, TIMP014CT_Beamforming_MicBF_BF_ZONE_5_MaxParameterSize));
	TIMP014CT_Beamforming_MicBF_BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ipayloadposition, TIMP014CT_Beamforming_MicBF_BF_ZONE_6_MaxParameterSize));
	// The string slots are cut at fixed widths. A payload that is too short makes Substring throw
	// ArgumentOutOfRangeException. Trim('\0') removes NUL padding from both ends, so an all-NUL
	// slot becomes an empty string.
	TIMP014CT_Beamforming_MicBF_BF_MUTE_ON = payload.Substring(ipayloadposition, 200).Trim('\0');
	ipayloadposition += 200;
	TIMP014CT_Beamforming_MicBF_BF_MUTE_OFF = payload.Substring(ipayloadposition, 200).Trim('\0');
	ipayloadposition += 200;
	TIMP014CT_Beamforming_MicBF_BF_SER_NUMBER = payload.Substring(ipayloadposition, 13).Trim('\0');
	ipayloadposition += 13;
	TIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER = payload.Substring(ipayloadposition, 13).Trim('\0');
	ipayloadposition += 13;
}

/// <summary>
/// With no argument this turns notifications back on. Passing false silences every setter until it
/// is called again.
/// </summary>
public virtual void SetSendNotification(bool send = true)
{
    _SendNotification = send;
}

#endregion //Public Methods
#region Property Validation Methods
/// <summary>
/// Returns true only for 2 or 3. The setter's clamp already keeps the value there, so this check
/// does not reject anything assigned through the property.
/// </summary>
protected bool IsValidTIMP014CT_Beamforming_MicBF_BF_BF_MODE(byte timp014ct_beamforming_micbf_bf_bf_mode)
{
	bool isValid = true;
	if(timp014ct_beamforming_micbf_bf_bf_mode < 2 || timp014ct_beamforming_micbf_bf_bf_mode > 3)
	{
		 isValid = false;
	}
	else if((timp014ct_beamforming_micbf_bf_bf_mode - 2) % 1 != 0 && timp014ct_beamforming_micbf_bf_bf_mode!=3)
	{
		 isValid = false;
	}
	return isValid;
}

/// <summary>
/// Accepts 0, 1 or 2. The same rule applies to each of the six zone validators.
/// </summary>
protected bool IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_1(byte timp014ct_beamforming_micbf_bf_zone_1)
{
	bool isValid = true;
	if(timp014ct_beamforming_micbf_bf_zone_1 < 0 || timp014ct_beamforming_micbf_bf_zone_1 > 2)
	{
		 isValid = false;
	}
	else if(timp014ct_beamforming_micbf_bf_zone_1 % 1 != 0 && timp014ct_beamforming_micbf_bf_zone_1!=2)
	{
		 isValid = false;
	}
	return isValid;
}

protected bool IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_2(byte timp014ct_beamforming_micbf_bf_zone_2)
{
	bool isValid = true;
	if(timp014ct_beamforming_micbf_bf_zone_2 < 0 || timp014ct_beamforming_micbf_bf_zone_2 > 2)
	{
		 isValid = false;
	}
	else if(timp014ct_beamforming_micbf_bf_zone_2 % 1 != 0 && timp014ct_beamforming_micbf_bf_zone_2!=2)
	{
		 isValid = false;
	}
	return isValid;
}

protected bool IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_3(byte timp014ct_beamforming_micbf_bf_zone_3)
{
	bool isValid = true;
	if(timp014ct_beamforming_micbf_bf_zone_3 < 0 || timp014ct_beamforming_micbf_bf_zone_3 > 2)
	{
		 isValid = false;
	}
	else if(timp014ct_beamforming_micbf_bf_zone_3 % 1 != 0 && timp014ct_beamforming_micbf_bf_zone_3!=2)
	{
		 isValid = false;
	}
	return isValid;
}

protected bool IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_4(byte timp014ct_beamforming_micbf_bf_zone_4)
{
	bool isValid = true;
	if(timp014ct_beamforming_micbf_bf_zone_4 < 0 || timp014ct_beamforming_micbf_bf_zone_4 > 2)
	{
		 isValid = false;
	}
	else if(timp014ct_beamforming_micbf_bf_zone_4 % 1 != 0 && timp014ct_beamforming_micbf_bf_zone_4!=2)
	{
		 isValid = false;
	}
	return isValid;
}

protected bool IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_5(byte timp014ct_beamforming_micbf_bf_zone_5)
{
	bool isValid = true;
	if(timp014ct_beamforming_micbf_bf_zone_5 < 0 || timp014ct_beamforming_micbf_bf_zone_5 > 2)
	{
		 isValid = false;
	}
	else if(timp014ct_beamforming_micbf_bf_zone_5 % 1 != 0 && timp014ct_beamforming_micbf_bf_zone_5!=2)
	{
		 isValid = false;
	}
	return isValid;
}

protected bool IsValidTIMP014CT_Beamforming_MicBF_BF_ZONE_6(byte timp014ct_beamforming_micbf_bf_zone_6)
{
	bool isValid = true;
	if(timp014ct_beamforming_micbf_bf_zone_6 < 0 || timp014ct_beamforming_micbf_bf_zone_6 > 2)
	{
		 isValid = false;
	}
	else if(timp014ct_beamforming_micbf_bf_zone_6 % 1 != 0 && timp014ct_beamforming_micbf_bf_zone_6!=2)
	{
		 isValid = false;
	}
	return isValid;
}

/// <summary>
/// Fails on null or a length over 200. An empty string passes, which is the default value.
/// </summary>
protected bool IsValidTIMP014CT_Beamforming_MicBF_BF_MUTE_ON(string timp014ct_beamforming_micbf_bf_mute_on)
{
	bool isValid = true;
	if(timp014ct_beamforming_micbf_bf_mute_on == null || timp014ct_beamforming_micbf_bf_mute_on.Length < 0 || timp014ct_beamforming_micbf_bf_mute_on.Length > 200)
	{
		 isValid = false;
	}
	return isValid;
}

protected bool IsValidTIMP014CT_Beamforming_MicBF_BF_MUTE_OFF(string timp014ct_beamforming_micbf_bf_mute_off)
{
	bool isValid = true;
	if(timp014ct_beamforming_micbf_bf_mute_off == null || timp014ct_beamforming_micbf_bf_mute_off.Length < 0 || timp014ct_beamforming_micbf_bf_mute_off.Length > 200)
	{
		 isValid = false;
	}
	return isValid;
}

/// <summary>
/// Fails on null or a length over 13. The PCB number validator uses the same limit.
/// </summary>
protected bool IsValidTIMP014CT_Beamforming_MicBF_BF_SER_NUMBER(string timp014ct_beamforming_micbf_bf_ser_number)
{
	bool isValid = true;
	if(timp014ct_beamforming_micbf_bf_ser_number == null || timp014ct_beamforming_micbf_bf_ser_number.Length < 0 || timp014ct_beamforming_micbf_bf_ser_number.Length > 13)
	{
		 isValid = false;
	}
	return isValid;
}

protected bool IsValidTIMP014CT_Beamforming_MicBF_BF_PCB_NUMBER(string timp014ct_beamforming_micbf_bf_pcb_number)
{
	bool isValid = true;
	if(timp014ct_beamforming_micbf_bf_pcb_number == null || timp014ct_beamforming_micbf_bf_pcb_number.Length < 0 || timp014ct_beamforming_micbf_bf_pcb_number.Length > 13)
	{
		 isValid = false;
	}
	return isValid;
}

/// <summary>
/// Passes any value up to 4294967040, including 0.
/// </summary>
protected bool IsValidID(uint id)
{
	bool isValid = true;
	if(id < 0 || id > 4294967040)
	{
		 isValid = false;
	}
	else if(id % 1 != 0 && id!=4294967040)
	{
		 isValid = false;
	}
	return isValid;
}

/// <summary>
/// Fails on null or a length over 255. RmrType uses the same check.
/// </summary>
protected bool IsValidRmrLabel(string rmrlabel)
{
	bool isValid = true;
	if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
	{
		 isValid = false;
	}
	return isValid;
}

protected bool IsValidRmrType(string rmrtype)
{
	bool isValid = true;
	if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
	{
		 isValid = false;
	}
	return isValid;
}
#endregion //Property Validation Methods

#region INotifyPropertyChanged Members
public virtual event PropertyChangedEventHandler PropertyChanged;
#endregion // INotifyPropertyChanged Members

#region Protected Methods
/// <summary>
/// Does nothing when nothing is subscribed or when notifications are off. It checks the flag again,
/// so overrides and other callers get the same gate as the setters.
/// </summary>
protected virtual void OnPropertyChanged(string name)
{
	if (PropertyChanged != null && _SendNotification)
	{
		PropertyChanged(this, new PropertyChangedEventArgs(name));
	}
}
#endregion // Protected Methods
}
#pragma warning restore 1591, 0168, 1573
}
