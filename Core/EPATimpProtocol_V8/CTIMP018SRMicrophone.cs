/*
 * Holds one microphone table entry: an ID and two text fields kept in a private sequential struct,
 * plus eleven child sub-block objects (LEVEL, AGC, AGC_ALC, GATING, FILTER_1 to FILTER_4, EBUSS,
 * SIG_GEN, DELAY) that are created with each instance. The ID, RmrLabel and RmrType setters clamp
 * or validate a changed value and then raise PropertyChanged while _SendNotification is set.
 * Construction clears the strings, then SetDefaultValues resets every child and forces its ID to
 * 1; the copy constructor does that first and then SetValues replaces the children with copies of
 * the source's. GetEPAConfigString builds a "24,<ID>," prefix and hands it to this object's hook
 * and then to each child in a fixed order. GetEPAMacroString routes to one child chosen by
 * sub-block number, and SetSendNotification pushes its flag down to all children.
 */
using System.Runtime.InteropServices;
using DaldaVan;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// All possible items:
  /// MicrophoneTransducer, MicrophoneSignalPath, MicrophoneDSPID.
  /// One of these can be the parent item.
  /// </summary>
  public class CTIMP018SRMicrophone : System.ComponentModel.INotifyPropertyChanged
  {
      /// <summary>
      /// Its value 24 equals the 0x18 written as the first field by GetEPAConfigString and
      /// GetEPAGroupConfigString, and the sub-block number for which GetEPAMacroString returns an
      /// empty string.
      /// </summary>
      public const ushort k_IPID = 24;
    /// <summary>
    /// Default constructor.
    /// </summary>
    public CTIMP018SRMicrophone()
    { 
      // The struct's string fields start out null; these lines set them to empty directly, with no
      // validation or notification, before SetDefaultValues runs.
      _TIMP018SRMicrophone.RmrLabel = string.Empty;
      _TIMP018SRMicrophone.RmrType = string.Empty;

      // The child objects already exist here because field initializers run before the constructor
      // body; since SetDefaultValues is virtual, a derived override runs before the derived
      // constructor body.
      SetDefaultValues();
    }

    /// <summary>
    /// The source must not be null. Chaining to this() first builds a fully defaulted object, then
    /// SetValues overwrites every value, so the new instance shares no child object with the
    /// source.
    /// </summary>
    public CTIMP018SRMicrophone(CTIMP018SRMicrophone timp018srmicrophone)
      : this()
    {
      SetValues(timp018srmicrophone);
    }

    /// <summary>
    /// Destructor.
    /// </summary>
    ~CTIMP018SRMicrophone() 
    { 
    }

    /// <summary>
    /// This object is a configurable table entry (multiple instance) and the object ID is
    /// used to access the specific instance. The instance ID (index) is provided as part of the
    /// subblock address. Index value 0xFFFFFF00 is reserved for future applications in
    /// order to refer to the decibel equivalent of the linear gain setting or full-scale level of the device.
    /// Min = 0
    /// Max = 0xFFFFFF00
    /// Increment = 1
    /// ManufacturerSpecific = [[not available]]
    /// </summary>
    public uint ID
    {
      get
      {
        return _TIMP018SRMicrophone.ID;
      }
      set
      {
        // Only a changed value is clamped and validated; an equal value skips storage, but the
        // notification below still fires. Example: 0xFFFFFFFF is above 4294967040 (0xFFFFFF00), so
        // temp becomes 4294967040, which IsValidID accepts, and that is stored.
        if(value != _TIMP018SRMicrophone.ID)
        {
          uint temp = value;
          
          if(temp > 4294967040)
          {
            temp = 4294967040;
          }
          if(temp < 0)
          {
            temp = 0;
          }
          
          // A value that IsValidID rejects leaves the stored ID as it was, without any error.
          if(IsValidID(temp))
          {
            _TIMP018SRMicrophone.ID = temp;
          }
        }
        // Runs whether or not the value changed or was accepted, so subscribers also hear about
        // rejected or repeated assignments.
        if(_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    /// Optional text property for the GUI to visually identify the instance of the subparameter of the RMR attribute types
    /// MicrophoneTransducer, MicrophoneSignalPath, MicrophoneDSPID to the user in plain text.
    /// Min = [[not available]]
    /// Max = [[not available]]
    /// Increment = 1
    /// ManufacturerSpecific = [[not available]]
    /// </summary>
    public string RmrLabel
    {
      get
      {
        return _TIMP018SRMicrophone.RmrLabel; 
      }
      set
      { 
        // The comparison is by string content. A changed label that fails IsValidRmrLabel (null,
        // or longer than 255 characters) is dropped silently and the old label kept, e.g. a
        // 300-character string leaves RmrLabel unchanged.
        if(value != _TIMP018SRMicrophone.RmrLabel)
        {
          string temp = value;
          
          if(IsValidRmrLabel(temp))
          {
            _TIMP018SRMicrophone.RmrLabel = temp;
          }
        }
        if(_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    /// <summary>
    /// Contains manufacturer-specific strings to identify the microphone type (transducer type) to customer
    /// applications, and to match registered attribute types of source TIMP device (VIM-1).
    /// Min = [[not available]]
    /// Max = [[not available]]
    /// Increment = 1
    /// ManufacturerSpecific = [[not available]]
    /// </summary>
    public string RmrType
    {
      get
      {
        return _TIMP018SRMicrophone.RmrType; 
      }
      set
      { 
        // Same rules as RmrLabel: null or more than 255 characters is ignored, and the
        // notification still fires.
        if(value != _TIMP018SRMicrophone.RmrType)
        {
          string temp = value;
          
          if(IsValidRmrType(temp))
          {
            _TIMP018SRMicrophone.RmrType = temp;
          }
        }
        if(_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }

    /// <summary>
    /// The setters of all eleven child properties store the given reference as is, with no copy,
    /// validation or notification. A null child would make SetDefaultValues, Equals,
    /// GetEPAConfigString, GetEPAMacroString and SetSendNotification throw when they reach it.
    /// </summary>
    public CTIMP018SRMicrophoneLEVEL TIMP018SRMicrophoneLEVEL
    {
      get
      {
        return _TIMP018SRMicrophoneLEVEL;
      }
      set
      {
        _TIMP018SRMicrophoneLEVEL = value;
      }
    }

    public CTIMP018SRMicrophoneAGC TIMP018SRMicrophoneAGC
    {
      get
      {
        return _TIMP018SRMicrophoneAGC;
      }
      set
      {
        _TIMP018SRMicrophoneAGC = value;
      }
    }

    public CTIMP018SRMicrophoneAGC_ALC TIMP018SRMicrophoneAGC_ALC
    {
      get
      {
        return _TIMP018SRMicrophoneAGC_ALC;
      }
      set
      {
        _TIMP018SRMicrophoneAGC_ALC = value;
      }
    }

    public CTIMP018SRMicrophoneGATING TIMP018SRMicrophoneGATING
    {
      get
      {
        return _TIMP018SRMicrophoneGATING;
      }
      set
      {
        _TIMP018SRMicrophoneGATING = value;
      }
    }

    public CTIMP018SRMicrophoneFILTER_1 TIMP018SRMicrophoneFILTER_1
    {
      get
      {
        return _TIMP018SRMicrophoneFILTER_1;
      }
      set
      {
        _TIMP018SRMicrophoneFILTER_1 = value;
      }
    }

    public CTIMP018SRMicrophoneFILTER_2 TIMP018SRMicrophoneFILTER_2
    {
      get
      {
        return _TIMP018SRMicrophoneFILTER_2;
      }
      set
      {
        _TIMP018SRMicrophoneFILTER_2 = value;
      }
    }

    public CTIMP018SRMicrophoneFILTER_3 TIMP018SRMicrophoneFILTER_3
    {
      get
      {
        return _TIMP018SRMicrophoneFILTER_3;
      }
      set
      {
        _TIMP018SRMicrophoneFILTER_3 = value;
      }
    }

    public CTIMP018SRMicrophoneFILTER_4 TIMP018SRMicrophoneFILTER_4
    {
      get
      {
        return _TIMP018SRMicrophoneFILTER_4;
      }
      set
      {
        _TIMP018SRMicrophoneFILTER_4 = value;
      }
    }

    public CTIMP018SRMicrophoneEBUSS TIMP018SRMicrophoneEBUSS
    {
      get
      {
        return _TIMP018SRMicrophoneEBUSS;
      }
      set
      {
        _TIMP018SRMicrophoneEBUSS = value;
      }
    }

    public CTIMP018SRMicrophoneSIG_GEN TIMP018SRMicrophoneSIG_GEN
    {
      get
      {
        return _TIMP018SRMicrophoneSIG_GEN;
      }
      set
      {
        _TIMP018SRMicrophoneSIG_GEN = value;
      }
    }

    public CTIMP018SRMicrophoneDELAY TIMP018SRMicrophoneDELAY
    {
      get
      {
        return _TIMP018SRMicrophoneDELAY;
      }
      set
      {
        _TIMP018SRMicrophoneDELAY = value;
      }
    }
    
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0; 
      }
    }

    /// <summary>
    /// GetEPAPayloadLength reports this value, so the payload length for this entry comes out as
    /// "0"; all three ParameterNumber and MaxParameterSize getters return 0.
    /// </summary>
    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0; 
      }
    }

    public static uint ID_PropertyID
    {
      get
      {
        return 5480; 
      }
    }

    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0; 
      }
    }

    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0; 
      }
    }

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538; 
      }
    }

    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0; 
      }
    }

    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0; 
      }
    }

    public static uint RmrType_PropertyID
    {
      get
      {
        return 65539; 
      }
    }
    
    /// <summary>
    /// Every assignment goes through a property setter, so each one raises PropertyChanged while
    /// notifications are on. Each child's ID is written after that child's own reset, so the value
    /// 1 wins over anything the reset writes to it.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      // 0 passes the clamp and IsValidID, so this always takes effect.
      ID = 0;
      {
        RmrLabel = "";
      }
      {
        RmrType = "";
      }
      TIMP018SRMicrophoneLEVEL.SetDefaultValues();
      TIMP018SRMicrophoneLEVEL.ID = 0x1;
      TIMP018SRMicrophoneAGC.SetDefaultValues();
      TIMP018SRMicrophoneAGC.ID = 0x1;
      TIMP018SRMicrophoneAGC_ALC.SetDefaultValues();
      TIMP018SRMicrophoneAGC_ALC.ID = 0x1;
      TIMP018SRMicrophoneGATING.SetDefaultValues();
      TIMP018SRMicrophoneGATING.ID = 0x1;
      TIMP018SRMicrophoneFILTER_1.SetDefaultValues();
      TIMP018SRMicrophoneFILTER_1.ID = 0x1;
      TIMP018SRMicrophoneFILTER_2.SetDefaultValues();
      TIMP018SRMicrophoneFILTER_2.ID = 0x1;
      TIMP018SRMicrophoneFILTER_3.SetDefaultValues();
      TIMP018SRMicrophoneFILTER_3.ID = 0x1;
      TIMP018SRMicrophoneFILTER_4.SetDefaultValues();
      TIMP018SRMicrophoneFILTER_4.ID = 0x1;
      TIMP018SRMicrophoneEBUSS.SetDefaultValues();
      TIMP018SRMicrophoneEBUSS.ID = 0x1;
      TIMP018SRMicrophoneSIG_GEN.SetDefaultValues();
      TIMP018SRMicrophoneSIG_GEN.ID = 0x1;
      TIMP018SRMicrophoneDELAY.SetDefaultValues();
      TIMP018SRMicrophoneDELAY.ID = 0x1;
    }
    /// <summary>
    /// The three scalar values go through their setters and keep the same validation and
    /// notification rules. Each child is replaced by a new object built by its copy constructor, so
    /// later edits to the source's children do not reach this object, and handlers attached to the
    /// old child objects stay on the discarded ones.
    /// </summary>
    public void SetValues(CTIMP018SRMicrophone timp018srmicrophone)
    {
      ID = timp018srmicrophone.ID;
      RmrLabel = timp018srmicrophone.RmrLabel;
      RmrType = timp018srmicrophone.RmrType;
      TIMP018SRMicrophoneLEVEL = new CTIMP018SRMicrophoneLEVEL(timp018srmicrophone.TIMP018SRMicrophoneLEVEL);
      TIMP018SRMicrophoneAGC = new CTIMP018SRMicrophoneAGC(timp018srmicrophone.TIMP018SRMicrophoneAGC);
      TIMP018SRMicrophoneAGC_ALC = new CTIMP018SRMicrophoneAGC_ALC(timp018srmicrophone.TIMP018SRMicrophoneAGC_ALC);
      TIMP018SRMicrophoneGATING = new CTIMP018SRMicrophoneGATING(timp018srmicrophone.TIMP018SRMicrophoneGATING);
      TIMP018SRMicrophoneFILTER_1 = new CTIMP018SRMicrophoneFILTER_1(timp018srmicrophone.TIMP018SRMicrophoneFILTER_1);
      TIMP018SRMicrophoneFILTER_2 = new CTIMP018SRMicrophoneFILTER_2(timp018srmicrophone.TIMP018SRMicrophoneFILTER_2);
      TIMP018SRMicrophoneFILTER_3 = new CTIMP018SRMicrophoneFILTER_3(timp018srmicrophone.TIMP018SRMicrophoneFILTER_3);
      TIMP018SRMicrophoneFILTER_4 = new CTIMP018SRMicrophoneFILTER_4(timp018srmicrophone.TIMP018SRMicrophoneFILTER_4);
      TIMP018SRMicrophoneEBUSS = new CTIMP018SRMicrophoneEBUSS(timp018srmicrophone.TIMP018SRMicrophoneEBUSS);
      TIMP018SRMicrophoneSIG_GEN = new CTIMP018SRMicrophoneSIG_GEN(timp018srmicrophone.TIMP018SRMicrophoneSIG_GEN);
      TIMP018SRMicrophoneDELAY = new CTIMP018SRMicrophoneDELAY(timp018srmicrophone.TIMP018SRMicrophoneDELAY);
    }

    /// <summary>
    /// A null or non-CTIMP018SRMicrophone argument fails the is test and gives false. Otherwise the
    /// struct values are compared directly, strings by content, then each child through its own
    /// Equals; after the first mismatch the &amp;&amp; chain skips the remaining comparisons.
    /// </summary>
    public override bool Equals(object other)
    {
      bool retVal = false;
      retVal = other is CTIMP018SRMicrophone;
      if(retVal)
      {
        retVal = _TIMP018SRMicrophone.ID == ((CTIMP018SRMicrophone)other)._TIMP018SRMicrophone.ID;
        retVal = retVal && _TIMP018SRMicrophone.RmrLabel == ((CTIMP018SRMicrophone)other)._TIMP018SRMicrophone.RmrLabel;
        retVal = retVal && _TIMP018SRMicrophone.RmrType == ((CTIMP018SRMicrophone)other)._TIMP018SRMicrophone.RmrType;
        retVal = retVal && _TIMP018SRMicrophoneLEVEL.Equals(((CTIMP018SRMicrophone)other)._TIMP018SRMicrophoneLEVEL);
        retVal = retVal && _TIMP018SRMicrophoneAGC.Equals(((CTIMP018SRMicrophone)other)._TIMP018SRMicrophoneAGC);
        retVal = retVal && _TIMP018SRMicrophoneAGC_ALC.Equals(((CTIMP018SRMicrophone)other)._TIMP018SRMicrophoneAGC_ALC);
        retVal = retVal && _TIMP018SRMicrophoneGATING.Equals(((CTIMP018SRMicrophone)other)._TIMP018SRMicrophoneGATING);
        retVal = retVal && _TIMP018SRMicrophoneFILTER_1.Equals(((CTIMP018SRMicrophone)other)._TIMP018SRMicrophoneFILTER_1);
        retVal = retVal && _TIMP018SRMicrophoneFILTER_2.Equals(((CTIMP018SRMicrophone)other)._TIMP018SRMicrophoneFILTER_2);
        retVal = retVal && _TIMP018SRMicrophoneFILTER_3.Equals(((CTIMP018SRMicrophone)other)._TIMP018SRMicrophoneFILTER_3);
        retVal = retVal && _TIMP018SRMicrophoneFILTER_4.Equals(((CTIMP018SRMicrophone)other)._TIMP018SRMicrophoneFILTER_4);
        retVal = retVal && _TIMP018SRMicrophoneEBUSS.Equals(((CTIMP018SRMicrophone)other)._TIMP018SRMicrophoneEBUSS);
        retVal = retVal && _TIMP018SRMicrophoneSIG_GEN.Equals(((CTIMP018SRMicrophone)other)._TIMP018SRMicrophoneSIG_GEN);
        retVal = retVal && _TIMP018SRMicrophoneDELAY.Equals(((CTIMP018SRMicrophone)other)._TIMP018SRMicrophoneDELAY);
      }
      return retVal; 
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// The checks are joined with |=, so the result is true as soon as any one of ID, RmrLabel or
    /// RmrType passes; the children are not checked.
    /// </summary>
    public virtual bool IsValid()
    {
      bool retVal = false;
      retVal = IsValidID(_TIMP018SRMicrophone.ID);
      retVal |= IsValidRmrLabel(_TIMP018SRMicrophone.RmrLabel); 
      retVal |= IsValidRmrType(_TIMP018SRMicrophone.RmrType); 
      return retVal; 
    }

    /// <summary>
    /// 0x18 formats as 24, so ID 3 gives the prefix "24,3,". The two-argument hook for this entry
    /// runs first, then each child in the listed order, each getting the same prefix and the shared
    /// configString by reference.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", 0x18, ID);
      GetEPAConfigString(configBeginning, ref configString);
      _TIMP018SRMicrophoneLEVEL.GetEPAConfigString(configBeginning, ref configString);
      _TIMP018SRMicrophoneAGC.GetEPAConfigString(configBeginning, ref configString);
      _TIMP018SRMicrophoneAGC_ALC.GetEPAConfigString(configBeginning, ref configString);
      _TIMP018SRMicrophoneGATING.GetEPAConfigString(configBeginning, ref configString);
      _TIMP018SRMicrophoneFILTER_1.GetEPAConfigString(configBeginning, ref configString);
      _TIMP018SRMicrophoneFILTER_2.GetEPAConfigString(configBeginning, ref configString);
      _TIMP018SRMicrophoneFILTER_3.GetEPAConfigString(configBeginning, ref configString);
      _TIMP018SRMicrophoneFILTER_4.GetEPAConfigString(configBeginning, ref configString);
      _TIMP018SRMicrophoneEBUSS.GetEPAConfigString(configBeginning, ref configString);
      _TIMP018SRMicrophoneSIG_GEN.GetEPAConfigString(configBeginning, ref configString);
      _TIMP018SRMicrophoneDELAY.GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Empty here; a derived class can override it to add this entry's own parameters, using the
    /// prefix built by the one-argument overload.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    /// <summary>
    /// Overwrites configString with only this entry's address, without a trailing comma or any
    /// child data; e.g. ID 7 gives "24,7".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", 0x18, ID);
    }

    /// <summary>
    /// macrostring is cleared first, so sub-block 24, the unlisted numbers 2 and 3, and any other
    /// unmatched number return an empty string. Example: prefix "P", sub-block 6, parameter 2
    /// builds "P,6,2," and passes it to GATING.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      string currentParameterLists = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      switch(subBlockNumber)
      {
        case 24:
          break;
        case 1:
          _TIMP018SRMicrophoneLEVEL.GetEPAMacroString(currentParameterLists, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 4:
          _TIMP018SRMicrophoneAGC.GetEPAMacroString(currentParameterLists, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 5:
          _TIMP018SRMicrophoneAGC_ALC.GetEPAMacroString(currentParameterLists, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 6:
          _TIMP018SRMicrophoneGATING.GetEPAMacroString(currentParameterLists, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 7:
          _TIMP018SRMicrophoneFILTER_1.GetEPAMacroString(currentParameterLists, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 8:
          _TIMP018SRMicrophoneFILTER_2.GetEPAMacroString(currentParameterLists, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 9:
          _TIMP018SRMicrophoneFILTER_3.GetEPAMacroString(currentParameterLists, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 10:
          _TIMP018SRMicrophoneFILTER_4.GetEPAMacroString(currentParameterLists, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 11:
          _TIMP018SRMicrophoneEBUSS.GetEPAMacroString(currentParameterLists, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 12:
          _TIMP018SRMicrophoneSIG_GEN.GetEPAMacroString(currentParameterLists, subBlockNumber, parameterNumber, ref macrostring);
          break;
        case 13:
          _TIMP018SRMicrophoneDELAY.GetEPAMacroString(currentParameterLists, subBlockNumber, parameterNumber, ref macrostring);
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// ID_MaxParameterSize is 0, so payloadLength is always set to "0" here unless overridden.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint parameterCount = ID_MaxParameterSize;
      payloadLength = string.Format("{0}", parameterCount);
    }

    /// <summary>
    /// Empty here: GetEPACommandPayload leaves payload as the caller passed it, and
    /// SetEPACommandPayload below ignores its input.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
    }

    public virtual void SetEPACommandPayload(string payload)
    {
    }

    /// <summary>
    /// One call silences or re-enables the entry and all eleven current children together. A child
    /// assigned later through a property or SetValues is not updated by an earlier call, so call
    /// this again after replacing children.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
      {
        _TIMP018SRMicrophoneLEVEL.SetSendNotification(send);
      }
      {
        _TIMP018SRMicrophoneAGC.SetSendNotification(send);
      }
      {
        _TIMP018SRMicrophoneAGC_ALC.SetSendNotification(send);
      }
      {
        _TIMP018SRMicrophoneGATING.SetSendNotification(send);
      }
      {
        _TIMP018SRMicrophoneFILTER_1.SetSendNotification(send);
      }
      {
        _TIMP018SRMicrophoneFILTER_2.SetSendNotification(send);
      }
      {
        _TIMP018SRMicrophoneFILTER_3.SetSendNotification(send);
      }
      {
        _TIMP018SRMicrophoneFILTER_4.SetSendNotification(send);
      }
      {
        _TIMP018SRMicrophoneEBUSS.SetSendNotification(send);
      }
      {
        _TIMP018SRMicrophoneSIG_GEN.SetSendNotification(send);
      }
      {
        _TIMP018SRMicrophoneDELAY.SetSendNotification(send);
      }
    }

    /// <summary>
    /// Accepts 0 through 4294967040 (0xFFFFFF00) inclusive; e.g. 4294967041 is rejected, although
    /// the ID setter clamps first and so never passes such a value.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool retVal = true;
      if((id < 0) || (id > 4294967040))
      {
        retVal = false;
      }
      else if(((id % 1) != 0) && (id != 4294967040))
      {
        retVal = false;
      }
      return retVal;
    }
    /// <summary>
    /// Null is rejected; any other string up to 255 characters, including the empty string, is
    /// accepted, while 256 characters returns false.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool retVal = true;
      if(rmrlabel == null)
      {
        retVal = false;
      }
      else
      {
        if((rmrlabel.Length < 0) || (rmrlabel.Length > 255))
        {
          retVal = false;
        }
      }
      return retVal;
    }
    /// <summary>
    /// Same rules as IsValidRmrLabel: not null and at most 255 characters.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool retVal = true;
      if(rmrtype == null)
      {
        retVal = false;
      }
      else
      {
        if((rmrtype.Length < 0) || (rmrtype.Length > 255))
        {
          retVal = false;
        }
      }
      return retVal;
    }

    /// <summary>
    /// Each of these helpers compares one held child with the given object through that child's own
    /// Equals, so the result for null or a different instance follows that class's rules.
    /// </summary>
    public bool TIMP018SRMicrophoneLEVELEquals(CTIMP018SRMicrophoneLEVEL other)
    {
      return _TIMP018SRMicrophoneLEVEL.Equals(other);
    }
    public bool TIMP018SRMicrophoneAGCEquals(CTIMP018SRMicrophoneAGC other)
    {
      return _TIMP018SRMicrophoneAGC.Equals(other);
    }
    public bool TIMP018SRMicrophoneAGC_ALCEquals(CTIMP018SRMicrophoneAGC_ALC other)
    {
      return _TIMP018SRMicrophoneAGC_ALC.Equals(other);
    }
    public bool TIMP018SRMicrophoneGATINGEquals(CTIMP018SRMicrophoneGATING other)
    {
      return _TIMP018SRMicrophoneGATING.Equals(other);
    }
    public bool TIMP018SRMicrophoneFILTER_1Equals(CTIMP018SRMicrophoneFILTER_1 other)
    {
      return _TIMP018SRMicrophoneFILTER_1.Equals(other);
    }
    public bool TIMP018SRMicrophoneFILTER_2Equals(CTIMP018SRMicrophoneFILTER_2 other)
    {
      return _TIMP018SRMicrophoneFILTER_2.Equals(other);
    }
    public bool TIMP018SRMicrophoneFILTER_3Equals(CTIMP018SRMicrophoneFILTER_3 other)
    {
      return _TIMP018SRMicrophoneFILTER_3.Equals(other);
    }
    public bool TIMP018SRMicrophoneFILTER_4Equals(CTIMP018SRMicrophoneFILTER_4 other)
    {
      return _TIMP018SRMicrophoneFILTER_4.Equals(other);
    }
    public bool TIMP018SRMicrophoneEBUSSEquals(CTIMP018SRMicrophoneEBUSS other)
    {
      return _TIMP018SRMicrophoneEBUSS.Equals(other);
    }
    public bool TIMP018SRMicrophoneSIG_GENEquals(CTIMP018SRMicrophoneSIG_GEN other)
    {
      return _TIMP018SRMicrophoneSIG_GEN.Equals(other);
    }
    public bool TIMP018SRMicrophoneDELAYEquals(CTIMP018SRMicrophoneDELAY other)
    {
      return _TIMP018SRMicrophoneDELAY.Equals(other);
    }

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// The flag is checked again here, so a direct call stays silent while notifications are off.
    /// Handlers run synchronously on the thread that set the property.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if(PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this,
          new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }

    /// <summary>
    /// Holds only the three scalar values; the layout attribute matters only if the struct is
    /// marshalled. Because _TIMP018SRMicrophone is a field, not a property, writes such as
    /// _TIMP018SRMicrophone.ID = temp change the stored struct in place.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP018SRMicrophone
    {
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    private STIMP018SRMicrophone _TIMP018SRMicrophone;
    /// <summary>
    /// Each child is created with the instance so the constructor's SetDefaultValues can use them;
    /// SetValues and the property setters later replace these references.
    /// </summary>
    private CTIMP018SRMicrophoneLEVEL _TIMP018SRMicrophoneLEVEL = new CTIMP018SRMicrophoneLEVEL();
    private CTIMP018SRMicrophoneAGC _TIMP018SRMicrophoneAGC = new CTIMP018SRMicrophoneAGC();
    private CTIMP018SRMicrophoneAGC_ALC _TIMP018SRMicrophoneAGC_ALC = new CTIMP018SRMicrophoneAGC_ALC();
    private CTIMP018SRMicrophoneGATING _TIMP018SRMicrophoneGATING = new CTIMP018SRMicrophoneGATING();
    private CTIMP018SRMicrophoneFILTER_1 _TIMP018SRMicrophoneFILTER_1 = new CTIMP018SRMicrophoneFILTER_1();
    private CTIMP018SRMicrophoneFILTER_2 _TIMP018SRMicrophoneFILTER_2 = new CTIMP018SRMicrophoneFILTER_2();
    private CTIMP018SRMicrophoneFILTER_3 _TIMP018SRMicrophoneFILTER_3 = new CTIMP018SRMicrophoneFILTER_3();
    private CTIMP018SRMicrophoneFILTER_4 _TIMP018SRMicrophoneFILTER_4 = new CTIMP018SRMicrophoneFILTER_4();
    private CTIMP018SRMicrophoneEBUSS _TIMP018SRMicrophoneEBUSS = new CTIMP018SRMicrophoneEBUSS();
    private CTIMP018SRMicrophoneSIG_GEN _TIMP018SRMicrophoneSIG_GEN = new CTIMP018SRMicrophoneSIG_GEN();
    private CTIMP018SRMicrophoneDELAY _TIMP018SRMicrophoneDELAY = new CTIMP018SRMicrophoneDELAY();
    /// <summary>
    /// These per-instance XML lists start empty and are not included in Equals, SetValues or the
    /// copy constructor.
    /// </summary>
    protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes =
      new System.Collections.Generic.List<System.Xml.Linq.XElement>();
    protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes =
      new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
    /// <summary>
    /// Starts true. During construction no handler can be attached yet, so the setter calls made
    /// there reach no subscribers.
    /// </summary>
    protected bool _SendNotification = true;
  }
}
