/*
 * Models one speaker block, type 41, and turns it into comma-separated EPA config and macro
 * strings. The block holds an ID, two text labels and four owned sub-blocks. Values enter through
 * validating property setters that raise PropertyChanged, and the constructors, SetDefaultValues
 * and SetValues all go through those setters before resetting or deep-copying the sub-blocks.
 * GetEPAConfigString builds a "41,<ID>," prefix and hands it to each sub-block in turn, so each
 * appends its own line. GetEPAMacroString routes a request by sub-block number to the matching
 * child, and SetSendNotification switches notifications for this object and its current children
 * together.
 */
using DaldaVan;
namespace EPATimpProtocol_V8
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Xml.Linq;

  public class CHUD001HSpeaker : INotifyPropertyChanged
  {
      /// <summary>
      /// Block type number; the config and group strings below write the same value 41 as a
      /// literal, and GetEPAMacroString treats sub-block 41 as this block itself.
      /// </summary>
      public const ushort k_IPID = 41;
     protected List<XElement> _UnknownNodes = new List<XElement>();
     protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
     /// <summary>
     /// Gate for PropertyChanged: every setter and OnPropertyChanged check it, so clearing it
     /// through SetSendNotification silences every property of this object.
     /// </summary>
     protected bool _SendNotification = true;
     /// <summary>
     /// Sequential, byte-packed layout; when marshalled, each string is a fixed 255-character
     /// buffer, the same limit the RmrLabel and RmrType validators enforce.
     /// </summary>
     [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
     struct SHUD001HSpeaker
     {
        public UInt32 ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)]
        public string RmrLabel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)]
        public string RmrType;
     }
      /// <summary>
      /// Holds the three scalar values; the public properties read and write its fields, and Equals
      /// compares them directly.
      /// </summary>
      private SHUD001HSpeaker _HUD001HSpeaker;
      /// <summary>
      /// Each sub-block is created here, so none of the sub-block properties starts null;
      /// SetDefaultValues then resets each one and gives it ID 1.
      /// </summary>
      private CHUD001HSpeakerLEVEL _HUD001HSpeakerLEVEL = new CHUD001HSpeakerLEVEL();
      private CHUD001HSpeakerGRAPHICEQ _HUD001HSpeakerGRAPHICEQ = new CHUD001HSpeakerGRAPHICEQ();
      private CHUD001HSpeakerLIMITER _HUD001HSpeakerLIMITER = new CHUD001HSpeakerLIMITER();
      private CHUD001HSpeakerEBUSS _HUD001HSpeakerEBUSS = new CHUD001HSpeakerEBUSS();

     /// <summary>
     /// The struct starts with null strings; setting them to empty first means the getters never
     /// return null, even before SetDefaultValues runs.
     /// </summary>
     public CHUD001HSpeaker()
     {
        _HUD001HSpeaker.RmrLabel = String.Empty;
        _HUD001HSpeaker.RmrType = String.Empty;
        SetDefaultValues();
     }
     
     /// <summary>
     /// Runs the default constructor first, then copies through the setters; SetValues rebuilds the
     /// sub-blocks with their own copy constructors, so the copy shares no sub-block object with
     /// the source.
     /// </summary>
     public CHUD001HSpeaker(CHUD001HSpeaker hud001hspeaker) : this()
     {
        SetValues(hud001hspeaker);
     }
     
     ~CHUD001HSpeaker()
     {
     }
     
     public UInt32 ID
     {
        get
        {
           return _HUD001HSpeaker.ID;
        }
        // Clamps before validating, so assigning 4294967295 stores 4294967040; while notifications
        // are on, PropertyChanged is raised on each assignment, even when the value did not
        // change.
        set
        {
           if(value != _HUD001HSpeaker.ID)
           {
              UInt32 newValue = value;
              if (newValue > 4294967040) newValue = 4294967040;
              if (newValue < 0) newValue = 0;
              if (IsValidID(newValue))
              {
                 _HUD001HSpeaker.ID = newValue;
              }
           }

           if(_SendNotification == true)
           {
              OnPropertyChanged("ID");
           } 
        }
     }
     
     public string RmrLabel
     {
        get
        {
           return _HUD001HSpeaker.RmrLabel;
        }
        // A null string or one longer than 255 characters is dropped and the old value kept, yet
        // PropertyChanged still fires.
        set
        {
           if(value != _HUD001HSpeaker.RmrLabel)
           {
              string newValue = value;
              if (IsValidRmrLabel(newValue))
              {
                 _HUD001HSpeaker.RmrLabel = newValue;
              }
           }
           if(_SendNotification == true)
           {
              OnPropertyChanged("RmrLabel");
           } 
        }
     }
     
     public string RmrType
     {
        get
        {
           return _HUD001HSpeaker.RmrType;
        }
        // Same rule as RmrLabel: a null or over-long value leaves the field unchanged but still
        // raises the notification.
        set
        {
           if(value != _HUD001HSpeaker.RmrType)
           {
              string newValue = value;
              if (IsValidRmrType(newValue))
              {
                 _HUD001HSpeaker.RmrType = newValue;
              }
           }
           if(_SendNotification == true)
           {
              OnPropertyChanged("RmrType");
           } 
        }
     }
     
     public CHUD001HSpeakerLEVEL HUD001HSpeakerLEVEL
     {
        get
        {
           return _HUD001HSpeakerLEVEL;
        }
        // Replaces the sub-block reference without a check or a notification; the new object keeps
        // its own notification flag, whatever SetSendNotification last set here.
        set
        {
           _HUD001HSpeakerLEVEL = value;
        }
     }
     
     public CHUD001HSpeakerGRAPHICEQ HUD001HSpeakerGRAPHICEQ
     {
        get
        {
           return _HUD001HSpeakerGRAPHICEQ;
        }
        set
        {
           _HUD001HSpeakerGRAPHICEQ = value;
        }
     }
     
     public CHUD001HSpeakerLIMITER HUD001HSpeakerLIMITER
     {
        get
        {
           return _HUD001HSpeakerLIMITER;
        }
        set
        {
           _HUD001HSpeakerLIMITER = value;
        }
     }
     
     public CHUD001HSpeakerEBUSS HUD001HSpeakerEBUSS
     {
        get
        {
           return _HUD001HSpeakerEBUSS;
        }
        set
        {
           _HUD001HSpeakerEBUSS = value;
        }
     }
     // Public Parameter Properties
     static public UInt32 ID_ParameterNumber
     {
        get
        {
           return 0;
        }
     }
     /// <summary>
     /// A maximum size of 0 makes GetEPAPayloadLength report "0" for this block.
     /// </summary>
     static public UInt32 ID_MaxParameterSize
     {
        get
        {
           return 0;
        }
     }
     static public UInt32 ID_PropertyID
     {
        get
        {
           return 5480;
        }
     }
     static public UInt32 RmrLabel_ParameterNumber
     {
        get
        {
           return 0;
        }
     }
     static public UInt32 RmrLabel_MaxParameterSize
     {
        get
        {
           return 0;
        }
     }
     /// <summary>
     /// Label and type have fixed property IDs but parameter number and size 0, and none of the
     /// string builders here write them.
     /// </summary>
     static public UInt32 RmrLabel_PropertyID
     {
        get
        {
           return 65538;
        }
     }
     static public UInt32 RmrType_ParameterNumber
     {
        get
        {
           return 0;
        }
     }
     static public UInt32 RmrType_MaxParameterSize
     {
        get
        {
           return 0;
        }
     }
     static public UInt32 RmrType_PropertyID
     {
        get
        {
           return 65539;
        }
     }
     /// <summary>
     /// Resets the scalars through the setters, then each sub-block; each child's own defaults are
     /// followed by ID 1, so the two calls per child must stay in this order.
     /// </summary>
     public virtual void SetDefaultValues()
     {   
        ID = 0;
        RmrLabel = "";
        RmrType = "";
        HUD001HSpeakerLEVEL.SetDefaultValues();
        HUD001HSpeakerLEVEL.ID = 1;
        HUD001HSpeakerGRAPHICEQ.SetDefaultValues();
        HUD001HSpeakerGRAPHICEQ.ID = 1;
        HUD001HSpeakerLIMITER.SetDefaultValues();
        HUD001HSpeakerLIMITER.ID = 1;
        HUD001HSpeakerEBUSS.SetDefaultValues();
        HUD001HSpeakerEBUSS.ID = 1;
     }

     /// <summary>
     /// Scalars pass through the validating setters, so a source value that fails validation leaves
     /// this object's current value in place; a null argument throws on the first property read.
     /// </summary>
     public void SetValues(CHUD001HSpeaker hud001hspeaker)
     { 
        ID = hud001hspeaker.ID;
        RmrLabel = hud001hspeaker.RmrLabel;
        RmrType = hud001hspeaker.RmrType;
        HUD001HSpeakerLEVEL = new CHUD001HSpeakerLEVEL(hud001hspeaker.HUD001HSpeakerLEVEL);
        HUD001HSpeakerGRAPHICEQ = new CHUD001HSpeakerGRAPHICEQ(hud001hspeaker.HUD001HSpeakerGRAPHICEQ);
        HUD001HSpeakerLIMITER = new CHUD001HSpeakerLIMITER(hud001hspeaker.HUD001HSpeakerLIMITER);
        HUD001HSpeakerEBUSS = new CHUD001HSpeakerEBUSS(hud001hspeaker.HUD001HSpeakerEBUSS);
     }

     /// <summary>
     /// Compares the raw stored values and delegates to each sub-block's Equals; the casts run only
     /// after the type test succeeds, because &amp;&amp; short-circuits.
     /// </summary>
     public override bool Equals(System.Object other)
     { 
        return other is CHUD001HSpeaker && 
        this._HUD001HSpeaker.ID == ((CHUD001HSpeaker)other)._HUD001HSpeaker.ID && 
        this._HUD001HSpeaker.RmrLabel == ((CHUD001HSpeaker)other)._HUD001HSpeaker.RmrLabel && 
        this._HUD001HSpeaker.RmrType == ((CHUD001HSpeaker)other)._HUD001HSpeaker.RmrType && 
        this._HUD001HSpeakerLEVEL.Equals(((CHUD001HSpeaker)other)._HUD001HSpeakerLEVEL) && 
        this._HUD001HSpeakerGRAPHICEQ.Equals(((CHUD001HSpeaker)other)._HUD001HSpeakerGRAPHICEQ) && 
        this._HUD001HSpeakerLIMITER.Equals(((CHUD001HSpeaker)other)._HUD001HSpeakerLIMITER) && 
        this._HUD001HSpeakerEBUSS.Equals(((CHUD001HSpeaker)other)._HUD001HSpeakerEBUSS);
     }
     
     public override int GetHashCode()
     {
        return base.GetHashCode();
     }
     
     /// <summary>
     /// The checks are joined with ||, so one passing check is enough; because the ID setter clamps
     /// to the validator's upper bound, the stored ID always passes.
     /// </summary>
     public virtual bool IsValid()
     {
        return IsValidID(_HUD001HSpeaker.ID) ||
        IsValidRmrLabel(_HUD001HSpeaker.RmrLabel) ||
        IsValidRmrType(_HUD001HSpeaker.RmrType);
     }

     /// <summary>
     /// configString is only appended to, so the caller supplies the starting text. Example: with
     /// ID 3 and an EBUSS reference channel of 5, the prefix is "41,3," and the EBUSS child appends
     /// "41,3,10,2,5\r\n"; the children append in the order shown.
     /// </summary>
     public virtual void GetEPAConfigString(ref String configString)
     {
        String configBeginning = String.Format("{0},{1},", (UInt16)41, ID);

        GetEPAConfigString(configBeginning, ref configString);
        HUD001HSpeakerLEVEL.GetEPAConfigString(configBeginning, ref configString);
        HUD001HSpeakerGRAPHICEQ.GetEPAConfigString(configBeginning, ref configString);
        HUD001HSpeakerLIMITER.GetEPAConfigString(configBeginning, ref configString);
        HUD001HSpeakerEBUSS.GetEPAConfigString(configBeginning, ref configString);
     }
     
     /// <summary>
     /// Adds no line of its own; the speaker's scalars appear only in the prefix given to the
     /// sub-blocks.
     /// </summary>
     public virtual void GetEPAConfigString(String configBeginning, ref String configString)
     {
     }

     /// <summary>
     /// Overwrites configString with just "41,&lt;ID&gt;", without any sub-block data.
     /// </summary>
     public virtual void GetEPAGroupConfigString(ref String configString)
     {
        configString = String.Format("{0},{1}", (UInt16)41, ID);
     }

     /// <summary>
     /// Always clears macrostring first. For any sub-block number other than 41, it passes
     /// "prefix,subBlock,parameter," to the matching child as that child's prefix; 41 itself and
     /// numbers without a case leave the result empty.
     /// </summary>
     public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
     {
        macrostring = String.Empty;

        String parameterMacroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        if(!(subBlockNumber == 41))
        {   
           switch (subBlockNumber)
           {   
              case 1:
              {
                 HUD001HSpeakerLEVEL.GetEPAMacroString(parameterMacroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                 break;
              }
              case 6:
              {
                 HUD001HSpeakerGRAPHICEQ.GetEPAMacroString(parameterMacroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                 break;
              }
              case 7:
              {
                 HUD001HSpeakerLIMITER.GetEPAMacroString(parameterMacroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                 break;
              }
              case 10:
              {
                 HUD001HSpeakerEBUSS.GetEPAMacroString(parameterMacroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                 break;
              }
              default:
              {
                 break;
              }
           }
        }

     }

     /// <summary>
     /// ID_MaxParameterSize is 0, so this always yields "0".
     /// </summary>
     public virtual void GetEPAPayloadLength(ref String payloadLength)
     {
        UInt32 len = ID_MaxParameterSize;
        payloadLength = String.Format("{0}", len);   
     }

     /// <summary>
     /// Empty: this block adds nothing to a command payload, and SetEPACommandPayload likewise
     /// reads nothing.
     /// </summary>
     public virtual void GetEPACommandPayload(ref String payload)
     {
     }

     public virtual void SetEPACommandPayload(String payload)
     {
     }
     
     /// <summary>
     /// Passes the flag to the four current children; a sub-block assigned later through its
     /// property is not updated.
     /// </summary>
     public virtual void SetSendNotification(bool send = true)
     {
        _SendNotification = send;
        HUD001HSpeakerLEVEL.SetSendNotification(send);
        HUD001HSpeakerGRAPHICEQ.SetSendNotification(send);
        HUD001HSpeakerLIMITER.SetSendNotification(send);
        HUD001HSpeakerEBUSS.SetSendNotification(send);
     }
     
     /// <summary>
     /// Any UInt32 up to 4294967040 passes: an unsigned value is never below 0, and the remainder
     /// by 1 is always 0, so the second branch never rejects.
     /// </summary>
     protected bool IsValidID(UInt32 id)
     {
        bool isValid = true;
        if (id < 0 || 
           id > 4294967040)
        {
           isValid = false;
        }
        else if (id % 1 != 0 && 
           id != 4294967040)
        {
           isValid = false;
        }
        return isValid;
     }
     
     /// <summary>
     /// Only null or a length above 255 fails; an empty string is valid.
     /// </summary>
     protected bool IsValidRmrLabel(string rmrlabel)
     {
        bool isValid = true;
        if (rmrlabel == null ||
           rmrlabel.Length < (UInt32)0 || 
           rmrlabel.Length > (UInt32)255)
        {
           isValid = false;
        }
        return isValid;
     }
     
     protected bool IsValidRmrType(string rmrtype)
     {
        bool isValid = true;
        if (rmrtype == null ||
           rmrtype.Length < (UInt32)0 || 
           rmrtype.Length > (UInt32)255)
        {
           isValid = false;
        }
        return isValid;
     }
     // Subblock functions
     public bool HUD001HSpeakerLEVELEquals(CHUD001HSpeakerLEVEL other)
     {
        // Compares the owned sub-block with another instance through that sub-block's Equals; the
        // sibling methods below do the same for the other three.
        return this._HUD001HSpeakerLEVEL.Equals(other);
     }
     
     public bool HUD001HSpeakerGRAPHICEQEquals(CHUD001HSpeakerGRAPHICEQ other)
     {
        return this._HUD001HSpeakerGRAPHICEQ.Equals(other);
     }
     
     public bool HUD001HSpeakerLIMITEREquals(CHUD001HSpeakerLIMITER other)
     {
        return this._HUD001HSpeakerLIMITER.Equals(other);
     }
     
     public bool HUD001HSpeakerEBUSSEquals(CHUD001HSpeakerEBUSS other)
     {
        return this._HUD001HSpeakerEBUSS.Equals(other);
     }
     
     public virtual event PropertyChangedEventHandler PropertyChanged;
     /// <summary>
     /// Checks the flag again, so any raise made while notifications are off is dropped here too.
     /// </summary>
     protected virtual void OnPropertyChanged(string name)
     {
        if (PropertyChanged != null && _SendNotification == true)
        {
           PropertyChanged(this, new PropertyChangedEventArgs(name));        
        }
     }
  }
}
