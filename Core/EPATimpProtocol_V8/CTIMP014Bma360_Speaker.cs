/*
 * Holds the settings of one speaker entry: a numeric ID, two strings of at most 255 characters,
 * and nine child setting objects. The scalar setters clamp and validate each value before storing
 * it in a private packed struct, and they raise PropertyChanged whenever notifications are
 * enabled. SetDefaultValues and SetValues reset or copy the whole tree, and SetSendNotification
 * turns events on or off for the parent and every child together. The EPA methods build
 * comma-separated text. Config output passes a "49,<ID>," prefix to each child in a fixed order.
 * Macro output passes a "prefix,subBlock,parameter," prefix to the one child chosen by sub-block
 * number 1 to 9.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    public class CTIMP014Bma360_Speaker : INotifyPropertyChanged
    {
      /// <summary>
      /// Backing store for ID, RmrLabel and RmrType. It is a struct held directly in the field, so
      /// the setters change its members in place. Its strings start as null until the constructor
      /// assigns them.
      /// </summary>
      private CTIMP014Bma360_Speaker.STIMP014Bma360_Speaker _TIMP014Bma360_Speaker;
      /// <summary>
      /// The nine child objects are created eagerly, so every method below can call into them
      /// without a null check, as long as no one later assigns null through a property setter.
      /// </summary>
      private CTIMP014Bma360_SpeakerLEVEL _TIMP014Bma360_SpeakerLEVEL = new CTIMP014Bma360_SpeakerLEVEL();
      private CTIMP014Bma360_SpeakerFILTER_1 _TIMP014Bma360_SpeakerFILTER_1 = new CTIMP014Bma360_SpeakerFILTER_1();
      private CTIMP014Bma360_SpeakerFILTER_2 _TIMP014Bma360_SpeakerFILTER_2 = new CTIMP014Bma360_SpeakerFILTER_2();
      private CTIMP014Bma360_SpeakerFILTER_3 _TIMP014Bma360_SpeakerFILTER_3 = new CTIMP014Bma360_SpeakerFILTER_3();
      private CTIMP014Bma360_SpeakerFILTER_4 _TIMP014Bma360_SpeakerFILTER_4 = new CTIMP014Bma360_SpeakerFILTER_4();
      private CTIMP014Bma360_SpeakerINPUT_CHANNEL _TIMP014Bma360_SpeakerINPUT_CHANNEL = new CTIMP014Bma360_SpeakerINPUT_CHANNEL();
      private CTIMP014Bma360_SpeakerOUTPUT_CHANNEL _TIMP014Bma360_SpeakerOUTPUT_CHANNEL = new CTIMP014Bma360_SpeakerOUTPUT_CHANNEL();
      private CTIMP014Bma360_SpeakerEBUSS _TIMP014Bma360_SpeakerEBUSS = new CTIMP014Bma360_SpeakerEBUSS();
      private CTIMP014Bma360_SpeakerEXP _TIMP014Bma360_SpeakerEXP = new CTIMP014Bma360_SpeakerEXP();
      protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
      /// <summary>
      /// Starts true. It gates the events raised by this object's setters, and SetSendNotification
      /// copies it down to the children.
      /// </summary>
      protected bool _SendNotification = true;

      /// <summary>
      /// The strings are set to Empty before SetDefaultValues runs, so the struct never holds null
      /// strings once construction finishes. No events reach anyone here, because PropertyChanged
      /// has no subscribers yet.
      /// </summary>
      public CTIMP014Bma360_Speaker()
      {
        _TIMP014Bma360_Speaker.RmrLabel = string.Empty;
        _TIMP014Bma360_Speaker.RmrType = string.Empty;
        SetDefaultValues();
      }

      /// <summary>
      /// Runs the parameterless constructor first to build the children and defaults, then
      /// overwrites everything from the source. A null source throws when SetValues reads its ID.
      /// </summary>
      public CTIMP014Bma360_Speaker(CTIMP014Bma360_Speaker timp014bma360_speaker) : this()
      {
        SetValues(timp014bma360_speaker);
      }

      ~CTIMP014Bma360_Speaker()
      {
      }

      public UInt32 ID
      {
        get
        {
            return _TIMP014Bma360_Speaker.ID;
        }
        // A value above 4294967040 is stored as 4294967040. For example, assigning 4294967295
        // stores 4294967040. PropertyChanged("ID") is raised whenever notifications are on, even
        // when the value is unchanged.
        set
        {
            if (value != _TIMP014Bma360_Speaker.ID)
            {
                UInt32 pid_t;
                
                pid_t = value;
                
                if (pid_t > 4294967040)
                {
                  pid_t = 4294967040;
                }
                if (pid_t < 0)
                {
                  pid_t = 0;
                }
                if (IsValidID(pid_t))
                {
                  _TIMP014Bma360_Speaker.ID = pid_t;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("ID");
            }
        }
      }

      public string RmrLabel
      {
        get
        {
            return _TIMP014Bma360_Speaker.RmrLabel;
        }
        // A value that fails IsValidRmrLabel, such as null or a 256-character string, is dropped
        // and the old label is kept. The change event is still raised, so listeners cannot tell
        // from the event alone that the assignment was rejected.
        set
        {
            if (value != _TIMP014Bma360_Speaker.RmrLabel)
            {
                string pid_t;
                
                pid_t = value;
                
                if (IsValidRmrLabel(pid_t))
                {
                  _TIMP014Bma360_Speaker.RmrLabel = pid_t;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("RmrLabel");
            }
        }
      }

      public string RmrType
      {
        get
        {
            return _TIMP014Bma360_Speaker.RmrType;
        }
        // Follows the same rules as RmrLabel: a null value or one longer than 255 characters
        // leaves the stored type unchanged, but PropertyChanged("RmrType") still fires when
        // notifications are on.
        set
        {
            if (value != _TIMP014Bma360_Speaker.RmrType)
            {
                string pid_t;
                
                pid_t = value;
                
                if (IsValidRmrType(pid_t))
                {
                  _TIMP014Bma360_Speaker.RmrType = pid_t;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("RmrType");
            }
        }
      }

      public CTIMP014Bma360_SpeakerLEVEL TIMP014Bma360_SpeakerLEVEL
      {
        get
        {
            return _TIMP014Bma360_SpeakerLEVEL;
        }

        // The child setters store the given instance as is, with no validation and no change
        // event. The new object takes part in Equals, the EPA output and SetSendNotification from
        // then on.
        set
        {
            _TIMP014Bma360_SpeakerLEVEL = value;
        }
      }

      public CTIMP014Bma360_SpeakerFILTER_1 TIMP014Bma360_SpeakerFILTER_1
      {
        get
        {
            return _TIMP014Bma360_SpeakerFILTER_1;
        }

        set
        {
            _TIMP014Bma360_SpeakerFILTER_1 = value;
        }
      }

      public CTIMP014Bma360_SpeakerFILTER_2 TIMP014Bma360_SpeakerFILTER_2
      {
        get
        {
            return _TIMP014Bma360_SpeakerFILTER_2;
        }

        set
        {
            _TIMP014Bma360_SpeakerFILTER_2 = value;
        }
      }

      public CTIMP014Bma360_SpeakerFILTER_3 TIMP014Bma360_SpeakerFILTER_3
      {
        get
        {
            return _TIMP014Bma360_SpeakerFILTER_3;
        }

        set
        {
            _TIMP014Bma360_SpeakerFILTER_3 = value;
        }
      }

      public CTIMP014Bma360_SpeakerFILTER_4 TIMP014Bma360_SpeakerFILTER_4
      {
        get
        {
            return _TIMP014Bma360_SpeakerFILTER_4;
        }

        set
        {
            _TIMP014Bma360_SpeakerFILTER_4 = value;
        }
      }

      public CTIMP014Bma360_SpeakerINPUT_CHANNEL TIMP014Bma360_SpeakerINPUT_CHANNEL
      {
        get
        {
            return _TIMP014Bma360_SpeakerINPUT_CHANNEL;
        }

        set
        {
            _TIMP014Bma360_SpeakerINPUT_CHANNEL = value;
        }
      }

      public CTIMP014Bma360_SpeakerOUTPUT_CHANNEL TIMP014Bma360_SpeakerOUTPUT_CHANNEL
      {
        get
        {
            return _TIMP014Bma360_SpeakerOUTPUT_CHANNEL;
        }

        set
        {
            _TIMP014Bma360_SpeakerOUTPUT_CHANNEL = value;
        }
      }

      public CTIMP014Bma360_SpeakerEBUSS TIMP014Bma360_SpeakerEBUSS
      {
        get
        {
            return _TIMP014Bma360_SpeakerEBUSS;
        }

        set
        {
            _TIMP014Bma360_SpeakerEBUSS = value;
        }
      }

      public CTIMP014Bma360_SpeakerEXP TIMP014Bma360_SpeakerEXP
      {
        get
        {
            return _TIMP014Bma360_SpeakerEXP;
        }

        set
        {
            _TIMP014Bma360_SpeakerEXP = value;
        }
      }

      /// <summary>
      /// These are fixed metadata values for the three scalar fields. Each has parameter number 0
      /// and maximum size 0. The property IDs are 5480 for ID, 65538 for RmrLabel and 65539 for
      /// RmrType.
      /// </summary>
      public static UInt32 ID_ParameterNumber
      {
        get
        {
            return 0x0;
        }
      }

      public static UInt32 ID_MaxParameterSize
      {
        get
        {
            return 0x0;
        }
      }

      public static UInt32 ID_PropertyID
      {
        get
        {
            return 5480;
        }
      }

      public static UInt32 RmrLabel_ParameterNumber
      {
        get
        {
            return 0x0;
        }
      }

      public static UInt32 RmrLabel_MaxParameterSize
      {
        get
        {
            return 0x0;
        }
      }

      public static UInt32 RmrLabel_PropertyID
      {
        get
        {
            return 65538;
        }
      }

      public static UInt32 RmrType_ParameterNumber
      {
        get
        {
            return 0x0;
        }
      }

      public static UInt32 RmrType_MaxParameterSize
      {
        get
        {
            return 0x0;
        }
      }

      public static UInt32 RmrType_PropertyID
      {
        get
        {
            return 65539;
        }
      }

      /// <summary>
      /// Every scalar assignment goes through its setter, so it can raise PropertyChanged. Each
      /// child is reset to its own defaults and then given ID 1, while this object's ID becomes 0.
      /// </summary>
      public virtual void SetDefaultValues()
      {
        ID = 0;
        RmrLabel = "";
        RmrType = "";
        TIMP014Bma360_SpeakerLEVEL.SetDefaultValues();
        TIMP014Bma360_SpeakerLEVEL.ID = 1;
        TIMP014Bma360_SpeakerFILTER_1.SetDefaultValues();
        TIMP014Bma360_SpeakerFILTER_1.ID = 1;
        TIMP014Bma360_SpeakerFILTER_2.SetDefaultValues();
        TIMP014Bma360_SpeakerFILTER_2.ID = 1;
        TIMP014Bma360_SpeakerFILTER_3.SetDefaultValues();
        TIMP014Bma360_SpeakerFILTER_3.ID = 1;
        TIMP014Bma360_SpeakerFILTER_4.SetDefaultValues();
        TIMP014Bma360_SpeakerFILTER_4.ID = 1;
        TIMP014Bma360_SpeakerINPUT_CHANNEL.SetDefaultValues();
        TIMP014Bma360_SpeakerINPUT_CHANNEL.ID = 1;
        TIMP014Bma360_SpeakerOUTPUT_CHANNEL.SetDefaultValues();
        TIMP014Bma360_SpeakerOUTPUT_CHANNEL.ID = 1;
        TIMP014Bma360_SpeakerEBUSS.SetDefaultValues();
        TIMP014Bma360_SpeakerEBUSS.ID = 1;
        TIMP014Bma360_SpeakerEXP.SetDefaultValues();
        TIMP014Bma360_SpeakerEXP.ID = 1;
      }

      /// <summary>
      /// Scalars are copied through the setters, so clamping, validation and events apply just as
      /// they do for direct assignment. Each child is replaced by a new instance built from the
      /// source's child, not by the source's own instance.
      /// </summary>
      public void SetValues(CTIMP014Bma360_Speaker timp014bma360_speaker)
      {
        ID = timp014bma360_speaker.ID;
        RmrLabel = timp014bma360_speaker.RmrLabel;
        RmrType = timp014bma360_speaker.RmrType;
        TIMP014Bma360_SpeakerLEVEL = new CTIMP014Bma360_SpeakerLEVEL(timp014bma360_speaker.TIMP014Bma360_SpeakerLEVEL);
        TIMP014Bma360_SpeakerFILTER_1 = new CTIMP014Bma360_SpeakerFILTER_1(timp014bma360_speaker.TIMP014Bma360_SpeakerFILTER_1);
        TIMP014Bma360_SpeakerFILTER_2 = new CTIMP014Bma360_SpeakerFILTER_2(timp014bma360_speaker.TIMP014Bma360_SpeakerFILTER_2);
        TIMP014Bma360_SpeakerFILTER_3 = new CTIMP014Bma360_SpeakerFILTER_3(timp014bma360_speaker.TIMP014Bma360_SpeakerFILTER_3);
        TIMP014Bma360_SpeakerFILTER_4 = new CTIMP014Bma360_SpeakerFILTER_4(timp014bma360_speaker.TIMP014Bma360_SpeakerFILTER_4);
        TIMP014Bma360_SpeakerINPUT_CHANNEL = new CTIMP014Bma360_SpeakerINPUT_CHANNEL(timp014bma360_speaker.TIMP014Bma360_SpeakerINPUT_CHANNEL);
        TIMP014Bma360_SpeakerOUTPUT_CHANNEL = new CTIMP014Bma360_SpeakerOUTPUT_CHANNEL(timp014bma360_speaker.TIMP014Bma360_SpeakerOUTPUT_CHANNEL);
        TIMP014Bma360_SpeakerEBUSS = new CTIMP014Bma360_SpeakerEBUSS(timp014bma360_speaker.TIMP014Bma360_SpeakerEBUSS);
        TIMP014Bma360_SpeakerEXP = new CTIMP014Bma360_SpeakerEXP(timp014bma360_speaker.TIMP014Bma360_SpeakerEXP);
      }

      /// <summary>
      /// Compares the raw struct fields, then each child through its own Equals, in declaration
      /// order. The check stops at the first mismatch, and it returns false for null or for any
      /// other type because of the "is" test.
      /// </summary>
      public override bool Equals(object other)
      {
        return other is CTIMP014Bma360_Speaker &&
            _TIMP014Bma360_Speaker.ID == ((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_Speaker.ID &&
            _TIMP014Bma360_Speaker.RmrLabel == ((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_Speaker.RmrLabel &&
            _TIMP014Bma360_Speaker.RmrType == ((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_Speaker.RmrType &&
            _TIMP014Bma360_SpeakerLEVEL.Equals(((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_SpeakerLEVEL) &&
            _TIMP014Bma360_SpeakerFILTER_1.Equals(((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_SpeakerFILTER_1) &&
            _TIMP014Bma360_SpeakerFILTER_2.Equals(((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_SpeakerFILTER_2) &&
            _TIMP014Bma360_SpeakerFILTER_3.Equals(((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_SpeakerFILTER_3) &&
            _TIMP014Bma360_SpeakerFILTER_4.Equals(((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_SpeakerFILTER_4) &&
            _TIMP014Bma360_SpeakerINPUT_CHANNEL.Equals(((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_SpeakerINPUT_CHANNEL) &&
            _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.Equals(((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_SpeakerOUTPUT_CHANNEL) &&
            _TIMP014Bma360_SpeakerEBUSS.Equals(((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_SpeakerEBUSS) &&
            _TIMP014Bma360_SpeakerEXP.Equals(((CTIMP014Bma360_Speaker)other)._TIMP014Bma360_SpeakerEXP);
      }

      public override int GetHashCode()
      {
        return base.GetHashCode();
      }

      /// <summary>
      /// Returns true when at least one of the three scalar checks passes.
      /// </summary>
      public virtual bool IsValid()
      {
        return IsValidID(_TIMP014Bma360_Speaker.ID) ||
          IsValidRmrLabel(_TIMP014Bma360_Speaker.RmrLabel) ||
          IsValidRmrType(_TIMP014Bma360_Speaker.RmrType);
      }

      /// <summary>
      /// Builds the prefix "49,&lt;ID&gt;,", for example "49,7," for ID 7. It then gives the same
      /// prefix and the same configString reference first to the overload below and then to LEVEL,
      /// FILTER_1 to FILTER_4, INPUT_CHANNEL, OUTPUT_CHANNEL, EBUSS and EXP, in that order.
      /// </summary>
      public virtual void GetEPAConfigString(ref string configString)
      {
            string configBeginning = string.Format("{0},{1},", (UInt16)49, ID);

            GetEPAConfigString(configBeginning, ref configString);

            _TIMP014Bma360_SpeakerLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bma360_SpeakerFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bma360_SpeakerFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bma360_SpeakerFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bma360_SpeakerFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bma360_SpeakerINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bma360_SpeakerEBUSS.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014Bma360_SpeakerEXP.GetEPAConfigString(configBeginning, ref configString);
      }

      /// <summary>
      /// This overload is empty here, so this object adds nothing of its own. Derived classes can
      /// override it to write their own entries with the given prefix.
      /// </summary>
      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
      }

      /// <summary>
      /// Replaces configString entirely with "49,&lt;ID&gt;". There is no trailing comma, and the
      /// children are not visited.
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
            configString = string.Format("{0},{1}", (UInt16)49, ID);
      }

      /// <summary>
      /// Clears macrostring first, so sub-block 49 or any number outside 1 to 9 leaves it empty.
      /// For example, prefix "P", sub-block 3 and parameter 5 build "P,3,5," and hand it to
      /// FILTER_2. Sub-blocks 1 to 9 map to LEVEL, FILTER_1 to FILTER_4, INPUT_CHANNEL,
      /// OUTPUT_CHANNEL, EBUSS and EXP.
      /// </summary>
      public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
      {
            macrostring = string.Empty;

            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            switch(subBlockNumber)
            {
                default:
                  break;
                case 49:
                  break;
                case 1:
                  _TIMP014Bma360_SpeakerLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                  break;
                case 2:
                  _TIMP014Bma360_SpeakerFILTER_1.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                  break;
                case 3:
                  _TIMP014Bma360_SpeakerFILTER_2.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                  break;
                case 4:
                  _TIMP014Bma360_SpeakerFILTER_3.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                  break;
                case 5:
                  _TIMP014Bma360_SpeakerFILTER_4.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                  break;
                case 6:
                  _TIMP014Bma360_SpeakerINPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                  break;
                case 7:
                  _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                  break;
                case 8:
                  _TIMP014Bma360_SpeakerEBUSS.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                  break;
                case 9:
                  _TIMP014Bma360_SpeakerEXP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                  break;
            }
      }

      /// <summary>
      /// The length comes from ID_MaxParameterSize, which is 0, so payloadLength always becomes
      /// "0".
      /// </summary>
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
            UInt32 maxSize = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", maxSize);
      }

      public virtual void GetEPACommandPayload(ref string payload)
      {
      }

      public virtual void SetEPACommandPayload(string payload)
      {
      }

      /// <summary>
      /// Sets the flag on this object and on all nine current children. Children assigned later
      /// through a property setter keep whatever flag they already had.
      /// </summary>
      public virtual void SetSendNotification(bool send = true)
      {
        _SendNotification = send;
        _TIMP014Bma360_SpeakerLEVEL.SetSendNotification(send);
        _TIMP014Bma360_SpeakerFILTER_1.SetSendNotification(send);
        _TIMP014Bma360_SpeakerFILTER_2.SetSendNotification(send);
        _TIMP014Bma360_SpeakerFILTER_3.SetSendNotification(send);
        _TIMP014Bma360_SpeakerFILTER_4.SetSendNotification(send);
        _TIMP014Bma360_SpeakerINPUT_CHANNEL.SetSendNotification(send);
        _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.SetSendNotification(send);
        _TIMP014Bma360_SpeakerEBUSS.SetSendNotification(send);
        _TIMP014Bma360_SpeakerEXP.SetSendNotification(send);
      }

      /// <summary>
      /// Only the upper bound can reject a UInt32 here, so every value from 0 to 4294967040 passes.
      /// The ID setter clamps before it calls this, so a clamped value always passes.
      /// </summary>
      protected bool IsValidID(UInt32 id)
      {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
      }

      /// <summary>
      /// A null string or one longer than 255 characters fails. An empty string passes, and so does
      /// a string of exactly 255 characters.
      /// </summary>
      protected bool IsValidRmrLabel(string rmrlabel)
      {
            bool isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {
                isValid = false;
            }

            return isValid;
      }

      protected bool IsValidRmrType(string rmrtype)
      {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
            {
                isValid = false;
            }

            return isValid;
      }

    /// <summary>
    /// These helpers compare one stored child with a given instance by using that child's own
    /// Equals. They let callers test a single sub-block without building a whole speaker object.
    /// </summary>
    public bool TIMP014Bma360_SpeakerLEVELEquals(CTIMP014Bma360_SpeakerLEVEL other)
    {
        return _TIMP014Bma360_SpeakerLEVEL.Equals(other);
    }

    public bool TIMP014Bma360_SpeakerFILTER_1Equals(CTIMP014Bma360_SpeakerFILTER_1 other)
    {
        return _TIMP014Bma360_SpeakerFILTER_1.Equals(other);
    }

    public bool TIMP014Bma360_SpeakerFILTER_2Equals(CTIMP014Bma360_SpeakerFILTER_2 other)
    {
        return _TIMP014Bma360_SpeakerFILTER_2.Equals(other);
    }

    public bool TIMP014Bma360_SpeakerFILTER_3Equals(CTIMP014Bma360_SpeakerFILTER_3 other)
    {
        return _TIMP014Bma360_SpeakerFILTER_3.Equals(other);
    }

    public bool TIMP014Bma360_SpeakerFILTER_4Equals(CTIMP014Bma360_SpeakerFILTER_4 other)
    {
        return _TIMP014Bma360_SpeakerFILTER_4.Equals(other);
    }

    public bool TIMP014Bma360_SpeakerINPUT_CHANNELEquals(CTIMP014Bma360_SpeakerINPUT_CHANNEL other)
    {
        return _TIMP014Bma360_SpeakerINPUT_CHANNEL.Equals(other);
    }

    public bool TIMP014Bma360_SpeakerOUTPUT_CHANNELEquals(CTIMP014Bma360_SpeakerOUTPUT_CHANNEL other)
    {
        return _TIMP014Bma360_SpeakerOUTPUT_CHANNEL.Equals(other);
    }

    public bool TIMP014Bma360_SpeakerEBUSSEquals(CTIMP014Bma360_SpeakerEBUSS other)
    {
        return _TIMP014Bma360_SpeakerEBUSS.Equals(other);
    }

    public bool TIMP014Bma360_SpeakerEXPEquals(CTIMP014Bma360_SpeakerEXP other)
    {
        return _TIMP014Bma360_SpeakerEXP.Equals(other);
    }

      /// <summary>
      /// The event is virtual, so derived classes can replace how handlers are stored.
      /// OnPropertyChanged below raises it through the field-like event declared here.
      /// </summary>
      public virtual event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Both a subscriber and an enabled _SendNotification are needed. The setters also check the
      /// flag themselves, so turning it off silences events from this object at both points.
      /// </summary>
      protected virtual void OnPropertyChanged(string name)
      {
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
      }

      /// <summary>
      /// Sequential layout with one-byte packing fixes the member order and removes padding if the
      /// struct is ever marshalled. CharSet.Auto controls how the two strings would be converted in
      /// that case.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
      private struct STIMP014Bma360_Speaker
      {
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
      }
    }
}
