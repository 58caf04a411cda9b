/*
 * Keeps one receiver's settings in a private struct and exposes them as properties that clamp
 * numbers into range, check strings and raise PropertyChanged. Every write, including the defaults
 * set in the constructor, the copy in SetValues and the decoding in SetEPACommandPayload, goes
 * through those setters, so out-of-range numbers are clamped and over-long strings are dropped.
 * Several text encodings are read back out: CSV-style config lines, a group key, a
 * single-parameter macro value and a fixed-width command payload. SetEPACommandPayload reads the
 * payload in the same field order that GetEPACommandPayload writes it. The _SendNotification flag
 * is shared by every setter and by OnPropertyChanged.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Xml.Linq;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Security.Cryptography;

    using System.Runtime.InteropServices;
    using PelreTix;

    /// <summary>
    /// Implements INotifyPropertyChanged so that bound listeners hear about each property write, as
    /// long as _SendNotification is true and a handler is attached.
    /// </summary>
    public class CTIMP013D20Microphone_ExpRECEIVER : INotifyPropertyChanged
    {
        /// <summary>
        /// The one store for all field values, laid out sequentially with 1-byte packing;
        /// properties, Equals and the validators read its fields directly rather than through the
        /// properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013D20Microphone_ExpRECEIVER
        {
            /// <summary>
            /// After construction this is never null, because the constructor starts it as
            /// String.Empty and the setter refuses null. GetEPACommandPayload relies on that when
            /// it calls PadRight.
            /// </summary>
            public string RECEIVER_NAME;  //  String[0, 27] ASCII character (0x20 to 0x7E) carried over CAN protocol using
                //  7-bit character set (0x20 – 0x7A) limiting the char to Capital and Small Alphanumeric Character
            public byte RECEIVER_OLED_DISPLAY_MODE;  //  Integer[1, 3] LCD Receiver Display Mode
            public byte RECEIVER_OLED_TIMER;  //  Integer[1, 60] LCD Receiver Timer
            public byte RECEIVER_REDUNDANT;  //  Integer[0, 2] Receiver Redundant
            public byte RECEIVER_MIXED_OUTPUT_MUTE;  //  Integer[0, 2] Receiver Mixed Audio Out Mute
            /// <summary>
            /// Signed 16-bit because the allowed range is negative, from -100 up to 0.
            /// </summary>
            public short RECEIVER_MIXED_OUTPUT_LEVEL;  //  Integer[-100, 0] Receiver Mixed Audio Out Gain Level
            public byte RECEIVER_CHANNEL_MODE;  //  Integer[0, 2] Receiver Channel Mode
            /// <summary>
            /// The upper bound 4294967040 is the 0xFFFFFF00 given here; the ID setter clamps
            /// anything above it down to that value.
            /// </summary>
            public uint ID;  //  Unsigned Integer[0, 0xFFFFFF00]
            /// <summary>
            /// RmrLabel and RmrType take up to 255 characters. Unlike the RECEIVER_ fields, they
            /// are not written to the config, macro or payload strings.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Because this is a struct stored in a field, the setters assign to its members in place
        /// on this object.
        /// </summary>
        private STIMP013D20Microphone_ExpRECEIVER _TIMP013D20Microphone_ExpRECEIVER;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true. When false, setters still store values but no PropertyChanged event is
        /// raised; it is changed through SetSendNotification.
        /// </summary>
        protected Boolean _SendNotification = true;

        #region Constructors
        /// <summary>
        /// The resulting object holds the defaults from SetDefaultValues. No events reach anyone
        /// here, because no handler can be attached yet.
        /// </summary>
        public CTIMP013D20Microphone_ExpRECEIVER()
        {
            // Gives the string fields a non-null starting value before any setter compares against
            // them, even if an override of SetDefaultValues leaves some of them untouched.
            _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_NAME = String.Empty;
            _TIMP013D20Microphone_ExpRECEIVER.RmrLabel = String.Empty;
            _TIMP013D20Microphone_ExpRECEIVER.RmrType = String.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // class's own constructor body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first sets the defaults, then the source's values are copied
        /// through the setters. A null argument throws NullReferenceException in SetValues.
        /// </summary>
        public CTIMP013D20Microphone_ExpRECEIVER(CTIMP013D20Microphone_ExpRECEIVER timp013d20microphone_expreceiver) : this()
        {
            this.SetValues(timp013d20microphone_expreceiver);
        }
        #endregion
        #region Destructor
        ~CTIMP013D20Microphone_ExpRECEIVER()
        {
        }
        #endregion
        #region Properties
        #region RECEIVER_NAME
        /// <summary>
        /// The setter stores the value only when it differs from the current one and passes
        /// IsValidRECEIVER_NAME. For example, null or a 28-character string leaves the old name in
        /// place with no error.
        /// </summary>
        public String RECEIVER_NAME
        {
            get { return _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_NAME; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_NAME)
                {
                    String temp = value;
                    if (IsValidRECEIVER_NAME(temp) == true)
                    {
                        _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_NAME = temp;
                    }
                }
                // Runs even when the value was unchanged or rejected, so listeners can get a
                // notification that did not come with a change.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RECEIVER_NAME");
                }
            }
        }
        /// <summary>
        /// Matches the parameter number 1 that is hard-coded for the name in GetEPAConfigString and
        /// GetEPAMacroString; if one changes, the other must change with it.
        /// </summary>
        public static UInt32 RECEIVER_NAME_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// 27 is also the pad width in GetEPACommandPayload and the read width in
        /// SetEPACommandPayload, and it is the first term of the sum in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 RECEIVER_NAME_MaxParameterSize
        {
            get { return 27; }
        }
        public static UInt32 RECEIVER_NAME_PropertyID
        {
            get { return 2313; }
        }
        #endregion
        #region RECEIVER_OLED_DISPLAY_MODE
        /// <summary>
        /// Values are clamped into 1–3 before validation. For example, setting 0 stores 1 and
        /// setting 9 stores 3, so out-of-range input is corrected rather than refused.
        /// </summary>
        public Byte RECEIVER_OLED_DISPLAY_MODE
        {
            get { return _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_DISPLAY_MODE; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_DISPLAY_MODE)
                {
                    Byte temp = value;
                    if (temp > 3)
                    {
                        temp = 3;
                    }
                    if (temp < 1)
                    {
                        temp = 1;
                    }
                    // After clamping, the value is always within the range this validator checks,
                    // so a clamped write is stored.
                    if (IsValidRECEIVER_OLED_DISPLAY_MODE(temp) == true)
                    {
                        _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_DISPLAY_MODE = temp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RECEIVER_OLED_DISPLAY_MODE");
                }
            }
        }
        /// <summary>
        /// The number 2 here matches the literal 2 used for this field in the config and macro
        /// output.
        /// </summary>
        public static UInt32 RECEIVER_OLED_DISPLAY_MODE_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 RECEIVER_OLED_DISPLAY_MODE_PropertyID
        {
            get { return 2314; }
        }
        #endregion
        #region RECEIVER_OLED_TIMER
        /// <summary>
        /// Clamped into 1–60. For example, 0 becomes 1 and 90 becomes 60 before it is stored.
        /// </summary>
        public Byte RECEIVER_OLED_TIMER
        {
            get { return _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_TIMER; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_TIMER)
                {
                    Byte temp = value;
                    if (temp > 60)
                    {
                        temp = 60;
                    }
                    if (temp < 1)
                    {
                        temp = 1;
                    }
                    if (IsValidRECEIVER_OLED_TIMER(temp) == true)
                    {
                        _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_TIMER = temp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RECEIVER_OLED_TIMER");
                }
            }
        }
        public static UInt32 RECEIVER_OLED_TIMER_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 RECEIVER_OLED_TIMER_MaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 RECEIVER_OLED_TIMER_PropertyID
        {
            get { return 2315; }
        }
        #endregion
        #region RECEIVER_REDUNDANT
        /// <summary>
        /// The value is limited to at most 2. A byte cannot be negative, so only the upper clamp
        /// can change a value.
        /// </summary>
        public Byte RECEIVER_REDUNDANT
        {
            get { return _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_REDUNDANT; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_REDUNDANT)
                {
                    Byte temp = value;
                    if (temp > 2)
                    {
                        temp = 2;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (IsValidRECEIVER_REDUNDANT(temp) == true)
                    {
                        _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_REDUNDANT = temp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RECEIVER_REDUNDANT");
                }
            }
        }
        public static UInt32 RECEIVER_REDUNDANT_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 RECEIVER_REDUNDANT_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 RECEIVER_REDUNDANT_PropertyID
        {
            get { return 2316; }
        }
        #endregion
        #region RECEIVER_MIXED_OUTPUT_MUTE
        /// <summary>
        /// Same 0–2 limit as RECEIVER_REDUNDANT. For example, writing 7 stores 2.
        /// </summary>
        public Byte RECEIVER_MIXED_OUTPUT_MUTE
        {
            get { return _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_MUTE; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_MUTE)
                {
                    Byte temp = value;
                    if (temp > 2)
                    {
                        temp = 2;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (IsValidRECEIVER_MIXED_OUTPUT_MUTE(temp) == true)
                    {
                        _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_MUTE = temp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RECEIVER_MIXED_OUTPUT_MUTE");
                }
            }
        }
        public static UInt32 RECEIVER_MIXED_OUTPUT_MUTE_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 RECEIVER_MIXED_OUTPUT_MUTE_PropertyID
        {
            get { return 2317; }
        }
        #endregion
        #region RECEIVER_MIXED_OUTPUT_LEVEL
        /// <summary>
        /// Clamped into -100..0. For example, -150 becomes -100 and 5 becomes 0, then the value is
        /// stored.
        /// </summary>
        public Int16 RECEIVER_MIXED_OUTPUT_LEVEL
        {
            get { return _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_LEVEL; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_LEVEL)
                {
                    Int16 temp = value;
                    if (temp > 0)
                    {
                        temp = 0;
                    }
                    if (temp < -100)
                    {
                        temp = -100;
                    }
                    if (IsValidRECEIVER_MIXED_OUTPUT_LEVEL(temp) == true)
                    {
                        _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_LEVEL = temp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RECEIVER_MIXED_OUTPUT_LEVEL");
                }
            }
        }
        public static UInt32 RECEIVER_MIXED_OUTPUT_LEVEL_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize
        {
            get { return 8; }
        }
        public static UInt32 RECEIVER_MIXED_OUTPUT_LEVEL_PropertyID
        {
            get { return 2318; }
        }
        #endregion
        #region RECEIVER_CHANNEL_MODE
        /// <summary>
        /// Limited to 0–2 in the same way as the other two-state byte fields; writing 3 stores 2.
        /// </summary>
        public Byte RECEIVER_CHANNEL_MODE
        {
            get { return _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_CHANNEL_MODE; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_CHANNEL_MODE)
                {
                    Byte temp = value;
                    if (temp > 2)
                    {
                        temp = 2;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (IsValidRECEIVER_CHANNEL_MODE(temp) == true)
                    {
                        _TIMP013D20Microphone_ExpRECEIVER.RECEIVER_CHANNEL_MODE = temp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RECEIVER_CHANNEL_MODE");
                }
            }
        }
        public static UInt32 RECEIVER_CHANNEL_MODE_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 RECEIVER_CHANNEL_MODE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 RECEIVER_CHANNEL_MODE_PropertyID
        {
            get { return 2319; }
        }
        #endregion
        #region ID
        /// <summary>
        /// Only the upper bound can bite here, because the value is unsigned. For example,
        /// 0xFFFFFFFF is stored as 4294967040, and any lower value is stored as given.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013D20Microphone_ExpRECEIVER.ID; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpRECEIVER.ID)
                {
                    UInt32 temp = value;
                    if (temp > 4294967040)
                    {
                        temp = 4294967040;
                    }
                    if (temp < 0)
                    {
                        temp = 0;
                    }
                    if (IsValidID(temp) == true)
                    {
                        _TIMP013D20Microphone_ExpRECEIVER.ID = temp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType report 0 for both parameter number and size. They are not among
        /// parameters 1–7 and add nothing to GetEPAPayloadLength.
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
        #endregion
        #region RmrLabel
        /// <summary>
        /// Accepts up to 255 characters. A longer string or null is ignored, and the notification
        /// still fires.
        /// </summary>
        public String RmrLabel
        {
            get { return _TIMP013D20Microphone_ExpRECEIVER.RmrLabel; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpRECEIVER.RmrLabel)
                {
                    String temp = value;
                    if (IsValidRmrLabel(temp) == true)
                    {
                        _TIMP013D20Microphone_ExpRECEIVER.RmrLabel = temp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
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
        #endregion
        #region RmrType
        /// <summary>
        /// Follows the same rules as RmrLabel: null or more than 255 characters is ignored.
        /// </summary>
        public String RmrType
        {
            get { return _TIMP013D20Microphone_ExpRECEIVER.RmrType; }
            set
            {
                if (value != _TIMP013D20Microphone_ExpRECEIVER.RmrType)
                {
                    String temp = value;
                    if (IsValidRmrType(temp) == true)
                    {
                        _TIMP013D20Microphone_ExpRECEIVER.RmrType = temp;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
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
        #endregion
        #region Public Methods
        /// <summary>
        /// The defaults go through the setters, so they are clamped, checked and notified like any
        /// other write. The OLED mode and timer start at 1 because that is the lowest value their
        /// setters keep.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.RECEIVER_NAME = "";
            this.RECEIVER_OLED_DISPLAY_MODE = 1;
            this.RECEIVER_OLED_TIMER = 1;
            this.RECEIVER_REDUNDANT = 0;
            this.RECEIVER_MIXED_OUTPUT_MUTE = 0;
            this.RECEIVER_MIXED_OUTPUT_LEVEL = 0;
            this.RECEIVER_CHANNEL_MODE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// Copies field by field through this object's setters, so each property may raise its own
        /// PropertyChanged. Turn notifications off with SetSendNotification(false) first to copy
        /// silently.
        /// </summary>
        public void SetValues(CTIMP013D20Microphone_ExpRECEIVER timp013d20microphone_expreceiver)
        {
            this.RECEIVER_NAME = timp013d20microphone_expreceiver.RECEIVER_NAME;
            this.RECEIVER_OLED_DISPLAY_MODE = timp013d20microphone_expreceiver.RECEIVER_OLED_DISPLAY_MODE;
            this.RECEIVER_OLED_TIMER = timp013d20microphone_expreceiver.RECEIVER_OLED_TIMER;
            this.RECEIVER_REDUNDANT = timp013d20microphone_expreceiver.RECEIVER_REDUNDANT;
            this.RECEIVER_MIXED_OUTPUT_MUTE = timp013d20microphone_expreceiver.RECEIVER_MIXED_OUTPUT_MUTE;
            this.RECEIVER_MIXED_OUTPUT_LEVEL = timp013d20microphone_expreceiver.RECEIVER_MIXED_OUTPUT_LEVEL;
            this.RECEIVER_CHANNEL_MODE = timp013d20microphone_expreceiver.RECEIVER_CHANNEL_MODE;
            this.ID = timp013d20microphone_expreceiver.ID;
            this.RmrLabel = timp013d20microphone_expreceiver.RmrLabel;
            this.RmrType = timp013d20microphone_expreceiver.RmrType;
        }
        /// <summary>
        /// Equal only when the other object is this type (or derived from it) and all ten backing
        /// fields match. Null or any other type returns false.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            if (other is CTIMP013D20Microphone_ExpRECEIVER)
            {
                // String fields are compared with ==, which compares content with ordinal
                // case-sensitive rules, not references.
                if (_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_NAME == ((CTIMP013D20Microphone_ExpRECEIVER)other)._TIMP013D20Microphone_ExpRECEIVER.RECEIVER_NAME)
                {
                    if (_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_DISPLAY_MODE == ((CTIMP013D20Microphone_ExpRECEIVER)other)._TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_DISPLAY_MODE)
                    {
                        if (_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_TIMER == ((CTIMP013D20Microphone_ExpRECEIVER)other)._TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_TIMER)
                        {
                            if (_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_REDUNDANT == ((CTIMP013D20Microphone_ExpRECEIVER)other)._TIMP013D20Microphone_ExpRECEIVER.RECEIVER_REDUNDANT)
                            {
                                if (_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_MUTE == ((CTIMP013D20Microphone_ExpRECEIVER)other)._TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_MUTE)
                                {
                                    if (_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_LEVEL == ((CTIMP013D20Microphone_ExpRECEIVER)other)._TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_LEVEL)
                                    {
                                        if (_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_CHANNEL_MODE == ((CTIMP013D20Microphone_ExpRECEIVER)other)._TIMP013D20Microphone_ExpRECEIVER.RECEIVER_CHANNEL_MODE)
                                        {
                                            if (_TIMP013D20Microphone_ExpRECEIVER.ID == ((CTIMP013D20Microphone_ExpRECEIVER)other)._TIMP013D20Microphone_ExpRECEIVER.ID)
                                            {
                                                if (_TIMP013D20Microphone_ExpRECEIVER.RmrLabel == ((CTIMP013D20Microphone_ExpRECEIVER)other)._TIMP013D20Microphone_ExpRECEIVER.RmrLabel)
                                                {
                                                    if (_TIMP013D20Microphone_ExpRECEIVER.RmrType == ((CTIMP013D20Microphone_ExpRECEIVER)other)._TIMP013D20Microphone_ExpRECEIVER.RmrType)
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual Boolean IsValid()
        {
            if (IsValidRECEIVER_NAME(_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_NAME) == true ||
                IsValidRECEIVER_OLED_DISPLAY_MODE(_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_DISPLAY_MODE) == true ||
                IsValidRECEIVER_OLED_TIMER(_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_OLED_TIMER) == true ||
                IsValidRECEIVER_REDUNDANT(_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_REDUNDANT) == true ||
                IsValidRECEIVER_MIXED_OUTPUT_MUTE(_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_MUTE) == true ||
                IsValidRECEIVER_MIXED_OUTPUT_LEVEL(_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_MIXED_OUTPUT_LEVEL) == true ||
                IsValidRECEIVER_CHANNEL_MODE(_TIMP013D20Microphone_ExpRECEIVER.RECEIVER_CHANNEL_MODE) == true ||
                IsValidID(_TIMP013D20Microphone_ExpRECEIVER.ID) == true ||
                IsValidRmrLabel(_TIMP013D20Microphone_ExpRECEIVER.RmrLabel) == true ||
                IsValidRmrType(_TIMP013D20Microphone_ExpRECEIVER.RmrType) == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the line prefix "5,&lt;ID&gt;," and passes it to the overload. For example, ID 12
        /// gives the prefix "5,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning = "";
            configBeginning = String.Format("{0},{1},", 5, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends one CRLF-terminated line per parameter 1–7 to whatever configString already
        /// holds. Each line has the form prefix, sub-block 5, parameter number, then value. ID,
        /// RmrLabel and RmrType are not written.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // With the prefix "5,12," and the name "Rx", this appends "5,12,5,1,Rx\r\n". The name
            // is written as-is, so any comma inside it is passed through unescaped.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, this.RECEIVER_NAME);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 2, this.RECEIVER_OLED_DISPLAY_MODE);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 3, this.RECEIVER_OLED_TIMER);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 4, this.RECEIVER_REDUNDANT);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, this.RECEIVER_MIXED_OUTPUT_MUTE);
            // The level is signed, so a value of -20 appears as "...,5,6,-20\r\n".
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 6, this.RECEIVER_MIXED_OUTPUT_LEVEL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 7, this.RECEIVER_CHANNEL_MODE);
        }
        /// <summary>
        /// Overwrites configString rather than appending to it. For example, ID 12 gives "5,12",
        /// without the trailing comma that the config prefix has.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", 5, ID);
        }
        /// <summary>
        /// Returns "&lt;prefix&gt;,&lt;value&gt;" for one parameter. subBlockNumber and
        /// parameterNumber only choose the value and do not appear in the output. For example,
        /// prefix "M", block 5 and parameter 3 with timer 30 give "M,30".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            macrostring = String.Empty;

            String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 5 has parameters here. Any other block number leaves macrostring
            // empty.
            if (subBlockNumber == 5)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, this.RECEIVER_NAME);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, this.RECEIVER_OLED_DISPLAY_MODE);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, this.RECEIVER_OLED_TIMER);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, this.RECEIVER_REDUNDANT);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, this.RECEIVER_MIXED_OUTPUT_MUTE);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, this.RECEIVER_MIXED_OUTPUT_LEVEL);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, this.RECEIVER_CHANNEL_MODE);
                        break;
                    // Parameter numbers outside 1–7 also leave macrostring as the empty string it
                    // was set to above.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Adds up the fixed maximum sizes: 27 + 3 + 4 + 3 + 3 + 8 + 3 + 0 = 51, so payloadLength
        /// becomes "51". ID contributes 0.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 payloadBytes = RECEIVER_NAME_MaxParameterSize + RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize + RECEIVER_OLED_TIMER_MaxParameterSize + RECEIVER_REDUNDANT_MaxParameterSize + RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize + RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize + RECEIVER_CHANNEL_MODE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadBytes);
        }
        /// <summary>
        /// Appends the fixed-width fields in this order: name, display mode, timer, redundant,
        /// mute, level, channel mode. SetEPACommandPayload reads them back in the same order, so
        /// the two must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // The name is padded with NUL characters to 27, since the reader always takes 27
            // characters for it.
            payload = payload + RECEIVER_NAME.PadRight(27, '\0');
            // Each number is passed with its field width from the MaxParameterSize property and
            // with the length of its own decimal text. For example, a timer of 30 is passed as
            // value 30, width 4, length 2.
            payload = payload + C1Packet.ConvertNumberToString(RECEIVER_OLED_DISPLAY_MODE, RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize, RECEIVER_OLED_DISPLAY_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(RECEIVER_OLED_TIMER, RECEIVER_OLED_TIMER_MaxParameterSize, RECEIVER_OLED_TIMER.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(RECEIVER_REDUNDANT, RECEIVER_REDUNDANT_MaxParameterSize, RECEIVER_REDUNDANT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(RECEIVER_MIXED_OUTPUT_MUTE, RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize, RECEIVER_MIXED_OUTPUT_MUTE.ToString().Length);
            // The level's decimal text includes the minus sign. For example, -20 is passed with a
            // text length of 3.
            payload = payload + C1Packet.ConvertNumberToString(RECEIVER_MIXED_OUTPUT_LEVEL, RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize, RECEIVER_MIXED_OUTPUT_LEVEL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(RECEIVER_CHANNEL_MODE, RECEIVER_CHANNEL_MODE_MaxParameterSize, RECEIVER_CHANNEL_MODE.ToString().Length);
        }
        /// <summary>
        /// Decodes a string laid out by GetEPACommandPayload. The first 27 characters are the name,
        /// then each number is taken at its MaxParameterSize width. Every value goes through its
        /// setter, so it is clamped and may raise PropertyChanged.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 payloadIndex = 0;
            // Trim removes NUL characters from both ends, undoing the right-padding. A payload
            // shorter than 27 characters makes Substring throw ArgumentOutOfRangeException.
            this.RECEIVER_NAME = payload.Substring(payloadIndex, 27).Trim('\0');
            payloadIndex = payloadIndex + 27;
            // ConvertStringToNumber receives payloadIndex by reference, so each call starts where
            // the previous field ended. Reordering these lines would misread every later field.
            this.RECEIVER_OLED_DISPLAY_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize));
            // A decoded value that fits in a byte but is out of range is clamped by the setter, so
            // 200 is stored as 60. A value above 255 makes Convert.ToByte throw instead.
            this.RECEIVER_OLED_TIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, RECEIVER_OLED_TIMER_MaxParameterSize));
            this.RECEIVER_REDUNDANT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, RECEIVER_REDUNDANT_MaxParameterSize));
            this.RECEIVER_MIXED_OUTPUT_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize));
            // Converted to Int16 because the level is the only signed field; the setter then
            // clamps it into -100..0.
            this.RECEIVER_MIXED_OUTPUT_LEVEL = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize));
            this.RECEIVER_CHANNEL_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, RECEIVER_CHANNEL_MODE_MaxParameterSize));
        }
        /// <summary>
        /// The parameter is optional, so a call with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Accepts any non-null string of at most 27 characters, including the empty string; the
        /// setter uses it to decide whether to store.
        /// </summary>
        protected Boolean IsValidRECEIVER_NAME(String receiver_name)
        {

            var isValid = true;
            if (receiver_name == null || receiver_name.Length < 0 || receiver_name.Length > 27)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 1 through 3. The setter clamps before calling it, so only direct callers such as
        /// IsValid can see false.
        /// </summary>
        protected Boolean IsValidRECEIVER_OLED_DISPLAY_MODE(Byte receiver_oled_display_mode)
        {

            var isValid = true;
            if (receiver_oled_display_mode < 1 || receiver_oled_display_mode > 3)
            {
                isValid = false;
            }
            else
            {
                if (!((((receiver_oled_display_mode - 1) % 1) == 0) || receiver_oled_display_mode == 3))
                {
                    isValid = false;
                }
            }

            return isValid;
        }
        /// <summary>
        /// Accepts 1 through 60 inclusive, the same bounds the timer setter clamps to.
        /// </summary>
        protected Boolean IsValidRECEIVER_OLED_TIMER(Byte receiver_oled_timer)
        {

            var isValid = true;
            if (receiver_oled_timer < 1 || receiver_oled_timer > 60)
            {
                isValid = false;
            }
            else
            {
                if (!((((receiver_oled_timer - 1) % 1) == 0) || receiver_oled_timer == 60))
                {
                    isValid = false;
                }
            }

            return isValid;
        }
        /// <summary>
        /// Accepts 0 through 2, matching the clamp in the RECEIVER_REDUNDANT setter.
        /// </summary>
        protected Boolean IsValidRECEIVER_REDUNDANT(Byte receiver_redundant)
        {

            var isValid = true;
            if (receiver_redundant < 0 || receiver_redundant > 2)
            {
                isValid = false;
            }
            else
            {
                if (!(((receiver_redundant % 1) == 0) || receiver_redundant == 2))
                {
                    isValid = false;
                }
            }

            return isValid;
        }
        protected Boolean IsValidRECEIVER_MIXED_OUTPUT_MUTE(Byte receiver_mixed_output_mute)
        {

            var isValid = true;
            if (receiver_mixed_output_mute < 0 || receiver_mixed_output_mute > 2)
            {
                isValid = false;
            }
            else
            {
                if (!(((receiver_mixed_output_mute % 1) == 0) || receiver_mixed_output_mute == 2))
                {
                    isValid = false;
                }
            }

            return isValid;
        }
        /// <summary>
        /// Accepts -100 through 0 inclusive. For example, -100 and 0 pass, while -101 and 1 fail.
        /// </summary>
        protected Boolean IsValidRECEIVER_MIXED_OUTPUT_LEVEL(Int16 receiver_mixed_output_level)
        {

            var isValid = true;
            if (receiver_mixed_output_level < -100 || receiver_mixed_output_level > 0)
            {
                isValid = false;
            }
            else
            {
                if (!((((receiver_mixed_output_level - -100) % 1) == 0) || receiver_mixed_output_level == 0))
                {
                    isValid = false;
                }
            }

            return isValid;
        }
        protected Boolean IsValidRECEIVER_CHANNEL_MODE(Byte receiver_channel_mode)
        {

            var isValid = true;
            if (receiver_channel_mode < 0 || receiver_channel_mode > 2)
            {
                isValid = false;
            }
            else
            {
                if (!(((receiver_channel_mode % 1) == 0) || receiver_channel_mode == 2))
                {
                    isValid = false;
                }
            }

            return isValid;
        }
        /// <summary>
        /// Accepts up to 4294967040; any larger unsigned value fails.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {

            var isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else
            {
                if (!(((id % 1) == 0) || id == 4294967040))
                {
                    isValid = false;
                }
            }

            return isValid;
        }
        /// <summary>
        /// Allows up to 255 characters, much more than the 27 allowed for RECEIVER_NAME; null
        /// fails.
        /// </summary>
        protected Boolean IsValidRmrLabel(String rmrlabel)
        {

            var isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        protected Boolean IsValidRmrType(String rmrtype)
        {

            var isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region Event Handlers

        #region PropertyChanged
        /// <summary>
        /// Virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks both that a handler is attached and the _SendNotification flag. Callers such as
        /// the setters already test the flag, so a direct call from a derived class is also
        /// suppressed while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) &&
                (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion


        #endregion
    }
}
