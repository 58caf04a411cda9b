/*
 * Holds one block of seven filter settings (a type code, five text fields and an enable code),
 * plus an ID and two label strings, and converts them to and from the text formats of a protocol
 * that uses parameter numbers. Every public setter clamps or validates its input before writing to
 * one private struct, then raises PropertyChanged unless notifications are switched off. The
 * config, macro and payload methods read through the public getters and identify the block by
 * sub-block number 10 and parameters 1 to 7. SetEPACommandPayload does the reverse: it walks a
 * fixed-width payload with a running offset and writes each field back through the same setters.
 * Parsing and formatting of the numeric payload fields is left to C1Packet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
namespace EPATimpProtocol_V8
{
using PelreTix;

    /// <summary>
    /// A bindable model: WPF-style listeners subscribe to PropertyChanged, and protocol code asks
    /// it for config, macro and payload strings.
    /// </summary>
    public class CTIMP018ProcessingFILTER_7 : INotifyPropertyChanged
    {
        /// <summary>
        /// All stored values live in this one struct, so Equals and IsValid can read the raw fields
        /// directly without going through the property getters.
        /// </summary>
        [StructLayout (LayoutKind.Sequential,CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018ProcessingFILTER_7
        {
            public byte TIMP018ProcessingFILTER_7_FILTER_7_TYPE;
            public string TIMP018ProcessingFILTER_7_FILTER_7_FCY;
            public string TIMP018ProcessingFILTER_7_FILTER_7_GAIN;
            public string TIMP018ProcessingFILTER_7_FILTER_7_SLOPE;
            public string TIMP018ProcessingFILTER_7_FILTER_7_SFT;
            public string TIMP018ProcessingFILTER_7_FILTER_7_BW;
            public byte TIMP018ProcessingFILTER_7_FILTER_7_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
            
        }
        /// <summary>
        /// The single backing store for every public property; each setter writes here only after
        /// its value passes clamping and validation.
        /// </summary>
        private STIMP018ProcessingFILTER_7 _TIMP018ProcessingFILTER_7;
        /// <summary>
        /// These lists are created empty in the constructor, so derived code can add to them
        /// without first checking for null.
        /// </summary>
        protected List<XElement> _UnknownNodes;
        protected List<XAttribute> _UnknownAttributes;
        /// <summary>
        /// When false, the setters and OnPropertyChanged raise no events; the stored values still
        /// change as usual.
        /// </summary>
        protected bool _SendNotification;
        /// <summary>
        /// Ends with SetDefaultValues, so a new instance holds 0 for both byte fields, 0 for ID and
        /// empty strings for the rest.
        /// </summary>
        public CTIMP018ProcessingFILTER_7()
        {
            _UnknownNodes = new List<XElement>();
            _UnknownAttributes = new List<XAttribute>();
            _SendNotification = true;
            // These direct writes skip the setters and make the string fields non-null even if a
            // derived class overrides SetDefaultValues and leaves some of them unset.
            _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_FCY = string.Empty;
            _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_GAIN = string.Empty;
            _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SLOPE = string.Empty;
            _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SFT = string.Empty;
            _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_BW = string.Empty;
            _TIMP018ProcessingFILTER_7.RmrLabel = string.Empty;
            _TIMP018ProcessingFILTER_7.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body has run; PropertyChanged has no subscribers yet, so no events reach
            // anyone.
            SetDefaultValues();
        }
        /// <summary>
        /// Copying goes through the public setters, so every copied value is validated again;
        /// passing null throws a NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFILTER_7(CTIMP018ProcessingFILTER_7 timp018processingfilter_7) :this()
        {
            SetValues(timp018processingfilter_7);
        }
        ~CTIMP018ProcessingFILTER_7()
        {
        }


        /// <summary>
        /// The byte properties follow one pattern: skip the write if the value is unchanged, clamp
        /// it to the upper limit, validate it, store it, and then notify even when nothing changed.
        /// </summary>
        public byte TIMP018ProcessingFILTER_7_FILTER_7_TYPE
        {
            get { return _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_TYPE; }
            set
            {
                // If the value equals the stored one, the block is skipped but the PropertyChanged
                // event further down still fires.
                if (value != _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_TYPE)
                {
                    byte prospective_value = value;
                    // Values above the limit are clamped, not rejected; for example, setting 200
                    // stores 11.
                    if (prospective_value > 11)
                    {
                        prospective_value = 11;
                    }
                    if (prospective_value < 0)
                    {
                        prospective_value = 0;
                    }
                    // After clamping the value is always between 0 and 11, so this check accepts
                    // it.
                    if (IsValidTIMP018ProcessingFILTER_7_FILTER_7_TYPE (prospective_value))
                    {
                        _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_TYPE = prospective_value;
                    }
                }
                // Listeners are notified whether the value was stored, left unchanged or dropped
                // by validation, so they should read the property again rather than trust the
                // value they assigned.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_7_FILTER_7_TYPE");
                }
            }
        }

        /// <summary>
        /// The string setters do no clamping. A value that fails validation (null, or longer than
        /// the field's maximum) is dropped silently and the old value stays; for example, an
        /// 11-character string assigned here is ignored because the limit is 10.
        /// </summary>
        public string TIMP018ProcessingFILTER_7_FILTER_7_FCY
        {
            get { return _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_FCY; }
            set
            {
                // String inequality compares contents, so assigning an equal string of different
                // identity does not write.
                if (value != _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_FCY)
                {
                    string prospective_value = value;
                    // An empty string passes, so clearing a field is allowed, but null never
                    // replaces the stored value.
                    if (IsValidTIMP018ProcessingFILTER_7_FILTER_7_FCY (prospective_value))
                    {
                        _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_FCY = prospective_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_7_FILTER_7_FCY");
                }
            }
        }

        public string TIMP018ProcessingFILTER_7_FILTER_7_GAIN
        {
            get { return _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_GAIN; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_GAIN)
                {
                    string prospective_value = value;
                    if (IsValidTIMP018ProcessingFILTER_7_FILTER_7_GAIN (prospective_value))
                    {
                        _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_GAIN = prospective_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_7_FILTER_7_GAIN");
                }
            }
        }

        public string TIMP018ProcessingFILTER_7_FILTER_7_SLOPE
        {
            get { return _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SLOPE; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SLOPE)
                {
                    string prospective_value = value;
                    if (IsValidTIMP018ProcessingFILTER_7_FILTER_7_SLOPE (prospective_value))
                    {
                        _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SLOPE = prospective_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_7_FILTER_7_SLOPE");
                }
            }
        }

        public string TIMP018ProcessingFILTER_7_FILTER_7_SFT
        {
            get { return _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SFT; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SFT)
                {
                    string prospective_value = value;
                    if (IsValidTIMP018ProcessingFILTER_7_FILTER_7_SFT (prospective_value))
                    {
                        _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SFT = prospective_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_7_FILTER_7_SFT");
                }
            }
        }

        public string TIMP018ProcessingFILTER_7_FILTER_7_BW
        {
            get { return _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_BW; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_BW)
                {
                    string prospective_value = value;
                    if (IsValidTIMP018ProcessingFILTER_7_FILTER_7_BW (prospective_value))
                    {
                        _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_BW = prospective_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_7_FILTER_7_BW");
                }
            }
        }

        /// <summary>
        /// Works like TYPE but with a limit of 2; for example, setting 5 stores 2.
        /// </summary>
        public byte TIMP018ProcessingFILTER_7_FILTER_7_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_ENABLE; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_ENABLE)
                {
                    byte prospective_value = value;
                    // After clamping, any byte value ends up between 0 and 2.
                    if (prospective_value > 2)
                    {
                        prospective_value = 2;
                    }
                    if (prospective_value < 0)
                    {
                        prospective_value = 0;
                    }
                    if (IsValidTIMP018ProcessingFILTER_7_FILTER_7_ENABLE (prospective_value))
                    {
                        _TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_ENABLE = prospective_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018ProcessingFILTER_7_FILTER_7_ENABLE");
                }
            }
        }

        /// <summary>
        /// ID is clamped at 4294967040, so assigning uint.MaxValue stores 4294967040.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018ProcessingFILTER_7.ID; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_7.ID)
                {
                    uint prospective_value = value;
                    // The cap lies 255 below uint.MaxValue, so any input in the top 255 values
                    // collapses to this one ID.
                    if (prospective_value > 4294967040)
                    {
                        prospective_value = 4294967040;
                    }
                    if (prospective_value < 0)
                    {
                        prospective_value = 0;
                    }
                    if (IsValidID (prospective_value))
                    {
                        _TIMP018ProcessingFILTER_7.ID = prospective_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// RmrLabel and RmrType accept up to 255 characters. They take part in Equals but are
        /// absent from the config, macro and payload output.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFILTER_7.RmrLabel; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_7.RmrLabel)
                {
                    string prospective_value = value;
                    if (IsValidRmrLabel (prospective_value))
                    {
                        _TIMP018ProcessingFILTER_7.RmrLabel = prospective_value;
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
            get { return _TIMP018ProcessingFILTER_7.RmrType; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_7.RmrType)
                {
                    string prospective_value = value;
                    if (IsValidRmrType (prospective_value))
                    {
                        _TIMP018ProcessingFILTER_7.RmrType = prospective_value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }



        /// <summary>
        /// Each field has three static descriptors. ParameterNumber matches the parameter index
        /// written by GetEPAConfigString and matched by GetEPAMacroString, and PropertyID is a
        /// fixed identifier per field, running 1213 to 1219 for the seven filter parameters.
        /// </summary>
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// MaxParameterSize sets the payload width of a field. The numeric widths (3 and 6) are
        /// passed to C1Packet, the string widths (10, 7, 7, 3, 7) are hard-coded again in
        /// SetEPACommandPayload, and all of them are summed in GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_TYPE_PropertyID
        {
            get { return 1213; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_FCY_PropertyID
        {
            get { return 1214; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_GAIN_PropertyID
        {
            get { return 1215; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_SLOPE_PropertyID
        {
            get { return 1216; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_SFT_PropertyID
        {
            get { return 1217; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_BW_PropertyID
        {
            get { return 1218; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP018ProcessingFILTER_7_FILTER_7_ENABLE_PropertyID
        {
            get { return 1219; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
        /// payload length and never appear as a numbered parameter.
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
        /// <summary>
        /// Assigns through the setters, so each assignment is validated and raises PropertyChanged
        /// while notifications are on; the constructor relies on this to set initial values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018ProcessingFILTER_7_FILTER_7_TYPE = 0 ;
            TIMP018ProcessingFILTER_7_FILTER_7_FCY = "" ;
            TIMP018ProcessingFILTER_7_FILTER_7_GAIN = "" ;
            TIMP018ProcessingFILTER_7_FILTER_7_SLOPE = "" ;
            TIMP018ProcessingFILTER_7_FILTER_7_SFT = "" ;
            TIMP018ProcessingFILTER_7_FILTER_7_BW = "" ;
            TIMP018ProcessingFILTER_7_FILTER_7_ENABLE = 0 ;
            ID = 0 ;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters in declaration order, so one PropertyChanged
        /// event per field fires unless SetSendNotification(false) was called first.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_7 timp018processingfilter_7)
        {
            TIMP018ProcessingFILTER_7_FILTER_7_TYPE = timp018processingfilter_7.TIMP018ProcessingFILTER_7_FILTER_7_TYPE ;
            TIMP018ProcessingFILTER_7_FILTER_7_FCY = timp018processingfilter_7.TIMP018ProcessingFILTER_7_FILTER_7_FCY ;
            TIMP018ProcessingFILTER_7_FILTER_7_GAIN = timp018processingfilter_7.TIMP018ProcessingFILTER_7_FILTER_7_GAIN ;
            TIMP018ProcessingFILTER_7_FILTER_7_SLOPE = timp018processingfilter_7.TIMP018ProcessingFILTER_7_FILTER_7_SLOPE ;
            TIMP018ProcessingFILTER_7_FILTER_7_SFT = timp018processingfilter_7.TIMP018ProcessingFILTER_7_FILTER_7_SFT ;
            TIMP018ProcessingFILTER_7_FILTER_7_BW = timp018processingfilter_7.TIMP018ProcessingFILTER_7_FILTER_7_BW ;
            TIMP018ProcessingFILTER_7_FILTER_7_ENABLE = timp018processingfilter_7.TIMP018ProcessingFILTER_7_FILTER_7_ENABLE ;
            ID = timp018processingfilter_7.ID ;
            RmrLabel = timp018processingfilter_7.RmrLabel;
            RmrType = timp018processingfilter_7.RmrType;
        }

        /// <summary>
        /// Compares the raw backing fields of both objects; strings compare by content. The
        /// &amp;&amp; chain stops at the type test, so the casts below only run on matching types,
        /// and instances of derived classes can compare equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                (other is CTIMP018ProcessingFILTER_7) &&
                (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_TYPE == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_TYPE) && 
                (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_FCY == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_FCY) && 
                (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_GAIN == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_GAIN) && 
                (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SLOPE == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SLOPE) && 
                (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SFT == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SFT) && 
                (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_BW == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_BW) && 
                (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_ENABLE == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_ENABLE) && 
                (_TIMP018ProcessingFILTER_7.ID == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.ID)  && 
                (_TIMP018ProcessingFILTER_7.RmrLabel == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.RmrLabel)  && 
                (_TIMP018ProcessingFILTER_7.RmrType == ((CTIMP018ProcessingFILTER_7)other)._TIMP018ProcessingFILTER_7.RmrType) 
            );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Runs each per-field validator on the stored backing values, without going through the
        /// getters.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidTIMP018ProcessingFILTER_7_FILTER_7_TYPE (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_TYPE) ||
                IsValidTIMP018ProcessingFILTER_7_FILTER_7_FCY (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_FCY) ||
                IsValidTIMP018ProcessingFILTER_7_FILTER_7_GAIN (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_GAIN) ||
                IsValidTIMP018ProcessingFILTER_7_FILTER_7_SLOPE (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SLOPE) || 
                IsValidTIMP018ProcessingFILTER_7_FILTER_7_SFT (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_SFT) || 
                IsValidTIMP018ProcessingFILTER_7_FILTER_7_BW (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_BW) || 
                IsValidTIMP018ProcessingFILTER_7_FILTER_7_ENABLE (_TIMP018ProcessingFILTER_7.TIMP018ProcessingFILTER_7_FILTER_7_ENABLE) || 
                IsValidID (_TIMP018ProcessingFILTER_7.ID)  || 
                IsValidRmrLabel (_TIMP018ProcessingFILTER_7.RmrLabel)  || 
                IsValidRmrType (_TIMP018ProcessingFILTER_7.RmrType) 
            );
        }
        /// <summary>
        /// Builds the prefix "10,&lt;ID&gt;,", for example "10,5," when ID is 5, and hands it to
        /// the overload below, which appends the seven parameter lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The leading 10 is the same sub-block number that GetEPAMacroString accepts and that
            // each appended line repeats.
            string configBeginning = string.Format
            (
                "{0},{1},",
                (ushort)10,
                ID
            );
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to configString rather than replacing it, so callers can gather several blocks
        /// into one string; a null configString starts out as empty, because string concatenation
        /// treats null as empty.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)1, TIMP018ProcessingFILTER_7_FILTER_7_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)2, TIMP018ProcessingFILTER_7_FILTER_7_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)3, TIMP018ProcessingFILTER_7_FILTER_7_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)4, TIMP018ProcessingFILTER_7_FILTER_7_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)5, TIMP018ProcessingFILTER_7_FILTER_7_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)6, TIMP018ProcessingFILTER_7_FILTER_7_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)7, TIMP018ProcessingFILTER_7_FILTER_7_ENABLE);
        }
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString and leaves out the trailing
        /// comma, giving for example "10,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format
            (
                "{0},{1}",
                (ushort)10,
                ID
            );
        }
        /// <summary>
        /// Always resets macrostring first, so an unhandled sub-block or parameter number produces
        /// an empty string rather than stale text.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string prefixApendend = string.Empty;
            prefixApendend = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 10 and parameters 1 to 7 produce output. The result is
            // "<prefix>,<value>"; for example prefix "M", parameter 2 and FCY "1000" give
            // "M,1000".
            if (subBlockNumber == 10)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_7_FILTER_7_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_7_FILTER_7_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_7_FILTER_7_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_7_FILTER_7_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_7_FILTER_7_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_7_FILTER_7_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_7_FILTER_7_ENABLE);
                        break;

                }
            }
        }
        /// <summary>
        /// Reports the fixed payload width, not the length of the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthInt = 0;
            // Sums to 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43; RmrLabel and RmrType are not part of
            // the sum.
            payloadLengthInt += TIMP018ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize + TIMP018ProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize + TIMP018ProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize + TIMP018ProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize + TIMP018ProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize + TIMP018ProcessingFILTER_7_FILTER_7_BW_MaxParameterSize + TIMP018ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthInt);
        }

        /// <summary>
        /// Appends in the same field order that SetEPACommandPayload reads; the two byte fields are
        /// formatted by C1Packet from the value, its maximum width and its current digit count.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // For example, TYPE 7 passes the value 7, width 3 and digit count 1.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_7_FILTER_7_TYPE, TIMP018ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_7_FILTER_7_TYPE.ToString().Length);
            // The strings are appended as they are, without padding, while SetEPACommandPayload
            // reads them at fixed widths of 10, 7, 7, 3 and 7 characters.
            payload += TIMP018ProcessingFILTER_7_FILTER_7_FCY;
            payload += TIMP018ProcessingFILTER_7_FILTER_7_GAIN;
            payload += TIMP018ProcessingFILTER_7_FILTER_7_SLOPE;
            payload += TIMP018ProcessingFILTER_7_FILTER_7_SFT;
            payload += TIMP018ProcessingFILTER_7_FILTER_7_BW;
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_7_FILTER_7_ENABLE, TIMP018ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_7_FILTER_7_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Walks the payload with one running offset in the same order that GetEPACommandPayload
        /// writes, storing each field through its setter so clamping, validation and notifications
        /// all apply.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // start is passed by reference to the C1Packet reader, so that call can move it; the
            // string fields move it by hand after each Substring.
            int start = 0;
            // Convert.ToByte throws OverflowException if the parsed number lies outside 0 to 255;
            // a number inside that range but above 11 is then clamped by the setter.
            TIMP018ProcessingFILTER_7_FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP018ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 10 characters remain; the
            // 10 matches FCY's MaxParameterSize and validation limit.
            TIMP018ProcessingFILTER_7_FILTER_7_FCY = payload.Substring(start, 10);
            // The raw slice is stored first, then replaced by its trimmed form, so listeners may
            // see two changes. Trim('\0') removes NUL padding at both ends; for example "1000"
            // followed by six NULs becomes "1000".
            TIMP018ProcessingFILTER_7_FILTER_7_FCY = TIMP018ProcessingFILTER_7_FILTER_7_FCY.Trim('\0');
            start += 10;
            TIMP018ProcessingFILTER_7_FILTER_7_GAIN = payload.Substring(start, 7);
            TIMP018ProcessingFILTER_7_FILTER_7_GAIN = TIMP018ProcessingFILTER_7_FILTER_7_GAIN.Trim('\0');
            start += 7;
            TIMP018ProcessingFILTER_7_FILTER_7_SLOPE = payload.Substring(start, 7);
            TIMP018ProcessingFILTER_7_FILTER_7_SLOPE = TIMP018ProcessingFILTER_7_FILTER_7_SLOPE.Trim('\0');
            start += 7;
            TIMP018ProcessingFILTER_7_FILTER_7_SFT = payload.Substring(start, 3);
            TIMP018ProcessingFILTER_7_FILTER_7_SFT = TIMP018ProcessingFILTER_7_FILTER_7_SFT.Trim('\0');
            start += 3;
            TIMP018ProcessingFILTER_7_FILTER_7_BW = payload.Substring(start, 7);
            TIMP018ProcessingFILTER_7_FILTER_7_BW = TIMP018ProcessingFILTER_7_FILTER_7_BW.Trim('\0');
            start += 7;
            // The string widths total 10 + 7 + 7 + 3 + 7 = 34, which with the numeric widths 3 and
            // 6 makes the 43 reported by GetEPAPayloadLength.
            TIMP018ProcessingFILTER_7_FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP018ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Turning notifications back on raises no catch-up events for changes made while they were
        /// off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts 0 to 11 inclusive; since the TYPE setter clamps first, only the upper limit can
        /// matter in practice.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFILTER_7_FILTER_7_TYPE (byte timp018processingfilter_7_filter_7_type)
        {
            bool is_valid = true;
            if (timp018processingfilter_7_filter_7_type < 0 || timp018processingfilter_7_filter_7_type > 11)
            {
                is_valid = false;
            }
            else if ((timp018processingfilter_7_filter_7_type % 1 != 0) && (timp018processingfilter_7_filter_7_type != 11))
            {
                is_valid = false;
            }
            return is_valid;
        }
        /// <summary>
        /// The string validators share one rule: null fails, and so does anything longer than the
        /// limit (10 here, 7 for GAIN, SLOPE and BW, 3 for SFT). The empty string passes.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFILTER_7_FILTER_7_FCY (string timp018processingfilter_7_filter_7_fcy)
        {
            bool is_valid = true;
            if (timp018processingfilter_7_filter_7_fcy == null || timp018processingfilter_7_filter_7_fcy.Length < 0 || timp018processingfilter_7_filter_7_fcy.Length > 10)
            {
                is_valid = false;
            }
            return is_valid;
        }
        protected bool IsValidTIMP018ProcessingFILTER_7_FILTER_7_GAIN (string timp018processingfilter_7_filter_7_gain)
        {
            bool is_valid = true;
            if (timp018processingfilter_7_filter_7_gain == null || timp018processingfilter_7_filter_7_gain.Length < 0 || timp018processingfilter_7_filter_7_gain.Length > 7)
            {
                is_valid = false;
            }
            return is_valid;
        }
        protected bool IsValidTIMP018ProcessingFILTER_7_FILTER_7_SLOPE (string timp018processingfilter_7_filter_7_slope)
        {
            bool is_valid = true;
            if (timp018processingfilter_7_filter_7_slope == null || timp018processingfilter_7_filter_7_slope.Length < 0 || timp018processingfilter_7_filter_7_slope.Length > 7)
            {
                is_valid = false;
            }
            return is_valid;
        }
        protected bool IsValidTIMP018ProcessingFILTER_7_FILTER_7_SFT (string timp018processingfilter_7_filter_7_sft)
        {
            bool is_valid = true;
            if (timp018processingfilter_7_filter_7_sft == null || timp018processingfilter_7_filter_7_sft.Length < 0 || timp018processingfilter_7_filter_7_sft.Length > 3)
            {
                is_valid = false;
            }
            return is_valid;
        }
        protected bool IsValidTIMP018ProcessingFILTER_7_FILTER_7_BW (string timp018processingfilter_7_filter_7_bw)
        {
            bool is_valid = true;
            if (timp018processingfilter_7_filter_7_bw == null || timp018processingfilter_7_filter_7_bw.Length < 0 || timp018processingfilter_7_filter_7_bw.Length > 7)
            {
                is_valid = false;
            }
            return is_valid;
        }
        /// <summary>
        /// Accepts 0 to 2 inclusive, the same range the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP018ProcessingFILTER_7_FILTER_7_ENABLE (byte timp018processingfilter_7_filter_7_enable)
        {
            bool is_valid = true;
            if (timp018processingfilter_7_filter_7_enable < 0 || timp018processingfilter_7_filter_7_enable > 2)
            {
                is_valid = false;
            }
            else if ((timp018processingfilter_7_filter_7_enable % 1 != 0) && (timp018processingfilter_7_filter_7_enable != 2))
            {
                is_valid = false;
            }
            return is_valid;
        }
        /// <summary>
        /// Accepts 0 to 4294967040 inclusive, matching the cap applied by the ID setter.
        /// </summary>
        protected bool IsValidID (uint id)
        {
            bool is_valid = true;
            if (id < 0 || id > 4294967040)
            {
                is_valid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                is_valid = false;
            }
            return is_valid;
        }
        /// <summary>
        /// Allows up to 255 characters; empty is valid and null is not.
        /// </summary>
        protected bool IsValidRmrLabel (string rmrlabel)
        {
            bool is_valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                is_valid = false;
            }
            return is_valid;
        }
        protected bool IsValidRmrType (string rmrtype)
        {
            bool is_valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                is_valid = false;
            }
            return is_valid;
        }
        /// <summary>
        /// Declared virtual, so derived classes can replace how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Single point for raising change events; the setters call it with their own property
        /// names as literal strings.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the notification flag again, so calls from derived code also respect
            // SetSendNotification, and the null check skips raising when no handler is attached.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
