/*
 * Holds one record of Exp block settings, numbered sub-block 5 by the methods here, and converts
 * it to and from the text forms used by the EPA routines. Apart from the constructor's initial
 * empty strings, every write goes through a property setter. Each setter clamps numeric input,
 * rejects strings that are null or too long, and then raises PropertyChanged unless notifications
 * are switched off. SetDefaultValues, SetValues and SetEPACommandPayload all write through these
 * setters, so their values get the same clamping and checks. GetEPAConfigString and
 * GetEPAMacroString emit comma-separated lines keyed by block 5 and a parameter number.
 * GetEPACommandPayload and SetEPACommandPayload write and read a fixed-width payload whose layout
 * follows the MaxParameterSize constants, and GetEPAPayloadLength reports its total width.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Subclasses can override SetDefaultValues, IsValid, the EPA string methods and the event. The
    /// per-field validators are protected and non-virtual, so the clamping and range rules used by
    /// the setters cannot be replaced.
    /// </summary>
    public class CTIMP017Bluetooth_ExpEXP : INotifyPropertyChanged
    {
        #region Exp block -  properties
        /// <summary>
        /// All twelve field values live in this one private struct. Equals and IsValid read it
        /// directly and bypass the getters; apart from the constructor, writes reach it only
        /// through the setters.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017Bluetooth_ExpEXP
        {
            /// <summary>
            /// Holds at most 32 characters, as enforced by its validator. It fills the first 32
            /// characters of the command payload, padded with NUL.
            /// </summary>
            public string TIMP017Bluetooth_ExpEXP_EXP_SN;
            /// <summary>
            /// Holds at most 129 characters and starts at payload offset 32 (0 + 32).
            /// </summary>
            public string TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS;
            /// <summary>
            /// Holds at most 52 characters and starts at payload offset 161 (32 + 129). It is the
            /// only string field that the config and macro strings emit, as parameter 3.
            /// </summary>
            public string TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME;
            /// <summary>
            /// Holds at most 129 characters and starts at payload offset 213 (161 + 52).
            /// </summary>
            public string TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME;
            /// <summary>
            /// The setter keeps it in 1..3600. It defaults to 60 and is written as parameter 5.
            /// </summary>
            public UInt16 TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT;
            /// <summary>
            /// The setter keeps it in 1..3600. It defaults to 900 and is written as parameter 6.
            /// </summary>
            public UInt16 TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT;
            /// <summary>
            /// Always 0 or 1 once set through the property; written as parameter 7.
            /// </summary>
            public Byte TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE;
            /// <summary>
            /// Always 0 or 1 once set through the property; written as parameter 8.
            /// </summary>
            public Byte TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE;
            /// <summary>
            /// Always 0, 1 or 2 once set through the property; written as parameter 9.
            /// </summary>
            public Byte TIMP017Bluetooth_ExpEXP_EXP_DISABLE;
            /// <summary>
            /// Capped at 4294967040. It appears in the config string prefixes but never in the
            /// command payload.
            /// </summary>
            public System.UInt32 ID;
            /// <summary>
            /// Holds at most 255 characters and is not part of any EPA string, payload or payload
            /// length.
            /// </summary>
            public System.String RmrLabel;
            public System.String RmrType;
        }
        /// <summary>
        /// A zero-initialised struct has null strings and zero numbers. The constructor replaces
        /// these before any getter can return them.
        /// </summary>
        private STIMP017Bluetooth_ExpEXP _TIMP017Bluetooth_ExpEXP;
        /// <summary>
        /// Each instance starts with empty lists. Equals, SetValues and the EPA string methods all
        /// leave these lists out.
        /// </summary>
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// A single switch, read both by every setter and by OnPropertyChanged, and changed through
        /// SetSendNotification. It starts as true, so notifications are on by default.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// After default construction every field holds its SetDefaultValues value, for example an
        /// out-of-range timeout of 60 and a no-audio timeout of 900.
        /// </summary>
        public CTIMP017Bluetooth_ExpEXP()
        {
            // The strings are set before SetDefaultValues runs. Because SetDefaultValues is
            // virtual, an override that skips a field would otherwise leave that struct string
            // null.
            _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_SN = System.String.Empty;
            _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = System.String.Empty;
            _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = System.String.Empty;
            _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = System.String.Empty;
            _TIMP017Bluetooth_ExpEXP.RmrLabel = System.String.Empty;
            _TIMP017Bluetooth_ExpEXP.RmrType = System.String.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor's own body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// Makes a copy by first applying defaults through this() and then passing every source
        /// value through the setters. A null source makes SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP017Bluetooth_ExpEXP(CTIMP017Bluetooth_ExpEXP timp017bluetooth_expexp) : this()
        {
            SetValues(timp017bluetooth_expexp);
        }

        ~CTIMP017Bluetooth_ExpEXP()
        {
        }

        /// <summary>
        /// All string setters follow one pattern. A value that differs from the current one is
        /// stored only if its validator accepts it; otherwise the old value stays. Null or
        /// over-length input is dropped whole, never truncated.
        /// </summary>
        public System.String TIMP017Bluetooth_ExpEXP_EXP_SN
        {
            get => _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_SN;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_SN)
                {
                    System.String validValue = value;
                    // For example, a 33-character string fails the 32-character limit and the
                    // previous serial value remains.
                    if (IsValidTIMP017Bluetooth_ExpEXP_EXP_SN(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_SN = validValue;
                    }
                }
                // This fires on every set call while notifications are enabled, including writes
                // that change nothing or are rejected. Listeners cannot assume that the value
                // changed.
                if (_SendNotification) { OnPropertyChanged(nameof(TIMP017Bluetooth_ExpEXP_EXP_SN)); }
            }
        }

        public System.String TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS
        {
            get => _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS)
                {
                    System.String validValue = value;
                    // Accepts 0 to 129 characters. Null fails the check and leaves the stored
                    // address unchanged.
                    if (IsValidTIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = validValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged(nameof(TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS)); }
            }
        }

        public System.String TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME
        {
            get => _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME)
                {
                    System.String validValue = value;
                    // The limit is 52 characters, matching the payload width for this field.
                    if (IsValidTIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = validValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged(nameof(TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME)); }
            }
        }

        public System.String TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME
        {
            get => _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME)
                {
                    System.String validValue = value;
                    // The limit is 129 characters, matching the payload width for this field.
                    if (IsValidTIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = validValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged(nameof(TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME)); }
            }
        }

        /// <summary>
        /// Numeric setters clamp before they validate, so out-of-range input is coerced to a bound
        /// instead of being dropped.
        /// </summary>
        public System.UInt16 TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT
        {
            get => _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT)
                {
                    System.UInt16 validValue = value;
                    // Clamps into 1..3600. For example, 5000 becomes 3600 and 0 becomes 1, so the
                    // validator that follows always accepts the result.
                    if (validValue > 3600) { validValue = 3600; }
                    if (validValue < 1) { validValue = 1; }
                    if (IsValidTIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = validValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged(nameof(TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT)); }
            }
        }

        public System.UInt16 TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT
        {
            get => _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT)
                {
                    System.UInt16 validValue = value;
                    // Uses the same 1..3600 clamp as the out-of-range timeout, so a 0 read from a
                    // payload is stored as 1.
                    if (validValue > 3600) { validValue = 3600; }
                    if (validValue < 1) { validValue = 1; }
                    if (IsValidTIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = validValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged(nameof(TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT)); }
            }
        }

        public System.Byte TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE
        {
            get => _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE)
                {
                    System.Byte validValue = value;
                    // Any value above 1 collapses to 1; for example, 7 becomes 1, and 0 stays 0.
                    if (validValue > 1) { validValue = 1; }
                    if (validValue < 0) { validValue = 0; }
                    if (IsValidTIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = validValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged(nameof(TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE)); }
            }
        }

        public System.Byte TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE
        {
            get => _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE)
                {
                    System.Byte validValue = value;
                    // Uses the same collapse as the out-of-range enable: 0 stays 0 and anything
                    // larger becomes 1.
                    if (validValue > 1) { validValue = 1; }
                    if (validValue < 0) { validValue = 0; }
                    if (IsValidTIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = validValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged(nameof(TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE)); }
            }
        }

        public System.Byte TIMP017Bluetooth_ExpEXP_EXP_DISABLE
        {
            get => _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DISABLE;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DISABLE)
                {
                    System.Byte validValue = value;
                    // Values above 2 become 2, so the stored value is always 0, 1 or 2.
                    if (validValue > 2) { validValue = 2; }
                    if (validValue < 0) { validValue = 0; }
                    if (IsValidTIMP017Bluetooth_ExpEXP_EXP_DISABLE(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DISABLE = validValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged(nameof(TIMP017Bluetooth_ExpEXP_EXP_DISABLE)); }
            }
        }

        public System.UInt32 ID
        {
            get => _TIMP017Bluetooth_ExpEXP.ID;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.ID)
                {
                    System.UInt32 validValue = value;
                    // Caps at 4294967040; for example, UInt32.MaxValue is stored as 4294967040.
                    if (validValue > 4294967040) { validValue = 4294967040; }
                    if (validValue < 0) { validValue = 0; }
                    if (IsValidID(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.ID = validValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged(nameof(ID)); }
            }
        }

        public System.String RmrLabel
        {
            get => _TIMP017Bluetooth_ExpEXP.RmrLabel;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.RmrLabel)
                {
                    System.String validValue = value;
                    // The limit is 255 characters. Longer labels are rejected whole and the old
                    // label is kept.
                    if (IsValidRmrLabel(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.RmrLabel = validValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged(nameof(RmrLabel)); }
            }
        }

        public System.String RmrType
        {
            get => _TIMP017Bluetooth_ExpEXP.RmrType;
            set
            {
                if (value != _TIMP017Bluetooth_ExpEXP.RmrType)
                {
                    System.String validValue = value;
                    // Uses the same 255-character rule as RmrLabel; null or longer input leaves
                    // the old value.
                    if (IsValidRmrType(validValue))
                    {
                        _TIMP017Bluetooth_ExpEXP.RmrType = validValue;
                    }
                }
                if (_SendNotification) { OnPropertyChanged(nameof(RmrType)); }
            }
        }

        /// <summary>
        /// Three numbers describe each field. ParameterNumber matches the literal parameter numbers
        /// that GetEPAConfigString writes and GetEPAMacroString switches on. MaxParameterSize is
        /// the field's width in the command payload. PropertyID is an identifier exposed to
        /// callers.
        /// </summary>
        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_SN_ParameterNumber
        {
            get => (1);
        }

        /// <summary>
        /// 32 equals the serial validator's limit. Padding in GetEPACommandPayload therefore yields
        /// exactly 32 characters and keeps the next field at offset 32.
        /// </summary>
        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_SN_MaxParameterSize
        {
            get => (32);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_SN_PropertyID
        {
            get => (2998);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_ParameterNumber
        {
            get => (2);
        }

        /// <summary>
        /// This must not fall below the validator limit of 129. PadRight never truncates, so a
        /// longer stored string would push every later field past its offset.
        /// </summary>
        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize
        {
            get => (129);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_PropertyID
        {
            get => (2999);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_ParameterNumber
        {
            get => (3);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize
        {
            // 52 equals the pair name validator's limit, so the next field starts at 213.
            get => (52);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_PropertyID
        {
            get => (3000);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_ParameterNumber
        {
            get => (4);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize
        {
            get => (129);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_PropertyID
        {
            get => (3001);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_ParameterNumber
        {
            get => (5);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize
        {
            // This width is passed to C1Packet.ConvertNumberToString and ConvertStringToNumber for
            // the timeout. Five characters is more than the four digits of 3600.
            get => (5);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_PropertyID
        {
            get => (3002);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_ParameterNumber
        {
            get => (6);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize
        {
            get => (5);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_PropertyID
        {
            get => (3003);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_ParameterNumber
        {
            get => (7);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize
        {
            // This width of 3 is used for a field that holds only 0 or 1.
            get => (3);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_PropertyID
        {
            get => (3004);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_ParameterNumber
        {
            get => (8);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize
        {
            get => (3);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_PropertyID
        {
            get => (3005);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_DISABLE_ParameterNumber
        {
            get => (9);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize
        {
            get => (3);
        }

        public static System.UInt32 TIMP017Bluetooth_ExpEXP_EXP_DISABLE_PropertyID
        {
            get => (3006);
        }

        /// <summary>
        /// ID has a zero parameter number and a zero width. It appears only in config prefixes and
        /// adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static System.UInt32 ID_ParameterNumber
        {
            get => (0);
        }

        public static System.UInt32 ID_MaxParameterSize
        {
            get => (0);
        }

        public static System.UInt32 ID_PropertyID
        {
            get => (5480);
        }

        public static System.UInt32 RmrLabel_ParameterNumber
        {
            get => (0);
        }

        public static System.UInt32 RmrLabel_MaxParameterSize
        {
            get => (0);
        }

        /// <summary>
        /// RmrLabel and RmrType have no parameter number or width, so they stay out of the payload
        /// and the EPA strings.
        /// </summary>
        public static System.UInt32 RmrLabel_PropertyID
        {
            get => (65538);
        }

        public static System.UInt32 RmrType_ParameterNumber
        {
            get => (0);
        }

        public static System.UInt32 RmrType_MaxParameterSize
        {
            get => (0);
        }

        public static System.UInt32 RmrType_PropertyID
        {
            get => (65539);
        }
        #endregion

        #region Exp block -  method functions
        /// <summary>
        /// Assigns through the setters, so notifications fire if enabled and each value passes the
        /// same clamps. On a new instance only the two timeouts change: the strings are already
        /// empty and the other numbers are already zero. Called later, it resets every field.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017Bluetooth_ExpEXP_EXP_SN = "";
            TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = "";
            TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = "";
            TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = "";
            // The defaults of 60 and 900 both lie inside the 1..3600 range that the setters
            // enforce.
            TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = 60;
            TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = 900;
            TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = 0;
            TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = 0;
            TIMP017Bluetooth_ExpEXP_EXP_DISABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, raising a notification for each field while
        /// they are on. It only reads the source, and it does not copy the unknown-node and
        /// unknown-attribute lists.
        /// </summary>
        public void SetValues(CTIMP017Bluetooth_ExpEXP timp017bluetooth_expexp)
        {
            TIMP017Bluetooth_ExpEXP_EXP_SN = timp017bluetooth_expexp.TIMP017Bluetooth_ExpEXP_EXP_SN;
            TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = timp017bluetooth_expexp.TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS;
            TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = timp017bluetooth_expexp.TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME;
            TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = timp017bluetooth_expexp.TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME;
            TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = timp017bluetooth_expexp.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT;
            TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = timp017bluetooth_expexp.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT;
            TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = timp017bluetooth_expexp.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE;
            TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = timp017bluetooth_expexp.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE;
            TIMP017Bluetooth_ExpEXP_EXP_DISABLE = timp017bluetooth_expexp.TIMP017Bluetooth_ExpEXP_EXP_DISABLE;
            ID = timp017bluetooth_expexp.ID;
            RmrLabel = timp017bluetooth_expexp.RmrLabel;
            RmrType = timp017bluetooth_expexp.RmrType;
        }

        /// <summary>
        /// Returns true only for another instance of this class or a subclass whose twelve struct
        /// fields all match. Strings compare by value with ==, so two empty strings are equal. The
        /// unknown-node lists take no part in the comparison.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017Bluetooth_ExpEXP) &&
                (_TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_SN == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_SN) 
                && (_TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS) 
                && (_TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME) 
                && (_TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME) 
                && (_TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT) 
                && (_TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT) 
                && (_TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE) 
                && (_TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE) 
                && (_TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DISABLE == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DISABLE) 
                && (_TIMP017Bluetooth_ExpEXP.ID == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.ID) 
                && (_TIMP017Bluetooth_ExpEXP.RmrLabel == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.RmrLabel) 
                && (_TIMP017Bluetooth_ExpEXP.RmrType == ((CTIMP017Bluetooth_ExpEXP)other)._TIMP017Bluetooth_ExpEXP.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joins the validators with ||, so it returns true as soon as any one field passes. With
        /// default values the empty serial already passes, and the remaining checks are skipped.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                   IsValidTIMP017Bluetooth_ExpEXP_EXP_SN( _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_SN ) 
                || IsValidTIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS( _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS ) 
                || IsValidTIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME( _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME ) 
                || IsValidTIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME( _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME ) 
                || IsValidTIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT( _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT ) 
                || IsValidTIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT( _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT ) 
                || IsValidTIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE( _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE ) 
                || IsValidTIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE( _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE ) 
                || IsValidTIMP017Bluetooth_ExpEXP_EXP_DISABLE( _TIMP017Bluetooth_ExpEXP.TIMP017Bluetooth_ExpEXP_EXP_DISABLE ) 
                || IsValidID( _TIMP017Bluetooth_ExpEXP.ID ) 
                || IsValidRmrLabel( _TIMP017Bluetooth_ExpEXP.RmrLabel ) 
                || IsValidRmrType( _TIMP017Bluetooth_ExpEXP.RmrType ) 
               );
        }

        /// <summary>
        /// Builds the prefix "5,&lt;ID&gt;," and hands it to the overload below. For example, ID 12
        /// gives the prefix "5,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)3, TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)5, TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)6, TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)7, TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)8, TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)9, TIMP017Bluetooth_ExpEXP_EXP_DISABLE);
        }

        /// <summary>
        /// Overwrites configString instead of appending to it; for example, ID 12 yields "5,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{(ushort)5},{ID}";
        }

        /// <summary>
        /// First resets macrostring to empty. It fills it as "prefix,value" only for sub-block 5
        /// with parameter 3, 5, 6, 7, 8 or 9; any other pair leaves it empty. For example, prefix
        /// "M", sub-block 5 and parameter 6 with defaults give "M,900".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macrobeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 5) // Exp block
            {
                switch(parameterNumber)
                {
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME);
                        break;

                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT);
                        break;

                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT);
                        break;

                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE);
                        break;

                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE);
                        break;

                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_ExpEXP_EXP_DISABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the payload widths: 32+129+52+129+5+5+3+3+3+0 = 361, returned as the decimal string
        /// "361". RmrLabel and RmrType are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLengthNmbr = TIMP017Bluetooth_ExpEXP_EXP_SN_MaxParameterSize + TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize + TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize + TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize + TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize + TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize + TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize + TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize + TIMP017Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = $"{payloadLengthNmbr}";
        }

        /// <summary>
        /// Appends to any existing content in payload. Each number goes to
        /// C1Packet.ConvertNumberToString with the field's width and the digit count of its default
        /// string form; for example, 900 is passed with width 5 and length 3.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The string fields are padded with NUL to their MaxParameterSize, so every later
            // field sits at the fixed offsets used by SetEPACommandPayload.
            payload += TIMP017Bluetooth_ExpEXP_EXP_SN.PadRight((int)TIMP017Bluetooth_ExpEXP_EXP_SN_MaxParameterSize, '\x00');
            payload += TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS.PadRight((int)TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize, '\x00');
            payload += TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME.PadRight((int)TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize, '\x00');
            payload += TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME.PadRight((int)TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize, '\x00');
            // The numeric order must match SetEPACommandPayload: out-of-range timeout, no-audio
            // timeout, the two enables, then disable.
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT, TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize, $"{TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT}".Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT, TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize, $"{TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT}".Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE, TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize, $"{TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE}".Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE, TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize, $"{TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE}".Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_ExpEXP_EXP_DISABLE, TIMP017Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize, $"{TIMP017Bluetooth_ExpEXP_EXP_DISABLE}".Length);
        }

        /// <summary>
        /// Parses the layout that GetEPACommandPayload writes. The strings are fixed slices at
        /// offsets 0, 32, 161 and 213, and the numeric fields start at 342. Each result passes
        /// through a setter, so it is clamped and validated again. A payload too short for any
        /// slice makes Substring throw ArgumentOutOfRangeException. ID, RmrLabel and RmrType are
        /// left as they were.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Trim removes NUL characters from both ends of the slice, which strips the padding.
            // The slice is never longer than the limit, so the setter accepts it.
            TIMP017Bluetooth_ExpEXP_EXP_SN = payload.Substring(index, (int)TIMP017Bluetooth_ExpEXP_EXP_SN_MaxParameterSize).Trim(new char[] { '\x00' });
            index += (int)TIMP017Bluetooth_ExpEXP_EXP_SN_MaxParameterSize;
            TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = payload.Substring(index, (int)TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize).Trim(new char[] { '\x00' });
            index += (int)TIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize;
            TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = payload.Substring(index, (int)TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize).Trim(new char[] { '\x00' });
            index += (int)TIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize;
            TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = payload.Substring(index, (int)TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize).Trim(new char[] { '\x00' });
            index += (int)TIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize;
            // index is passed by ref and not advanced here. Each following numeric read starts
            // wherever ConvertStringToNumber leaves it.
            TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize));
            TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize));
            // Convert.ToByte throws OverflowException for results outside the byte range. Smaller
            // values above 1 are then clamped to 1 by the setter.
            TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize));
            TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize));
            TIMP017Bluetooth_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning this off silences every setter and OnPropertyChanged until it is turned back on.
        /// Calling it with no argument re-enables notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts any non-null string of at most 32 characters, including the empty string.
        /// </summary>
        protected bool IsValidTIMP017Bluetooth_ExpEXP_EXP_SN(System.String timp017bluetooth_expexp_exp_sn)
        {
            bool isValid = true;
            if (timp017bluetooth_expexp_exp_sn == null || timp017bluetooth_expexp_exp_sn.Length < 0 || timp017bluetooth_expexp_exp_sn.Length > 32)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts any non-null string of at most 129 characters.
        /// </summary>
        protected bool IsValidTIMP017Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS(System.String timp017bluetooth_expexp_exp_bt_mac_address)
        {
            bool isValid = true;
            if (timp017bluetooth_expexp_exp_bt_mac_address == null || timp017bluetooth_expexp_exp_bt_mac_address.Length < 0 || timp017bluetooth_expexp_exp_bt_mac_address.Length > 129)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidTIMP017Bluetooth_ExpEXP_EXP_BT_PAIR_NAME(System.String timp017bluetooth_expexp_exp_bt_pair_name)
        {
            bool isValid = true;
            if (timp017bluetooth_expexp_exp_bt_pair_name == null || timp017bluetooth_expexp_exp_bt_pair_name.Length < 0 || timp017bluetooth_expexp_exp_bt_pair_name.Length > 52)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidTIMP017Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME(System.String timp017bluetooth_expexp_exp_device_paired_name)
        {
            bool isValid = true;
            if (timp017bluetooth_expexp_exp_device_paired_name == null || timp017bluetooth_expexp_exp_device_paired_name.Length < 0 || timp017bluetooth_expexp_exp_device_paired_name.Length > 129)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 1..3600 inclusive. The setter clamps first, so a value reaching this check
        /// through the property is already in range.
        /// </summary>
        protected bool IsValidTIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT(System.UInt16 timp017bluetooth_expexp_exp_out_of_range_timeout)
        {
            bool isValid = true;
            if (timp017bluetooth_expexp_exp_out_of_range_timeout < 1 || timp017bluetooth_expexp_exp_out_of_range_timeout > 3600)
            {
                isValid = false;
            }
            else if (((timp017bluetooth_expexp_exp_out_of_range_timeout - 1) % 1) != 0 && timp017bluetooth_expexp_exp_out_of_range_timeout != 3600)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Applies the same 1..3600 inclusive range as the out-of-range timeout.
        /// </summary>
        protected bool IsValidTIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT(System.UInt16 timp017bluetooth_expexp_exp_no_audio_timeout)
        {
            bool isValid = true;
            if (timp017bluetooth_expexp_exp_no_audio_timeout < 1 || timp017bluetooth_expexp_exp_no_audio_timeout > 3600)
            {
                isValid = false;
            }
            else if (((timp017bluetooth_expexp_exp_no_audio_timeout - 1) % 1) != 0 && timp017bluetooth_expexp_exp_no_audio_timeout != 3600)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 or 1.
        /// </summary>
        protected bool IsValidTIMP017Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE(System.Byte timp017bluetooth_expexp_exp_out_of_range_enable)
        {
            bool isValid = true;
            if (timp017bluetooth_expexp_exp_out_of_range_enable < 0 || timp017bluetooth_expexp_exp_out_of_range_enable > 1)
            {
                isValid = false;
            }
            else if ((timp017bluetooth_expexp_exp_out_of_range_enable % 1) != 0 && timp017bluetooth_expexp_exp_out_of_range_enable != 1)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidTIMP017Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE(System.Byte timp017bluetooth_expexp_exp_no_audio_enable)
        {
            bool isValid = true;
            if (timp017bluetooth_expexp_exp_no_audio_enable < 0 || timp017bluetooth_expexp_exp_no_audio_enable > 1)
            {
                isValid = false;
            }
            else if ((timp017bluetooth_expexp_exp_no_audio_enable % 1) != 0 && timp017bluetooth_expexp_exp_no_audio_enable != 1)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0, 1 or 2.
        /// </summary>
        protected bool IsValidTIMP017Bluetooth_ExpEXP_EXP_DISABLE(System.Byte timp017bluetooth_expexp_exp_disable)
        {
            bool isValid = true;
            if (timp017bluetooth_expexp_exp_disable < 0 || timp017bluetooth_expexp_exp_disable > 2)
            {
                isValid = false;
            }
            else if ((timp017bluetooth_expexp_exp_disable % 1) != 0 && timp017bluetooth_expexp_exp_disable != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0..4294967040, which is the range the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(System.UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts any non-null string of at most 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(System.String rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }


        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The event is virtual, so a subclass may supply its own add and remove accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on. The flag is
        /// checked again here, so calls from a subclass are also silenced while notifications are
        /// off.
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
