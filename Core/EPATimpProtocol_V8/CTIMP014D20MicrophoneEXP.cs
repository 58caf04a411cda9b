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
/// The EXP sub-block. It carries one fixed-width 32-character string parameter, plus the same ID,
/// label and type fields as the microphone.
/// </summary>
public class CTIMP014D20MicrophoneEXP : INotifyPropertyChanged
{
#region Property Definitions
// Properties to be set from RPCParamGen
// End RPCParamGen

	/// <summary>
	/// Structure holding Microphone parameters
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	struct STIMP014D20MicrophoneEXP
	{
		public string TIMP014D20MicrophoneEXP_EXP_SN;	///<see cref="TIMP014D20MicrophoneEXP_EXP_SN"/>
		public uint ID;	///<see cref="ID"/>
		public string RmrLabel;	///<see cref="RmrLabel"/>
		public string RmrType;	///<see cref="RmrType"/>
	}
	STIMP014D20MicrophoneEXP _TIMP014D20MicrophoneEXP;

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
	/// TIMP014D20MICROPHONE_EXP_SN
	/// </summary>
	public string TIMP014D20MicrophoneEXP_EXP_SN
	{
		get
		{
			return _TIMP014D20MicrophoneEXP.TIMP014D20MicrophoneEXP_EXP_SN;
		}
		set
		{
			if (value != _TIMP014D20MicrophoneEXP.TIMP014D20MicrophoneEXP_EXP_SN)
			{
				string refinedValue = value;
				// A null serial, or one longer than 32 characters, is rejected and the old value
				// is kept. The 32-character limit matches EXP_SN_MaxParameterSize.
				if (IsValidTIMP014D20MicrophoneEXP_EXP_SN(refinedValue))
				{
					_TIMP014D20MicrophoneEXP.TIMP014D20MicrophoneEXP_EXP_SN = refinedValue;
				}
			}
			// The notification is raised even when the value was rejected or unchanged.
			if (_SendNotification)
			{
				OnPropertyChanged("TIMP014D20MicrophoneEXP_EXP_SN");
			}
		}
	}
	/// <summary>
	/// TIMP014D20MICROPHONE_ID
	/// </summary>
	public uint ID
	{
		get
		{
			return _TIMP014D20MicrophoneEXP.ID;
		}
		set
		{
			if (value != _TIMP014D20MicrophoneEXP.ID)
			{
				uint clippedValue = value;
				// Values above 4294967040 are clamped before validation, so oversized IDs are
				// stored as 4294967040 rather than ignored.
				if (clippedValue > 4294967040)
				{
					clippedValue = 4294967040;
				}
				else if (clippedValue < 0)
				{
					clippedValue = 0;
				}
				if (IsValidID(clippedValue))
				{
					_TIMP014D20MicrophoneEXP.ID = clippedValue;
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
			return _TIMP014D20MicrophoneEXP.RmrLabel;
		}
		set
		{
			if (value != _TIMP014D20MicrophoneEXP.RmrLabel)
			{
				string refinedValue = value;
				if (IsValidRmrLabel(refinedValue))
				{
					_TIMP014D20MicrophoneEXP.RmrLabel = refinedValue;
				}
			}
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
			return _TIMP014D20MicrophoneEXP.RmrType;
		}
		set
		{
			if (value != _TIMP014D20MicrophoneEXP.RmrType)
			{
				string refinedValue = value;
				if (IsValidRmrType(refinedValue))
				{
					_TIMP014D20MicrophoneEXP.RmrType = refinedValue;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}


	// TIMP014D20MicrophoneEXP_EXP_SN parameter associated attributes.
	public static uint TIMP014D20MicrophoneEXP_EXP_SN_ParameterNumber { get { return 1; } }
	/// <summary>
	/// This is the fixed field width, in characters, used by both GetEPAPayloadLength and
	/// SetEPACommandPayload.
	/// </summary>
	public static uint TIMP014D20MicrophoneEXP_EXP_SN_MaxParameterSize { get { return 32; } }
	public static uint TIMP014D20MicrophoneEXP_EXP_SN_PropertyID { get { return 2131; } }
	// ID parameter associated attributes.
	public static uint ID_ParameterNumber { get { return 0; } }
	public static uint ID_MaxParameterSize { get { return 0; } }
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
	public CTIMP014D20MicrophoneEXP()
	{
		// The strings start empty so the getters never return null, even before the defaults are
		// applied.
		_TIMP014D20MicrophoneEXP.TIMP014D20MicrophoneEXP_EXP_SN = string.Empty;
		_TIMP014D20MicrophoneEXP.RmrLabel = string.Empty;
		_TIMP014D20MicrophoneEXP.RmrType = string.Empty;
		SetDefaultValues();
	}

	/// <summary>
	/// Copy constructor
	/// </summary>
	/// <param name="timp014d20microphoneexp"> object to copy from</param>
	public CTIMP014D20MicrophoneEXP(CTIMP014D20MicrophoneEXP timp014d20microphoneexp) : this()
	{
		SetValues(timp014d20microphoneexp);
	}

#endregion
#region Destructor
	/// <summary>
	/// Destructor
	/// </summary>
	~CTIMP014D20MicrophoneEXP()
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
		TIMP014D20MicrophoneEXP_EXP_SN = "";	// TIMP014D20MICROPHONE_EXP_SN
		ID = 0;	// TIMP014D20MICROPHONE_ID
		RmrLabel = "";	// RMR_LABEL
		RmrType = "";	// RMR_TYPE
	}
#endregion
#region Set Values
	/// <summary>
	/// Sets value on the object.
	/// </summary>
	/// <param name="timp014d20microphoneexp">Object to copy from.</param>
	public void SetValues(CTIMP014D20MicrophoneEXP timp014d20microphoneexp)
	{
		// The serial is copied first, through its setter. A source value longer than 32 characters
		// would not replace this object's serial.
		TIMP014D20MicrophoneEXP_EXP_SN = timp014d20microphoneexp.TIMP014D20MicrophoneEXP_EXP_SN;
		ID = timp014d20microphoneexp.ID;
		RmrLabel = timp014d20microphoneexp.RmrLabel;
		RmrType = timp014d20microphoneexp.RmrType;
	}
#endregion
#region Event handling
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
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
		return
		(
			(other is CTIMP014D20MicrophoneEXP) &&
			(_TIMP014D20MicrophoneEXP.TIMP014D20MicrophoneEXP_EXP_SN == ((CTIMP014D20MicrophoneEXP)other)._TIMP014D20MicrophoneEXP.TIMP014D20MicrophoneEXP_EXP_SN) &&	// TIMP014D20MICROPHONE_EXP_SN
			(_TIMP014D20MicrophoneEXP.ID == ((CTIMP014D20MicrophoneEXP)other)._TIMP014D20MicrophoneEXP.ID) &&	// TIMP014D20MICROPHONE_ID
			(_TIMP014D20MicrophoneEXP.RmrLabel == ((CTIMP014D20MicrophoneEXP)other)._TIMP014D20MicrophoneEXP.RmrLabel) &&	// RMR_LABEL
			(_TIMP014D20MicrophoneEXP.RmrType == ((CTIMP014D20MicrophoneEXP)other)._TIMP014D20MicrophoneEXP.RmrType)	// RMR_TYPE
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
		return IsValidTIMP014D20MicrophoneEXP_EXP_SN(_TIMP014D20MicrophoneEXP.TIMP014D20MicrophoneEXP_EXP_SN) ||	// TIMP014D20MICROPHONE_EXP_SN
		       IsValidID(_TIMP014D20MicrophoneEXP.ID) ||	// TIMP014D20MICROPHONE_ID
		       IsValidRmrLabel(_TIMP014D20MicrophoneEXP.RmrLabel) ||	// RMR_LABEL
		       IsValidRmrType(_TIMP014D20MicrophoneEXP.RmrType);	// RMR_TYPE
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
		// The block type for EXP is 9, matching case 9 in the parent's macro switch. When called
		// from the parent, however, the parent's "28,<ID>," prefix is used instead of this one.
		string configBeginning = string.Format("{0},{1},", (ushort)9, ID);
		GetEPAConfigString(configBeginning, ref configString);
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
		// This overwrites configString rather than appending to it. For example, ID 2 gives "9,2".
		configString = string.Format("{0},{1}", (ushort)9, ID);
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
		// There are no cases, so the macro string is always empty.
		macrostring = string.Empty;
		string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		switch (subBlockNumber)
		{
		default:
			break;
		}
	}

	/// <summary>
	/// Returns Payload Length, as a string, for this object for EPA Protocol.
	/// </summary>
	/// <param name="payloadLength">Payload Length for this object.</param>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// The total is 32 + 0 = 32, since only the serial has a nonzero size.
		uint TIMP014D20MICROPHONE_PayloadLength = 
		TIMP014D20MicrophoneEXP_EXP_SN_MaxParameterSize +
		ID_MaxParameterSize;
		payloadLength = string.Format("{0}", TIMP014D20MICROPHONE_PayloadLength);
	}

	/// <summary>
	/// Get payload for parameters of this class for EPA Protocol.
	/// </summary>
	/// <param name="payload">String that information should be appended to.</param>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		// The serial is padded with NULs to 32 characters, the length reported by
		// GetEPAPayloadLength.
		payload += TIMP014D20MicrophoneEXP_EXP_SN.PadRight((int)TIMP014D20MicrophoneEXP_EXP_SN_MaxParameterSize, '\0');
	}

	/// <summary>
	/// Configure Microphone parameters from given string - DEPRECATED
	/// </summary>
	/// <param name="payload">Payload string.</param>
	public virtual void SetEPACommandPayload(string payload)
	{
		int localIndex = 0;
		// Reads a fixed 32-character field from the start and strips NUL padding. For example,
		// "AB" followed by 30 NULs gives "AB". A payload shorter than 32 characters makes
		// Substring throw ArgumentOutOfRangeException, and a null payload throws as well.
		TIMP014D20MicrophoneEXP_EXP_SN = payload.Substring(localIndex, 32).Trim('\0'); localIndex += 32;
	}
#endregion
#region Local Notifications
	/// <summary>
	/// This function turns on or off the notification of parameter changes in the RPC Parameter Code.
	/// </summary>
	/// <param name="send">True - send notification, False - do not send notification of parameter changes.</param>
	public virtual void SetSendNotification(bool send = true)
	{
		// EXP has no sub-blocks, so only its own flag changes.
		_SendNotification = send;
	}
#endregion
#region Checking Validation
	// Functions to check validation for this class
	// Values set from RPCParamGen

	/// <summary>
	/// Check parameters to determine whether they are valid.
	/// </summary>
	/// <param name="timp014d20microphoneexp_exp_sn">Parameter to be verified.</param>
	protected bool IsValidTIMP014D20MicrophoneEXP_EXP_SN(string timp014d20microphoneexp_exp_sn)
	{
		bool ret = true;
		// An empty serial is valid. The upper limit of 32 equals the wire field width, so any
		// accepted value fits the payload.
		if ((timp014d20microphoneexp_exp_sn == null) || (timp014d20microphoneexp_exp_sn.Length < 0) || (timp014d20microphoneexp_exp_sn.Length > 32)) // param 001 TIMP014D20MicrophoneEXP_EXP_SN
			ret = false;
		return ret;
	}
	/// <summary>
	/// Check parameters to determine whether they are valid.
	/// </summary>
	/// <param name="id">Parameter to be verified.</param>
	protected bool IsValidID(uint id)
	{
		bool ret = true;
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
#endregion
}
}
