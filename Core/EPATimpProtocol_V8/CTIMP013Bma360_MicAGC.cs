/*
 * Models one microphone automatic gain control block as four numeric settings (gain, target level,
 * response time, threshold) plus an ID, a label and a type, and turns them into protocol text and
 * back. Every write goes through a property setter: it clamps the value to its range, stores it
 * only if the matching validator accepts it, and raises PropertyChanged unless notifications are
 * switched off. The values reach the protocol in three forms: per-parameter configuration lines, a
 * macro string for one sub-block parameter, and a fixed-order command payload built and parsed
 * with C1Packet. The payload writer and reader must keep the same field order: gain, target level,
 * response time, threshold.
 */
using EPATimpProtocol_V8;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Bindable settings object whose values pass through clamp-then-validate setters and are
    /// serialised under sub-block number 4.
    /// </summary>
    public class CTIMP013Bma360_MicAGC: INotifyPropertyChanged
    {
        
        /// <summary>
        /// Holds the backing values for all seven public properties in one value-type field, so
        /// Equals and the validators read them directly while outside code reaches them only
        /// through the setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP013Bma360_MicAGC
        {
            public decimal TIMP013Bma360_MicAGC_AGC_GAIN;

            public decimal TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL;

            public ushort TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME;

            public decimal TIMP013Bma360_MicAGC_AGC_THRESHOLD;

            public uint ID;

            public string RmrLabel;

            public string RmrType;
        }
        /// <summary>
        /// The struct's strings start as null, so they are set to empty first; SetDefaultValues
        /// then assigns every property through its setter, so defaults pass the same clamping and
        /// validation as any later write.
        /// </summary>
        public CTIMP013Bma360_MicAGC()
        {
            // No handler can be attached yet, so the PropertyChanged calls made while the defaults
            // are applied reach nobody.
            _TIMP013Bma360_MicAGC.RmrLabel = string.Empty;
            _TIMP013Bma360_MicAGC.RmrType = string.Empty;
                
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Copy constructor: this() applies the defaults first, then SetValues copies the source
        /// through its getters and this instance's setters; a null argument throws
        /// NullReferenceException at the first getter.
        /// </summary>
        public CTIMP013Bma360_MicAGC(CTIMP013Bma360_MicAGC timp013bma360_micagc) : 
                this()
        {
            SetValues(timp013bma360_micagc);
        }
        
        ~CTIMP013Bma360_MicAGC()
        {
        }
        
        /// <summary>
        /// Single backing store for all property values; it is a struct, so it is held inline in
        /// each instance.
        /// </summary>
        STIMP013Bma360_MicAGC _TIMP013Bma360_MicAGC;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// Read by every setter and by OnPropertyChanged; when it is false, property writes still
        /// store values but raise no events.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Gain, kept between 0 and 18 in steps of 0.5.
        /// </summary>
        public decimal TIMP013Bma360_MicAGC_AGC_GAIN
        {
            get
            {
                return _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_GAIN;
            }
            set
            {
                // An equal value skips clamping and storing, but the notification below still
                // fires.
                if ((value != _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_GAIN))
                {
                    decimal newTIMP013Bma360_MicAGC_AGC_GAIN = value;
                    // Out-of-range input is clamped, not rejected: 25 becomes 18 and -3 becomes 0.
                    if ((newTIMP013Bma360_MicAGC_AGC_GAIN > 18.000M))
                    {
                        newTIMP013Bma360_MicAGC_AGC_GAIN = 18.000M;
                    }
                    if ((newTIMP013Bma360_MicAGC_AGC_GAIN < 0M))
                    {
                        newTIMP013Bma360_MicAGC_AGC_GAIN = 0M;
                    }
                    // A clamped value that is off the 0.5 grid, such as 6.3, fails the check and
                    // the previous value stays, with no error raised.
                    if (IsValidTIMP013Bma360_MicAGC_AGC_GAIN(newTIMP013Bma360_MicAGC_AGC_GAIN))
                    {
                        _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_GAIN = newTIMP013Bma360_MicAGC_AGC_GAIN;
                    }
                }
                // Raised whether or not the value changed or was accepted.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_MicAGC_AGC_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Target level, kept between -30 and 20 in steps of 0.5; clamping, validation and
        /// notification work as in the gain setter.
        /// </summary>
        public decimal TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL
        {
            get
            {
                return _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL;
            }
            set
            {
                // Same flow as the gain setter: clamp, validate, then store only if the value is
                // valid.
                if ((value != _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL))
                {
                    decimal newTIMP013Bma360_MicAGC_AGC_TARGET_LEVEL = value;
                    if ((newTIMP013Bma360_MicAGC_AGC_TARGET_LEVEL > 20.000M))
                    {
                        newTIMP013Bma360_MicAGC_AGC_TARGET_LEVEL = 20.000M;
                    }
                    if ((newTIMP013Bma360_MicAGC_AGC_TARGET_LEVEL < -30.000M))
                    {
                        newTIMP013Bma360_MicAGC_AGC_TARGET_LEVEL = -30.000M;
                    }
                    if (IsValidTIMP013Bma360_MicAGC_AGC_TARGET_LEVEL(newTIMP013Bma360_MicAGC_AGC_TARGET_LEVEL))
                    {
                        _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL = newTIMP013Bma360_MicAGC_AGC_TARGET_LEVEL;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL");
                }
            }
        }
        
        /// <summary>
        /// Response time as a whole number, kept between 100 and 10000; any value in that range is
        /// accepted once clamped.
        /// </summary>
        public ushort TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME
        {
            get
            {
                return _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME;
            }
            set
            {
                if ((value != _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME))
                {
                    ushort newTIMP013Bma360_MicAGC_AGC_RESPONSE_TIME = value;
                    // For example, 50 is raised to 100 and 12000 is lowered to 10000, and both
                    // then pass validation.
                    if ((newTIMP013Bma360_MicAGC_AGC_RESPONSE_TIME > 10000))
                    {
                        newTIMP013Bma360_MicAGC_AGC_RESPONSE_TIME = 10000;
                    }
                    if ((newTIMP013Bma360_MicAGC_AGC_RESPONSE_TIME < 100))
                    {
                        newTIMP013Bma360_MicAGC_AGC_RESPONSE_TIME = 100;
                    }
                    if (IsValidTIMP013Bma360_MicAGC_AGC_RESPONSE_TIME(newTIMP013Bma360_MicAGC_AGC_RESPONSE_TIME))
                    {
                        _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME = newTIMP013Bma360_MicAGC_AGC_RESPONSE_TIME;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME");
                }
            }
        }
        
        /// <summary>
        /// Threshold, kept between -50 and 0 in steps of 0.5; a positive input such as 3 is clamped
        /// to 0.
        /// </summary>
        public decimal TIMP013Bma360_MicAGC_AGC_THRESHOLD
        {
            get
            {
                return _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_THRESHOLD;
            }
            set
            {
                if ((value != _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_THRESHOLD))
                {
                    decimal newTIMP013Bma360_MicAGC_AGC_THRESHOLD = value;
                    // Clamping comes before validation, so -60 is stored as -50 instead of being
                    // dropped.
                    if ((newTIMP013Bma360_MicAGC_AGC_THRESHOLD > 0M))
                    {
                        newTIMP013Bma360_MicAGC_AGC_THRESHOLD = 0M;
                    }
                    if ((newTIMP013Bma360_MicAGC_AGC_THRESHOLD < -50.0M))
                    {
                        newTIMP013Bma360_MicAGC_AGC_THRESHOLD = -50.0M;
                    }
                    if (IsValidTIMP013Bma360_MicAGC_AGC_THRESHOLD(newTIMP013Bma360_MicAGC_AGC_THRESHOLD))
                    {
                        _TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_THRESHOLD = newTIMP013Bma360_MicAGC_AGC_THRESHOLD;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_MicAGC_AGC_THRESHOLD");
                }
            }
        }
        
        /// <summary>
        /// Identifier that is written into the configuration prefix and the group string; values
        /// above 4294967040 are lowered to that limit.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013Bma360_MicAGC.ID;
            }
            set
            {
                if ((value != _TIMP013Bma360_MicAGC.ID))
                {
                    uint newID = value;
                    if ((newID > 4294967040))
                    {
                        newID = 4294967040;
                    }
                    if ((newID < 0))
                    {
                        newID = 0;
                    }
                    if (IsValidID(newID))
                    {
                        _TIMP013Bma360_MicAGC.ID = newID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Label text; null or text longer than 255 characters is ignored and the old label is
        /// kept, but the notification still fires.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013Bma360_MicAGC.RmrLabel;
            }
            set
            {
                if ((value != _TIMP013Bma360_MicAGC.RmrLabel))
                {
                    string newRmrLabel = value;
                    // IsValidRmrLabel rejects null, so assigning null leaves the current label
                    // unchanged.
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _TIMP013Bma360_MicAGC.RmrLabel = newRmrLabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Type text with the same rules as RmrLabel: null or more than 255 characters is ignored.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013Bma360_MicAGC.RmrType;
            }
            set
            {
                if ((value != _TIMP013Bma360_MicAGC.RmrType))
                {
                    string newRmrType = value;
                    // Rejected values leave the stored text as it was.
                    if (IsValidRmrType(newRmrType))
                    {
                        _TIMP013Bma360_MicAGC.RmrType = newRmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        
        /// <summary>
        /// Parameter numbers 1 to 4 match the numbers written by GetEPAConfigString and chosen in
        /// GetEPAMacroString.
        /// </summary>
        public static uint TIMP013Bma360_MicAGC_AGC_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// Maximum sizes feed GetEPAPayloadLength and give the field width for each value in the
        /// command payload.
        /// </summary>
        public static uint TIMP013Bma360_MicAGC_AGC_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        
        /// <summary>
        /// Fixed property identifiers for each setting, exposed as static constants.
        /// </summary>
        public static uint TIMP013Bma360_MicAGC_AGC_GAIN_PropertyID
        {
            get
            {
                return 3435;
            }
        }
        
        public static uint TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        public static uint TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL_PropertyID
        {
            get
            {
                return 3436;
            }
        }
        
        public static uint TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        
        public static uint TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME_PropertyID
        {
            get
            {
                return 3437;
            }
        }
        
        public static uint TIMP013Bma360_MicAGC_AGC_THRESHOLD_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        
        public static uint TIMP013Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint TIMP013Bma360_MicAGC_AGC_THRESHOLD_PropertyID
        {
            get
            {
                return 3438;
            }
        }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
        /// payload length and are not written to the payload.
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
        /// Assigns the defaults through the setters: gain 6, target level 0, response time 2000,
        /// threshold -25.0, ID 0 and empty strings. All of them pass validation, so each one is
        /// stored.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP013Bma360_MicAGC_AGC_GAIN = 6M;
            this.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL = 0M;
            this.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME = 2000;
            this.TIMP013Bma360_MicAGC_AGC_THRESHOLD = -25.0M;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        
        /// <summary>
        /// Copies the values one by one through the setters, so each one is clamped and validated
        /// again and raises its own notification; the source must not be null.
        /// </summary>
        public void SetValues(CTIMP013Bma360_MicAGC timp013bma360_micagc)
        {
            this.TIMP013Bma360_MicAGC_AGC_GAIN = timp013bma360_micagc.TIMP013Bma360_MicAGC_AGC_GAIN;
            this.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL = timp013bma360_micagc.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL;
            this.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME = timp013bma360_micagc.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME;
            this.TIMP013Bma360_MicAGC_AGC_THRESHOLD = timp013bma360_micagc.TIMP013Bma360_MicAGC_AGC_THRESHOLD;
            this.ID = timp013bma360_micagc.ID;
            this.RmrLabel = timp013bma360_micagc.RmrLabel;
            this.RmrType = timp013bma360_micagc.RmrType;
        }
        
        /// <summary>
        /// Field-by-field value equality over the backing struct; derived instances also pass the
        /// type test. Decimals compare numerically, so -25.0 equals -25, and strings compare by
        /// content.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((((((((other is CTIMP013Bma360_MicAGC) && (_TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_GAIN == ((CTIMP013Bma360_MicAGC)(other))._TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_GAIN)) && (_TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL == ((CTIMP013Bma360_MicAGC)(other))._TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL)) && (_TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME == ((CTIMP013Bma360_MicAGC)(other))._TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME)) && (_TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_THRESHOLD == ((CTIMP013Bma360_MicAGC)(other))._TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_THRESHOLD)) && (_TIMP013Bma360_MicAGC.ID == ((CTIMP013Bma360_MicAGC)(other))._TIMP013Bma360_MicAGC.ID)) && (_TIMP013Bma360_MicAGC.RmrLabel == ((CTIMP013Bma360_MicAGC)(other))._TIMP013Bma360_MicAGC.RmrLabel)) && (_TIMP013Bma360_MicAGC.RmrType == ((CTIMP013Bma360_MicAGC)(other))._TIMP013Bma360_MicAGC.RmrType));
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        // Checks to see if any of the fields have valid values
        public virtual bool IsValid()
        {
            // Because the checks are joined with OR, a freshly built object is reported valid:
            // IsValidID(0) alone returns true.
            return ((((((IsValidTIMP013Bma360_MicAGC_AGC_GAIN(_TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_GAIN) 
                        || IsValidTIMP013Bma360_MicAGC_AGC_TARGET_LEVEL(_TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL)) 
                        || IsValidTIMP013Bma360_MicAGC_AGC_RESPONSE_TIME(_TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME)) 
                        || IsValidTIMP013Bma360_MicAGC_AGC_THRESHOLD(_TIMP013Bma360_MicAGC.TIMP013Bma360_MicAGC_AGC_THRESHOLD)) 
                        || IsValidID(_TIMP013Bma360_MicAGC.ID)) 
                        || IsValidRmrLabel(_TIMP013Bma360_MicAGC.RmrLabel)) 
                        || IsValidRmrType(_TIMP013Bma360_MicAGC.RmrType));
        }
        
        /// <summary>
        /// Builds the prefix "4,&lt;ID&gt;," and delegates, so the lines written carry this
        /// object's ID.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 0 the prefix is "4,0,".
            string configBeginning = string.Format("{0},{1},", ((ushort)(4)), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends one line per setting as prefix, sub-block 4, parameter number, value and CRLF;
        /// with the defaults and ID 0 it adds "4,0,4,1,6", "4,0,4,2,0", "4,0,4,3,2000" and
        /// "4,0,4,4,-25.0". Existing text in configString is kept, and a null configString acts as
        /// empty.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Decimal values are formatted with the invariant culture, so a value such as 6.5 keeps
            // its decimal point and never clashes with the field separator.
            configString = (configString 
                        + string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(4)), 1, this.TIMP013Bma360_MicAGC_AGC_GAIN));
            // The decimal keeps its own scale, so a target level stored as -7.50 is written as
            // "-7.50".
            configString = (configString 
                        + string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(4)), 2, this.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL));
            configString = (configString 
                        + string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(4)), 3, this.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME));
            configString = (configString 
                        + string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, ((ushort)(4)), 4, this.TIMP013Bma360_MicAGC_AGC_THRESHOLD));
        }
        
        /// <summary>
        /// Unlike the configuration methods, this replaces configString outright, for example with
        /// "4,0" when the ID is 0.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", ((ushort)(4)), this.ID);
        }
        
        /// <summary>
        /// Returns "prefix,value" for parameters 1 to 4 of sub-block 4; any other sub-block or
        /// parameter number leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 4 is recognised.
            if ((subBlockNumber == 4))
            {
                if ((parameterNumber == 1))
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicAGC_AGC_GAIN);
                }
                else if ((parameterNumber == 2))
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL);
                }
                else if ((parameterNumber == 3))
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME);
                }
                else if ((parameterNumber == 4))
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicAGC_AGC_THRESHOLD);
                }
            }
        }
        
        /// <summary>
        /// Adds the maximum field sizes: 6 + 7 + 7 + 7 + 0 = 27, returned as the text "27".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The size of ID is included but is 0, so the total is fixed by the four settings.
            uint payloadLengthInt = ((((TIMP013Bma360_MicAGC_AGC_GAIN_MaxParameterSize 
                        + TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize) 
                        + TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize) 
                        + TIMP013Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize) 
                        + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", payloadLengthInt);
        }
        
        /// <summary>
        /// Appends the four settings in the fixed order gain, target level, response time,
        /// threshold. Each value goes to C1Packet.ConvertNumberToString with its maximum size and
        /// the length of its default text form. The order must match SetEPACommandPayload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The existing payload text is kept and extended.
            payload = (payload 
                        + C1Packet.ConvertNumberToString(this.TIMP013Bma360_MicAGC_AGC_GAIN, TIMP013Bma360_MicAGC_AGC_GAIN_MaxParameterSize, this.TIMP013Bma360_MicAGC_AGC_GAIN.ToString().Length));
            payload = (payload 
                        + C1Packet.ConvertNumberToString(this.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL, TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize, this.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL.ToString().Length));
            payload = (payload 
                        + C1Packet.ConvertNumberToString(TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME, TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize, this.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME.ToString().Length));
            payload = (payload 
                        + C1Packet.ConvertNumberToString(this.TIMP013Bma360_MicAGC_AGC_THRESHOLD, TIMP013Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize, this.TIMP013Bma360_MicAGC_AGC_THRESHOLD.ToString().Length));
        }
        
        /// <summary>
        /// Reads the four settings in the same order GetEPACommandPayload writes them, and assigns
        /// them through the setters so the parsed values are clamped and validated.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The same cursor is passed by reference to all four reads, so each read starts from
            // wherever the call before it left the index.
            int startindex = 0;
            this.TIMP013Bma360_MicAGC_AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP013Bma360_MicAGC_AGC_GAIN_MaxParameterSize);
            this.TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL_MaxParameterSize);
            // Convert.ToUInt16 throws OverflowException for a parsed number outside 0 to 65535,
            // before the setter's clamping can apply.
            this.TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME_MaxParameterSize));
            this.TIMP013Bma360_MicAGC_AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref startindex, TIMP013Bma360_MicAGC_AGC_THRESHOLD_MaxParameterSize);
        }
        
        /// <summary>
        /// Turns notifications off or on for all later writes; the flag stays as set until it is
        /// changed again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        
        // Validator for TIMP013Bma360_MicAGC_AGC_GAIN
        protected bool IsValidTIMP013Bma360_MicAGC_AGC_GAIN(decimal timp013bma360_micagc_agc_gain)
        {
            bool isvalid = true;
            // Scales by 1000 and rounds to a whole number, so the range is 0 to 18000 and the step
            // test is a multiple of 500. For example, 6.5 gives 6500, which passes, while 6.3
            // gives 6300, whose remainder of 300 fails.
            if (((Convert.ToInt64((timp013bma360_micagc_agc_gain * 1000M)) < Convert.ToInt64((0M * 1000M))) 
                        || (Convert.ToInt64((timp013bma360_micagc_agc_gain * 1000M)) > Convert.ToInt64((18.000M * 1000M)))))
            {
                isvalid = false;
            }
            else if ((((Convert.ToInt64((timp013bma360_micagc_agc_gain * 1000M)) % Convert.ToInt64((0.5M * 1000M))) 
                        != 0) 
                        && (timp013bma360_micagc_agc_gain != 18.000M)))
            {
                isvalid = false;
            }
            return isvalid;
        }
        
        // Validator for TIMP013Bma360_MicAGC_AGC_TARGET_LEVEL
        protected bool IsValidTIMP013Bma360_MicAGC_AGC_TARGET_LEVEL(decimal timp013bma360_micagc_agc_target_level)
        {
            bool isvalid = true;
            // Same scaled test over -30000 to 20000; C# remainders take the sign of the dividend,
            // so -7.5 gives -7500 % 500 = 0 and passes, while -7.3 gives a remainder of -300 and
            // fails.
            if (((Convert.ToInt64((timp013bma360_micagc_agc_target_level * 1000M)) < Convert.ToInt64((-30.000M * 1000M))) 
                        || (Convert.ToInt64((timp013bma360_micagc_agc_target_level * 1000M)) > Convert.ToInt64((20.000M * 1000M)))))
            {
                isvalid = false;
            }
            else if ((((Convert.ToInt64((timp013bma360_micagc_agc_target_level * 1000M)) % Convert.ToInt64((0.5M * 1000M))) 
                        != 0) 
                        && (timp013bma360_micagc_agc_target_level != 20.000M)))
            {
                isvalid = false;
            }
            return isvalid;
        }
        
        // Validator for TIMP013Bma360_MicAGC_AGC_RESPONSE_TIME
        protected bool IsValidTIMP013Bma360_MicAGC_AGC_RESPONSE_TIME(ushort timp013bma360_micagc_agc_response_time)
        {
            bool isvalid = true;
            // Plain range check from 100 to 10000 on the raw value; no scaling is needed for a
            // whole number.
            if (((timp013bma360_micagc_agc_response_time < 100) 
                        || (timp013bma360_micagc_agc_response_time > 10000)))
            {
                isvalid = false;
            }
            else if (((((timp013bma360_micagc_agc_response_time - 100) % 1) 
                        != 0) 
                        && (timp013bma360_micagc_agc_response_time != 10000)))
            {
                isvalid = false;
            }
            return isvalid;
        }
        
        // Validator for TIMP013Bma360_MicAGC_AGC_THRESHOLD
        protected bool IsValidTIMP013Bma360_MicAGC_AGC_THRESHOLD(decimal timp013bma360_micagc_agc_threshold)
        {
            bool isvalid = true;
            // Scaled test over -50000 to 0 in steps of 500, so -25.0 passes and -25.2 fails.
            if (((Convert.ToInt64((timp013bma360_micagc_agc_threshold * 1000M)) < Convert.ToInt64((-50.0M * 1000M))) 
                        || (Convert.ToInt64((timp013bma360_micagc_agc_threshold * 1000M)) > Convert.ToInt64((0M * 1000M)))))
            {
                isvalid = false;
            }
            else if ((((Convert.ToInt64((timp013bma360_micagc_agc_threshold * 1000M)) % Convert.ToInt64((0.5M * 1000M))) 
                        != 0) 
                        && (timp013bma360_micagc_agc_threshold != 0M)))
            {
                isvalid = false;
            }
            return isvalid;
        }
        
        // Validator for ID
        protected bool IsValidID(uint id)
        {
            // Accepts any value up to 4294967040; the setter clamps to the same limit first, so a
            // value written through it always passes.
            bool isvalid = true;
            if (((id < 0) 
                        || (id > 4294967040)))
            {
                isvalid = false;
            }
            else if ((((id % 1) 
                        != 0) 
                        && (id != 4294967040)))
            {
                isvalid = false;
            }
            return isvalid;
        }
        
        // Validator for RmrLabel
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
            // The string is rejected when it is null or longer than 255 characters, and an empty
            // string is accepted.
            if (((rmrlabel == null) 
                        || ((rmrlabel.Length < 0) 
                        || (rmrlabel.Length > 255))))
            {
                isvalid = false;
            }
            return isvalid;
        }
        
        // Validator for RmrType
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isvalid = true;
            // Same rule as the label: null or more than 255 characters is invalid, and empty is
            // valid.
            if (((rmrtype == null) 
                        || ((rmrtype.Length < 0) 
                        || (rmrtype.Length > 255))))
            {
                isvalid = false;
            }
            return isvalid;
        }
        
        // Send notifications when properties are changed.
        public virtual event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well as in each setter, so a derived class that calls
            // this directly is also silenced.
            if (((PropertyChanged != null) 
                        && _SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
