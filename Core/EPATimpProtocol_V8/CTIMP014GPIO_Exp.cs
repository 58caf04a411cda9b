/*
 * Holds one group record made of an ID, two label strings and six child objects, and spreads its
 * operations over those children. Scalar values live in a private struct behind clamp-and-check
 * setters that raise PropertyChanged, while the children are reached through plain properties.
 * Config strings are built by prefixing 35 and the ID and handing that prefix to each child in a
 * fixed order. Macro requests go to the one child picked by sub-block number 1 to 6. Copying,
 * resetting, comparing and the notification switch each walk the same six children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
  public class CTIMP014GPIO_Exp : INotifyPropertyChanged
  {
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014GPIO_Exp
    {
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    } // struct STIMP014GPIO_Exp

    /// <summary>
    /// Backing values for ID, RmrLabel and RmrType. The getters read this struct, and the setters
    /// write to it only after clamping and validation pass.
    /// </summary>
    private STIMP014GPIO_Exp _TIMP014GPIO_Exp;

    /// <summary>
    /// Each child is created here, so every instance owns six non-null children before any
    /// constructor body runs. SetValues later swaps them for copies.
    /// </summary>
    private CTIMP014GPIO_ExpLEVEL _TIMP014GPIO_ExpLEVEL = new CTIMP014GPIO_ExpLEVEL();

    private CTIMP014GPIO_ExpSERIAL_PORT _TIMP014GPIO_ExpSERIAL_PORT = new CTIMP014GPIO_ExpSERIAL_PORT();

    private CTIMP014GPIO_ExpUNIT _TIMP014GPIO_ExpUNIT = new CTIMP014GPIO_ExpUNIT();

    private CTIMP014GPIO_ExpLOCATE _TIMP014GPIO_ExpLOCATE = new CTIMP014GPIO_ExpLOCATE();

    private CTIMP014GPIO_ExpVERSION _TIMP014GPIO_ExpVERSION = new CTIMP014GPIO_ExpVERSION();

    private CTIMP014GPIO_ExpEXP _TIMP014GPIO_ExpEXP = new CTIMP014GPIO_ExpEXP();

    /// <summary>
    /// These lists start empty for each instance, and neither SetValues nor Equals reads or copies
    /// them.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();

    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Gates PropertyChanged for this object. The setters check it and OnPropertyChanged checks it
    /// again, so false silences every scalar setter.
    /// </summary>
    protected bool _SendNotification = true;
    public CTIMP014GPIO_Exp ()
    {
      // Strings start as empty rather than null. SetDefaultValues then assigns the same values,
      // and no handler can be attached yet, so construction raises no visible events.
      _TIMP014GPIO_Exp.RmrLabel = string.Empty;
      _TIMP014GPIO_Exp.RmrType = string.Empty;
      SetDefaultValues ();
    } // CTIMP014GPIO_Exp


    /// <summary>
    /// Runs this() first to build defaults and fresh children. SetValues then overwrites the
    /// scalars and replaces each child with a copy of the source's child. The source must not be
    /// null.
    /// </summary>
    public CTIMP014GPIO_Exp (CTIMP014GPIO_Exp timp014gpio_exp)
      : this ()
    {
      SetValues (timp014gpio_exp);
    } // CTIMP014GPIO_Exp


    ~CTIMP014GPIO_Exp ()
    {
    }// ~CTIMP014GPIO_Exp


    public uint ID
    {
      get
      {
        return _TIMP014GPIO_Exp.ID;
      } // get
      // Order in the setter: skip the work if the value is unchanged, clamp to 4294967040,
      // validate, then store. For example, setting 4294967295 stores 4294967040. The "ID"
      // notification is raised even when the value was equal or rejected, as long as
      // _SendNotification is true.
      set
      {
        if (value != _TIMP014GPIO_Exp.ID)
        {
          uint value_ = value;
          if (value_ > 4294967040U)
            value_ = 4294967040U;
          if (value_ < 0)
            value_ = 0;
          if (IsValidID (value_) == true)
            _TIMP014GPIO_Exp.ID = value_;
        } // if

        if (_SendNotification == true)
          OnPropertyChanged ("ID");
      } // set
    } // ID


    public string RmrLabel
    {
      get
      {
        return _TIMP014GPIO_Exp.RmrLabel;
      } // get
      // A null label, or one longer than 255 characters, fails IsValidRmrLabel and the old label
      // is kept, yet "RmrLabel" is still announced.
      set
      {
        if (value != _TIMP014GPIO_Exp.RmrLabel)
        {
          string value_ = value;
          if (IsValidRmrLabel (value_) == true)
            _TIMP014GPIO_Exp.RmrLabel = value_;
        } // if

        if (_SendNotification == true)
          OnPropertyChanged ("RmrLabel");
      } // set
    } // RmrLabel


    public string RmrType
    {
      get
      {
        return _TIMP014GPIO_Exp.RmrType;
      } // get
      set
      {
        if (value != _TIMP014GPIO_Exp.RmrType)
        {
          string value_ = value;
          if (IsValidRmrType (value_) == true)
            _TIMP014GPIO_Exp.RmrType = value_;
        } // if

        if (_SendNotification == true)
          OnPropertyChanged ("RmrType");
      } // set
    } // RmrType


    public CTIMP014GPIO_ExpLEVEL TIMP014GPIO_ExpLEVEL
    {
      get
      {
        return _TIMP014GPIO_ExpLEVEL;
      } // get
      // Child setters store the reference as given, including null, and raise no PropertyChanged.
      // SetDefaultValues, SetSendNotification and GetEPAConfigString dereference the children and
      // would throw NullReferenceException on a null child.
      set
      {
        _TIMP014GPIO_ExpLEVEL = value;
      } // set
    } // TIMP014GPIO_ExpLEVEL


    public CTIMP014GPIO_ExpSERIAL_PORT TIMP014GPIO_ExpSERIAL_PORT
    {
      get
      {
        return _TIMP014GPIO_ExpSERIAL_PORT;
      } // get
      set
      {
        _TIMP014GPIO_ExpSERIAL_PORT = value;
      } // set
    } // TIMP014GPIO_ExpSERIAL_PORT


    public CTIMP014GPIO_ExpUNIT TIMP014GPIO_ExpUNIT
    {
      get
      {
        return _TIMP014GPIO_ExpUNIT;
      } // get
      set
      {
        _TIMP014GPIO_ExpUNIT = value;
      } // set
    } // TIMP014GPIO_ExpUNIT


    public CTIMP014GPIO_ExpLOCATE TIMP014GPIO_ExpLOCATE
    {
      get
      {
        return _TIMP014GPIO_ExpLOCATE;
      } // get
      set
      {
        _TIMP014GPIO_ExpLOCATE = value;
      } // set
    } // TIMP014GPIO_ExpLOCATE


    public CTIMP014GPIO_ExpVERSION TIMP014GPIO_ExpVERSION
    {
      get
      {
        return _TIMP014GPIO_ExpVERSION;
      } // get
      set
      {
        _TIMP014GPIO_ExpVERSION = value;
      } // set
    } // TIMP014GPIO_ExpVERSION


    public CTIMP014GPIO_ExpEXP TIMP014GPIO_ExpEXP
    {
      get
      {
        return _TIMP014GPIO_ExpEXP;
      } // get
      set
      {
        _TIMP014GPIO_ExpEXP = value;
      } // set
    } // TIMP014GPIO_ExpEXP


    /// <summary>
    /// ParameterNumber and MaxParameterSize are 0 for ID, RmrLabel and RmrType here.
    /// GetEPAPayloadLength reports ID_MaxParameterSize as this object's payload length.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      } // get
    } // ID_ParameterNumber
    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0;
      } // get
    } // ID_MaxParameterSize

    public static uint ID_PropertyID
    {
      get
      {
        return 5480;
      } // get
    } // ID_PropertyID


    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      } // get
    } // RmrLabel_ParameterNumber
    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      } // get
    } // RmrLabel_MaxParameterSize

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      } // get
    } // RmrLabel_PropertyID


    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0;
      } // get
    } // RmrType_ParameterNumber
    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      } // get
    } // RmrType_MaxParameterSize

    public static uint RmrType_PropertyID
    {
      get
      {
        return 65539;
      } // get
    } // RmrType_PropertyID


    /// <summary>
    /// Resets the scalars, then resets each child and sets its ID to 1 afterwards, so the child's
    /// own default ID of 0 is overridden. Every assignment goes through a setter and may raise
    /// PropertyChanged here and on the children.
    /// </summary>
    public virtual void SetDefaultValues ()
    {
      ID = 0;
      RmrLabel = "";
      RmrType = "";
      TIMP014GPIO_ExpLEVEL.SetDefaultValues ();
      TIMP014GPIO_ExpLEVEL.ID = 1;
      TIMP014GPIO_ExpSERIAL_PORT.SetDefaultValues ();
      TIMP014GPIO_ExpSERIAL_PORT.ID = 1;
      TIMP014GPIO_ExpUNIT.SetDefaultValues ();
      TIMP014GPIO_ExpUNIT.ID = 1;
      TIMP014GPIO_ExpLOCATE.SetDefaultValues ();
      TIMP014GPIO_ExpLOCATE.ID = 1;
      TIMP014GPIO_ExpVERSION.SetDefaultValues ();
      TIMP014GPIO_ExpVERSION.ID = 1;
      TIMP014GPIO_ExpEXP.SetDefaultValues ();
      TIMP014GPIO_ExpEXP.ID = 1;
    } // SetDefaultValues


    /// <summary>
    /// Scalars go through the setters, so clamping, validation and notifications all apply. Each
    /// child is replaced by a new object built with its copy constructor, so this object never
    /// shares a child with the source. Handlers attached to the old children stay on those old
    /// instances.
    /// </summary>
    public void SetValues (CTIMP014GPIO_Exp timp014gpio_exp)
    {
      ID = timp014gpio_exp.ID;
      RmrLabel = timp014gpio_exp.RmrLabel;
      RmrType = timp014gpio_exp.RmrType;
      TIMP014GPIO_ExpLEVEL = new CTIMP014GPIO_ExpLEVEL (timp014gpio_exp.TIMP014GPIO_ExpLEVEL);
      TIMP014GPIO_ExpSERIAL_PORT = new CTIMP014GPIO_ExpSERIAL_PORT (timp014gpio_exp.TIMP014GPIO_ExpSERIAL_PORT);
      TIMP014GPIO_ExpUNIT = new CTIMP014GPIO_ExpUNIT (timp014gpio_exp.TIMP014GPIO_ExpUNIT);
      TIMP014GPIO_ExpLOCATE = new CTIMP014GPIO_ExpLOCATE (timp014gpio_exp.TIMP014GPIO_ExpLOCATE);
      TIMP014GPIO_ExpVERSION = new CTIMP014GPIO_ExpVERSION (timp014gpio_exp.TIMP014GPIO_ExpVERSION);
      TIMP014GPIO_ExpEXP = new CTIMP014GPIO_ExpEXP (timp014gpio_exp.TIMP014GPIO_ExpEXP);
    } // SetValues


    /// <summary>
    /// Only another CTIMP014GPIO_Exp can be equal, and only when ID, both strings (ordinal ==) and
    /// all six children match through each child's Equals. Null or any other type gives false.
    /// </summary>
    public override bool Equals (object other)
    {
      bool equals = false;


      if (other is CTIMP014GPIO_Exp)
      {
        equals = (ID == ((CTIMP014GPIO_Exp)other).ID &&
        RmrLabel == ((CTIMP014GPIO_Exp)other).RmrLabel &&
        RmrType == ((CTIMP014GPIO_Exp)other).RmrType &&
        TIMP014GPIO_ExpLEVEL.Equals (((CTIMP014GPIO_Exp)other).TIMP014GPIO_ExpLEVEL) &&
        TIMP014GPIO_ExpSERIAL_PORT.Equals (((CTIMP014GPIO_Exp)other).TIMP014GPIO_ExpSERIAL_PORT) &&
        TIMP014GPIO_ExpUNIT.Equals (((CTIMP014GPIO_Exp)other).TIMP014GPIO_ExpUNIT) &&
        TIMP014GPIO_ExpLOCATE.Equals (((CTIMP014GPIO_Exp)other).TIMP014GPIO_ExpLOCATE) &&
        TIMP014GPIO_ExpVERSION.Equals (((CTIMP014GPIO_Exp)other).TIMP014GPIO_ExpVERSION) &&
        TIMP014GPIO_ExpEXP.Equals (((CTIMP014GPIO_Exp)other).TIMP014GPIO_ExpEXP));
      } // if

      return equals;
    } // Equals


    public override int GetHashCode ()
    {
      return base.GetHashCode ();
    } // GetHashCode


    /// <summary>
    /// Returns true when at least one of the three stored scalars passes its check. The children
    /// are not consulted.
    /// </summary>
    public virtual bool IsValid ()
    {
      return (IsValidID (_TIMP014GPIO_Exp.ID)
     || IsValidRmrLabel (_TIMP014GPIO_Exp.RmrLabel)
     || IsValidRmrType (_TIMP014GPIO_Exp.RmrType));
    } // IsValid


    /// <summary>
    /// Builds the prefix "35,&lt;ID&gt;," (ID 7 gives "35,7,"). It passes that prefix and the same
    /// configString reference first to this class's own overload, then to the children in the order
    /// LEVEL, SERIAL_PORT, UNIT, LOCATE, VERSION, EXP.
    /// </summary>
    public virtual void GetEPAConfigString (ref string configString)
    {

      string configBeginning = string.Format ("{0},{1},", (ushort)35, ID);


      GetEPAConfigString (configBeginning, ref configString);
      _TIMP014GPIO_ExpLEVEL.GetEPAConfigString (configBeginning, ref configString);
      _TIMP014GPIO_ExpSERIAL_PORT.GetEPAConfigString (configBeginning, ref configString);
      _TIMP014GPIO_ExpUNIT.GetEPAConfigString (configBeginning, ref configString);
      _TIMP014GPIO_ExpLOCATE.GetEPAConfigString (configBeginning, ref configString);
      _TIMP014GPIO_ExpVERSION.GetEPAConfigString (configBeginning, ref configString);
      _TIMP014GPIO_ExpEXP.GetEPAConfigString (configBeginning, ref configString);
    } // GetEPAConfigString

    /// <summary>
    /// Hook for this object's own entries. It is empty here, so only the children's overloads can
    /// change configString unless a subclass overrides it.
    /// </summary>
    public virtual void GetEPAConfigString (string configBeginning, ref string configString)
    {
    } // GetEPAConfigString


    /// <summary>
    /// Unlike GetEPAConfigString, this overwrites configString with "35,&lt;ID&gt;", with no
    /// trailing comma, and does not visit the children.
    /// </summary>
    public virtual void GetEPAGroupConfigString (ref string configString)
    {
      configString = string.Format ("{0},{1}", (ushort)35, ID);
    } // GetEPAGroupConfigString


    public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {

      macrostring = string.Empty;


      string subMacroPrefix = string.Format ("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 1)
      {
        _TIMP014GPIO_ExpLEVEL.GetEPAMacroString (subMacroPrefix, subBlockNumber, parameterNumber, ref macrostring);
      }
      else if (subBlockNumber == 2)
      {
        _TIMP014GPIO_ExpSERIAL_PORT.GetEPAMacroString (subMacroPrefix, subBlockNumber, parameterNumber, ref macrostring);
      }
      else if (subBlockNumber == 3)
      {
        _TIMP014GPIO_ExpUNIT.GetEPAMacroString (subMacroPrefix, subBlockNumber, parameterNumber, ref macrostring);
      }
      else if (subBlockNumber == 4)
      {
        _TIMP014GPIO_ExpLOCATE.GetEPAMacroString (subMacroPrefix, subBlockNumber, parameterNumber, ref macrostring);
      }
      else if (subBlockNumber == 5)
      {
        _TIMP014GPIO_ExpVERSION.GetEPAMacroString (subMacroPrefix, subBlockNumber, parameterNumber, ref macrostring);
      }
      else if (subBlockNumber == 6)
      {
        _TIMP014GPIO_ExpEXP.GetEPAMacroString (subMacroPrefix, subBlockNumber, parameterNumber, ref macrostring);
      }
    } // GetEPAMacroString


    /// <summary>
    /// ID_MaxParameterSize is 0, so this reports "0". Child payload sizes are not added in.
    /// </summary>
    public virtual void GetEPAPayloadLength (ref string payloadLength)
    {
      uint length = ID_MaxParameterSize;
      payloadLength = string.Format ("{0}", length);
    } // GetEPAPayloadLength


    /// <summary>
    /// Both payload methods are empty here, so the payload is left untouched.
    /// </summary>
    public virtual void GetEPACommandPayload (ref string payload)
    {
    } // GetEPACommandPayload

    public virtual void SetEPACommandPayload (string payload)
    {
    } // SetEPACommandPayload


    /// <summary>
    /// Sets the flag here and on the six children held at this moment. Children assigned later
    /// through the setters or SetValues keep whatever flag they were created with.
    /// </summary>
    public virtual void SetSendNotification (bool send = true)
    {
      _SendNotification = send;
      _TIMP014GPIO_ExpLEVEL.SetSendNotification (send);
      _TIMP014GPIO_ExpSERIAL_PORT.SetSendNotification (send);
      _TIMP014GPIO_ExpUNIT.SetSendNotification (send);
      _TIMP014GPIO_ExpLOCATE.SetSendNotification (send);
      _TIMP014GPIO_ExpVERSION.SetSendNotification (send);
      _TIMP014GPIO_ExpEXP.SetSendNotification (send);
    } // SetSendNotification

    /// <summary>
    /// Accepts 0 through 4294967040 inclusive. The ID setter clamps before calling this, so a
    /// stored ID lies in that range.
    /// </summary>
    protected bool IsValidID (uint id)
    {
      bool valid = true;
      if (id < 0 || id > 4294967040U)
        valid = false;
      else if (id % 1 != 0 && id != 4294967040U)
        valid = false;
      return valid;
    } // IsValidID


    /// <summary>
    /// Accepts any non-null string of at most 255 characters, including the empty string.
    /// IsValidRmrType applies the same rule.
    /// </summary>
    protected bool IsValidRmrLabel (string rmrlabel)
    {
      bool valid = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        valid = false;
      return valid;
    } // IsValidRmrLabel


    protected bool IsValidRmrType (string rmrtype)
    {
      bool valid = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        valid = false;
      return valid;
    } // IsValidRmrType


    /// <summary>
    /// Compares the current child with other through the child's own Equals. The five helpers below
    /// do the same for the other children.
    /// </summary>
    public bool TIMP014GPIO_ExpLEVELEquals(CTIMP014GPIO_ExpLEVEL other)
    {
      return _TIMP014GPIO_ExpLEVEL.Equals(other);
    } // TIMP014GPIO_ExpLEVELEquals


    public bool TIMP014GPIO_ExpSERIAL_PORTEquals(CTIMP014GPIO_ExpSERIAL_PORT other)
    {
      return _TIMP014GPIO_ExpSERIAL_PORT.Equals(other);
    } // TIMP014GPIO_ExpSERIAL_PORTEquals


    public bool TIMP014GPIO_ExpUNITEquals(CTIMP014GPIO_ExpUNIT other)
    {
      return _TIMP014GPIO_ExpUNIT.Equals(other);
    } // TIMP014GPIO_ExpUNITEquals


    public bool TIMP014GPIO_ExpLOCATEEquals(CTIMP014GPIO_ExpLOCATE other)
    {
      return _TIMP014GPIO_ExpLOCATE.Equals(other);
    } // TIMP014GPIO_ExpLOCATEEquals


    public bool TIMP014GPIO_ExpVERSIONEquals(CTIMP014GPIO_ExpVERSION other)
    {
      return _TIMP014GPIO_ExpVERSION.Equals(other);
    } // TIMP014GPIO_ExpVERSIONEquals


    public bool TIMP014GPIO_ExpEXPEquals(CTIMP014GPIO_ExpEXP other)
    {
      return _TIMP014GPIO_ExpEXP.Equals(other);
    } // TIMP014GPIO_ExpEXPEquals


    /////////////////////////////////////////////////////////////////
    // VERY IMPORTANT CODE that will allow the class to send notifications
    // that a property has changed
    /////////////////////////////////////////////////////////////////
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises PropertyChanged only when a handler is attached and _SendNotification is true. The
    /// sender is this object and the name is whatever string the setter passed.
    /// </summary>
    protected virtual void OnPropertyChanged( string name )
    {
      if( PropertyChanged != null && _SendNotification == true)
        PropertyChanged( this, new PropertyChangedEventArgs( name ) );
    } // OnPropertyChanged
    /////////////////////////////////////////////////////////////////
    /////////////////////////////////////////////////////////////////
  } // CTIMP014GPIO_Exp
} // NameSpace
