using System;
using System.Xml.Linq;
using System.Xml;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
  /// \class CTLS_CERT_CHECKCmd
  /// \brief This class implements TLS_CERT_CHECKCmd
    public class CTLS_CERT_CHECKCmd
           {
    /// <summary>
    /// Created at construction, so the property below is non-null unless a caller assigns null.
    /// </summary>
    private CTLS_CERT_CHECK _TLS_CERT_CHECK = new CTLS_CERT_CHECK();

    /// \property TLS_CERT_CHECK TLS_CERT_CHECK
    /// \brief TLS certificate check data of the command
    public CTLS_CERT_CHECK TLS_CERT_CHECK {
      get { return _TLS_CERT_CHECK; }
      // Stores the reference as given, so the caller and this command share the same object and
      // both see later edits.
      set { _TLS_CERT_CHECK = value ; }
    }

           #region Standard internal variables

    /// \brief <b>Input Member</b>
    /// \brief This list of XElement and Attributes will hold all xml attributes that are not known / mapped in the class
    /// \brief Hence these variable refers to the inoccuous Xml elements and attributes, that will be ignored by this class
    /// \brief but if required can be accessed and used as and when required.
    protected List<XElement>   _UnknownNodes      = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
           #endregion

           #region Constructors and Destructors
    /// \brief <b>Additional Explanation</b>
    /// \brief The implicit default constructor for a CTLS_CERT_CHECKCmd object. It initializes
    /// \brief its tightly packed struct and class members
    public CTLS_CERT_CHECKCmd()
      {
      // Make sure that the tightly packed struct members are set to their default values
  
      SetDefaultValues();
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief An overloaded constructor for a CTLS_CERT_CHECKCmd object. It refers an
    /// \brief existing CTLS_CERT_CHECKCmd object's values to the tightly packed struct
    /// \brief.
    public CTLS_CERT_CHECKCmd( CTLS_CERT_CHECKCmd tls_cert_checkcmd ) : this()
      {
      SetValues( tls_cert_checkcmd );
      }

    /// \brief The default destructor for a CTLS_CERT_CHECKCmd object
    ~CTLS_CERT_CHECKCmd()
      {
      }
           #endregion

           #region Public functions
    /// \brief <b>Additional Explanation</b>
    /// \brief This function sets the default values that belong to CTLS_CERT_CHECKCmd
    public virtual void SetDefaultValues()
      {
  
      TLS_CERT_CHECK.SetDefaultValues();
      // Runs after SetDefaultValues on the inner object, so a default command carries ID 1 instead
      // of 0.
      TLS_CERT_CHECK.ID = 1;
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief This function copies the values of another CTLS_CERT_CHECKCmd object.
    public void SetValues( CTLS_CERT_CHECKCmd tls_cert_checkcmd )
      {
      // Builds a new inner object, so after copying the two commands do not share state. The copy
      // constructor sends values through the validating setters.
      TLS_CERT_CHECK = new CTLS_CERT_CHECK( tls_cert_checkcmd.TLS_CERT_CHECK );
      }

    /// \brief This function compares this CTLS_CERT_CHECKCmd object with the other
    /// \brief object to see if they are equal.
    /// \param other
    /// \returns true if they are equal, false otherwise.
    public override Boolean Equals( Object other )
      {
    // Equality depends only on the inner object's fields.
    return ( (other is CTLS_CERT_CHECKCmd) && 
           
           _TLS_CERT_CHECK.Equals( ((CTLS_CERT_CHECKCmd)other)._TLS_CERT_CHECK ) );
      }

    /// \returns the hash code of the object
    public override int GetHashCode()
      {
      return base.GetHashCode();
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief This function checks if the values of CTLS_CERT_CHECKCmd are valid
    /// \returns true if valid, false otherwise.
    public virtual Boolean IsValid()
      {
      return ( true );
      }

    /// \brief This function returns the TLS_CERT_CHECKCmd epa command type.
    /// \param commandType contains the epa command type TLS_CERT_CHECKCmd message
    public virtual void GetEPACommandTypeString(ref String commandType)
      {
      // 80 is the fixed command type written for this command.
      commandType = String.Format("{0}", ( (UInt16) ( 80 /* UInt16 */ ) ) );
      }

    /// \brief This function returns the TLS_CERT_CHECKCmd EPA command payload length.
    /// \param payloadLength contains the TLS_CERT_CHECKCmd EPA command payload length
    public virtual void GetEPACommandPayloadLength(ref String payloadLength)
      {
      _TLS_CERT_CHECK.GetEPAPayloadLength(ref payloadLength);
      }

    /// \brief This function returns the TLS_CERT_CHECKCmd EPA command payload.
    /// \param payload contains the TLS_CERT_CHECKCmd EPA command payload
    public virtual void GetEPACommandPayload(ref String payload)
      {
      // Cleared first because the inner method appends to whatever the string already holds.
      payload = String.Empty;

      _TLS_CERT_CHECK.GetEPACommandPayload(ref payload);
      }

    /// \brief This function sets the TLS_CERT_CHECKCmd values by using the EPA command's payload.
    /// \param payload contains the TLS_CERT_CHECKCmd EPA command payload
    public virtual void SetEPACommandPayload(String payload)
      {
      // Reads the payload into the existing inner object in place. Fields set before a parse
      // failure keep their new values.
      _TLS_CERT_CHECK.SetEPACommandPayload(payload);
      }

    /// \brief
    /// \brief Overloaded function for CTLS_CERT_CHECK to be used by Equals()<br>
    /// \param other
    /// \returns the value of the equals oeprator
    public bool TLS_CERT_CHECKEquals( CTLS_CERT_CHECK other )
    {
      return _TLS_CERT_CHECK.Equals( other );
    }
           #endregion
      }
}
