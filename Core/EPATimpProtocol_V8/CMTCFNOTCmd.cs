namespace EPATimpProtocol_V8;

using System;
using System.Xml.Linq;
using System.Collections.Generic;


/// <summary>
/// Wraps one CMTCFNOT as command type 58 and passes the payload work to it.
/// </summary>
public class CMTCFNOTCmd
{
#region Members
	private CMTCFNOT _MTCFNOT = new();
#endregion // Members

#region Variables
	protected List<XElement> _UnknownNodes = new();
	protected List<XAttribute> _UnknownAttributes = new();
#endregion // Variables

#region Constructors
	/// <summary>Constructs a new object with the default values.</summary>
	public CMTCFNOTCmd()
	{
		SetDefaultValues();
	}

	/// <summary>Constructs a new object by copying the values from another one.</summary>
	public CMTCFNOTCmd(CMTCFNOTCmd mtcfnotcmd) : this()
	{
		SetValues(mtcfnotcmd);
	}

	~CMTCFNOTCmd()
	{
	}
#endregion // Constructors

#region Properties
	public CMTCFNOT MTCFNOT
	{
		get => _MTCFNOT;
		// The reference is stored as given. Later changes to the caller's instance show up here,
		// and null is not checked.
		set => _MTCFNOT = value;
	}
#endregion // Properties

#region Methods
	/// <summary>Resets the properties to their default values.</summary>
	public virtual void SetDefaultValues()
	{
		MTCFNOT.SetDefaultValues();
		// Commands default to block ID 1, while the bare CMTCFNOT defaults to 0.
		MTCFNOT.ID = 1;
	}

	/// <summary>Sets this object's values to the values from another object</summary>
	public void SetValues(CMTCFNOTCmd mtcfnotcmd)
	{
		// This replaces the inner object, so handlers attached to the old one no longer receive
		// notifications.
		MTCFNOT = new CMTCFNOT(mtcfnotcmd.MTCFNOT); // (CMTCFNOT)
	}

	/// <summary>Returns a value indicating whether this object's values equal the values from another object</summary>
	public override bool Equals(object other)
	{
		return
			other is CMTCFNOTCmd &&
			_MTCFNOT.Equals(((CMTCFNOTCmd)other)._MTCFNOT);
	}

	public override int GetHashCode()
	{
		if (_MTCFNOT == null)
			return 0;

		unchecked
		{
			int hash = 17;
			hash = hash * 31 + _MTCFNOT.MTCFNOT_BXNL.GetHashCode();
			hash = hash * 31 + (_MTCFNOT.MTCFNOT_BXN == null ? 0 : _MTCFNOT.MTCFNOT_BXN.GetHashCode());
			hash = hash * 31 + _MTCFNOT.MTCFNOT_PVL.GetHashCode();
			hash = hash * 31 + (_MTCFNOT.MTCFNOT_PV == null ? 0 : _MTCFNOT.MTCFNOT_PV.GetHashCode());
			hash = hash * 31 + _MTCFNOT.MTCFNOT_MSGL.GetHashCode();
			hash = hash * 31 + (_MTCFNOT.MTCFNOT_MSG == null ? 0 : _MTCFNOT.MTCFNOT_MSG.GetHashCode());
			hash = hash * 31 + _MTCFNOT.ID.GetHashCode();
			hash = hash * 31 + (_MTCFNOT.RmrLabel == null ? 0 : _MTCFNOT.RmrLabel.GetHashCode());
			hash = hash * 31 + (_MTCFNOT.RmrType == null ? 0 : _MTCFNOT.RmrType.GetHashCode());
			return hash;
		}
	}

	/// <summary>Indicates whether the values of all properties are valid.</summary>
	public virtual bool IsValid()
	{
		return
			true;
	}

	/// <summary>Constructs a string representation of this object's Command ID Type</summary>
	public virtual void GetEPACommandTypeString(ref string commandType)
	{
		commandType = (58).ToString(); 
	}

	/// <summary>Constructs a string representation of this object's Command Payload Length</summary>
	public virtual void GetEPACommandPayloadLength(ref string payloadLength)
	{
		_MTCFNOT.GetEPAPayloadLength(ref payloadLength);
	}

	/// <summary>Constructs a string representation of this object's EPA Command Payload</summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		// Clears the payload first, because CMTCFNOT.GetEPACommandPayload appends.
		payload = string.Empty;
		_MTCFNOT.GetEPACommandPayload(ref payload);
	}

	/// <summary>Sets this object's values based on a string payload</summary>
	public virtual void SetEPACommandPayload(String payload)
	{
		_MTCFNOT.SetEPACommandPayload(payload);
	}

	/// <summary>Returns a value indicating whether this MTCFNOT is equal to given one.</summary>
	public bool MTCFNOTEquals(CMTCFNOT other)
	{
		return _MTCFNOT.Equals(other);
	}
#endregion // Methods
}
