/*
 * Holds one filter's settings (a numeric type from 0 to 11, five text fields, an enable flag from
 * 0 to 2, an ID and two label strings) and converts them to and from several text formats. After
 * construction, every write goes through a property setter. The setter clamps numeric values,
 * silently drops any value that fails its range or length check, and then raises PropertyChanged
 * unless notifications are switched off. SetDefaultValues, SetValues and SetEPACommandPayload all
 * write this way. For output, GetEPAConfigString writes one line per filter field,
 * GetEPAMacroString picks one field by sub-block 3 and parameter number, and GetEPACommandPayload
 * packs the seven filter fields at fixed widths, which SetEPACommandPayload reads back in the same
 * order. The static ParameterNumber and MaxParameterSize values keep these formats consistent with
 * each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Wraps a private struct of field values behind validating properties. The struct is the only
    /// storage, and the static members give each field's position and width in the exported
    /// formats.
    /// </summary>
    public class CTIMP017SpeakerFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// parameterNumber: 1
        /// </summary>
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_TYPE_ParameterNumber { get { return 1u; } }
        /// <summary>
        /// Each MaxParameterSize value has two roles: it is the fixed character width the field
        /// takes in the command payload, and for text fields it is also the longest string the
        /// validator accepts. TYPE takes 3 characters in the payload even though its validator only
        /// allows 0 to 11.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize { get { return 3u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_TYPE_PropertyID { get { return 578u; } }

        /// <summary>
        /// parameterNumber: 2
        /// </summary>
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_FCY_ParameterNumber { get { return 2u; } }
        /// <summary>
        /// FCY is the widest text field. It holds at most 10 characters and is padded to exactly 10
        /// in the command payload.
        /// </summary>
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize { get { return 10u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_FCY_PropertyID { get { return 579u; } }

        /// <summary>
        /// parameterNumber: 3
        /// </summary>
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber { get { return 3u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize { get { return 7u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_GAIN_PropertyID { get { return 580u; } }

        /// <summary>
        /// parameterNumber: 4
        /// </summary>
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_SLOPE_ParameterNumber { get { return 4u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize { get { return 7u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_SLOPE_PropertyID { get { return 581u; } }

        /// <summary>
        /// parameterNumber: 5
        /// </summary>
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_SFT_ParameterNumber { get { return 5u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize { get { return 3u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_SFT_PropertyID { get { return 582u; } }

        /// <summary>
        /// parameterNumber: 6
        /// </summary>
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_BW_ParameterNumber { get { return 6u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize { get { return 7u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_BW_PropertyID { get { return 583u; } }

        /// <summary>
        /// parameterNumber: 7
        /// </summary>
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_ENABLE_ParameterNumber { get { return 7u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize { get { return 6u; } }
        public static uint TIMP017SpeakerFILTER_2_FILTER_2_ENABLE_PropertyID { get { return 584u; } }
        /// <summary>
        /// ID and the two Rmr fields have parameter number 0 and size 0. So ID adds nothing to the
        /// payload length sum, and none of the three is written into the command payload or given
        /// its own config line.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0u; } }
        public static uint ID_MaxParameterSize { get { return 0u; } }
        public static uint ID_PropertyID { get { return 5480u; } }

        public static uint RmrLabel_ParameterNumber { get { return 0u; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0u; } }
        public static uint RmrLabel_PropertyID { get { return 65538u; } }

        public static uint RmrType_ParameterNumber { get { return 0u; } }
        public static uint RmrType_MaxParameterSize { get { return 0u; } }
        public static uint RmrType_PropertyID { get { return 65539u; } }


        /// <summary>
        /// Backing store for every property. Sequential layout with Pack=1 keeps the fields in
        /// declaration order with no padding between them. The string members start as null until
        /// the constructor replaces them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP017SpeakerFILTER_2
        {
            public byte TIMP017SpeakerFILTER_2_FILTER_2_TYPE;
            
            public string TIMP017SpeakerFILTER_2_FILTER_2_FCY;

            public string TIMP017SpeakerFILTER_2_FILTER_2_GAIN;

            public string TIMP017SpeakerFILTER_2_FILTER_2_SLOPE;

            public string TIMP017SpeakerFILTER_2_FILTER_2_SFT;

            public string TIMP017SpeakerFILTER_2_FILTER_2_BW;
            
            public byte TIMP017SpeakerFILTER_2_FILTER_2_ENABLE;

            public uint ID;

            public string RmrLabel;

            public string RmrType;
        } 

        /// <summary>
        /// Replaces the struct's null strings with empty strings before calling SetDefaultValues.
        /// SetDefaultValues is virtual, so a derived override runs here before the derived
        /// constructor body does. Because of this step, the getters return non-null strings
        /// whatever that override assigns.
        /// </summary>
        public CTIMP017SpeakerFILTER_2()
        {
            _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_FCY = string.Empty;

            _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN = string.Empty;

            _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SLOPE = string.Empty;

            _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SFT = string.Empty;

            _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_BW = string.Empty;

            _TIMP017SpeakerFILTER_2.RmrLabel = string.Empty;

            _TIMP017SpeakerFILTER_2.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters. A null argument
        /// makes SetValues throw NullReferenceException after the defaults have already been set.
        /// </summary>
        public CTIMP017SpeakerFILTER_2(CTIMP017SpeakerFILTER_2 timp017speakerfilter_2) : this()
        {
            SetValues(timp017speakerfilter_2);
        }

        ~CTIMP017SpeakerFILTER_2()
        {
        }

        public byte TIMP017SpeakerFILTER_2_FILTER_2_TYPE 
        {
            get
            {
                return _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_TYPE;
            }

            set
            {
                // Only a value that differs from the stored one is clamped and validated. An equal
                // value skips straight to the notification step.
                if (value != _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_TYPE)
                {
                    byte newValue = value;

                    // Values above 11 are clamped to 11 rather than rejected, so setting 200
                    // stores 11. The validator then accepts the clamped value.
                    if (newValue > 11)
                        newValue = 11;
                    
                    if (newValue < 0)
                        newValue = 0;

                    if (IsValidTIMP017SpeakerFILTER_2_FILTER_2_TYPE(newValue))
                        _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_TYPE = newValue;
                }
                // The event fires even when the value was equal or was rejected, so subscribers
                // cannot treat it as proof that anything changed.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerFILTER_2_FILTER_2_TYPE");
            }
        }                
        
        public string TIMP017SpeakerFILTER_2_FILTER_2_FCY 
        {
            get
            {
                return _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_FCY;
            }

            set
            {
                if (value != _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_FCY)
                {
                    string newValue = value;                    
                    // A null string, or one longer than 10 characters, fails the check and is
                    // dropped silently while the old value stays. For example, assigning an
                    // 11-character string leaves FCY unchanged, yet PropertyChanged still fires.
                    if (IsValidTIMP017SpeakerFILTER_2_FILTER_2_FCY(newValue))
                        _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_FCY = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerFILTER_2_FILTER_2_FCY");
            }
        }                
        
        public string TIMP017SpeakerFILTER_2_FILTER_2_GAIN 
        {
            get
            {
                return _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN;
            }

            set
            {
                if (value != _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN)
                {
                    string newValue = value;                    
                    // Strings longer than 7 characters are dropped and the stored value is kept,
                    // so GAIN never exceeds its payload width of 7.
                    if (IsValidTIMP017SpeakerFILTER_2_FILTER_2_GAIN(newValue))
                        _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerFILTER_2_FILTER_2_GAIN");
            }
        }                
        
        public string TIMP017SpeakerFILTER_2_FILTER_2_SLOPE 
        {
            get
            {
                return _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SLOPE;
            }

            set
            {
                if (value != _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SLOPE)
                {
                    string newValue = value;                    
                    // SLOPE uses the same rule with a limit of 7 characters.
                    if (IsValidTIMP017SpeakerFILTER_2_FILTER_2_SLOPE(newValue))
                        _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SLOPE = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerFILTER_2_FILTER_2_SLOPE");
            }
        }                
        
        public string TIMP017SpeakerFILTER_2_FILTER_2_SFT 
        {
            get
            {
                return _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SFT;
            }

            set
            {
                if (value != _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SFT)
                {
                    string newValue = value;                    
                    // SFT is the narrowest text field: any string longer than 3 characters is
                    // ignored.
                    if (IsValidTIMP017SpeakerFILTER_2_FILTER_2_SFT(newValue))
                        _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SFT = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerFILTER_2_FILTER_2_SFT");
            }
        }                
        
        public string TIMP017SpeakerFILTER_2_FILTER_2_BW 
        {
            get
            {
                return _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_BW;
            }

            set
            {
                if (value != _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_BW)
                {
                    string newValue = value;                    
                    // BW accepts at most 7 characters, matching its payload width.
                    if (IsValidTIMP017SpeakerFILTER_2_FILTER_2_BW(newValue))
                        _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_BW = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerFILTER_2_FILTER_2_BW");
            }
        }                
        
        public byte TIMP017SpeakerFILTER_2_FILTER_2_ENABLE 
        {
            get
            {
                return _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_ENABLE;
            }

            set
            {
                if (value != _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_ENABLE)
                {
                    byte newValue = value;

                    // Clamped to at most 2, so setting 5 stores 2, and the value always stays
                    // within what the validator accepts.
                    if (newValue > 2)
                        newValue = 2;
                    
                    if (newValue < 0)
                        newValue = 0;

                    if (IsValidTIMP017SpeakerFILTER_2_FILTER_2_ENABLE(newValue))
                        _TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_ENABLE = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerFILTER_2_FILTER_2_ENABLE");
            }
        }                
        
        public uint ID 
        {
            get
            {
                return _TIMP017SpeakerFILTER_2.ID;
            }

            set
            {
                if (value != _TIMP017SpeakerFILTER_2.ID)
                {
                    uint newValue = value;

                    // Values above 4294967040 are clamped to that bound, so assigning 4294967295
                    // stores 4294967040.
                    if (newValue > 4294967040u)
                        newValue = 4294967040u;
                    
                    if (newValue < 0u)
                        newValue = 0u;

                    if (IsValidID(newValue))
                        _TIMP017SpeakerFILTER_2.ID = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }                
        
        public string RmrLabel 
        {
            get
            {
                return _TIMP017SpeakerFILTER_2.RmrLabel;
            }

            set
            {
                if (value != _TIMP017SpeakerFILTER_2.RmrLabel)
                {
                    string newValue = value;                    
                    // Strings of up to 255 characters are accepted; longer strings and null are
                    // ignored and the old label stays.
                    if (IsValidRmrLabel(newValue))
                        _TIMP017SpeakerFILTER_2.RmrLabel = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }                
        
        public string RmrType 
        {
            get
            {
                return _TIMP017SpeakerFILTER_2.RmrType;
            }

            set
            {
                if (value != _TIMP017SpeakerFILTER_2.RmrType)
                {
                    string newValue = value;                    
                    // Uses the same 255-character rule as RmrLabel.
                    if (IsValidRmrType(newValue))
                        _TIMP017SpeakerFILTER_2.RmrType = newValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }                

        /// <summary>
        /// Set all the unit contents to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter. With notifications on, this raises one
            // PropertyChanged per property, ten in all, even where the value already matched.
            TIMP017SpeakerFILTER_2_FILTER_2_TYPE = 0;
            TIMP017SpeakerFILTER_2_FILTER_2_FCY = "";
            TIMP017SpeakerFILTER_2_FILTER_2_GAIN = "";
            TIMP017SpeakerFILTER_2_FILTER_2_SLOPE = "";
            TIMP017SpeakerFILTER_2_FILTER_2_SFT = "";
            TIMP017SpeakerFILTER_2_FILTER_2_BW = "";
            TIMP017SpeakerFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0u;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Set all the values from another SP class
        /// </summary>
        public void SetValues(CTIMP017SpeakerFILTER_2 timp017speakerfilter_2)
        {
            // Copies field by field through the setters, so every value is rechecked and clamped
            // again on the way in. Each assignment raises PropertyChanged when notifications are
            // on. The source's unknown node and attribute lists are not copied.
            TIMP017SpeakerFILTER_2_FILTER_2_TYPE = timp017speakerfilter_2.TIMP017SpeakerFILTER_2_FILTER_2_TYPE;
            TIMP017SpeakerFILTER_2_FILTER_2_FCY = timp017speakerfilter_2.TIMP017SpeakerFILTER_2_FILTER_2_FCY;
            TIMP017SpeakerFILTER_2_FILTER_2_GAIN = timp017speakerfilter_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN;
            TIMP017SpeakerFILTER_2_FILTER_2_SLOPE = timp017speakerfilter_2.TIMP017SpeakerFILTER_2_FILTER_2_SLOPE;
            TIMP017SpeakerFILTER_2_FILTER_2_SFT = timp017speakerfilter_2.TIMP017SpeakerFILTER_2_FILTER_2_SFT;
            TIMP017SpeakerFILTER_2_FILTER_2_BW = timp017speakerfilter_2.TIMP017SpeakerFILTER_2_FILTER_2_BW;
            TIMP017SpeakerFILTER_2_FILTER_2_ENABLE = timp017speakerfilter_2.TIMP017SpeakerFILTER_2_FILTER_2_ENABLE;
            ID = timp017speakerfilter_2.ID;
            RmrLabel = timp017speakerfilter_2.RmrLabel;
            RmrType = timp017speakerfilter_2.RmrType;
        }

        /// <summary>
        /// Check to see if this instance equals the given object
        /// </summary>
        public override bool Equals(object other)
        {
            // Perform a run-time check to see whether "other" can indeed be cast to an instance of the current object's type.
            // If it cannot be cast, then return false.
            CTIMP017SpeakerFILTER_2 tmp = other as CTIMP017SpeakerFILTER_2;
            // Null, or any object that the 'as' cast cannot turn into this type, is unequal.
            // Derived types pass the cast.
            if (null == tmp)
                return false;

            // Fields are compared directly from the backing structs in declaration order, and the
            // first difference returns false. Strings compare by value with ==. The unknown node
            // and attribute lists take no part in the comparison.
            if (_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_TYPE != tmp._TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_TYPE)
                return false;

            if (_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_FCY != tmp._TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_FCY)
                return false;

            if (_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN != tmp._TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN)
                return false;

            if (_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SLOPE != tmp._TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SLOPE)
                return false;

            if (_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SFT != tmp._TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SFT)
                return false;

            if (_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_BW != tmp._TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_BW)
                return false;

            if (_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_ENABLE != tmp._TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_ENABLE)
                return false;

            if (_TIMP017SpeakerFILTER_2.ID != tmp._TIMP017SpeakerFILTER_2.ID)
                return false;

            if (_TIMP017SpeakerFILTER_2.RmrLabel != tmp._TIMP017SpeakerFILTER_2.RmrLabel)
                return false;

            if (_TIMP017SpeakerFILTER_2.RmrType != tmp._TIMP017SpeakerFILTER_2.RmrType)
                return false;

            return true;
        }

        /// <summary>
        /// Hash function
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check to see if any of the values fall inside the valid range
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP017SpeakerFILTER_2_FILTER_2_TYPE(_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_TYPE) ||
                    IsValidTIMP017SpeakerFILTER_2_FILTER_2_FCY(_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_FCY) ||
                    IsValidTIMP017SpeakerFILTER_2_FILTER_2_GAIN(_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN) ||
                    IsValidTIMP017SpeakerFILTER_2_FILTER_2_SLOPE(_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SLOPE) ||
                    IsValidTIMP017SpeakerFILTER_2_FILTER_2_SFT(_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SFT) ||
                    IsValidTIMP017SpeakerFILTER_2_FILTER_2_BW(_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_BW) ||
                    IsValidTIMP017SpeakerFILTER_2_FILTER_2_ENABLE(_TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_ENABLE) ||
                    IsValidID(_TIMP017SpeakerFILTER_2.ID) ||
                    IsValidRmrLabel(_TIMP017SpeakerFILTER_2.RmrLabel) ||
                    IsValidRmrType(_TIMP017SpeakerFILTER_2.RmrType));
        }

        /// <summary>
        /// Generate a string based on the config arguments
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the number 3, then the ID, each followed by a comma. With ID 5 the
            // prefix is '3,5,'.
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per filter field, so the caller must clear
            // configString first if it wants only this object's lines. Each line is the prefix,
            // sub-block 3, the parameter number and the value: with ID 5 and TYPE 2, the first
            // line is '3,5,3,1,2'.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP017SpeakerFILTER_2_FILTER_2_TYPE_ParameterNumber, TIMP017SpeakerFILTER_2_FILTER_2_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP017SpeakerFILTER_2_FILTER_2_FCY_ParameterNumber, TIMP017SpeakerFILTER_2_FILTER_2_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP017SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber, TIMP017SpeakerFILTER_2_FILTER_2_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP017SpeakerFILTER_2_FILTER_2_SLOPE_ParameterNumber, TIMP017SpeakerFILTER_2_FILTER_2_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP017SpeakerFILTER_2_FILTER_2_SFT_ParameterNumber, TIMP017SpeakerFILTER_2_FILTER_2_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP017SpeakerFILTER_2_FILTER_2_BW_ParameterNumber, TIMP017SpeakerFILTER_2_FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)TIMP017SpeakerFILTER_2_FILTER_2_ENABLE_ParameterNumber, TIMP017SpeakerFILTER_2_FILTER_2_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
            // The result has no trailing comma: with ID 5 it is '3,5'.
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }

        /// <summary>
        /// Generate a string based on the config arguments
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Starts empty so that an unmatched sub-block or parameter number returns an empty
            // string rather than whatever the caller passed in.
            macrostring = string.Empty;
            string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            // Only sub-block 3 is recognised, the same number written into the config lines.
            // Parameter numbers 1 to 7 match the static ParameterNumber values.
            switch (subBlockNumber)
            {
                case 3:
                    switch (parameterNumber)
                    {
                        case 1:
                            // The result is just the prefix and the value: subBlockNumber and
                            // parameterNumber select the field but are not written out. With
                            // prefix 'M', sub-block 3, parameter 2 and FCY '1000', the result is
                            // 'M,1000'.
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_2_FILTER_2_TYPE); 
                            
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_2_FILTER_2_FCY); 
                            
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_2_FILTER_2_GAIN); 
                            
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_2_FILTER_2_SLOPE); 
                            
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_2_FILTER_2_SFT); 
                            
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_2_FILTER_2_BW); 
                            
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerFILTER_2_FILTER_2_ENABLE); 
                            
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Generate a string containing the payload length
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. For this class
            // payloadLength is therefore '43' whatever the current field values are, and the Rmr
            // fields are not counted.
            uint length = TIMP017SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize +
                TIMP017SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize +
                TIMP017SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize +
                TIMP017SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
                TIMP017SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize +
                TIMP017SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize +
                TIMP017SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Generate a payload string from a group for a specific ip and id - this is a command packet
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // TYPE and ENABLE are the only numeric fields. They are written through C1Packet with
            // their fixed widths of 3 and 6. The text fields between them are padded with NUL to
            // their fixed widths, in ParameterNumber order.
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerFILTER_2_FILTER_2_TYPE, TIMP017SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP017SpeakerFILTER_2_FILTER_2_TYPE.ToString().Length);
            // PadRight brings each text field to exactly its width because the setters never store
            // a longer string. For example, GAIN '-3.5' is written as those four characters plus
            // three NULs. Together the five text fields take 34 characters.
            payload += TIMP017SpeakerFILTER_2_FILTER_2_FCY.PadRight((int)TIMP017SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
            payload += TIMP017SpeakerFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP017SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
            payload += TIMP017SpeakerFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP017SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload += TIMP017SpeakerFILTER_2_FILTER_2_SFT.PadRight((int)TIMP017SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
            payload += TIMP017SpeakerFILTER_2_FILTER_2_BW.PadRight((int)TIMP017SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
            // The payload is appended to rather than replaced, so whatever the caller passed in
            // stays in front of the packed fields.
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerFILTER_2_FILTER_2_ENABLE, TIMP017SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP017SpeakerFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Set value fields from payload string for a command
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // substrIndex is the read cursor shared by every step. It must stay in step with the
            // widths and order that GetEPACommandPayload writes.
            int substrIndex = 0;

            // substrIndex is passed by ref, and the FCY read starts wherever this call leaves it.
            // The number goes through the TYPE setter, so a result of 15 would be clamped to 11.
            TIMP017SpeakerFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref substrIndex, TIMP017SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize));
                        
            // Substring throws ArgumentOutOfRangeException if the payload ends before the field's
            // full width, which stops parsing part way with the earlier fields already updated.
            // Trim('\0') strips the NUL padding from both ends, so '1000' followed by six NULs
            // becomes '1000'.
            TIMP017SpeakerFILTER_2_FILTER_2_FCY = payload.Substring(substrIndex, (int)TIMP017SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize).Trim('\0');
            // The cursor advances by the fixed width, not the trimmed length, so it stays aligned
            // with the start of the next field.
            substrIndex += (int)TIMP017SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize;
                        
            TIMP017SpeakerFILTER_2_FILTER_2_GAIN = payload.Substring(substrIndex, (int)TIMP017SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize).Trim('\0');
            substrIndex += (int)TIMP017SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize;
                        
            TIMP017SpeakerFILTER_2_FILTER_2_SLOPE = payload.Substring(substrIndex, (int)TIMP017SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize).Trim('\0');
            substrIndex += (int)TIMP017SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
                        
            TIMP017SpeakerFILTER_2_FILTER_2_SFT = payload.Substring(substrIndex, (int)TIMP017SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize).Trim('\0');
            substrIndex += (int)TIMP017SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize;
                        
            TIMP017SpeakerFILTER_2_FILTER_2_BW = payload.Substring(substrIndex, (int)TIMP017SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize).Trim('\0');
            substrIndex += (int)TIMP017SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize;
                        
            // ENABLE is read last, at the cursor left after BW. That is 37 characters in if the
            // TYPE read consumed its full 3. The result then passes through the setter's clamp to
            // 2.
            TIMP017SpeakerFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref substrIndex, TIMP017SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // This flag is checked both by the setters and inside OnPropertyChanged. Calling
            // SetSendNotification(false) before SetValues suppresses the ten events that call
            // would raise, and notifications stay off until this is called again with true.
            _SendNotification = send;
        }

        /// <summary>
        /// Return true if the value falls inside the valid range defined by the field properties
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_2_FILTER_2_TYPE(byte timp017speakerfilter_2_filter_2_type)
        {
            bool isValid = true;

            // Accepts 0 to 11 inclusive, the same bound the setter clamps to, so any clamped value
            // passes.
            if (timp017speakerfilter_2_filter_2_type < 0 || timp017speakerfilter_2_filter_2_type > 11)
            {
                isValid = false;
            }
            else
            {
                if (timp017speakerfilter_2_filter_2_type % 1 != 0 && timp017speakerfilter_2_filter_2_type != 11)
                    isValid = false;
            }

            return isValid;
        }
        
        /// <summary>
        /// Return true if the value falls inside the valid range defined by the field properties
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_2_FILTER_2_FCY(string timp017speakerfilter_2_filter_2_fcy)
        {
            bool isValid = true;

            // Rejects null and anything over 10 characters. The empty string is accepted, which is
            // what the constructor and SetDefaultValues store.
            if (timp017speakerfilter_2_filter_2_fcy == null || timp017speakerfilter_2_filter_2_fcy.Length < 0 || timp017speakerfilter_2_filter_2_fcy.Length > 10)
            {
                isValid = false;
            }
            else
            {
            }

            return isValid;
        }
        
        /// <summary>
        /// Return true if the value falls inside the valid range defined by the field properties
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_2_FILTER_2_GAIN(string timp017speakerfilter_2_filter_2_gain)
        {
            bool isValid = true;

            // Same rule as FCY, with a limit of 7 equal to GAIN_MaxParameterSize.
            if (timp017speakerfilter_2_filter_2_gain == null || timp017speakerfilter_2_filter_2_gain.Length < 0 || timp017speakerfilter_2_filter_2_gain.Length > 7)
            {
                isValid = false;
            }
            else
            {
            }

            return isValid;
        }
        
        /// <summary>
        /// Return true if the value falls inside the valid range defined by the field properties
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_2_FILTER_2_SLOPE(string timp017speakerfilter_2_filter_2_slope)
        {
            bool isValid = true;

            // Limit of 7, equal to SLOPE_MaxParameterSize.
            if (timp017speakerfilter_2_filter_2_slope == null || timp017speakerfilter_2_filter_2_slope.Length < 0 || timp017speakerfilter_2_filter_2_slope.Length > 7)
            {
                isValid = false;
            }
            else
            {
            }

            return isValid;
        }
        
        /// <summary>
        /// Return true if the value falls inside the valid range defined by the field properties
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_2_FILTER_2_SFT(string timp017speakerfilter_2_filter_2_sft)
        {
            bool isValid = true;

            // Limit of 3, equal to SFT_MaxParameterSize.
            if (timp017speakerfilter_2_filter_2_sft == null || timp017speakerfilter_2_filter_2_sft.Length < 0 || timp017speakerfilter_2_filter_2_sft.Length > 3)
            {
                isValid = false;
            }
            else
            {
            }

            return isValid;
        }
        
        /// <summary>
        /// Return true if the value falls inside the valid range defined by the field properties
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_2_FILTER_2_BW(string timp017speakerfilter_2_filter_2_bw)
        {
            bool isValid = true;

            // Limit of 7, equal to BW_MaxParameterSize.
            if (timp017speakerfilter_2_filter_2_bw == null || timp017speakerfilter_2_filter_2_bw.Length < 0 || timp017speakerfilter_2_filter_2_bw.Length > 7)
            {
                isValid = false;
            }
            else
            {
            }

            return isValid;
        }
        
        /// <summary>
        /// Return true if the value falls inside the valid range defined by the field properties
        /// </summary>
        protected bool IsValidTIMP017SpeakerFILTER_2_FILTER_2_ENABLE(byte timp017speakerfilter_2_filter_2_enable)
        {
            bool isValid = true;

            // Accepts only 0, 1 and 2, matching the setter's clamp.
            if (timp017speakerfilter_2_filter_2_enable < 0 || timp017speakerfilter_2_filter_2_enable > 2)
            {
                isValid = false;
            }
            else
            {
                if (timp017speakerfilter_2_filter_2_enable % 1 != 0 && timp017speakerfilter_2_filter_2_enable != 2)
                    isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Return true if the value falls inside the valid range defined by the field properties
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // Any uint up to 4294967040 passes, so after the setter's clamp every ID is accepted.
            if (id < 0 || id > 4294967040u)
            {
                isValid = false;
            }
            else
            {
                if (id % 1u != 0 && id != 4294967040u)
                    isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Return true if the value falls inside the valid range defined by the field properties
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            // The 255-character limit is not tied to a MaxParameterSize; the Rmr fields never
            // enter the command payload.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            else
            {
            }

            return isValid;
        }

        /// <summary>
        /// Return true if the value falls inside the valid range defined by the field properties
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            else
            {
            }

            return isValid;
        }

        /// <summary>
        /// Create storage for all the fields data, determine the publicly visible version
        /// </summary>
        private STIMP017SpeakerFILTER_2 _TIMP017SpeakerFILTER_2;
        /// <summary>
        /// Both lists start empty. Equals does not compare them and SetValues does not copy them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so a new object raises events from its first assignment. The constructor's
        /// own assignments run before any handler can be attached.
        /// </summary>
        protected bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is checked here as well as in each setter, so turning it off also
            // stops events from any other caller of OnPropertyChanged, including derived classes.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
