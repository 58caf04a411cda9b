using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Security;
using System.Xml.XPath;
namespace EPATimpProtocol_V8
{
/// <summary>
/// One microphone block. It holds its ID, label and type in a private struct, and owns nine
/// sub-block objects. Each sub-block is created with the microphone and replaced on every SetValues
/// call.
/// </summary>
public class CTIMP014D20Microphone : INotifyPropertyChanged
{
#region Property Definitions
// Properties to be set from RPCParamGen
// End RPCParamGen

	/// <summary>
	/// Structure holding Microphone parameters
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	struct STIMP014D20Microphone
	{
		public uint ID;	///<see cref="ID"/>
		public string RmrLabel;	///<see cref="RmrLabel"/>
		public string RmrType;	///<see cref="RmrType"/>
	}
	/// <summary>
	/// Value-type storage. The scalar fields live inline in this object, and the property setters
	/// are the only code that validates writes to them.
	/// </summary>
	STIMP014D20Microphone _TIMP014D20Microphone;
	private CTIMP014D20MicrophoneLEVEL _TIMP014D20MicrophoneLEVEL = new CTIMP014D20MicrophoneLEVEL();	///<see cref="TIMP014D20MicrophoneLEVEL"/>
	private CTIMP014D20MicrophoneINPUT_CHANNEL _TIMP014D20MicrophoneINPUT_CHANNEL = new CTIMP014D20MicrophoneINPUT_CHANNEL();	///<see cref="TIMP014D20MicrophoneINPUT_CHANNEL"/>
	private CTIMP014D20MicrophoneOUTPUT_CHANNEL _TIMP014D20MicrophoneOUTPUT_CHANNEL = new CTIMP014D20MicrophoneOUTPUT_CHANNEL();	///<see cref="TIMP014D20MicrophoneOUTPUT_CHANNEL"/>
	private CTIMP014D20MicrophoneGATING _TIMP014D20MicrophoneGATING = new CTIMP014D20MicrophoneGATING();	///<see cref="TIMP014D20MicrophoneGATING"/>
	private CTIMP014D20MicrophoneVERSION _TIMP014D20MicrophoneVERSION = new CTIMP014D20MicrophoneVERSION();	///<see cref="TIMP014D20MicrophoneVERSION"/>
	private CTIMP014D20MicrophoneUNIT _TIMP014D20MicrophoneUNIT = new CTIMP014D20MicrophoneUNIT();	///<see cref="TIMP014D20MicrophoneUNIT"/>
	private CTIMP014D20MicrophoneNOTIFICATION _TIMP014D20MicrophoneNOTIFICATION = new CTIMP014D20MicrophoneNOTIFICATION();	///<see cref="TIMP014D20MicrophoneNOTIFICATION"/>
	private CTIMP014D20MicrophoneTRANSMITTER _TIMP014D20MicrophoneTRANSMITTER = new CTIMP014D20MicrophoneTRANSMITTER();	///<see cref="TIMP014D20MicrophoneTRANSMITTER"/>
	/// <summary>
	/// The order of these sub-block fields is the order used in SetDefaultValues, SetValues,
	/// Equals, the config string and SetSendNotification. The macro switch numbers them 1 to 9 in
	/// the same order.
	/// </summary>
	private CTIMP014D20MicrophoneEXP _TIMP014D20MicrophoneEXP = new CTIMP014D20MicrophoneEXP();	///<see cref="TIMP014D20MicrophoneEXP"/>

#endregion
#region Data Structures
	/// <summary>
	/// Structure used to hold Unknown nodes
	/// </summary>
	protected List<XElement> _UnknownNodes = new List<XElement>();
	/// <summary>
	/// Structure used to hold Unknown XAttributes
	/// </summary>
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	/// <summary>
	/// Whether property change notifications are sent
	/// </summary>
	protected bool _SendNotification = true;

#endregion
#region Property Accessors and Modifiers
	/// <summary>
	/// TIMP014D20MICROPHONE_ID
	/// </summary>
	public uint ID
	{
		get
		{
			return _TIMP014D20Microphone.ID;
		}
		set
		{
			// A value equal to the stored one skips validation but still raises a change
			// notification. Callers therefore receive "ID" events even when nothing changed.
			if (value != _TIMP014D20Microphone.ID)
			{
				uint clippedValue = value;
				// Values above 4294967040 are clamped rather than rejected. For example,
				// 4294967295 is stored as 4294967040.
				if (clippedValue > 4294967040)
				{
					clippedValue = 4294967040;
				}
				else if (clippedValue < 0)
				{
					clippedValue = 0;
				}
				// If the check fails, the old ID stays in place silently. No exception is thrown.
				if (IsValidID(clippedValue))
				{
					_TIMP014D20Microphone.ID = clippedValue;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("ID");
			}
		}
	}
	/// <summary>
	/// RMR_LABEL
	/// </summary>
	public string RmrLabel
	{
		get
		{
			return _TIMP014D20Microphone.RmrLabel;
		}
		set
		{
			if (value != _TIMP014D20Microphone.RmrLabel)
			{
				string refinedValue = value;
				// A null label, or one longer than 255 characters, is rejected and the previous
				// label is kept. Long labels are not truncated.
				if (IsValidRmrLabel(refinedValue))
				{
					_TIMP014D20Microphone.RmrLabel = refinedValue;
				}
			}
			// This notification fires whether the new label was accepted, rejected or equal to the
			// old one.
			if (_SendNotification)
			{
				OnPropertyChanged("RmrLabel");
			}
		}
	}
	/// <summary>
	/// RMR_TYPE
	/// </summary>
	public string RmrType
	{
		get
		{
			return _TIMP014D20Microphone.RmrType;
		}
		set
		{
			if (value != _TIMP014D20Microphone.RmrType)
			{
				string refinedValue = value;
				// A null type, or one longer than 255 characters, is rejected and the previous
				// type is kept.
				if (IsValidRmrType(refinedValue))
				{
					_TIMP014D20Microphone.RmrType = refinedValue;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}
	/// <summary>
	/// TIMP014D20MICROPHONELEVEL
	/// </summary>
	public CTIMP014D20MicrophoneLEVEL TIMP014D20MicrophoneLEVEL
	{
		// The setter accepts any instance, including null. Later calls such as GetEPAConfigString
		// and Equals dereference these fields without a null check.
		get {return _TIMP014D20MicrophoneLEVEL;}
		set {_TIMP014D20MicrophoneLEVEL = value;}
	}
	/// <summary>
	/// TIMP014D20MICROPHONEINPUTCHANNEL
	/// </summary>
	public CTIMP014D20MicrophoneINPUT_CHANNEL TIMP014D20MicrophoneINPUT_CHANNEL
	{
		get {return _TIMP014D20MicrophoneINPUT_CHANNEL;}
		set {_TIMP014D20MicrophoneINPUT_CHANNEL = value;}
	}
	/// <summary>
	/// TIMP014D20MICROPHONEOUTPUTCHANNEL
	/// </summary>
	public CTIMP014D20MicrophoneOUTPUT_CHANNEL TIMP014D20MicrophoneOUTPUT_CHANNEL
	{
		get {return _TIMP014D20MicrophoneOUTPUT_CHANNEL;}
		set {_TIMP014D20MicrophoneOUTPUT_CHANNEL = value;}
	}
	/// <summary>
	/// TIMP014D20MICROPHONEGATING
	/// </summary>
	public CTIMP014D20MicrophoneGATING TIMP014D20MicrophoneGATING
	{
		get {return _TIMP014D20MicrophoneGATING;}
		set {_TIMP014D20MicrophoneGATING = value;}
	}
	/// <summary>
	///  This variable holds version of the following element list:
	///   TIMP014D20MICROPHONEVERSION
	/// </summary>
	public CTIMP014D20MicrophoneVERSION TIMP014D20MicrophoneVERSION
	{
		get {return _TIMP014D20MicrophoneVERSION;}
		set {_TIMP014D20MicrophoneVERSION = value;}
	}
	/// <summary>
	///  This variable holds version of the following element list:
	///   TIMP014D20MICROPHONEUNIT
	/// </summary>
	public CTIMP014D20MicrophoneUNIT TIMP014D20MicrophoneUNIT
	{
		get {return _TIMP014D20MicrophoneUNIT;}
		set {_TIMP014D20MicrophoneUNIT = value;}
	}
	/// <summary>
	/// TIMP014D20MICROPHONENOTIFICATION
	/// </summary>
	public CTIMP014D20MicrophoneNOTIFICATION TIMP014D20MicrophoneNOTIFICATION
	{
		get {return _TIMP014D20MicrophoneNOTIFICATION;}
		set {_TIMP014D20MicrophoneNOTIFICATION = value;}
	}
	/// <summary>
	/// TIMP014D20MICROPHONETRANSMITTER
	/// </summary>
	public CTIMP014D20MicrophoneTRANSMITTER TIMP014D20MicrophoneTRANSMITTER
	{
		get {return _TIMP014D20MicrophoneTRANSMITTER;}
		set {_TIMP014D20MicrophoneTRANSMITTER = value;}
	}
	/// <summary>
	/// TIMP014D20MICROPHONEEXP
	/// </summary>
	public CTIMP014D20MicrophoneEXP TIMP014D20MicrophoneEXP
	{
		get {return _TIMP014D20MicrophoneEXP;}
		set {_TIMP014D20MicrophoneEXP = value;}
	}


	// ID parameter associated attributes.
	public static uint ID_ParameterNumber { get { return 0; } }
	public static uint ID_MaxParameterSize { get { return 0; } }
	/// <summary>
	/// The same PropertyID values (5480, 65538, 65539) appear in the EXP sub-block. They identify
	/// the parameter kind, not the owning block.
	/// </summary>
	public static uint ID_PropertyID { get { return 5480; } }
	// RmrLabel parameter associated attributes.
	public static uint RmrLabel_ParameterNumber { get { return 0; } }
	public static uint RmrLabel_MaxParameterSize { get { return 0; } }
	public static uint RmrLabel_PropertyID { get { return 65538; } }
	// RmrType parameter associated attributes.
	public static uint RmrType_ParameterNumber { get { return 0; } }
	public static uint RmrType_MaxParameterSize { get { return 0; } }
	public static uint RmrType_PropertyID { get { return 65539; } }

#endregion
#region Constructors
	/// <summary>
	/// Default constructor
	/// </summary>
	public CTIMP014D20Microphone()
	{
		// The strings start as empty rather than null, so the getters never return null, even
		// before SetDefaultValues runs. The setters reject null, so a null can never get in later
		// either.
		_TIMP014D20Microphone.RmrLabel = string.Empty;
		_TIMP014D20Microphone.RmrType = string.Empty;
		// This runs from the constructor with no PropertyChanged subscribers yet. The
		// notifications it raises therefore reach no one.
		SetDefaultValues();
	}

	/// <summary>
	/// Copy constructor
	/// </summary>
	/// <param name="timp014d20microphone"> object to copy from</param>
	public CTIMP014D20Microphone(CTIMP014D20Microphone timp014d20microphone) : this()
	{
		// this() first applies the defaults. SetValues then overwrites every field and replaces
		// each sub-block with a fresh copy, so the new object shares no sub-block instances with
		// the source.
		SetValues(timp014d20microphone);
	}

#endregion
#region Destructor
	/// <summary>
	/// Destructor
	/// </summary>
	~CTIMP014D20Microphone()
	{
	}
#endregion
#region Default Values
	// Default values
	// Values set from RPCParamGen

	/// <summary>
	/// Set default values on the object.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		ID = 0;	// TIMP014D20MICROPHONE_ID
		RmrLabel = "";	// RMR_LABEL
		RmrType = "";	// RMR_TYPE
		// Each sub-block is reset to its own defaults first, and its ID is set to 1 afterwards.
		// Reversing the order would let SetDefaultValues overwrite the 1 with that sub-block's own
		// default ID.
		TIMP014D20MicrophoneLEVEL.SetDefaultValues();
		TIMP014D20MicrophoneLEVEL.ID = 1;	// TIMP014D20MICROPHONELEVEL_ID
		TIMP014D20MicrophoneINPUT_CHANNEL.SetDefaultValues();
		TIMP014D20MicrophoneINPUT_CHANNEL.ID = 1;	// TIMP014D20MICROPHONEINPUTCHANNEL_ID
		TIMP014D20MicrophoneOUTPUT_CHANNEL.SetDefaultValues();
		TIMP014D20MicrophoneOUTPUT_CHANNEL.ID = 1;	// TIMP014D20MICROPHONEOUTPUTCHANNEL_ID
		TIMP014D20MicrophoneGATING.SetDefaultValues();
		TIMP014D20MicrophoneGATING.ID = 1;	// TIMP014D20MICROPHONEGATING_ID
		TIMP014D20MicrophoneVERSION.SetDefaultValues();
		TIMP014D20MicrophoneVERSION.ID = 1;	// TIMP014D20MICROPHONEVERSION_ID
		TIMP014D20MicrophoneUNIT.SetDefaultValues();
		TIMP014D20MicrophoneUNIT.ID = 1;	// TIMP014D20MICROPHONEUNIT_ID
		TIMP014D20MicrophoneNOTIFICATION.SetDefaultValues();
		TIMP014D20MicrophoneNOTIFICATION.ID = 1;	// TIMP014D20MICROPHONENOTIFICATION_ID
		TIMP014D20MicrophoneTRANSMITTER.SetDefaultValues();
		TIMP014D20MicrophoneTRANSMITTER.ID = 1;	// TIMP014D20MICROPHONETRANSMITTER_ID
		TIMP014D20MicrophoneEXP.SetDefaultValues();
		TIMP014D20MicrophoneEXP.ID = 1;	// TIMP014D20MICROPHONEEXP_ID
	}
#endregion
#region Set Values
	/// <summary>
	/// Sets value on the object.
	/// </summary>
	/// <param name="timp014d20microphone">Object to copy from.</param>
	public void SetValues(CTIMP014D20Microphone timp014d20microphone)
	{
		// The scalars go through the validating setters, so a source value that fails validation
		// leaves this object's value unchanged.
		ID = timp014d20microphone.ID;
		RmrLabel = timp014d20microphone.RmrLabel;
		RmrType = timp014d20microphone.RmrType;
		// The sub-block objects are replaced rather than updated in place. Handlers attached to
		// the old sub-block instances do not follow the new ones.
		TIMP014D20MicrophoneLEVEL = new CTIMP014D20MicrophoneLEVEL(timp014d20microphone.TIMP014D20MicrophoneLEVEL);
		TIMP014D20MicrophoneINPUT_CHANNEL = new CTIMP014D20MicrophoneINPUT_CHANNEL(timp014d20microphone.TIMP014D20MicrophoneINPUT_CHANNEL);
		TIMP014D20MicrophoneOUTPUT_CHANNEL = new CTIMP014D20MicrophoneOUTPUT_CHANNEL(timp014d20microphone.TIMP014D20MicrophoneOUTPUT_CHANNEL);
		TIMP014D20MicrophoneGATING = new CTIMP014D20MicrophoneGATING(timp014d20microphone.TIMP014D20MicrophoneGATING);
		TIMP014D20MicrophoneVERSION = new CTIMP014D20MicrophoneVERSION(timp014d20microphone.TIMP014D20MicrophoneVERSION);
		TIMP014D20MicrophoneUNIT = new CTIMP014D20MicrophoneUNIT(timp014d20microphone.TIMP014D20MicrophoneUNIT);
		TIMP014D20MicrophoneNOTIFICATION = new CTIMP014D20MicrophoneNOTIFICATION(timp014d20microphone.TIMP014D20MicrophoneNOTIFICATION);
		TIMP014D20MicrophoneTRANSMITTER = new CTIMP014D20MicrophoneTRANSMITTER(timp014d20microphone.TIMP014D20MicrophoneTRANSMITTER);
		TIMP014D20MicrophoneEXP = new CTIMP014D20MicrophoneEXP(timp014d20microphone.TIMP014D20MicrophoneEXP);
	}
#endregion
#region Event handling
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
        // Both this check and the setters test _SendNotification. Turning it off stops events even
        // from callers of OnPropertyChanged that skip the setter check.
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
#endregion
#region Equals override
	/// <summary>
	/// Compare given object for equality
	/// </summary>
	/// <param name="other">Object to compare</param>
	/// <returns>true for equal, false for inequal</returns>
	public override bool Equals(Object other)
	{
		// The sub-blocks are compared with their own Equals. Two microphones are equal only if all
		// nine sub-blocks compare equal as well as ID, label and type.
		return
		(
			(other is CTIMP014D20Microphone) &&
			(_TIMP014D20Microphone.ID == ((CTIMP014D20Microphone)other)._TIMP014D20Microphone.ID) &&	// TIMP014D20MICROPHONE_ID
			(_TIMP014D20Microphone.RmrLabel == ((CTIMP014D20Microphone)other)._TIMP014D20Microphone.RmrLabel) &&	// RMR_LABEL
			(_TIMP014D20Microphone.RmrType == ((CTIMP014D20Microphone)other)._TIMP014D20Microphone.RmrType) &&	// RMR_TYPE
			(_TIMP014D20MicrophoneLEVEL.Equals(((CTIMP014D20Microphone)other)._TIMP014D20MicrophoneLEVEL)) &&	// TIMP014D20MICROPHONELEVEL
			(_TIMP014D20MicrophoneINPUT_CHANNEL.Equals(((CTIMP014D20Microphone)other)._TIMP014D20MicrophoneINPUT_CHANNEL)) &&	// TIMP014D20MICROPHONEINPUTCHANNEL
			(_TIMP014D20MicrophoneOUTPUT_CHANNEL.Equals(((CTIMP014D20Microphone)other)._TIMP014D20MicrophoneOUTPUT_CHANNEL)) &&	// TIMP014D20MICROPHONEOUTPUTCHANNEL
			(_TIMP014D20MicrophoneGATING.Equals(((CTIMP014D20Microphone)other)._TIMP014D20MicrophoneGATING)) &&	// TIMP014D20MICROPHONEGATING
			(_TIMP014D20MicrophoneVERSION.Equals(((CTIMP014D20Microphone)other)._TIMP014D20MicrophoneVERSION)) &&	// TIMP014D20MICROPHONEVERSION
			(_TIMP014D20MicrophoneUNIT.Equals(((CTIMP014D20Microphone)other)._TIMP014D20MicrophoneUNIT)) &&	// TIMP014D20MICROPHONEUNIT
			(_TIMP014D20MicrophoneNOTIFICATION.Equals(((CTIMP014D20Microphone)other)._TIMP014D20MicrophoneNOTIFICATION)) &&	// TIMP014D20MICROPHONENOTIFICATION
			(_TIMP014D20MicrophoneTRANSMITTER.Equals(((CTIMP014D20Microphone)other)._TIMP014D20MicrophoneTRANSMITTER)) &&	// TIMP014D20MICROPHONETRANSMITTER
			(_TIMP014D20MicrophoneEXP.Equals(((CTIMP014D20Microphone)other)._TIMP014D20MicrophoneEXP))	// TIMP014D20MICROPHONEEXP
		);
	}
#endregion
#region GetHashCode
	/// <summary>
	/// Returns hashcode for this object
	/// </summary>
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

#endregion
#region Validation
	/// <summary>
	/// Validate object.
	/// </summary>
	public virtual bool IsValid()
	{
		// Simple range check for each member, based on type
		return IsValidID(_TIMP014D20Microphone.ID) ||	// TIMP014D20MICROPHONE_ID
		       IsValidRmrLabel(_TIMP014D20Microphone.RmrLabel) ||	// RMR_LABEL
		       IsValidRmrType(_TIMP014D20Microphone.RmrType);	// RMR_TYPE
	}

#endregion
#region EPA Protocol Settings and Functions
	// Block type for EPA Protocol
	// Values set from RPCParamGen
	// This type is used when the ConfigESSV2String function is called from its
	// parent class (if it has one) to set this objects values. This type represents
	// the value used in the setConfig(BlockType, e, payload) function.

	/// <summary>
	/// Get Config String for parameters of this class for EPA Protocol.
	/// Configure a string with information for all parameters in this
	/// object that need to write. The string is set up so a SetConfig
	/// command can be sent for each property. This function is called
	/// internally when sending information to the EPA (probe) or the GUI.
	/// </summary>
	/// <param name="configString">Reference to string that information should be appended to.</param>
	public virtual void GetEPAConfigString(ref string configString)
	{
		// Every sub-block receives the same prefix, built from block type 28 and this microphone's
		// ID. For example, ID 5 gives "28,5,". The sub-blocks append in the fixed order below,
		// which sets the order of entries in configString.
		string configBeginning = string.Format("{0},{1},", (ushort)28, ID);
		// The overload taking a prefix is empty here, so the microphone itself contributes
		// nothing. Only its sub-blocks add entries.
		GetEPAConfigString(configBeginning, ref configString);
		_TIMP014D20MicrophoneLEVEL.GetEPAConfigString(configBeginning, ref configString);
		_TIMP014D20MicrophoneINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
		_TIMP014D20MicrophoneOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
		_TIMP014D20MicrophoneGATING.GetEPAConfigString(configBeginning, ref configString);
		_TIMP014D20MicrophoneVERSION.GetEPAConfigString(configBeginning, ref configString);
		_TIMP014D20MicrophoneUNIT.GetEPAConfigString(configBeginning, ref configString);
		_TIMP014D20MicrophoneNOTIFICATION.GetEPAConfigString(configBeginning, ref configString);
		_TIMP014D20MicrophoneTRANSMITTER.GetEPAConfigString(configBeginning, ref configString);
		_TIMP014D20MicrophoneEXP.GetEPAConfigString(configBeginning, ref configString);
	}
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
	}

	/// <summary>
	/// Get Config String but use only group data.
	/// </summary>
	/// <param name="configString">Variable to store configuration string.</param>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		// Unlike GetEPAConfigString, this overwrites configString instead of appending to it, and
		// has no trailing comma. For example, ID 5 gives "28,5".
		configString = string.Format("{0},{1}", (ushort)28, ID);
	}

	/// <summary>
	/// Get Macro String for parameters of this class for EPA Protocol.
	/// </summary>
	/// <param name="prefix">Prefix for the Macro.</param>
	/// <param name="subBlockNumber">The sub-block number for this copy.</param>
	/// <param name="parameterNumber">The parameter number.</param>
	/// <param name="macrostring">Reference to string that information should be appended to.</param>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// The output is cleared up front, so an unmatched subBlockNumber returns an empty string
		// rather than stale content.
		macrostring = string.Empty;
		// The prefix passed to the sub-block already carries the sub-block and parameter numbers.
		// For example, prefix "M", sub-block 3 and parameter 7 give "M,3,7,".
		string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		switch (subBlockNumber)
		{
		// The number 28 refers to the microphone block itself. Since the microphone has no macro
		// parameters of its own, it yields an empty string.
		case 28:
			break;
		// Numbers 1 to 9 select the sub-blocks in field declaration order. Renumbering these cases
		// changes which sub-block answers a given macro request.
		case 1:
			{
				_TIMP014D20MicrophoneLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			break;
		case 2:
			{
				_TIMP014D20MicrophoneINPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			break;
		case 3:
			{
				_TIMP014D20MicrophoneOUTPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			break;
		case 4:
			{
				_TIMP014D20MicrophoneGATING.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			break;
		case 5:
			{
				_TIMP014D20MicrophoneVERSION.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			break;
		case 6:
			{
				_TIMP014D20MicrophoneUNIT.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			break;
		case 7:
			{
				_TIMP014D20MicrophoneNOTIFICATION.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			break;
		case 8:
			{
				_TIMP014D20MicrophoneTRANSMITTER.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			break;
		case 9:
			{
				_TIMP014D20MicrophoneEXP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
			break;
		default:
			break;
		};
	}

	/// <summary>
	/// Returns Payload Length, as a string, for this object for EPA Protocol.
	/// </summary>
	/// <param name="payloadLength">Payload Length for this object.</param>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// Only the ID is counted, and ID_MaxParameterSize is 0, so this always reports "0". The
		// sub-block payloads are not included.
		uint TIMP014D20MICROPHONE_PayloadLength = 
		ID_MaxParameterSize;
		payloadLength = string.Format("{0}", TIMP014D20MICROPHONE_PayloadLength);
	}

	/// <summary>
	/// Get payload for parameters of this class for EPA Protocol.
	/// </summary>
	/// <param name="payload">String that information should be appended to.</param>
	public virtual void GetEPACommandPayload(ref string payload)
	{
	}

	/// <summary>
	/// Configure Microphone parameters from given string - DEPRECATED
	/// </summary>
	/// <param name="payload">Payload string.</param>
	public virtual void SetEPACommandPayload(string payload)
	{
	}
#endregion
#region Local Notifications
	/// <summary>
	/// This function turns on or off the notification of parameter changes in the RPC Parameter Code.
	/// </summary>
	/// <param name="send">True - send notification, False - do not send notification of parameter changes.</param>
	public virtual void SetSendNotification(bool send = true)
	{
		// The flag is pushed down to every current sub-block. A sub-block assigned later through a
		// property setter keeps its own flag and does not inherit this one.
		_SendNotification = send;
		_TIMP014D20MicrophoneLEVEL.SetSendNotification(send);
		_TIMP014D20MicrophoneINPUT_CHANNEL.SetSendNotification(send);
		_TIMP014D20MicrophoneOUTPUT_CHANNEL.SetSendNotification(send);
		_TIMP014D20MicrophoneGATING.SetSendNotification(send);
		_TIMP014D20MicrophoneVERSION.SetSendNotification(send);
		_TIMP014D20MicrophoneUNIT.SetSendNotification(send);
		_TIMP014D20MicrophoneNOTIFICATION.SetSendNotification(send);
		_TIMP014D20MicrophoneTRANSMITTER.SetSendNotification(send);
		_TIMP014D20MicrophoneEXP.SetSendNotification(send);
	}
#endregion
#region Checking Validation
	// Functions to check validation for this class
	// Values set from RPCParamGen

	/// <summary>
	/// Check parameters to determine whether they are valid.
	/// </summary>
	/// <param name="id">Parameter to be verified.</param>
	protected bool IsValidID(uint id)
	{
		bool ret = true;
		// The bounds match the clamp in the ID setter, so any clamped value always passes.
		if ((id < 0) || (id > 4294967040)) // param 000 ID
			ret = false;
		else if (((id % 1) != 0) && (id != 4294967040))
			ret = false;
		return ret;
	}
	/// <summary>
	/// Check parameters to determine whether they are valid.
	/// </summary>
	/// <param name="rmrlabel">Parameter to be verified.</param>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool ret = true;
		// An empty string is valid, and only the 255-character upper limit applies. This is the
		// same rule as RmrType.
		if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) // param 000 RmrLabel
			ret = false;
		return ret;
	}
	/// <summary>
	/// Check parameters to determine whether they are valid.
	/// </summary>
	/// <param name="rmrtype">Parameter to be verified.</param>
	protected bool IsValidRmrType(string rmrtype)
	{
		bool ret = true;
		if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) // param 000 RmrType
			ret = false;
		return ret;
	}
#endregion

#region Composite Object Equals Functions
	// Equals functions for component objects on the current object
	// Values set from RPCParamGen

	/// <summary>
	/// Determines whether specified object is same as this.
	/// </summary>
	/// <param name="other">The object to compare.</param>
	public bool TIMP014D20MicrophoneLEVELEquals(CTIMP014D20MicrophoneLEVEL other)
	{
		// This delegates to the sub-block's Equals, so the result depends on that class's
		// comparison rather than on reference identity.
		return _TIMP014D20MicrophoneLEVEL.Equals(other);
	}
	/// <summary>
	/// Determines whether specified object is same as this.
	/// </summary>
	/// <param name="other">The object to compare.</param>
	public bool TIMP014D20MicrophoneINPUT_CHANNELEquals(CTIMP014D20MicrophoneINPUT_CHANNEL other)
	{
		return _TIMP014D20MicrophoneINPUT_CHANNEL.Equals(other);
	}
	/// <summary>
	/// Determines whether specified object is same as this.
	/// </summary>
	/// <param name="other">The object to compare.</param>
	public bool TIMP014D20MicrophoneOUTPUT_CHANNELEquals(CTIMP014D20MicrophoneOUTPUT_CHANNEL other)
	{
		return _TIMP014D20MicrophoneOUTPUT_CHANNEL.Equals(other);
	}
	/// <summary>
	/// Determines whether specified object is same as this.
	/// </summary>
	/// <param name="other">The object to compare.</param>
	public bool TIMP014D20MicrophoneGATINGEquals(CTIMP014D20MicrophoneGATING other)
	{
		return _TIMP014D20MicrophoneGATING.Equals(other);
	}
	/// <summary>
	/// Determines whether specified object is same as this.
	/// </summary>
	/// <param name="other">The object to compare.</param>
	public bool TIMP014D20MicrophoneVERSIONEquals(CTIMP014D20MicrophoneVERSION other)
	{
		return _TIMP014D20MicrophoneVERSION.Equals(other);
	}
	/// <summary>
	/// Determines whether specified object is same as this.
	/// </summary>
	/// <param name="other">The object to compare.</param>
	public bool TIMP014D20MicrophoneUNITEquals(CTIMP014D20MicrophoneUNIT other)
	{
		return _TIMP014D20MicrophoneUNIT.Equals(other);
	}
	/// <summary>
	/// Determines whether specified object is same as this.
	/// </summary>
	/// <param name="other">The object to compare.</param>
	public bool TIMP014D20MicrophoneNOTIFICATIONEquals(CTIMP014D20MicrophoneNOTIFICATION other)
	{
		return _TIMP014D20MicrophoneNOTIFICATION.Equals(other);
	}
	/// <summary>
	/// Determines whether specified object is same as this.
	/// </summary>
	/// <param name="other">The object to compare.</param>
	public bool TIMP014D20MicrophoneTRANSMITTEREquals(CTIMP014D20MicrophoneTRANSMITTER other)
	{
		return _TIMP014D20MicrophoneTRANSMITTER.Equals(other);
	}
	/// <summary>
	/// Determines whether specified object is same as this.
	/// </summary>
	/// <param name="other">The object to compare.</param>
	public bool TIMP014D20MicrophoneEXPEquals(CTIMP014D20MicrophoneEXP other)
	{
		return _TIMP014D20MicrophoneEXP.Equals(other);
	}
#endregion
}
}
