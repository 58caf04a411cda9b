/*
 * Keeps a speaker's ID, RmrLabel and RmrType in a private struct and checks every write in the
 * property setters. Resets, copies, comparisons and device strings are handed on to nine section
 * objects. Each scalar setter either stores an accepted value or keeps the old one, then raises
 * PropertyChanged while the shared _SendNotification flag is on. Config strings start from a
 * prefix of sub-block 69 and the ID, and a macro request is routed to one section by its sub-block
 * number. SetValues swaps in new section objects, so a later SetSendNotification call is the only
 * way in this class to pass the speaker's flag on to them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// One loudspeaker's settings. It owns nine section objects and passes defaults, copies,
    /// equality, notification switching and device strings down to them in one fixed order: LEVEL,
    /// FILTER_1 to FILTER_4, INPUT_CHANNEL, OUTPUT_CHANNEL, EBUSS, EXP.
    /// </summary>
    public class CHUD002Dialog360_Speaker : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with one-byte packing fixes the field order and removes padding if the
        /// struct is marshalled. Here it serves as the backing store that the three scalar
        /// properties read and write.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD002Dialog360_Speaker
        {
            public uint  ID;
            public String RmrLabel;
            public String RmrType;
        }

        /// <summary>
        /// Equals reads this struct's fields directly on both objects rather than going through the
        /// property getters.
        /// </summary>
        private SHUD002Dialog360_Speaker _HUD002Dialog360_Speaker;

        /// <summary>
        /// Field initializers run before any constructor body, so all nine sections exist by the
        /// time SetDefaultValues calls into them.
        /// </summary>
        private CHUD002Dialog360_SpeakerLEVEL _HUD002Dialog360_SpeakerLEVEL = new CHUD002Dialog360_SpeakerLEVEL();
        private CHUD002Dialog360_SpeakerFILTER_1 _HUD002Dialog360_SpeakerFILTER_1 = new CHUD002Dialog360_SpeakerFILTER_1();
        private CHUD002Dialog360_SpeakerFILTER_2 _HUD002Dialog360_SpeakerFILTER_2 = new CHUD002Dialog360_SpeakerFILTER_2();
        private CHUD002Dialog360_SpeakerFILTER_3 _HUD002Dialog360_SpeakerFILTER_3 = new CHUD002Dialog360_SpeakerFILTER_3();
        private CHUD002Dialog360_SpeakerFILTER_4 _HUD002Dialog360_SpeakerFILTER_4 = new CHUD002Dialog360_SpeakerFILTER_4();
        private CHUD002Dialog360_SpeakerINPUT_CHANNEL _HUD002Dialog360_SpeakerINPUT_CHANNEL = new CHUD002Dialog360_SpeakerINPUT_CHANNEL();
        private CHUD002Dialog360_SpeakerOUTPUT_CHANNEL _HUD002Dialog360_SpeakerOUTPUT_CHANNEL = new CHUD002Dialog360_SpeakerOUTPUT_CHANNEL();
        private CHUD002Dialog360_SpeakerEBUSS _HUD002Dialog360_SpeakerEBUSS = new CHUD002Dialog360_SpeakerEBUSS();
        private CHUD002Dialog360_SpeakerEXP _HUD002Dialog360_SpeakerEXP = new CHUD002Dialog360_SpeakerEXP();

        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Starts true. The scalar setters and OnPropertyChanged both test it, and
        /// SetSendNotification is the only member here that changes it.
        /// </summary>
        protected Boolean _SendNotification = true;

        public CHUD002Dialog360_Speaker()
        {
            // The struct's strings start as null. Making them empty before any setter runs means
            // the getters never return null, because the setters also refuse null.
            _HUD002Dialog360_Speaker.RmrLabel = String.Empty;
            _HUD002Dialog360_Speaker.RmrType = String.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body. No handler can be attached yet, so the events raised
            // during this call reach nobody.
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then every field and section is overwritten from the
        /// source. A null source throws when its ID is read.
        /// </summary>
        public CHUD002Dialog360_Speaker(CHUD002Dialog360_Speaker hud002dialog360_speaker) : this()
        {
            // The copied values pass through the setters and are checked again. The sections
            // become new copies rather than objects shared with the source.
            SetValues(hud002dialog360_speaker);
        }

        ~CHUD002Dialog360_Speaker()
        {

        }

        public UInt32 ID
        {
            get
            {
                return _HUD002Dialog360_Speaker.ID;
            }
            // Example: assigning 0 to a fresh speaker stores nothing new, because the ID is
            // already 0, but it still raises the ID event while notifications are on.
            set
            {
                // A rejected or equal value leaves the stored ID untouched and throws nothing.
                if (value != _HUD002Dialog360_Speaker.ID)
                {
                    UInt32  id = value;
                    // Values above the ceiling are clamped to it rather than refused.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    // Example: assigning 4294967295 stores 4294967040. A value at or below that
                    // ceiling passes IsValidID, so after the clamp the value is stored.
                    if (IsValidID(id))
                    {
                        _HUD002Dialog360_Speaker.ID = id;
                    }
                }
                // The change event fires even when the value was equal or rejected, so a bound
                // view re-reads the stored value and drops any input that was refused.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public String RmrLabel
        {
            get
            {
                return _HUD002Dialog360_Speaker.RmrLabel;
            }
            set
            {
                // The comparison is ordinal and case-sensitive. Assigning the current label skips
                // validation and only raises the event.
                if (value != _HUD002Dialog360_Speaker.RmrLabel)
                {
                    String rmrlabel = value;
                    // Null or more than 255 characters is refused and the old label kept; an empty
                    // string is accepted.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        // A label of exactly 255 characters is stored; 256 is the first length
                        // refused.
                        _HUD002Dialog360_Speaker.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public String RmrType
        {
            get
            {
                return _HUD002Dialog360_Speaker.RmrType;
            }
            set
            {
                if (value != _HUD002Dialog360_Speaker.RmrType)
                {
                    String rmrtype = value;
                    // Same rule as the label: null or more than 255 characters keeps the old type,
                    // and an empty string is accepted.
                    if (IsValidRmrType(rmrtype))
                    {
                        // The empty string is both the constructor's starting value and a valid
                        // value, so assigning "" to clear the type is always accepted.
                        _HUD002Dialog360_Speaker.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public CHUD002Dialog360_SpeakerLEVEL HUD002Dialog360_SpeakerLEVEL
        {
            get
            {
                return _HUD002Dialog360_SpeakerLEVEL;
            }
            set
            {
                // No null check and no change event. A null section makes later calls to
                // SetDefaultValues, Equals, SetSendNotification or the string builders throw.
                _HUD002Dialog360_SpeakerLEVEL = value;
            }
        }

        /// <summary>
        /// Like the other section setters, this only swaps the reference. Handlers attached to the
        /// old object stay on the old object, and the new object keeps whatever notification flag
        /// it already had.
        /// </summary>
        public CHUD002Dialog360_SpeakerFILTER_1 HUD002Dialog360_SpeakerFILTER_1
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_1;
            }
            set
            {
                _HUD002Dialog360_SpeakerFILTER_1 = value;
            }
        }

        public CHUD002Dialog360_SpeakerFILTER_2 HUD002Dialog360_SpeakerFILTER_2
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_2;
            }
            set
            {
                _HUD002Dialog360_SpeakerFILTER_2 = value;
            }
        }

        public CHUD002Dialog360_SpeakerFILTER_3 HUD002Dialog360_SpeakerFILTER_3
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_3;
            }
            set
            {
                _HUD002Dialog360_SpeakerFILTER_3 = value;
            }
        }

        public CHUD002Dialog360_SpeakerFILTER_4 HUD002Dialog360_SpeakerFILTER_4
        {
            get
            {
                return _HUD002Dialog360_SpeakerFILTER_4;
            }
            set
            {
                _HUD002Dialog360_SpeakerFILTER_4 = value;
            }
        }

        public CHUD002Dialog360_SpeakerINPUT_CHANNEL HUD002Dialog360_SpeakerINPUT_CHANNEL
        {
            get
            {
                return _HUD002Dialog360_SpeakerINPUT_CHANNEL;
            }
            set
            {
                _HUD002Dialog360_SpeakerINPUT_CHANNEL = value;
            }
        }

        public CHUD002Dialog360_SpeakerOUTPUT_CHANNEL HUD002Dialog360_SpeakerOUTPUT_CHANNEL
        {
            get
            {
                return _HUD002Dialog360_SpeakerOUTPUT_CHANNEL;
            }
            set
            {
                _HUD002Dialog360_SpeakerOUTPUT_CHANNEL = value;
            }
        }

        public CHUD002Dialog360_SpeakerEBUSS HUD002Dialog360_SpeakerEBUSS
        {
            get
            {
                return _HUD002Dialog360_SpeakerEBUSS;
            }
            set
            {
                _HUD002Dialog360_SpeakerEBUSS = value;
            }
        }

        public CHUD002Dialog360_SpeakerEXP HUD002Dialog360_SpeakerEXP
        {
            get
            {
                return _HUD002Dialog360_SpeakerEXP;
            }
            set
            {
                _HUD002Dialog360_SpeakerEXP = value;
            }
        }
        /// <summary>
        /// The parameter number and the maximum parameter size are 0 for all three scalar fields.
        /// Only the property IDs differ.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            // 4480 + 1000 = 5480.
            get { return (uint)4480 + 1000; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            // 16384 + 2 + 65536 = 81922.
            get { return (uint)16384 + 2+ 1 * 65536; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrType_PropertyID
        {
            // 16384 + 3 + 65536 = 81923, one above RmrLabel's ID.
            get { return (uint)16384 + 3+ 1 * 65536; }
        }

        /// <summary>
        /// The sections are reset in place, so references that callers already hold still point at
        /// this speaker's sections afterwards, unlike after SetValues.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These setters raise change events for any subscriber already attached.
            ID = 0;
            // The constructor already made both strings empty, so on a new object these two
            // assignments store nothing and only raise events.
            RmrLabel = "";
            RmrType = "";
            HUD002Dialog360_SpeakerLEVEL.SetDefaultValues();
            // Each section is reset before its ID is set to 1, so its own defaults cannot
            // overwrite that ID.
            HUD002Dialog360_SpeakerLEVEL.ID = 1;
            // The remaining sections follow the same reset-then-ID order, and each one ends with
            // ID 1 whatever its own default is.
            HUD002Dialog360_SpeakerFILTER_1.SetDefaultValues();
            HUD002Dialog360_SpeakerFILTER_1.ID = 1;
            HUD002Dialog360_SpeakerFILTER_2.SetDefaultValues();
            HUD002Dialog360_SpeakerFILTER_2.ID = 1;
            HUD002Dialog360_SpeakerFILTER_3.SetDefaultValues();
            HUD002Dialog360_SpeakerFILTER_3.ID = 1;
            HUD002Dialog360_SpeakerFILTER_4.SetDefaultValues();
            HUD002Dialog360_SpeakerFILTER_4.ID = 1;
            HUD002Dialog360_SpeakerINPUT_CHANNEL.SetDefaultValues();
            HUD002Dialog360_SpeakerINPUT_CHANNEL.ID = 1;
            HUD002Dialog360_SpeakerOUTPUT_CHANNEL.SetDefaultValues();
            HUD002Dialog360_SpeakerOUTPUT_CHANNEL.ID = 1;
            HUD002Dialog360_SpeakerEBUSS.SetDefaultValues();
            HUD002Dialog360_SpeakerEBUSS.ID = 1;
            HUD002Dialog360_SpeakerEXP.SetDefaultValues();
            HUD002Dialog360_SpeakerEXP.ID = 1;
        }

        /// <summary>
        /// Copies go through the public setters, so each one raises its change event while
        /// notifications are on, even when the copied value equals the current one. Passing this
        /// same object replaces each section with a fresh copy of itself.
        /// </summary>
        public void SetValues(CHUD002Dialog360_Speaker hud002dialog360_speaker)
        {
            // With a null argument this first read throws before anything on this object has
            // changed.
            ID = hud002dialog360_speaker.ID;
            // A source label that was set through its own setter is never null and at most 255
            // characters long, so the copy is accepted.
            RmrLabel = hud002dialog360_speaker.RmrLabel;
            RmrType = hud002dialog360_speaker.RmrType;
            // Each section is replaced by a new object built from the source's section. Anyone
            // holding the old section objects no longer sees this speaker's sections, and this
            // method does not pass the current notification setting to the new ones.
            HUD002Dialog360_SpeakerLEVEL = new CHUD002Dialog360_SpeakerLEVEL(hud002dialog360_speaker.HUD002Dialog360_SpeakerLEVEL);
            HUD002Dialog360_SpeakerFILTER_1 = new CHUD002Dialog360_SpeakerFILTER_1(hud002dialog360_speaker.HUD002Dialog360_SpeakerFILTER_1);
            HUD002Dialog360_SpeakerFILTER_2 = new CHUD002Dialog360_SpeakerFILTER_2(hud002dialog360_speaker.HUD002Dialog360_SpeakerFILTER_2);
            HUD002Dialog360_SpeakerFILTER_3 = new CHUD002Dialog360_SpeakerFILTER_3(hud002dialog360_speaker.HUD002Dialog360_SpeakerFILTER_3);
            HUD002Dialog360_SpeakerFILTER_4 = new CHUD002Dialog360_SpeakerFILTER_4(hud002dialog360_speaker.HUD002Dialog360_SpeakerFILTER_4);
            HUD002Dialog360_SpeakerINPUT_CHANNEL = new CHUD002Dialog360_SpeakerINPUT_CHANNEL(hud002dialog360_speaker.HUD002Dialog360_SpeakerINPUT_CHANNEL);
            HUD002Dialog360_SpeakerOUTPUT_CHANNEL = new CHUD002Dialog360_SpeakerOUTPUT_CHANNEL(hud002dialog360_speaker.HUD002Dialog360_SpeakerOUTPUT_CHANNEL);
            HUD002Dialog360_SpeakerEBUSS = new CHUD002Dialog360_SpeakerEBUSS(hud002dialog360_speaker.HUD002Dialog360_SpeakerEBUSS);
            HUD002Dialog360_SpeakerEXP = new CHUD002Dialog360_SpeakerEXP(hud002dialog360_speaker.HUD002Dialog360_SpeakerEXP);
        }

        public override Boolean Equals(Object other)
        {
            // Null or another type gives false. The strings compare ordinally and
            // case-sensitively, and all nine sections must match through their own Equals.
            return (other is CHUD002Dialog360_Speaker) &&
                   _HUD002Dialog360_Speaker.ID == ((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_Speaker.ID &&
                   _HUD002Dialog360_Speaker.RmrLabel == ((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_Speaker.RmrLabel &&
                   _HUD002Dialog360_Speaker.RmrType == ((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_Speaker.RmrType &&
                   _HUD002Dialog360_SpeakerLEVEL.Equals(((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_SpeakerLEVEL) &&
                   _HUD002Dialog360_SpeakerFILTER_1.Equals(((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_SpeakerFILTER_1) &&
                   _HUD002Dialog360_SpeakerFILTER_2.Equals(((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_SpeakerFILTER_2) &&
                   _HUD002Dialog360_SpeakerFILTER_3.Equals(((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_SpeakerFILTER_3) &&
                   _HUD002Dialog360_SpeakerFILTER_4.Equals(((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_SpeakerFILTER_4) &&
                   _HUD002Dialog360_SpeakerINPUT_CHANNEL.Equals(((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_SpeakerINPUT_CHANNEL) &&
                   _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.Equals(((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_SpeakerOUTPUT_CHANNEL) &&
                   _HUD002Dialog360_SpeakerEBUSS.Equals(((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_SpeakerEBUSS) &&
                   _HUD002Dialog360_SpeakerEXP.Equals(((CHUD002Dialog360_Speaker)other)._HUD002Dialog360_SpeakerEXP);
        }

        /// <summary>
        /// The hash comes from object identity rather than from the fields that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The result is true as soon as any one of the three checks passes. The sections are not
        /// consulted.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return IsValidID(_HUD002Dialog360_Speaker.ID) ||
                   IsValidRmrLabel(_HUD002Dialog360_Speaker.RmrLabel) ||
                   IsValidRmrType(_HUD002Dialog360_Speaker.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 the prefix is "69,7,". Every section gets the same prefix and the same
            // configString by reference, in the fixed order.
            byte subBlockNumber = 69;
            // The uint is formatted with no group separators, so ID 1234 gives "69,1234,".
            string configBeginning = string.Format("{0},{1},", subBlockNumber, ID);

            // The speaker-level overload adds nothing, so all content comes from the sections.
            GetEPAConfigString(configBeginning, ref configString);
            // configString is not cleared first, so the sections build on whatever text the caller
            // passed in.
            _HUD002Dialog360_SpeakerLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _HUD002Dialog360_SpeakerFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _HUD002Dialog360_SpeakerFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _HUD002Dialog360_SpeakerFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _HUD002Dialog360_SpeakerFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _HUD002Dialog360_SpeakerINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _HUD002Dialog360_SpeakerEBUSS.GetEPAConfigString(configBeginning, ref configString);
            _HUD002Dialog360_SpeakerEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Empty at this level. A derived class can override it to add the speaker's own fields,
        /// and the method above calls it before any section.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            byte subBlockNumber = 69;
            // This replaces configString rather than adding to it, and has no trailing comma: ID 7
            // gives "69,7".
            configString = string.Format("{0},{1}", subBlockNumber, ID);
        }

        /// <summary>
        /// Only the section chosen by subBlockNumber writes into macrostring. The parameter number
        /// is passed to that section unchanged for it to interpret.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so sub-block 69 and unknown numbers return an empty string.
            macrostring = string.Empty;

            // 256 is only the builder's starting capacity; a longer prefix makes it grow.
            StringBuilder sbBeginning = new StringBuilder(256);
            // Prefix "P", sub-block 2, parameter 5 gives "P,2,5,", which is handed to FILTER_1.
            sbBeginning.AppendFormat("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            string configBeginning = sbBeginning.ToString();

            // Sub-blocks 1 to 9 map to the sections in the fixed order.
            switch (subBlockNumber)
            {
                case 69:
                {
                    break;
                }
                case 1:
                {
                    _HUD002Dialog360_SpeakerLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                }
                case 2:
                {
                    _HUD002Dialog360_SpeakerFILTER_1.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                }
                case 3:
                {
                    _HUD002Dialog360_SpeakerFILTER_2.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                }
                case 4:
                {
                    _HUD002Dialog360_SpeakerFILTER_3.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                }
                case 5:
                {
                    _HUD002Dialog360_SpeakerFILTER_4.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                }
                case 6:
                {
                    _HUD002Dialog360_SpeakerINPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                }
                case 7:
                {
                    _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                }
                case 8:
                {
                    _HUD002Dialog360_SpeakerEBUSS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                }
                case 9:
                {
                    _HUD002Dialog360_SpeakerEXP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                }
                default:
                    break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is always 0, so this always returns "0".
            uint payloadLengthNumber = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthNumber);
        }

        /// <summary>
        /// Leaves payload exactly as the caller passed it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// The payload is ignored, and neither the speaker nor its sections change.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Reaches only the nine sections held at this moment. A section assigned later through its
        /// property setter does not receive this setting.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            // The speaker's own flag is set before any section's. Turning it back on does not
            // replay events that were suppressed in the meantime.
            _SendNotification = send;
            _HUD002Dialog360_SpeakerLEVEL.SetSendNotification(send);
            _HUD002Dialog360_SpeakerFILTER_1.SetSendNotification(send);
            _HUD002Dialog360_SpeakerFILTER_2.SetSendNotification(send);
            _HUD002Dialog360_SpeakerFILTER_3.SetSendNotification(send);
            _HUD002Dialog360_SpeakerFILTER_4.SetSendNotification(send);
            _HUD002Dialog360_SpeakerINPUT_CHANNEL.SetSendNotification(send);
            _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.SetSendNotification(send);
            _HUD002Dialog360_SpeakerEBUSS.SetSendNotification(send);
            _HUD002Dialog360_SpeakerEXP.SetSendNotification(send);
        }

        protected Boolean IsValidID(UInt32 id)
        {
            Boolean valid = true;
            // Through the ID setter nothing above 4294967040 reaches this check, but a direct call
            // with a larger value returns false.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
            Boolean valid = true;
            // Length is never negative, so in practice only null and lengths over 255 fail.
            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255 )
            {
                valid = false;
            }
            return valid;
        }

        protected Boolean IsValidRmrType(String rmrtype)
        {
            Boolean valid = true;
            // Same bounds as the label check: null or more than 255 characters fails, and the
            // empty string passes.
            if (rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255 )
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Each of these helpers compares one held section with the given one through that
        /// section's own Equals.
        /// </summary>
        public Boolean HUD002Dialog360_SpeakerLEVELEquals(CHUD002Dialog360_SpeakerLEVEL other)
        {
            // These helpers ignore ID, RmrLabel and RmrType, unlike the speaker's own Equals.
            return _HUD002Dialog360_SpeakerLEVEL.Equals(other);
        }

        public Boolean HUD002Dialog360_SpeakerFILTER_1Equals(CHUD002Dialog360_SpeakerFILTER_1 other)
        {
            return _HUD002Dialog360_SpeakerFILTER_1.Equals(other);
        }

        public Boolean HUD002Dialog360_SpeakerFILTER_2Equals(CHUD002Dialog360_SpeakerFILTER_2 other)
        {
            return _HUD002Dialog360_SpeakerFILTER_2.Equals(other);
        }

        public Boolean HUD002Dialog360_SpeakerFILTER_3Equals(CHUD002Dialog360_SpeakerFILTER_3 other)
        {
            return _HUD002Dialog360_SpeakerFILTER_3.Equals(other);
        }

        public Boolean HUD002Dialog360_SpeakerFILTER_4Equals(CHUD002Dialog360_SpeakerFILTER_4 other)
        {
            return _HUD002Dialog360_SpeakerFILTER_4.Equals(other);
        }

        public Boolean HUD002Dialog360_SpeakerINPUT_CHANNELEquals(CHUD002Dialog360_SpeakerINPUT_CHANNEL other)
        {
            return _HUD002Dialog360_SpeakerINPUT_CHANNEL.Equals(other);
        }

        public Boolean HUD002Dialog360_SpeakerOUTPUT_CHANNELEquals(CHUD002Dialog360_SpeakerOUTPUT_CHANNEL other)
        {
            return _HUD002Dialog360_SpeakerOUTPUT_CHANNEL.Equals(other);
        }

        public Boolean HUD002Dialog360_SpeakerEBUSSEquals(CHUD002Dialog360_SpeakerEBUSS other)
        {
            return _HUD002Dialog360_SpeakerEBUSS.Equals(other);
        }

        public Boolean HUD002Dialog360_SpeakerEXPEquals(CHUD002Dialog360_SpeakerEXP other)
        {
            return _HUD002Dialog360_SpeakerEXP.Equals(other);
        }

        #region INotifyPropertyChanged
        /// <summary>
        /// Handlers run synchronously, on the thread that runs the setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // The flag is checked again here, so even direct calls stay quiet while notifications
            // are off.
            if (PropertyChanged != null && _SendNotification)
            {
                // The name passed is the property's own name, so a binding on ID, RmrLabel or
                // RmrType re-reads exactly that property.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
