/*
 * Models a settings block that keeps a numeric ID and two length-limited strings in a packed
 * struct, owns four child blocks, and renders itself as comma-separated config, group, macro and
 * payload strings. Each property setter validates its input, keeps the old value when the input is
 * rejected, and raises PropertyChanged whenever notifications are enabled. Construction fills
 * defaults through those same setters, and the copy constructor then overwrites them through
 * SetValues, which also installs new child instances built by their copy constructors. The string
 * builders put the block number and ID first and pass that prefix down to the children, while
 * macro requests go to one child chosen by sub-block number. The second class is a leaf block of
 * the same shape, plus a 32-character EXP_SN field that is the only content of its command
 * payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

/// <summary>
/// This file contains the unit to access all  the properties of the Exp_Rx related with the Exp
///  tool for the TIMP013-USB.
/// </summary>
namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Summary for ExpCTIMP013USB_Exp_Rx
  /// </summary>
  [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
  struct STIMP013USB_Exp_Rx
  {
    /// <summary>
    /// Backing value for the ID property. Only the ID setter writes it, and that setter clamps and
    /// validates first.
    /// </summary>
    public UInt32 ID;		//ID
    /// <summary>
    /// Backing text for RmrLabel. The constructor sets it to String.Empty so the setter's
    /// inequality test never starts from null.
    /// </summary>
    public String RmrLabel;		//RmrLabel
    public String RmrType;		//RmrType
    
  };
  /// <summary>
  /// Top-level block. It keeps three scalar values in a struct and holds four child blocks that it
  /// initialises, copies, compares and serialises in a fixed order: LEVEL, INPUT_CHANNEL,
  /// OUTPUT_CHANNEL, EXP.
  /// </summary>
  public class CTIMP013USB_Exp_Rx : INotifyPropertyChanged
  {
      /// <summary>
      /// Block number for this class. The config and group strings below use the same number 29 as
      /// a literal.
      /// </summary>
      public const ushort k_IPID = 29;
    /// <summary>
    /// Value-type storage. Assignments such as _TIMP013USB_Exp_Rx.ID = x change this field in
    /// place, and Equals reads these members directly rather than through the properties.
    /// </summary>
    private STIMP013USB_Exp_Rx _TIMP013USB_Exp_Rx;
    /// <summary>
    /// The child blocks are created by field initialisers, which run before the constructor body.
    /// SetDefaultValues can therefore call into them without a null check.
    /// </summary>
    private CTIMP013USB_Exp_RxLEVEL _TIMP013USB_Exp_RxLEVEL = new CTIMP013USB_Exp_RxLEVEL();
    private CTIMP013USB_Exp_RxINPUT_CHANNEL _TIMP013USB_Exp_RxINPUT_CHANNEL = new CTIMP013USB_Exp_RxINPUT_CHANNEL();
    private CTIMP013USB_Exp_RxOUTPUT_CHANNEL _TIMP013USB_Exp_RxOUTPUT_CHANNEL = new CTIMP013USB_Exp_RxOUTPUT_CHANNEL();
    private CTIMP013USB_Exp_RxEXP _TIMP013USB_Exp_RxEXP = new CTIMP013USB_Exp_RxEXP();
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Shared gate for change events. It is checked both in each setter and again in
    /// OnPropertyChanged, and SetSendNotification pushes its value down to the four children.
    /// </summary>
    protected bool _SendNotification = true;
    
    /// <summary>
    /// Seeds both strings with String.Empty before SetDefaultValues. A setter given a value equal
    /// to the current one skips validation and storage but still raises its event.
    /// </summary>
    public CTIMP013USB_Exp_Rx()
    {
      _TIMP013USB_Exp_Rx.RmrLabel = String.Empty;
      _TIMP013USB_Exp_Rx.RmrType = String.Empty;
      SetDefaultValues();
    }
    
    /// <summary>
    /// The chained this() runs the full default initialisation first. SetValues then copies the
    /// source's values over those defaults through the validating setters.
    /// </summary>
    public CTIMP013USB_Exp_Rx(CTIMP013USB_Exp_Rx timp013usb_exp_rx):
      this()
    {
      SetValues(timp013usb_exp_rx);
    }
    
    ~CTIMP013USB_Exp_Rx()
    { 
    }
    
    public UInt32 ID
    {
      get
      {
      
        return _TIMP013USB_Exp_Rx.ID;
      }
      // Clamps, then validates, then stores. Example: 4294967295 is clamped to 4294967040 and
      // stored, and an unchanged value skips straight to the notification.
      set
      {
        if (value != _TIMP013USB_Exp_Rx.ID)
        {
          UInt32 setValue = value;
          if (setValue > 4294967040)
          {
            setValue = 4294967040;
          }
          if (setValue < 0) setValue = 0;
          if (IsValidID(setValue))
          {
            _TIMP013USB_Exp_Rx.ID = setValue;
          } 
        }
		// The event is raised even when the value was equal or rejected, so listeners may see a
		// notification with no actual change.
		if (_SendNotification)
        OnPropertyChanged("ID");

      }
    }
    
    public String RmrLabel
    {
      get
      {
      
        return _TIMP013USB_Exp_Rx.RmrLabel;
      }
      // Rejects null and strings longer than 255 characters by leaving the stored label unchanged.
      // A 300-character value keeps the old label but still fires the event.
      set
      {
        if (value != _TIMP013USB_Exp_Rx.RmrLabel)
        {
          String setValue = value;
          if (IsValidRmrLabel(setValue))
          {
            _TIMP013USB_Exp_Rx.RmrLabel = setValue;
          } 
        }
		if (_SendNotification)
        OnPropertyChanged("RmrLabel");

      }
    }
    
    public String RmrType
    {
      get
      {
      
        return _TIMP013USB_Exp_Rx.RmrType;
      }
      // Same rule as RmrLabel: null or more than 255 characters leaves the stored type as it was.
      set
      {
        if (value != _TIMP013USB_Exp_Rx.RmrType)
        {
          String setValue = value;
          if (IsValidRmrType(setValue))
          {
            _TIMP013USB_Exp_Rx.RmrType = setValue;
          } 
        }
		if (_SendNotification)
        OnPropertyChanged("RmrType");

      }
    }
    
    public CTIMP013USB_Exp_RxLEVEL TIMP013USB_Exp_RxLEVEL
    {
      get
      {
      
        return _TIMP013USB_Exp_RxLEVEL;
      }
      // Replaces the child reference with no null check and no event. Equals, SetDefaultValues and
      // the string builders all dereference this child afterwards.
      set
      {
        _TIMP013USB_Exp_RxLEVEL = value;

      }
    }
    
    public CTIMP013USB_Exp_RxINPUT_CHANNEL TIMP013USB_Exp_RxINPUT_CHANNEL
    {
      get
      {
      
        return _TIMP013USB_Exp_RxINPUT_CHANNEL;
      }
      set
      {
        _TIMP013USB_Exp_RxINPUT_CHANNEL = value;

      }
    }
    
    public CTIMP013USB_Exp_RxOUTPUT_CHANNEL TIMP013USB_Exp_RxOUTPUT_CHANNEL
    {
      get
      {
      
        return _TIMP013USB_Exp_RxOUTPUT_CHANNEL;
      }
      set
      {
        _TIMP013USB_Exp_RxOUTPUT_CHANNEL = value;

      }
    }
    
    public CTIMP013USB_Exp_RxEXP TIMP013USB_Exp_RxEXP
    {
      get
      {
      
        return _TIMP013USB_Exp_RxEXP;
      }
      set
      {
        _TIMP013USB_Exp_RxEXP = value;

      }
    }
#region Metadata
    
    /// <summary>
    /// Static metadata for the three scalar properties. The ID max size of 0 is what
    /// GetEPAPayloadLength reports as the payload length.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get { return 0; }
    }
    public static uint ID_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint ID_PropertyID
    {
      get { return 5480; }
    }
    
    public static uint RmrLabel_ParameterNumber
    {
      get { return 0; }
    }
    public static uint RmrLabel_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint RmrLabel_PropertyID
    {
      get { return 65538; }
    }
    
    public static uint RmrType_ParameterNumber
    {
      get { return 0; }
    }
    public static uint RmrType_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint RmrType_PropertyID
    {
      get { return 65539; }
    }
#endregion
    
    
    /// <summary>
    /// Resets the scalars through their setters, then resets each child and sets its ID to 1. The
    /// order matters, because a child's own SetDefaultValues sets its ID to 0 (as the EXP child's
    /// does), so the ID = 1 must come after it.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      ID = 0;
      RmrLabel = "";
      RmrType = "";
      TIMP013USB_Exp_RxLEVEL.SetDefaultValues();
      TIMP013USB_Exp_RxLEVEL.ID = 1;
      TIMP013USB_Exp_RxINPUT_CHANNEL.SetDefaultValues();
      TIMP013USB_Exp_RxINPUT_CHANNEL.ID = 1;
      TIMP013USB_Exp_RxOUTPUT_CHANNEL.SetDefaultValues();
      TIMP013USB_Exp_RxOUTPUT_CHANNEL.ID = 1;
      TIMP013USB_Exp_RxEXP.SetDefaultValues();
      TIMP013USB_Exp_RxEXP.ID = 1;
    }
    
    /// <summary>
    /// Copies the scalars through the setters, so the usual validation applies and notifications
    /// fire. The children are replaced with new copies rather than shared with the source, so
    /// handlers attached to the old child objects stop seeing changes.
    /// </summary>
    public void SetValues(CTIMP013USB_Exp_Rx timp013usb_exp_rx)
    {
      ID = timp013usb_exp_rx.ID;
      RmrLabel = timp013usb_exp_rx.RmrLabel;
      RmrType = timp013usb_exp_rx.RmrType;
      TIMP013USB_Exp_RxLEVEL = new CTIMP013USB_Exp_RxLEVEL(timp013usb_exp_rx.TIMP013USB_Exp_RxLEVEL);
      
      TIMP013USB_Exp_RxINPUT_CHANNEL = new CTIMP013USB_Exp_RxINPUT_CHANNEL(timp013usb_exp_rx.TIMP013USB_Exp_RxINPUT_CHANNEL);
      
      TIMP013USB_Exp_RxOUTPUT_CHANNEL = new CTIMP013USB_Exp_RxOUTPUT_CHANNEL(timp013usb_exp_rx.TIMP013USB_Exp_RxOUTPUT_CHANNEL);
      
      TIMP013USB_Exp_RxEXP = new CTIMP013USB_Exp_RxEXP(timp013usb_exp_rx.TIMP013USB_Exp_RxEXP);
      
    }
    
    /// <summary>
    /// Compares the raw struct fields and then delegates to each child's Equals. Strings are
    /// compared by value, and any object that is not a CTIMP013USB_Exp_Rx yields false.
    /// </summary>
    public override bool Equals(object other)
    {
      return ((other is CTIMP013USB_Exp_Rx) && 
      (_TIMP013USB_Exp_Rx.ID == ((CTIMP013USB_Exp_Rx)other)._TIMP013USB_Exp_Rx.ID) && 
      (_TIMP013USB_Exp_Rx.RmrLabel == ((CTIMP013USB_Exp_Rx)other)._TIMP013USB_Exp_Rx.RmrLabel) && 
      (_TIMP013USB_Exp_Rx.RmrType == ((CTIMP013USB_Exp_Rx)other)._TIMP013USB_Exp_Rx.RmrType) && 
      (_TIMP013USB_Exp_RxLEVEL.Equals(((CTIMP013USB_Exp_Rx)other)._TIMP013USB_Exp_RxLEVEL)) && 
      (_TIMP013USB_Exp_RxINPUT_CHANNEL.Equals(((CTIMP013USB_Exp_Rx)other)._TIMP013USB_Exp_RxINPUT_CHANNEL)) && 
      (_TIMP013USB_Exp_RxOUTPUT_CHANNEL.Equals(((CTIMP013USB_Exp_Rx)other)._TIMP013USB_Exp_RxOUTPUT_CHANNEL)) && 
      (_TIMP013USB_Exp_RxEXP.Equals(((CTIMP013USB_Exp_Rx)other)._TIMP013USB_Exp_RxEXP)));
    }
    
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    
    /// <summary>
    /// Returns true as soon as any one of the three checks passes; the checks on later fields are
    /// then not evaluated.
    /// </summary>
    public virtual bool IsValid()
    {
      return(IsValidID(_TIMP013USB_Exp_Rx.ID) || 
             IsValidRmrLabel(_TIMP013USB_Exp_Rx.RmrLabel) || 
             IsValidRmrType(_TIMP013USB_Exp_Rx.RmrType));
    }
    
    /// <summary>
    /// Builds the prefix "29,&lt;ID&gt;,", for example "29,7," when ID is 7. The prefix goes first
    /// to this block's own two-argument overload, which adds nothing, and then to each child in the
    /// fixed order, all sharing the same ref string.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},",29,ID);
      GetEPAConfigString(configBeginning, ref configString);
      _TIMP013USB_Exp_RxLEVEL.GetEPAConfigString(configBeginning, ref configString);
      _TIMP013USB_Exp_RxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
      _TIMP013USB_Exp_RxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
      _TIMP013USB_Exp_RxEXP.GetEPAConfigString(configBeginning, ref configString);
    }
    
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }
    /// <summary>
    /// Overwrites configString rather than appending. For ID 7 the result is "29,7", without the
    /// trailing comma used in the config prefix.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}",29,ID);
    }
    
    /// <summary>
    /// Clears macrostring, builds "prefix,sub,param," and dispatches by sub-block number. Example:
    /// prefix "M", sub 2, param 5 gives "M,2,5," handed to INPUT_CHANNEL, while any number other
    /// than 1 to 4 leaves macrostring empty.
    /// </summary>
    public virtual void GetEPAMacroString(
      string prefix,
      uint subBlockNumber,
      uint parameterNumber,
      ref string macrostring
      )
    {
      macrostring = String.Empty;
      string genericbeginning = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
      
      switch (subBlockNumber)
      {
        case 1:
          _TIMP013USB_Exp_RxLEVEL.GetEPAMacroString(genericbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 2:
          _TIMP013USB_Exp_RxINPUT_CHANNEL.GetEPAMacroString(genericbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 3:
          _TIMP013USB_Exp_RxOUTPUT_CHANNEL.GetEPAMacroString(genericbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 4:
          _TIMP013USB_Exp_RxEXP.GetEPAMacroString(genericbeginning, subBlockNumber, parameterNumber, ref macrostring);
          break;
      }
    }

    /// <summary>
    /// Reports only this block's own ID size (0), so the result is "0". Child payload sizes are not
    /// included.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint size = ID_MaxParameterSize;
      payloadLength = string.Format("{0}",size);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
    }

    public virtual void SetEPACommandPayload(string payload)
    {
    }
    /// <summary>
    /// Sets the flag here and on all four current children. Children installed later through the
    /// property setters or SetValues are not updated by this call.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
		_TIMP013USB_Exp_RxLEVEL.SetSendNotification(send);
        _TIMP013USB_Exp_RxINPUT_CHANNEL.SetSendNotification(send);
        _TIMP013USB_Exp_RxOUTPUT_CHANNEL.SetSendNotification(send);
        _TIMP013USB_Exp_RxEXP.SetSendNotification(send);
    }
    /// <summary>
    /// Converts to decimal for the comparisons. For a UInt32 the range test can fail only above
    /// 4294967040, which matches the clamp used in the ID setter.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool isValid = true;
      //Range checking
      if ( id < new decimal(0) || id > new decimal(4294967040))
      {
        isValid = false;
      }
      //Stepsize checking
      else if (((Math.Truncate(id/(decimal)1)*1!=id)&&id!=4294967040))
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Accepts any non-null string of 0 to 255 characters, including the empty string that
    /// SetDefaultValues assigns.
    /// </summary>
    protected bool IsValidRmrLabel(String rmrlabel)
    {
      bool isValid = true;
      //String Length checking
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        isValid = false;
      }
      return isValid;
    }
    protected bool IsValidRmrType(String rmrtype)
    {
      bool isValid = true;
      //String Length checking
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Delegates to the child's own Equals. Its result with a null argument depends on that child
    /// type.
    /// </summary>
    public bool TIMP013USB_Exp_RxLEVELEquals(CTIMP013USB_Exp_RxLEVEL other)
    {
      return (_TIMP013USB_Exp_RxLEVEL.Equals(other));
    }
    public bool TIMP013USB_Exp_RxINPUT_CHANNELEquals(CTIMP013USB_Exp_RxINPUT_CHANNEL other)
    {
      return (_TIMP013USB_Exp_RxINPUT_CHANNEL.Equals(other));
    }
    public bool TIMP013USB_Exp_RxOUTPUT_CHANNELEquals(CTIMP013USB_Exp_RxOUTPUT_CHANNEL other)
    {
      return (_TIMP013USB_Exp_RxOUTPUT_CHANNEL.Equals(other));
    }
    public bool TIMP013USB_Exp_RxEXPEquals(CTIMP013USB_Exp_RxEXP other)
    {
      return (_TIMP013USB_Exp_RxEXP.Equals(other));
    }
    
    #region INotifyPropertyChanged Members
    public virtual event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Raises the event only when it has subscribers and notifications are enabled, so the setters'
    /// own flag test is repeated here.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    
    #endregion
  }

  /// <summary>
  /// Summary for ExpCTIMP013USB_Exp_RxEXP
  /// </summary>
  [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
  struct STIMP013USB_Exp_RxEXP
  {
    /// <summary>
    /// Backing text for the EXP_SN property, limited to 32 characters by its validator and read as
    /// a fixed 32-character slice by SetEPACommandPayload.
    /// </summary>
    public String TIMP013USB_Exp_RxEXP_EXP_SN;
    public UInt32 ID;		//ID
    public String RmrLabel;		//RmrLabel
    public String RmrType;		//RmrType
    
  };
  /// <summary>
  /// Leaf block with no children. It adds EXP_SN to the ID/RmrLabel/RmrType shape and uses 4 as its
  /// block number in its config strings.
  /// </summary>
  public class CTIMP013USB_Exp_RxEXP : INotifyPropertyChanged
  {
    private STIMP013USB_Exp_RxEXP _TIMP013USB_Exp_RxEXP;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;
    
    /// <summary>
    /// Seeds all three strings with String.Empty before SetDefaultValues so that every string
    /// property starts non-null.
    /// </summary>
    public CTIMP013USB_Exp_RxEXP()
    {
      _TIMP013USB_Exp_RxEXP.TIMP013USB_Exp_RxEXP_EXP_SN = String.Empty;
      _TIMP013USB_Exp_RxEXP.RmrLabel = String.Empty;
      _TIMP013USB_Exp_RxEXP.RmrType = String.Empty;
      SetDefaultValues();
    }
    
    public CTIMP013USB_Exp_RxEXP(CTIMP013USB_Exp_RxEXP timp013usb_exp_rxexp):
      this()
    {
      SetValues(timp013usb_exp_rxexp);
    }
    
    ~CTIMP013USB_Exp_RxEXP()
    { 
    }
    
    public String TIMP013USB_Exp_RxEXP_EXP_SN
    {
      get
      {
      
        return _TIMP013USB_Exp_RxEXP.TIMP013USB_Exp_RxEXP_EXP_SN;
      }
      // Rejects null or anything over 32 characters by keeping the previous value, and raises the
      // event in either case when notifications are on.
      set
      {
        if (value != _TIMP013USB_Exp_RxEXP.TIMP013USB_Exp_RxEXP_EXP_SN)
        {
          String setValue = value;
          if (IsValidTIMP013USB_Exp_RxEXP_EXP_SN(setValue))
          {
            _TIMP013USB_Exp_RxEXP.TIMP013USB_Exp_RxEXP_EXP_SN = setValue;
          } 
        }
		if (_SendNotification)
        OnPropertyChanged("TIMP013USB_Exp_RxEXP_EXP_SN");

      }
    }
    
    public UInt32 ID
    {
      get
      {
      
        return _TIMP013USB_Exp_RxEXP.ID;
      }
      // Same clamp-and-validate path as the parent block's ID: values above 4294967040 are stored
      // as 4294967040.
      set
      {
        if (value != _TIMP013USB_Exp_RxEXP.ID)
        {
          UInt32 setValue = value;
          if (setValue > 4294967040)
          {
            setValue = 4294967040;
          }
          if (setValue < 0) setValue = 0;
          if (IsValidID(setValue))
          {
            _TIMP013USB_Exp_RxEXP.ID = setValue;
          } 
        }
		if (_SendNotification)
        OnPropertyChanged("ID");

      }
    }
    
    public String RmrLabel
    {
      get
      {
      
        return _TIMP013USB_Exp_RxEXP.RmrLabel;
      }
      set
      {
        if (value != _TIMP013USB_Exp_RxEXP.RmrLabel)
        {
          String setValue = value;
          if (IsValidRmrLabel(setValue))
          {
            _TIMP013USB_Exp_RxEXP.RmrLabel = setValue;
          } 
        }
		if (_SendNotification)
        OnPropertyChanged("RmrLabel");

      }
    }
    
    public String RmrType
    {
      get
      {
      
        return _TIMP013USB_Exp_RxEXP.RmrType;
      }
      set
      {
        if (value != _TIMP013USB_Exp_RxEXP.RmrType)
        {
          String setValue = value;
          if (IsValidRmrType(setValue))
          {
            _TIMP013USB_Exp_RxEXP.RmrType = setValue;
          } 
        }
		if (_SendNotification)
        OnPropertyChanged("RmrType");

      }
    }
#region Metadata
    
    /// <summary>
    /// Metadata for EXP_SN: parameter 1, at most 32 units. That 32 feeds GetEPAPayloadLength and
    /// matches the slice width in SetEPACommandPayload.
    /// </summary>
    public static uint TIMP013USB_Exp_RxEXP_EXP_SN_ParameterNumber
    {
      get { return 1; }
    }
    public static uint TIMP013USB_Exp_RxEXP_EXP_SN_MaxParameterSize
    {
      get { return 32; }
    }
    public static uint TIMP013USB_Exp_RxEXP_EXP_SN_PropertyID
    {
      get { return 2219; }
    }
    
    public static uint ID_ParameterNumber
    {
      get { return 0; }
    }
    public static uint ID_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint ID_PropertyID
    {
      get { return 5480; }
    }
    
    public static uint RmrLabel_ParameterNumber
    {
      get { return 0; }
    }
    public static uint RmrLabel_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint RmrLabel_PropertyID
    {
      get { return 65538; }
    }
    
    public static uint RmrType_ParameterNumber
    {
      get { return 0; }
    }
    public static uint RmrType_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint RmrType_PropertyID
    {
      get { return 65539; }
    }
#endregion
    
    
    /// <summary>
    /// Resets all four fields through their setters. Leaving ID at 0 here is why the parent sets
    /// this child's ID to 1 afterwards.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP013USB_Exp_RxEXP_EXP_SN = "";
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }
    
    /// <summary>
    /// Copies field by field through the setters, so a source value that fails validation here
    /// leaves the default in place.
    /// </summary>
    public void SetValues(CTIMP013USB_Exp_RxEXP timp013usb_exp_rxexp)
    {
      TIMP013USB_Exp_RxEXP_EXP_SN = timp013usb_exp_rxexp.TIMP013USB_Exp_RxEXP_EXP_SN;
      ID = timp013usb_exp_rxexp.ID;
      RmrLabel = timp013usb_exp_rxexp.RmrLabel;
      RmrType = timp013usb_exp_rxexp.RmrType;
    }
    
    public override bool Equals(object other)
    {
      return ((other is CTIMP013USB_Exp_RxEXP) && 
      (_TIMP013USB_Exp_RxEXP.TIMP013USB_Exp_RxEXP_EXP_SN == ((CTIMP013USB_Exp_RxEXP)other)._TIMP013USB_Exp_RxEXP.TIMP013USB_Exp_RxEXP_EXP_SN) && 
      (_TIMP013USB_Exp_RxEXP.ID == ((CTIMP013USB_Exp_RxEXP)other)._TIMP013USB_Exp_RxEXP.ID) && 
      (_TIMP013USB_Exp_RxEXP.RmrLabel == ((CTIMP013USB_Exp_RxEXP)other)._TIMP013USB_Exp_RxEXP.RmrLabel) && 
      (_TIMP013USB_Exp_RxEXP.RmrType == ((CTIMP013USB_Exp_RxEXP)other)._TIMP013USB_Exp_RxEXP.RmrType));
    }
    
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    
    /// <summary>
    /// Returns true when any one of the four field checks passes, stopping at the first success.
    /// </summary>
    public virtual bool IsValid()
    {
      return(IsValidTIMP013USB_Exp_RxEXP_EXP_SN(_TIMP013USB_Exp_RxEXP.TIMP013USB_Exp_RxEXP_EXP_SN) || 
             IsValidID(_TIMP013USB_Exp_RxEXP.ID) || 
             IsValidRmrLabel(_TIMP013USB_Exp_RxEXP.RmrLabel) || 
             IsValidRmrType(_TIMP013USB_Exp_RxEXP.RmrType));
    }
    
    public virtual void GetEPAConfigString(ref string configString)
    {
      // Prefix is "4,<ID>,", for example "4,1," for the default child ID. It is passed to the
      // empty overload, so configString is left unchanged.
      string configBeginning = string.Format("{0},{1},",4,ID);
      GetEPAConfigString(configBeginning, ref configString);
    }
    
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}",4,ID);
    }
    
    /// <summary>
    /// Always leaves macrostring empty; the prefix it builds is not written anywhere.
    /// </summary>
    public virtual void GetEPAMacroString(
      string prefix,
      uint subBlockNumber,
      uint parameterNumber,
      ref string macrostring
      )
    {
      macrostring = String.Empty;
      string genericbeginning = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
    }

    /// <summary>
    /// Adds the sizes 32 and 0, so the reported length is "32".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint size = TIMP013USB_Exp_RxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}",size);
    }

    /// <summary>
    /// Appends the current EXP_SN text to the existing payload. If the value is shorter than 32
    /// characters, the appended text is shorter than the 32 reported by GetEPAPayloadLength.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      payload += TIMP013USB_Exp_RxEXP_EXP_SN;
    }

    /// <summary>
    /// Takes the first 32 characters of the payload, strips NUL characters from both ends, and
    /// assigns the result through the validating setter. A payload under 32 characters makes
    /// Substring throw ArgumentOutOfRangeException.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int offset = 0;
      TIMP013USB_Exp_RxEXP_EXP_SN = payload.Substring(offset,32).Trim('\0');
      offset += 32;
    }
    /// <summary>
    /// Only sets this block's own flag, since this leaf has no children to forward it to.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }
    /// <summary>
    /// Allows 0 to 32 characters. A 33-character value returns false, and the setter then keeps the
    /// previous value.
    /// </summary>
    protected bool IsValidTIMP013USB_Exp_RxEXP_EXP_SN(String timp013usb_exp_rxexp_exp_sn)
    {
      bool isValid = true;
      //String Length checking
      if (timp013usb_exp_rxexp_exp_sn == null || timp013usb_exp_rxexp_exp_sn.Length < 0 || timp013usb_exp_rxexp_exp_sn.Length > 32)
      {
        isValid = false;
      }
      return isValid;
    }
    protected bool IsValidID(UInt32 id)
    {
      bool isValid = true;
      //Range checking
      if ( id < new decimal(0) || id > new decimal(4294967040))
      {
        isValid = false;
      }
      //Stepsize checking
      else if (((Math.Truncate(id/(decimal)1)*1!=id)&&id!=4294967040))
      {
        isValid = false;
      }
      return isValid;
    }
    protected bool IsValidRmrLabel(String rmrlabel)
    {
      bool isValid = true;
      //String Length checking
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        isValid = false;
      }
      return isValid;
    }
    protected bool IsValidRmrType(String rmrtype)
    {
      bool isValid = true;
      //String Length checking
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        isValid = false;
      }
      return isValid;
    }
    #region INotifyPropertyChanged Members
    public virtual event PropertyChangedEventHandler PropertyChanged;
    
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    
    #endregion
  }
}
