/*
 * Wraps one CENG as a command whose type string is "65" and hands payload and payload-length work
 * to that CENG. A new command gets CENG defaults with ID set to 1. The copy constructor builds a
 * fresh CENG copy, while the ENG setter stores whatever instance it is given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.Xml.XPath;


namespace EPADravetroProtocol_V8
{
  public class CENGCmd
  {

    /// <summary>
    /// Created by the field initializer, so it already exists when the constructor calls
    /// SetDefaultValues.
    /// </summary>
    private CENG _ENG = new CENG();

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


    public CENGCmd()
    {

      SetDefaultValues();

    }

    public CENGCmd(CENGCmd engcmd) : this()
    {
      SetValues(engcmd);
	}
	
    ~CENGCmd()
    {
    }

	
    //>Exposed properties



    public CENG ENG
    {
      get
      {
        return _ENG;   
      }
      set
      {
          _ENG = value;
      }
    }
    //>Methods



    virtual public void SetDefaultValues()
    {

      ENG.SetDefaultValues();
      // ID 1 replaces the 0 left by CENG.SetDefaultValues.
      ENG.ID = 1;
    }


    public void SetValues(CENGCmd engcmd)
    {

      // Builds a new CENG, so the two commands never share one instance.
      ENG = new CENG(engcmd.ENG);
    }

    override public bool Equals(object other)
    {
      return (other is CENGCmd 
            && (_ENG.Equals(((CENGCmd)other)._ENG))
      );
    }

    public override int GetHashCode()
    {
     // CENG keeps the object hash, so hash fields that CENG.Equals compares.
     return _ENG == null ? 0 : HashCode.Combine(_ENG.ID, _ENG.ENG_BXN, _ENG.ENG_PV, _ENG.ENG_MSG);
    }


    virtual public bool IsValid()
    { //check for Valid DDI
      return (true);
    }
    virtual public void GetEPACommandTypeString(ref string commandType)
    {
      commandType = 65.ToString();

    }
    virtual public void GetEPACommandPayloadLength(ref string payloadLength)
    {

      //payload length depends only(!) on the ENGs

      _ENG.GetEPAPayloadLength(ref payloadLength);

    }

    virtual public void GetEPACommandPayload(ref string payload)
    {

      // Cleared first because CENG.GetEPACommandPayload appends to the string it is given.
      payload = string.Empty;

      _ENG.GetEPACommandPayload(ref payload);
    }

    virtual public void SetEPACommandPayload(string payload)
    {

      _ENG.SetEPACommandPayload(payload);

    }


    public bool ENGEquals(CENG other)
    {
      return (_ENG.Equals(other));
    }



  }
}
