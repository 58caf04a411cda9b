/*
 * Holds an enable byte, ten decimal gains kept within -12.000 to 12.000, a numeric ID and two
 * label strings in one private struct, and exposes them as properties that clamp, validate and
 * raise PropertyChanged. The constructors, SetDefaultValues, SetValues and SetEPACommandPayload
 * all write through those setters, so clamping and notification apply on each of these paths.
 * Static constants give each EQ field a parameter number from 1 to 11 and a fixed width. The EPA
 * methods use these constants to build config lines, macro strings, a payload length and a
 * fixed-width command payload, and SetEPACommandPayload reads that payload back in the same order.
 * The _SendNotification flag, changed by SetSendNotification, gates every event the setters raise.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.XPath;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// This class handles the graphic eq property notifications.
    /// </summary>
    /// <source>
    /// Detailed Design EPA-TIMP-35 
    /// </source>
    [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers = true)]
    public class CTIMP013Output_LineGRAPHICEQ : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Read twice on each write, once in every setter and again inside OnPropertyChanged, so
        /// clearing it through SetSendNotification(false) stops every event this class raises until
        /// it is set back.
        /// </summary>
        [Obfuscation(Exclude = true)]
        protected bool _SendNotification = true;

        [Obfuscation(Exclude = true)]
        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        [Obfuscation(Exclude = true)]
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

        /// <summary>
        /// Single value-type store for all fields, read and written in place through the field
        /// below. In a fresh instance the strings are null and the numbers are zero, which is why
        /// the constructor gives the strings values before SetDefaultValues runs. Sequential layout
        /// with Pack = 1 keeps the fields in declared order without padding if the struct is
        /// marshalled.
        /// </summary>
        [Obfuscation(Exclude = true)]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Output_LineGRAPHICEQ
        {

            /// <summary>
            /// Stored only after the GRAPHICEQ_ENABLE setter has clamped it to 0..2.
            /// </summary>
            public byte GRAPHICEQ_ENABLE;
            /// <summary>
            /// Each gain is stored after clamping to -12.000..12.000. Decimal keeps the scale of
            /// the value assigned, so a clamped value prints as "12.000" while an assigned 3.5M
            /// prints as "3.5".
            /// </summary>
            public Decimal GRAPHICEQ_GAIN_1;
            public Decimal GRAPHICEQ_GAIN_2;
            public Decimal GRAPHICEQ_GAIN_3;
            public Decimal GRAPHICEQ_GAIN_4;
            public Decimal GRAPHICEQ_GAIN_5;
            public Decimal GRAPHICEQ_GAIN_6;
            public Decimal GRAPHICEQ_GAIN_7;
            public Decimal GRAPHICEQ_GAIN_8;
            public Decimal GRAPHICEQ_GAIN_9;
            public Decimal GRAPHICEQ_GAIN_10;

            /// <summary>
            /// The ID setter caps this value at 4294967040. It also forms the second field of every
            /// line from GetEPAConfigString and of the GetEPAGroupConfigString result.
            /// </summary>
            public UInt32 ID;

            /// <summary>
            /// Holds 0 to 255 characters once set through a property. The setters drop null, so
            /// after the constructor makes these empty they cannot return to null through the
            /// properties.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// Value-type field, so member assignments change this instance only. SetValues copies
        /// another instance by running every setter, not by assigning this struct.
        /// </summary>
        [Obfuscation(Exclude = true)]
        private STIMP013Output_LineGRAPHICEQ _TIMP013Output_LineGRAPHICEQ;

        #region CONSTRUCTORS/DESTRUCTORS

        /// <summary>
        /// Defaults are applied through the setters while PropertyChanged has no subscribers yet,
        /// so no handler sees those events even though _SendNotification starts true.
        /// </summary>
        public CTIMP013Output_LineGRAPHICEQ()
        {
            // Note: This class must have parameters values assigned in the constructor that are stored in the 
            // specification. This is due to the edit fields on the UI (i.e. MOD) can not be managed for a string that is null
            _TIMP013Output_LineGRAPHICEQ.RmrLabel = string.Empty;
            _TIMP013Output_LineGRAPHICEQ.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, so every field holds its default before the
        /// copy. A null source throws NullReferenceException at the first property read inside
        /// SetValues.
        /// </summary>
        public CTIMP013Output_LineGRAPHICEQ(CTIMP013Output_LineGRAPHICEQ timp013output_linegraphiceq) : this()
        {
            // Copying through the setters applies clamping and validation again to the source's
            // values.
            SetValues(timp013output_linegraphiceq);
        }


        ~CTIMP013Output_LineGRAPHICEQ()
        {
        }

        #endregion
        #region PROPERTIES

        /// <summary>
        /// Clamping comes before validation, so an out-of-range byte such as 7 is stored as 2
        /// rather than rejected.
        /// </summary>
        public byte GRAPHICEQ_ENABLE    // Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_ENABLE; }

            set
            {
                // An equal value skips the clamp and the store but still reaches the notification
                // step below.
                if (value != _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_ENABLE)
                {
                    byte val = value;
                    if (val > 2)
                    {
                        val = 2;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    // Runs on the clamped value. If it returns false, the old value stays and no
                    // error is reported.
                    if (IsValidGRAPHICEQ_ENABLE(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_ENABLE = val;

                    }
                }

                // Runs whether or not the value changed or passed validation, so while
                // notifications are on, listeners get an event for every assignment, including a
                // no-op one.
                if (_SendNotification)
                    OnPropertyChanged("GRAPHICEQ_ENABLE");
            }
        }
        /// <summary>
        /// Out-of-range input is clamped, not rejected: 15.5M becomes 12.000M and -20M becomes
        /// -12.000M before the validity check. This gain is parameter 2 in EPA output.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_1    // Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_1; }

            set
            {
                // Decimal equality ignores scale, so assigning 12M while 12.000M is stored counts
                // as unchanged and the stored "12.000" form is kept.
                if (value != _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_1)
                {
                    Decimal val = value;
                    if (val > 12.000M)
                    {
                        val = 12.000M;
                    }
                    if (val < -12.000M)
                    {
                        val = -12.000M;
                    }
                    // After the clamp the value is inside the range this validator accepts, so an
                    // in-range or clamped input is stored.
                    if (IsValidGRAPHICEQ_GAIN_1(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_1 = val;

                    }
                }

                // The event name matches the property name exactly, so bindings that listen for
                // "GRAPHICEQ_GAIN_1" depend on this string.
                if (_SendNotification)
                    OnPropertyChanged("GRAPHICEQ_GAIN_1");
            }
        }
        /// <summary>
        /// Same clamp-then-validate flow as GAIN_1. This gain is parameter 3 in config lines and is
        /// returned by GetEPAMacroString case 3.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_2    // Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_2; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_2)
                {
                    Decimal val = value;
                    if (val > 12.000M)
                    {
                        val = 12.000M;
                    }
                    if (val < -12.000M)
                    {
                        val = -12.000M;
                    }
                    if (IsValidGRAPHICEQ_GAIN_2(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_2 = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("GRAPHICEQ_GAIN_2");
            }
        }
        /// <summary>
        /// Parameter 4 in EPA output. For example, -12.5M written here is stored as -12.000M.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_3    // Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_3; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_3)
                {
                    Decimal val = value;
                    if (val > 12.000M)
                    {
                        val = 12.000M;
                    }
                    if (val < -12.000M)
                    {
                        val = -12.000M;
                    }
                    if (IsValidGRAPHICEQ_GAIN_3(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_3 = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("GRAPHICEQ_GAIN_3");
            }
        }
        /// <summary>
        /// Parameter 5 in EPA output. An input of 12.25M is clamped to 12.000M.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_4    // Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_4; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_4)
                {
                    Decimal val = value;
                    if (val > 12.000M)
                    {
                        val = 12.000M;
                    }
                    if (val < -12.000M)
                    {
                        val = -12.000M;
                    }
                    if (IsValidGRAPHICEQ_GAIN_4(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_4 = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("GRAPHICEQ_GAIN_4");
            }
        }
        /// <summary>
        /// Parameter 6 in EPA output. Note that its ParameterNumber equals the GAIN_1..GAIN_10
        /// width of 6 only by coincidence.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_5    // Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_5; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_5)
                {
                    Decimal val = value;
                    if (val > 12.000M)
                    {
                        val = 12.000M;
                    }
                    if (val < -12.000M)
                    {
                        val = -12.000M;
                    }
                    if (IsValidGRAPHICEQ_GAIN_5(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_5 = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("GRAPHICEQ_GAIN_5");
            }
        }
        /// <summary>
        /// Parameter 7 in EPA output and macro case 7. Values inside ±12 such as 7.25M are stored
        /// unchanged.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_6    // Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_6; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_6)
                {
                    Decimal val = value;
                    if (val > 12.000M)
                    {
                        val = 12.000M;
                    }
                    if (val < -12.000M)
                    {
                        val = -12.000M;
                    }
                    if (IsValidGRAPHICEQ_GAIN_6(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_6 = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("GRAPHICEQ_GAIN_6");
            }
        }
        /// <summary>
        /// Parameter 8 in EPA output. A written 0M compares equal to the default .0M, so it raises
        /// an event without storing anything.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_7    // Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_7; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_7)
                {
                    Decimal val = value;
                    if (val > 12.000M)
                    {
                        val = 12.000M;
                    }
                    if (val < -12.000M)
                    {
                        val = -12.000M;
                    }
                    if (IsValidGRAPHICEQ_GAIN_7(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_7 = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("GRAPHICEQ_GAIN_7");
            }
        }
        /// <summary>
        /// Parameter 9 in EPA output and macro case 9.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_8    // Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_8; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_8)
                {
                    Decimal val = value;
                    if (val > 12.000M)
                    {
                        val = 12.000M;
                    }
                    if (val < -12.000M)
                    {
                        val = -12.000M;
                    }
                    if (IsValidGRAPHICEQ_GAIN_8(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_8 = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("GRAPHICEQ_GAIN_8");
            }
        }
        /// <summary>
        /// Parameter 10 in EPA output and macro case 10.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_9    // Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_9; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_9)
                {
                    Decimal val = value;
                    if (val > 12.000M)
                    {
                        val = 12.000M;
                    }
                    if (val < -12.000M)
                    {
                        val = -12.000M;
                    }
                    if (IsValidGRAPHICEQ_GAIN_9(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_9 = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("GRAPHICEQ_GAIN_9");
            }
        }
        /// <summary>
        /// Last gain, parameter 11. It is the final field in both GetEPACommandPayload and
        /// SetEPACommandPayload, so it ends the 63-width payload.
        /// </summary>
        public Decimal GRAPHICEQ_GAIN_10    // Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_10; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_10)
                {
                    Decimal val = value;
                    if (val > 12.000M)
                    {
                        val = 12.000M;
                    }
                    if (val < -12.000M)
                    {
                        val = -12.000M;
                    }
                    if (IsValidGRAPHICEQ_GAIN_10(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_10 = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("GRAPHICEQ_GAIN_10");
            }
        }

        /// <summary>
        /// Values above 4294967040 are capped to it. ID has parameter number 0 and width 0, so it
        /// never enters the command payload and appears only as the second field of the config and
        /// group strings.
        /// </summary>
        public UInt32 ID    	// Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.ID; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.ID)
                {
                    uint val = value;
                    if (val > 4294967040)
                    {
                        val = 4294967040;
                    }
                    if (val < 0)
                    {
                        val = 0;
                    }
                    if (IsValidID(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.ID = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// No clamping here: a null or over-255-character value is dropped by IsValidRmrLabel and
        /// the old text stays. No EPA method writes this label.
        /// </summary>
        public string RmrLabel    	// Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.RmrLabel; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.RmrLabel)
                {
                    string val = value;
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.RmrLabel = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// A 256-character string leaves the stored type unchanged, yet PropertyChanged still fires
        /// for "RmrType".
        /// </summary>
        public string RmrType    	// Note: This property is defined in the TIMP13 specification.
        {
            get { return _TIMP013Output_LineGRAPHICEQ.RmrType; }

            set
            {
                if (value != _TIMP013Output_LineGRAPHICEQ.RmrType)
                {
                    string val = value;
                    if (IsValidRmrType(val))
                    {
                        _TIMP013Output_LineGRAPHICEQ.RmrType = val;

                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }


        #endregion

        #region CONSTANTS

        /// <summary>
        /// Parameter numbers 1 to 11 are the third field of each GetEPAConfigString line and the
        /// switch keys in GetEPAMacroString. Changing a number here changes both outputs.
        /// </summary>
        public static UInt32 GRAPHICEQ_ENABLE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Field width passed to the payload converters: 3 for the enable flag and 6 for each gain,
        /// giving a total of 63 in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 GRAPHICEQ_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// The property IDs for the eleven EQ fields run consecutively from 357 to 367.
        /// </summary>
        public static UInt32 GRAPHICEQ_ENABLE_PropertyID
        {
            get { return 357; }
        }
        public static UInt32 GRAPHICEQ_GAIN_1_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 GRAPHICEQ_GAIN_1_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 GRAPHICEQ_GAIN_1_PropertyID
        {
            get { return 358; }
        }
        public static UInt32 GRAPHICEQ_GAIN_2_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 GRAPHICEQ_GAIN_2_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 GRAPHICEQ_GAIN_2_PropertyID
        {
            get { return 359; }
        }
        public static UInt32 GRAPHICEQ_GAIN_3_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 GRAPHICEQ_GAIN_3_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 GRAPHICEQ_GAIN_3_PropertyID
        {
            get { return 360; }
        }
        public static UInt32 GRAPHICEQ_GAIN_4_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 GRAPHICEQ_GAIN_4_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 GRAPHICEQ_GAIN_4_PropertyID
        {
            get { return 361; }
        }
        public static UInt32 GRAPHICEQ_GAIN_5_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 GRAPHICEQ_GAIN_5_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 GRAPHICEQ_GAIN_5_PropertyID
        {
            get { return 362; }
        }
        public static UInt32 GRAPHICEQ_GAIN_6_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 GRAPHICEQ_GAIN_6_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 GRAPHICEQ_GAIN_6_PropertyID
        {
            get { return 363; }
        }
        public static UInt32 GRAPHICEQ_GAIN_7_ParameterNumber
        {
            get { return 8; }
        }
        public static UInt32 GRAPHICEQ_GAIN_7_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 GRAPHICEQ_GAIN_7_PropertyID
        {
            get { return 364; }
        }
        public static UInt32 GRAPHICEQ_GAIN_8_ParameterNumber
        {
            get { return 9; }
        }
        public static UInt32 GRAPHICEQ_GAIN_8_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 GRAPHICEQ_GAIN_8_PropertyID
        {
            get { return 365; }
        }
        public static UInt32 GRAPHICEQ_GAIN_9_ParameterNumber
        {
            get { return 10; }
        }
        public static UInt32 GRAPHICEQ_GAIN_9_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 GRAPHICEQ_GAIN_9_PropertyID
        {
            get { return 366; }
        }
        public static UInt32 GRAPHICEQ_GAIN_10_ParameterNumber
        {
            get { return 11; }
        }
        public static UInt32 GRAPHICEQ_GAIN_10_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 GRAPHICEQ_GAIN_10_PropertyID
        {
            get { return 367; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType all have parameter number 0 and width 0. The macro switch
        /// starts at 1 and the payload methods cover only the eleven EQ fields, so none of the
        /// three appears there.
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
            get { return 65538; }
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
            get { return 65539; }
        }

        #endregion
        #region FUNCTIONS

        /// <summary>
        /// Resets every field through its setter, so while notifications are on, each of the 14
        /// properties raises PropertyChanged. Being virtual, an override also replaces the defaults
        /// applied during construction.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Zero lies inside every range, so none of these default assignments is clamped.
            GRAPHICEQ_ENABLE = 0;
            GRAPHICEQ_GAIN_1 = .0M;
            GRAPHICEQ_GAIN_2 = .0M;
            GRAPHICEQ_GAIN_3 = .0M;
            GRAPHICEQ_GAIN_4 = .0M;
            GRAPHICEQ_GAIN_5 = .0M;
            GRAPHICEQ_GAIN_6 = .0M;
            GRAPHICEQ_GAIN_7 = .0M;
            GRAPHICEQ_GAIN_8 = .0M;
            GRAPHICEQ_GAIN_9 = .0M;
            GRAPHICEQ_GAIN_10 = .0M;

            ID = 0;

            // Empty strings pass the 0..255 length check, so both labels are stored as empty.
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters rather than assigning the struct, so values
        /// are clamped again and, when enabled, each copy raises PropertyChanged. A null argument
        /// throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP013Output_LineGRAPHICEQ timp013output_linegraphiceq)
        {
            GRAPHICEQ_ENABLE = timp013output_linegraphiceq.GRAPHICEQ_ENABLE;
            GRAPHICEQ_GAIN_1 = timp013output_linegraphiceq.GRAPHICEQ_GAIN_1;
            GRAPHICEQ_GAIN_2 = timp013output_linegraphiceq.GRAPHICEQ_GAIN_2;
            GRAPHICEQ_GAIN_3 = timp013output_linegraphiceq.GRAPHICEQ_GAIN_3;
            GRAPHICEQ_GAIN_4 = timp013output_linegraphiceq.GRAPHICEQ_GAIN_4;
            GRAPHICEQ_GAIN_5 = timp013output_linegraphiceq.GRAPHICEQ_GAIN_5;
            GRAPHICEQ_GAIN_6 = timp013output_linegraphiceq.GRAPHICEQ_GAIN_6;
            GRAPHICEQ_GAIN_7 = timp013output_linegraphiceq.GRAPHICEQ_GAIN_7;
            GRAPHICEQ_GAIN_8 = timp013output_linegraphiceq.GRAPHICEQ_GAIN_8;
            GRAPHICEQ_GAIN_9 = timp013output_linegraphiceq.GRAPHICEQ_GAIN_9;
            GRAPHICEQ_GAIN_10 = timp013output_linegraphiceq.GRAPHICEQ_GAIN_10;

            ID = timp013output_linegraphiceq.ID;

            RmrLabel = timp013output_linegraphiceq.RmrLabel;
            RmrType = timp013output_linegraphiceq.RmrType;
        }

        /// <summary>
        /// Compares the stored struct fields of both objects directly. Decimals compare by value,
        /// so a gain of 12M equals 12.000M, and strings compare by content through ==. Null or any
        /// other type yields false because the is test fails first and short-circuits the rest.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013Output_LineGRAPHICEQ && 
				_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_ENABLE == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_ENABLE && _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_1 == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_1 && _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_2 == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_2 && _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_3 == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_3 && _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_4 == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_4 && _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_5 == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_5 && _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_6 == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_6 && _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_7 == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_7 && _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_8 == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_8 && _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_9 == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_9 && _TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_10 == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_10 && _TIMP013Output_LineGRAPHICEQ.ID == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.ID && _TIMP013Output_LineGRAPHICEQ.RmrLabel == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.RmrLabel && _TIMP013Output_LineGRAPHICEQ.RmrType == ((CTIMP013Output_LineGRAPHICEQ)other)._TIMP013Output_LineGRAPHICEQ.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (IsValidGRAPHICEQ_ENABLE(_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_ENABLE) || IsValidGRAPHICEQ_GAIN_1(_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_1) || IsValidGRAPHICEQ_GAIN_2(_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_2) || IsValidGRAPHICEQ_GAIN_3(_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_3) || IsValidGRAPHICEQ_GAIN_4(_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_4) || IsValidGRAPHICEQ_GAIN_5(_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_5) || IsValidGRAPHICEQ_GAIN_6(_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_6) || IsValidGRAPHICEQ_GAIN_7(_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_7) || IsValidGRAPHICEQ_GAIN_8(_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_8) || IsValidGRAPHICEQ_GAIN_9(_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_9) || IsValidGRAPHICEQ_GAIN_10(_TIMP013Output_LineGRAPHICEQ.GRAPHICEQ_GAIN_10) || IsValidID(_TIMP013Output_LineGRAPHICEQ.ID) || IsValidRmrLabel(_TIMP013Output_LineGRAPHICEQ.RmrLabel) || IsValidRmrType(_TIMP013Output_LineGRAPHICEQ.RmrType));
        }
		/// <summary>
		/// Builds the prefix "6,&lt;ID&gt;," and passes it to the overload. With ID 42 and
		/// everything else at its default, the first appended line is "6,42,6,1,0\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends eleven CRLF-terminated lines, one per EQ parameter, to whatever configString
        /// already holds, each as prefix, 6, parameter number, value. Values are formatted with the
        /// current culture and keep their decimal scale: GAIN_1 = -3.5M gives a line ending
        /// ",6,2,-3.5". ID, RmrLabel and RmrType get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,6,GRAPHICEQ_ENABLE_ParameterNumber,GRAPHICEQ_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,6,GRAPHICEQ_GAIN_1_ParameterNumber,GRAPHICEQ_GAIN_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,6,GRAPHICEQ_GAIN_2_ParameterNumber,GRAPHICEQ_GAIN_2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,6,GRAPHICEQ_GAIN_3_ParameterNumber,GRAPHICEQ_GAIN_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,6,GRAPHICEQ_GAIN_4_ParameterNumber,GRAPHICEQ_GAIN_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,6,GRAPHICEQ_GAIN_5_ParameterNumber,GRAPHICEQ_GAIN_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,6,GRAPHICEQ_GAIN_6_ParameterNumber,GRAPHICEQ_GAIN_6);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,6,GRAPHICEQ_GAIN_7_ParameterNumber,GRAPHICEQ_GAIN_7);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,6,GRAPHICEQ_GAIN_8_ParameterNumber,GRAPHICEQ_GAIN_8);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,6,GRAPHICEQ_GAIN_9_ParameterNumber,GRAPHICEQ_GAIN_9);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,6,GRAPHICEQ_GAIN_10_ParameterNumber,GRAPHICEQ_GAIN_10);
        }

        /// <summary>
        /// Overwrites rather than appends: configString becomes "6,&lt;ID&gt;" with no trailing
        /// comma or line break, for example "6,42".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 6, ID);
        }
		
        /// <summary>
        /// Produces "&lt;prefix&gt;,&lt;value&gt;" only when subBlockNumber is 6 and
        /// parameterNumber is between 1 and 11. Because macrostring is cleared first, any other
        /// combination leaves it empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBegginingString = string.Format("{0},{1},{2},",prefix,subBlockNumber, parameterNumber);

            // 6 is the same block number written as the first field of every GetEPAConfigString
            // line.
            if (subBlockNumber == 6)
            {
                switch (parameterNumber)
                {

                    case 1:
                         macrostring = string.Format("{0},{1}",prefix, GRAPHICEQ_ENABLE);
                        break;
                    // Parameter numbers run one ahead of the gain index: case 2 returns GAIN_1, so
                    // prefix "M" with GAIN_1 = 4.5M yields "M,4.5".
                    case 2:
                         macrostring = string.Format("{0},{1}",prefix, GRAPHICEQ_GAIN_1);
                        break;
                    case 3:
                         macrostring = string.Format("{0},{1}",prefix, GRAPHICEQ_GAIN_2);
                        break;
                    case 4:
                         macrostring = string.Format("{0},{1}",prefix, GRAPHICEQ_GAIN_3);
                        break;
                    case 5:
                         macrostring = string.Format("{0},{1}",prefix, GRAPHICEQ_GAIN_4);
                        break;
                    case 6:
                         macrostring = string.Format("{0},{1}",prefix, GRAPHICEQ_GAIN_5);
                        break;
                    case 7:
                         macrostring = string.Format("{0},{1}",prefix, GRAPHICEQ_GAIN_6);
                        break;
                    case 8:
                         macrostring = string.Format("{0},{1}",prefix, GRAPHICEQ_GAIN_7);
                        break;
                    case 9:
                         macrostring = string.Format("{0},{1}",prefix, GRAPHICEQ_GAIN_8);
                        break;
                    case 10:
                         macrostring = string.Format("{0},{1}",prefix, GRAPHICEQ_GAIN_9);
                        break;
                    // Case 11 is the last parameter. A parameterNumber of 0 or 12 and above falls
                    // out of the switch and leaves the result empty.
                    case 11:
                         macrostring = string.Format("{0},{1}",prefix, GRAPHICEQ_GAIN_10);
                        break;

                }
            }
            
        }

        /// <summary>
        /// Sums the fixed widths: 3 + 10 × 6 + 0 for ID = 63, returned as the string "63".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = GRAPHICEQ_ENABLE_MaxParameterSize+GRAPHICEQ_GAIN_1_MaxParameterSize+GRAPHICEQ_GAIN_2_MaxParameterSize+GRAPHICEQ_GAIN_3_MaxParameterSize+GRAPHICEQ_GAIN_4_MaxParameterSize+GRAPHICEQ_GAIN_5_MaxParameterSize+GRAPHICEQ_GAIN_6_MaxParameterSize+GRAPHICEQ_GAIN_7_MaxParameterSize+GRAPHICEQ_GAIN_8_MaxParameterSize+GRAPHICEQ_GAIN_9_MaxParameterSize+GRAPHICEQ_GAIN_10_MaxParameterSize+ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }


        /// <summary>
        /// Appends the eleven EQ values in parameter-number order, each with its fixed width and
        /// the length of its default string form. For GAIN_1 = -3.5M that third argument is 4, the
        /// length of "-3.5". It adds to the existing payload rather than replacing it, and the
        /// order must match SetEPACommandPayload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_ENABLE, GRAPHICEQ_ENABLE_MaxParameterSize, GRAPHICEQ_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_1, GRAPHICEQ_GAIN_1_MaxParameterSize, GRAPHICEQ_GAIN_1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_2, GRAPHICEQ_GAIN_2_MaxParameterSize, GRAPHICEQ_GAIN_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_3, GRAPHICEQ_GAIN_3_MaxParameterSize, GRAPHICEQ_GAIN_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_4, GRAPHICEQ_GAIN_4_MaxParameterSize, GRAPHICEQ_GAIN_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_5, GRAPHICEQ_GAIN_5_MaxParameterSize, GRAPHICEQ_GAIN_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_6, GRAPHICEQ_GAIN_6_MaxParameterSize, GRAPHICEQ_GAIN_6.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_7, GRAPHICEQ_GAIN_7_MaxParameterSize, GRAPHICEQ_GAIN_7.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_8, GRAPHICEQ_GAIN_8_MaxParameterSize, GRAPHICEQ_GAIN_8.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_9, GRAPHICEQ_GAIN_9_MaxParameterSize, GRAPHICEQ_GAIN_9.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GRAPHICEQ_GAIN_10, GRAPHICEQ_GAIN_10_MaxParameterSize, GRAPHICEQ_GAIN_10.ToString().Length);
        }

        /// <summary>
        /// Reads the fields back in the order GetEPACommandPayload writes them, passing one shared
        /// position by ref to each conversion so that every read starts where the previous one left
        /// off. Reordering either method shifts every later field. Values pass through the setters,
        /// so out-of-range gains are clamped to ±12.000 and notifications fire when enabled.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int beginning = 0;
            // Convert.ToByte throws OverflowException if the parsed number lies outside 0..255,
            // before the setter's clamp can apply. Values from 3 to 255 are then clamped to 2.
            GRAPHICEQ_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginning, GRAPHICEQ_ENABLE_MaxParameterSize));
            GRAPHICEQ_GAIN_1 = C1Packet.ConvertStringToNumber(payload, ref beginning,  GRAPHICEQ_GAIN_1_MaxParameterSize);
            GRAPHICEQ_GAIN_2 = C1Packet.ConvertStringToNumber(payload, ref beginning,  GRAPHICEQ_GAIN_2_MaxParameterSize);
            GRAPHICEQ_GAIN_3 = C1Packet.ConvertStringToNumber(payload, ref beginning,  GRAPHICEQ_GAIN_3_MaxParameterSize);
            GRAPHICEQ_GAIN_4 = C1Packet.ConvertStringToNumber(payload, ref beginning,  GRAPHICEQ_GAIN_4_MaxParameterSize);
            GRAPHICEQ_GAIN_5 = C1Packet.ConvertStringToNumber(payload, ref beginning,  GRAPHICEQ_GAIN_5_MaxParameterSize);
            GRAPHICEQ_GAIN_6 = C1Packet.ConvertStringToNumber(payload, ref beginning,  GRAPHICEQ_GAIN_6_MaxParameterSize);
            GRAPHICEQ_GAIN_7 = C1Packet.ConvertStringToNumber(payload, ref beginning,  GRAPHICEQ_GAIN_7_MaxParameterSize);
            GRAPHICEQ_GAIN_8 = C1Packet.ConvertStringToNumber(payload, ref beginning,  GRAPHICEQ_GAIN_8_MaxParameterSize);
            GRAPHICEQ_GAIN_9 = C1Packet.ConvertStringToNumber(payload, ref beginning,  GRAPHICEQ_GAIN_9_MaxParameterSize);
            GRAPHICEQ_GAIN_10 = C1Packet.ConvertStringToNumber(payload, ref beginning,  GRAPHICEQ_GAIN_10_MaxParameterSize);
        }
        /// <summary>
        /// The parameter defaults to true, so SetSendNotification() switches events back on.
        /// Changes made while they were off are not announced afterward.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region IS VALID ARGUMENT VALUES

        /// <summary>
        /// The range check accepts 0, 1 and 2. The setter clamps first, so a value arriving from it
        /// is always within that range.
        /// </summary>
        protected bool IsValidGRAPHICEQ_ENABLE(byte graphiceq_enable)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (graphiceq_enable < 0 || graphiceq_enable > 2)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if ((graphiceq_enable !=2) && ((graphiceq_enable % 1) != 0))
            {
                valid = false;
            }
			#endregion


            return valid;
        }
        /// <summary>
        /// Checks the raw decimal against -12.000 to 12.000 inclusive, so 12.0005M fails here,
        /// whereas the setter would already have clamped it to 12.000M.
        /// </summary>
        protected bool IsValidGRAPHICEQ_GAIN_1(Decimal graphiceq_gain_1)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (graphiceq_gain_1 < -12.000M || graphiceq_gain_1 > 12.000M)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if (((Int32)graphiceq_gain_1 - -12) % 1 != 0 && (Int32)graphiceq_gain_1 != 12.000M)
            {
                valid = false;
            }
			#endregion


            return valid;
        }
        /// <summary>
        /// Same ±12.000 bounds as the GAIN_1 validator. Within this class it is called from the
        /// GAIN_2 setter and from IsValid.
        /// </summary>
        protected bool IsValidGRAPHICEQ_GAIN_2(Decimal graphiceq_gain_2)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (graphiceq_gain_2 < -12.000M || graphiceq_gain_2 > 12.000M)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if (((Int32)graphiceq_gain_2 - -12) % 1 != 0 && (Int32)graphiceq_gain_2 != 12.000M)
            {
                valid = false;
            }
			#endregion


            return valid;
        }
        protected bool IsValidGRAPHICEQ_GAIN_3(Decimal graphiceq_gain_3)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (graphiceq_gain_3 < -12.000M || graphiceq_gain_3 > 12.000M)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if (((Int32)graphiceq_gain_3 - -12) % 1 != 0 && (Int32)graphiceq_gain_3 != 12.000M)
            {
                valid = false;
            }
			#endregion


            return valid;
        }
        protected bool IsValidGRAPHICEQ_GAIN_4(Decimal graphiceq_gain_4)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (graphiceq_gain_4 < -12.000M || graphiceq_gain_4 > 12.000M)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if (((Int32)graphiceq_gain_4 - -12) % 1 != 0 && (Int32)graphiceq_gain_4 != 12.000M)
            {
                valid = false;
            }
			#endregion


            return valid;
        }
        protected bool IsValidGRAPHICEQ_GAIN_5(Decimal graphiceq_gain_5)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (graphiceq_gain_5 < -12.000M || graphiceq_gain_5 > 12.000M)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if (((Int32)graphiceq_gain_5 - -12) % 1 != 0 && (Int32)graphiceq_gain_5 != 12.000M)
            {
                valid = false;
            }
			#endregion


            return valid;
        }
        /// <summary>
        /// Bounds are inclusive, so exactly -12.000M and 12.000M both pass.
        /// </summary>
        protected bool IsValidGRAPHICEQ_GAIN_6(Decimal graphiceq_gain_6)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (graphiceq_gain_6 < -12.000M || graphiceq_gain_6 > 12.000M)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if (((Int32)graphiceq_gain_6 - -12) % 1 != 0 && (Int32)graphiceq_gain_6 != 12.000M)
            {
                valid = false;
            }
			#endregion


            return valid;
        }
        protected bool IsValidGRAPHICEQ_GAIN_7(Decimal graphiceq_gain_7)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (graphiceq_gain_7 < -12.000M || graphiceq_gain_7 > 12.000M)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if (((Int32)graphiceq_gain_7 - -12) % 1 != 0 && (Int32)graphiceq_gain_7 != 12.000M)
            {
                valid = false;
            }
			#endregion


            return valid;
        }
        protected bool IsValidGRAPHICEQ_GAIN_8(Decimal graphiceq_gain_8)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (graphiceq_gain_8 < -12.000M || graphiceq_gain_8 > 12.000M)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if (((Int32)graphiceq_gain_8 - -12) % 1 != 0 && (Int32)graphiceq_gain_8 != 12.000M)
            {
                valid = false;
            }
			#endregion


            return valid;
        }
        protected bool IsValidGRAPHICEQ_GAIN_9(Decimal graphiceq_gain_9)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (graphiceq_gain_9 < -12.000M || graphiceq_gain_9 > 12.000M)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if (((Int32)graphiceq_gain_9 - -12) % 1 != 0 && (Int32)graphiceq_gain_9 != 12.000M)
            {
                valid = false;
            }
			#endregion


            return valid;
        }
        protected bool IsValidGRAPHICEQ_GAIN_10(Decimal graphiceq_gain_10)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (graphiceq_gain_10 < -12.000M || graphiceq_gain_10 > 12.000M)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if (((Int32)graphiceq_gain_10 - -12) % 1 != 0 && (Int32)graphiceq_gain_10 != 12.000M)
            {
                valid = false;
            }
			#endregion


            return valid;
        }

        /// <summary>
        /// The upper bound matches the setter's cap of 4294967040. Values from 4294967041 up to
        /// uint.MaxValue fail when passed here directly.
        /// </summary>
        protected bool IsValidID(UInt32 id)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
			#region smaller than member with min value
            if (id < 0 || id > 4294967040)
			#endregion
            {
                valid = false;
            }
			#region Check Modulus
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
			#endregion


            return valid;
        }
        /// <summary>
        /// Null fails before Length is read, because || stops at the first true test, so no
        /// NullReferenceException can occur here. Lengths 0 through 255 pass: an empty string
        /// passes and a 256-character one fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Same 0..255 length rule and null short-circuit as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)    // Note: This property is defined in the TIMP13 specification.
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        #endregion
        #region PROPERTY NOTIFICATION
        /// <summary>
        /// Raised with the property name as text, for example "GRAPHICEQ_GAIN_3", and with this
        /// instance as sender.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks both for subscribers and for _SendNotification, so a direct call also honours
        /// SetSendNotification(false).
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
