/*
 * Wraps one CFC and passes the reading and writing of EPA command payloads to it, while reporting
 * a fixed command type. The copy constructor runs the default constructor first, then replaces FC
 * with a new CFC built from the source's FC. Equality and hashing depend only on the wrapped CFC.
 */
using System.Xml.Linq;

namespace EPATimpProtocol_V8;

public class CFCCmd
{

    # region Members

    private CFC _FC = new CFC();
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    #endregion

    #region Constructor/destructors

    public CFCCmd() { SetDefaultValues(); }

    public CFCCmd(CFCCmd fccmd) : this()
    {
        SetValues(fccmd);
    }

    ~CFCCmd() { }

    #endregion


    #region Properties

    public CFC FC
    {
        get
        {
            return _FC;
        }
        set
        {
            _FC = value;
        }
    }

    #endregion

    public virtual void SetDefaultValues()
    {
        FC.SetDefaultValues();
        // The ID is set after the CFC defaults, so it overrides any ID that SetDefaultValues
        // assigned.
        FC.ID = 1u;
    }

    public void SetValues(CFCCmd fccmd)
    {
        FC = new CFC(fccmd.FC);
    }

    public override bool Equals(object? other)
    {
        // Returns false for null and for objects that are not CFCCmd.
        return other is CFCCmd && _FC.Equals(((CFCCmd)other)._FC);
    }

    public override int GetHashCode()
    {
        // CFC keeps the object hash, so hash fields that CFC.Equals compares.
        return _FC == null ? 0 : HashCode.Combine(_FC.ID, _FC.FC_EPT, _FC.FC_EPN, _FC.FC_FN);
    }

    public virtual bool IsValid()
    {
        return true;
    }

    public virtual void GetEPACommandTypeString(ref string commandType)
    {
        // Every instance reports "85" unless a subclass overrides this method.
        commandType = 85.ToString();
    }


    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
        _FC.GetEPAPayloadLength(ref payloadLength);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Clears the string before delegating, so none of the caller's earlier content is passed
        // into CFC.
        payload = string.Empty;
        _FC.GetEPACommandPayload(ref payload);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        _FC.SetEPACommandPayload(payload);
    }

    public bool FCEquals(CFC other)
    {
        return _FC.Equals(other);
    }
}
