/*
 * Holds one output-channel record (a byte channel number, an unsigned ID and two strings) in a
 * private struct. Each field is exposed through a property that clamps, validates and then raises
 * PropertyChanged. The EPA methods turn that state into text: GetEPAConfigString builds a "7,ID,"
 * prefix and appends a line carrying the channel number, GetEPAMacroString answers only sub-block
 * 7 parameter 1, and the payload methods encode or decode the channel number at its
 * MaxParameterSize of 6 through C1Packet. Whether notifications go out depends on
 * _SendNotification, which SetSendNotification switches for later setter calls. The copy
 * constructor applies defaults first and then the source's values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

#nullable enable

namespace EPATimpProtocol_V8;

public class CTIMP013Bma360_SpeakerOUTPUT_CHANNEL : INotifyPropertyChanged
{
#pragma warning disable CS0169 // Never used fields generate warning
	/// <summary>
	/// With sequential layout and Pack=1, if this struct is marshaled its fields keep declaration
	/// order with no padding bytes between them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
	struct STIMP013Bma360_SpeakerOUTPUT_CHANNEL
	{
	   public byte TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
	   public uint ID;
	   public string RmrLabel;
	   public string RmrType;
	}
#pragma warning restore CS0169 // Never used fields generate warning

	/// <summary>
	/// Backing store for all four public properties; Equals reads these fields directly instead of
	/// going through the getters.
	/// </summary>
	STIMP013Bma360_SpeakerOUTPUT_CHANNEL _TIMP013Bma360_SpeakerOUTPUT_CHANNEL;

	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	/// <summary>
	/// Checked both in every setter and in OnPropertyChanged, so setting it false stops all
	/// PropertyChanged events from this object; it starts true.
	/// </summary>
	protected bool _SendNotification = true;

	public CTIMP013Bma360_SpeakerOUTPUT_CHANNEL()
	{
		// lists and value types are initialized to valid instances...
		_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel = string.Empty;
		_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrType = string.Empty;
		// Runs after both string fields hold empty strings, so the getters never return null while
		// defaults are applied; the setters it calls raise PropertyChanged, but no handler can be
		// attached yet.
		SetDefaultValues();
	}

	/// <summary>
	/// Chains to the parameterless constructor, so defaults are applied first and are then
	/// overwritten field by field through the setters, each value clamped and validated again.
	/// </summary>
	public CTIMP013Bma360_SpeakerOUTPUT_CHANNEL(CTIMP013Bma360_SpeakerOUTPUT_CHANNEL timp013bma360_speakeroutput_channel) : this()
	{ 
		SetValues(timp013bma360_speakeroutput_channel);
	}
	~CTIMP013Bma360_SpeakerOUTPUT_CHANNEL()
	{
	}


	public byte TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
	{
		get
		{ return _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
		set
		{
			if (value != _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
			{
				var newTIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = value;
				// Assigning 20 stores 16, while any value from 0 to 16 is stored as given.
				if (newTIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER > 16)
				{
					newTIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 16;
				}
				if (newTIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER < 0)
				{
					newTIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
				}
				if (IsValidTIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(newTIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER))
				{
					_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = newTIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
				}
			}
			// Sits outside the change check, so assigning the current value, or a value that
			// validation rejects, still raises PropertyChanged.
			if (_SendNotification)
			{
				OnPropertyChanged(nameof (TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER));
			}
		}
	}


	public uint ID
	{
		get
		{ return _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.ID; }
		set
		{
			if (value != _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.ID)
			{
				var newID = value;
				// IDs above 4294967040 are clamped down to that ceiling before validation, so
				// every larger uint is stored as 4294967040.
				if (newID > 4294967040)
				{
					newID = 4294967040;
				}
				if (newID < 0)
				{
					newID = 0;
				}
				if (IsValidID(newID))
				{
					_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.ID = newID;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged(nameof (ID));
			}
		}
	}


	public string RmrLabel
	{
		get
		{ return _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel; }
		set
		{
			if (value != _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel)
			{
				var newRmrLabel = value;
				// A null string or one longer than 255 characters fails the check and leaves the
				// stored label unchanged, though PropertyChanged still fires below.
				if (IsValidRmrLabel(newRmrLabel))
				{
					_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel = newRmrLabel;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged(nameof (RmrLabel));
			}
		}
	}


	public string RmrType
	{
		get
		{ return _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrType; }
		set
		{
			if (value != _TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrType)
			{
				var newRmrType = value;
				// The same rule as RmrLabel applies: null or over 255 characters keeps the old
				// type string.
				if (IsValidRmrType(newRmrType))
				{
					_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrType = newRmrType;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged(nameof (RmrType));
			}
		}
	}

	/// <summary>
	/// Per-field protocol metadata: the channel number is parameter 1 with a maximum encoded size
	/// of 6, and that size feeds GetEPAPayloadLength and both payload methods.
	/// </summary>
	public static uint TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
	{
		get
		{ return 1; }
	}
	public static uint TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
	{
		get
		{ return 6; }
	}
	public static uint TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
	{
		get
		{ return 3977; }
	}

	/// <summary>
	/// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they add nothing to
	/// GetEPAPayloadLength or the payload text.
	/// </summary>
	public static uint ID_ParameterNumber
	{
		get
		{ return 0; }
	}
	public static uint ID_MaxParameterSize
	{
		get
		{ return 0; }
	}
	public static uint ID_PropertyID
	{
		get
		{ return 5480; }
	}

	public static uint RmrLabel_ParameterNumber
	{
		get
		{ return 0; }
	}
	public static uint RmrLabel_MaxParameterSize
	{
		get
		{ return 0; }
	}
	public static uint RmrLabel_PropertyID
	{
		get
		{ return 65538; }
	}

	public static uint RmrType_ParameterNumber
	{
		get
		{ return 0; }
	}
	public static uint RmrType_MaxParameterSize
	{
		get
		{ return 0; }
	}
	public static uint RmrType_PropertyID
	{
		get
		{ return 65539; }
	}


	/// <summary>
	/// Goes through the setters, so each reset is clamped and validated and raises PropertyChanged
	/// when notifications are on.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
		ID = 0;
		RmrLabel = "";
		RmrType = "";
	}

	/// <summary>
	/// Copies the four values through this object's setters, so they are re-clamped and
	/// re-validated and each assignment can notify; a null source throws NullReferenceException at
	/// the first read.
	/// </summary>
	public void SetValues(CTIMP013Bma360_SpeakerOUTPUT_CHANNEL timp013bma360_speakeroutput_channel)
	{
		TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp013bma360_speakeroutput_channel.TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
		ID = timp013bma360_speakeroutput_channel.ID;
		RmrLabel = timp013bma360_speakeroutput_channel.RmrLabel;
		RmrType = timp013bma360_speakeroutput_channel.RmrType;
	}

	/// <summary>
	/// Compares the four struct fields by value, with strings compared by content through ==; any
	/// object that is not this class is unequal.
	/// </summary>
	public override bool Equals(object? other)
	{
		return other is CTIMP013Bma360_SpeakerOUTPUT_CHANNEL &&
			_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP013Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP013Bma360_SpeakerOUTPUT_CHANNEL.TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER &&
			_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.ID == ((CTIMP013Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP013Bma360_SpeakerOUTPUT_CHANNEL.ID &&
			_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel == ((CTIMP013Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel &&
			_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrType == ((CTIMP013Bma360_SpeakerOUTPUT_CHANNEL)other)._TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrType;
	}
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	/// <summary>
	/// Starts false and ORs the four field checks, so the result is true as soon as any one field
	/// passes; once it is true, || skips the remaining validators.
	/// </summary>
	public virtual bool IsValid()
	{
		bool isValid = false;
		isValid = isValid || IsValidTIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
		isValid = isValid || IsValidID(_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.ID);
		isValid = isValid || IsValidRmrLabel(_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrLabel);
		isValid = isValid || IsValidRmrType(_TIMP013Bma360_SpeakerOUTPUT_CHANNEL.RmrType);
		return isValid;
	}

	/// <summary>
	/// Example: ID 3 with channel number 5 gives the prefix "7,3," and appends "7,3,7,1,5\r\n";
	/// configString is added to, not replaced.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		// configure the first portion of the config string that is the same for all elements
		string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
		GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>
	/// Appends one CRLF-terminated line made of the given prefix, then 7, 1 and the current channel
	/// number.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		// append config items for non-null elements
		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);			
	}

	/// <summary>
	/// Overwrites configString outright; for example, ID 3 gives "7,3" with no trailing comma or
	/// line break.
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		configString = string.Format("{0},{1}", (ushort)7, ID);
	}

	/// <summary>
	/// Only sub-block 7 with parameter 1 produces output: prefix "P" and channel number 5 give
	/// "P,5". Every other pair leaves macrostring empty.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		string newPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		if (subBlockNumber == 7)
		{
			if (parameterNumber == 1)
				macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
		}
	}

	/// <summary>
	/// Sums the MaxParameterSize of the channel number (6) and of ID (0), so the result is "6".
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		uint byteCount = TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
		payloadLength = string.Format("{0}", byteCount);
	}

	/// <summary>
	/// Appends rather than replaces; the text comes from C1Packet.ConvertNumberToString, given the
	/// channel number, its max size 6 and its count of decimal digits (1 for 5, 2 for 16).
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
	}

	/// <summary>
	/// Reads one number from the start of payload with max size 6, converts it to a byte and
	/// assigns it through the setter, so a parsed value from 17 to 255 is stored as 16.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
		int index = 0;
		TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
	}

	/// <summary>
	/// Changes only this object's flag, which affects later setter calls and not events already
	/// raised.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}

   /// <summary>
   /// Accepts 0 through 16; the setter clamps to this range first, so values arriving from it pass.
   /// </summary>
   protected bool IsValidTIMP013Bma360_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp013bma360_speakeroutput_channel_output_channel_number)
   {
      bool valid = true;
      // before lower bounds check, need to establish that the param is not a 1-byte enum, bitmask, etc

      if ((timp013bma360_speakeroutput_channel_output_channel_number < 0) || (timp013bma360_speakeroutput_channel_output_channel_number > 16))
         valid = false;
      else if (timp013bma360_speakeroutput_channel_output_channel_number % 1 != 0 && timp013bma360_speakeroutput_channel_output_channel_number != 16)
         valid = false;
      return valid;
   }
   /// <summary>
   /// Accepts any ID up to 4294967040.
   /// </summary>
   protected bool IsValidID(uint id)
   {
      bool valid = true;
      // before lower bounds check, need to establish that the param is not a 1-byte enum, bitmask, etc

      if ((id < 0) || (id > 4294967040))
         valid = false;
      else if (id % 1 != 0 && id != 4294967040)
         valid = false;
      return valid;
   }
   /// <summary>
   /// Rejects null and any string longer than 255 characters; the empty string is valid.
   /// </summary>
   protected bool IsValidRmrLabel(string rmrlabel)
   {
      bool valid = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
         valid = false;
      return valid;
   }
   protected bool IsValidRmrType(string rmrtype)
   {
      bool valid = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
         valid = false;
      return valid;
   }



	public virtual event PropertyChangedEventHandler? PropertyChanged;
	/// <summary>
	/// Fires only when a handler is attached and notifications are on; the setters also check
	/// _SendNotification, so either check alone suppresses the event.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
