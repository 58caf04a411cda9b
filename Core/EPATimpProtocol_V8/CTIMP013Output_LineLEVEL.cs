/*
 * Keeps a set of gain values, three small selector bytes, two text fields, an ID and two extra
 * strings, and turns them into configuration lines, macro strings and a fixed-width command
 * payload that SetEPACommandPayload reads back in the same field order. Every public setter clamps
 * numeric input to a fixed range, keeps the old value if the result fails its IsValid check, and
 * then raises PropertyChanged while _SendNotification is true. The static ParameterNumber and
 * MaxParameterSize values decide which entry each value fills and how wide its payload field is.
 * Construction runs SetDefaultValues through those same setters, and SetSendNotification can
 * silence events during bulk changes such as SetValues.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
/// <summary>
/// All state lives in one private struct; derived classes reach it only through the public
/// properties and the protected validators, lists and notification members.
/// </summary>
public class CTIMP013Output_LineLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 and CharSet.Auto only matter if the struct is marshaled;
        /// here it is an ordinary value-type field, so an assignment such as
        /// _TIMP013Output_LineLEVEL.LEVEL_MICLINE = v changes this object's own copy in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013Output_LineLEVEL
        {
            public decimal TIMP013Output_LineLEVEL_LEVEL_GAIN;
            public byte TIMP013Output_LineLEVEL_LEVEL_MUTE;
            public byte LEVEL_POLARITY;
            public byte LEVEL_MICLINE;
            public decimal TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN;
            public string LEVEL_DIG_CPY;
            public string TIMP013Output_LineLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /* Attributes */
        private STIMP013Output_LineLEVEL _TIMP013Output_LineLEVEL;



        /// <summary>
        /// Equals and SetValues neither compare nor copy these lists.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates both the setters' call to OnPropertyChanged and OnPropertyChanged itself; when
        /// false, values are still clamped, validated and stored, but no event is raised.
        /// </summary>
        protected bool _SendNotification = true;
        
        /* Constructors/Destructors */
        public CTIMP013Output_LineLEVEL()
        {
          
            // A fresh struct holds null strings; setting them empty first means the setters called
            // by SetDefaultValues compare against "" rather than null.
            _TIMP013Output_LineLEVEL.LEVEL_DIG_CPY = String.Empty;
            _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP013Output_LineLEVEL.RmrLabel = String.Empty;
            _TIMP013Output_LineLEVEL.RmrType = String.Empty;
       
            // The defaults go through the property setters. Because this is a virtual call from a
            // constructor, an override in a derived class runs before that class's own constructor
            // body. No event can reach anyone here, since no handler is attached yet.
            SetDefaultValues();
        }
        
        public CTIMP013Output_LineLEVEL(CTIMP013Output_LineLEVEL timp013output_linelevel) : this()
        {
           // Copies the source through the setters after the defaults are in place; a null source
           // throws NullReferenceException on the first read in SetValues.
           SetValues(timp013output_linelevel); 
        }

        ~CTIMP013Output_LineLEVEL()
        {
        }
        
        /* Subblock properties */
        public decimal TIMP013Output_LineLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_GAIN;
            }
            set
            {
                // An equal value skips clamping and storing but still falls through to the
                // notification below, so assigning the current value raises PropertyChanged.
                if (value != _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_GAIN)
                {
                  decimal v = value;
                    // Out-of-range input is clamped to the nearest bound before validation, so
                    // 25.0 becomes 20.0 and -70.0 becomes -65.0, and both are stored.
                    if (v > 20.0m)
                    {
                        v = 20.0m;
                    }
            
                    if (v < -65.0m)
                    {
                        v = -65.0m;
                    }
            
                    // After clamping, only the half-step rule can still fail. For 1.3, 1300 % 500
                    // = 300, so the field keeps its old value. The notification below fires either
                    // way, so listeners can see an event with no change.
                    if (IsValidTIMP013Output_LineLEVEL_LEVEL_GAIN(v))
                    {
                        _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_GAIN = v;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Output_LineLEVEL_LEVEL_GAIN");
                }
            }
        }
        public byte TIMP013Output_LineLEVEL_LEVEL_MUTE
        {
            get
            {
                return _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MUTE;
            }
            set
            {
                if (value != _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MUTE)
                {
                  byte v = value;
                    // Any value above 2 is stored as 2, for example 5 becomes 2, so after this
                    // clamp IsValidTIMP013Output_LineLEVEL_LEVEL_MUTE always passes and the field
                    // stays within 0 to 2.
                    if (v > 2)
                    {
                        v = 2;
                    }
            
                    if (v < 0)
                    {
                        v = 0;
                    }
            
                    if (IsValidTIMP013Output_LineLEVEL_LEVEL_MUTE(v))
                    {
                        _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MUTE = v;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Output_LineLEVEL_LEVEL_MUTE");
                }
            }
        }
        public byte LEVEL_POLARITY
        {
            get
            {
                return _TIMP013Output_LineLEVEL.LEVEL_POLARITY;
            }
            set
            {
                if (value != _TIMP013Output_LineLEVEL.LEVEL_POLARITY)
                {
                  byte v = value;
                    // Same clamp as the mute setter: 3 or more becomes 2, and the validator then
                    // passes.
                    if (v > 2)
                    {
                        v = 2;
                    }
            
                    if (v < 0)
                    {
                        v = 0;
                    }
            
                    if (IsValidLEVEL_POLARITY(v))
                    {
                        _TIMP013Output_LineLEVEL.LEVEL_POLARITY = v;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("LEVEL_POLARITY");
                }
            }
        }
        public byte LEVEL_MICLINE
        {
            get
            {
                return _TIMP013Output_LineLEVEL.LEVEL_MICLINE;
            }
            set
            {
                if (value != _TIMP013Output_LineLEVEL.LEVEL_MICLINE)
                {
                  byte v = value;
                    // Same clamp again: anything above 2 is stored as 2.
                    if (v > 2)
                    {
                        v = 2;
                    }
            
                    if (v < 0)
                    {
                        v = 0;
                    }
            
                    if (IsValidLEVEL_MICLINE(v))
                    {
                        _TIMP013Output_LineLEVEL.LEVEL_MICLINE = v;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("LEVEL_MICLINE");
                }
            }
        }
        public decimal TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                if (value != _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN)
                {
                  decimal v = value;
                    // MAX_GAIN uses the same -65 to 20 range and 0.5 step as the gain. This setter
                    // does not compare it with MIN_GAIN or with the gain, so each value is
                    // accepted on its own.
                    if (v > 20.0m)
                    {
                        v = 20.0m;
                    }
            
                    if (v < -65.0m)
                    {
                        v = -65.0m;
                    }
            
                    if (IsValidTIMP013Output_LineLEVEL_LEVEL_MAX_GAIN(v))
                    {
                        _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN = v;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }
        public decimal TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                if (value != _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN)
                {
                  decimal v = value;
                    // Same clamping and validation as MAX_GAIN; SetDefaultValues puts this at the
                    // bottom of the range, -65.0.
                    if (v > 20.0m)
                    {
                        v = 20.0m;
                    }
            
                    if (v < -65.0m)
                    {
                        v = -65.0m;
                    }
            
                    if (IsValidTIMP013Output_LineLEVEL_LEVEL_MIN_GAIN(v))
                    {
                        _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN = v;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }
        public string LEVEL_DIG_CPY
        {
            get
            {
                return _TIMP013Output_LineLEVEL.LEVEL_DIG_CPY;
            }
            set
            {
                if (value != _TIMP013Output_LineLEVEL.LEVEL_DIG_CPY)
                {
                    // Strings are neither clamped nor truncated. Null, or anything over 129
                    // characters, fails IsValidLEVEL_DIG_CPY and the old text is kept, yet the
                    // notification below still fires.
                    string v = value;
                    if (IsValidLEVEL_DIG_CPY(v))
                    {
                        _TIMP013Output_LineLEVEL.LEVEL_DIG_CPY = v;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("LEVEL_DIG_CPY");
                }
            }
        }
        public string TIMP013Output_LineLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_LABEL;
            }
            set
            {
                if (value != _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_LABEL)
                {
                    // Same 129-character limit as LEVEL_DIG_CPY, which keeps the NUL-padded
                    // payload field for this text exactly 129 characters long.
                    string v = value;
                    if (IsValidTIMP013Output_LineLEVEL_LEVEL_LABEL(v))
                    {
                        _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_LABEL = v;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Output_LineLEVEL_LEVEL_LABEL");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
    return _TIMP013Output_LineLEVEL.ID;
            }
            set
            {
                if (value != _TIMP013Output_LineLEVEL.ID)
                {
    UInt32 v = value;
    // IDs above 4294967040 are clamped down to it, so IsValidID then passes for every UInt32 and
    // the clamped value is stored.
    if (v > 4294967040)
    {
        v = 4294967040;
    }
    
    if (v < 0)
    {
        v = 0; 
    }
    
    if (IsValidID(v))
    {
        _TIMP013Output_LineLEVEL.ID = v;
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
    return _TIMP013Output_LineLEVEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP013Output_LineLEVEL.RmrLabel)
                {
    string v = value;
    // Allows up to 255 characters, unlike the 129 of the payload strings. This value is not
    // written to the config lines, macro strings or command payload.
    if (IsValidRmrLabel(v))
    {
        _TIMP013Output_LineLEVEL.RmrLabel = v;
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
    return _TIMP013Output_LineLEVEL.RmrType;
            }
            set
            {
                if (value != _TIMP013Output_LineLEVEL.RmrType)
                {
    string v = value;
    // Same 255-character rule as RmrLabel; null or longer text leaves the stored value unchanged.
    if (IsValidRmrType(v))
    {
        _TIMP013Output_LineLEVEL.RmrType = v;
    }
                }
    if (_SendNotification)
    {
        OnPropertyChanged("RmrType");               
    }
            }
        }

        /// <summary>
        /// Each property has three fixed values. ParameterNumber selects its entry in the config
        /// lines and in GetEPAMacroString, MaxParameterSize sets its field width in the command
        /// payload and in the payload length, and PropertyID is a fixed identifier exposed to
        /// callers.
        /// </summary>
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Width handed to the payload converters for the gain, and the first term of the 286 total
        /// in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 321;
            }
        }

        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 322;
            }
        }

        public static UInt32 LEVEL_POLARITY_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 LEVEL_POLARITY_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 LEVEL_POLARITY_PropertyID
        {
            get
            {
                return 323;
            }
        }

        public static UInt32 LEVEL_MICLINE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static UInt32 LEVEL_MICLINE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static UInt32 LEVEL_MICLINE_PropertyID
        {
            get
            {
                return 324;
            }
        }

        /// <summary>
        /// Parameter numbers go from 4 to 7 here. GetEPAMacroString's switch repeats 1, 2, 3, 4, 7,
        /// 8, 9 and 10 as literals, so any change here has to be made there as well.
        /// </summary>
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 325;
            }
        }

        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 8;
            }
        }
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 326;
            }
        }

        public static UInt32 LEVEL_DIG_CPY_ParameterNumber
        {
            get
            {
                return 9;
            }
        }
        /// <summary>
        /// 129 characters is both the length limit checked by IsValidLEVEL_DIG_CPY and the
        /// NUL-padded width of this field in the command payload.
        /// </summary>
        public static UInt32 LEVEL_DIG_CPY_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }
        public static UInt32 LEVEL_DIG_CPY_PropertyID
        {
            get
            {
                return 327;
            }
        }

        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 10;
            }
        }
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }
        public static UInt32 TIMP013Output_LineLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 328;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. ID adds 0 to the payload
        /// length and reaches the config output only through the line prefix.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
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
                return 0;
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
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
                return 0;
            }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }



        /* Public methods */
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so they are checked and can raise notifications if
            // a handler is attached and _SendNotification is true.
            TIMP013Output_LineLEVEL_LEVEL_GAIN = 0.0m;
            TIMP013Output_LineLEVEL_LEVEL_MUTE = 0;
            LEVEL_POLARITY = 0;
            LEVEL_MICLINE = 0;
            // The limits default to the full range, 20.0 and -65.0, while the gain itself starts
            // at 0.0.
            TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN = 20.0m;
            TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN = -65.0m;
            LEVEL_DIG_CPY = "";
            TIMP013Output_LineLEVEL_LEVEL_LABEL = "";

            ID = 0;


            RmrLabel = "";


            RmrType = "";

        }

        public void SetValues(CTIMP013Output_LineLEVEL timp013output_linelevel)
        {
            // Each assignment goes through this object's setter, so with notifications on, a copy
            // raises eleven PropertyChanged events, one per property, even for unchanged values.
            // Call SetSendNotification(false) first to avoid them.
            TIMP013Output_LineLEVEL_LEVEL_GAIN = timp013output_linelevel.TIMP013Output_LineLEVEL_LEVEL_GAIN;
            TIMP013Output_LineLEVEL_LEVEL_MUTE = timp013output_linelevel.TIMP013Output_LineLEVEL_LEVEL_MUTE;
            LEVEL_POLARITY = timp013output_linelevel.LEVEL_POLARITY;
            LEVEL_MICLINE = timp013output_linelevel.LEVEL_MICLINE;
            TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN = timp013output_linelevel.TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN;
            TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN = timp013output_linelevel.TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN;
            LEVEL_DIG_CPY = timp013output_linelevel.LEVEL_DIG_CPY;
            TIMP013Output_LineLEVEL_LEVEL_LABEL = timp013output_linelevel.TIMP013Output_LineLEVEL_LEVEL_LABEL;
            ID = timp013output_linelevel.ID;
            RmrLabel = timp013output_linelevel.RmrLabel;
            RmrType = timp013output_linelevel.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares all eleven struct fields of both objects. The strings use value equality,
            // so equal text held in different string instances still matches. An object of another
            // type, or null, gives false.
            if (other is CTIMP013Output_LineLEVEL 
                && _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_GAIN == ((CTIMP013Output_LineLEVEL)other)._TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_GAIN
                && _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MUTE == ((CTIMP013Output_LineLEVEL)other)._TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MUTE
                && _TIMP013Output_LineLEVEL.LEVEL_POLARITY == ((CTIMP013Output_LineLEVEL)other)._TIMP013Output_LineLEVEL.LEVEL_POLARITY
                && _TIMP013Output_LineLEVEL.LEVEL_MICLINE == ((CTIMP013Output_LineLEVEL)other)._TIMP013Output_LineLEVEL.LEVEL_MICLINE
                && _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN == ((CTIMP013Output_LineLEVEL)other)._TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN
                && _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN == ((CTIMP013Output_LineLEVEL)other)._TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN
                && _TIMP013Output_LineLEVEL.LEVEL_DIG_CPY == ((CTIMP013Output_LineLEVEL)other)._TIMP013Output_LineLEVEL.LEVEL_DIG_CPY
                && _TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_LABEL == ((CTIMP013Output_LineLEVEL)other)._TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_LABEL
                && _TIMP013Output_LineLEVEL.ID == ((CTIMP013Output_LineLEVEL)other)._TIMP013Output_LineLEVEL.ID
                && _TIMP013Output_LineLEVEL.RmrLabel == ((CTIMP013Output_LineLEVEL)other)._TIMP013Output_LineLEVEL.RmrLabel
                && _TIMP013Output_LineLEVEL.RmrType == ((CTIMP013Output_LineLEVEL)other)._TIMP013Output_LineLEVEL.RmrType
            )
            {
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
            if (IsValidTIMP013Output_LineLEVEL_LEVEL_GAIN(_TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_GAIN)
            || IsValidTIMP013Output_LineLEVEL_LEVEL_MUTE(_TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MUTE)
            || IsValidLEVEL_POLARITY(_TIMP013Output_LineLEVEL.LEVEL_POLARITY)
            || IsValidLEVEL_MICLINE(_TIMP013Output_LineLEVEL.LEVEL_MICLINE)
            || IsValidTIMP013Output_LineLEVEL_LEVEL_MAX_GAIN(_TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN)
            || IsValidTIMP013Output_LineLEVEL_LEVEL_MIN_GAIN(_TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN)
            || IsValidLEVEL_DIG_CPY(_TIMP013Output_LineLEVEL.LEVEL_DIG_CPY)
            || IsValidTIMP013Output_LineLEVEL_LEVEL_LABEL(_TIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_LABEL)
            || IsValidID(_TIMP013Output_LineLEVEL.ID)
            || IsValidRmrLabel(_TIMP013Output_LineLEVEL.RmrLabel)
            || IsValidRmrType(_TIMP013Output_LineLEVEL.RmrType)
    )
            {
                return true;
            }
            return false;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The line prefix is "1," followed by the ID and a comma; with ID 5 the prefix is
            // "1,5,".
            string configBeginning = String.Format("{0},{1},", (UInt16)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, one CRLF-terminated line per parameter: prefix, 1,
            // parameter number, value. With ID 5 and gain -3.5, the first line is "1,5,1,1,-3.5".
            // Numbers are formatted with the current culture, so under some cultures the decimal
            // separator is a comma.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)TIMP013Output_LineLEVEL_LEVEL_GAIN_ParameterNumber, TIMP013Output_LineLEVEL_LEVEL_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)TIMP013Output_LineLEVEL_LEVEL_MUTE_ParameterNumber, TIMP013Output_LineLEVEL_LEVEL_MUTE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)LEVEL_POLARITY_ParameterNumber, LEVEL_POLARITY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)LEVEL_MICLINE_ParameterNumber, LEVEL_MICLINE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)LEVEL_DIG_CPY_ParameterNumber, LEVEL_DIG_CPY);
            // Eight lines in all; ID appears only in the prefix, and RmrLabel and RmrType are not
            // written.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)TIMP013Output_LineLEVEL_LEVEL_LABEL_ParameterNumber, TIMP013Output_LineLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString and produces only "1," and
            // the ID, with no trailing comma or line break; with ID 5 it is "1,5".
            configString = String.Format("{0},{1}", (UInt16)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 1, or an unknown parameter number,
            // returns an empty string.
            macrostring = string.Empty;
 
            if (subBlockNumber == 1)
            {
                // For prefix "p", sub-block 1, parameter 8 and the default limit, the result is
                // "p,-65.0". Numbers 5 and 6 fall to default and yield "".
                switch (parameterNumber)
                {
                    default:
                        break;
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineLEVEL_LEVEL_MUTE);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_POLARITY);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_MICLINE);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 8:
                        macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 9:
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_DIG_CPY);
                        break;
                    case 10:
                        macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineLEVEL_LEVEL_LABEL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength) 
        {
            // Sum of the fixed widths: 7 + 3 + 3 + 3 + 6 + 6 + 129 + 129 + 0 = 286, so the result
            // is "286". The Rmr fields have no width and are not added.
            UInt32 length = TIMP013Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP013Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize + LEVEL_POLARITY_MaxParameterSize + LEVEL_MICLINE_MaxParameterSize + TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + LEVEL_DIG_CPY_MaxParameterSize + TIMP013Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload without resetting it. The field order here must match
            // SetEPACommandPayload exactly, because the reader walks the string by position. Each
            // number goes to C1Packet.ConvertNumberToString with its max width and the length of
            // its default text form.
            payload += C1Packet.ConvertNumberToString(TIMP013Output_LineLEVEL_LEVEL_GAIN, TIMP013Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013Output_LineLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Output_LineLEVEL_LEVEL_MUTE, TIMP013Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013Output_LineLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_POLARITY, LEVEL_POLARITY_MaxParameterSize, LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_MICLINE, LEVEL_MICLINE_MaxParameterSize, LEVEL_MICLINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN, TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN, TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The strings are padded with NUL characters to the declared 129-character field
            // width.
            payload += LEVEL_DIG_CPY.PadRight((Int32)LEVEL_DIG_CPY_MaxParameterSize, '\0');
            // PadRight does not truncate, but the setters' 129-character limit keeps each string
            // field at exactly 129 characters, so the two strings add 258 characters together.
            payload += TIMP013Output_LineLEVEL_LEVEL_LABEL.PadRight((Int32)TIMP013Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor walks the payload. index is passed by ref so the number readers can move
            // it, and the string reads start wherever it is left.
            int index = 0;
            // Values are assigned through the setters, so decoded numbers are clamped and
            // validated as if typed in, and each assignment can raise a notification.
            TIMP013Output_LineLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize);
            // The decoded number passes through Convert.ToByte before the setter runs, so a value
            // outside 0 to 255 throws OverflowException instead of being clamped to 2.
            TIMP013Output_LineLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize));
            LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_POLARITY_MaxParameterSize));
            LEVEL_MICLINE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MICLINE_MaxParameterSize));
            TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain.
            // Trim('\0') strips NULs from both ends, undoing the padding added by
            // GetEPACommandPayload.
            LEVEL_DIG_CPY = payload.Substring(index, (Int32)LEVEL_DIG_CPY_MaxParameterSize).Trim('\0');
            index += (Int32)LEVEL_DIG_CPY_MaxParameterSize;
            TIMP013Output_LineLEVEL_LEVEL_LABEL = payload.Substring(index, (Int32)TIMP013Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            index += (Int32)TIMP013Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // While off, PropertyChanged is suppressed for every setter. Turning it back on does
            // not replay the skipped events.
            _SendNotification = send;
        }
        
        /* Protected methods */
        protected bool IsValidTIMP013Output_LineLEVEL_LEVEL_GAIN(decimal timp013output_linelevel_level_gain)
        {
  bool valid = true;
            // Works in thousandths. The value times 1000 is rounded to a whole Int64, checked
            // against -65000 and 20000, and then required to be a multiple of 500, which is a 0.5
            // step. Because of the rounding, 1.0004 becomes 1000 and passes, so it is stored
            // unchanged.
            if (Convert.ToInt64(timp013output_linelevel_level_gain*1000.0m) < Convert.ToInt64(-65.0m*1000.0m) || Convert.ToInt64(timp013output_linelevel_level_gain*1000.0m) > Convert.ToInt64(20.0m*1000.0m))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp013output_linelevel_level_gain*1000.0m) % Convert.ToInt64(0.5m*1000) != 0 && timp013output_linelevel_level_gain != 20.000m)
            {
                valid = false;
            }
  return valid;
        }
        protected bool IsValidTIMP013Output_LineLEVEL_LEVEL_MUTE(byte timp013output_linelevel_level_mute)
        {
  bool valid = true;
            // Only the upper bound can reject a byte here: the result is true for 0, 1 and 2 and
            // false for 3 and above.
            if (timp013output_linelevel_level_mute < 0 || timp013output_linelevel_level_mute > 2)
            {
                valid = false;
            }
            else if (timp013output_linelevel_level_mute % 1 != 0 && timp013output_linelevel_level_mute != 2)
            {
                valid = false;
            }
  return valid;
        }
        protected bool IsValidLEVEL_POLARITY(byte level_polarity)
        {
  bool valid = true;
            // True for 0, 1 and 2, false for 3 and above, as for mute.
            if (level_polarity < 0 || level_polarity > 2)
            {
                valid = false;
            }
            else if (level_polarity % 1 != 0 && level_polarity != 2)
            {
                valid = false;
            }
  return valid;
        }
        protected bool IsValidLEVEL_MICLINE(byte level_micline)
        {
  bool valid = true;
            // Same 0 to 2 acceptance as polarity and mute.
            if (level_micline < 0 || level_micline > 2)
            {
                valid = false;
            }
            else if (level_micline % 1 != 0 && level_micline != 2)
            {
                valid = false;
            }
  return valid;
        }
        protected bool IsValidTIMP013Output_LineLEVEL_LEVEL_MAX_GAIN(decimal timp013output_linelevel_level_max_gain)
        {
  bool valid = true;
            // Same thousandths check as the gain: -65.0 to 20.0 in 0.5 steps, so 19.5 passes while
            // 19.75 fails (19750 % 500 = 250).
            if (Convert.ToInt64(timp013output_linelevel_level_max_gain*1000.0m) < Convert.ToInt64(-65.0m*1000.0m) || Convert.ToInt64(timp013output_linelevel_level_max_gain*1000.0m) > Convert.ToInt64(20.0m*1000.0m))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp013output_linelevel_level_max_gain*1000.0m) % Convert.ToInt64(0.5m*1000) != 0 && timp013output_linelevel_level_max_gain != 20.000m)
            {
                valid = false;
            }
  return valid;
        }
        protected bool IsValidTIMP013Output_LineLEVEL_LEVEL_MIN_GAIN(decimal timp013output_linelevel_level_min_gain)
        {
  bool valid = true;
            // Identical rule to MAX_GAIN, so -65.0 passes and -64.9 fails (-64900 % 500 = -400).
            if (Convert.ToInt64(timp013output_linelevel_level_min_gain*1000.0m) < Convert.ToInt64(-65.0m*1000.0m) || Convert.ToInt64(timp013output_linelevel_level_min_gain*1000.0m) > Convert.ToInt64(20.0m*1000.0m))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp013output_linelevel_level_min_gain*1000.0m) % Convert.ToInt64(0.5m*1000) != 0 && timp013output_linelevel_level_min_gain != 20.000m)
            {
                valid = false;
            }
  return valid;
        }
        protected bool IsValidLEVEL_DIG_CPY(string level_dig_cpy)
        {
  bool valid = true;
            // Null, or text over 129 characters, is rejected; an empty string passes.
            if (level_dig_cpy == null || level_dig_cpy.Length < 0 || level_dig_cpy.Length > 129)
            {
                valid = false;
            }
  return valid;
        }
        protected bool IsValidTIMP013Output_LineLEVEL_LEVEL_LABEL(string timp013output_linelevel_level_label)
        {
  bool valid = true;
            if (timp013output_linelevel_level_label == null || timp013output_linelevel_level_label.Length < 0 || timp013output_linelevel_level_label.Length > 129)
            {
                valid = false;
            }
  return valid;
        }
        protected bool IsValidID(UInt32 id)
        {
  bool valid = true;
            // Rejects only IDs above 4294967040; 0 and every value up to that bound pass.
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


        protected bool IsValidRmrLabel(string rmrlabel)
        {
  bool valid = true;
            // Null, or text over 255 characters, fails; the empty default passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
  return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
  bool valid = true;
            // Same 255-character rule as IsValidRmrLabel.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
  return valid;
        }

        

        /// <summary>
        /// Declared virtual, so a derived class can replace how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again so that calls from derived code are gated too, and
            // skips raising when no handler is attached. The handler receives this object and the
            // property name passed in by the setter.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
