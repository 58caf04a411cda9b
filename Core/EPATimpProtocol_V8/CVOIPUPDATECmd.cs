using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;


namespace EPATimpProtocol_V8
{
  public class CVOIPUPDATECmd
  {
    private CVOIPUPDATE _VOIPUPDATE = new CVOIPUPDATE();
    
		protected List <XElement> _UnknownNodes = new List<XElement>();
		protected List <XAttribute> _UnknownAttributes = new List<XAttribute>();

    //
    // CVOIPUPDATECmd constructor/destructor
    //
    public CVOIPUPDATECmd()
    {
      SetDefaultValues();
    }
        
    public CVOIPUPDATECmd(CVOIPUPDATECmd voipupdatecmd) :
      this()
    {
      SetValues(voipupdatecmd);
    }

    ~CVOIPUPDATECmd()
    {
    }

    //
    // properties
    //
    public CVOIPUPDATE VOIPUPDATE
    {
      get { return _VOIPUPDATE; }
      set { _VOIPUPDATE = value; }
    }

    // Method: SetDefaultValues
    // Description: Sets values in structure to default values
    public virtual void SetDefaultValues()
    {
      VOIPUPDATE.SetDefaultValues();
      // The command's default ID is 1, where CVOIPUPDATE's own default is 0.
      VOIPUPDATE.ID = 1;
    }

    // Method: SetValues
    // Description: Copies values from input structure to class properties
    public void SetValues(CVOIPUPDATECmd voipupdatecmd)
    {
      // This is a deep copy: a new CVOIPUPDATE is built, so the two commands do not share state.
      VOIPUPDATE = new CVOIPUPDATE(voipupdatecmd.VOIPUPDATE);
    }
    
    // Method: Equals
    // Description: Value comparison
    public override bool Equals(Object other)
    {
      return other is CVOIPUPDATECmd &&
             _VOIPUPDATE.Equals(((CVOIPUPDATECmd)other)._VOIPUPDATE);
    }
		
		// Method: GetHashCode
		// Description: Simply calls base class method
		// Needed because Equals method was overridden
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    // Method: IsValid
    // Description: Value validation
    public virtual bool IsValid()
    {
      // This always returns true; it does not call VOIPUPDATE.IsValid.
      return true;
    }
    
    // Method: GetEPACommandTypeString
    // Description: Gets EPA command type string
    public virtual void GetEPACommandTypeString(ref String commandType)
    {
      // 39 is the command type code sent for this command.
      commandType = 39.ToString();
    }
    
    // Method: GetEPACommandPayloadLength
    // Description: Gets EPA macro payload length from structure
    public virtual void GetEPACommandPayloadLength(ref String payloadLength)
    {
      _VOIPUPDATE.GetEPAPayloadLength(ref payloadLength);
    }
    
    // Method: GetEPACommandPayload
    // Description: Gets EPA command payload from structure
    public virtual void GetEPACommandPayload(ref String payload)
    {
      // The payload is cleared first because CVOIPUPDATE.GetEPACommandPayload appends to it.
      payload = String.Empty;

      _VOIPUPDATE.GetEPACommandPayload(ref payload);
    }

    // Method: SetEPACommandPayload
    // Description: Sets EPA command payload to structure
    public virtual void SetEPACommandPayload(String payload)
    {
      _VOIPUPDATE.SetEPACommandPayload(payload);
    }
    
    // Method: VOIPUPDATEEquals
    // Description: Tells if objects are equal
    public bool VOIPUPDATEEquals(CVOIPUPDATE other)
    {
      return _VOIPUPDATE.Equals(other);
    }
  }
}
