/*
 * Holds one filter's settings (a type code, five text values and an enable code) plus an ID and
 * two labels, and converts them to and from the EPA config, macro and payload strings. All values
 * live in one private struct. Each public setter clamps numeric input, checks it with a matching
 * IsValid method, stores it only if it passes, and then raises PropertyChanged unless
 * notifications are switched off. The constructor fills defaults through those same setters, and
 * the copy constructor then overwrites them with SetValues. Output goes out as config lines, a
 * group line, a single macro value or a packed payload, and SetEPACommandPayload reads a packed
 * payload back in the same field order using fixed widths.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each assignment. The event is raised on
    /// every setter call while _SendNotification is true, even when the value was unchanged or
    /// rejected.
    /// </summary>
    public class CTIMP013Beamforming_MicFILTER_2: INotifyPropertyChanged 
    {
        /// <summary>
        /// Backing store for every property. Equals and GetHashCode read these fields directly
        /// instead of going through the properties. In a fresh struct the string fields are null
        /// until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Beamforming_MicFILTER_2
        {
            /// <summary>
            /// Filter type code; the setter keeps it within 0 to 11.
            /// </summary>
            public byte TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE;
            /// <summary>
            /// The five text values are limited to 10, 7, 7, 3 and 7 characters in this order, and
            /// SetEPACommandPayload reads them from slots of exactly those widths.
            /// </summary>
            public String TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY;
            public String TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN;
            public String TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            public String TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT;
            public String TIMP013Beamforming_MicFILTER_2_FILTER_2_BW;
            /// <summary>
            /// Enable code; the setter keeps it within 0 to 2.
            /// </summary>
            public byte TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            /// <summary>
            /// Kept at or below 0xFFFFFF00 (4294967040) by its setter.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType allow up to 255 characters each; they have parameter number 0
            /// and appear in neither the config lines nor the payload.
            /// </summary>
            public String RmrLabel;
            public String RmrType;
        }

        /// <summary>
        /// A single value-type instance held inline in the object.
        /// </summary>
        private STIMP013Beamforming_MicFILTER_2 _TIMP013Beamforming_MicFILTER_2;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true; // used to indicate whether the PropertyChanged function should be called when a field is assigned.

        /// <summary>
        /// Leaves every field in a valid state before any caller can read it.
        /// </summary>
        public CTIMP013Beamforming_MicFILTER_2()
        {
            // Starts each string at empty rather than the struct's null. SetDefaultValues then
            // assigns the same empty strings, which the setters treat as no change.
            _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY = string.Empty;
            _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN = string.Empty;
            _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE = string.Empty;
            _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT = string.Empty;
            _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_BW = string.Empty;
            _TIMP013Beamforming_MicFILTER_2.RmrLabel = string.Empty;
            _TIMP013Beamforming_MicFILTER_2.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a subclass override runs here before the subclass
            // constructor body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds defaults first through this(), then copies each value through the setters, so the
        /// copy passes through the same clamping and validation. A null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013Beamforming_MicFILTER_2 (CTIMP013Beamforming_MicFILTER_2 timp013beamforming_micfilter_2) : this()
        {
            SetValues(timp013beamforming_micfilter_2);
        }
        ~CTIMP013Beamforming_MicFILTER_2()
        {
        }

        #region Public Accessor Setters and Getters
        /// <summary>
        /// Assigning 200 clamps to 11, which passes the type validator, so 11 is stored. Assigning
        /// the value already held skips the store but still raises PropertyChanged.
        /// </summary>
        public byte TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE
        {
            get => _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE; 
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE)
                {
                    byte valueTemp = value;
                    // Clamps to the top of the valid range before validation, so an out-of-range
                    // byte is stored as 11 rather than refused.
                    if (valueTemp > 11)
                    {
                        valueTemp = 11;
                    }
                    if (valueTemp < 0)
                    {
                        valueTemp = 0;
                    }              
                    if (IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE(valueTemp) == true)
                    {                        
                        _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE = valueTemp;
                    }
                }
                // Sits outside the change check, so listeners hear about every assignment,
                // including repeats and rejected values. OnPropertyChanged tests _SendNotification
                // again.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE");
                }
            }
        }
        /// <summary>
        /// Unlike the numeric setters, the string setters do not trim or cut their input. A null or
        /// 11-character value fails the FCY validator and is dropped, the old value stays, and
        /// PropertyChanged is still raised.
        /// </summary>
        public string TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY
        {
            get => _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY; 
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY)
                {
                    string valueTemp = value;
                    if (IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_FCY(valueTemp) == true)
                    {                        
                        _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY = valueTemp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY");
                }
            }
        }
        /// <summary>
        /// Same rejection rule as FCY, with a 7-character limit.
        /// </summary>
        public string TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN
        {
            get => _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN; 
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN)
                {
                    string valueTemp = value;
                    if (IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN(valueTemp) == true)
                    {                        
                        _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN = valueTemp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN");
                }
            }
        }
        /// <summary>
        /// Same rejection rule, with a 7-character limit.
        /// </summary>
        public string TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE
        {
            get => _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE; 
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE)
                {
                    string valueTemp = value;
                    if (IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE(valueTemp) == true)
                    {                        
                        _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE = valueTemp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE");
                }
            }
        }
        /// <summary>
        /// Same rejection rule, with a 3-character limit; "1234" is ignored.
        /// </summary>
        public string TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT
        {
            get => _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT; 
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT)
                {
                    string valueTemp = value;
                    if (IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_SFT(valueTemp) == true)
                    {                        
                        _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT = valueTemp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT");
                }
            }
        }
        /// <summary>
        /// Same rejection rule, with a 7-character limit.
        /// </summary>
        public string TIMP013Beamforming_MicFILTER_2_FILTER_2_BW
        {
            get => _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_BW; 
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_BW)
                {
                    string valueTemp = value;
                    if (IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_BW(valueTemp) == true)
                    {                        
                        _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_BW = valueTemp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_2_FILTER_2_BW");
                }
            }
        }
        /// <summary>
        /// Clamped before validation, so assigning 5 stores 2.
        /// </summary>
        public byte TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE
        {
            get => _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE; 
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE)
                {
                    byte valueTemp = value;
                    if (valueTemp > 2)
                    {
                        valueTemp = 2;
                    }
                    if (valueTemp < 0)
                    {
                        valueTemp = 0;
                    }              
                    if (IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE(valueTemp) == true)
                    {                        
                        _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE = valueTemp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE");
                }
            }
        }
        /// <summary>
        /// 4294967040 is 0xFFFFFF00, the bound IsValidID uses. Any larger uint, such as 0xFFFFFFFF,
        /// is stored as 0xFFFFFF00.
        /// </summary>
        public uint ID
        {
            get => _TIMP013Beamforming_MicFILTER_2.ID; 
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_2.ID)
                {
                    uint valueTemp = value;
                    if (valueTemp > 4294967040)
                    {
                        valueTemp = 4294967040;
                    }
                    if (valueTemp < 0)
                    {
                        valueTemp = 0;
                    }              
                    if (IsValidID(valueTemp) == true)
                    {                        
                        _TIMP013Beamforming_MicFILTER_2.ID = valueTemp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Accepts up to 255 characters; null or longer input leaves the current label in place.
        /// </summary>
        public string RmrLabel
        {
            get => _TIMP013Beamforming_MicFILTER_2.RmrLabel; 
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_2.RmrLabel)
                {
                    string valueTemp = value;
                    if (IsValidRmrLabel(valueTemp) == true)
                    {                        
                        _TIMP013Beamforming_MicFILTER_2.RmrLabel = valueTemp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Same 255-character rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get => _TIMP013Beamforming_MicFILTER_2.RmrType; 
            set
            {
                if(value != _TIMP013Beamforming_MicFILTER_2.RmrType)
                {
                    string valueTemp = value;
                    if (IsValidRmrType(valueTemp) == true)
                    {                        
                        _TIMP013Beamforming_MicFILTER_2.RmrType = valueTemp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion

        #region Static Accessors
        /// <summary>
        /// For each field, ParameterNumber is the index written into config lines and matched in
        /// macro lookups (1 to 7 here). MaxParameterSize feeds the payload length and payload
        /// packing. PropertyID is a fixed number per field; for the seven filter fields the numbers
        /// run consecutively from 1386.
        /// </summary>
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE_ParameterNumber => 1;
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize => 3;        
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE_PropertyID => 1386;

        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY_ParameterNumber => 2;
        /// <summary>
        /// The text-field sizes 10, 7, 7, 3 and 7 match both their validator limits and the widths
        /// that SetEPACommandPayload slices.
        /// </summary>
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize => 10;        
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY_PropertyID => 1387;

        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN_ParameterNumber => 3;
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize => 7;        
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN_PropertyID => 1388;

        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber => 4;
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize => 7;        
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE_PropertyID => 1389;

        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT_ParameterNumber => 5;
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize => 3;        
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT_PropertyID => 1390;

        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_BW_ParameterNumber => 6;
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize => 7;        
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_BW_PropertyID => 1391;

        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber => 7;
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize => 6;        
        public static uint TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE_PropertyID => 1392;

        /// <summary>
        /// ID, RmrLabel and RmrType carry parameter number and size 0. ID's zero size is included
        /// in the payload length sum and adds nothing, and none of the three is written into the
        /// payload.
        /// </summary>
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;        
        public static uint ID_PropertyID => 5480;

        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;        
        public static uint RmrLabel_PropertyID => 65538;

        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;        
        public static uint RmrType_PropertyID => 65539;
    
        #endregion

        /// <summary>
        /// Resets every field through its setter, so each reset also raises PropertyChanged while
        /// notifications are on. Because the method is virtual, an override changes the defaults
        /// used during construction as well.
        /// </summary>
        public virtual    void SetDefaultValues()
        {
            TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE = 0;
            TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY = @"";
            TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN = @"";
            TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE = @"";
            TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT = @"";
            TIMP013Beamforming_MicFILTER_2_FILTER_2_BW = @"";
            TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
        }
        
        /// <summary>
        /// Copies field by field through the setters in declaration order, giving one
        /// PropertyChanged per field. The source's values were themselves stored through the same
        /// checks, so all of them are accepted. A null argument throws NullReferenceException on
        /// the first read.
        /// </summary>
        public void SetValues(CTIMP013Beamforming_MicFILTER_2 timp013beamforming_micfilter_2)
        {
            TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE = timp013beamforming_micfilter_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE;
            TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY = timp013beamforming_micfilter_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY;
            TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN = timp013beamforming_micfilter_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN;
            TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE = timp013beamforming_micfilter_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT = timp013beamforming_micfilter_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT;
            TIMP013Beamforming_MicFILTER_2_FILTER_2_BW = timp013beamforming_micfilter_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_BW;
            TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE = timp013beamforming_micfilter_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            ID = timp013beamforming_micfilter_2.ID;
            RmrLabel = timp013beamforming_micfilter_2.RmrLabel;
            RmrType = timp013beamforming_micfilter_2.RmrType;

        }

        /// <summary>
        /// Compares the ten stored fields directly, with strings compared by value through ==. Any
        /// object that is not a CTIMP013Beamforming_MicFILTER_2, including null, gives false. A
        /// subclass instance counts as equal when these ten fields match.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP013Beamforming_MicFILTER_2))
              return false;
			CTIMP013Beamforming_MicFILTER_2 _TIMP013Beamforming_MicFILTER_2Other = (CTIMP013Beamforming_MicFILTER_2)other;
			return		
			_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE == _TIMP013Beamforming_MicFILTER_2Other._TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE 	&& 	_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY == _TIMP013Beamforming_MicFILTER_2Other._TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY 	&& 	_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN == _TIMP013Beamforming_MicFILTER_2Other._TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN 	&& 	_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE == _TIMP013Beamforming_MicFILTER_2Other._TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE 	&& 	_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT == _TIMP013Beamforming_MicFILTER_2Other._TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT 	&& 	_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_BW == _TIMP013Beamforming_MicFILTER_2Other._TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_BW 	&& 	_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE == _TIMP013Beamforming_MicFILTER_2Other._TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE 	&& 	_TIMP013Beamforming_MicFILTER_2.ID == _TIMP013Beamforming_MicFILTER_2Other._TIMP013Beamforming_MicFILTER_2.ID 	&& 	_TIMP013Beamforming_MicFILTER_2.RmrLabel == _TIMP013Beamforming_MicFILTER_2Other._TIMP013Beamforming_MicFILTER_2.RmrLabel 	&& 	_TIMP013Beamforming_MicFILTER_2.RmrType == _TIMP013Beamforming_MicFILTER_2Other._TIMP013Beamforming_MicFILTER_2.RmrType ;			
        }

        /// <summary>
        /// Folds the same ten fields that Equals compares, so equal objects hash alike; null
        /// strings contribute 0. The unchecked block lets the multiply-by-31 wrap instead of
        /// throwing. Every field is settable, so changing a property after using the object as a
        /// dictionary key or set member changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE.GetHashCode();
                hash = hash * 31 + (_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY?.GetHashCode() ?? 0);
                hash = hash * 31 + (_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN?.GetHashCode() ?? 0);
                hash = hash * 31 + (_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE?.GetHashCode() ?? 0);
                hash = hash * 31 + (_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT?.GetHashCode() ?? 0);
                hash = hash * 31 + (_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_BW?.GetHashCode() ?? 0);
                hash = hash * 31 + _TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP013Beamforming_MicFILTER_2.ID.GetHashCode();
                hash = hash * 31 + (_TIMP013Beamforming_MicFILTER_2.RmrLabel?.GetHashCode() ?? 0);
                hash = hash * 31 + (_TIMP013Beamforming_MicFILTER_2.RmrType?.GetHashCode() ?? 0);
                return hash;
            }
        }

        public virtual   bool IsValid()
        {
            return 
            IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE(_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE) 
	||	IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_FCY(_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY) 
	||	IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN(_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN) 
	||	IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE(_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE) 
	||	IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_SFT(_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT) 
	||	IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_BW(_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_BW) 
	||	IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE(_TIMP013Beamforming_MicFILTER_2.TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE) 
	||	IsValidID(_TIMP013Beamforming_MicFILTER_2.ID) 
	||	IsValidRmrLabel(_TIMP013Beamforming_MicFILTER_2.RmrLabel) 
	||	IsValidRmrType(_TIMP013Beamforming_MicFILTER_2.RmrType);
        }
        
        /// <summary>
        /// Builds the prefix "11,&lt;ID&gt;," and appends the seven parameter lines through the
        /// overload below. With ID 5 and type 3, the first appended line is "11,5,11,1,3" followed
        /// by CR LF.
        /// </summary>
        public virtual    void GetEPAConfigString(ref string configString)
        {
			string beginning = String.Format("{0},{1},",11,ID);
		    GetEPAConfigString(beginning, ref configString);		
        }
        
        /// <summary>
        /// Appends rather than replaces, so a caller can collect several blocks in one string. Each
        /// line is the prefix, sub-block 11, a parameter number from 1 to 7 matching the
        /// ParameterNumber accessors, and the current value, ending in CR LF. Values are written as
        /// held, so an empty FCY with ID 5 gives "11,5,11,2," and a line break.
        /// </summary>
        public virtual    void GetEPAConfigString(string configBeginning, ref string configString)
        { 
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 1, TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 2, TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 3, TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 4, TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 5, TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 6, TIMP013Beamforming_MicFILTER_2_FILTER_2_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 11, 7, TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE);
        }

        /// <summary>
        /// Overwrites configString instead of appending; ID 5 gives "11,5".
        /// </summary>
        public virtual    void GetEPAGroupConfigString(ref string configString)
        {
		    configString = String.Format("{0},{1}",11,ID);
        }

        /// <summary>
        /// Clears macrostring first, so any sub-block other than 11, or a parameter number outside
        /// 1 to 7, leaves it empty. A match gives "&lt;prefix&gt;,&lt;value&gt;"; for example,
        /// prefix P with parameter 7 and ENABLE 1 gives "P,1".
        /// </summary>
        public virtual    void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty ;
            String beginning = String.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
           			if(subBlockNumber == 11)
			{
				switch(parameterNumber)
				{
	case 1:
    macrostring = String.Format("{0},{1}",prefix,TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE);
break;
	case 2:
    macrostring = String.Format("{0},{1}",prefix,TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY);
break;
	case 3:
    macrostring = String.Format("{0},{1}",prefix,TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN);
break;
	case 4:
    macrostring = String.Format("{0},{1}",prefix,TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE);
break;
	case 5:
    macrostring = String.Format("{0},{1}",prefix,TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT);
break;
	case 6:
    macrostring = String.Format("{0},{1}",prefix,TIMP013Beamforming_MicFILTER_2_FILTER_2_BW);
break;
	case 7:
    macrostring = String.Format("{0},{1}",prefix,TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE);
break;
				}
			}

        }

        /// <summary>
        /// Sums the maximum sizes rather than the current value lengths: 3 + 10 + 7 + 7 + 3 + 7 + 6
        /// + 0 = 43. The result is therefore always "43", whatever the field values are.
        /// </summary>
        public virtual    void GetEPAPayloadLength(ref string payloadLength)
        { 
		uint payloadLengthTemp = TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize  + TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize  + TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize  + TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize  + TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize  + TIMP013Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize  + TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize  + ID_MaxParameterSize  ;
        payloadLength = String.Format("{0}",payloadLengthTemp);
        }
       
        /// <summary>
        /// Appends the fields in parameter order 1 to 7. The two byte fields go through
        /// C1Packet.ConvertNumberToString with their maximum size and current digit count, while
        /// the five text fields are appended exactly as stored.
        /// </summary>
        public virtual    void GetEPACommandPayload(ref string payload)
	{
            payload += C1Packet.ConvertNumberToString(TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE, TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE.ToString().Length);
		payload += TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY;
		payload += TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN;
		payload += TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE;
		payload += TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT;
		payload += TIMP013Beamforming_MicFILTER_2_FILTER_2_BW;
            payload += C1Packet.ConvertNumberToString(TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE, TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE.ToString().Length);
	}
       
        /// <summary>
        /// Reads the fields back in the order that GetEPACommandPayload writes them. A payload too
        /// short for a slice makes Substring throw ArgumentOutOfRangeException partway through,
        /// after the earlier fields have already been assigned.
        /// </summary>
        public virtual    void SetEPACommandPayload(string payload)
        {
			int startIndex = 0;
			// startIndex goes by reference into C1Packet.ConvertStringToNumber, and the text
			// slices that follow begin wherever that call leaves it.
			TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref startIndex,TIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize));
				// Trim('\0') strips NUL characters from both ends, so a NUL-padded slot yields the
				// shorter text, while spaces stay in the value. Each slice moves startIndex on by
				// its fixed width, for a total of 34 characters across the five text fields.
				TIMP013Beamforming_MicFILTER_2_FILTER_2_FCY = payload.Substring(startIndex,10).Trim('\0'); startIndex += 10;
				TIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN = payload.Substring(startIndex,7).Trim('\0'); startIndex += 7;
				TIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE = payload.Substring(startIndex,7).Trim('\0'); startIndex += 7;
				TIMP013Beamforming_MicFILTER_2_FILTER_2_SFT = payload.Substring(startIndex,3).Trim('\0'); startIndex += 3;
				TIMP013Beamforming_MicFILTER_2_FILTER_2_BW = payload.Substring(startIndex,7).Trim('\0'); startIndex += 7;
			// All of these assignments go through the setters, so numbers are clamped as usual and
			// each field raises PropertyChanged unless notifications were turned off first.
			TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref startIndex,TIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turns PropertyChanged off or on for all later assignments; calling it with no argument
        /// turns it back on. Turning it off around SetEPACommandPayload, SetValues or
        /// SetDefaultValues suppresses their per-field events.
        /// </summary>
        public virtual    void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
  
        #region Property Attribute Validation Verification
    
    	/// <summary>
    	/// Accepts type codes 0 to 11, the same range the setter clamps into.
    	/// </summary>
    	protected bool IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_TYPE(byte timp013beamforming_micfilter_2_filter_2_type)
		{
			bool return_value = true;

			if ((timp013beamforming_micfilter_2_filter_2_type<0) || timp013beamforming_micfilter_2_filter_2_type>11)
			{
				return_value = false;
			}
			else if((timp013beamforming_micfilter_2_filter_2_type%1!=0)&&(timp013beamforming_micfilter_2_filter_2_type!=11))
			{
				return_value = false;
			}
                    			
			return return_value;
		}
		/// <summary>
		/// A string passes when it is non-null and at most 10 characters long; the empty string
		/// passes.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_FCY(string timp013beamforming_micfilter_2_filter_2_fcy)
		{
			bool return_value = true;

			if(timp013beamforming_micfilter_2_filter_2_fcy == null || timp013beamforming_micfilter_2_filter_2_fcy.Length < 0 || timp013beamforming_micfilter_2_filter_2_fcy.Length > 10)
			{
				return_value = false;
			}
                    			
			return return_value;
		}
		/// <summary>
		/// Same rule with a 7-character limit. SLOPE and BW below also use 7, and SFT uses 3.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_GAIN(string timp013beamforming_micfilter_2_filter_2_gain)
		{
			bool return_value = true;

			if(timp013beamforming_micfilter_2_filter_2_gain == null || timp013beamforming_micfilter_2_filter_2_gain.Length < 0 || timp013beamforming_micfilter_2_filter_2_gain.Length > 7)
			{
				return_value = false;
			}
                    			
			return return_value;
		}
		protected bool IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_SLOPE(string timp013beamforming_micfilter_2_filter_2_slope)
		{
			bool return_value = true;

			if(timp013beamforming_micfilter_2_filter_2_slope == null || timp013beamforming_micfilter_2_filter_2_slope.Length < 0 || timp013beamforming_micfilter_2_filter_2_slope.Length > 7)
			{
				return_value = false;
			}
                    			
			return return_value;
		}
		protected bool IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_SFT(string timp013beamforming_micfilter_2_filter_2_sft)
		{
			bool return_value = true;

			if(timp013beamforming_micfilter_2_filter_2_sft == null || timp013beamforming_micfilter_2_filter_2_sft.Length < 0 || timp013beamforming_micfilter_2_filter_2_sft.Length > 3)
			{
				return_value = false;
			}
                    			
			return return_value;
		}
		protected bool IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_BW(string timp013beamforming_micfilter_2_filter_2_bw)
		{
			bool return_value = true;

			if(timp013beamforming_micfilter_2_filter_2_bw == null || timp013beamforming_micfilter_2_filter_2_bw.Length < 0 || timp013beamforming_micfilter_2_filter_2_bw.Length > 7)
			{
				return_value = false;
			}
                    			
			return return_value;
		}
		/// <summary>
		/// Accepts enable codes 0 to 2, the same range the setter clamps into.
		/// </summary>
		protected bool IsValidTIMP013Beamforming_MicFILTER_2_FILTER_2_ENABLE(byte timp013beamforming_micfilter_2_filter_2_enable)
		{
			bool return_value = true;

			if ((timp013beamforming_micfilter_2_filter_2_enable<0) || timp013beamforming_micfilter_2_filter_2_enable>2)
			{
				return_value = false;
			}
			else if((timp013beamforming_micfilter_2_filter_2_enable%1!=0)&&(timp013beamforming_micfilter_2_filter_2_enable!=2))
			{
				return_value = false;
			}
                    			
			return return_value;
		}

		/// <summary>
		/// Accepts 0 to 0xFFFFFF00 (4294967040), the same top value the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool return_value = true;

			if ((id<0) || id>0xFFFFFF00)
			{
				return_value = false;
			}
			else if((id%1!=0)&&(id!=0xFFFFFF00))
			{
				return_value = false;
			}
                    			
			return return_value;
		}
		/// <summary>
		/// Labels and types allow up to 255 characters, and the empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool return_value = true;

			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				return_value = false;
			}
                    			
			return return_value;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool return_value = true;

			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				return_value = false;
			}
                    			
			return return_value;
		}

    	#endregion
        
        #region PropertyChanged
		/// <summary>
		/// Handlers run synchronously on whichever thread calls the setter.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Tests _SendNotification a second time, so a subclass calling this directly is also
		/// silenced while notifications are off.
		/// </summary>
		protected virtual  void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
    }
}
