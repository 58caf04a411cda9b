/*
 * Holds one block's settings as two change-notifying objects. The outer class keeps an ID and two
 * text fields and owns four child objects. The nested EXP class keeps the same three fields plus a
 * field of up to 32 characters that it reads from, and appends to, a command payload string. Every
 * scalar setter clamps or validates its input, stores it only when it passes, and then raises
 * PropertyChanged when notifications are on. The outer class passes SetDefaultValues,
 * SetSendNotification, config-string and macro-string calls on to its children, handing them a
 * prefix built from its own block number and ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;


namespace EPATimpProtocol_V8
{
  //
  // CTIMP014Bluetooth_Exp_Rx PROPERTIES
  //
  // ID:		0 to 4294967040, Increment by 1, Units 
  // RmrLabel:		Max Length = 255
  // RmrType:		Max Length = 255
  //

  //
  // CTIMP014Bluetooth_Exp_Rx
  //
  public class CTIMP014Bluetooth_Exp_Rx : INotifyPropertyChanged
  {
    /// <summary>
    /// Leads every config string and group config string this class builds, as in "42,&lt;ID&gt;,".
    /// </summary>
    public const ushort BLOCK_NUMBER = 42;

    #region Structs
    /// <summary>
    /// Backing store for the scalar fields. It is held in a field rather than a property, so the
    /// setters' member assignments change the stored struct itself instead of a temporary copy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014Bluetooth_Exp_Rx
    {
      public UInt32 ID;
      public string RmrLabel;
      public string RmrType;
    };
    #endregion

    #region Local Variables
    /// <summary>
    /// Created once here and then changed in place by the setters; the constructor replaces its
    /// null strings with empty ones before anything else runs.
    /// </summary>
    private STIMP014Bluetooth_Exp_Rx _TIMP014Bluetooth_Exp_Rx = new STIMP014Bluetooth_Exp_Rx();

    /// <summary>
    /// The four children are created by field initializers, which run before the constructor body,
    /// so SetDefaultValues can already reach them; the child property setters can later swap in
    /// other instances.
    /// </summary>
    private CTIMP014Bluetooth_Exp_RxLEVEL _TIMP014Bluetooth_Exp_RxLEVEL = new CTIMP014Bluetooth_Exp_RxLEVEL();
    private CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL = new CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL();
    private CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL = new CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL();
    private CTIMP014Bluetooth_Exp_RxEXP _TIMP014Bluetooth_Exp_RxEXP = new CTIMP014Bluetooth_Exp_RxEXP();

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Gates PropertyChanged for this object and is checked both in each setter and again in
    /// OnPropertyChanged; SetSendNotification changes it here and in all four children.
    /// </summary>
    protected bool _SendNotification = true;
    #endregion

    #region Constructors
    // Initializes ALL variables
    public CTIMP014Bluetooth_Exp_Rx()
    {
      // Gives the struct's strings a non-null start before SetDefaultValues runs them through the
      // setters.
      _TIMP014Bluetooth_Exp_Rx.RmrLabel = String.Empty;
      _TIMP014Bluetooth_Exp_Rx.RmrType = String.Empty;

      // The setters it calls try to raise PropertyChanged, but no handler can be attached yet
      // inside the constructor, so nothing is delivered.
      SetDefaultValues();
    }

    // Initializes ALL variables then Copies the values from timp014bluetooth_exp_rx
    public CTIMP014Bluetooth_Exp_Rx(CTIMP014Bluetooth_Exp_Rx timp014bluetooth_exp_rx) : this()
    {
      // Runs after this() has already applied the defaults, so every field is first reset and then
      // overwritten from the source; a null source throws a NullReferenceException inside
      // SetValues.
      SetValues(timp014bluetooth_exp_rx);
    }

    // Destructor
    ~CTIMP014Bluetooth_Exp_Rx()
    {
    }
    #endregion

    #region Set/Get

    //
    // ID
    //
    public UInt32 ID
    {
      set 
      {
        // An equal value skips clamping and validation but still falls through to the notification
        // below.
        if (value != _TIMP014Bluetooth_Exp_Rx.ID)
        {
          UInt32 backup_v = value;

          // Check Max UInt32 value
          if (backup_v > 4294967040)
          {
            // Values above 4294967040 are clamped rather than rejected, so setting 4294967295
            // stores 4294967040; IsValidID then accepts any value from 0 to 4294967040.
            backup_v = 4294967040;
          }

          // Check Min UInt32 value
          if (backup_v < 0)
          {
            backup_v = 0;
          }

          // test the value before setting it
          if (IsValidID(backup_v))
          {
            // it's a valid value, Set it!
            _TIMP014Bluetooth_Exp_Rx.ID = backup_v;
          }
        }

        // Raised whenever notifications are on, whether the value changed, was clamped or was
        // rejected.
        if (_SendNotification == true)
        {
          OnPropertyChanged("ID");
        }
      }

      get
      {
        return _TIMP014Bluetooth_Exp_Rx.ID;
      }
    }

    //
    // RmrLabel
    //
    public string RmrLabel
    {
      set 
      {
        if (value != _TIMP014Bluetooth_Exp_Rx.RmrLabel)
        {
          // A null string or one longer than 255 characters fails IsValidRmrLabel and is dropped,
          // keeping the previous label; for example a 300-character label leaves the old value in
          // place yet still raises the RmrLabel notification.
          string backup_v = value;

          // test the value before setting it
          if (IsValidRmrLabel(backup_v))
          {
            // it's a valid value, Set it!
            _TIMP014Bluetooth_Exp_Rx.RmrLabel = backup_v;
          }
        }

        if (_SendNotification == true)
        {
          OnPropertyChanged("RmrLabel");
        }
      }

      get
      {
        return _TIMP014Bluetooth_Exp_Rx.RmrLabel;
      }
    }

    //
    // RmrType
    //
    public string RmrType
    {
      set 
      {
        if (value != _TIMP014Bluetooth_Exp_Rx.RmrType)
        {
          // Same rule as RmrLabel: null or more than 255 characters leaves the stored type
          // unchanged, and the notification still follows.
          string backup_v = value;

          // test the value before setting it
          if (IsValidRmrType(backup_v))
          {
            // it's a valid value, Set it!
            _TIMP014Bluetooth_Exp_Rx.RmrType = backup_v;
          }
        }

        if (_SendNotification == true)
        {
          OnPropertyChanged("RmrType");
        }
      }

      get
      {
        return _TIMP014Bluetooth_Exp_Rx.RmrType;
      }
    }

    //
    // TIMP014Bluetooth_Exp_RxLEVEL
    //
    public CTIMP014Bluetooth_Exp_RxLEVEL TIMP014Bluetooth_Exp_RxLEVEL
    {
      // The child properties store whatever is given, with no validation and no notification; a
      // null child makes later calls such as SetDefaultValues, SetSendNotification, Equals or
      // GetEPAConfigString throw a NullReferenceException.
      set { _TIMP014Bluetooth_Exp_RxLEVEL = value; }
      get { return _TIMP014Bluetooth_Exp_RxLEVEL; }
    }

    //
    // TIMP014Bluetooth_Exp_RxINPUT_CHANNEL
    //
    public CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL TIMP014Bluetooth_Exp_RxINPUT_CHANNEL
    {
      set { _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL = value; }
      get { return _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL; }
    }

    //
    // TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL
    //
    public CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL
    {
      set { _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL = value; }
      get { return _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL; }
    }

    //
    // TIMP014Bluetooth_Exp_RxEXP
    //
    public CTIMP014Bluetooth_Exp_RxEXP TIMP014Bluetooth_Exp_RxEXP
    {
      set { _TIMP014Bluetooth_Exp_RxEXP = value; }
      get { return _TIMP014Bluetooth_Exp_RxEXP; }
    }

    //
    // ID
    //
    public static UInt32 ID_ParameterNumber
    {
      // The ParameterNumber, MaxParameterSize and PropertyID getters are fixed per-field
      // constants; ID_MaxParameterSize is the only one of the outer class's constants read in this
      // class, by GetEPAPayloadLength.
      get {return 0; }
    }

    public static UInt32 ID_MaxParameterSize
    {
      get {return 0; }
    }

    public static UInt32 ID_PropertyID
    {
      get {return 5480; }
    }

    //
    // RmrLabel
    //
    public static UInt32 RmrLabel_ParameterNumber
    {
      get {return 0; }
    }

    public static UInt32 RmrLabel_MaxParameterSize
    {
      get {return 0; }
    }

    public static UInt32 RmrLabel_PropertyID
    {
      get {return 65538; }
    }

    //
    // RmrType
    //
    public static UInt32 RmrType_ParameterNumber
    {
      get {return 0; }
    }

    public static UInt32 RmrType_MaxParameterSize
    {
      get {return 0; }
    }

    public static UInt32 RmrType_PropertyID
    {
      get {return 65539; }
    }
    #endregion

    #region Methods

    // Initializes ALL variables
    public virtual void SetDefaultValues()
    {
      // Each assignment goes through its property setter, so the same validation and notification
      // rules apply here as for outside callers.
      ID = 0;
      RmrLabel = "";
      RmrType = "";

      // Each child is reset with its own defaults and then given ID 1, overriding whatever ID its
      // SetDefaultValues chose.
      TIMP014Bluetooth_Exp_RxLEVEL.SetDefaultValues();
      TIMP014Bluetooth_Exp_RxLEVEL.ID = 1;
      TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.SetDefaultValues();
      TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.ID = 1;
      TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.SetDefaultValues();
      TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.ID = 1;
      TIMP014Bluetooth_Exp_RxEXP.SetDefaultValues();
      TIMP014Bluetooth_Exp_RxEXP.ID = 1;
    }

    // Copies the values from timp014bluetooth_exp_rx
    public void SetValues(CTIMP014Bluetooth_Exp_Rx timp014bluetooth_exp_rx)
    {
      // Scalars are copied through the setters, so they are validated again and raise
      // notifications if enabled.
      ID = timp014bluetooth_exp_rx.ID;
      RmrLabel = timp014bluetooth_exp_rx.RmrLabel;
      RmrType = timp014bluetooth_exp_rx.RmrType;
      // Each child is replaced by a new object built from the source's child, so this instance
      // does not hold the source's child references; handlers attached to the old children stay
      // with the replaced objects.
      TIMP014Bluetooth_Exp_RxLEVEL = new CTIMP014Bluetooth_Exp_RxLEVEL(timp014bluetooth_exp_rx.TIMP014Bluetooth_Exp_RxLEVEL);
      TIMP014Bluetooth_Exp_RxINPUT_CHANNEL = new CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL(timp014bluetooth_exp_rx.TIMP014Bluetooth_Exp_RxINPUT_CHANNEL);
      TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL = new CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL(timp014bluetooth_exp_rx.TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL);
      TIMP014Bluetooth_Exp_RxEXP = new CTIMP014Bluetooth_Exp_RxEXP(timp014bluetooth_exp_rx.TIMP014Bluetooth_Exp_RxEXP);
    }

    // Equals operator
    public override bool Equals(Object other)
    {
      bool isEqual = false;
      // The is-check also rejects null, which leaves isEqual false.
      if (other is CTIMP014Bluetooth_Exp_Rx) // test for reference type
      {
        CTIMP014Bluetooth_Exp_Rx chk = (CTIMP014Bluetooth_Exp_Rx)other;
        // Compares the three scalars directly, with string value equality for the texts, and
        // delegates each child comparison to that child's Equals; all seven must match for true.
        isEqual = (_TIMP014Bluetooth_Exp_Rx.ID == chk._TIMP014Bluetooth_Exp_Rx.ID && _TIMP014Bluetooth_Exp_Rx.RmrLabel == chk._TIMP014Bluetooth_Exp_Rx.RmrLabel && _TIMP014Bluetooth_Exp_Rx.RmrType == chk._TIMP014Bluetooth_Exp_Rx.RmrType && _TIMP014Bluetooth_Exp_RxLEVEL.Equals(chk._TIMP014Bluetooth_Exp_RxLEVEL) && _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.Equals(chk._TIMP014Bluetooth_Exp_RxINPUT_CHANNEL) && _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.Equals(chk._TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL) && _TIMP014Bluetooth_Exp_RxEXP.Equals(chk._TIMP014Bluetooth_Exp_RxEXP));
      }

      // unknown type, return false

      return isEqual;
    }

    // Hash operator
    public override int GetHashCode()
    {
      // provided for completeness
      return base.GetHashCode();
    }

    // Returns true if the class contains any valid value
    public virtual bool IsValid()
    {
      // Returns true when at least one scalar passes its check, not only when all do; after
      // construction the ID of 0 alone already makes this true.
      return IsValidID(_TIMP014Bluetooth_Exp_Rx.ID) || IsValidRmrLabel(_TIMP014Bluetooth_Exp_Rx.RmrLabel) || IsValidRmrType(_TIMP014Bluetooth_Exp_Rx.RmrType);
    }

    //
    // EPA Device LIB related routines
    //
    public virtual void GetEPAConfigString(ref string configString)
    {
      // With ID 7 the prefix is "42,7,"; the same prefix goes to every child, so their entries
      // carry the parent's block number and ID.
      string configBeginning = string.Format("{0},{1},", BLOCK_NUMBER, ID);
      // The two-argument overload has an empty body in this class, so this call adds nothing
      // unless a derived class overrides it.
      GetEPAConfigString(configBeginning, ref configString);

      // Children are called in a fixed order: LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL, then EXP;
      // EXP's two-argument overload is also empty, so that last call leaves configString
      // unchanged.
      _TIMP014Bluetooth_Exp_RxLEVEL.GetEPAConfigString(configBeginning, ref configString);
      _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
      _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
      _TIMP014Bluetooth_Exp_RxEXP.GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString instead of appending to it, and adds no trailing comma: ID 7 gives
      // "42,7".
      configString = string.Format("{0},{1}", BLOCK_NUMBER, ID);
    }

    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      // Cleared first, so a subBlockNumber with no matching case returns an empty string.
      macrostring = string.Empty;

      // For prefix "P", subBlockNumber 2 and parameterNumber 5 this is "P,2,5,", which the chosen
      // child receives as its own prefix.
      string _prefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Sub-blocks 1 to 3 go to LEVEL, INPUT_CHANNEL and OUTPUT_CHANNEL, EXP is chosen by its
      // BLOCK_NUMBER of 4, and any other number returns with macrostring empty.
      switch (subBlockNumber)
      {
        case 1:
          _TIMP014Bluetooth_Exp_RxLEVEL.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 2:
          _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 3:
          _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case CTIMP014Bluetooth_Exp_RxEXP.BLOCK_NUMBER:
          // EXP's GetEPAMacroString has only a default case, so this path also ends with an empty
          // macrostring.
          _TIMP014Bluetooth_Exp_RxEXP.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
          break;
        default:
          return;
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      UInt32 length = 0;
      // ID_MaxParameterSize is 0, so this always reports "0".
      length += ID_MaxParameterSize;

      payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// GetEPACommandPayload and SetEPACommandPayload have empty bodies in this class, so the
    /// payload strings pass through them unchanged.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
    }

    public virtual void SetEPACommandPayload(string payload)
    {
    }

    public virtual void SetSendNotification(bool send = true)
    {
      // Sets this object's flag and pushes the same value to the four children held at this
      // moment; children swapped in later through the properties or by SetValues do not receive
      // this call.
      _SendNotification = send;

      TIMP014Bluetooth_Exp_RxLEVEL.SetSendNotification(send);
      TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.SetSendNotification(send);
      TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.SetSendNotification(send);
      TIMP014Bluetooth_Exp_RxEXP.SetSendNotification(send);
    }
    #endregion

    #region Testing
    // ID
    protected bool IsValidID(UInt32 id)
    {
      // Accepts every value from 0 through 4294967040; anything above that returns false, which
      // the ID setter avoids by clamping first.
      bool isvalid = true;

      // check for: Range
      if(id < 0 || id > 4294967040)
      {
        isvalid = false;
      }
      // check for: Increment Between Values
      else if(((id % 1) != 0) && id != 4294967040)
      {
        isvalid = false;
      }

      return isvalid;
    }

    // RmrLabel
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isvalid = true;

      // Null fails, and so does any string longer than 255 characters; the empty string passes.
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        isvalid = false;
      }

      return isvalid;
    }

    // RmrType
    protected bool IsValidRmrType(string rmrtype)
    {
      bool isvalid = true;

      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        isvalid = false;
      }

      return isvalid;
    }

    /// <summary>
    /// These four helpers compare the held child with the argument using the child's own Equals.
    /// </summary>
    public bool TIMP014Bluetooth_Exp_RxLEVELEquals(CTIMP014Bluetooth_Exp_RxLEVEL other)
{
  return _TIMP014Bluetooth_Exp_RxLEVEL.Equals(other);
}

    public bool TIMP014Bluetooth_Exp_RxINPUT_CHANNELEquals(CTIMP014Bluetooth_Exp_RxINPUT_CHANNEL other)
{
  return _TIMP014Bluetooth_Exp_RxINPUT_CHANNEL.Equals(other);
}

    public bool TIMP014Bluetooth_Exp_RxOUTPUT_CHANNELEquals(CTIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL other)
{
  return _TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL.Equals(other);
}

    public bool TIMP014Bluetooth_Exp_RxEXPEquals(CTIMP014Bluetooth_Exp_RxEXP other)
{
  return _TIMP014Bluetooth_Exp_RxEXP.Equals(other);
}
    #endregion

    #region INotifyPropertyChanged
    // You can provide a function that gets called for notification whenever
    // ANY property in this class changes.
    public virtual event PropertyChangedEventHandler PropertyChanged;

    // All property Set functions call this with their own property name
    protected virtual void OnPropertyChanged(String name)
    {
      // test for valid property changed event handler
	  if(PropertyChanged != null && _SendNotification == true)
      {
        // call property changed event handler
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion
  }

  //
  // CTIMP014Bluetooth_Exp_RxEXP PROPERTIES
  //
  // TIMP014Bluetooth_Exp_RxEXP_EXP_SN:		Max Length = 32
  // ID:		0 to 4294967040, Increment by 1, Units 
  // RmrLabel:		Max Length = 255
  // RmrType:		Max Length = 255
  //

  //
  // CTIMP014Bluetooth_Exp_RxEXP
  //
  public class CTIMP014Bluetooth_Exp_RxEXP : INotifyPropertyChanged
  {
    /// <summary>
    /// Used by the outer class's GetEPAMacroString as the sub-block number that selects this
    /// object, and as the first field of this class's own config strings.
    /// </summary>
    public const ushort BLOCK_NUMBER = 4;

    #region Structs
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014Bluetooth_Exp_RxEXP
    {
      /// <summary>
      /// Limited to 32 characters by its validator, matching its MaxParameterSize and the
      /// 32-character slice read in SetEPACommandPayload.
      /// </summary>
      public string TIMP014Bluetooth_Exp_RxEXP_EXP_SN;
      public UInt32 ID;
      public string RmrLabel;
      public string RmrType;
    };
    #endregion

    #region Local Variables
    /// <summary>
    /// Changed in place by the setters like the outer struct; the constructor fills its three
    /// strings with empty values first.
    /// </summary>
    private STIMP014Bluetooth_Exp_RxEXP _TIMP014Bluetooth_Exp_RxEXP = new STIMP014Bluetooth_Exp_RxEXP();

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// This class has no children, so SetSendNotification only changes this flag.
    /// </summary>
    protected bool _SendNotification = true;
    #endregion

    #region Constructors
    // Initializes ALL variables
    public CTIMP014Bluetooth_Exp_RxEXP()
    {
      _TIMP014Bluetooth_Exp_RxEXP.TIMP014Bluetooth_Exp_RxEXP_EXP_SN = String.Empty;
      _TIMP014Bluetooth_Exp_RxEXP.RmrLabel = String.Empty;
      _TIMP014Bluetooth_Exp_RxEXP.RmrType = String.Empty;

      SetDefaultValues();
    }

    // Initializes ALL variables then Copies the values from timp014bluetooth_exp_rxexp
    public CTIMP014Bluetooth_Exp_RxEXP(CTIMP014Bluetooth_Exp_RxEXP timp014bluetooth_exp_rxexp) : this()
    {
      // Runs after this() has applied the defaults; a null source throws a NullReferenceException
      // inside SetValues.
      SetValues(timp014bluetooth_exp_rxexp);
    }

    // Destructor
    ~CTIMP014Bluetooth_Exp_RxEXP()
    {
    }
    #endregion

    #region Set/Get

    //
    // TIMP014Bluetooth_Exp_RxEXP_EXP_SN
    //
    public string TIMP014Bluetooth_Exp_RxEXP_EXP_SN
    {
      set 
      {
        if (value != _TIMP014Bluetooth_Exp_RxEXP.TIMP014Bluetooth_Exp_RxEXP_EXP_SN)
        {
          // A null value or one over 32 characters is dropped and the old one kept; for example a
          // 33-character value is ignored, but the notification below is still raised when
          // enabled.
          string backup_v = value;

          // test the value before setting it
          if (IsValidTIMP014Bluetooth_Exp_RxEXP_EXP_SN(backup_v))
          {
            // it's a valid value, Set it!
            _TIMP014Bluetooth_Exp_RxEXP.TIMP014Bluetooth_Exp_RxEXP_EXP_SN = backup_v;
          }
        }

        if (_SendNotification == true)
        {
          OnPropertyChanged("TIMP014Bluetooth_Exp_RxEXP_EXP_SN");
        }
      }

      get
      {
        return _TIMP014Bluetooth_Exp_RxEXP.TIMP014Bluetooth_Exp_RxEXP_EXP_SN;
      }
    }

    //
    // ID
    //
    public UInt32 ID
    {
      set 
      {
        if (value != _TIMP014Bluetooth_Exp_RxEXP.ID)
        {
          UInt32 backup_v = value;

          // Check Max UInt32 value
          if (backup_v > 4294967040)
          {
            // Same clamp as the outer class: anything above 4294967040 is stored as 4294967040.
            backup_v = 4294967040;
          }

          // Check Min UInt32 value
          if (backup_v < 0)
          {
            backup_v = 0;
          }

          // test the value before setting it
          if (IsValidID(backup_v))
          {
            // it's a valid value, Set it!
            _TIMP014Bluetooth_Exp_RxEXP.ID = backup_v;
          }
        }

        if (_SendNotification == true)
        {
          OnPropertyChanged("ID");
        }
      }

      get
      {
        return _TIMP014Bluetooth_Exp_RxEXP.ID;
      }
    }

    //
    // RmrLabel
    //
    public string RmrLabel
    {
      set 
      {
        if (value != _TIMP014Bluetooth_Exp_RxEXP.RmrLabel)
        {
          string backup_v = value;

          // test the value before setting it
          if (IsValidRmrLabel(backup_v))
          {
            // it's a valid value, Set it!
            _TIMP014Bluetooth_Exp_RxEXP.RmrLabel = backup_v;
          }
        }

        if (_SendNotification == true)
        {
          OnPropertyChanged("RmrLabel");
        }
      }

      get
      {
        return _TIMP014Bluetooth_Exp_RxEXP.RmrLabel;
      }
    }

    //
    // RmrType
    //
    public string RmrType
    {
      set 
      {
        if (value != _TIMP014Bluetooth_Exp_RxEXP.RmrType)
        {
          string backup_v = value;

          // test the value before setting it
          if (IsValidRmrType(backup_v))
          {
            // it's a valid value, Set it!
            _TIMP014Bluetooth_Exp_RxEXP.RmrType = backup_v;
          }
        }

        if (_SendNotification == true)
        {
          OnPropertyChanged("RmrType");
        }
      }

      get
      {
        return _TIMP014Bluetooth_Exp_RxEXP.RmrType;
      }
    }

    //
    // TIMP014Bluetooth_Exp_RxEXP_EXP_SN
    //
    public static UInt32 TIMP014Bluetooth_Exp_RxEXP_EXP_SN_ParameterNumber
    {
      get {return 1; }
    }

    public static UInt32 TIMP014Bluetooth_Exp_RxEXP_EXP_SN_MaxParameterSize
    {
      // This 32 is the amount GetEPAPayloadLength adds for this field.
      get {return 32; }
    }

    public static UInt32 TIMP014Bluetooth_Exp_RxEXP_EXP_SN_PropertyID
    {
      get {return 2876; }
    }

    //
    // ID
    //
    public static UInt32 ID_ParameterNumber
    {
      get {return 0; }
    }

    public static UInt32 ID_MaxParameterSize
    {
      get {return 0; }
    }

    public static UInt32 ID_PropertyID
    {
      get {return 5480; }
    }

    //
    // RmrLabel
    //
    public static UInt32 RmrLabel_ParameterNumber
    {
      get {return 0; }
    }

    public static UInt32 RmrLabel_MaxParameterSize
    {
      get {return 0; }
    }

    public static UInt32 RmrLabel_PropertyID
    {
      get {return 65538; }
    }

    //
    // RmrType
    //
    public static UInt32 RmrType_ParameterNumber
    {
      get {return 0; }
    }

    public static UInt32 RmrType_MaxParameterSize
    {
      get {return 0; }
    }

    public static UInt32 RmrType_PropertyID
    {
      get {return 65539; }
    }
    #endregion

    #region Methods

    // Initializes ALL variables
    public virtual void SetDefaultValues()
    {
      // ID is reset to 0 here; when the outer class calls this method it sets this object's ID to
      // 1 right afterwards.
      TIMP014Bluetooth_Exp_RxEXP_EXP_SN = "";
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    // Copies the values from timp014bluetooth_exp_rxexp
    public void SetValues(CTIMP014Bluetooth_Exp_RxEXP timp014bluetooth_exp_rxexp)
    {
      // All four fields go through their setters, so values are validated again and notifications
      // raised when enabled.
      TIMP014Bluetooth_Exp_RxEXP_EXP_SN = timp014bluetooth_exp_rxexp.TIMP014Bluetooth_Exp_RxEXP_EXP_SN;
      ID = timp014bluetooth_exp_rxexp.ID;
      RmrLabel = timp014bluetooth_exp_rxexp.RmrLabel;
      RmrType = timp014bluetooth_exp_rxexp.RmrType;
    }

    // Equals operator
    public override bool Equals(Object other)
    {
      bool isEqual = false;
      if (other is CTIMP014Bluetooth_Exp_RxEXP) // test for reference type
      {
        CTIMP014Bluetooth_Exp_RxEXP chk = (CTIMP014Bluetooth_Exp_RxEXP)other;
        // All four scalars must match, with the strings compared by value.
        isEqual = (_TIMP014Bluetooth_Exp_RxEXP.TIMP014Bluetooth_Exp_RxEXP_EXP_SN == chk._TIMP014Bluetooth_Exp_RxEXP.TIMP014Bluetooth_Exp_RxEXP_EXP_SN && _TIMP014Bluetooth_Exp_RxEXP.ID == chk._TIMP014Bluetooth_Exp_RxEXP.ID && _TIMP014Bluetooth_Exp_RxEXP.RmrLabel == chk._TIMP014Bluetooth_Exp_RxEXP.RmrLabel && _TIMP014Bluetooth_Exp_RxEXP.RmrType == chk._TIMP014Bluetooth_Exp_RxEXP.RmrType);
      }

      // unknown type, return false

      return isEqual;
    }

    // Hash operator
    public override int GetHashCode()
    {
      // provided for completeness
      return base.GetHashCode();
    }

    // Returns true if the class contains any valid value
    public virtual bool IsValid()
    {
      // True when any one field passes its check; after construction every field passes.
      return IsValidTIMP014Bluetooth_Exp_RxEXP_EXP_SN(_TIMP014Bluetooth_Exp_RxEXP.TIMP014Bluetooth_Exp_RxEXP_EXP_SN) || IsValidID(_TIMP014Bluetooth_Exp_RxEXP.ID) || IsValidRmrLabel(_TIMP014Bluetooth_Exp_RxEXP.RmrLabel) || IsValidRmrType(_TIMP014Bluetooth_Exp_RxEXP.RmrType);
    }

    //
    // EPA Device LIB related routines
    //
    public virtual void GetEPAConfigString(ref string configString)
    {
      // With ID 1 the prefix is "4,1,"; the two-argument overload it is passed to is empty here,
      // so configString is left unchanged.
      string configBeginning = string.Format("{0},{1},", BLOCK_NUMBER, ID);
      GetEPAConfigString(configBeginning, ref configString);

    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString: ID 1 gives "4,1".
      configString = string.Format("{0},{1}", BLOCK_NUMBER, ID);
    }

    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      // The switch below has only a default case, so this method always returns with macrostring
      // empty.
      macrostring = string.Empty;

      string _prefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      switch (subBlockNumber)
      {
        default:
          return;
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      UInt32 length = 0;
      // 32 for TIMP014Bluetooth_Exp_RxEXP_EXP_SN plus 0 for ID gives "32".
      length += TIMP014Bluetooth_Exp_RxEXP_EXP_SN_MaxParameterSize;
      length += ID_MaxParameterSize;

      payloadLength = string.Format("{0}", length);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Appends the stored TIMP014Bluetooth_Exp_RxEXP_EXP_SN text to the end of payload rather
      // than replacing it; a null payload is treated as empty by string concatenation.
      payload += TIMP014Bluetooth_Exp_RxEXP_EXP_SN;
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      int Index = 0;

      // Takes the first 32 characters and trims '\0' from both ends before storing through the
      // setter; for example "AB" followed by 30 '\0' characters stores "AB". A payload shorter
      // than 32 characters makes Substring throw an ArgumentOutOfRangeException, and a null
      // payload throws a NullReferenceException.
      TIMP014Bluetooth_Exp_RxEXP_EXP_SN = payload.Substring(Index, 32).Trim('\0');
      Index += 32;
    }

    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;

    }
    #endregion

    #region Testing
    // TIMP014Bluetooth_Exp_RxEXP_EXP_SN
    protected bool IsValidTIMP014Bluetooth_Exp_RxEXP_EXP_SN(string timp014bluetooth_exp_rxexp_exp_sn)
    {
      bool isvalid = true;

      // Null fails, more than 32 characters fails, and the empty string passes; a 33-character
      // value returns false.
      if (timp014bluetooth_exp_rxexp_exp_sn == null || timp014bluetooth_exp_rxexp_exp_sn.Length < 0 || timp014bluetooth_exp_rxexp_exp_sn.Length > 32)
      {
        isvalid = false;
      }

      return isvalid;
    }

    // ID
    protected bool IsValidID(UInt32 id)
    {
      // Same range as the outer class: 0 through 4294967040 pass.
      bool isvalid = true;

      // check for: Range
      if(id < 0 || id > 4294967040)
      {
        isvalid = false;
      }
      // check for: Increment Between Values
      else if(((id % 1) != 0) && id != 4294967040)
      {
        isvalid = false;
      }

      return isvalid;
    }

    // RmrLabel
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isvalid = true;

      // Null or more than 255 characters fails, and the RmrType check below applies the same rule.
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        isvalid = false;
      }

      return isvalid;
    }

    // RmrType
    protected bool IsValidRmrType(string rmrtype)
    {
      bool isvalid = true;

      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        isvalid = false;
      }

      return isvalid;
    }
    #endregion

    #region INotifyPropertyChanged
    // You can provide a function that gets called for notification whenever
    // ANY property in this class changes.
    public virtual event PropertyChangedEventHandler PropertyChanged;

    // All property Set functions call this with their own property name
    protected virtual void OnPropertyChanged(String name)
    {
      // test for valid property changed event handler
	  if(PropertyChanged != null && _SendNotification == true)
      {
        // call property changed event handler
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion
  }
}
