/*
 * Holds one level entry in a packed private struct: a 0/1 LED flag, a label of up to 129
 * characters, a numeric ID and two further strings. Each is exposed through a property that clamps
 * and validates the value, then raises PropertyChanged. A rejected value leaves the old one in
 * place, but the event still fires while notification is on. Static ParameterNumber,
 * MaxParameterSize and PropertyID values describe each field. The EPA methods use them to build
 * config and macro text, compute a payload length, and write or read a fixed-width command payload
 * through C1Packet.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;
using PelreTix;

namespace EPATimpProtocol_V8
{
public class CTIMP013Bluetooth_ExpLEVEL : INotifyPropertyChanged
{
	/// <summary>
	/// Sequential layout with Pack=1 keeps the fields in declared order with no padding; every
	/// property reads and writes this one struct instance.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
	private struct STIMP013Bluetooth_ExpLEVEL
	{
		public byte TIMP013Bluetooth_ExpLEVEL_LEVEL_LED;
		public string TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL;
		public uint ID;
		public string RmrLabel;
		public string RmrType;
	}
	private STIMP013Bluetooth_ExpLEVEL _TIMP013Bluetooth_ExpLEVEL;
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	/// <summary>
	/// When false, setters and OnPropertyChanged raise no event; SetSendNotification toggles it,
	/// for example around bulk updates.
	/// </summary>
	protected bool _SendNotification = true;
	public CTIMP013Bluetooth_ExpLEVEL()
	{
		// Struct string fields start as null; setting them to empty first means SetDefaultValues
		// then compares "" with "" and stores nothing, only raising the notification.
		_TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL = string.Empty;
		_TIMP013Bluetooth_ExpLEVEL.RmrLabel = string.Empty;
		_TIMP013Bluetooth_ExpLEVEL.RmrType = string.Empty;
		SetDefaultValues();
	}
	/// <summary>
	/// Runs the default constructor first, then copies every property through the setters, so
	/// copied values pass the clamps and validators again.
	/// </summary>
	public CTIMP013Bluetooth_ExpLEVEL(CTIMP013Bluetooth_ExpLEVEL timp013bluetooth_explevel) : this()
	{
		SetValues(timp013bluetooth_explevel);
	}
	~CTIMP013Bluetooth_ExpLEVEL()
	{
	}
	public byte TIMP013Bluetooth_ExpLEVEL_LEVEL_LED
	{
		get
		{
			return _TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LED;
		}
		set
		{
			// Values above 1 are clamped to 1 before validation, so setting 5 stores 1; the event
			// fires even when the value is unchanged.
			if (value != _TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LED)
			{
				byte timp013bluetooth_explevel_level_led = value;
				if (timp013bluetooth_explevel_level_led > 1)
				{
					timp013bluetooth_explevel_level_led = 1;
				}
				if (timp013bluetooth_explevel_level_led < 0)
				{
					timp013bluetooth_explevel_level_led = 0;
				}
				if (IsValidTIMP013Bluetooth_ExpLEVEL_LEVEL_LED(timp013bluetooth_explevel_level_led))
				{
					_TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LED = timp013bluetooth_explevel_level_led;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("TIMP013Bluetooth_ExpLEVEL_LEVEL_LED");
			}
		}
	}
	public string TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL
	{
		get
		{
			return _TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL;
		}
		set
		{
			// Nothing is truncated here: a null label or one longer than 129 characters fails
			// validation and the previous label stays.
			if (value != _TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL)
			{
				string timp013bluetooth_explevel_level_label = value;
				if (IsValidTIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL(timp013bluetooth_explevel_level_label))
				{
					_TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL = timp013bluetooth_explevel_level_label;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL");
			}
		}
	}
	public uint ID
	{
		get
		{
			return _TIMP013Bluetooth_ExpLEVEL.ID;
		}
		set
		{
			if (value != _TIMP013Bluetooth_ExpLEVEL.ID)
			{
				uint id = value;
				// Any value above 4294967040 is clamped down, so 4294967295 is stored as
				// 4294967040.
				if (id > 4294967040u)
				{
					id = 4294967040u;
				}
				if (id < 0u)
				{
					id = 0u;
				}
				if (IsValidID(id))
				{
					_TIMP013Bluetooth_ExpLEVEL.ID = id;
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
		get
		{
			return _TIMP013Bluetooth_ExpLEVEL.RmrLabel;
		}
		set
		{
			if (value != _TIMP013Bluetooth_ExpLEVEL.RmrLabel)
			{
				string rmrlabel = value;
				// RmrLabel and RmrType accept any non-null string of up to 255 characters; longer
				// input is dropped, not cut.
				if (IsValidRmrLabel(rmrlabel))
				{
					_TIMP013Bluetooth_ExpLEVEL.RmrLabel = rmrlabel;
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
			return _TIMP013Bluetooth_ExpLEVEL.RmrType;
		}
		set
		{
			if (value != _TIMP013Bluetooth_ExpLEVEL.RmrType)
			{
				string rmrtype = value;
				if (IsValidRmrType(rmrtype))
				{
					_TIMP013Bluetooth_ExpLEVEL.RmrType = rmrtype;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}
	/// <summary>
	/// The LED is parameter 1 and takes a 3-character field in the command payload; the label is
	/// parameter 2 with a 129-character field.
	/// </summary>
	public static uint TIMP013Bluetooth_ExpLEVEL_LEVEL_LED_ParameterNumber
	{
		get
		{
			return 1u;
		}
	}
	public static uint TIMP013Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize
	{
		get
		{
			return 3u;
		}
	}
	public static uint TIMP013Bluetooth_ExpLEVEL_LEVEL_LED_PropertyID
	{
		get
		{
			return 2941u;
		}
	}
	public static uint TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL_ParameterNumber
	{
		get
		{
			return 2u;
		}
	}
	public static uint TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
	{
		get
		{
			return 129u;
		}
	}
	public static uint TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL_PropertyID
	{
		get
		{
			return 2942u;
		}
	}
	/// <summary>
	/// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they add nothing to the
	/// payload length or the command payload.
	/// </summary>
	public static uint ID_ParameterNumber
	{
		get
		{
			return 0u;
		}
	}
	public static uint ID_MaxParameterSize
	{
		get
		{
			return 0u;
		}
	}
	public static uint ID_PropertyID
	{
		get
		{
			return 5480u;
		}
	}
	public static uint RmrLabel_ParameterNumber
	{
		get
		{
			return 0u;
		}
	}
	public static uint RmrLabel_MaxParameterSize
	{
		get
		{
			return 0u;
		}
	}
	public static uint RmrLabel_PropertyID
	{
		get
		{
			return 65538u;
		}
	}
	public static uint RmrType_ParameterNumber
	{
		get
		{
			return 0u;
		}
	}
	public static uint RmrType_MaxParameterSize
	{
		get
		{
			return 0u;
		}
	}
	public static uint RmrType_PropertyID
	{
		get
		{
			return 65539u;
		}
	}
	/// <summary>
	/// Goes through the setters, so each default is clamped, validated and announced like any other
	/// assignment; virtual so derived classes can extend it.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		TIMP013Bluetooth_ExpLEVEL_LEVEL_LED = 0;
		TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL = "";
		ID = 0u;
		RmrLabel = "";
		RmrType = "";
	}
	/// <summary>
	/// Copies property by property through the setters; a null argument throws
	/// NullReferenceException on the first read.
	/// </summary>
	public void SetValues(CTIMP013Bluetooth_ExpLEVEL timp013bluetooth_explevel)
	{
		TIMP013Bluetooth_ExpLEVEL_LEVEL_LED = timp013bluetooth_explevel.TIMP013Bluetooth_ExpLEVEL_LEVEL_LED;
		TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL = timp013bluetooth_explevel.TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL;
		ID = timp013bluetooth_explevel.ID;
		RmrLabel = timp013bluetooth_explevel.RmrLabel;
		RmrType = timp013bluetooth_explevel.RmrType;
	}
	/// <summary>
	/// Compares all five stored fields, strings by value; the type check comes first, so null or
	/// another type returns false.
	/// </summary>
	public override bool Equals(object other)
	{
		return other is CTIMP013Bluetooth_ExpLEVEL && this._TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LED == ((CTIMP013Bluetooth_ExpLEVEL)other)._TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LED && this._TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL == ((CTIMP013Bluetooth_ExpLEVEL)other)._TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL && this._TIMP013Bluetooth_ExpLEVEL.ID == ((CTIMP013Bluetooth_ExpLEVEL)other)._TIMP013Bluetooth_ExpLEVEL.ID && this._TIMP013Bluetooth_ExpLEVEL.RmrLabel == ((CTIMP013Bluetooth_ExpLEVEL)other)._TIMP013Bluetooth_ExpLEVEL.RmrLabel && this._TIMP013Bluetooth_ExpLEVEL.RmrType == ((CTIMP013Bluetooth_ExpLEVEL)other)._TIMP013Bluetooth_ExpLEVEL.RmrType;
	}
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}
	public virtual bool IsValid()
	{
		return this.IsValidTIMP013Bluetooth_ExpLEVEL_LEVEL_LED(this._TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LED) || this.IsValidTIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL(this._TIMP013Bluetooth_ExpLEVEL.TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL) || this.IsValidID(this._TIMP013Bluetooth_ExpLEVEL.ID) || this.IsValidRmrLabel(this._TIMP013Bluetooth_ExpLEVEL.RmrLabel) || this.IsValidRmrType(this._TIMP013Bluetooth_ExpLEVEL.RmrType);
	}
	/// <summary>
	/// Builds the prefix "1,&lt;ID&gt;," and hands it to the overload, which appends a line to
	/// configString. For example, ID 7 and label "Low" append "1,7,1,2,Low\r\n".
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		string text = $"{1},{this.ID},";
		GetEPAConfigString(text, ref configString);
	}
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		// Appends rather than assigns, so callers can collect several entries in one string.
		configString += $"{configBeginning}{1},{2},{TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL}\r\n";
	}
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		// Unlike GetEPAConfigString, this overwrites configString with "1,<ID>" and adds no line
		// break.
		configString = $"{1},{this.ID}";
	}
	/// <summary>
	/// The result is empty unless subBlockNumber is 1 and parameterNumber is 2; then it is
	/// "prefix,label", for example "M,Low".
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		if (subBlockNumber == 1 && parameterNumber != 1 && parameterNumber == 2u)
		{
			macrostring = string.Format("{0},{1}", prefix, TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL);
		}
	}
	/// <summary>
	/// Sums the field sizes: 3 + 129 + 0 gives the string "132".
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		uint timp013bluetooth_explevel_level_led_MaxParameterSize = TIMP013Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize;
		timp013bluetooth_explevel_level_led_MaxParameterSize += TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize;
		timp013bluetooth_explevel_level_led_MaxParameterSize += ID_MaxParameterSize;
		payloadLength = $"{timp013bluetooth_explevel_level_led_MaxParameterSize}";
	}
	public virtual void GetEPACommandPayload(ref string payload)
	{
		// The LED is written as number text in its 3-character field; the label follows as is,
		// with no padding to 129 characters.
		payload += C1Packet.ConvertNumberToString(this.TIMP013Bluetooth_ExpLEVEL_LEVEL_LED, TIMP013Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP013Bluetooth_ExpLEVEL_LEVEL_LED.ToString().Length);
		payload += this.TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL;
	}
	public virtual void SetEPACommandPayload(string payload)
	{
		int index = 0;
		// Reads the LED from the start of the payload; index is passed by ref and marks where the
		// label read begins. The label is then taken as exactly 129 characters with NUL padding
		// trimmed, so a shorter payload makes Substring throw ArgumentOutOfRangeException.
		TIMP013Bluetooth_ExpLEVEL_LEVEL_LED = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize));
		TIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\0');
		index += 129;
	}
	public virtual void SetSendNotification(bool send = true)
	{
		this._SendNotification = send;
	}
	/// <summary>
	/// Accepts only 0 or 1; because the setter clamps first, every byte that reaches the store ends
	/// up 0 or 1.
	/// </summary>
	protected bool IsValidTIMP013Bluetooth_ExpLEVEL_LEVEL_LED(byte timp013bluetooth_explevel_level_led)
	{
		bool result = true;
		if (timp013bluetooth_explevel_level_led < 0 || timp013bluetooth_explevel_level_led > 1)
		{
			result = false;
		}
		else if (timp013bluetooth_explevel_level_led % 1 != 0 && timp013bluetooth_explevel_level_led != 1)
		{
			result = false;
		}
		return result;
	}
	/// <summary>
	/// Empty strings pass; only null or a length over 129 fails.
	/// </summary>
	protected bool IsValidTIMP013Bluetooth_ExpLEVEL_LEVEL_LABEL(string timp013bluetooth_explevel_level_label)
	{
		bool result = true;
		if (timp013bluetooth_explevel_level_label == null || timp013bluetooth_explevel_level_label.Length < 0L || timp013bluetooth_explevel_level_label.Length > 129L)
		{
			result = false;
		}
		return result;
	}
	/// <summary>
	/// Accepts every value up to 4294967040, matching the setter's clamp.
	/// </summary>
	protected bool IsValidID(uint id)
	{
		bool result = true;
		if (id < 0u || id > 4294967040u)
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
		if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
		{
			result = false;
		}
		return result;
	}
	protected bool IsValidRmrType(string rmrtype)
	{
		bool result = true;
		if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
		{
			result = false;
		}
		return result;
	}
	public virtual event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Checks _SendNotification again, so turning notification off also silences derived classes
	/// that call this directly.
	/// </summary>
	protected virtual void OnPropertyChanged(string name) 
	{
		if(PropertyChanged != null && _SendNotification == true)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}

}
