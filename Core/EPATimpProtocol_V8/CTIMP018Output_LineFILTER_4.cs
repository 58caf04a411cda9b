/*
 * Holds the settings of one filter block (a type code, five text values and an enable flag)
 * together with an ID and two free-text labels, and turns them into or out of several
 * comma-separated and fixed-width text forms. Every write goes through the property setters,
 * including writes from the constructors, SetDefaultValues, SetValues and SetEPACommandPayload.
 * The setters clamp numbers, drop values their validator rejects, and raise PropertyChanged while
 * notifications are on. Static per-field numbers drive the output: parameter numbers label config
 * and macro entries, and maximum sizes set the widths of the command payload. GetEPACommandPayload
 * and SetEPACommandPayload must keep the same field order and widths, because one reads what the
 * other writes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;

using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Value-based equality over the stored fields, change notification for bound views, and
    /// conversion to and from text are the jobs of this class; it holds no reference to any other
    /// block.
    /// </summary>
    public class CTIMP018Output_LineFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// The properties read and write all ten values through this one struct, and Equals
        /// compares it field by field; the layout attribute only matters if the struct is marshaled
        /// to unmanaged code.
        /// </summary>
        [ StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        struct STIMP018Output_LineFILTER_4
        {
            /// <summary>
            /// Kept between 0 and 11 by its setter, which clamps larger values to 11.
            /// </summary>
            public byte TIMP018Output_LineFILTER_4_FILTER_4_TYPE;
            /// <summary>
            /// Stored as text of at most 10 characters, the same width it takes in the command
            /// payload.
            /// </summary>
            public string TIMP018Output_LineFILTER_4_FILTER_4_FCY;
            public string TIMP018Output_LineFILTER_4_FILTER_4_GAIN;
            public string TIMP018Output_LineFILTER_4_FILTER_4_SLOPE;
            public string TIMP018Output_LineFILTER_4_FILTER_4_SFT;
            public string TIMP018Output_LineFILTER_4_FILTER_4_BW;
            /// <summary>
            /// Kept between 0 and 2 by its setter, which clamps larger values to 2.
            /// </summary>
            public byte TIMP018Output_LineFILTER_4_FILTER_4_ENABLE;
            /// <summary>
            /// Capped at 4294967040 by its setter; it is written into config strings but not into
            /// the command payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Free text of at most 255 characters; it takes part in Equals but in none of the
            /// generated strings.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };
        
        /// <summary>
        /// A default struct has null strings and zero numbers, so the constructor replaces the
        /// strings with empty text before anything reads them.
        /// </summary>
        private STIMP018Output_LineFILTER_4 _TIMP018Output_LineFILTER_4;
        
        /// <summary>
        /// The text fields start as empty strings, so getters return "" rather than null even
        /// before SetDefaultValues runs.
        /// </summary>
        public CTIMP018Output_LineFILTER_4()
        {
            _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_FCY = String.Empty;
            _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_GAIN = String.Empty;
            _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SLOPE = String.Empty;
            _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SFT = String.Empty;
            _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_BW = String.Empty;
            _TIMP018Output_LineFILTER_4.RmrLabel = String.Empty;
            _TIMP018Output_LineFILTER_4.RmrType = String.Empty;
            // SetDefaultValues assigns through the setters; because the strings already equal "",
            // those assignments skip the store, and the PropertyChanged calls find no subscriber
            // during construction.
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, then copies the source's values through the setters,
        /// so the copy is range-checked exactly like any other write.
        /// </summary>
        public CTIMP018Output_LineFILTER_4(CTIMP018Output_LineFILTER_4 timp018output_linefilter_4)
            : this()
        {
            // A null source throws NullReferenceException at the first property read.
            SetValues(timp018output_linefilter_4);
        }
        ~CTIMP018Output_LineFILTER_4()
        {
        }
        
        /// <summary>
        /// Setter steps: compare with the current value, clamp, validate, store, then notify.
        /// </summary>
        public byte TIMP018Output_LineFILTER_4_FILTER_4_TYPE
        {
            get
            {
                return _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_TYPE;
            }
            set
            {
                // The comparison uses the raw value, before clamping. With 11 stored, a write of
                // 200 passes the check, clamps to 11 and stores the same 11 again.
                if (value != _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_TYPE)
                {
                    byte inputValue = value;
                    // Clamping example: a write of 12 or 255 becomes 11, so out-of-range input is
                    // narrowed rather than refused.
                    if (inputValue > 11)
                    {
                        inputValue = 11;
                    }
                    if (inputValue < 0)
                    {
                        inputValue = 0;
                    }
                   // After the clamp every byte lies in 0 to 11, so the validator accepts it and
                   // the store always happens.
                   if (IsValidTIMP018Output_LineFILTER_4_FILTER_4_TYPE(inputValue))
                    {
                        _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_TYPE = inputValue;
                    }
                }
                // Notification fires on every write while enabled, even when the value did not
                // change or was not stored.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_4_FILTER_4_TYPE");
                }
            }
        }
        
        /// <summary>
        /// Text setters do not clamp. A null value, or text longer than 10 characters such as
        /// "12345678901", fails validation and the old value stays.
        /// </summary>
        public string TIMP018Output_LineFILTER_4_FILTER_4_FCY
        {
            get
            {
                return _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_FCY;
            }
            set
            {
                if (value != _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_FCY)
                {
                    string inputValue = value;
                   // Empty text passes the check, so "" is a valid stored value and is written as
                   // ten NUL characters in the command payload.
                   if (IsValidTIMP018Output_LineFILTER_4_FILTER_4_FCY(inputValue))
                    {
                        _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_FCY = inputValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_4_FILTER_4_FCY");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as FCY, with a limit of 7 characters.
        /// </summary>
        public string TIMP018Output_LineFILTER_4_FILTER_4_GAIN
        {
            get
            {
                return _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_GAIN;
            }
            set
            {
                if (value != _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_GAIN)
                {
                    string inputValue = value;
                   if (IsValidTIMP018Output_LineFILTER_4_FILTER_4_GAIN(inputValue))
                    {
                        _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_GAIN = inputValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_4_FILTER_4_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as FCY, with a limit of 7 characters.
        /// </summary>
        public string TIMP018Output_LineFILTER_4_FILTER_4_SLOPE
        {
            get
            {
                return _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SLOPE;
            }
            set
            {
                if (value != _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SLOPE)
                {
                    string inputValue = value;
                   if (IsValidTIMP018Output_LineFILTER_4_FILTER_4_SLOPE(inputValue))
                    {
                        _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SLOPE = inputValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_4_FILTER_4_SLOPE");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as FCY, with a limit of only 3 characters, so "1234" is ignored and the old
        /// value stays.
        /// </summary>
        public string TIMP018Output_LineFILTER_4_FILTER_4_SFT
        {
            get
            {
                return _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SFT;
            }
            set
            {
                if (value != _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SFT)
                {
                    string inputValue = value;
                   if (IsValidTIMP018Output_LineFILTER_4_FILTER_4_SFT(inputValue))
                    {
                        _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SFT = inputValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_4_FILTER_4_SFT");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as FCY, with a limit of 7 characters.
        /// </summary>
        public string TIMP018Output_LineFILTER_4_FILTER_4_BW
        {
            get
            {
                return _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_BW;
            }
            set
            {
                if (value != _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_BW)
                {
                    string inputValue = value;
                   if (IsValidTIMP018Output_LineFILTER_4_FILTER_4_BW(inputValue))
                    {
                        _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_BW = inputValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_4_FILTER_4_BW");
                }
            }
        }
        
        /// <summary>
        /// Setter steps: compare with the current value, clamp, validate, store, then notify.
        /// </summary>
        public byte TIMP018Output_LineFILTER_4_FILTER_4_ENABLE
        {
            get
            {
                return _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_ENABLE;
            }
            set
            {
                if (value != _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_ENABLE)
                {
                    byte inputValue = value;
                    // Clamping example: a write of 9 becomes 2, which the validator then accepts.
                    if (inputValue > 2)
                    {
                        inputValue = 2;
                    }
                    if (inputValue < 0)
                    {
                        inputValue = 0;
                    }
                   if (IsValidTIMP018Output_LineFILTER_4_FILTER_4_ENABLE(inputValue))
                    {
                        _TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_ENABLE = inputValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018Output_LineFILTER_4_FILTER_4_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// Setter steps: compare with the current value, clamp, validate, store, then notify.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP018Output_LineFILTER_4.ID;
            }
            set
            {
                if (value != _TIMP018Output_LineFILTER_4.ID)
                {
                    uint inputValue = value;
                    // Clamping example: uint.MaxValue (4294967295) becomes 4294967040 before
                    // validation.
                    if (inputValue > 4294967040)
                    {
                        inputValue = 4294967040;
                    }
                    if (inputValue < 0)
                    {
                        inputValue = 0;
                    }
                   if (IsValidID(inputValue))
                    {
                        _TIMP018Output_LineFILTER_4.ID = inputValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Same text pattern with a 255-character limit; null is refused and the old label stays.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP018Output_LineFILTER_4.RmrLabel;
            }
            set
            {
                if (value != _TIMP018Output_LineFILTER_4.RmrLabel)
                {
                    string inputValue = value;
                   if (IsValidRmrLabel(inputValue))
                    {
                        _TIMP018Output_LineFILTER_4.RmrLabel = inputValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Same text pattern with a 255-character limit; null is refused and the old text stays.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP018Output_LineFILTER_4.RmrType;
            }
            set
            {
                if (value != _TIMP018Output_LineFILTER_4.RmrType)
                {
                    string inputValue = value;
                   if (IsValidRmrType(inputValue))
                    {
                        _TIMP018Output_LineFILTER_4.RmrType = inputValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        
        
        
        /// DataClass Range-Domain Properties
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_TYPE_ParameterNumber
        {
            // Parameter numbers 1 to 7 give the order of the config lines and pick the case in
            // GetEPAMacroString; the command payload uses the same order.
            get { return 1; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize
        {
            // Width 3 goes to C1Packet both when the TYPE number is written and when it is read
            // back.
            get { return 3; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_TYPE_PropertyID
        {
            // Property IDs 533 to 539 follow the same order as the parameter numbers; ID, RmrLabel
            // and RmrType carry their own separate IDs.
            get { return 533; }
        }
        
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize
        {
            // This width must match the literal 10 used when SetEPACommandPayload cuts FCY out of
            // the payload.
            get { return 10; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_FCY_PropertyID
        {
            get { return 534; }
        }
        
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize
        {
            // Must match the literal 7 used for GAIN in SetEPACommandPayload.
            get { return 7; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_GAIN_PropertyID
        {
            get { return 535; }
        }
        
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize
        {
            // Must match the literal 7 used for SLOPE in SetEPACommandPayload.
            get { return 7; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_SLOPE_PropertyID
        {
            get { return 536; }
        }
        
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize
        {
            // Must match the literal 3 used for SFT in SetEPACommandPayload.
            get { return 3; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_SFT_PropertyID
        {
            get { return 537; }
        }
        
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize
        {
            // Must match the literal 7 used for BW in SetEPACommandPayload.
            get { return 7; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_BW_PropertyID
        {
            get { return 538; }
        }
        
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize
        {
            // Width 6 goes to C1Packet for ENABLE in both payload directions.
            get { return 6; }
        }
        public static uint TIMP018Output_LineFILTER_4_FILTER_4_ENABLE_PropertyID
        {
            get { return 539; }
        }
        
        public static uint ID_ParameterNumber
        {
            // Parameter number and size 0 keep ID out of the per-parameter outputs; it adds
            // nothing to the payload length sum.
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
            // RmrLabel and RmrType have zero numbers and sizes and appear in no generated string.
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

        /// Class member functions (methods)
        
        public virtual void SetDefaultValues()
        {
            // Resets every field through its setter, so subscribers get one PropertyChanged per
            // field while notifications are on, even for fields already at their default.
            TIMP018Output_LineFILTER_4_FILTER_4_TYPE = 0;
            TIMP018Output_LineFILTER_4_FILTER_4_FCY = "";
            TIMP018Output_LineFILTER_4_FILTER_4_GAIN = "";
            TIMP018Output_LineFILTER_4_FILTER_4_SLOPE = "";
            TIMP018Output_LineFILTER_4_FILTER_4_SFT = "";
            TIMP018Output_LineFILTER_4_FILTER_4_BW = "";
            TIMP018Output_LineFILTER_4_FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        public void SetValues(CTIMP018Output_LineFILTER_4 timp018output_linefilter_4)
        {
            // Values read from another instance have already passed that instance's setters, so
            // they pass the same checks here and are copied unchanged. A null source throws on
            // this first read.
            TIMP018Output_LineFILTER_4_FILTER_4_TYPE = timp018output_linefilter_4.TIMP018Output_LineFILTER_4_FILTER_4_TYPE;
            TIMP018Output_LineFILTER_4_FILTER_4_FCY = timp018output_linefilter_4.TIMP018Output_LineFILTER_4_FILTER_4_FCY;
            TIMP018Output_LineFILTER_4_FILTER_4_GAIN = timp018output_linefilter_4.TIMP018Output_LineFILTER_4_FILTER_4_GAIN;
            TIMP018Output_LineFILTER_4_FILTER_4_SLOPE = timp018output_linefilter_4.TIMP018Output_LineFILTER_4_FILTER_4_SLOPE;
            TIMP018Output_LineFILTER_4_FILTER_4_SFT = timp018output_linefilter_4.TIMP018Output_LineFILTER_4_FILTER_4_SFT;
            TIMP018Output_LineFILTER_4_FILTER_4_BW = timp018output_linefilter_4.TIMP018Output_LineFILTER_4_FILTER_4_BW;
            TIMP018Output_LineFILTER_4_FILTER_4_ENABLE = timp018output_linefilter_4.TIMP018Output_LineFILTER_4_FILTER_4_ENABLE;
            ID = timp018output_linefilter_4.ID;
            RmrLabel = timp018output_linefilter_4.RmrLabel;
            RmrType = timp018output_linefilter_4.RmrType;
        }
        
        public override bool Equals(object other)
        {
            // A null or non-matching type gives false. Otherwise the struct fields are compared
            // directly, with strings by content; subclass instances pass the type check too.
            // Notification state and the unknown-node lists are not compared.
            return (other != null) && 
                (other is CTIMP018Output_LineFILTER_4) &&
                (_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_TYPE == ((CTIMP018Output_LineFILTER_4)other)._TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_TYPE) &&
                (_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_FCY == ((CTIMP018Output_LineFILTER_4)other)._TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_FCY) &&
                (_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_GAIN == ((CTIMP018Output_LineFILTER_4)other)._TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_GAIN) &&
                (_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SLOPE == ((CTIMP018Output_LineFILTER_4)other)._TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SLOPE) &&
                (_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SFT == ((CTIMP018Output_LineFILTER_4)other)._TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SFT) &&
                (_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_BW == ((CTIMP018Output_LineFILTER_4)other)._TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_BW) &&
                (_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_ENABLE == ((CTIMP018Output_LineFILTER_4)other)._TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_ENABLE) &&
                (_TIMP018Output_LineFILTER_4.ID == ((CTIMP018Output_LineFILTER_4)other)._TIMP018Output_LineFILTER_4.ID) &&
                (_TIMP018Output_LineFILTER_4.RmrLabel == ((CTIMP018Output_LineFILTER_4)other)._TIMP018Output_LineFILTER_4.RmrLabel) &&
                (_TIMP018Output_LineFILTER_4.RmrType == ((CTIMP018Output_LineFILTER_4)other)._TIMP018Output_LineFILTER_4.RmrType);
        }

        public override int GetHashCode()
        {
        	return base.GetHashCode();
        }
           
        public virtual bool IsValid()
        {
            return (IsValidTIMP018Output_LineFILTER_4_FILTER_4_TYPE(_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_TYPE) ||
                    IsValidTIMP018Output_LineFILTER_4_FILTER_4_FCY(_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_FCY) ||
                    IsValidTIMP018Output_LineFILTER_4_FILTER_4_GAIN(_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_GAIN) ||
                    IsValidTIMP018Output_LineFILTER_4_FILTER_4_SLOPE(_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SLOPE) ||
                    IsValidTIMP018Output_LineFILTER_4_FILTER_4_SFT(_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_SFT) ||
                    IsValidTIMP018Output_LineFILTER_4_FILTER_4_BW(_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_BW) ||
                    IsValidTIMP018Output_LineFILTER_4_FILTER_4_ENABLE(_TIMP018Output_LineFILTER_4.TIMP018Output_LineFILTER_4_FILTER_4_ENABLE) ||
                    IsValidID(_TIMP018Output_LineFILTER_4.ID) ||
                    IsValidRmrLabel(_TIMP018Output_LineFILTER_4.RmrLabel) ||
                    IsValidRmrType(_TIMP018Output_LineFILTER_4.RmrType)
                    );
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The shared prefix is "5," plus the ID and a trailing comma; with ID 12 it is
            // "5,12,".
            string configBeginning = String.Format("{0},{1},", (ushort)5, ID);
            
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// The prefix is put in front of each line verbatim, so a caller-supplied prefix must end
        /// with its own separator. For example, "X," gives lines such as "X,5,1,3".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per parameter, seven in all, to the existing text.
            // With ID 12 and TYPE 3 this first line reads "5,12,5,1,3". A null configString is
            // treated as empty by string concatenation.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)TIMP018Output_LineFILTER_4_FILTER_4_TYPE_ParameterNumber, TIMP018Output_LineFILTER_4_FILTER_4_TYPE);
            // Text values go in as they are, so an empty FCY yields "5,12,5,2," with nothing after
            // the last comma.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)TIMP018Output_LineFILTER_4_FILTER_4_FCY_ParameterNumber, TIMP018Output_LineFILTER_4_FILTER_4_FCY);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)TIMP018Output_LineFILTER_4_FILTER_4_GAIN_ParameterNumber, TIMP018Output_LineFILTER_4_FILTER_4_GAIN);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)TIMP018Output_LineFILTER_4_FILTER_4_SLOPE_ParameterNumber, TIMP018Output_LineFILTER_4_FILTER_4_SLOPE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)TIMP018Output_LineFILTER_4_FILTER_4_SFT_ParameterNumber, TIMP018Output_LineFILTER_4_FILTER_4_SFT);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)TIMP018Output_LineFILTER_4_FILTER_4_BW_ParameterNumber, TIMP018Output_LineFILTER_4_FILTER_4_BW);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)TIMP018Output_LineFILTER_4_FILTER_4_ENABLE_ParameterNumber, TIMP018Output_LineFILTER_4_FILTER_4_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces the string rather than appending, and has no trailing comma: ID 12 gives
            // "5,12".
            configString = String.Format("{0},{1}", (ushort)5, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any block and parameter pair that no case matches returns empty
            // text.
            macrostring = string.Empty;
            
            string temp = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 5 is handled, and within it parameters 1 to 7, which match the static
            // parameter numbers.
            switch (subBlockNumber)
            {
                case 5:
                    switch (parameterNumber)
                    {
                        case 1:
                            // The output holds only the prefix and the value. With prefix "M",
                            // sub-block 5, parameter 1 and TYPE 4 it is "M,4"; the block and
                            // parameter numbers are not repeated.
                            macrostring = String.Format("{0},{1}",prefix, TIMP018Output_LineFILTER_4_FILTER_4_TYPE);
                        break;
                        case 2:
                            macrostring = String.Format("{0},{1}",prefix, TIMP018Output_LineFILTER_4_FILTER_4_FCY);
                        break;
                        case 3:
                            macrostring = String.Format("{0},{1}",prefix, TIMP018Output_LineFILTER_4_FILTER_4_GAIN);
                        break;
                        case 4:
                            macrostring = String.Format("{0},{1}",prefix, TIMP018Output_LineFILTER_4_FILTER_4_SLOPE);
                        break;
                        case 5:
                            macrostring = String.Format("{0},{1}",prefix, TIMP018Output_LineFILTER_4_FILTER_4_SFT);
                        break;
                        case 6:
                            macrostring = String.Format("{0},{1}",prefix, TIMP018Output_LineFILTER_4_FILTER_4_BW);
                        break;
                        case 7:
                            macrostring = String.Format("{0},{1}",prefix, TIMP018Output_LineFILTER_4_FILTER_4_ENABLE);
                        break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the maximum widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The result does not
            // depend on the current values.
            uint payloadLengthValue = TIMP018Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize +
		                    TIMP018Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize +
		                    TIMP018Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize +
		                    TIMP018Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize +
		                    TIMP018Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize +
		                    TIMP018Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize +
		                    TIMP018Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize +
		                    ID_MaxParameterSize;

            // Returned as decimal text, for example "43".
            payloadLength = String.Format("{0}", payloadLengthValue);
        }
        
        /// <summary>
        /// Appends to the existing payload rather than replacing it, so a caller can chain several
        /// blocks into one string. The text fields are padded with NUL characters to their full
        /// width, so they line up with SetEPACommandPayload, which trims that padding. For example,
        /// an FCY of "1000" adds 10 characters, as the reader expects.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The TYPE number is passed with its width of 3 and the digit count of its decimal
            // text; a TYPE of 11 passes a length of 2.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018Output_LineFILTER_4_FILTER_4_TYPE, TIMP018Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP018Output_LineFILTER_4_FILTER_4_TYPE.ToString().Length);

            // PadRight never cuts text. The setter keeps FCY at 10 characters or fewer, so this
            // part is always exactly 10 characters wide.
            payload = payload + TIMP018Output_LineFILTER_4_FILTER_4_FCY.PadRight((int)TIMP018Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');

            payload = payload + TIMP018Output_LineFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP018Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');

            payload = payload + TIMP018Output_LineFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP018Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');

            payload = payload + TIMP018Output_LineFILTER_4_FILTER_4_SFT.PadRight((int)TIMP018Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');

            payload = payload + TIMP018Output_LineFILTER_4_FILTER_4_BW.PadRight((int)TIMP018Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');

            // ENABLE is written last with width 6; SetEPACommandPayload reads it last as well.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018Output_LineFILTER_4_FILTER_4_ENABLE, TIMP018Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP018Output_LineFILTER_4_FILTER_4_ENABLE.ToString().Length);
        }
        
        /// <summary>
        /// Reads the fields in the same order and widths that GetEPACommandPayload writes,
        /// assigning each through its setter so clamping and validation still apply.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // One running position through the payload; each field starts where the previous one
            // ended.
            int index = 0;
            // index is passed by ref, and the text fields below are cut from whatever position it
            // holds after this call. Convert.ToByte throws if the decoded number does not fit in a
            // byte.
            TIMP018Output_LineFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize));

            // If the TYPE read consumed its 3 characters, FCY spans characters 3 to 12. Trim
            // removes NUL padding from both ends, so "1000" plus six NULs becomes "1000".
            TIMP018Output_LineFILTER_4_FILTER_4_FCY = payload.Substring(index, 10).Trim( new char[] { '\0' } );
            // The step must equal the width just read, or every later field is cut at the wrong
            // place.
            index = index + 10;

            // A payload too short for any of these fixed widths makes Substring throw
            // ArgumentOutOfRangeException, leaving the fields already assigned in place.
            TIMP018Output_LineFILTER_4_FILTER_4_GAIN = payload.Substring(index, 7).Trim( new char[] { '\0' } );
            index = index + 7;

            TIMP018Output_LineFILTER_4_FILTER_4_SLOPE = payload.Substring(index, 7).Trim( new char[] { '\0' } );
            index = index + 7;

            TIMP018Output_LineFILTER_4_FILTER_4_SFT = payload.Substring(index, 3).Trim( new char[] { '\0' } );
            index = index + 3;

            // BW is the last text field; after it the index points at the ENABLE number.
            TIMP018Output_LineFILTER_4_FILTER_4_BW = payload.Substring(index, 7).Trim( new char[] { '\0' } );
            index = index + 7;

            // ENABLE values above 2 that fit in a byte are clamped to 2 by the setter.
            TIMP018Output_LineFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning notifications off affects the setters and OnPropertyChanged alike; values are
        /// still stored, only the events stop.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        
        /// <summary>
        /// Accepts 0 to 11. Setters clamp before calling this, so a rejection can only come from a
        /// direct call by a subclass.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_4_FILTER_4_TYPE(byte timp018output_linefilter_4_filter_4_type)
        {
            bool isValid = true;
            if ((timp018output_linefilter_4_filter_4_type < 0) || (timp018output_linefilter_4_filter_4_type > 11))
            {
                isValid = false;
            }
            else if ((timp018output_linefilter_4_filter_4_type % 1 != 0) &&
                     (timp018output_linefilter_4_filter_4_type != 11))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and any text over 10 characters; the empty string passes.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_4_FILTER_4_FCY(string timp018output_linefilter_4_filter_4_fcy)
        {
            bool isValid = true;
            if (timp018output_linefilter_4_filter_4_fcy == null ||
                timp018output_linefilter_4_filter_4_fcy.Length < 0 ||
                timp018output_linefilter_4_filter_4_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and any text over 7 characters.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_4_FILTER_4_GAIN(string timp018output_linefilter_4_filter_4_gain)
        {
            bool isValid = true;
            if (timp018output_linefilter_4_filter_4_gain == null ||
                timp018output_linefilter_4_filter_4_gain.Length < 0 ||
                timp018output_linefilter_4_filter_4_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        
        protected bool IsValidTIMP018Output_LineFILTER_4_FILTER_4_SLOPE(string timp018output_linefilter_4_filter_4_slope)
        {
            bool isValid = true;
            if (timp018output_linefilter_4_filter_4_slope == null ||
                timp018output_linefilter_4_filter_4_slope.Length < 0 ||
                timp018output_linefilter_4_filter_4_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and any text over 3 characters.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_4_FILTER_4_SFT(string timp018output_linefilter_4_filter_4_sft)
        {
            bool isValid = true;
            if (timp018output_linefilter_4_filter_4_sft == null ||
                timp018output_linefilter_4_filter_4_sft.Length < 0 ||
                timp018output_linefilter_4_filter_4_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }
        
        protected bool IsValidTIMP018Output_LineFILTER_4_FILTER_4_BW(string timp018output_linefilter_4_filter_4_bw)
        {
            bool isValid = true;
            if (timp018output_linefilter_4_filter_4_bw == null ||
                timp018output_linefilter_4_filter_4_bw.Length < 0 ||
                timp018output_linefilter_4_filter_4_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 0 to 2.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_4_FILTER_4_ENABLE(byte timp018output_linefilter_4_filter_4_enable)
        {
            bool isValid = true;
            if ((timp018output_linefilter_4_filter_4_enable < 0) || (timp018output_linefilter_4_filter_4_enable > 2))
            {
                isValid = false;
            }
            else if ((timp018output_linefilter_4_filter_4_enable % 1 != 0) &&
                     (timp018output_linefilter_4_filter_4_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 0 up to 4294967040 inclusive.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) &&
                     (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and any text over 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Raised by OnPropertyChanged with the property's name, including writes that did not
        /// change the value.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // A null check covers the case of no subscribers; the flag lets
            // SetSendNotification(false) silence events raised from subclasses too.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so notifications are on from construction onward until
        /// SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
