/*
 * Holds one block of filter settings: a byte type, five text fields, a byte enable flag, a uint
 * ID, and a label and type string. All of them are kept in one private struct and reached only
 * through properties that clamp or check each value and raise PropertyChanged. The block is
 * written out as comma-separated config lines, as single macro values or as a fixed-width command
 * payload, and it can be read back from such a payload. The static ParameterNumber and
 * MaxParameterSize constants set the parameter order and field widths that the config, macro and
 * payload methods share. A flag controls whether setters announce changes, so bulk loads can run
 * quietly.
 */
namespace EPADravetroProtocol_V8
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text.Json.Serialization;
    using System.Text.Json;
    using PelreTix;
            
    /// <summary>
    /// Data-bound wrapper for one sub-block (numbered 15 in every config, group and macro string)
    /// whose values live in a private struct; all writes go through the property setters, so
    /// clamping and validation apply to constructors, SetValues and SetEPACommandPayload alike.
    /// </summary>
    public class CTIMP017ProcessingFILTER_12 : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backing storage for every property; being a struct, it is copied by value, so two
        /// instances never share their values even after SetValues.
        /// </summary>
        private STIMP017ProcessingFILTER_12 _DRAVETRO017ProcessingFILTER_12;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged for every setter; it starts true and is changed only through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        
        /// <summary>
        /// Builds an instance with every string field empty and every number zero, so Equals,
        /// GetHashCode and the payload writers never see a null string on a new object.
        /// </summary>
        public CTIMP017ProcessingFILTER_12()
        {
            // Struct string fields start as null, so they are set to empty here before the virtual
            // SetDefaultValues runs, in case an override leaves some of them unset.
            _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY = string.Empty;
            _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN = string.Empty;
            _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE = string.Empty;
            _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT = string.Empty;
            _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW = string.Empty;
            _DRAVETRO017ProcessingFILTER_12.RmrLabel = string.Empty;
            _DRAVETRO017ProcessingFILTER_12.RmrType = string.Empty;

            // Runs through the public setters, so the defaults are validated and, if anything is
            // subscribed, announced.
            this.SetDefaultValues();
        }

        
        /// <summary>
        /// Copy constructor: this() first sets the defaults, then every value of the source is
        /// copied through the setters; a null source throws a NullReferenceException in SetValues.
        /// </summary>
        public CTIMP017ProcessingFILTER_12(CTIMP017ProcessingFILTER_12 dravetro017processingfilter_12) : 
                this()
        {
            // Copies property by property, so a source value that fails this class's checks leaves
            // the default in place instead of being copied.
            this.SetValues(dravetro017processingfilter_12);
        }

        ~CTIMP017ProcessingFILTER_12() {}

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given property name only when there is a subscriber and
        /// notifications are switched on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)  
        { 
            if (PropertyChanged != null && this._SendNotification) { 
                PropertyChanged(this, new PropertyChangedEventArgs(name)); 
            } 
        }

        /// <summary>
        /// Filter type, kept in the range 0 to 11.
        /// </summary>
        public byte DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE
        {
            get
            {
                return this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE;
            }
            set
            {
                // An equal value skips storage but still falls through to the notification below,
                // so every assignment is announced, changed or not.
                if (value != this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE) { 
                    byte newValue = value;
                    // Values above 11 are clamped rather than rejected: assigning 200 stores 11.
                    if (newValue > 11) { newValue = 11; } 
                    if (newValue < 0) { newValue = 0; } 
                    // After clamping, the range check always passes, so any byte assignment ends
                    // with a value from 0 to 11 being stored.
                    if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE(newValue)) { 
                        this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE = newValue;
                    }
                }
                // The notification is raised even when the new value was rejected, so listeners
                // must read the property back to learn what is actually stored.
                if( _SendNotification ) { OnPropertyChanged("DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE"); }
            }
        }

        /// <summary>
        /// First text field of the filter, at most 10 characters, matching its 10-character slot in
        /// the command payload.
        /// </summary>
        public string DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY
        {
            get
            {
                return this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY;
            }
            set
            {
                if (value != this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY) { 
                    string newValue = value;
                    
                    // A null value or one longer than 10 characters is rejected whole, not
                    // truncated, and the old value stays; an 11-character string leaves the field
                    // as it was.
                    if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_FCY(newValue)) { 
                        this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY = newValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY"); }
            }
        }

        /// <summary>
        /// Text field of at most 7 characters; a longer or null value is rejected and the previous
        /// one kept.
        /// </summary>
        public string DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN
        {
            get
            {
                return this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN;
            }
            set
            {
                if (value != this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN) { 
                    string newValue = value;
                    
                    if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN(newValue)) { 
                        this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN = newValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN"); }
            }
        }

        /// <summary>
        /// Text field of at most 7 characters; a longer or null value is rejected and the previous
        /// one kept.
        /// </summary>
        public string DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE
        {
            get
            {
                return this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE;
            }
            set
            {
                if (value != this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE) { 
                    string newValue = value;
                    
                    if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE(newValue)) { 
                        this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE = newValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE"); }
            }
        }

        /// <summary>
        /// Text field of at most 3 characters, the shortest slot in the payload; a 4-character
        /// value is rejected.
        /// </summary>
        public string DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT
        {
            get
            {
                return this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT;
            }
            set
            {
                if (value != this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT) { 
                    string newValue = value;
                    
                    if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_SFT(newValue)) { 
                        this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT = newValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT"); }
            }
        }

        /// <summary>
        /// Text field of at most 7 characters; a longer or null value is rejected and the previous
        /// one kept.
        /// </summary>
        public string DRAVETRO017ProcessingFILTER_12_FILTER_12_BW
        {
            get
            {
                return this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW;
            }
            set
            {
                if (value != this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW) { 
                    string newValue = value;
                    
                    if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_BW(newValue)) { 
                        this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW = newValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("DRAVETRO017ProcessingFILTER_12_FILTER_12_BW"); }
            }
        }

        /// <summary>
        /// Enable value, kept in the range 0 to 2.
        /// </summary>
        public byte DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE
        {
            get
            {
                return this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE;
            }
            set
            {
                if (value != this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE) { 
                    byte newValue = value;
                    // Values above 2 are clamped: assigning 5 stores 2, so the setter never
                    // rejects a byte.
                    if (newValue > 2) { newValue = 2; } 
                    if (newValue < 0) { newValue = 0; } 
                    if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE(newValue)) { 
                        this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE = newValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE"); }
            }
        }

        /// <summary>
        /// Block identifier used as the second item of every config and group string; it is not
        /// part of the command payload.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._DRAVETRO017ProcessingFILTER_12.ID;
            }
            set
            {
                if (value != this._DRAVETRO017ProcessingFILTER_12.ID) { 
                    uint newValue = value;
                    // Values above 4294967040 are clamped down to it, so uint.MaxValue is stored
                    // as 4294967040.
                    if (newValue > 4294967040) { newValue = 4294967040; } 
                    if (newValue < 0) { newValue = 0; } 
                    if (this.IsValidID(newValue)) { 
                        this._DRAVETRO017ProcessingFILTER_12.ID = newValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("ID"); }
            }
        }

        /// <summary>
        /// Free text of up to 255 characters; it is compared by Equals but never written to a
        /// config, macro or payload string.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return this._DRAVETRO017ProcessingFILTER_12.RmrLabel;
            }
            set
            {
                if (value != this._DRAVETRO017ProcessingFILTER_12.RmrLabel) { 
                    string newValue = value;
                    
                    if (this.IsValidRmrLabel(newValue)) { 
                        this._DRAVETRO017ProcessingFILTER_12.RmrLabel = newValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("RmrLabel"); }
            }
        }

        /// <summary>
        /// Free text of up to 255 characters; like RmrLabel it takes part in equality only and is
        /// not sent anywhere by this class.
        /// </summary>
        public string RmrType
        {
            get
            {
                return this._DRAVETRO017ProcessingFILTER_12.RmrType;
            }
            set
            {
                if (value != this._DRAVETRO017ProcessingFILTER_12.RmrType) { 
                    string newValue = value;
                    
                    if (this.IsValidRmrType(newValue)) { 
                        this._DRAVETRO017ProcessingFILTER_12.RmrType = newValue;
                    }
                }
                if( _SendNotification ) { OnPropertyChanged("RmrType"); }
            }
        }

        /// <summary>
        /// Position of the type value in the block; GetEPAConfigString and GetEPAMacroString use
        /// the same number 1 for it.
        /// </summary>
        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Width of the type value in the command payload; the payload reader and writer both pass
        /// this to C1Packet.
        /// </summary>
        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Fixed property identifier for the type value; the other PropertyID constants follow the
        /// same pattern.
        /// </summary>
        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE_PropertyID
        {
            get
            {
                return 1071;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Width of the FCY slot; SetEPACommandPayload reads exactly this many characters with a
        /// literal 10.
        /// </summary>
        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY_PropertyID
        {
            get
            {
                return 1072;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN_PropertyID
        {
            get
            {
                return 1073;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE_PropertyID
        {
            get
            {
                return 1074;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT_PropertyID
        {
            get
            {
                return 1075;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_BW_PropertyID
        {
            get
            {
                return 1076;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE_PropertyID
        {
            get
            {
                return 1077;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0 because none of them is a
        /// numbered parameter or takes payload space.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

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
        /// Resets every property through its setter; since equal values are skipped, calling it on
        /// a fresh object changes nothing but still raises one notification per property when they
        /// are switched on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE = 0;
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY = "";
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN = "";
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE = "";
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT = "";
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW = "";
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies all ten properties through the setters in payload order; each copied value is
        /// clamped and checked again, and a null argument throws a NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_12 dravetro017processingfilter_12)
        {
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE = dravetro017processingfilter_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE;
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY = dravetro017processingfilter_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY;
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN = dravetro017processingfilter_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN;
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE = dravetro017processingfilter_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE;
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT = dravetro017processingfilter_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT;
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW = dravetro017processingfilter_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW;
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE = dravetro017processingfilter_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE;
            this.ID = dravetro017processingfilter_12.ID;
            this.RmrLabel = dravetro017processingfilter_12.RmrLabel;
            this.RmrType = dravetro017processingfilter_12.RmrType;
        }

        /// <summary>
        /// Value equality over all ten stored fields, including RmrLabel and RmrType, which no
        /// output method writes.
        /// </summary>
        public override bool Equals(object other)
        {
            // Null or any other type gives false without a cast.
            if (!(other is CTIMP017ProcessingFILTER_12))
            {
                return false;
            }
            // Reads the other object's private struct directly, so the raw stored values are
            // compared; strings compare by content, and two empty strings are equal.
            return _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE == ((CTIMP017ProcessingFILTER_12) other)._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE && _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY == ((CTIMP017ProcessingFILTER_12) other)._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY && _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN == ((CTIMP017ProcessingFILTER_12) other)._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN && _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE == ((CTIMP017ProcessingFILTER_12) other)._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE && _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT == ((CTIMP017ProcessingFILTER_12) other)._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT && _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW == ((CTIMP017ProcessingFILTER_12) other)._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW && _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE == ((CTIMP017ProcessingFILTER_12) other)._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE && _DRAVETRO017ProcessingFILTER_12.ID == ((CTIMP017ProcessingFILTER_12) other)._DRAVETRO017ProcessingFILTER_12.ID && _DRAVETRO017ProcessingFILTER_12.RmrLabel == ((CTIMP017ProcessingFILTER_12) other)._DRAVETRO017ProcessingFILTER_12.RmrLabel && _DRAVETRO017ProcessingFILTER_12.RmrType == ((CTIMP017ProcessingFILTER_12) other)._DRAVETRO017ProcessingFILTER_12.RmrType;
        }

        /// <summary>
        /// Hashes the same ten fields that Equals compares, so equal objects hash alike; a change
        /// to any property changes the hash, so an instance must not be changed while it is a
        /// dictionary key or in a set.
        /// </summary>
        public override int GetHashCode()
        {
            // HashCode.Combine takes at most eight values, so the first eight fields are combined
            // into one hash and that hash is combined with the two strings.
            return HashCode.Combine(
                HashCode.Combine(
                    _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE,
                    _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY,
                    _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN,
                    _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE,
                    _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT,
                    _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW,
                    _DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE,
                    _DRAVETRO017ProcessingFILTER_12.ID),
                _DRAVETRO017ProcessingFILTER_12.RmrLabel,
                _DRAVETRO017ProcessingFILTER_12.RmrType);
        }

        public virtual bool IsValid()
        {
            if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE(this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE))
            {
                return true;
            }
            if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_FCY(this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY))
            {
                return true;
            }
            if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN(this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN))
            {
                return true;
            }
            if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE(this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE))
            {
                return true;
            }
            if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_SFT(this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT))
            {
                return true;
            }
            if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_BW(this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW))
            {
                return true;
            }
            if (this.IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE(this._DRAVETRO017ProcessingFILTER_12.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE))
            {
                return true;
            }
            if (this.IsValidID(this._DRAVETRO017ProcessingFILTER_12.ID))
            {
                return true;
            }
            if (this.IsValidRmrLabel(this._DRAVETRO017ProcessingFILTER_12.RmrLabel))
            {
                return true;
            }
            if (this.IsValidRmrType(this._DRAVETRO017ProcessingFILTER_12.RmrType))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes all seven numbered parameters for this block, with a line prefix of 15 and the
        /// ID; with ID 3 and type 4 the first appended line is "15,3,15,1,4" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix ends in a comma so that the shared overload can append the sub-block
            // number straight after it.
            string configBeginning = string.Format("{0},{1},", ((ushort)(15)), this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter, each as prefix, sub-block 15, parameter
        /// number, value; the caller's existing text is kept, so repeated calls accumulate lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The parameter numbers 1 to 7 written here must stay in line with the ParameterNumber
            // constants and the cases in GetEPAMacroString.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(15)), ((ushort)(1)), this.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(15)), ((ushort)(2)), this.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(15)), ((ushort)(3)), this.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(15)), ((ushort)(4)), this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(15)), ((ushort)(5)), this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(15)), ((ushort)(6)), this.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW);
            // ID, RmrLabel and RmrType are not written; the ID appears only inside the prefix.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(15)), ((ushort)(7)), this.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces the caller's string instead of appending to it:
        /// with ID 3 the result is exactly "15,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", ((ushort)(15)), this.ID);
        }

        /// <summary>
        /// Produces "prefix,value" for one parameter of this block; with prefix "P", parameter 2
        /// and FCY "100" the result is "P,100".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 15 or a parameter number outside 1 to 7
            // returns an empty string rather than the caller's old text.
            macrostring = string.Empty;
            if (subBlockNumber == 15)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Reports the fixed payload length as text, the sum of every MaxParameterSize: 3 + 10 + 7
        /// + 7 + 3 + 7 + 6 + 0 gives "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize
                        + DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY_MaxParameterSize
                        + DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN_MaxParameterSize
                        + DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE_MaxParameterSize
                        + DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT_MaxParameterSize
                        + DRAVETRO017ProcessingFILTER_12_FILTER_12_BW_MaxParameterSize
                        + DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize
                        + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends this block's payload in the order SetEPACommandPayload reads it: type, the five
        /// text fields, then enable; the caller's existing text is kept.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The number is formatted by C1Packet with the field's 3-character width and the
            // length of its decimal text, 1 for a value of 7.
            payload += (C1Packet.ConvertNumberToString(this.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE, DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize, this.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE.ToString().Length));
            // Text fields are appended exactly as stored; nothing here pads them to their
            // MaxParameterSize.
            payload += (this.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY);
            payload += (this.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN);
            payload += (this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE);
            payload += (this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT);
            payload += (this.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW);
            // Enable is formatted the same way as the type, with its 6-character width.
            payload += (C1Packet.ConvertNumberToString(this.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE, DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize, this.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE.ToString().Length));
        }

        /// <summary>
        /// Parses a fixed-width payload that begins at offset 0, filling each property in turn
        /// through its setter, so values are clamped and checked and each assignment may raise a
        /// notification; call SetSendNotification(false) first for a quiet load.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // A running offset shared by all the reads below; each read must start where the
            // previous one ended.
            int startAddress = 0;
            // startAddress is passed by ref to C1Packet, and the following Substring reads from
            // whatever offset that call leaves.
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startAddress, DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE_MaxParameterSize));
            // Each text slot is read at its full width and NUL characters are trimmed from both
            // ends; a payload too short for a slot makes Substring throw
            // ArgumentOutOfRangeException.
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY = payload.Substring(startAddress, 10).Trim('\0');
            // The offset is moved by hand after each text slot, by the same width the slot was
            // read with; these literals must match the MaxParameterSize constants.
            startAddress += 10;
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN = payload.Substring(startAddress, 7).Trim('\0');
            startAddress += 7;
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE = payload.Substring(startAddress, 7).Trim('\0');
            startAddress += 7;
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT = payload.Substring(startAddress, 3).Trim('\0');
            startAddress += 3;
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_BW = payload.Substring(startAddress, 7).Trim('\0');
            startAddress += 7;
            // The enable value starts right after the 7-character slot before it.
            this.DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startAddress, DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turns PropertyChanged on or off for all later setter calls; with no argument it turns
        /// notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts values from 0 to 11 inclusive; the setter clamps before calling this, so only
        /// direct callers can be refused.
        /// </summary>
        protected bool IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE(byte dravetro017processingfilter_12_filter_12_type)
        {
            bool isValid = true;
            if (((dravetro017processingfilter_12_filter_12_type < 0) || (dravetro017processingfilter_12_filter_12_type > 11)))
            {
                isValid = false;
            }
            else
                if (((dravetro017processingfilter_12_filter_12_type % 1) != 0) && (dravetro017processingfilter_12_filter_12_type != 11))
                {
                    isValid = false;
                }
            return isValid;
        }

        /// <summary>
        /// Accepts any non-null string of 0 to 10 characters, including the empty string that the
        /// defaults use.
        /// </summary>
        protected bool IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_FCY(string dravetro017processingfilter_12_filter_12_fcy)
        {
            bool isValid = true;
            if ((((dravetro017processingfilter_12_filter_12_fcy == null) || (dravetro017processingfilter_12_filter_12_fcy.Length < 0)) || (dravetro017processingfilter_12_filter_12_fcy.Length > 10)))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN(string dravetro017processingfilter_12_filter_12_gain)
        {
            bool isValid = true;
            if ((((dravetro017processingfilter_12_filter_12_gain == null) || (dravetro017processingfilter_12_filter_12_gain.Length < 0)) || (dravetro017processingfilter_12_filter_12_gain.Length > 7)))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE(string dravetro017processingfilter_12_filter_12_slope)
        {
            bool isValid = true;
            if ((((dravetro017processingfilter_12_filter_12_slope == null) || (dravetro017processingfilter_12_filter_12_slope.Length < 0)) || (dravetro017processingfilter_12_filter_12_slope.Length > 7)))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_SFT(string dravetro017processingfilter_12_filter_12_sft)
        {
            bool isValid = true;
            if ((((dravetro017processingfilter_12_filter_12_sft == null) || (dravetro017processingfilter_12_filter_12_sft.Length < 0)) || (dravetro017processingfilter_12_filter_12_sft.Length > 3)))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_BW(string dravetro017processingfilter_12_filter_12_bw)
        {
            bool isValid = true;
            if ((((dravetro017processingfilter_12_filter_12_bw == null) || (dravetro017processingfilter_12_filter_12_bw.Length < 0)) || (dravetro017processingfilter_12_filter_12_bw.Length > 7)))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts values from 0 to 2 inclusive, matching the setter's clamp limit.
        /// </summary>
        protected bool IsValidDRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE(byte dravetro017processingfilter_12_filter_12_enable)
        {
            bool isValid = true;
            if (((dravetro017processingfilter_12_filter_12_enable < 0) || (dravetro017processingfilter_12_filter_12_enable > 2)))
            {
                isValid = false;
            }
            else
                if (((dravetro017processingfilter_12_filter_12_enable % 1) != 0) && (dravetro017processingfilter_12_filter_12_enable != 2))
                {
                    isValid = false;
                }
            return isValid;
        }

        /// <summary>
        /// Accepts IDs up to 4294967040, the same limit the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (((id < 0) || (id > 4294967040)))
            {
                isValid = false;
            }
            else
                if (((id % 1) != 0) && (id != 4294967040))
                {
                    isValid = false;
                }
            return isValid;
        }

        /// <summary>
        /// Accepts any non-null string of at most 255 characters; the empty default passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ((((rmrlabel == null) || (rmrlabel.Length < 0)) || (rmrlabel.Length > 255)))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same limits as RmrLabel: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((((rmrtype == null) || (rmrtype.Length < 0)) || (rmrtype.Length > 255)))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Sequential layout with 1-byte packing for the backing fields; the class only reads and
        /// writes it through its own properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP017ProcessingFILTER_12
        {
            /// <summary>
            /// Field order follows the parameter numbers 1 to 7, then the three values that are
            /// outside the payload.
            /// </summary>
            public byte DRAVETRO017ProcessingFILTER_12_FILTER_12_TYPE;
            public string DRAVETRO017ProcessingFILTER_12_FILTER_12_FCY;
            public string DRAVETRO017ProcessingFILTER_12_FILTER_12_GAIN;
            public string DRAVETRO017ProcessingFILTER_12_FILTER_12_SLOPE;
            public string DRAVETRO017ProcessingFILTER_12_FILTER_12_SFT;
            public string DRAVETRO017ProcessingFILTER_12_FILTER_12_BW;
            public byte DRAVETRO017ProcessingFILTER_12_FILTER_12_ENABLE;
            /// <summary>
            /// Stored as given by the ID setter, already clamped to 4294967040 or below.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
    }
}
