/*
 * Represents a Voice Lift block: an unsigned ID and two strings held in a private struct, plus
 * five child objects (LEVEL, VOICE_LIFT, GATING, INPUT_CHANNEL, EXP) that it creates, resets,
 * copies, compares and forwards calls to. Its own properties clamp, validate and raise
 * PropertyChanged, while the child properties are plain references. Config text is built as a
 * "52,ID," prefix handed to each child in a fixed order, and macro requests are routed to a child
 * by sub-block numbers 1 through 5. SetSendNotification and SetDefaultValues cascade to all five
 * children, and the copy path replaces each child with a new copy.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

#nullable enable

namespace EPATimpProtocol_V8;

/*
   Class:	CTIMP013Bma360_Voice_Lift
   Notes:	Voice Lift Enhancement algorithm
*/

public class CTIMP013Bma360_Voice_Lift : INotifyPropertyChanged
{
#pragma warning disable CS0169 // Never used fields generate warning
	/// <summary>
	/// Holds only the block's own scalar fields; the child objects live in separate fields outside
	/// this layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
	struct STIMP013Bma360_Voice_Lift
	{
	   public uint ID;
	   public string RmrLabel;
	   public string RmrType;
	}
#pragma warning restore CS0169 // Never used fields generate warning

	STIMP013Bma360_Voice_Lift _TIMP013Bma360_Voice_Lift;
	/// <summary>
	/// The children are created during field initialization, which runs before the constructor
	/// body, so SetDefaultValues can reset them during construction.
	/// </summary>
	CTIMP013Bma360_Voice_LiftLEVEL _TIMP013Bma360_Voice_LiftLEVEL = new CTIMP013Bma360_Voice_LiftLEVEL();
	CTIMP013Bma360_Voice_LiftVOICE_LIFT _TIMP013Bma360_Voice_LiftVOICE_LIFT = new CTIMP013Bma360_Voice_LiftVOICE_LIFT();
	CTIMP013Bma360_Voice_LiftGATING _TIMP013Bma360_Voice_LiftGATING = new CTIMP013Bma360_Voice_LiftGATING();
	CTIMP013Bma360_Voice_LiftINPUT_CHANNEL _TIMP013Bma360_Voice_LiftINPUT_CHANNEL = new CTIMP013Bma360_Voice_LiftINPUT_CHANNEL();
	CTIMP013Bma360_Voice_LiftEXP _TIMP013Bma360_Voice_LiftEXP = new CTIMP013Bma360_Voice_LiftEXP();

	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	/// <summary>
	/// Governs only this object's PropertyChanged; SetSendNotification passes the same value on to
	/// each child.
	/// </summary>
	protected bool _SendNotification = true;

	public CTIMP013Bma360_Voice_Lift()
	{
		// lists and value types are initialized to valid instances...
		_TIMP013Bma360_Voice_Lift.RmrLabel = string.Empty;
		_TIMP013Bma360_Voice_Lift.RmrType = string.Empty;
		// Resets the own fields and all five children; the strings were set to empty just before,
		// so the getters are non-null throughout.
		SetDefaultValues();
	}

	/// <summary>
	/// Defaults run first through this(), then SetValues swaps in copies of the source's children,
	/// so the default child instances built here are dropped.
	/// </summary>
	public CTIMP013Bma360_Voice_Lift(CTIMP013Bma360_Voice_Lift timp013bma360_voice_lift) : this()
	{ 
		SetValues(timp013bma360_voice_lift);
	}
	~CTIMP013Bma360_Voice_Lift()
	{
	}


	public uint ID
	{
		get
		{ return _TIMP013Bma360_Voice_Lift.ID; }
		set
		{
			if (value != _TIMP013Bma360_Voice_Lift.ID)
			{
				var newID = value;
				// IDs above 4294967040 are clamped to it before IsValidID; assigning the current
				// ID still raises PropertyChanged below.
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
					_TIMP013Bma360_Voice_Lift.ID = newID;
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
		{ return _TIMP013Bma360_Voice_Lift.RmrLabel; }
		set
		{
			if (value != _TIMP013Bma360_Voice_Lift.RmrLabel)
			{
				var newRmrLabel = value;
				// A null label or one over 255 characters is rejected, and the old label stays.
				if (IsValidRmrLabel(newRmrLabel))
				{
					_TIMP013Bma360_Voice_Lift.RmrLabel = newRmrLabel;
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
		{ return _TIMP013Bma360_Voice_Lift.RmrType; }
		set
		{
			if (value != _TIMP013Bma360_Voice_Lift.RmrType)
			{
				var newRmrType = value;
				// The same rule holds for the type string: null or over 255 characters keeps the
				// previous value.
				if (IsValidRmrType(newRmrType))
				{
					_TIMP013Bma360_Voice_Lift.RmrType = newRmrType;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged(nameof (RmrType));
			}
		}
	}


	public CTIMP013Bma360_Voice_LiftLEVEL TIMP013Bma360_Voice_LiftLEVEL
	{
		get
		{ return _TIMP013Bma360_Voice_LiftLEVEL; }
		// Stores the given reference with no validation or notification, and does not touch the
		// child's own notification flag, so a replacement child keeps whatever flag it already
		// had.
		set
		{
			_TIMP013Bma360_Voice_LiftLEVEL = value;
		}
	}


	public CTIMP013Bma360_Voice_LiftVOICE_LIFT TIMP013Bma360_Voice_LiftVOICE_LIFT
	{
		get
		{ return _TIMP013Bma360_Voice_LiftVOICE_LIFT; }
		set
		{
			_TIMP013Bma360_Voice_LiftVOICE_LIFT = value;
		}
	}


	public CTIMP013Bma360_Voice_LiftGATING TIMP013Bma360_Voice_LiftGATING
	{
		get
		{ return _TIMP013Bma360_Voice_LiftGATING; }
		set
		{
			_TIMP013Bma360_Voice_LiftGATING = value;
		}
	}


	public CTIMP013Bma360_Voice_LiftINPUT_CHANNEL TIMP013Bma360_Voice_LiftINPUT_CHANNEL
	{
		get
		{ return _TIMP013Bma360_Voice_LiftINPUT_CHANNEL; }
		set
		{
			_TIMP013Bma360_Voice_LiftINPUT_CHANNEL = value;
		}
	}


	public CTIMP013Bma360_Voice_LiftEXP TIMP013Bma360_Voice_LiftEXP
	{
		get
		{ return _TIMP013Bma360_Voice_LiftEXP; }
		set
		{
			_TIMP013Bma360_Voice_LiftEXP = value;
		}
	}

	/// <summary>
	/// The ID, label and type all carry parameter number 0 and size 0, so GetEPAPayloadLength
	/// reports 0 for this block.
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

	public virtual void SetDefaultValues()
	{
		ID = 0;
		RmrLabel = "";
		RmrType = "";
		// Each child is reset first and then given ID 1, so ID 1 is the value left in place
		// afterwards.
		TIMP013Bma360_Voice_LiftLEVEL.SetDefaultValues();
		TIMP013Bma360_Voice_LiftLEVEL.ID = 1;
		TIMP013Bma360_Voice_LiftVOICE_LIFT.SetDefaultValues();
		TIMP013Bma360_Voice_LiftVOICE_LIFT.ID = 1;
		TIMP013Bma360_Voice_LiftGATING.SetDefaultValues();
		TIMP013Bma360_Voice_LiftGATING.ID = 1;
		TIMP013Bma360_Voice_LiftINPUT_CHANNEL.SetDefaultValues();
		TIMP013Bma360_Voice_LiftINPUT_CHANNEL.ID = 1;
		TIMP013Bma360_Voice_LiftEXP.SetDefaultValues();
		TIMP013Bma360_Voice_LiftEXP.ID = 1;
	}

	/// <summary>
	/// Own fields go through the setters. Each child is replaced by a new instance built with that
	/// child's copy constructor, so afterwards the two parents hold different child objects. A null
	/// source throws at the first read.
	/// </summary>
	public void SetValues(CTIMP013Bma360_Voice_Lift timp013bma360_voice_lift)
	{
		ID = timp013bma360_voice_lift.ID;
		RmrLabel = timp013bma360_voice_lift.RmrLabel;
		RmrType = timp013bma360_voice_lift.RmrType;
		TIMP013Bma360_Voice_LiftLEVEL = new CTIMP013Bma360_Voice_LiftLEVEL(timp013bma360_voice_lift.TIMP013Bma360_Voice_LiftLEVEL);
		TIMP013Bma360_Voice_LiftVOICE_LIFT = new CTIMP013Bma360_Voice_LiftVOICE_LIFT(timp013bma360_voice_lift.TIMP013Bma360_Voice_LiftVOICE_LIFT);
		TIMP013Bma360_Voice_LiftGATING = new CTIMP013Bma360_Voice_LiftGATING(timp013bma360_voice_lift.TIMP013Bma360_Voice_LiftGATING);
		TIMP013Bma360_Voice_LiftINPUT_CHANNEL = new CTIMP013Bma360_Voice_LiftINPUT_CHANNEL(timp013bma360_voice_lift.TIMP013Bma360_Voice_LiftINPUT_CHANNEL);
		TIMP013Bma360_Voice_LiftEXP = new CTIMP013Bma360_Voice_LiftEXP(timp013bma360_voice_lift.TIMP013Bma360_Voice_LiftEXP);
	}

	/// <summary>
	/// Equal only when the three own fields match and each of the five children is equal under its
	/// own Equals.
	/// </summary>
	public override bool Equals(object? other)
	{
		return other is CTIMP013Bma360_Voice_Lift &&
			_TIMP013Bma360_Voice_Lift.ID == ((CTIMP013Bma360_Voice_Lift)other)._TIMP013Bma360_Voice_Lift.ID &&
			_TIMP013Bma360_Voice_Lift.RmrLabel == ((CTIMP013Bma360_Voice_Lift)other)._TIMP013Bma360_Voice_Lift.RmrLabel &&
			_TIMP013Bma360_Voice_Lift.RmrType == ((CTIMP013Bma360_Voice_Lift)other)._TIMP013Bma360_Voice_Lift.RmrType &&
			_TIMP013Bma360_Voice_LiftLEVEL.Equals(((CTIMP013Bma360_Voice_Lift)other)._TIMP013Bma360_Voice_LiftLEVEL) &&
			_TIMP013Bma360_Voice_LiftVOICE_LIFT.Equals(((CTIMP013Bma360_Voice_Lift)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT) &&
			_TIMP013Bma360_Voice_LiftGATING.Equals(((CTIMP013Bma360_Voice_Lift)other)._TIMP013Bma360_Voice_LiftGATING) &&
			_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.Equals(((CTIMP013Bma360_Voice_Lift)other)._TIMP013Bma360_Voice_LiftINPUT_CHANNEL) &&
			_TIMP013Bma360_Voice_LiftEXP.Equals(((CTIMP013Bma360_Voice_Lift)other)._TIMP013Bma360_Voice_LiftEXP);
	}
	/// <summary>
	/// Hashes only the three own fields; objects equal under Equals share those fields, so they
	/// still get equal hashes even though the children are left out.
	/// </summary>
	public override int GetHashCode()
	{
		return System.HashCode.Combine(_TIMP013Bma360_Voice_Lift.ID, _TIMP013Bma360_Voice_Lift.RmrLabel, _TIMP013Bma360_Voice_Lift.RmrType);
	}

	/// <summary>
	/// True as soon as any one of the three own fields passes its validator; the children are not
	/// checked.
	/// </summary>
	public virtual bool IsValid()
	{
		bool isValid = false;
		isValid = isValid || IsValidID(_TIMP013Bma360_Voice_Lift.ID);
		isValid = isValid || IsValidRmrLabel(_TIMP013Bma360_Voice_Lift.RmrLabel);
		isValid = isValid || IsValidRmrType(_TIMP013Bma360_Voice_Lift.RmrType);
		return isValid;
	}

	/// <summary>
	/// Example: ID 2 gives the prefix "52,2,". This class appends nothing itself; then LEVEL,
	/// VOICE_LIFT, GATING, INPUT_CHANNEL and EXP each append their own lines with that same prefix,
	/// in that order.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		// configure the first portion of the config string that is the same for all elements
		string configBeginning = string.Format("{0},{1},", (ushort)52, ID);
		GetEPAConfigString(configBeginning, ref configString);

		_TIMP013Bma360_Voice_LiftLEVEL.GetEPAConfigString(configBeginning, ref configString);
		_TIMP013Bma360_Voice_LiftVOICE_LIFT.GetEPAConfigString(configBeginning, ref configString);
		_TIMP013Bma360_Voice_LiftGATING.GetEPAConfigString(configBeginning, ref configString);
		_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
		_TIMP013Bma360_Voice_LiftEXP.GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>
	/// Leaves configString unchanged, so every config line for this block comes from the children.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
	}

	/// <summary>
	/// Overwrites configString; for example, ID 2 gives "52,2", and the children are not consulted.
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		configString = string.Format("{0},{1}", (ushort)52, ID);
	}

	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		string newPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		// Sub-block 52, and any number other than 1 to 5, leave macrostring empty. For 1 to 5 the
		// matching child receives newPrefix: prefix "P", sub-block 3 and parameter 2 hand GATING
		// "P,3,2," along with the same sub-block and parameter numbers.
		if (subBlockNumber != 52)
		{
			switch (subBlockNumber)
			{
				case 1:
					_TIMP013Bma360_Voice_LiftLEVEL.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 2:
					_TIMP013Bma360_Voice_LiftVOICE_LIFT.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 3:
					_TIMP013Bma360_Voice_LiftGATING.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 4:
					_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 5:
					_TIMP013Bma360_Voice_LiftEXP.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}
		}
	}

	/// <summary>
	/// Counts only ID_MaxParameterSize, which is 0, so the result is "0"; the children's sizes are
	/// not added.
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		uint byteCount = ID_MaxParameterSize;
		payloadLength = string.Format("{0}", byteCount);
	}

	/// <summary>
	/// Leaves payload unchanged, and the children are not asked to contribute.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
	}

	public virtual void SetEPACommandPayload(string payload)
	{
	}

	/// <summary>
	/// Sets the flag here and forwards it to the five children held right now; a child assigned
	/// later through a property setter is not updated.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
		_TIMP013Bma360_Voice_LiftLEVEL.SetSendNotification(send);
		_TIMP013Bma360_Voice_LiftVOICE_LIFT.SetSendNotification(send);
		_TIMP013Bma360_Voice_LiftGATING.SetSendNotification(send);
		_TIMP013Bma360_Voice_LiftINPUT_CHANNEL.SetSendNotification(send);
		_TIMP013Bma360_Voice_LiftEXP.SetSendNotification(send);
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
   /// Rejects null and strings over 255 characters; the empty string is allowed.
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



	/// <summary>
	/// Compares the held LEVEL child with the given one using the child's Equals, so callers can
	/// test one child without comparing the whole block.
	/// </summary>
	public bool TIMP013Bma360_Voice_LiftLEVELEquals(CTIMP013Bma360_Voice_LiftLEVEL other)
	{
		return _TIMP013Bma360_Voice_LiftLEVEL.Equals(other);
	}
	public bool TIMP013Bma360_Voice_LiftVOICE_LIFTEquals(CTIMP013Bma360_Voice_LiftVOICE_LIFT other)
	{
		return _TIMP013Bma360_Voice_LiftVOICE_LIFT.Equals(other);
	}
	public bool TIMP013Bma360_Voice_LiftGATINGEquals(CTIMP013Bma360_Voice_LiftGATING other)
	{
		return _TIMP013Bma360_Voice_LiftGATING.Equals(other);
	}
	public bool TIMP013Bma360_Voice_LiftINPUT_CHANNELEquals(CTIMP013Bma360_Voice_LiftINPUT_CHANNEL other)
	{
		return _TIMP013Bma360_Voice_LiftINPUT_CHANNEL.Equals(other);
	}
	public bool TIMP013Bma360_Voice_LiftEXPEquals(CTIMP013Bma360_Voice_LiftEXP other)
	{
		return _TIMP013Bma360_Voice_LiftEXP.Equals(other);
	}


	public virtual event PropertyChangedEventHandler? PropertyChanged;
	/// <summary>
	/// Needs both an attached handler and the flag turned on; the setters also check the flag
	/// before calling here.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
