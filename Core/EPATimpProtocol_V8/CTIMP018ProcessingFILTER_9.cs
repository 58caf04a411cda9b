/*
 * Keeps one block of seven protocol parameters (a numeric type code, five bounded text values and
 * a numeric enable code), plus an ID and two label strings, in a single private struct, and raises
 * PropertyChanged on writes. Values come in through the property setters, through SetValues, or by
 * parsing a fixed-width payload in SetEPACommandPayload. Every one of these paths goes through the
 * setters, so clamping and validation always apply. Values go out as comma-separated config lines,
 * single macro strings, or a concatenated command payload, all keyed by block number 12 and
 * parameter numbers 1 to 7. The _SendNotification flag, shared by every setter and
 * OnPropertyChanged, can mute change events during bulk updates.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Two instances are equal when all ten backing values match, so instances can act as
    /// value-like keys as long as they are not changed while stored in a hashed collection.
    /// </summary>
    public class CTIMP018ProcessingFILTER_9 : INotifyPropertyChanged
    {
        #region structs 
        /// <summary>
        /// The one backing store for every property; getters read it, setters and the constructor
        /// write it, and Equals and GetHashCode compare its fields directly without going through
        /// the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018ProcessingFILTER_9
        {
            /// <summary>
            /// The setter keeps this between 0 and 11 by clamping larger values to 11.
            /// </summary>
            public byte TIMP018ProcessingFILTER_9_FILTER_9_TYPE;
            /// <summary>
            /// This field and the other strings never hold null after construction: the constructor
            /// seeds them with string.Empty, and every string setter rejects null. GetHashCode
            /// depends on this.
            /// </summary>
            public string TIMP018ProcessingFILTER_9_FILTER_9_FCY;
            public string TIMP018ProcessingFILTER_9_FILTER_9_GAIN;
            public string TIMP018ProcessingFILTER_9_FILTER_9_SLOPE;
            public string TIMP018ProcessingFILTER_9_FILTER_9_SFT;
            public string TIMP018ProcessingFILTER_9_FILTER_9_BW;
            /// <summary>
            /// The setter keeps this between 0 and 2 by clamping larger values to 2.
            /// </summary>
            public byte TIMP018ProcessingFILTER_9_FILTER_9_ENABLE;
            /// <summary>
            /// Upper bound 4294967040, enforced by clamping in the ID setter.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        #endregion // structs

        #region private members
        /// <summary>
        /// A value-type field, so writing to its members through this field changes this instance's
        /// data in place.
        /// </summary>
        private CTIMP018ProcessingFILTER_9.STIMP018ProcessingFILTER_9 _TIMP018ProcessingFILTER_9;

        /// <summary>
        /// While false, setters still store values but no PropertyChanged event is raised;
        /// SetSendNotification toggles it.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion // private members

        // default constructor
        public CTIMP018ProcessingFILTER_9()
        {
            // The strings are seeded before SetDefaultValues runs because that method is virtual:
            // an override that skips some fields still leaves them non-null, which GetHashCode
            // needs.
            _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_FCY = string.Empty;
            _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_GAIN = string.Empty;
            _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SLOPE = string.Empty;
            _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SFT = string.Empty;
            _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_BW = string.Empty;
            _TIMP018ProcessingFILTER_9.RmrLabel = string.Empty;
            _TIMP018ProcessingFILTER_9.RmrType = string.Empty;
            // A virtual call from the constructor, so a derived override runs before the derived
            // constructor body has run.
            SetDefaultValues();

        }

        /// <summary>
        /// Copies through the setters, so each value is validated again; a null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018ProcessingFILTER_9(CTIMP018ProcessingFILTER_9 timp018processingfilter_9)
        : this()
        {
            SetValues(timp018processingfilter_9);
        }

        ~CTIMP018ProcessingFILTER_9()
        {
        }

        /// <summary>
        /// Numeric type code, emitted as parameter 1 in config and macro strings and as the first
        /// field of the command payload.
        /// </summary>
        public byte TIMP018ProcessingFILTER_9_FILTER_9_TYPE
        {
            get { return _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_TYPE; }
            set
            {
                // Writing the current value skips the clamp and the store, but the notification
                // below still fires.
                if (value != _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_TYPE)
                {
                    byte value2 = value;
                    // Out-of-range input is clamped, not rejected: assigning 15 stores 11 and
                    // assigning 200 also stores 11.
                    if (value2 > 11)
                    {
                        value2 = 11;
                    }
                    if (value2 < 0)
                    {
                        value2 = 0;
                    }
                    // Only a value that passes the validator is stored; otherwise the previous
                    // value stays.
                    if (IsValidTIMP018ProcessingFILTER_9_FILTER_9_TYPE(value2))
                    {
                        _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_TYPE = value2;
                    }
                }
                // Raised even when the value was unchanged or rejected, so listeners must not
                // assume a change really happened.
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_9_FILTER_9_TYPE");
            }
        }
        /// <summary>
        /// These parameter numbers 1 to 7 match the numbers written by GetEPAConfigString and
        /// handled by the switch in GetEPAMacroString.
        /// </summary>
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Field width in the command payload; the MaxParameterSize values are added up in
        /// GetEPAPayloadLength and used as fixed read widths in SetEPACommandPayload.
        /// </summary>
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize { get { return 3; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_TYPE_PropertyID { get { return 1227; } }

        public string TIMP018ProcessingFILTER_9_FILTER_9_FCY
        {
            get { return _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_FCY; }
            set
            {
                // Text setters do no clamping or truncation: null or a string over 10 characters
                // is silently ignored and the old value kept, so "12345678901" (11 characters)
                // leaves this unchanged, while "" is accepted.
                if (value != _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_FCY)
                {
                    string value2 = value;
                    if (IsValidTIMP018ProcessingFILTER_9_FILTER_9_FCY(value2))
                    {
                        _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_FCY = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_9_FILTER_9_FCY");
            }
        }
        /// <summary>
        /// Ten characters is both the validator's length limit and the read width in
        /// SetEPACommandPayload.
        /// </summary>
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_FCY_ParameterNumber { get { return 2; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_FCY_PropertyID { get { return 1228; } }

        /// <summary>
        /// Accepts 0 to 7 characters; longer strings or null are dropped silently, as with FCY.
        /// </summary>
        public string TIMP018ProcessingFILTER_9_FILTER_9_GAIN
        {
            get { return _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_GAIN; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_GAIN)
                {
                    string value2 = value;
                    if (IsValidTIMP018ProcessingFILTER_9_FILTER_9_GAIN(value2))
                    {
                        _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_GAIN = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_9_FILTER_9_GAIN");
            }
        }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_GAIN_ParameterNumber { get { return 3; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_GAIN_PropertyID { get { return 1229; } }

        /// <summary>
        /// Accepts 0 to 7 characters; parameter 4 in the protocol output.
        /// </summary>
        public string TIMP018ProcessingFILTER_9_FILTER_9_SLOPE
        {
            get { return _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SLOPE; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SLOPE)
                {
                    string value2 = value;
                    if (IsValidTIMP018ProcessingFILTER_9_FILTER_9_SLOPE(value2))
                    {
                        _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SLOPE = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_9_FILTER_9_SLOPE");
            }
        }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_SLOPE_ParameterNumber { get { return 4; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_SLOPE_PropertyID { get { return 1230; } }

        /// <summary>
        /// Accepts 0 to 3 characters, the shortest text limit in this block; parameter 5.
        /// </summary>
        public string TIMP018ProcessingFILTER_9_FILTER_9_SFT
        {
            get { return _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SFT; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SFT)
                {
                    string value2 = value;
                    if (IsValidTIMP018ProcessingFILTER_9_FILTER_9_SFT(value2))
                    {
                        _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SFT = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_9_FILTER_9_SFT");
            }
        }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_SFT_ParameterNumber { get { return 5; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize { get { return 3; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_SFT_PropertyID { get { return 1231; } }

        /// <summary>
        /// Accepts 0 to 7 characters; parameter 6.
        /// </summary>
        public string TIMP018ProcessingFILTER_9_FILTER_9_BW
        {
            get { return _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_BW; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_BW)
                {
                    string value2 = value;
                    if (IsValidTIMP018ProcessingFILTER_9_FILTER_9_BW(value2))
                    {
                        _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_BW = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_9_FILTER_9_BW");
            }
        }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_BW_ParameterNumber { get { return 6; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_BW_MaxParameterSize { get { return 7; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_BW_PropertyID { get { return 1232; } }

        /// <summary>
        /// Numeric enable code, emitted as parameter 7 and as the last field of the command
        /// payload.
        /// </summary>
        public byte TIMP018ProcessingFILTER_9_FILTER_9_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_ENABLE; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_ENABLE)
                {
                    byte value2 = value;
                    // Clamped like the type code: assigning 5 stores 2.
                    if (value2 > 2)
                    {
                        value2 = 2;
                    }
                    if (value2 < 0)
                    {
                        value2 = 0;
                    }
                    if (IsValidTIMP018ProcessingFILTER_9_FILTER_9_ENABLE(value2))
                    {
                        _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_ENABLE = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_9_FILTER_9_ENABLE");
            }
        }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_ENABLE_ParameterNumber { get { return 7; } }
        /// <summary>
        /// The payload width for this field is 6 digits, even though the setter keeps the value at
        /// 2 or below.
        /// </summary>
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint TIMP018ProcessingFILTER_9_FILTER_9_ENABLE_PropertyID { get { return 1233; } }

        /// <summary>
        /// Identifies this block instance; it appears in the config prefix and the group config
        /// string, but not in the per-parameter lines or the payload.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018ProcessingFILTER_9.ID; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_9.ID)
                {
                    uint value2 = value;
                    // Values above 4294967040 are clamped to it, so uint.MaxValue stores
                    // 4294967040.
                    if (value2 > 4294967040)
                    {
                        value2 = 4294967040;
                    }
                    if (value2 < 0)
                    {
                        value2 = 0;
                    }
                    if (IsValidID(value2))
                    {
                        _TIMP018ProcessingFILTER_9.ID = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Parameter number and size are 0, so ID adds nothing to the payload length sum and has no
        /// case in the macro switch.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        /// <summary>
        /// Free label of up to 255 characters; it is not used in any protocol string built here.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018ProcessingFILTER_9.RmrLabel; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_9.RmrLabel)
                {
                    string value2 = value;
                    if (IsValidRmrLabel(value2))
                    {
                        _TIMP018ProcessingFILTER_9.RmrLabel = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// Zero parameter number and size, like ID; these label fields take part only in equality,
        /// hashing and notification.
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// Same 255-character, non-null rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP018ProcessingFILTER_9.RmrType; }
            set
            {
                if (value != _TIMP018ProcessingFILTER_9.RmrType)
                {
                    string value2 = value;
                    if (IsValidRmrType(value2))
                    {
                        _TIMP018ProcessingFILTER_9.RmrType = value2;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Resets through the setters, so each reset is validated and raises its own notification
        /// unless SetSendNotification(false) was called first.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            TIMP018ProcessingFILTER_9_FILTER_9_TYPE = 0;
            TIMP018ProcessingFILTER_9_FILTER_9_FCY = "";
            TIMP018ProcessingFILTER_9_FILTER_9_GAIN = "";
            TIMP018ProcessingFILTER_9_FILTER_9_SLOPE = "";
            TIMP018ProcessingFILTER_9_FILTER_9_SFT = "";
            TIMP018ProcessingFILTER_9_FILTER_9_BW = "";
            TIMP018ProcessingFILTER_9_FILTER_9_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Assigns field by field through the setters; since the source already holds valid values,
        /// each is normally copied unchanged. Listeners on this instance get one notification per
        /// field.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_9 timp018processingfilter_9)
        {
            TIMP018ProcessingFILTER_9_FILTER_9_TYPE = timp018processingfilter_9.TIMP018ProcessingFILTER_9_FILTER_9_TYPE;
            TIMP018ProcessingFILTER_9_FILTER_9_FCY = timp018processingfilter_9.TIMP018ProcessingFILTER_9_FILTER_9_FCY;
            TIMP018ProcessingFILTER_9_FILTER_9_GAIN = timp018processingfilter_9.TIMP018ProcessingFILTER_9_FILTER_9_GAIN;
            TIMP018ProcessingFILTER_9_FILTER_9_SLOPE = timp018processingfilter_9.TIMP018ProcessingFILTER_9_FILTER_9_SLOPE;
            TIMP018ProcessingFILTER_9_FILTER_9_SFT = timp018processingfilter_9.TIMP018ProcessingFILTER_9_FILTER_9_SFT;
            TIMP018ProcessingFILTER_9_FILTER_9_BW = timp018processingfilter_9.TIMP018ProcessingFILTER_9_FILTER_9_BW;
            TIMP018ProcessingFILTER_9_FILTER_9_ENABLE = timp018processingfilter_9.TIMP018ProcessingFILTER_9_FILTER_9_ENABLE;
            ID = timp018processingfilter_9.ID;
            RmrLabel = timp018processingfilter_9.RmrLabel;
            RmrType = timp018processingfilter_9.RmrType;
        }

        /// <summary>
        /// The is test fails on null and on unrelated types; strings are compared with ==, which is
        /// ordinal and case-sensitive.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018ProcessingFILTER_9
                   && _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_TYPE == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_TYPE
                   && _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_FCY == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_FCY
                   && _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_GAIN == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_GAIN
                   && _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SLOPE == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SLOPE
                   && _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SFT == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SFT
                   && _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_BW == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_BW
                   && _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_ENABLE == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_ENABLE
                   && _TIMP018ProcessingFILTER_9.ID == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.ID
                   && _TIMP018ProcessingFILTER_9.RmrLabel == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.RmrLabel
                   && _TIMP018ProcessingFILTER_9.RmrType == ((CTIMP018ProcessingFILTER_9)other)._TIMP018ProcessingFILTER_9.RmrType;
        }

        /// <summary>
        /// Combines the same ten fields that Equals compares, so equal instances get equal hashes;
        /// unchecked lets the multiply-add wrap around instead of throwing on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_FCY.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SLOPE.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SFT.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_BW.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFILTER_9.ID.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFILTER_9.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP018ProcessingFILTER_9.RmrType.GetHashCode();
                return hash;
            }
        }

        virtual public bool IsValid()
        {
            return IsValidTIMP018ProcessingFILTER_9_FILTER_9_TYPE(_TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_TYPE)
                   || IsValidTIMP018ProcessingFILTER_9_FILTER_9_FCY(_TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_FCY)
                   || IsValidTIMP018ProcessingFILTER_9_FILTER_9_GAIN(_TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_GAIN)
                   || IsValidTIMP018ProcessingFILTER_9_FILTER_9_SLOPE(_TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SLOPE)
                   || IsValidTIMP018ProcessingFILTER_9_FILTER_9_SFT(_TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_SFT)
                   || IsValidTIMP018ProcessingFILTER_9_FILTER_9_BW(_TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_BW)
                   || IsValidTIMP018ProcessingFILTER_9_FILTER_9_ENABLE(_TIMP018ProcessingFILTER_9.TIMP018ProcessingFILTER_9_FILTER_9_ENABLE)
                   || IsValidID(_TIMP018ProcessingFILTER_9.ID)
                   || IsValidRmrLabel(_TIMP018ProcessingFILTER_9.RmrLabel)
                   || IsValidRmrType(_TIMP018ProcessingFILTER_9.RmrType);
        }

        /// <summary>
        /// Builds the line prefix from block number 12 and the ID: with ID 7 the prefix is "12,7,".
        /// </summary>
        virtual public void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)12, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends seven CRLF-terminated lines and does not clear configString first. With prefix
        /// "12,7," and type 3 the first line is "12,7,12,1,3"; the text fields are written as
        /// stored, empty or not.
        /// </summary>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)1, TIMP018ProcessingFILTER_9_FILTER_9_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)2, TIMP018ProcessingFILTER_9_FILTER_9_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)3, TIMP018ProcessingFILTER_9_FILTER_9_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)4, TIMP018ProcessingFILTER_9_FILTER_9_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)5, TIMP018ProcessingFILTER_9_FILTER_9_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)6, TIMP018ProcessingFILTER_9_FILTER_9_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)7, TIMP018ProcessingFILTER_9_FILTER_9_ENABLE);
        }

        /// <summary>
        /// Unlike the other config method, this overwrites configString; with ID 7 it becomes
        /// "12,7".
        /// </summary>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)12, ID);
        }

        /// <summary>
        /// The output is cleared first, so a call that matches nothing returns an empty string
        /// rather than the caller's old text.
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            // Only sub-block 12, the same number used in the config strings, belongs to this
            // class.
            if (subBlockNumber == 12)
            {
                // The cases follow the ParameterNumber values: 2 returns prefix plus FCY, so
                // prefix "P" with FCY "1000" gives "P,1000".
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_9_FILTER_9_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_9_FILTER_9_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_9_FILTER_9_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_9_FILTER_9_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_9_FILTER_9_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_9_FILTER_9_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_9_FILTER_9_ENABLE);
                        break;
                    // Parameter numbers outside 1 to 7, including 0 for ID and the labels, produce
                    // an empty string.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Reports the total width of the command payload as decimal text.
        /// </summary>
        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
            uint PayloadSize;

            // 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength becomes "43".
            PayloadSize = TIMP018ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize +
                          TIMP018ProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize +
                          TIMP018ProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize +
                          TIMP018ProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize +
                          TIMP018ProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize +
                          TIMP018ProcessingFILTER_9_FILTER_9_BW_MaxParameterSize +
                          TIMP018ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize +
                          ID_MaxParameterSize;
            payloadLength = string.Format("{0}", PayloadSize);
        }

        /// <summary>
        /// Appends the fields in the same order in which SetEPACommandPayload reads them: type, the
        /// five text fields, then enable. Numbers go through C1Packet with their payload width and
        /// current digit count; text fields are appended as stored.
        /// </summary>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            // The last argument is the digit count of the current value: for type 3 it is 1, and
            // for type 11 it is 2.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_9_FILTER_9_TYPE, TIMP018ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_9_FILTER_9_TYPE.ToString().Length);
            payload += TIMP018ProcessingFILTER_9_FILTER_9_FCY;
            payload += TIMP018ProcessingFILTER_9_FILTER_9_GAIN;
            payload += TIMP018ProcessingFILTER_9_FILTER_9_SLOPE;
            payload += TIMP018ProcessingFILTER_9_FILTER_9_SFT;
            payload += TIMP018ProcessingFILTER_9_FILTER_9_BW;
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_9_FILTER_9_ENABLE, TIMP018ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_9_FILTER_9_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields in the order GetEPACommandPayload writes them and assigns each through its
        /// setter, so clamping and length checks still apply to parsed data.
        /// </summary>
        virtual public void SetEPACommandPayload(string payload)
        {
            // Running read position, shared by the numeric reads (passed by ref) and the
            // fixed-width text reads.
            int offset = 0;
            // The offset is passed by ref, and the text reads below start wherever this call
            // leaves it. Convert.ToByte throws if the decoded value is outside 0 to 255; in-range
            // values above 11 are then clamped by the setter.
            TIMP018ProcessingFILTER_9_FILTER_9_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018ProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload ends before offset plus
            // 10. Trim('\0') strips NUL padding from both ends, so the result is at most 10
            // characters and passes the setter's check.
            TIMP018ProcessingFILTER_9_FILTER_9_FCY = payload.Substring(offset, (int)TIMP018ProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize).Trim('\0');
            // The offset moves by the full field width whatever the trimmed length, so padding
            // never shifts later fields.
            offset += (int)TIMP018ProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize;
            // A 7-character slice, within the GAIN setter's limit after trimming.
            TIMP018ProcessingFILTER_9_FILTER_9_GAIN = payload.Substring(offset, (int)TIMP018ProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize).Trim('\0');
            offset += (int)TIMP018ProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize;
            TIMP018ProcessingFILTER_9_FILTER_9_SLOPE = payload.Substring(offset, (int)TIMP018ProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize).Trim('\0');
            offset += (int)TIMP018ProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize;
            // A 3-character slice, matching the SFT setter's 3-character limit.
            TIMP018ProcessingFILTER_9_FILTER_9_SFT = payload.Substring(offset, (int)TIMP018ProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize).Trim('\0');
            offset += (int)TIMP018ProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize;
            TIMP018ProcessingFILTER_9_FILTER_9_BW = payload.Substring(offset, (int)TIMP018ProcessingFILTER_9_FILTER_9_BW_MaxParameterSize).Trim('\0');
            offset += (int)TIMP018ProcessingFILTER_9_FILTER_9_BW_MaxParameterSize;
            // The final numeric field, read from the offset left after the five text fields;
            // values above 2 that fit in a byte are clamped to 2 by the setter.
            TIMP018ProcessingFILTER_9_FILTER_9_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018ProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Pass false before bulk updates such as SetValues or SetEPACommandPayload to suppress
        /// per-field events, then true to restore them; no catch-up event is raised.
        /// </summary>
        virtual public void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        //Generated the methods which check the validity of the properties
        protected bool IsValidTIMP018ProcessingFILTER_9_FILTER_9_TYPE(byte timp018processingfilter_9_filter_9_type)
        {
            // Accepts the range 0 to 11, the same bounds the setter clamps to.
            bool retVal = true;
            if (timp018processingfilter_9_filter_9_type < 0 || timp018processingfilter_9_filter_9_type > 11)
                retVal = false;
            else if (!((timp018processingfilter_9_filter_9_type % 1) == 0 || timp018processingfilter_9_filter_9_type == 11)) retVal = false;
            return retVal;
        }
        protected bool IsValidTIMP018ProcessingFILTER_9_FILTER_9_FCY(string timp018processingfilter_9_filter_9_fcy)
        {
            bool retVal = true;
            // Null and strings over 10 characters fail; the empty string passes.
            if (timp018processingfilter_9_filter_9_fcy == null || timp018processingfilter_9_filter_9_fcy.Length < 0 || timp018processingfilter_9_filter_9_fcy.Length > 10)
                retVal = false;

            return retVal;
        }
        protected bool IsValidTIMP018ProcessingFILTER_9_FILTER_9_GAIN(string timp018processingfilter_9_filter_9_gain)
        {
            bool retVal = true;
            // Same rule as FCY with a 7-character limit.
            if (timp018processingfilter_9_filter_9_gain == null || timp018processingfilter_9_filter_9_gain.Length < 0 || timp018processingfilter_9_filter_9_gain.Length > 7)
                retVal = false;

            return retVal;
        }
        protected bool IsValidTIMP018ProcessingFILTER_9_FILTER_9_SLOPE(string timp018processingfilter_9_filter_9_slope)
        {
            bool retVal = true;
            if (timp018processingfilter_9_filter_9_slope == null || timp018processingfilter_9_filter_9_slope.Length < 0 || timp018processingfilter_9_filter_9_slope.Length > 7)
                retVal = false;

            return retVal;
        }
        protected bool IsValidTIMP018ProcessingFILTER_9_FILTER_9_SFT(string timp018processingfilter_9_filter_9_sft)
        {
            bool retVal = true;
            // Same rule with a 3-character limit.
            if (timp018processingfilter_9_filter_9_sft == null || timp018processingfilter_9_filter_9_sft.Length < 0 || timp018processingfilter_9_filter_9_sft.Length > 3)
                retVal = false;

            return retVal;
        }
        protected bool IsValidTIMP018ProcessingFILTER_9_FILTER_9_BW(string timp018processingfilter_9_filter_9_bw)
        {
            bool retVal = true;
            if (timp018processingfilter_9_filter_9_bw == null || timp018processingfilter_9_filter_9_bw.Length < 0 || timp018processingfilter_9_filter_9_bw.Length > 7)
                retVal = false;

            return retVal;
        }
        protected bool IsValidTIMP018ProcessingFILTER_9_FILTER_9_ENABLE(byte timp018processingfilter_9_filter_9_enable)
        {
            bool retVal = true;
            // Accepts the range 0 to 2, matching the setter's clamp.
            if (timp018processingfilter_9_filter_9_enable < 0 || timp018processingfilter_9_filter_9_enable > 2)
                retVal = false;
            else if (!((timp018processingfilter_9_filter_9_enable % 1) == 0 || timp018processingfilter_9_filter_9_enable == 2)) retVal = false;
            return retVal;
        }
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            // Accepts up to 4294967040, the same bound the ID setter clamps to.
            if (id < 0 || id > 4294967040)
                retVal = false;
            else if (!((id % 1) == 0 || id == 4294967040)) retVal = false;
            return retVal;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retVal = true;
            // Null fails, and so does any label over 255 characters.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                retVal = false;


            return retVal;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool retVal = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                retVal = false;


            return retVal;
        }

        /// <summary>
        /// Virtual so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag a second time, so a direct call from a derived class is also muted
            // while notifications are off; with no subscribers nothing is raised.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
