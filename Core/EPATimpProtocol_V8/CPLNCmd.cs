namespace EPATimpProtocol_V8
{
  using System;
  using System.Collections.Generic;
  using System.Xml.Linq;
  using System.Xml.Serialization;

  /// <summary>
  /// PLN contains all attributes and methods relevant to the PLN class.
  /// </summary>
  public class CPLNCmd
  {
    /// <summary>
    /// The wrapped CPLN record is owned by this command and replaced as a whole by SetValues or the
    /// property setter.
    /// </summary>
    private CPLN _PLN = new CPLN();  // contains current PLN settings

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Initialize a new instance of the CPLNCmd class.
    /// </summary>
    public CPLNCmd()
    {
      // After resetting, the constructor sets the record's ID to 1, overriding CPLN's own default
      // of 0.
      SetDefaultValues();
    }

    /// <summary>
    /// Initialize a new instance of the CPLNCmd class from another instance of the CPLNCmd class.
    /// </summary>
    /// <param name="plncmd">An instance of the CPLNCmd class used to define a new instance of the CPLNCmd class.</param>
    public CPLNCmd(CPLNCmd plncmd)
      : this()
    {
      SetValues(plncmd);
    }

    /// <summary>
    /// Destroy an instance of the CPLNCmd class (destructor)
    /// </summary>
    ~CPLNCmd()
    {
    }

    /// <summary>
    /// Get function for property PLN
    /// </summary>
    public CPLN PLN
    {
      get
      {
        return _PLN;
      }
      set
      {
        _PLN = value;
      }
    }

    /// <summary>
    /// Sets all of the parameters to their default value.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      PLN.SetDefaultValues();
      // Because of this override, config strings from a new command start with "0,1,".
      PLN.ID = 1;  // Overide default value
    }

    /// <summary>
    /// Set PLN properties to the values in an instance of the CPLNCmd class
    /// </summary>
    /// <param name="plncmd">An instance of the CPLNCmd class from which the new values are obtained.</param>
    public void SetValues(CPLNCmd plncmd)
    {
      // A copy is made rather than sharing the source's record, so the two commands do not share
      // state.
      PLN = new CPLN(plncmd.PLN);
    }

    /// <summary>
    /// Returns a value indicating whether the parameter passed in this method is PLN some type 
    /// of object and its value is equal to the current PLN object.
    /// </summary>
    /// <param name="other">An object to compare with the current object.</param>
    public override bool Equals(System.Object other)
    {
      // Equals returns true only if all properties are equal.
      return (other is CPLNCmd && this._PLN.Equals(((CPLNCmd)other)._PLN));
    }

    /// <summary>
    /// Returns the hashing value of any object
    /// </summary>
    public override int GetHashCode()
    {
      // The hash is by reference even though Equals compares by value.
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
      // 53 is this command's type number and must match the receiving side.
      commandType = ((ushort)(53)).ToString();
      }

    /// <summary>
    /// Get function for the command payload length as a string.
    /// </summary>
    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
      // This reports the fixed length of 12 from CPLN, which does not include the text bytes.
      this._PLN.GetEPAPayloadLength(ref payloadLength);
    }

    /// <summary>
    /// Get function for the command payload as a string.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The payload is reset because CPLN appends to the string it is given.
      payload = string.Empty;

      this._PLN.GetEPACommandPayload(ref payload);
    }

    /// <summary>
    /// Set function for the command payload as a string.
    /// </summary>
    public virtual void SetEPACommandPayload(String payload)
    {
      this._PLN.SetEPACommandPayload(payload);
    }

    // PLN properties

    /// <summary>
    /// True if PLN CPLN values are equal
    /// </summary>
    public Boolean PLNEquals(CPLN other)
    {
      return (this._PLN.Equals(other));
    }    // end of PLNEquals
  }  // end of class CPLNCmd
}
