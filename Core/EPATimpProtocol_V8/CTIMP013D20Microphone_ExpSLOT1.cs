/*
 * Holds the settings of one slot in a packed struct behind properties that raise change
 * notifications, and converts them to and from the protocol's text formats. Each setter clamps
 * numeric input into range and rejects strings that are too long or null, stores the result, and
 * then raises PropertyChanged unless _SendNotification is off. The static properties give each
 * field a parameter number, a fixed width and a property ID. GetEPACommandPayload and
 * SetEPACommandPayload use those widths to write and read six fields in one fixed order, so a
 * payload can only be read back in the layout the writer produced.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Backing store for every property, declared in the same order as the class properties.
    /// Because it is a value type held in a field, the setters change the class's own copy in
    /// place.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct STIMP013D20Microphone_ExpSLOT1
    {
        public string SLOT1_NAME;
        public Byte SLOT1_RF_CHAN_NUM;
        public Byte SLOT1_TOUR_MODE;
        public string SLOT1_KEY;
        public Byte SLOT1_OUTPUT_MUTE;
        public Int16 SLOT1_OUTPUT_LEVEL;
        public UInt32 ID;
        public string RmrLabel;
        public string RmrType;
    };

    /// <summary>
    /// Wraps the struct so that every write passes through clamping and validation before it is
    /// stored, and every write attempt raises PropertyChanged while notifications are on.
    /// </summary>
    public class CTIMP013D20Microphone_ExpSLOT1 : System.ComponentModel.INotifyPropertyChanged
    {
        #region Public Events
        /// <summary>
        /// Raised by OnPropertyChanged, which is called from each property setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Constructors
        /// <summary>
        /// The strings are set to empty first so that the getters never return null, even before
        /// SetDefaultValues runs. No handler can be attached yet, so SetDefaultValues raises no
        /// events here.
        /// </summary>
        public CTIMP013D20Microphone_ExpSLOT1()
        {
            _TIMP013D20Microphone_ExpSLOT1.SLOT1_NAME = string.Empty;
            _TIMP013D20Microphone_ExpSLOT1.SLOT1_KEY = string.Empty;
            _TIMP013D20Microphone_ExpSLOT1.RmrLabel = string.Empty;
            _TIMP013D20Microphone_ExpSLOT1.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() resets every field to its default before the copy. SetValues then copies through
        /// the setters, so the source's values are clamped and validated again. A null argument
        /// throws NullReferenceException.
        /// </summary>
        public CTIMP013D20Microphone_ExpSLOT1(CTIMP013D20Microphone_ExpSLOT1 timp013d20microphone_expslot1) : this()
        {
            SetValues(timp013d20microphone_expslot1);
        }

        ~CTIMP013D20Microphone_ExpSLOT1()
        {
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Only the setters, Equals and the validity checks touch this field directly; everything
        /// else reads it through the properties.
        /// </summary>
        private STIMP013D20Microphone_ExpSLOT1 _TIMP013D20Microphone_ExpSLOT1;
        #endregion

        #region Properties
        public string SLOT1_NAME
        {
            get { return _TIMP013D20Microphone_ExpSLOT1.SLOT1_NAME; }
            // A null name or one longer than 11 characters is rejected, and the old value is kept.
            // PropertyChanged is raised even when the value was equal or rejected.
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT1.SLOT1_NAME)
                {
                    string desiredSLOT1_NAME = value;
                    if (IsValidSLOT1_NAME(desiredSLOT1_NAME))
                    {
                        _TIMP013D20Microphone_ExpSLOT1.SLOT1_NAME = desiredSLOT1_NAME;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SLOT1_NAME");
                }
            }
        }
        public Byte SLOT1_RF_CHAN_NUM
        {
            get { return _TIMP013D20Microphone_ExpSLOT1.SLOT1_RF_CHAN_NUM; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT1.SLOT1_RF_CHAN_NUM)
                {
                    Byte desiredSLOT1_RF_CHAN_NUM = value;
                    // Clamps instead of rejecting: 20 is stored as 16, so the validator below
                    // always sees a value in range.
                    if (desiredSLOT1_RF_CHAN_NUM > 16)
                    {
                        desiredSLOT1_RF_CHAN_NUM = 16;
                    }
                    if (desiredSLOT1_RF_CHAN_NUM < 0)
                    {
                        desiredSLOT1_RF_CHAN_NUM = 0;
                    }
                    if (IsValidSLOT1_RF_CHAN_NUM(desiredSLOT1_RF_CHAN_NUM))
                    {
                        _TIMP013D20Microphone_ExpSLOT1.SLOT1_RF_CHAN_NUM = desiredSLOT1_RF_CHAN_NUM;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SLOT1_RF_CHAN_NUM");
                }
            }
        }
        public Byte SLOT1_TOUR_MODE
        {
            get { return _TIMP013D20Microphone_ExpSLOT1.SLOT1_TOUR_MODE; }
            set
            {
                // Values above 2 are stored as 2; for example, 5 becomes 2.
                if (value != _TIMP013D20Microphone_ExpSLOT1.SLOT1_TOUR_MODE)
                {
                    Byte desiredSLOT1_TOUR_MODE = value;
                    if (desiredSLOT1_TOUR_MODE > 2)
                    {
                        desiredSLOT1_TOUR_MODE = 2;
                    }
                    if (desiredSLOT1_TOUR_MODE < 0)
                    {
                        desiredSLOT1_TOUR_MODE = 0;
                    }
                    if (IsValidSLOT1_TOUR_MODE(desiredSLOT1_TOUR_MODE))
                    {
                        _TIMP013D20Microphone_ExpSLOT1.SLOT1_TOUR_MODE = desiredSLOT1_TOUR_MODE;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SLOT1_TOUR_MODE");
                }
            }
        }
        public string SLOT1_KEY
        {
            get { return _TIMP013D20Microphone_ExpSLOT1.SLOT1_KEY; }
            // The same rule as the name applies, but with a limit of 33 characters. A rejected key
            // leaves the stored key unchanged.
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT1.SLOT1_KEY)
                {
                    string desiredSLOT1_KEY = value;
                    if (IsValidSLOT1_KEY(desiredSLOT1_KEY))
                    {
                        _TIMP013D20Microphone_ExpSLOT1.SLOT1_KEY = desiredSLOT1_KEY;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SLOT1_KEY");
                }
            }
        }
        public Byte SLOT1_OUTPUT_MUTE
        {
            get { return _TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_MUTE; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_MUTE)
                {
                    Byte desiredSLOT1_OUTPUT_MUTE = value;
                    // Clamped to at most 2; for example, 9 becomes 2.
                    if (desiredSLOT1_OUTPUT_MUTE > 2)
                    {
                        desiredSLOT1_OUTPUT_MUTE = 2;
                    }
                    if (desiredSLOT1_OUTPUT_MUTE < 0)
                    {
                        desiredSLOT1_OUTPUT_MUTE = 0;
                    }
                    if (IsValidSLOT1_OUTPUT_MUTE(desiredSLOT1_OUTPUT_MUTE))
                    {
                        _TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_MUTE = desiredSLOT1_OUTPUT_MUTE;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SLOT1_OUTPUT_MUTE");
                }
            }
        }
        public Int16 SLOT1_OUTPUT_LEVEL
        {
            get { return _TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_LEVEL; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_LEVEL)
                {
                    Int16 desiredSLOT1_OUTPUT_LEVEL = value;
                    // Clamps into the range -100 to 0: 12 is stored as 0, and -250 is stored as
                    // -100.
                    if (desiredSLOT1_OUTPUT_LEVEL > 0)
                    {
                        desiredSLOT1_OUTPUT_LEVEL = 0;
                    }
                    if (desiredSLOT1_OUTPUT_LEVEL < -100)
                    {
                        desiredSLOT1_OUTPUT_LEVEL = -100;
                    }
                    if (IsValidSLOT1_OUTPUT_LEVEL(desiredSLOT1_OUTPUT_LEVEL))
                    {
                        _TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_LEVEL = desiredSLOT1_OUTPUT_LEVEL;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SLOT1_OUTPUT_LEVEL");
                }
            }
        }
        public UInt32 ID
        {
            get { return _TIMP013D20Microphone_ExpSLOT1.ID; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpSLOT1.ID)
                {
                    UInt32 desiredID = value;
                    // Clamped to the same upper bound that IsValidID accepts, so any larger value
                    // is stored as that bound.
                    if (desiredID > 4294967040)
                    {
                        desiredID = 4294967040;
                    }
                    if (desiredID < 0)
                    {
                        desiredID = 0;
                    }
                    if (IsValidID(desiredID))
                    {
                        _TIMP013D20Microphone_ExpSLOT1.ID = desiredID;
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
            get { return _TIMP013D20Microphone_ExpSLOT1.RmrLabel; }
            set
            {
                // Labels are limited to 255 characters. A null value or a longer one is ignored
                // without an error.
                if (value != _TIMP013D20Microphone_ExpSLOT1.RmrLabel)
                {
                    string desiredRmrLabel = value;
                    if (IsValidRmrLabel(desiredRmrLabel))
                    {
                        _TIMP013D20Microphone_ExpSLOT1.RmrLabel = desiredRmrLabel;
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
            get { return _TIMP013D20Microphone_ExpSLOT1.RmrType; }
            set
            {
                // Same 255-character limit as RmrLabel.
                if (value != _TIMP013D20Microphone_ExpSLOT1.RmrType)
                {
                    string desiredRmrType = value;
                    if (IsValidRmrType(desiredRmrType))
                    {
                        _TIMP013D20Microphone_ExpSLOT1.RmrType = desiredRmrType;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion
        
        #region Property Sizes and IDs
        /// <summary>
        /// Parameter numbers 1 to 6 match the order used by GetEPAConfigString, GetEPAMacroString
        /// and both payload methods. The MaxParameterSize values are the fixed field widths in the
        /// command payload.
        /// </summary>
        public static UInt32 SLOT1_NAME_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 SLOT1_NAME_MaxParameterSize
        {
            get { return 11; }
        }
        public static UInt32 SLOT1_NAME_PropertyID
        {
            get { return 2320; }
        }
        public static UInt32 SLOT1_RF_CHAN_NUM_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 SLOT1_RF_CHAN_NUM_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 SLOT1_RF_CHAN_NUM_PropertyID
        {
            get { return 2321; }
        }
        public static UInt32 SLOT1_TOUR_MODE_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 SLOT1_TOUR_MODE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 SLOT1_TOUR_MODE_PropertyID
        {
            get { return 2322; }
        }
        public static UInt32 SLOT1_KEY_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 SLOT1_KEY_MaxParameterSize
        {
            get { return 33; }
        }
        public static UInt32 SLOT1_KEY_PropertyID
        {
            get { return 2323; }
        }
        public static UInt32 SLOT1_OUTPUT_MUTE_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 SLOT1_OUTPUT_MUTE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 SLOT1_OUTPUT_MUTE_PropertyID
        {
            get { return 2324; }
        }
        public static UInt32 SLOT1_OUTPUT_LEVEL_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 SLOT1_OUTPUT_LEVEL_MaxParameterSize
        {
            get { return 8; }
        }
        public static UInt32 SLOT1_OUTPUT_LEVEL_PropertyID
        {
            get { return 2325; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and width 0, so they take no space in
        /// the command payload and no line in the config string.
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
            get { return 5480; }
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
            get { return 0x00010002; }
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
            get { return 0x00010003; }
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Goes through the setters, so with notifications on it raises one PropertyChanged for
        /// each of the nine properties. Because it is virtual and called from the constructor, a
        /// derived override runs before the derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SLOT1_NAME = "";
            SLOT1_RF_CHAN_NUM = 0;
            SLOT1_TOUR_MODE = 0;
            SLOT1_KEY = "";
            SLOT1_OUTPUT_MUTE = 0;
            SLOT1_OUTPUT_LEVEL = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all nine properties in declaration order, each through its setter, so every
        /// copied value raises its own notification unless SetSendNotification(false) was called
        /// first.
        /// </summary>
        public void SetValues(CTIMP013D20Microphone_ExpSLOT1 timp013d20microphone_expslot1)
        {
            SLOT1_NAME = timp013d20microphone_expslot1.SLOT1_NAME;
            SLOT1_RF_CHAN_NUM = timp013d20microphone_expslot1.SLOT1_RF_CHAN_NUM;
            SLOT1_TOUR_MODE = timp013d20microphone_expslot1.SLOT1_TOUR_MODE;
            SLOT1_KEY = timp013d20microphone_expslot1.SLOT1_KEY;
            SLOT1_OUTPUT_MUTE = timp013d20microphone_expslot1.SLOT1_OUTPUT_MUTE;
            SLOT1_OUTPUT_LEVEL = timp013d20microphone_expslot1.SLOT1_OUTPUT_LEVEL;
            ID = timp013d20microphone_expslot1.ID;
            RmrLabel = timp013d20microphone_expslot1.RmrLabel;
            RmrType = timp013d20microphone_expslot1.RmrType;
        }

        /// <summary>
        /// Compares the backing struct fields of both objects, including ID, RmrLabel and RmrType.
        /// A null argument or any other type returns false. String fields are compared by value,
        /// not by reference.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CTIMP013D20Microphone_ExpSLOT1)
            {
                CTIMP013D20Microphone_ExpSLOT1 CTIMP013D20Microphone_ExpSLOT1Other = other as CTIMP013D20Microphone_ExpSLOT1;
                if (this._TIMP013D20Microphone_ExpSLOT1.SLOT1_NAME != CTIMP013D20Microphone_ExpSLOT1Other._TIMP013D20Microphone_ExpSLOT1.SLOT1_NAME)    
                {
                    return false;
                }
                if (this._TIMP013D20Microphone_ExpSLOT1.SLOT1_RF_CHAN_NUM != CTIMP013D20Microphone_ExpSLOT1Other._TIMP013D20Microphone_ExpSLOT1.SLOT1_RF_CHAN_NUM)    
                {
                    return false;
                }
                if (this._TIMP013D20Microphone_ExpSLOT1.SLOT1_TOUR_MODE != CTIMP013D20Microphone_ExpSLOT1Other._TIMP013D20Microphone_ExpSLOT1.SLOT1_TOUR_MODE)    
                {
                    return false;
                }
                if (this._TIMP013D20Microphone_ExpSLOT1.SLOT1_KEY != CTIMP013D20Microphone_ExpSLOT1Other._TIMP013D20Microphone_ExpSLOT1.SLOT1_KEY)    
                {
                    return false;
                }
                if (this._TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_MUTE != CTIMP013D20Microphone_ExpSLOT1Other._TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_MUTE)    
                {
                    return false;
                }
                if (this._TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_LEVEL != CTIMP013D20Microphone_ExpSLOT1Other._TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_LEVEL)    
                {
                    return false;
                }
                if (this._TIMP013D20Microphone_ExpSLOT1.ID != CTIMP013D20Microphone_ExpSLOT1Other._TIMP013D20Microphone_ExpSLOT1.ID)    
                {
                    return false;
                }
                if (this._TIMP013D20Microphone_ExpSLOT1.RmrLabel != CTIMP013D20Microphone_ExpSLOT1Other._TIMP013D20Microphone_ExpSLOT1.RmrLabel)    
                {
                    return false;
                }
                if (this._TIMP013D20Microphone_ExpSLOT1.RmrType != CTIMP013D20Microphone_ExpSLOT1Other._TIMP013D20Microphone_ExpSLOT1.RmrType)    
                {
                    return false;
                }

                return true;
            }
            return false;

        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidSLOT1_NAME(_TIMP013D20Microphone_ExpSLOT1.SLOT1_NAME))
            {
                return true;
            }
            if (IsValidSLOT1_RF_CHAN_NUM(_TIMP013D20Microphone_ExpSLOT1.SLOT1_RF_CHAN_NUM))
            {
                return true;
            }
            if (IsValidSLOT1_TOUR_MODE(_TIMP013D20Microphone_ExpSLOT1.SLOT1_TOUR_MODE))
            {
                return true;
            }
            if (IsValidSLOT1_KEY(_TIMP013D20Microphone_ExpSLOT1.SLOT1_KEY))
            {
                return true;
            }
            if (IsValidSLOT1_OUTPUT_MUTE(_TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_MUTE))
            {
                return true;
            }
            if (IsValidSLOT1_OUTPUT_LEVEL(_TIMP013D20Microphone_ExpSLOT1.SLOT1_OUTPUT_LEVEL))
            {
                return true;
            }
            if (IsValidID(_TIMP013D20Microphone_ExpSLOT1.ID))
            {
                return true;
            }
            if (IsValidRmrLabel(_TIMP013D20Microphone_ExpSLOT1.RmrLabel))
            {
                return true;
            }
            if (IsValidRmrType(_TIMP013D20Microphone_ExpSLOT1.RmrType))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the line prefix from sub-block 6 and the ID; for example, an ID of 7 gives the
        /// prefix "6,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        { 
            string configBeginning = String.Format("{0},{1},", (UInt16)6, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends one CRLF-terminated line for each of the six payload fields and keeps whatever
        /// the caller already put in configString. With prefix "6,7," and name "Mic", the first
        /// line is "6,7,6,1,Mic". ID, RmrLabel and RmrType are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16) 1, SLOT1_NAME);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16) 2, SLOT1_RF_CHAN_NUM);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16) 3, SLOT1_TOUR_MODE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16) 4, SLOT1_KEY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16) 5, SLOT1_OUTPUT_MUTE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16) 6, SLOT1_OUTPUT_LEVEL);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending to it, and
        /// writes no trailing comma; an ID of 7 gives "6,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        { 
            configString = String.Format("{0},{1}", (UInt16)6, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block or parameter number that matches no case returns an
            // empty string, not the caller's old value.
            macrostring = string.Empty;
            string macroName = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 6 with parameter numbers 1 to 6 produces output, in the form prefix,
            // comma, value; for example, prefix "M" with parameter 4 and key "abc" gives "M,abc".
            switch (subBlockNumber)    
            {
                case 6:
                {
                    switch (parameterNumber)
                    {
                        case 1:
                        {
                            macrostring = String.Format("{0},{1}", prefix, SLOT1_NAME);

                        }
                        break;

                        case 2:
                        {
                            macrostring = String.Format("{0},{1}", prefix, SLOT1_RF_CHAN_NUM);

                        }
                        break;

                        case 3:
                        {
                            macrostring = String.Format("{0},{1}", prefix, SLOT1_TOUR_MODE);

                        }
                        break;

                        case 4:
                        {
                            macrostring = String.Format("{0},{1}", prefix, SLOT1_KEY);

                        }
                        break;

                        case 5:
                        {
                            macrostring = String.Format("{0},{1}", prefix, SLOT1_OUTPUT_MUTE);

                        }
                        break;

                        case 6:
                        {
                            macrostring = String.Format("{0},{1}", prefix, SLOT1_OUTPUT_LEVEL);

                        }
                        break;

                    }
                    break;
                }
                default:
                {
                    //Unrecognized block number
                    break;
                }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
           // Adds up the fixed widths: 11 + 3 + 3 + 33 + 3 + 8 + 0 = 61. This is the total length
           // of the text that GetEPACommandPayload appends.
           UInt32 length = SLOT1_NAME_MaxParameterSize
                + SLOT1_RF_CHAN_NUM_MaxParameterSize
                + SLOT1_TOUR_MODE_MaxParameterSize
                + SLOT1_KEY_MaxParameterSize
                + SLOT1_OUTPUT_MUTE_MaxParameterSize
                + SLOT1_OUTPUT_LEVEL_MaxParameterSize
                + ID_MaxParameterSize;
            payloadLength = String.Format("{0}",length);
        }

        /// <summary>
        /// Appends to payload, so the caller owns the initial content. Name and key are appended
        /// padded with NUL to their maximum width. Numeric fields are passed with their maximum
        /// width and their current digit count.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // PadRight only pads and never truncates. The 11-character setter limit keeps the name
            // within its width, so "Mic" is followed by eight NUL characters.
            payload += SLOT1_NAME.PadRight((int)SLOT1_NAME_MaxParameterSize, '\0');

            // The third argument is the digit count of the current value; for example, 16 passes 2
            // and 0 passes 1.
            payload += C1Packet.ConvertNumberToString(SLOT1_RF_CHAN_NUM, SLOT1_RF_CHAN_NUM_MaxParameterSize, SLOT1_RF_CHAN_NUM.ToString().Length);

            payload += C1Packet.ConvertNumberToString(SLOT1_TOUR_MODE, SLOT1_TOUR_MODE_MaxParameterSize, SLOT1_TOUR_MODE.ToString().Length);

            // The key is padded to 33 characters in the same way, and the setter's length limit
            // keeps it from going past that width.
            payload += SLOT1_KEY.PadRight((int)SLOT1_KEY_MaxParameterSize, '\0');

            payload += C1Packet.ConvertNumberToString(SLOT1_OUTPUT_MUTE, SLOT1_OUTPUT_MUTE_MaxParameterSize, SLOT1_OUTPUT_MUTE.ToString().Length);

            // For a negative level, the digit count includes the minus sign: -45 gives
            // "-45".Length, which is 3, passed with width 8.
            payload += C1Packet.ConvertNumberToString(SLOT1_OUTPUT_LEVEL, SLOT1_OUTPUT_LEVEL_MaxParameterSize, SLOT1_OUTPUT_LEVEL.ToString().Length);

        }

        /// <summary>
        /// Reads fields in the same order and at the same widths that GetEPACommandPayload writes
        /// them, starting at the first character. A payload shorter than the 61 characters the
        /// layout needs makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int location = 0;

            // Trim removes NUL padding from both ends. Every value then goes through its setter,
            // so notifications fire for each field unless they are turned off.
            SLOT1_NAME = payload.Substring (location, (int)SLOT1_NAME_MaxParameterSize).Trim('\0');
            location += (int)SLOT1_NAME_MaxParameterSize;
            // C1Packet.ConvertStringToNumber receives location by reference, and the next read
            // starts wherever it leaves it. Convert.ToByte throws if the number is outside 0 to
            // 255; numbers within that range but above 16 are then clamped by the setter.
            SLOT1_RF_CHAN_NUM = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, SLOT1_RF_CHAN_NUM_MaxParameterSize));
            SLOT1_TOUR_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, SLOT1_TOUR_MODE_MaxParameterSize));
            // String fields are not read through the helper, so location is advanced here by the
            // key's full width.
            SLOT1_KEY = payload.Substring (location, (int)SLOT1_KEY_MaxParameterSize).Trim('\0');
            location += (int)SLOT1_KEY_MaxParameterSize;
            SLOT1_OUTPUT_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, SLOT1_OUTPUT_MUTE_MaxParameterSize));
            // Convert.ToInt16 throws for numbers outside the Int16 range. In-range numbers outside
            // -100 to 0 are then clamped by the setter.
            SLOT1_OUTPUT_LEVEL = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref location, SLOT1_OUTPUT_LEVEL_MaxParameterSize));
        }

        /// <summary>
        /// Turning notifications off affects only the events: setters still clamp, validate and
        /// store. Turning them back on does not raise events for writes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Protected Fields
        protected List<XElement> _UnknownNodes = new();
        protected List<XAttribute> _UnknownAttributes = new();
        /// <summary>
        /// Checked both by every setter and by OnPropertyChanged, so a derived class that calls
        /// OnPropertyChanged directly is also silenced while it is false.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Protected Functions
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// An empty name is accepted; only null or more than 11 characters fails. This is the same
        /// limit as the payload width.
        /// </summary>
        protected bool IsValidSLOT1_NAME(string slot1_name)
        {
            bool validSLOT1_NAME = true;

            if ((slot1_name == null) || slot1_name.Length < 0 || slot1_name.Length > 11)
            {
                validSLOT1_NAME = false;
            }

            return validSLOT1_NAME;
        }
        /// <summary>
        /// Accepts any value from 0 through 16, which is the same range the setter clamps to.
        /// </summary>
        protected bool IsValidSLOT1_RF_CHAN_NUM(Byte slot1_rf_chan_num)
        {
            bool validSLOT1_RF_CHAN_NUM = true;

            if ((slot1_rf_chan_num < 0 || slot1_rf_chan_num > 16))
            {
                validSLOT1_RF_CHAN_NUM = false;
            }
            else if ((((slot1_rf_chan_num - 0) % 1) != 0) && slot1_rf_chan_num != 16)
            {
                validSLOT1_RF_CHAN_NUM = false;
            }

            return validSLOT1_RF_CHAN_NUM;
        }
        protected bool IsValidSLOT1_TOUR_MODE(Byte slot1_tour_mode)
        {
            bool validSLOT1_TOUR_MODE = true;

            if ((slot1_tour_mode < 0 || slot1_tour_mode > 2))
            {
                validSLOT1_TOUR_MODE = false;
            }
            else if ((((slot1_tour_mode - 0) % 1) != 0) && slot1_tour_mode != 2)
            {
                validSLOT1_TOUR_MODE = false;
            }

            return validSLOT1_TOUR_MODE;
        }
        protected bool IsValidSLOT1_KEY(string slot1_key)
        {
            bool validSLOT1_KEY = true;

            if ((slot1_key == null) || slot1_key.Length < 0 || slot1_key.Length > 33)
            {
                validSLOT1_KEY = false;
            }

            return validSLOT1_KEY;
        }
        protected bool IsValidSLOT1_OUTPUT_MUTE(Byte slot1_output_mute)
        {
            bool validSLOT1_OUTPUT_MUTE = true;

            if ((slot1_output_mute < 0 || slot1_output_mute > 2))
            {
                validSLOT1_OUTPUT_MUTE = false;
            }
            else if ((((slot1_output_mute - 0) % 1) != 0) && slot1_output_mute != 2)
            {
                validSLOT1_OUTPUT_MUTE = false;
            }

            return validSLOT1_OUTPUT_MUTE;
        }
        /// <summary>
        /// Accepts -100 through 0, which is the range the setter clamps to, so a value stored
        /// through the setter always passes.
        /// </summary>
        protected bool IsValidSLOT1_OUTPUT_LEVEL(Int16 slot1_output_level)
        {
            bool validSLOT1_OUTPUT_LEVEL = true;

            if ((slot1_output_level < -100 || slot1_output_level > 0))
            {
                validSLOT1_OUTPUT_LEVEL = false;
            }
            else if ((((slot1_output_level - -100) % 1) != 0) && slot1_output_level != 0)
            {
                validSLOT1_OUTPUT_LEVEL = false;
            }

            return validSLOT1_OUTPUT_LEVEL;
        }
        /// <summary>
        /// The upper bound here is the same one the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool validID = true;

            if ((id < 0 || id > 4294967040))
            {
                validID = false;
            }
            else if ((((id - 0) % 1) != 0) && id != 4294967040)
            {
                validID = false;
            }

            return validID;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool validRmrLabel = true;

            // Null fails; strings of up to 255 characters, including empty, pass.
            if ((rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                validRmrLabel = false;
            }

            return validRmrLabel;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool validRmrType = true;

            if ((rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                validRmrType = false;
            }

            return validRmrType;
        }
        #endregion
    }
}
