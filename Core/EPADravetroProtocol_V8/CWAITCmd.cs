/*
 * Wraps one CWAIT as a command with type code 11, passing payload length, payload building and
 * parsing straight to it. Its defaults match CWAIT's except that ID becomes 1. Copying builds a
 * separate CWAIT instead of sharing the source's instance.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;

namespace EPADravetroProtocol_V8
{
public class CWAITCmd
{
    public CWAITCmd()
    {

    SetDefaultValues();
    }

    public CWAITCmd(CWAITCmd waitcmd) : this()
    {
        SetValues(waitcmd);
    }

    ~CWAITCmd()
    {

    }

    #region Properties

    public CWAIT WAIT
    {
        get
        {
            return _WAIT;
        }
        set
        {
            _WAIT = value;
        }
    }

	#endregion

	#region Protected Properties

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	#endregion

	#region Methods

    /// <summary>
    /// The field initializer has already created _WAIT when the constructor calls this, so WAIT is
    /// set here.
    /// </summary>
    public virtual void SetDefaultValues()
    {
	WAIT.SetDefaultValues();
	WAIT.ID = 1;
    }

    public void SetValues(CWAITCmd waitcmd)
    {
	// Uses the CWAIT copy constructor, so later changes to the source's WAIT do not show up in
	// this command.
	WAIT = new CWAIT(waitcmd.WAIT);
    }

    public override bool Equals(object other)
    {
        bool bReturn = false;

        if (other is CWAITCmd)
        {
            // Two commands are equal when their wrapped CWAIT values match field by field.
            bReturn = (
            _WAIT.Equals(((CWAITCmd)other)._WAIT));
        }
        return bReturn;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
        return true;
    }

   public virtual void GetEPACommandTypeString(ref string commandType)
    {
	// 0x000B written in decimal gives "11".
	commandType = ((uint)0x000B).ToString();
    }

    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
        _WAIT.GetEPAPayloadLength(ref payloadLength);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Cleared first because CWAIT.GetEPACommandPayload appends to what it receives.
        payload = string.Empty;
        _WAIT.GetEPACommandPayload(ref payload);

    }

    public virtual void SetEPACommandPayload(string payload)
    {
        _WAIT.SetEPACommandPayload(payload);

    }

	#endregion

	#region Members

    public bool WAITEquals(CWAIT other)
    {
        return _WAIT.Equals(other);
    }


	#endregion

	#region Fields

    private CWAIT _WAIT = new CWAIT();

	#endregion
}
}
