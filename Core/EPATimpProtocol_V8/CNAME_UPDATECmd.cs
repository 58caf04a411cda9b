namespace EPATimpProtocol_V8
{
  using System;
  using System.Collections.Generic;
  using System.Xml.Linq;
  using System.Xml.Serialization;

  /// <summary>
  /// NAME_UPDATE contains all attributes and methods relevant to the NAME_UPDATE class.
  /// </summary>
  public class CNAME_UPDATECmd
  {
    /// <summary>
    /// The wrapped record is owned by this command; its class body is not shown, so only the calls
    /// made here are relied on.
    /// </summary>
    private CNAME_UPDATE _NAME_UPDATE = new CNAME_UPDATE();  // contains current NAME_UPDATE settings

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Initialize a new instance of the CNAME_UPDATECmd class.
    /// </summary>
    public CNAME_UPDATECmd()
    {
      // The constructor resets the record and then sets its ID to 1, so a new command never
      // carries the record's own default ID.
      SetDefaultValues();
    }

    /// <summary>
    /// Initialize a new instance of the CNAME_UPDATECmd class from another instance of the CNAME_UPDATECmd class.
    /// </summary>
    /// <param name="name_updatecmd">An instance of the CNAME_UPDATECmd class used to define a new instance of the CNAME_UPDATECmd class.</param>
    public CNAME_UPDATECmd(CNAME_UPDATECmd name_updatecmd)
      : this()
    {
      // The copy constructor runs the default constructor first, then replaces the record with a
      // copy of the source's record.
      SetValues(name_updatecmd);
    }

    /// <summary>
    /// Destroy an instance of the CNAME_UPDATECmd class (destructor)
    /// </summary>
    ~CNAME_UPDATECmd()
    {
    }

    /// <summary>
    /// Get function for property NAME_UPDATE
    /// </summary>
    public CNAME_UPDATE NAME_UPDATE
    {
      get
      {
        return _NAME_UPDATE;
      }
      set
      {
        _NAME_UPDATE = value;
      }
    }

    /// <summary>
    /// Sets all of the parameters to their default value.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      NAME_UPDATE.SetDefaultValues();
      NAME_UPDATE.ID = 1;  // Overide default value
    }

    /// <summary>
    /// Set NAME_UPDATE properties to the values in an instance of the CNAME_UPDATECmd class
    /// </summary>
    /// <param name="name_updatecmd">An instance of the CNAME_UPDATECmd class from which the new values are obtained.</param>
    public void SetValues(CNAME_UPDATECmd name_updatecmd)
    {
      // This builds a new CNAME_UPDATE from the source, so later edits to either command do not
      // reach the other.
      NAME_UPDATE = new CNAME_UPDATE(name_updatecmd.NAME_UPDATE);
    }

    /// <summary>
    /// Returns a value indicating whether the parameter passed in this method is NAME_UPDATE some type 
    /// of object and its value is equal to the current NAME_UPDATE object.
    /// </summary>
    /// <param name="other">An object to compare with the current object.</param>
    public override bool Equals(System.Object other)
    {
      // Equals returns true only if all properties are equal.
      return (other is CNAME_UPDATECmd && this._NAME_UPDATE.Equals(((CNAME_UPDATECmd)other)._NAME_UPDATE));
    }

    /// <summary>
    /// Returns the hashing value of any object
    /// </summary>
    public override int GetHashCode()
    {
      // The hash is by reference while Equals compares values, so two equal commands can hash
      // differently and should not be used as dictionary keys by value.
      return base.GetHashCode();
    }

    /// <summary>
    /// Used for checking for valid values.
    /// </summary>
    public virtual Boolean IsValid()
    {
      return true;
    }

    /// <summary>
    /// Get function for Command type.
    /// </summary>
    public virtual void GetEPACommandTypeString(ref string commandType)
      {
      // 46 is the command type sent for this command; it has to match what the receiving side
      // expects for a name update.
      commandType = ((ushort)(46)).ToString();
      }

    /// <summary>
    /// Get function for the command payload length as a string.
    /// </summary>
    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
      this._NAME_UPDATE.GetEPAPayloadLength(ref payloadLength);
    }

    /// <summary>
    /// Get function for the command payload as a string.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The payload is cleared first because the record appends to the string it is given.
      payload = string.Empty;

      this._NAME_UPDATE.GetEPACommandPayload(ref payload);
    }

    /// <summary>
    /// Set function for the command payload as a string.
    /// </summary>
    public virtual void SetEPACommandPayload(String payload)
    {
      // Parsing is done entirely by the record; this command adds no framing of its own.
      this._NAME_UPDATE.SetEPACommandPayload(payload);
    }

    // NAME_UPDATE properties

    /// <summary>
    /// True if NAME_UPDATE CNAME_UPDATE values are equal
    /// </summary>
    public Boolean NAME_UPDATEEquals(CNAME_UPDATE other)
    {
      return (this._NAME_UPDATE.Equals(other));
    }    // end of NAME_UPDATEEquals
  }  // end of class CNAME_UPDATECmd
}
