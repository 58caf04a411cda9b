/*
 * Holds one level block's settings (gain, mute, maximum gain, minimum gain and label) together
 * with an ID and two free text tags, all in a single private struct that the public properties
 * read and write. Every setter clamps a changed numeric value, checks it with the matching IsValid
 * method, stores it only if that check passes, and then raises PropertyChanged even when nothing
 * was stored. The same state is turned into several text forms: configuration lines, a group
 * configuration string, a single macro value, and a fixed-width command payload.
 * SetEPACommandPayload reads that payload back through the same setters, so decoded values are
 * clamped and checked again. SetSendNotification switches change events off or on for every setter
 * and for OnPropertyChanged.
 */
using PelreTix;
namespace EPATimpProtocol_V8
{
    public class CTIMP014Bma360_Voice_LiftLEVEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
        /// between them when the struct is marshaled; in managed code it serves only as the backing
        /// store for the properties.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014Bma360_Voice_LiftLEVEL
        {
            public decimal TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN;
            public byte TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE;
            public decimal TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN;
            public string TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Because this is a struct held in a field, not a property, the setters can assign its
        /// members in place without copying the whole struct.
        /// </summary>
        private STIMP014Bma360_Voice_LiftLEVEL _TIMP014Bma360_Voice_LiftLEVEL;
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Starts true, so construction and every later setter raise PropertyChanged until
        /// SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;

        // constructors & destructors

        public CTIMP014Bma360_Voice_LiftLEVEL()
        {
            // The three strings are set to empty before SetDefaultValues runs, so they are never
            // null even if an override of that virtual method leaves them untouched.
            _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP014Bma360_Voice_LiftLEVEL.RmrLabel = string.Empty;
            _TIMP014Bma360_Voice_LiftLEVEL.RmrType = string.Empty;
            // SetDefaultValues is virtual and is called from the constructor, so an override in a
            // derived class runs before that derived class's constructor body.
            SetDefaultValues();
        }
        public CTIMP014Bma360_Voice_LiftLEVEL(CTIMP014Bma360_Voice_LiftLEVEL timp014bma360_voice_liftlevel)
            : this()
        {
            // this() has already applied the defaults; copying then goes through the setters, so
            // each copied value is clamped and validated again. A null source throws
            // NullReferenceException on the first property read.
            SetValues(timp014bma360_voice_liftlevel);
        }
        ~CTIMP014Bma360_Voice_LiftLEVEL()
        {
        }

        // properties

        public decimal TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN
        {
            get { return _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN; }
            set
            {
                // Nothing is clamped or stored when the new value equals the stored one, but the
                // notification below is still raised.
                if (value != _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN)
                {
                    decimal t = value;
                    // Values outside -65 to 20 are pulled to the nearer bound before validation,
                    // so 25.0 becomes 20.0 and -80.0 becomes -65.0 instead of being rejected.
                    if (t > 20.0m)
                        t = 20.0m;
                    if (t < -65.0m)
                        t = -65.0m;

                    // After clamping, only the 0.5 step test can fail. For example, 3.3 gives 3300
                    // % 500 = 300, so the old gain is kept, while 3.5 gives 3500 % 500 = 0 and is
                    // stored.
                    if (IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN(t))
                        _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN = t;
                }
                // Raised whether the value was stored, rejected or unchanged, so a listener cannot
                // use the event alone to tell that the gain actually changed.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN");
            }
        }

        public byte TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE
        {
            get { return _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE)
                {
                    byte t = value;
                    // Any value above 2 is reduced to 2 before validation, so setting 5 stores 2.
                    if (t > 2)
                        t = 2;
                    if (t < 0)
                        t = 0;

                    // Within 0 to 2 the check always passes, so after the clamp every changed mute
                    // value is stored.
                    if (IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE(t))
                        _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE = t;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE");
            }
        }

        public decimal TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                // Uses the same clamp to -65..20 and the same 0.5 step rule as the gain setter.
                // The setter does not compare this value with the minimum gain.
                if (value != _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal t = value;
                    if (t > 20.0m)
                        t = 20.0m;
                    if (t < -65.0m)
                        t = -65.0m;

                    if (IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN(t))
                        _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = t;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN");
            }
        }

        public decimal TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                // Same clamp and step rule as the other two gains. The default of -65.0 is the
                // lower clamp bound and passes validation because -65000 % 500 = 0.
                if (value != _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal t = value;
                    if (t > 20.0m)
                        t = 20.0m;
                    if (t < -65.0m)
                        t = -65.0m;

                    if (IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN(t))
                        _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = t;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN");
            }
        }

        public string TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL
        {
            get { return _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL; }
            set
            {
                // Strings are compared by value, so assigning an equal string with a different
                // reference is treated as no change.
                if (value != _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL)
                {
                    string t = value;
                    // A null label or one longer than 129 characters is rejected whole, not
                    // truncated, and the previous label stays.
                    if (IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL(t))
                        _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL = t;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL");
            }
        }

        public uint ID
        {
            get { return _TIMP014Bma360_Voice_LiftLEVEL.ID; }
            set
            {
                if (value != _TIMP014Bma360_Voice_LiftLEVEL.ID)
                {
                    uint t = value;
                    // Values above 0xFFFFFF00 are lowered to it, so 0xFFFFFFFF is stored as
                    // 0xFFFFFF00; every other uint passes IsValidID unchanged.
                    if (t > 0xFFFFFF00)
                        t = 0xFFFFFF00;
                    if (t < 0)
                        t = 0;

                    if (IsValidID(t))
                        _TIMP014Bma360_Voice_LiftLEVEL.ID = t;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014Bma360_Voice_LiftLEVEL.RmrLabel; }
            set
            {
                if (value != _TIMP014Bma360_Voice_LiftLEVEL.RmrLabel)
                {
                    string t = value;
                    // Null, or a length over 255, leaves the old label in place; the notification
                    // below still fires.
                    if (IsValidRmrLabel(t))
                        _TIMP014Bma360_Voice_LiftLEVEL.RmrLabel = t;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP014Bma360_Voice_LiftLEVEL.RmrType; }
            set
            {
                if (value != _TIMP014Bma360_Voice_LiftLEVEL.RmrType)
                {
                    string t = value;
                    // Same 255-character limit and null rejection as RmrLabel.
                    if (IsValidRmrType(t))
                        _TIMP014Bma360_Voice_LiftLEVEL.RmrType = t;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        // public static properties

        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// The MaxParameterSize values give each field's width in the command payload: 8 for gain,
        /// 3 for mute, 6 for each limit and 129 for the label. The ParameterNumber values 1 to 5
        /// match the parameter numbers used in the configuration lines and the macro switch.
        /// </summary>
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN_PropertyID { get { return 4228; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE_PropertyID { get { return 4229; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 3; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 4230; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 4; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 4231; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL_ParameterNumber { get { return 5; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static uint TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL_PropertyID { get { return 4232; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
        /// payload length and do not appear in the payload or macro strings.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        // public methods

        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so each one raises PropertyChanged while
            // notifications are on. Gain 0.0 and mute 0 already equal the zeroed struct, so only
            // the notification happens for them.
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN = 0.0m;
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE = 0;
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = 20.0m;
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = -65.0m;
            // The empty label replaces nothing during construction, because the constructor has
            // already set the label to string.Empty.
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP014Bma360_Voice_LiftLEVEL timp014bma360_voice_liftlevel)
        {
            // Order matters here only through notifications: each setter fires its own event, so
            // listeners see the fields change one at a time, gain first and RmrType last.
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN = timp014bma360_voice_liftlevel.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN;
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE = timp014bma360_voice_liftlevel.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE;
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = timp014bma360_voice_liftlevel.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN;
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = timp014bma360_voice_liftlevel.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN;
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL = timp014bma360_voice_liftlevel.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL;
            ID = timp014bma360_voice_liftlevel.ID;
            RmrLabel = timp014bma360_voice_liftlevel.RmrLabel;
            RmrType = timp014bma360_voice_liftlevel.RmrType;
        }

        public override bool Equals(object other)
        {
            // A null argument or an object of another type fails the `is` test and gives false.
            if (other is CTIMP014Bma360_Voice_LiftLEVEL)
            {
                // Compares the stored struct fields directly, not the properties. Strings use
                // value equality, so two instances with the same texts and numbers compare equal.
                return
                    _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN == ((CTIMP014Bma360_Voice_LiftLEVEL)other)._TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN &&
                    _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE == ((CTIMP014Bma360_Voice_LiftLEVEL)other)._TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE &&
                    _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN == ((CTIMP014Bma360_Voice_LiftLEVEL)other)._TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN &&
                    _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN == ((CTIMP014Bma360_Voice_LiftLEVEL)other)._TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN &&
                    _TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL == ((CTIMP014Bma360_Voice_LiftLEVEL)other)._TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL &&
                    _TIMP014Bma360_Voice_LiftLEVEL.ID == ((CTIMP014Bma360_Voice_LiftLEVEL)other)._TIMP014Bma360_Voice_LiftLEVEL.ID &&
                    _TIMP014Bma360_Voice_LiftLEVEL.RmrLabel == ((CTIMP014Bma360_Voice_LiftLEVEL)other)._TIMP014Bma360_Voice_LiftLEVEL.RmrLabel &&
                    _TIMP014Bma360_Voice_LiftLEVEL.RmrType == ((CTIMP014Bma360_Voice_LiftLEVEL)other)._TIMP014Bma360_Voice_LiftLEVEL.RmrType
                    ;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN(_TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN) ||
                IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE(_TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE) ||
                IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN(_TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN) ||
                IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN(_TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN) ||
                IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL(_TIMP014Bma360_Voice_LiftLEVEL.TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL) ||
                IsValidID(_TIMP014Bma360_Voice_LiftLEVEL.ID) ||
                IsValidRmrLabel(_TIMP014Bma360_Voice_LiftLEVEL.RmrLabel) ||
                IsValidRmrType(_TIMP014Bma360_Voice_LiftLEVEL.RmrType)
                ;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "1,<ID>,", so an ID of 7 gives "1,7," before the per-parameter
            // part is added.
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends, so the caller's existing text is kept. With prefix "1,7," and gain -3.5
            // this line adds "1,7,1,1,-3.5" and CRLF. Decimals are formatted with the current
            // culture's separator.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString rather than appending. An ID
            // of 7 gives "1,7".
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any combination that is not handled below returns an empty string.
            macrostring = string.Empty;
            string s = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 with parameter numbers 1 to 5 produces output, in the form
            // "prefix,value". For example, prefix "P", parameter 2 and mute 1 give "P,1".
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    default:
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the field widths: 8 + 3 + 6 + 6 + 129 + 0 = 152. This total must match the
            // widths GetEPACommandPayload writes and SetEPACommandPayload reads.
            uint payloadSize =
                        TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize +
                        TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize +
                        TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                        TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                        TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL_MaxParameterSize +
                        ID_MaxParameterSize
            ;

            // Written as plain decimal digits, so the result is "152" while the MaxParameterSize
            // values are unchanged.
            payloadLength = string.Format("{0}", payloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the fixed order gain, mute, maximum gain, minimum gain,
            // label; SetEPACommandPayload reads them back in the same order with the same widths,
            // so changing one order without the other misaligns every later field.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with NUL characters to the 129 characters that
            // SetEPACommandPayload reads back.
            payload += TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL.PadRight((int)TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // The shared index starts at 0 and is passed by ref, so each ConvertStringToNumber
            // call continues where the previous field ended.
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException if the decoded number falls outside 0 to
            // 255. A value from 3 to 255 is then clamped to 2 by the setter.
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain
            // after the numeric fields. Trim removes the NUL padding from both ends before the
            // label is validated.
            TIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL = (payload.Substring(index, 129)).Trim('\0');
            index += 129;
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Affects both the setters' checks and OnPropertyChanged. Turning it off before
            // SetValues or SetEPACommandPayload and back on afterwards avoids one event per field.
            _SendNotification = send;
        }

        // protected methods

        protected bool IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_GAIN(decimal timp014bma360_voice_liftlevel_level_gain)
        {
            bool valid = true;
            // Scales the gain by 1000 and rounds it to a whole number with ToInt64, so range and
            // step are tested in thousandths: -65000 to 20000, in steps of 500. For example, -64.5
            // gives -64500 % 500 = 0 and passes.
            if ((System.Convert.ToInt64(timp014bma360_voice_liftlevel_level_gain * 1000) < System.Convert.ToInt64(-65.000m * 1000)) ||
                (System.Convert.ToInt64(timp014bma360_voice_liftlevel_level_gain * 1000) > System.Convert.ToInt64(20.000m * 1000)))
            {
                valid = false;
            }
            else if (((System.Convert.ToInt64(timp014bma360_voice_liftlevel_level_gain * 1000) % (System.Convert.ToInt64(0.500m * 1000))) != 0) &&
                     (timp014bma360_voice_liftlevel_level_gain != 20.000m))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_MUTE(byte timp014bma360_voice_liftlevel_level_mute)
        {
            bool valid = true;
            // After the setter's clamp, a mute of 0, 1 or 2 always passes, and nothing above 2
            // reaches this check.
            if ((timp014bma360_voice_liftlevel_level_mute < 0) ||
                (timp014bma360_voice_liftlevel_level_mute > 2))
            {
                valid = false;
            }
            else if (((timp014bma360_voice_liftlevel_level_mute % 1) != 0) &&
                     (timp014bma360_voice_liftlevel_level_mute != 2))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN(decimal timp014bma360_voice_liftlevel_level_max_gain)
        {
            bool valid = true;
            // Same range and 0.5 step test as the gain check, applied to the maximum gain.
            if ((System.Convert.ToInt64(timp014bma360_voice_liftlevel_level_max_gain * 1000) < System.Convert.ToInt64(-65.000m * 1000)) ||
                (System.Convert.ToInt64(timp014bma360_voice_liftlevel_level_max_gain * 1000) > System.Convert.ToInt64(20.000m * 1000)))
            {
                valid = false;
            }
            else if (((System.Convert.ToInt64(timp014bma360_voice_liftlevel_level_max_gain * 1000) % (System.Convert.ToInt64(0.500m * 1000))) != 0) &&
                     (timp014bma360_voice_liftlevel_level_max_gain != 20.000m))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN(decimal timp014bma360_voice_liftlevel_level_min_gain)
        {
            bool valid = true;
            // Same range and 0.5 step test again, for the minimum gain; neither limit is checked
            // against the other.
            if ((System.Convert.ToInt64(timp014bma360_voice_liftlevel_level_min_gain * 1000) < System.Convert.ToInt64(-65.000m * 1000)) ||
                (System.Convert.ToInt64(timp014bma360_voice_liftlevel_level_min_gain * 1000) > System.Convert.ToInt64(20.000m * 1000)))
            {
                valid = false;
            }
            else if (((System.Convert.ToInt64(timp014bma360_voice_liftlevel_level_min_gain * 1000) % (System.Convert.ToInt64(0.500m * 1000))) != 0) &&
                     (timp014bma360_voice_liftlevel_level_min_gain != 20.000m))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP014Bma360_Voice_LiftLEVEL_LEVEL_LABEL(string timp014bma360_voice_liftlevel_level_label)
        {
            bool valid = true;
            // A null label fails here. An empty label passes, and so does one of exactly 129
            // characters, the full payload width.
            if (timp014bma360_voice_liftlevel_level_label == null ||
                (timp014bma360_voice_liftlevel_level_label.Length < 0) ||
                (timp014bma360_voice_liftlevel_level_label.Length > 129))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Only the upper bound can fail, and only for values above 0xFFFFFF00, which the ID
            // setter has already clamped.
            if ((id < 0) ||
                (id > 0xFFFFFF00))
            {
                valid = false;
            }
            else if (((id % 1) != 0) &&
                     (id != 0xFFFFFF00))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Allows up to 255 characters, including empty; null fails.
            if (rmrlabel == null ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Same null and 255-character rule as IsValidRmrLabel.
            if (rmrtype == null ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well as in the setters, so a direct call from a derived
            // class is also suppressed while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
