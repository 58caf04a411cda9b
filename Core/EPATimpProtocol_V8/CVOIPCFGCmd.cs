/*
 * Wraps a single CVOIPCFG as command type 78, gives it an ID of 1 by default, and passes payload
 * length, encoding and parsing straight through to it. Copying builds a fresh CVOIPCFG, so a
 * copied command does not share the wrapped instance with its source.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
  public class CVOIPCFGCmd
  {
    private CVOIPCFG _VOIPCFG = new CVOIPCFG();
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


    // Constructor
    public CVOIPCFGCmd()
    {
      SetDefaultValues();
    }

    // Constructor
    public CVOIPCFGCmd(CVOIPCFGCmd voipcfgcmd)
      :
      this()
    {
      SetValues(voipcfgcmd);
    }

    // Destructor
    ~CVOIPCFGCmd()
    {
    }

    public CVOIPCFG VOIPCFG
    {
      get
      {
        return _VOIPCFG;
      }

      set
      {
        _VOIPCFG = value;
      }
    }

    /// <summary>
    /// Resets the wrapped values and then sets ID to 1, which GetEPAConfigString places in the
    /// group prefix.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      VOIPCFG.SetDefaultValues();
      VOIPCFG.ID = 1;
    }

    public void SetValues(CVOIPCFGCmd voipcfgcmd)
    {
      // Replaces the wrapped instance, so handlers attached to the old VOIPCFG stop seeing
      // changes.
      VOIPCFG = new CVOIPCFG(voipcfgcmd.VOIPCFG);
    }

    public override bool Equals(object other)
    {
      return other is CVOIPCFGCmd && _VOIPCFG.Equals(((CVOIPCFGCmd)other)._VOIPCFG);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return true; // always true due to read only variables at this level
    }


    public virtual void GetEPACommandTypeString(ref string commandType)
    {
      commandType = 78.ToString();
    }

    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
      _VOIPCFG.GetEPAPayloadLength(ref payloadLength);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Cleared first because CVOIPCFG appends to whatever string it is given.
      payload = string.Empty;
      _VOIPCFG.GetEPACommandPayload(ref payload);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      _VOIPCFG.SetEPACommandPayload(payload);
    }

    public bool VOIPCFGEquals(CVOIPCFG other)
    {
      return _VOIPCFG.Equals(other);
    }

  }
}
