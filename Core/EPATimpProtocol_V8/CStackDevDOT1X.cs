using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;
using System.IO;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// This class controls my stackable device DOT1X port.
  /// </summary>
  public class CStackDevDOT1X:INotifyPropertyChanged
  {
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SStackDevDOT1X
    {
      public byte DOT1X_AUTHTYPE;
      public byte DOT1X_PEAP;
      public byte DOT1X_INNER_AUTHENTICATION;
      public string DOT1X_USERNAME;
      public string DOT1X_PASSWORD;
      public string DOT1X_IDENTITY;
      public string DOT1X_ANONYMOUS_IDENTITY;
      public string DOT1X_CLIENT_CERTIFICATE;
      public string DOT1X_CA_CERT;
      public string DOT1X_PRIVATE_KEY;
      public string DOT1X_PRIVATE_KEY_PASSWORD;
      public byte DOT1X_ENABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    };

    /// <summary>
    /// Backing storage for every property. Setters write here only after clamping and validation,
    /// while Equals reads the fields directly.
    /// </summary>
    SStackDevDOT1X _StackDevDOT1X;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;

    #region Constructor / Destructor
    /// <summary>
    /// The struct's string fields start as null, so setting them to string.Empty first means no
    /// getter can return null. SetDefaultValues is virtual, so a derived override runs here, before
    /// the derived constructor body. PropertyChanged has no subscribers yet, so the setter
    /// notifications reach no one.
    /// </summary>
    public CStackDevDOT1X()
    {
      _StackDevDOT1X.DOT1X_USERNAME = string.Empty;
      _StackDevDOT1X.DOT1X_PASSWORD = string.Empty;
      _StackDevDOT1X.DOT1X_IDENTITY = string.Empty;
      _StackDevDOT1X.DOT1X_ANONYMOUS_IDENTITY = string.Empty;
      _StackDevDOT1X.DOT1X_CLIENT_CERTIFICATE = string.Empty;
      _StackDevDOT1X.DOT1X_CA_CERT = string.Empty;
      _StackDevDOT1X.DOT1X_PRIVATE_KEY = string.Empty;
      _StackDevDOT1X.DOT1X_PRIVATE_KEY_PASSWORD = string.Empty;

      _StackDevDOT1X.RmrLabel = string.Empty;
      _StackDevDOT1X.RmrType = string.Empty;
      this.SetDefaultValues();
    }

    /// <summary>
    /// this() applies the defaults first. The copy then goes through the setters, so every value is
    /// clamped and validated again. A null argument throws NullReferenceException in SetValues.
    /// </summary>
    public CStackDevDOT1X(CStackDevDOT1X stackdevdot1x):this()
    {
      this.SetValues(stackdevdot1x);
    }

    ~CStackDevDOT1X()
    {
    }
    #endregion

    #region Class Properties

    #region Page 138 - Supported Authentication Type...

    public byte DOT1X_AUTHTYPE
    {
      get {  return _StackDevDOT1X.DOT1X_AUTHTYPE; }
      set
      {
        if (value != _StackDevDOT1X.DOT1X_AUTHTYPE)
        {
          // Values above 3 are clamped to 3 rather than rejected, so setting 9 stores 3.
          byte testValue = value;
          if (testValue > 3) testValue = 3;
          if (testValue < 0) testValue = 0;
          
          if (IsValidDOT1X_AUTHTYPE(testValue))
          {
            _StackDevDOT1X.DOT1X_AUTHTYPE = testValue;
          }
        }
        
        // Raised on every set while notifications are on, even when the value was unchanged or not
        // stored.
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_AUTHTYPE");
        }
      }
    }
    #endregion

    #region Page 139 - PEAP Version 3 Supported...

    public byte DOT1X_PEAP
    {
      get {  return _StackDevDOT1X.DOT1X_PEAP; }
      set
      {
        if (value != _StackDevDOT1X.DOT1X_PEAP)
        {
          // Values above 1 are clamped to 1, so setting 2 stores 1.
          byte testValue = value;
          if (testValue > 1) testValue = 1;
          if (testValue < 0) testValue = 0;
          
          if (IsValidDOT1X_PEAP(testValue))
          {
            _StackDevDOT1X.DOT1X_PEAP = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_PEAP");
        }
      }
    }
    #endregion

    #region Page 140 - Version 2 Algorithms Support...

    public byte DOT1X_INNER_AUTHENTICATION
    {
      get {  return _StackDevDOT1X.DOT1X_INNER_AUTHENTICATION; }
      set
      {
        if (value != _StackDevDOT1X.DOT1X_INNER_AUTHENTICATION)
        {
          // Values above 4 are clamped to 4.
          byte testValue = value;
          if (testValue > 4) testValue = 4;
          if (testValue < 0) testValue = 0;
          
          if (IsValidDOT1X_INNER_AUTHENTICATION(testValue))
          {
            _StackDevDOT1X.DOT1X_INNER_AUTHENTICATION = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_INNER_AUTHENTICATION");
        }
      }
    }
    #endregion

    #region Page 141 - Credentials for Authentication:...

    public string DOT1X_USERNAME
    {
      get {  return _StackDevDOT1X.DOT1X_USERNAME; }
      set
      {
        // A null value, or one longer than DOT1X_USERNAME_MaxParameterSize (253 chars), is dropped
        // without error and the old value stays. An empty string is accepted. The notification
        // below is raised either way.
        if (value != _StackDevDOT1X.DOT1X_USERNAME)
        {
          string testValue = value;
          
          if (IsValidDOT1X_USERNAME(testValue))
          {
            _StackDevDOT1X.DOT1X_USERNAME = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_USERNAME");
        }
      }
    }
    #endregion

    #region Page 142 - Credentials for Authentication:...

    public string DOT1X_PASSWORD
    {
      get {  return _StackDevDOT1X.DOT1X_PASSWORD; }
      set
      {
        // Same rule as DOT1X_USERNAME, with a 256-character limit.
        if (value != _StackDevDOT1X.DOT1X_PASSWORD)
        {
          string testValue = value;
          
          if (IsValidDOT1X_PASSWORD(testValue))
          {
            _StackDevDOT1X.DOT1X_PASSWORD = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_PASSWORD");
        }
      }
    }
    #endregion

    #region Page 143 - Configure Identities...

    public string DOT1X_IDENTITY
    {
      get {  return _StackDevDOT1X.DOT1X_IDENTITY; }
      set
      {
        // Same rule as DOT1X_USERNAME, with a 256-character limit.
        if (value != _StackDevDOT1X.DOT1X_IDENTITY)
        {
          string testValue = value;
          
          if (IsValidDOT1X_IDENTITY(testValue))
          {
            _StackDevDOT1X.DOT1X_IDENTITY = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_IDENTITY");
        }
      }
    }
    #endregion

    #region Page 144 - Configure Anonymous Identities In TUNNELED Methods From RFC 5216 2008 ...

    public string DOT1X_ANONYMOUS_IDENTITY
    {
      get {  return _StackDevDOT1X.DOT1X_ANONYMOUS_IDENTITY; }
      set
      {
        // Same rule as DOT1X_USERNAME, with a 256-character limit.
        if (value != _StackDevDOT1X.DOT1X_ANONYMOUS_IDENTITY)
        {
          string testValue = value;
          
          if (IsValidDOT1X_ANONYMOUS_IDENTITY(testValue))
          {
            _StackDevDOT1X.DOT1X_ANONYMOUS_IDENTITY = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_ANONYMOUS_IDENTITY");
        }
      }
    }
    #endregion

    #region Page 145 - Path to Certificate Containing XXX...

    public string DOT1X_CLIENT_CERTIFICATE
    {
      get {  return _StackDevDOT1X.DOT1X_CLIENT_CERTIFICATE; }
      set
      {
        // Same rule as DOT1X_USERNAME, with a 256-character limit.
        if (value != _StackDevDOT1X.DOT1X_CLIENT_CERTIFICATE)
        {
          string testValue = value;
          
          if (IsValidDOT1X_CLIENT_CERTIFICATE(testValue))
          {
            _StackDevDOT1X.DOT1X_CLIENT_CERTIFICATE = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_CLIENT_CERTIFICATE");
        }
      }
    }
    #endregion

    #region Page 146 - Path to CA Certificate...

    public string DOT1X_CA_CERT
    {
      get {  return _StackDevDOT1X.DOT1X_CA_CERT; }
      set
      {
        // Same rule as DOT1X_USERNAME, with a 256-character limit.
        if (value != _StackDevDOT1X.DOT1X_CA_CERT)
        {
          string testValue = value;
          
          if (IsValidDOT1X_CA_CERT(testValue))
          {
            _StackDevDOT1X.DOT1X_CA_CERT = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_CA_CERT");
        }
      }
    }
    #endregion

    #region Page 147 - Path to Private key file...

    public string DOT1X_PRIVATE_KEY
    {
      get {  return _StackDevDOT1X.DOT1X_PRIVATE_KEY; }
      set
      {
        // Same rule as DOT1X_USERNAME, with a 256-character limit.
        if (value != _StackDevDOT1X.DOT1X_PRIVATE_KEY)
        {
          string testValue = value;
          
          if (IsValidDOT1X_PRIVATE_KEY(testValue))
          {
            _StackDevDOT1X.DOT1X_PRIVATE_KEY = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_PRIVATE_KEY");
        }
      }
    }
    #endregion

    #region Page 148 - Path to Private key file...

    public string DOT1X_PRIVATE_KEY_PASSWORD
    {
      get {  return _StackDevDOT1X.DOT1X_PRIVATE_KEY_PASSWORD; }
      set
      {
        // Same rule as DOT1X_USERNAME, with a 256-character limit.
        if (value != _StackDevDOT1X.DOT1X_PRIVATE_KEY_PASSWORD)
        {
          string testValue = value;
          
          if (IsValidDOT1X_PRIVATE_KEY_PASSWORD(testValue))
          {
            _StackDevDOT1X.DOT1X_PRIVATE_KEY_PASSWORD = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_PRIVATE_KEY_PASSWORD");
        }
      }
    }
    #endregion

    #region Page 149 - This is used to turn the device configured for DOT1X local...

    public byte DOT1X_ENABLE
    {
      get {  return _StackDevDOT1X.DOT1X_ENABLE; }
      set
      {
        if (value != _StackDevDOT1X.DOT1X_ENABLE)
        {
          // Values above 1 are clamped to 1, so any nonzero input stores 1.
          byte testValue = value;
          if (testValue > 1) testValue = 1;
          if (testValue < 0) testValue = 0;
          
          if (IsValidDOT1X_ENABLE(testValue))
          {
            _StackDevDOT1X.DOT1X_ENABLE = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("DOT1X_ENABLE");
        }
      }
    }
    #endregion

    #region Page 150 - ID...

    public uint ID
    {
      get {  return _StackDevDOT1X.ID; }
      set
      {
        if (value != _StackDevDOT1X.ID)
        {
          // 4294967040 is uint.MaxValue minus 255. Anything larger is stored as 4294967040.
          uint testValue = value;
          if (testValue > 4294967040) testValue = 4294967040;
          if (testValue < 0) testValue = 0;
          
          if (IsValidID(testValue))
          {
            _StackDevDOT1X.ID = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("ID");
        }
      }
    }
    #endregion

    #region Page 151 - RMR label...

    public string RmrLabel
    {
      get {  return _StackDevDOT1X.RmrLabel; }
      set
      {
        // A null value, or one longer than 255 chars, is dropped and the old label stays. The
        // notification is still raised.
        if (value != _StackDevDOT1X.RmrLabel)
        {
          string testValue = value;
          
          if (IsValidRmrLabel(testValue))
          {
            _StackDevDOT1X.RmrLabel = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }
    #endregion

    #region Page 152 - RMR type...

    public string RmrType
    {
      get {  return _StackDevDOT1X.RmrType; }
      set
      {
        // Same rule as RmrLabel: null or more than 255 chars is dropped.
        if (value != _StackDevDOT1X.RmrType)
        {
          string testValue = value;
          
          if (IsValidRmrType(testValue))
          {
            _StackDevDOT1X.RmrType = testValue;
          }
        }
        
        if (_SendNotification == true)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }
    #endregion
    #endregion

    #region Parameter Numbers / ID's

    #region Page 138 - Supported Authentication Type...

    /// <summary>
    /// Parameter Number for Page 138 - Supported Authentication Type...
    /// </summary>
    public static uint DOT1X_AUTHTYPE_ParameterNumber { get { return 1; } }

    /// <summary>
    /// Max parameter size in bytes for Page 138 - Supported Authentication Type...
    /// </summary>
    public static uint DOT1X_AUTHTYPE_MaxParameterSize { get { return 5; } }

    /// <summary>
    /// Page 138 - Supported Authentication Type...
    /// </summary>
    public static uint DOT1X_AUTHTYPE_PropertyID { get { return 4621; } }
    #endregion

    #region Page 139 - PEAP Version 3 Supported...

    /// <summary>
    /// Parameter Number for Page 139 - PEAP Version 3 Supported...
    /// </summary>
    public static uint DOT1X_PEAP_ParameterNumber { get { return 2; } }

    /// <summary>
    /// Max parameter size in bytes for Page 139 - PEAP Version 3 Supported...
    /// </summary>
    public static uint DOT1X_PEAP_MaxParameterSize { get { return 5; } }

    /// <summary>
    /// Page 139 - PEAP Version 3 Supported...
    /// </summary>
    public static uint DOT1X_PEAP_PropertyID { get { return 4622; } }
    #endregion

    #region Page 140 - Version 2 Algorithms Support...

    /// <summary>
    /// Parameter Number for Page 140 - Version 2 Algorithms Support...
    /// </summary>
    public static uint DOT1X_INNER_AUTHENTICATION_ParameterNumber { get { return 3; } }

    /// <summary>
    /// Max parameter size in bytes for Page 140 - Version 2 Algorithms Support...
    /// </summary>
    public static uint DOT1X_INNER_AUTHENTICATION_MaxParameterSize { get { return 5; } }

    /// <summary>
    /// Page 140 - Version 2 Algorithms Support...
    /// </summary>
    public static uint DOT1X_INNER_AUTHENTICATION_PropertyID { get { return 4623; } }
    #endregion

    #region Page 141 - Credentials for Authentication:...

    /// <summary>
    /// Parameter Number for Page 141 - Credentials for Authentication:...
    /// </summary>
    public static uint DOT1X_USERNAME_ParameterNumber { get { return 4; } }

    /// <summary>
    /// Max parameter size in bytes for Page 141 - Credentials for Authentication:...
    /// </summary>
    public static uint DOT1X_USERNAME_MaxParameterSize { get { return 253; } }

    /// <summary>
    /// Page 141 - Credentials for Authentication:...
    /// </summary>
    public static uint DOT1X_USERNAME_PropertyID { get { return 4624; } }
    #endregion

    #region Page 142 - Credentials for Authentication:...

    /// <summary>
    /// Parameter Number for Page 142 - Credentials for Authentication:...
    /// </summary>
    public static uint DOT1X_PASSWORD_ParameterNumber { get { return 5; } }

    /// <summary>
    /// Max parameter size in bytes for Page 142 - Credentials for Authentication:...
    /// </summary>
    public static uint DOT1X_PASSWORD_MaxParameterSize { get { return 256; } }

    /// <summary>
    /// Page 142 - Credentials for Authentication:...
    /// </summary>
    public static uint DOT1X_PASSWORD_PropertyID { get { return 4625; } }
    #endregion

    #region Page 143 - Configure Identities...

    /// <summary>
    /// Parameter Number for Page 143 - Configure Identities...
    /// </summary>
    public static uint DOT1X_IDENTITY_ParameterNumber { get { return 6; } }

    /// <summary>
    /// Max parameter size in bytes for Page 143 - Configure Identities...
    /// </summary>
    public static uint DOT1X_IDENTITY_MaxParameterSize { get { return 256; } }

    /// <summary>
    /// Page 143 - Configure Identities...
    /// </summary>
    public static uint DOT1X_IDENTITY_PropertyID { get { return 4626; } }
    #endregion

    #region Page 144 - Configure Anonymous Identities In TUNNELED Methods From RFC 5216 2008 ...

    /// <summary>
    /// Parameter Number for Page 144 - Configure Anonymous Identities In TUNNELED Methods From RFC 5216 2008 ...
    /// </summary>
    public static uint DOT1X_ANONYMOUS_IDENTITY_ParameterNumber { get { return 7; } }

    /// <summary>
    /// Max parameter size in bytes for Page 144 - Configure Anonymous Identities In TUNNELED Methods From RFC 5216 2008 ...
    /// </summary>
    public static uint DOT1X_ANONYMOUS_IDENTITY_MaxParameterSize { get { return 256; } }

    /// <summary>
    /// Page 144 - Configure Anonymous Identities In TUNNELED Methods From RFC 5216 2008 ...
    /// </summary>
    public static uint DOT1X_ANONYMOUS_IDENTITY_PropertyID { get { return 4627; } }
    #endregion

    #region Page 145 - Path to Certificate Containing XXX...

    /// <summary>
    /// Parameter Number for Page 145 - Path to Certificate Containing XXX...
    /// </summary>
    public static uint DOT1X_CLIENT_CERTIFICATE_ParameterNumber { get { return 8; } }

    /// <summary>
    /// Max parameter size in bytes for Page 145 - Path to Certificate Containing XXX...
    /// </summary>
    public static uint DOT1X_CLIENT_CERTIFICATE_MaxParameterSize { get { return 256; } }

    /// <summary>
    /// Page 145 - Path to Certificate Containing XXX...
    /// </summary>
    public static uint DOT1X_CLIENT_CERTIFICATE_PropertyID { get { return 4628; } }
    #endregion

    #region Page 146 - Path to CA Certificate...

    /// <summary>
    /// Parameter Number for Page 146 - Path to CA Certificate...
    /// </summary>
    public static uint DOT1X_CA_CERT_ParameterNumber { get { return 9; } }

    /// <summary>
    /// Max parameter size in bytes for Page 146 - Path to CA Certificate...
    /// </summary>
    public static uint DOT1X_CA_CERT_MaxParameterSize { get { return 256; } }

    /// <summary>
    /// Page 146 - Path to CA Certificate...
    /// </summary>
    public static uint DOT1X_CA_CERT_PropertyID { get { return 4629; } }
    #endregion

    #region Page 147 - Path to Private key file...

    /// <summary>
    /// Parameter Number for Page 147 - Path to Private key file...
    /// </summary>
    public static uint DOT1X_PRIVATE_KEY_ParameterNumber { get { return 10; } }

    /// <summary>
    /// Max parameter size in bytes for Page 147 - Path to Private key file...
    /// </summary>
    public static uint DOT1X_PRIVATE_KEY_MaxParameterSize { get { return 256; } }

    /// <summary>
    /// Page 147 - Path to Private key file...
    /// </summary>
    public static uint DOT1X_PRIVATE_KEY_PropertyID { get { return 4630; } }
    #endregion

    #region Page 148 - Path to Private key file...

    /// <summary>
    /// Parameter Number for Page 148 - Path to Private key file...
    /// </summary>
    public static uint DOT1X_PRIVATE_KEY_PASSWORD_ParameterNumber { get { return 11; } }

    /// <summary>
    /// Max parameter size in bytes for Page 148 - Path to Private key file...
    /// </summary>
    public static uint DOT1X_PRIVATE_KEY_PASSWORD_MaxParameterSize { get { return 256; } }

    /// <summary>
    /// Page 148 - Path to Private key file...
    /// </summary>
    public static uint DOT1X_PRIVATE_KEY_PASSWORD_PropertyID { get { return 4631; } }
    #endregion

    #region Page 149 - This is used to turn the device configured for DOT1X local...

    /// <summary>
    /// Parameter Number for Page 149 - This is used to turn the device configured for DOT1X local...
    /// </summary>
    public static uint DOT1X_ENABLE_ParameterNumber { get { return 12; } }

    /// <summary>
    /// Max parameter size in bytes for Page 149 - This is used to turn the device configured for DOT1X local...
    /// </summary>
    public static uint DOT1X_ENABLE_MaxParameterSize { get { return 3; } }

    /// <summary>
    /// Page 149 - This is used to turn the device configured for DOT1X local...
    /// </summary>
    public static uint DOT1X_ENABLE_PropertyID { get { return 4632; } }
    #endregion

    #region Page 150 - ID...

    /// <summary>
    /// Parameter Number for Page 150 - ID...
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0; } }

    /// <summary>
    /// Max parameter size in bytes for Page 150 - ID...
    /// </summary>
    public static uint ID_MaxParameterSize { get { return 0; } }

    /// <summary>
    /// Page 150 - ID...
    /// </summary>
    public static uint ID_PropertyID { get { return 5480; } }
    #endregion

    #region Page 151 - RMR label...

    /// <summary>
    /// Parameter Number for Page 151 - RMR label...
    /// </summary>
    public static uint RmrLabel_ParameterNumber { get { return 0; } }

    /// <summary>
    /// Max parameter size in bytes for Page 151 - RMR label...
    /// </summary>
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }

    /// <summary>
    /// Page 151 - RMR label...
    /// </summary>
    public static uint RmrLabel_PropertyID { get { return 65538; } }
    #endregion

    #region Page 152 - RMR type...

    /// <summary>
    /// Parameter Number for Page 152 - RMR type...
    /// </summary>
    public static uint RmrType_ParameterNumber { get { return 0; } }

    /// <summary>
    /// Max parameter size in bytes for Page 152 - RMR type...
    /// </summary>
    public static uint RmrType_MaxParameterSize { get { return 0; } }

    /// <summary>
    /// Page 152 - RMR type...
    /// </summary>
    public static uint RmrType_PropertyID { get { return 65539; } }
    #endregion
    #endregion

    #region	Class methods
    /// <summary>
    /// Resets every property through its setter. On an existing instance this raises one
    /// PropertyChanged per property while notifications are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      DOT1X_AUTHTYPE = 0;
      DOT1X_PEAP = 0;
      DOT1X_INNER_AUTHENTICATION = 0;
      DOT1X_USERNAME = "";  // only used when not using certificates 
      DOT1X_PASSWORD = "";  // only used when not using certificates 
      DOT1X_IDENTITY = "";
      DOT1X_ANONYMOUS_IDENTITY = "";  // set this if you are doing peap / ttls
      DOT1X_CLIENT_CERTIFICATE = "";
      DOT1X_CA_CERT = "";
      DOT1X_PRIVATE_KEY = "";
      DOT1X_PRIVATE_KEY_PASSWORD = "";  // needed if private key is encrypted
      DOT1X_ENABLE = 0;  // set to 0 if you want to disable DOT1X authentication on a specific device

      ID = 0;  //This value sets the starting point for shift or RMR instance ID for example:IF ID=72 IS SET, FOR A 24 PORT DEVICE, THIS WILL SET PORTS 72-95 (OR B0-BF IN HEX)
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies only the fifteen property values; _UnknownNodes and _UnknownAttributes are left as
    /// they are. Each assignment raises its own notification unless notifications are off.
    /// </summary>
    public void SetValues(CStackDevDOT1X stackdevdot1x)
    {
      DOT1X_AUTHTYPE = stackdevdot1x.DOT1X_AUTHTYPE;
      DOT1X_PEAP = stackdevdot1x.DOT1X_PEAP;
      DOT1X_INNER_AUTHENTICATION = stackdevdot1x.DOT1X_INNER_AUTHENTICATION;
      DOT1X_USERNAME = stackdevdot1x.DOT1X_USERNAME;
      DOT1X_PASSWORD = stackdevdot1x.DOT1X_PASSWORD;
      DOT1X_IDENTITY = stackdevdot1x.DOT1X_IDENTITY;
      DOT1X_ANONYMOUS_IDENTITY = stackdevdot1x.DOT1X_ANONYMOUS_IDENTITY;
      DOT1X_CLIENT_CERTIFICATE = stackdevdot1x.DOT1X_CLIENT_CERTIFICATE;
      DOT1X_CA_CERT = stackdevdot1x.DOT1X_CA_CERT;
      DOT1X_PRIVATE_KEY = stackdevdot1x.DOT1X_PRIVATE_KEY;
      DOT1X_PRIVATE_KEY_PASSWORD = stackdevdot1x.DOT1X_PRIVATE_KEY_PASSWORD;
      DOT1X_ENABLE = stackdevdot1x.DOT1X_ENABLE;
      ID = stackdevdot1x.ID;
      RmrLabel = stackdevdot1x.RmrLabel;
      RmrType = stackdevdot1x.RmrType;
    }

    /// <summary>
    /// Compares the backing fields directly, all fifteen of them, including ID, RmrLabel and
    /// RmrType. Because of the is check, a derived instance with the same values compares equal.
    /// Strings are compared with ==, which is ordinal and case-sensitive.
    /// </summary>
    public override bool Equals (Object other)
    {
      // Check for null values and compare run-time types.
      if (other == null || ! (other is CStackDevDOT1X))
        return false;

      return
        (this._StackDevDOT1X.DOT1X_AUTHTYPE == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_AUTHTYPE) && 
        (this._StackDevDOT1X.DOT1X_PEAP == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_PEAP) && 
        (this._StackDevDOT1X.DOT1X_INNER_AUTHENTICATION == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_INNER_AUTHENTICATION) && 
        (this._StackDevDOT1X.DOT1X_USERNAME == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_USERNAME) && 
        (this._StackDevDOT1X.DOT1X_PASSWORD == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_PASSWORD) && 
        (this._StackDevDOT1X.DOT1X_IDENTITY == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_IDENTITY) && 
        (this._StackDevDOT1X.DOT1X_ANONYMOUS_IDENTITY == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_ANONYMOUS_IDENTITY) && 
        (this._StackDevDOT1X.DOT1X_CLIENT_CERTIFICATE == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_CLIENT_CERTIFICATE) && 
        (this._StackDevDOT1X.DOT1X_CA_CERT == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_CA_CERT) && 
        (this._StackDevDOT1X.DOT1X_PRIVATE_KEY == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_PRIVATE_KEY) && 
        (this._StackDevDOT1X.DOT1X_PRIVATE_KEY_PASSWORD == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_PRIVATE_KEY_PASSWORD) && 
        (this._StackDevDOT1X.DOT1X_ENABLE == ((CStackDevDOT1X)other)._StackDevDOT1X.DOT1X_ENABLE) && 
        (this._StackDevDOT1X.ID == ((CStackDevDOT1X)other)._StackDevDOT1X.ID) && 
        (this._StackDevDOT1X.RmrLabel == ((CStackDevDOT1X)other)._StackDevDOT1X.RmrLabel) && 
        (this._StackDevDOT1X.RmrType == ((CStackDevDOT1X)other)._StackDevDOT1X.RmrType);
    }

    //override object.GetHashCode
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return
        IsValidDOT1X_AUTHTYPE(_StackDevDOT1X.DOT1X_AUTHTYPE) ||
        IsValidDOT1X_PEAP(_StackDevDOT1X.DOT1X_PEAP) ||
        IsValidDOT1X_INNER_AUTHENTICATION(_StackDevDOT1X.DOT1X_INNER_AUTHENTICATION) ||
        IsValidDOT1X_USERNAME(_StackDevDOT1X.DOT1X_USERNAME) ||
        IsValidDOT1X_PASSWORD(_StackDevDOT1X.DOT1X_PASSWORD) ||
        IsValidDOT1X_IDENTITY(_StackDevDOT1X.DOT1X_IDENTITY) ||
        IsValidDOT1X_ANONYMOUS_IDENTITY(_StackDevDOT1X.DOT1X_ANONYMOUS_IDENTITY) ||
        IsValidDOT1X_CLIENT_CERTIFICATE(_StackDevDOT1X.DOT1X_CLIENT_CERTIFICATE) ||
        IsValidDOT1X_CA_CERT(_StackDevDOT1X.DOT1X_CA_CERT) ||
        IsValidDOT1X_PRIVATE_KEY(_StackDevDOT1X.DOT1X_PRIVATE_KEY) ||
        IsValidDOT1X_PRIVATE_KEY_PASSWORD(_StackDevDOT1X.DOT1X_PRIVATE_KEY_PASSWORD) ||
        IsValidDOT1X_ENABLE(_StackDevDOT1X.DOT1X_ENABLE) ||
        IsValidID(_StackDevDOT1X.ID) ||
        IsValidRmrLabel(_StackDevDOT1X.RmrLabel) ||
        IsValidRmrType(_StackDevDOT1X.RmrType);
    }

    /// <summary>
    /// Returns the EPA configuration command for this class <br/>
    /// </summary>
    /// <param name="configString"></param>
    /// <returns></returns>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Every line written by the overload below starts with "11,<ID>," followed by 11, the
      // parameter number and the value. With ID 5 and DOT1X_AUTHTYPE 2 the first line is
      // "11,5,11,1,2\r\n". The overload appends to configString, and a null configString behaves
      // as empty under string concatenation. Parameters 1 to 12 match the *_ParameterNumber
      // constants. ID, RmrLabel and RmrType are not emitted.
      string configBeginning = string.Format("{0},{1},", 11, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Returns the EPA configuration command for this class <br/>
    /// </summary>
    /// <param name="configBeginning"></param>
    /// <param name="configString"></param>
    /// <returns></returns>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      //page 138 - Supported Authentication Type...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 1, DOT1X_AUTHTYPE);

      //page 139 - PEAP Version 3 Supported...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 2, DOT1X_PEAP);

      //page 140 - Version 2 Algorithms Support...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 3, DOT1X_INNER_AUTHENTICATION);

      //page 141 - Credentials for Authentication:...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 4, DOT1X_USERNAME);

      //page 142 - Credentials for Authentication:...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 5, DOT1X_PASSWORD);

      //page 143 - Configure Identities...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 6, DOT1X_IDENTITY);

      //page 144 - Configure Anonymous Identities In TUNNELED Methods From RFC 5216 2008 ...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 7, DOT1X_ANONYMOUS_IDENTITY);

      //page 145 - Path to Certificate Containing XXX...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 8, DOT1X_CLIENT_CERTIFICATE);

      //page 146 - Path to CA Certificate...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 9, DOT1X_CA_CERT);

      //page 147 - Path to Private key file...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 10, DOT1X_PRIVATE_KEY);

      //page 148 - Path to Private key file...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 11, DOT1X_PRIVATE_KEY_PASSWORD);

      //page 149 - This is used to turn the device configured for DOT1X local...
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 12, DOT1X_ENABLE);
    }

    /// <summary>
    /// Returns the EPA configuration command used for querying the specific group where this class's data resides <br/>
    /// </summary>
    /// <param name="configString"></param>
    /// <returns></returns>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      //Do a full port query rather than just one of this object's property (parameters).
      configString = string.Format("{0},{1}", 11, ID);
    }

    /// <summary>
    /// Returns the EPA configuration macro string for the specific property (parameter) <br/>
    /// in the format prefix,value
    /// </summary>
    /// <param name="prefix"></param> <param name="subBlockNumber"></param> <param name="parameterNumber"></param> 
    /// <param name="macrostring"></param>
    /// <returns></returns>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Cleared first, so a subBlockNumber other than 11, or a parameterNumber outside 1 to 12,
      // returns an empty string.
      macrostring = string.Empty;
      //Only returns valid data if the subBlockNumber corresponds to this class's DefaultSubBlockNumber.
      if (subBlockNumber == 11)
      {
        // The case labels are the *_ParameterNumber values. With prefix "P", parameter 2 and
        // DOT1X_PEAP 1, the result is "P,1".
        switch (parameterNumber)
        {
          //Found the correct specific property to retrieve.
          case 1:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_AUTHTYPE);
            break;
          case 2:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_PEAP);
            break;
          case 3:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_INNER_AUTHENTICATION);
            break;
          case 4:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_USERNAME);
            break;
          case 5:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_PASSWORD);
            break;
          case 6:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_IDENTITY);
            break;
          case 7:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_ANONYMOUS_IDENTITY);
            break;
          case 8:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_CLIENT_CERTIFICATE);
            break;
          case 9:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_CA_CERT);
            break;
          case 10:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_PRIVATE_KEY);
            break;
          case 11:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_PRIVATE_KEY_PASSWORD);
            break;
          case 12:
            macrostring = string.Format("{0},{1}", prefix, DOT1X_ENABLE);
            break;
        }
      }
    }

    /// <summary>
    /// Sums the MaxParameterSize of the twelve DOT1X fields plus ID, which adds 0. With the current
    /// constants that is 3 × 5 + 253 + 7 × 256 + 3 = 2063, returned as the string "2063". RmrLabel
    /// and RmrType are not counted.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      //page 138 - Supported Authentication Type...
      uint payloadLengthTemp = DOT1X_AUTHTYPE_MaxParameterSize;

      //page 139 - PEAP Version 3 Supported...
      payloadLengthTemp += DOT1X_PEAP_MaxParameterSize;

      //page 140 - Version 2 Algorithms Support...
      payloadLengthTemp += DOT1X_INNER_AUTHENTICATION_MaxParameterSize;

      //page 141 - Credentials for Authentication:...
      payloadLengthTemp += DOT1X_USERNAME_MaxParameterSize;

      //page 142 - Credentials for Authentication:...
      payloadLengthTemp += DOT1X_PASSWORD_MaxParameterSize;

      //page 143 - Configure Identities...
      payloadLengthTemp += DOT1X_IDENTITY_MaxParameterSize;

      //page 144 - Configure Anonymous Identities In TUNNELED Methods From RFC 5216 2008 ...
      payloadLengthTemp += DOT1X_ANONYMOUS_IDENTITY_MaxParameterSize;

      //page 145 - Path to Certificate Containing XXX...
      payloadLengthTemp += DOT1X_CLIENT_CERTIFICATE_MaxParameterSize;

      //page 146 - Path to CA Certificate...
      payloadLengthTemp += DOT1X_CA_CERT_MaxParameterSize;

      //page 147 - Path to Private key file...
      payloadLengthTemp += DOT1X_PRIVATE_KEY_MaxParameterSize;

      //page 148 - Path to Private key file...
      payloadLengthTemp += DOT1X_PRIVATE_KEY_PASSWORD_MaxParameterSize;

      //page 149 - This is used to turn the device configured for DOT1X local...
      payloadLengthTemp += DOT1X_ENABLE_MaxParameterSize;

      //page 150 - ID...
      payloadLengthTemp += ID_MaxParameterSize;

      payloadLength = string.Format("{0}", payloadLengthTemp);
    }

    /// <summary>
    /// Appends to payload without clearing it first. The three leading numbers and DOT1X_ENABLE are
    /// formatted by C1Packet.ConvertNumberToString with their MaxParameterSize as the width. The
    /// strings are padded with NULs to their MaxParameterSize width. This sequence must stay in step with SetEPACommandPayload,
    /// which reads the fields back in the same order.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      //page 138 - Supported Authentication Type...
      payload += C1Packet.ConvertNumberToString(DOT1X_AUTHTYPE, DOT1X_AUTHTYPE_MaxParameterSize, DOT1X_AUTHTYPE.ToString().Length);

      //page 139 - PEAP Version 3 Supported...
      payload += C1Packet.ConvertNumberToString(DOT1X_PEAP, DOT1X_PEAP_MaxParameterSize, DOT1X_PEAP.ToString().Length);

      //page 140 - Version 2 Algorithms Support...
      payload += C1Packet.ConvertNumberToString(DOT1X_INNER_AUTHENTICATION, DOT1X_INNER_AUTHENTICATION_MaxParameterSize, DOT1X_INNER_AUTHENTICATION.ToString().Length);

      //page 141 - Credentials for Authentication:...
      payload += DOT1X_USERNAME.PadRight((int)DOT1X_USERNAME_MaxParameterSize, '\0');

      //page 142 - Credentials for Authentication:...
      payload += DOT1X_PASSWORD.PadRight((int)DOT1X_PASSWORD_MaxParameterSize, '\0');

      //page 143 - Configure Identities...
      payload += DOT1X_IDENTITY.PadRight((int)DOT1X_IDENTITY_MaxParameterSize, '\0');

      //page 144 - Configure Anonymous Identities In TUNNELED Methods From RFC 5216 2008 ...
      payload += DOT1X_ANONYMOUS_IDENTITY.PadRight((int)DOT1X_ANONYMOUS_IDENTITY_MaxParameterSize, '\0');

      //page 145 - Path to Certificate Containing XXX...
      payload += DOT1X_CLIENT_CERTIFICATE.PadRight((int)DOT1X_CLIENT_CERTIFICATE_MaxParameterSize, '\0');

      //page 146 - Path to CA Certificate...
      payload += DOT1X_CA_CERT.PadRight((int)DOT1X_CA_CERT_MaxParameterSize, '\0');

      //page 147 - Path to Private key file...
      payload += DOT1X_PRIVATE_KEY.PadRight((int)DOT1X_PRIVATE_KEY_MaxParameterSize, '\0');

      //page 148 - Path to Private key file...
      payload += DOT1X_PRIVATE_KEY_PASSWORD.PadRight((int)DOT1X_PRIVATE_KEY_PASSWORD_MaxParameterSize, '\0');

      //page 149 - This is used to turn the device configured for DOT1X local...
      payload += C1Packet.ConvertNumberToString(DOT1X_ENABLE, DOT1X_ENABLE_MaxParameterSize, DOT1X_ENABLE.ToString().Length);
    }

    /// <summary>
    /// Reads a fixed-layout payload back into the properties, moving idx forward from the start.
    /// The numeric fields move idx through C1Packet.ConvertStringToNumber, and the string fields
    /// are cut at fixed widths with idx moved by hand. The order and widths must match
    /// GetEPACommandPayload and the *_MaxParameterSize constants, or every later field is read from
    /// the wrong offset. Each value goes through its property setter, so it is clamped and
    /// validated. A notification is raised per field unless SetSendNotification(false) was called
    /// first.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int idx = 0;

      //This syntax isn't necessary, but it makes it easier to search for the text and replace with this code, it also makes it easier to track which property is which across versions.
      //page 138 - Supported Authentication Type...
      DOT1X_AUTHTYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, DOT1X_AUTHTYPE_MaxParameterSize));

      //page 139 - PEAP Version 3 Supported...
      DOT1X_PEAP = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, DOT1X_PEAP_MaxParameterSize));

      //page 140 - Version 2 Algorithms Support...
      DOT1X_INNER_AUTHENTICATION = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, DOT1X_INNER_AUTHENTICATION_MaxParameterSize));

      //page 141 - Credentials for Authentication:...
      DOT1X_USERNAME = payload.Substring(idx, 253).Trim('\0');
      // The 253 here and in the Substring above must both equal DOT1X_USERNAME_MaxParameterSize.
      // Substring throws ArgumentOutOfRangeException when the payload ends before idx + 253.
      // Trim('\0') strips NUL padding from both ends, so a field of only NULs becomes an empty
      // string.
      idx += 253;

      //page 142 - Credentials for Authentication:...
      DOT1X_PASSWORD = payload.Substring(idx, 256).Trim('\0');
      // The remaining seven string fields are each 256 wide, matching their MaxParameterSize
      // values. Each increment must stay paired with the length in the Substring above it.
      idx += 256;

      //page 143 - Configure Identities...
      DOT1X_IDENTITY = payload.Substring(idx, 256).Trim('\0');
      idx += 256;

      //page 144 - Configure Anonymous Identities In TUNNELED Methods From RFC 5216 2008 ...
      DOT1X_ANONYMOUS_IDENTITY = payload.Substring(idx, 256).Trim('\0');
      idx += 256;

      //page 145 - Path to Certificate Containing XXX...
      DOT1X_CLIENT_CERTIFICATE = payload.Substring(idx, 256).Trim('\0');
      idx += 256;

      //page 146 - Path to CA Certificate...
      DOT1X_CA_CERT = payload.Substring(idx, 256).Trim('\0');
      idx += 256;

      //page 147 - Path to Private key file...
      DOT1X_PRIVATE_KEY = payload.Substring(idx, 256).Trim('\0');
      idx += 256;

      //page 148 - Path to Private key file...
      DOT1X_PRIVATE_KEY_PASSWORD = payload.Substring(idx, 256).Trim('\0');
      idx += 256;

      //page 149 - This is used to turn the device configured for DOT1X local...
      DOT1X_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, DOT1X_ENABLE_MaxParameterSize));
    }

    /// <summary>
    /// While false, setters still store values but raise no PropertyChanged; both the setters and
    /// OnPropertyChanged check this flag. Nothing in this class turns it back on, so a caller that
    /// turns it off must restore it.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }
    #endregion

    #region Validity Checking

    #region Page 138 - Supported Authentication Type...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 138 - Supported Authentication Type...
    /// </summary>
    protected bool IsValidDOT1X_AUTHTYPE(byte dot1x_authtype)
    {
      bool retVal = true;
    
      // Accepts 0 to 3 inclusive.
      if ((dot1x_authtype < 0) || (dot1x_authtype > 3))
        retVal = false;
      else if ((dot1x_authtype % 1) != 0 && dot1x_authtype != 3)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 139 - PEAP Version 3 Supported...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 139 - PEAP Version 3 Supported...
    /// </summary>
    protected bool IsValidDOT1X_PEAP(byte dot1x_peap)
    {
      bool retVal = true;
    
      // Accepts 0 or 1.
      if ((dot1x_peap < 0) || (dot1x_peap > 1))
        retVal = false;
      else if ((dot1x_peap % 1) != 0 && dot1x_peap != 1)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 140 - Version 2 Algorithms Support...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 140 - Version 2 Algorithms Support...
    /// </summary>
    protected bool IsValidDOT1X_INNER_AUTHENTICATION(byte dot1x_inner_authentication)
    {
      bool retVal = true;
    
      // Accepts 0 to 4 inclusive.
      if ((dot1x_inner_authentication < 0) || (dot1x_inner_authentication > 4))
        retVal = false;
      else if ((dot1x_inner_authentication % 1) != 0 && dot1x_inner_authentication != 4)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 141 - Credentials for Authentication:...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 141 - Credentials for Authentication:...
    /// </summary>
    protected bool IsValidDOT1X_USERNAME(string dot1x_username)
    {
      bool retVal = true;
    
      // Rejects null. Accepts lengths from 0 up to DOT1X_USERNAME_MaxParameterSize inclusive,
      // counted in chars.
      if ((dot1x_username == null) || dot1x_username.Length < 0 || dot1x_username.Length > DOT1X_USERNAME_MaxParameterSize)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 142 - Credentials for Authentication:...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 142 - Credentials for Authentication:...
    /// </summary>
    protected bool IsValidDOT1X_PASSWORD(string dot1x_password)
    {
      bool retVal = true;
    
      // Rejects null. Accepts up to 256 chars inclusive, including empty.
      if ((dot1x_password == null) || dot1x_password.Length < 0 || dot1x_password.Length > DOT1X_PASSWORD_MaxParameterSize)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 143 - Configure Identities...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 143 - Configure Identities...
    /// </summary>
    protected bool IsValidDOT1X_IDENTITY(string dot1x_identity)
    {
      bool retVal = true;
    
      if ((dot1x_identity == null) || dot1x_identity.Length < 0 || dot1x_identity.Length > DOT1X_IDENTITY_MaxParameterSize)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 144 - Configure Anonymous Identities In TUNNELED Methods From RFC 5216 2008 ...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 144 - Configure Anonymous Identities In TUNNELED Methods From RFC 5216 2008 ...
    /// </summary>
    protected bool IsValidDOT1X_ANONYMOUS_IDENTITY(string dot1x_anonymous_identity)
    {
      bool retVal = true;
    
      if ((dot1x_anonymous_identity == null) || dot1x_anonymous_identity.Length < 0 || dot1x_anonymous_identity.Length > DOT1X_ANONYMOUS_IDENTITY_MaxParameterSize)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 145 - Path to Certificate Containing XXX...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 145 - Path to Certificate Containing XXX...
    /// </summary>
    protected bool IsValidDOT1X_CLIENT_CERTIFICATE(string dot1x_client_certificate)
    {
      bool retVal = true;
    
      if ((dot1x_client_certificate == null) || dot1x_client_certificate.Length < 0 || dot1x_client_certificate.Length > DOT1X_CLIENT_CERTIFICATE_MaxParameterSize)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 146 - Path to CA Certificate...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 146 - Path to CA Certificate...
    /// </summary>
    protected bool IsValidDOT1X_CA_CERT(string dot1x_ca_cert)
    {
      bool retVal = true;
    
      if ((dot1x_ca_cert == null) || dot1x_ca_cert.Length < 0 || dot1x_ca_cert.Length > DOT1X_CA_CERT_MaxParameterSize)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 147 - Path to Private key file...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 147 - Path to Private key file...
    /// </summary>
    protected bool IsValidDOT1X_PRIVATE_KEY(string dot1x_private_key)
    {
      bool retVal = true;
    
      if ((dot1x_private_key == null) || dot1x_private_key.Length < 0 || dot1x_private_key.Length > DOT1X_PRIVATE_KEY_MaxParameterSize)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 148 - Path to Private key file...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 148 - Path to Private key file...
    /// </summary>
    protected bool IsValidDOT1X_PRIVATE_KEY_PASSWORD(string dot1x_private_key_password)
    {
      bool retVal = true;
    
      if ((dot1x_private_key_password == null) || dot1x_private_key_password.Length < 0 || dot1x_private_key_password.Length > DOT1X_PRIVATE_KEY_PASSWORD_MaxParameterSize)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 149 - This is used to turn the device configured for DOT1X local...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 149 - This is used to turn the device configured for DOT1X local...
    /// </summary>
    protected bool IsValidDOT1X_ENABLE(byte dot1x_enable)
    {
      bool retVal = true;
    
      // Accepts 0 or 1.
      if ((dot1x_enable < 0) || (dot1x_enable > 1))
        retVal = false;
      else if ((dot1x_enable % 1) != 0 && dot1x_enable != 1)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 150 - ID...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 150 - ID...
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool retVal = true;
    
      // Accepts 0 up to 4294967040 inclusive.
      if ((id < 0) || (id > 4294967040))
        retVal = false;
      else if ((id % 1) != 0 && id != 4294967040)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 151 - RMR label...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 151 - RMR label...
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool retVal = true;
    
      // The limit is a literal 255, separate from RmrLabel_MaxParameterSize, which is 0.
      if ((rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        retVal = false;
    
      return retVal;
    }
    #endregion

    #region Page 152 - RMR type...

    /// <summary>
    /// Check to see if the value passed in is valid for Page 152 - RMR type...
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool retVal = true;
    
      // The limit is a literal 255, separate from RmrType_MaxParameterSize, which is 0.
      if ((rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
        retVal = false;
    
      return retVal;
    }
    #endregion
    #endregion

    #region INotifyPropertyChanged Members

    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Checks _SendNotification again, so a direct call from a derived class is also silenced while
    /// notifications are off.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if ((PropertyChanged != null) && (_SendNotification == true))
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion
  }
}
