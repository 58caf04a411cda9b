/*
 * Wraps one CDISC as command type 42 whose default ID is 1, and hands payload length, payload
 * building and payload parsing to it. Copying replaces the wrapped instance with a new CDISC built
 * from the source, so handlers attached to the old instance do not carry over.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{ 
  public class CDISCCmd
  {
    #region Attributes

    private CDISC _DISC = new CDISC();
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    #endregion

    #region Constructors and Destructor

    public CDISCCmd()
    {
      this.SetDefaultValues();
    }

    public CDISCCmd(CDISCCmd disccmd):this()
    {
      this.SetValues(disccmd);
    }

    ~CDISCCmd()
    {
    }

    #endregion

    #region Accessors

    /// <summary>
    /// The setter accepts any instance, including null, and stores the reference instead of copying
    /// it.
    /// </summary>
    public CDISC DISC
    {
      get { return this._DISC; }
      set { this._DISC = value; }
    }

    #endregion

    #region Methods

    public virtual void SetDefaultValues()
    {
      this.DISC.SetDefaultValues();
      this.DISC.ID = 1u;
    }

    public void SetValues(CDISCCmd disccmd)
    {
      // Builds a separate CDISC, so later changes to disccmd.DISC do not affect this command.
      this.DISC = new CDISC(disccmd.DISC);
    }

    public override bool Equals(object other)
    {
      return other is CDISCCmd && this._DISC.Equals((object)((CDISCCmd)other)._DISC);
    }

    public override int GetHashCode()
    {
      // CDISC keeps the object hash, so hash fields that CDISC.Equals compares.
      return this._DISC == null ? 0 : HashCode.Combine(this._DISC.ID, this._DISC.DISC_PA, this._DISC.DISC_ST, this._DISC.DISC_LEV);
    }

    public virtual bool IsValid()
    {
      return true;
    }

    public virtual void GetEPACommandTypeString(ref string commandType)
    {
      // The command type code is fixed at "42".
      commandType = 42.ToString();
    }

    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
      this._DISC.GetEPAPayloadLength(ref payloadLength);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Cleared first because CDISC.GetEPACommandPayload appends to whatever string it receives.
      payload = string.Empty;
      this._DISC.GetEPACommandPayload(ref payload);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      this._DISC.SetEPACommandPayload(payload);
    }

    public bool DISCEquals(CDISC other)
    {
      return this._DISC.Equals((object)other);
    }
    #endregion
  }
}
