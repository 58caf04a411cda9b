/*
 * Holds one block of eleven settings in a private struct and converts them to and from several
 * text formats. Each public setter clamps numeric values to a fixed range and runs a matching
 * IsValid check. It stores the value only if the check passes, then raises PropertyChanged while
 * notifications are enabled, even when nothing changed. The EPA methods read through the same
 * properties: config lines and single macro values are keyed by the static ParameterNumber
 * constants, and the command payload lays fields end to end at the MaxParameterSize widths.
 * SetEPACommandPayload reads that payload in the order GetEPACommandPayload writes it, so the two
 * must change together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Setters report every assignment through PropertyChanged, including ones that leave the value
    /// unchanged or are rejected, so a listener cannot treat an event as proof that the value
    /// changed.
    /// </summary>
    public class CTIMP014Output_LineLEVEL : INotifyPropertyChanged
    {
        #region Structures
        /// <summary>
        /// Container for all object members
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        struct STIMP014Output_LineLEVEL
        {
            /// <summary>
            /// Gain fields are decimals; their setters and validators keep them between -65 and 20
            /// in steps of 0.5.
            /// </summary>
            public Decimal TIMP014Output_LineLEVEL_LEVEL_GAIN;
            /// <summary>
            /// The three byte fields only ever hold 0, 1 or 2, because their setters clamp larger
            /// values to 2.
            /// </summary>
            public byte TIMP014Output_LineLEVEL_LEVEL_MUTE;
            public byte TIMP014Output_LineLEVEL_LEVEL_POLARITY;
            public byte TIMP014Output_LineLEVEL_LEVEL_MICLINE;
            public Decimal TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN;
            public Decimal TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN;
            /// <summary>
            /// The two text fields start as empty strings and never become null, because their
            /// validators reject null; they hold at most 129 characters.
            /// </summary>
            public string TIMP014Output_LineLEVEL_LEVEL_DIG_CPY;
            public string TIMP014Output_LineLEVEL_LEVEL_LABEL;
            /// <summary>
            /// ID is capped at 0xFFFFFF00. RmrLabel and RmrType allow up to 255 characters and,
            /// like ID, are not part of the command payload.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

        #region Member Fields
        /// <summary>
        /// Single store behind every public property. It is a struct held by value, so the copy
        /// constructor and SetValues fill it field by field through the setters rather than sharing
        /// another instance's data.
        /// </summary>
        private STIMP014Output_LineLEVEL _TIMP014Output_LineLEVEL;
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Gates notifications in two places: each setter checks it before calling
        /// OnPropertyChanged, and OnPropertyChanged checks it again. SetSendNotification is the
        /// only method here that changes it.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds an instance whose values come from SetDefaultValues. No PropertyChanged events
        /// reach anyone during construction, because no handler can be attached yet.
        /// </summary>
        public CTIMP014Output_LineLEVEL()
        {
            // A fresh struct holds null strings; setting them to empty here keeps them non-null
            // even if an override of SetDefaultValues skips some of them.
            _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_DIG_CPY = string.Empty;
            _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_LABEL = string.Empty;

            _TIMP014Output_LineLEVEL.RmrLabel = string.Empty;
            _TIMP014Output_LineLEVEL.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: defaults are applied first, then every field is copied from the
        /// source. A null source throws when SetValues reads from it.
        /// </summary>
        public CTIMP014Output_LineLEVEL(
            CTIMP014Output_LineLEVEL timp014output_linelevel
        ) : this()
        {
            SetValues(timp014output_linelevel);
        }
        #endregion

        #region Destructor
        ~CTIMP014Output_LineLEVEL()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gain setter: clamps to -65..20, then stores only values on a 0.5 step. Example: 1.25 is
        /// in range but fails the step check, so the previous value is kept and no error is raised.
        /// </summary>
        public decimal TIMP014Output_LineLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_GAIN;
            }
            set
            {
                // Assigning the value already held skips the store but still falls through to the
                // notification below.
                if (value != _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_GAIN)
                {
                    var temp = value;
                    // Example: 30.25 is cut to 20 and stored; -70 becomes -65, which lies on the
                    // 0.5 step and is stored.
                    if (temp > 20.000m)
                    {
                        temp = 20.000m;
                    }
                    if (temp < -65.000m)
                    {
                        temp = -65.000m;
                    }
                    // After clamping, only the 0.5-step rule can still reject the value.
                    if (IsValidTIMP014Output_LineLEVEL_LEVEL_GAIN(temp))
                    {
                        _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_GAIN = temp;
                    }
                }
                // Raised for every assignment while notifications are on, whether the value was
                // stored, rejected or unchanged.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Output_LineLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// Byte setter: any value above 2 is clamped to 2 and then passes validation, so assigning
        /// 7 stores 2 instead of being rejected.
        /// </summary>
        public byte TIMP014Output_LineLEVEL_LEVEL_MUTE
        {
            get
            {
                return _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MUTE;
            }
            set
            {
                if (value != _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MUTE)
                {
                    var temp = value;
                    if (temp > 0x2)
                    {
                        temp = 0x2;
                    }
                    if (temp < 0x0)
                    {
                        temp = 0x0;
                    }
                    if (IsValidTIMP014Output_LineLEVEL_LEVEL_MUTE(temp))
                    {
                        _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MUTE = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Output_LineLEVEL_LEVEL_MUTE");
                }
            }
        }

        /// <summary>
        /// Same clamp-to-2, store and notify behavior as the mute property.
        /// </summary>
        public byte TIMP014Output_LineLEVEL_LEVEL_POLARITY
        {
            get
            {
                return _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_POLARITY;
            }
            set
            {
                if (value != _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_POLARITY)
                {
                    var temp = value;
                    if (temp > 0x2)
                    {
                        temp = 0x2;
                    }
                    if (temp < 0x0)
                    {
                        temp = 0x0;
                    }
                    if (IsValidTIMP014Output_LineLEVEL_LEVEL_POLARITY(temp))
                    {
                        _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_POLARITY = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Output_LineLEVEL_LEVEL_POLARITY");
                }
            }
        }

        /// <summary>
        /// Clamped to 0..2 like the other two byte properties.
        /// </summary>
        public byte TIMP014Output_LineLEVEL_LEVEL_MICLINE
        {
            get
            {
                return _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MICLINE;
            }
            set
            {
                if (value != _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MICLINE)
                {
                    var temp = value;
                    if (temp > 0x2)
                    {
                        temp = 0x2;
                    }
                    if (temp < 0x0)
                    {
                        temp = 0x0;
                    }
                    if (IsValidTIMP014Output_LineLEVEL_LEVEL_MICLINE(temp))
                    {
                        _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MICLINE = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Output_LineLEVEL_LEVEL_MICLINE");
                }
            }
        }

        /// <summary>
        /// Clamped and validated exactly like the gain property. Nothing here ties this value to
        /// MIN_GAIN or to the current gain, so MAX_GAIN can end up below MIN_GAIN.
        /// </summary>
        public decimal TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                if (value != _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN)
                {
                    var temp = value;
                    if (temp > 20.000m)
                    {
                        temp = 20.000m;
                    }
                    if (temp < -65.000m)
                    {
                        temp = -65.000m;
                    }
                    if (IsValidTIMP014Output_LineLEVEL_LEVEL_MAX_GAIN(temp))
                    {
                        _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        /// <summary>
        /// Same -65..20 range and 0.5 step as the gain; setting it does not adjust any other field.
        /// </summary>
        public decimal TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                if (value != _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN)
                {
                    var temp = value;
                    if (temp > 20.000m)
                    {
                        temp = 20.000m;
                    }
                    if (temp < -65.000m)
                    {
                        temp = -65.000m;
                    }
                    if (IsValidTIMP014Output_LineLEVEL_LEVEL_MIN_GAIN(temp))
                    {
                        _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Strings are neither clamped nor truncated: null or a value longer than 129 characters is
        /// silently rejected and the old value kept. The 129 limit matches the payload width, so
        /// the padding step in GetEPACommandPayload never meets a longer string.
        /// </summary>
        public string TIMP014Output_LineLEVEL_LEVEL_DIG_CPY
        {
            get
            {
                return _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_DIG_CPY;
            }
            set
            {
                if (value != _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_DIG_CPY)
                {
                    var temp = value;
                    if (IsValidTIMP014Output_LineLEVEL_LEVEL_DIG_CPY(temp))
                    {
                        _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_DIG_CPY = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Output_LineLEVEL_LEVEL_DIG_CPY");
                }
            }
        }

        /// <summary>
        /// Same null and 129-character rule as DIG_CPY.
        /// </summary>
        public string TIMP014Output_LineLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_LABEL;
            }
            set
            {
                if (value != _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_LABEL)
                {
                    var temp = value;
                    if (IsValidTIMP014Output_LineLEVEL_LEVEL_LABEL(temp))
                    {
                        _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_LABEL = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Output_LineLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// Values above 0xFFFFFF00 are clamped down to it and stored. ID goes into the config and
        /// group prefixes but not into the command payload.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014Output_LineLEVEL.ID;
            }
            set
            {
                if (value != _TIMP014Output_LineLEVEL.ID)
                {
                    var temp = value;
                    if (temp > 0xFFFFFF00)
                    {
                        temp = 0xFFFFFF00;
                    }
                    if (temp < 0x0)
                    {
                        temp = 0x0;
                    }
                    if (IsValidID(temp))
                    {
                        _TIMP014Output_LineLEVEL.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts up to 255 characters; null is rejected. Within this class only defaults, copying
        /// and equality use this value.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014Output_LineLEVEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP014Output_LineLEVEL.RmrLabel)
                {
                    var temp = value;
                    if (IsValidRmrLabel(temp))
                    {
                        _TIMP014Output_LineLEVEL.RmrLabel = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same 255-character, non-null rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014Output_LineLEVEL.RmrType;
            }
            set
            {
                if (value != _TIMP014Output_LineLEVEL.RmrType)
                {
                    var temp = value;
                    if (IsValidRmrType(temp))
                    {
                        _TIMP014Output_LineLEVEL.RmrType = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion

        #region Public Static Properties
        /// <summary>
        /// Each field has three constants. ParameterNumber is the key written into config lines and
        /// matched by the GetEPAMacroString switch. MaxParameterSize is the field's fixed width in
        /// the command payload and in GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP014Output_LineLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 1; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 382; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_MUTE_PropertyID
        {
            get { return 383; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_POLARITY_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_POLARITY_PropertyID
        {
            get { return 384; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_MICLINE_ParameterNumber
        {
            get { return 4; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_MICLINE_PropertyID
        {
            get { return 385; }
        }
        /// <summary>
        /// Numbers jump from 4 to 7. The macro switch repeats these numbers as literal case labels,
        /// so changing one constant means changing its case as well.
        /// </summary>
        public static uint TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get { return 7; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get { return 386; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get { return 8; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get { return 387; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_DIG_CPY_ParameterNumber
        {
            get { return 9; }
        }
        /// <summary>
        /// Equal to the validator's 129-character limit, which is what lets GetEPACommandPayload
        /// pad to exactly this width.
        /// </summary>
        public static uint TIMP014Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize
        {
            get { return 129; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_DIG_CPY_PropertyID
        {
            get { return 388; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 10; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get { return 129; }
        }
        public static uint TIMP014Output_LineLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 389; }
        }
        /// <summary>
        /// The ID, RmrLabel and RmrType constants are zero for number and size, so these fields add
        /// nothing to the payload length.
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
            get { return 0x10002; }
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
            get { return 0x10003; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Resets every field through its setter, so the usual clamp, validation and notification
        /// apply. MAX_GAIN and MIN_GAIN start at the two ends of the shared range, 20 and -65.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // 0.0m equals the zero a fresh struct already holds, so on a new instance the setter
            // skips the store; the gain then prints as 0 rather than 0.0, while MAX_GAIN prints as
            // 20.0.
            TIMP014Output_LineLEVEL_LEVEL_GAIN = 0.0m;
            TIMP014Output_LineLEVEL_LEVEL_MUTE = 0;
            TIMP014Output_LineLEVEL_LEVEL_POLARITY = 0;
            TIMP014Output_LineLEVEL_LEVEL_MICLINE = 0;
            TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN = 20.0m;
            TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN = -65.0m;
            TIMP014Output_LineLEVEL_LEVEL_DIG_CPY = "";
            TIMP014Output_LineLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the public setters in field order, so each value is clamped and checked
        /// again and each assignment raises a notification. A null argument throws at the first
        /// read.
        /// </summary>
        public void SetValues(
            CTIMP014Output_LineLEVEL timp014output_linelevel
        )
        {
            TIMP014Output_LineLEVEL_LEVEL_GAIN = timp014output_linelevel.TIMP014Output_LineLEVEL_LEVEL_GAIN;
            TIMP014Output_LineLEVEL_LEVEL_MUTE = timp014output_linelevel.TIMP014Output_LineLEVEL_LEVEL_MUTE;
            TIMP014Output_LineLEVEL_LEVEL_POLARITY = timp014output_linelevel.TIMP014Output_LineLEVEL_LEVEL_POLARITY;
            TIMP014Output_LineLEVEL_LEVEL_MICLINE = timp014output_linelevel.TIMP014Output_LineLEVEL_LEVEL_MICLINE;
            TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN = timp014output_linelevel.TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN;
            TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN = timp014output_linelevel.TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN;
            TIMP014Output_LineLEVEL_LEVEL_DIG_CPY = timp014output_linelevel.TIMP014Output_LineLEVEL_LEVEL_DIG_CPY;
            TIMP014Output_LineLEVEL_LEVEL_LABEL = timp014output_linelevel.TIMP014Output_LineLEVEL_LEVEL_LABEL;

            // ID, RmrLabel and RmrType are copied too, even though the payload methods ignore
            // them.
            ID = timp014output_linelevel.ID;
            RmrLabel = timp014output_linelevel.RmrLabel;
            RmrType = timp014output_linelevel.RmrType;
        }

        #region Equal/Hash
        /// <summary>
        /// Compares all eleven stored fields; strings compare by value through ==. Any object that
        /// is not this type, including null, fails the type test and gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CTIMP014Output_LineLEVEL &&
                _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_GAIN == ((CTIMP014Output_LineLEVEL)other)._TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_GAIN &&
                _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MUTE == ((CTIMP014Output_LineLEVEL)other)._TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MUTE &&
                _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_POLARITY == ((CTIMP014Output_LineLEVEL)other)._TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_POLARITY &&
                _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MICLINE == ((CTIMP014Output_LineLEVEL)other)._TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MICLINE &&
                _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN == ((CTIMP014Output_LineLEVEL)other)._TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN &&
                _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN == ((CTIMP014Output_LineLEVEL)other)._TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN &&
                _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_DIG_CPY == ((CTIMP014Output_LineLEVEL)other)._TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_DIG_CPY &&
                _TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_LABEL == ((CTIMP014Output_LineLEVEL)other)._TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_LABEL &&
                _TIMP014Output_LineLEVEL.ID == ((CTIMP014Output_LineLEVEL)other)._TIMP014Output_LineLEVEL.ID &&
                _TIMP014Output_LineLEVEL.RmrLabel == ((CTIMP014Output_LineLEVEL)other)._TIMP014Output_LineLEVEL.RmrLabel &&
                _TIMP014Output_LineLEVEL.RmrType == ((CTIMP014Output_LineLEVEL)other)._TIMP014Output_LineLEVEL.RmrType)
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region IsValid
        public virtual bool IsValid()
        {
            if (
                IsValidTIMP014Output_LineLEVEL_LEVEL_GAIN(_TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_GAIN) ||
                IsValidTIMP014Output_LineLEVEL_LEVEL_MUTE(_TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MUTE) ||
                IsValidTIMP014Output_LineLEVEL_LEVEL_POLARITY(_TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_POLARITY) ||
                IsValidTIMP014Output_LineLEVEL_LEVEL_MICLINE(_TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MICLINE) ||
                IsValidTIMP014Output_LineLEVEL_LEVEL_MAX_GAIN(_TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN) ||
                IsValidTIMP014Output_LineLEVEL_LEVEL_MIN_GAIN(_TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN) ||
                IsValidTIMP014Output_LineLEVEL_LEVEL_DIG_CPY(_TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_DIG_CPY) ||
                IsValidTIMP014Output_LineLEVEL_LEVEL_LABEL(_TIMP014Output_LineLEVEL.TIMP014Output_LineLEVEL_LEVEL_LABEL) ||
                IsValidID(_TIMP014Output_LineLEVEL.ID) ||
                IsValidRmrLabel(_TIMP014Output_LineLEVEL.RmrLabel) ||
                IsValidRmrType(_TIMP014Output_LineLEVEL.RmrType))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region EPA Transform
        /// <summary>
        /// Appends to configString, never clearing it, using a prefix built from sub-block 1 and
        /// ID.
        /// </summary>
        public virtual void GetEPAConfigString(
            ref string configString
        )
        {
            // With ID 5 the prefix is "1,5,", so the gain line reads "1,5,1,1,<gain>".
            string deviceSubBlock = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(deviceSubBlock, ref configString);
        }

        /// <summary>
        /// Appends one line per device parameter, in the form
        /// "&lt;configBeginning&gt;1,&lt;parameterNumber&gt;,&lt;value&gt;\r\n", and never clears
        /// configString first. Decimals are written with the invariant culture, and strings are
        /// written through string.Format.
        /// </summary>
        public virtual void GetEPAConfigString(
            string configBeginning,
            ref string configString
        )
        {
            // Decimals use the invariant culture so the separator is always a period: a gain of
            // -3.5 with prefix "1,5," gives "1,5,1,1,-3.5" followed by CRLF.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)1, (ushort)TIMP014Output_LineLEVEL_LEVEL_GAIN_ParameterNumber, TIMP014Output_LineLEVEL_LEVEL_GAIN);
            configString += string.Format(@"{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)1, (ushort)TIMP014Output_LineLEVEL_LEVEL_MUTE_ParameterNumber, TIMP014Output_LineLEVEL_LEVEL_MUTE);
            configString += string.Format(@"{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)1, (ushort)TIMP014Output_LineLEVEL_LEVEL_POLARITY_ParameterNumber, TIMP014Output_LineLEVEL_LEVEL_POLARITY);
            configString += string.Format(@"{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)1, (ushort)TIMP014Output_LineLEVEL_LEVEL_MICLINE_ParameterNumber, TIMP014Output_LineLEVEL_LEVEL_MICLINE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)1, (ushort)TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)1, (ushort)TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN);
            // Text fields are written as they stand, with no escaping, so a comma inside DIG_CPY
            // or LABEL lands inside the comma-separated line.
            configString += string.Format(@"{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)1, (ushort)TIMP014Output_LineLEVEL_LEVEL_DIG_CPY_ParameterNumber, TIMP014Output_LineLEVEL_LEVEL_DIG_CPY);
            configString += string.Format(@"{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)1, (ushort)TIMP014Output_LineLEVEL_LEVEL_LABEL_ParameterNumber, TIMP014Output_LineLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Overwrites configString instead of appending; with ID 5 the result is exactly "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(
            ref string configString
        )
        {
            configString = string.Format(@"{0},{1}", (ushort)1, ID);
        }

        /// <summary>
        /// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" for one parameter. subBlockNumber and
        /// parameterNumber pick the field but are not themselves written out.
        /// </summary>
        public virtual void GetEPAMacroString(
            string prefix,
            uint subBlockNumber,
            uint parameterNumber,
            ref string macrostring
        )
        {
            // Cleared first, so an unmatched sub-block or parameter number returns an empty string
            // instead of leaving the caller's old text.
            macrostring = string.Empty;
            string prefixSubBlockParameter = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 1 is handled; any other number leaves macrostring empty.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            // Example: prefix "P" with gain 12.5 gives "P,12.5"; the invariant
                            // culture keeps the period.
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{0},{1}", prefix, TIMP014Output_LineLEVEL_LEVEL_GAIN);
                            return;
                        }
                    case 2:
                        {
                            macrostring = string.Format(@"{0},{1}", prefix, TIMP014Output_LineLEVEL_LEVEL_MUTE);
                            return;
                        }
                    case 3:
                        {
                            macrostring = string.Format(@"{0},{1}", prefix, TIMP014Output_LineLEVEL_LEVEL_POLARITY);
                            return;
                        }
                    case 4:
                        {
                            macrostring = string.Format(@"{0},{1}", prefix, TIMP014Output_LineLEVEL_LEVEL_MICLINE);
                            return;
                        }
                    // There are no cases for 5 and 6, matching the gap in the ParameterNumber
                    // constants. These, like any number above 10, yield an empty string.
                    case 7:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{0},{1}", prefix, TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN);
                            return;
                        }
                    case 8:
                        {
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{0},{1}", prefix, TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN);
                            return;
                        }
                    case 9:
                        {
                            macrostring = string.Format(@"{0},{1}", prefix, TIMP014Output_LineLEVEL_LEVEL_DIG_CPY);
                            return;
                        }
                    case 10:
                        {
                            macrostring = string.Format(@"{0},{1}", prefix, TIMP014Output_LineLEVEL_LEVEL_LABEL);
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths: 7 + 3 + 3 + 3 + 6 + 6 + 129 + 129 + 0 = 286, so payloadLength is
        /// always "286", whatever the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(
            ref string payloadLength
        )
        {
            uint length =
                TIMP014Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize +
                TIMP014Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize +
                TIMP014Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize +
                TIMP014Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize +
                TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                TIMP014Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize +
                TIMP014Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the fields in the same order that SetEPACommandPayload reads them. Reordering
        /// either method breaks the round trip. The string fields are padded with NUL characters
        /// to their fixed width in the payload.
        /// </summary>
        public virtual void GetEPACommandPayload(
            ref string payload
            )
        {
            // Each numeric field goes to C1Packet with its value, its MaxParameterSize width and
            // the character count of its default ToString text, for example 4 for a gain of -3.5.
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineLEVEL_LEVEL_GAIN, TIMP014Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014Output_LineLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineLEVEL_LEVEL_MUTE, TIMP014Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014Output_LineLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineLEVEL_LEVEL_POLARITY, TIMP014Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize, TIMP014Output_LineLEVEL_LEVEL_POLARITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineLEVEL_LEVEL_MICLINE, TIMP014Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize, TIMP014Output_LineLEVEL_LEVEL_MICLINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN, TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN, TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // PadRight only pads and never truncates; it yields exactly 129 characters here
            // because the setters reject longer strings.
            payload += TIMP014Output_LineLEVEL_LEVEL_DIG_CPY.PadRight((int)TIMP014Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize, '\0');
            payload += TIMP014Output_LineLEVEL_LEVEL_LABEL.PadRight((int)TIMP014Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads fields in the order GetEPACommandPayload writes them. Every value goes through its
        /// setter, so numbers are clamped and checked and notifications fire; a gain read as 1.3
        /// fails the step check and the old gain stays.
        /// </summary>
        public virtual void SetEPACommandPayload(
            string payload
            )
        {
            // position is passed by reference to each numeric read; the two string reads move it
            // forward by their fixed widths themselves.
            int position = 0;
            TIMP014Output_LineLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Output_LineLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a value outside 0..255 before the
            // setter's clamp can apply; values from 3 to 255 are clamped to 2.
            TIMP014Output_LineLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Output_LineLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP014Output_LineLEVEL_LEVEL_POLARITY = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Output_LineLEVEL_LEVEL_POLARITY_MaxParameterSize));
            TIMP014Output_LineLEVEL_LEVEL_MICLINE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Output_LineLEVEL_LEVEL_MICLINE_MaxParameterSize));
            TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Output_LineLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP014Output_LineLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain.
            // Trim removes NUL characters from both ends, so NULs at the start of the field are
            // dropped too.
            TIMP014Output_LineLEVEL_LEVEL_DIG_CPY = payload.Substring(position, (int)TIMP014Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize).Trim('\0');
            position += (int)TIMP014Output_LineLEVEL_LEVEL_DIG_CPY_MaxParameterSize;
            TIMP014Output_LineLEVEL_LEVEL_LABEL = payload.Substring(position, (int)TIMP014Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            position += (int)TIMP014Output_LineLEVEL_LEVEL_LABEL_MaxParameterSize;
        }
        #endregion

        #region SetSendNotification
        /// <summary>
        /// Turning notifications off silences both the setters and OnPropertyChanged, for example
        /// around SetValues or SetEPACommandPayload. Turning them back on does not replay the
        /// skipped events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion
        #endregion

        #region Protected Methods
        /// <summary>
        /// Accepts -65 to 20 on a 0.5 step, working in thousandths. Example: -12.5 gives -12500,
        /// and -12500 % 500 is 0, so it passes; 0.3 gives 300, which leaves a remainder of 300, so
        /// it fails.
        /// </summary>
        protected bool IsValidTIMP014Output_LineLEVEL_LEVEL_GAIN(decimal timp014output_linelevel_level_gain)
        {
            bool valid = true;

            // Convert.ToInt64 rounds to the nearest integer, so fractions finer than a thousandth
            // are rounded before the checks: 0.5004 becomes 500 and passes, and the setter then
            // stores the unrounded 0.5004.
            if (Convert.ToInt64(timp014output_linelevel_level_gain * 1000) < Convert.ToInt64(-65) * 1000 ||
                Convert.ToInt64(timp014output_linelevel_level_gain * 1000) > Convert.ToInt64(20) * 1000)
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014output_linelevel_level_gain * 1000) % Convert.ToInt64(500) !=0 && timp014output_linelevel_level_gain != 20)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts only 0, 1 and 2.
        /// </summary>
        protected bool IsValidTIMP014Output_LineLEVEL_LEVEL_MUTE(byte timp014output_linelevel_level_mute)
        {
            bool valid = true;

            if (timp014output_linelevel_level_mute < 0 ||
                timp014output_linelevel_level_mute > 2)
            {
                valid = false;
            }
            else if (timp014output_linelevel_level_mute % 1 != 0 && timp014output_linelevel_level_mute != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same 0..2 rule as the mute validator.
        /// </summary>
        protected bool IsValidTIMP014Output_LineLEVEL_LEVEL_POLARITY(byte timp014output_linelevel_level_polarity)
        {
            bool valid = true;

            if (timp014output_linelevel_level_polarity < 0 ||
                timp014output_linelevel_level_polarity > 2)
            {
                valid = false;
            }
            else if (timp014output_linelevel_level_polarity % 1 != 0 && timp014output_linelevel_level_polarity != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same 0..2 rule as the mute validator.
        /// </summary>
        protected bool IsValidTIMP014Output_LineLEVEL_LEVEL_MICLINE(byte timp014output_linelevel_level_micline)
        {
            bool valid = true;

            if (timp014output_linelevel_level_micline < 0 ||
                timp014output_linelevel_level_micline > 2)
            {
                valid = false;
            }
            else if (timp014output_linelevel_level_micline % 1 != 0 && timp014output_linelevel_level_micline != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same range and 0.5-step rule as the gain validator, applied to MAX_GAIN.
        /// </summary>
        protected bool IsValidTIMP014Output_LineLEVEL_LEVEL_MAX_GAIN(decimal timp014output_linelevel_level_max_gain)
        {
            bool valid = true;

            if (Convert.ToInt64(timp014output_linelevel_level_max_gain * 1000) < Convert.ToInt64(-65) * 1000 ||
                Convert.ToInt64(timp014output_linelevel_level_max_gain * 1000) > Convert.ToInt64(20) * 1000)
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014output_linelevel_level_max_gain * 1000) % Convert.ToInt64(500) != 0 && timp014output_linelevel_level_max_gain != 20)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same range and step rule, applied to MIN_GAIN; it does not compare against MAX_GAIN.
        /// </summary>
        protected bool IsValidTIMP014Output_LineLEVEL_LEVEL_MIN_GAIN(decimal timp014output_linelevel_level_min_gain)
        {
            bool valid = true;

            if (Convert.ToInt64(timp014output_linelevel_level_min_gain * 1000) < Convert.ToInt64(-65) * 1000 ||
                Convert.ToInt64(timp014output_linelevel_level_min_gain * 1000) > Convert.ToInt64(20) * 1000)
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014output_linelevel_level_min_gain * 1000) % Convert.ToInt64(500) != 0 && timp014output_linelevel_level_min_gain != 20)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Rejects null and strings over 129 characters; an empty string passes.
        /// </summary>
        protected bool IsValidTIMP014Output_LineLEVEL_LEVEL_DIG_CPY(string timp014output_linelevel_level_dig_cpy)
        {
            bool valid = true;

            if (timp014output_linelevel_level_dig_cpy == null ||
                timp014output_linelevel_level_dig_cpy.Length < 0 ||
                timp014output_linelevel_level_dig_cpy.Length > 129)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same null and 129-character rule as the DIG_CPY validator.
        /// </summary>
        protected bool IsValidTIMP014Output_LineLEVEL_LEVEL_LABEL(string timp014output_linelevel_level_label)
        {
            bool valid = true;

            if (timp014output_linelevel_level_label == null ||
                timp014output_linelevel_level_label.Length < 0 ||
                timp014output_linelevel_level_label.Length > 129)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any value up to 0xFFFFFF00, including 0.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 ||
                id > 0xFFFFFF00)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same null and 255-character rule as the RmrLabel validator.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised only through OnPropertyChanged, which every setter calls with its own property
        /// name.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so a derived setter that calls this directly also stays
        /// silent while notifications are off. Otherwise it raises the event with the given
        /// property name.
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
