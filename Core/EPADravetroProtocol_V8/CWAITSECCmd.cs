/*
 * Wraps one CWAITSEC as a command with type code 73, passing payload length, payload building and
 * parsing straight to it. Its defaults match CWAITSEC's except that ID becomes 1. Copying builds a
 * separate CWAITSEC rather than sharing the source's instance.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;

namespace EPADravetroProtocol_V8
{
public class CWAITSECCmd
{
    public CWAITSECCmd()
    {

    SetDefaultValues();
    }

    public CWAITSECCmd(CWAITSECCmd waitseccmd) : this()
    {
        SetValues(waitseccmd);
    }

    ~CWAITSECCmd()
    {

    }

    #region Properties

    public CWAITSEC WAITSEC
    {
        get
        {
            return _WAITSEC;
        }
        set
        {
            _WAITSEC = value;
        }
    }

	#endregion

	#region Protected Properties

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	#endregion

	#region Methods

    /// <summary>
    /// The field initializer has already created _WAITSEC when the constructor calls this, so
    /// WAITSEC is set here.
    /// </summary>
    public virtual void SetDefaultValues()
    {
	WAITSEC.SetDefaultValues();
	WAITSEC.ID = 1;
    }

    public void SetValues(CWAITSECCmd waitseccmd)
    {
	// Uses the CWAITSEC copy constructor, so later changes to the source's WAITSEC do not show up
	// in this command.
	WAITSEC = new CWAITSEC(waitseccmd.WAITSEC);
    }

    public override bool Equals(object other)
    {
        bool bReturn = false;

        if (other is CWAITSECCmd)
        {
            // Two commands are equal when their wrapped CWAITSEC values match field by field.
            bReturn = (
            _WAITSEC.Equals(((CWAITSECCmd)other)._WAITSEC));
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
	// 0x0049 written in decimal gives "73".
	commandType = ((uint)0x0049).ToString();
    }

    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
        _WAITSEC.GetEPAPayloadLength(ref payloadLength);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Cleared first because CWAITSEC.GetEPACommandPayload appends to what it receives.
        payload = string.Empty;
        _WAITSEC.GetEPACommandPayload(ref payload);

    }

    public virtual void SetEPACommandPayload(string payload)
    {
        _WAITSEC.SetEPACommandPayload(payload);

    }

	#endregion

	#region Members

    public bool WAITSECEquals(CWAITSEC other)
    {
        return _WAITSEC.Equals(other);
    }


	#endregion

	#region Fields

    private CWAITSEC _WAITSEC = new CWAITSEC();

	#endregion
}
}
