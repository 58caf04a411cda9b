/// TIMP-013D-20 MICROPHONE TRANSMITTER
/// 

using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8 {

    /// <summary>
    /// Stores the settings of one microphone transmitter block in a private struct and exposes each
    /// setting as a clamped, validated property that raises PropertyChanged. The same values are
    /// written out as comma-separated config lines, as single macro strings, or as a command
    /// payload, and they can be read back from such a payload. Each field also has static
    /// ParameterNumber, MaxParameterSize and PropertyID values that describe this encoding.
    /// ParameterNumber runs from 1 to 12 in the struct's field order, which is the index in the
    /// struct comments plus one.
    /// </summary>
    public class CTIMP013D20MicrophoneTRANSMITTER : INotifyPropertyChanged {

        /// <summary>
        /// All state lives in this one struct value. The properties read and write its fields in
        /// place through this field, and Equals compares these fields between two instances.
        /// Because the struct is a value type, each instance owns its own copy, and SetValues moves
        /// data field by field rather than sharing storage.
        /// </summary>
        private STIMP013D20MicrophoneTRANSMITTER _TIMP013D20MicrophoneTRANSMITTER = new STIMP013D20MicrophoneTRANSMITTER();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Controls PropertyChanged. Every setter checks it, and OnPropertyChanged checks it again.
        /// It starts as true, so the constructor's SetDefaultValues runs with notifications on, but
        /// no handler can be attached that early.
        /// </summary>
        protected bool _SendNotification = true;

        // Begin default constructor
        public CTIMP013D20MicrophoneTRANSMITTER() {
            // The struct's string fields start out null. These two lines give them empty text
            // directly, bypassing the setters' validation and notification, so the string getters
            // never return null after construction.
            _TIMP013D20MicrophoneTRANSMITTER.RmrLabel = string.Empty;
            _TIMP013D20MicrophoneTRANSMITTER.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body. PropertyChanged has no subscribers yet, so the
            // setters it calls raise nothing.
            SetDefaultValues();
        }
        // End default constructor

        // Begin CTIMP013D20MicrophoneTRANSMITTER copy constructors
        public CTIMP013D20MicrophoneTRANSMITTER(CTIMP013D20MicrophoneTRANSMITTER timp013d20microphonetransmitter) :
        this() {
            // this() has already applied the defaults. SetValues then overwrites every field
            // through the setters, so the copy is clamped and validated exactly like any other
            // assignment. A null argument throws NullReferenceException on the first property
            // read.
            SetValues(timp013d20microphonetransmitter);
        }
        // End CTIMP013D20MicrophoneTRANSMITTER copy constructors
        // Begin destructor
        ~CTIMP013D20MicrophoneTRANSMITTER() {

        }
        // End destructor

        public byte TRANSMITTER_TYPE {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_TYPE;
            }
            // Every byte setter uses the same steps. If the value differs from the stored one, it
            // clamps the value into the field's range, checks it with the matching IsValid method,
            // and stores it. The notification below sits outside that if, so it fires on every
            // assignment, even when the value equals what is already stored.
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_TYPE) {
                    byte newValue = value;
                    // Example: assigning 9 clamps to 4, passes IsValidTRANSMITTER_TYPE, and is
                    // stored as 4. Clamping always leaves a value from 0 to 4, so the validity
                    // check never rejects anything coming from this setter.
                    if (newValue > 4) {
                        newValue = 4;
                    }
                    if (newValue < 0) {
                        newValue = 0;
                    }
                    if (IsValidTRANSMITTER_TYPE(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_TYPE = newValue;
                    }
                }
                // Raised for TRANSMITTER_TYPE whether or not the stored value changed.
                // OnPropertyChanged tests the same flag again before it invokes handlers.
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_TYPE");
                }
            }
        }

        public byte TRANSMITTER_CTRL_LOCK_BODYPACK {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_BODYPACK;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_BODYPACK) {
                    byte newValue = value;
                    // The range is 0 to 2, matching the struct comment for this field. Assigning
                    // 200 stores 2, and any byte from 0 to 2 is stored unchanged.
                    if (newValue > 2) {
                        newValue = 2;
                    }
                    if (newValue < 0) {
                        newValue = 0;
                    }
                    if (IsValidTRANSMITTER_CTRL_LOCK_BODYPACK(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_BODYPACK = newValue;
                    }
                }
                // Raised even when the assigned value matched the stored one, for example when
                // SetValues copies from an equal instance.
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_CTRL_LOCK_BODYPACK");
                }
            }
        }

        public byte TRANSMITTER_CTRL_LOCK_HANDHELD {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_HANDHELD;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_HANDHELD) {
                    byte newValue = value;
                    // The handheld lock uses the same 0 to 2 range as the bodypack lock. Assigning
                    // 3 stores 2.
                    if (newValue > 2) {
                        newValue = 2;
                    }
                    if (newValue < 0) {
                        newValue = 0;
                    }
                    if (IsValidTRANSMITTER_CTRL_LOCK_HANDHELD(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_HANDHELD = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_CTRL_LOCK_HANDHELD");
                }
            }
        }

        public byte TRANSMITTER_BUTTON_MODE_PODIUM {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_PODIUM;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_PODIUM) {
                    byte newValue = value;
                    // The range is 1 to 3. Assigning 10 is clamped to 3 before validation.
                    if (newValue > 3) {
                        newValue = 3;
                    }
                    // For fields with a minimum of 1, this lower clamp does real work. Assigning 0
                    // becomes 1 and is stored, so once the constructor has set the default, only 1
                    // to 3 can be held here.
                    if (newValue < 1) {
                        newValue = 1;
                    }
                    if (IsValidTRANSMITTER_BUTTON_MODE_PODIUM(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_PODIUM = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_BUTTON_MODE_PODIUM");
                }
            }
        }

        public byte TRANSMITTER_BUTTON_MODE_BOUNDARY {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_BOUNDARY;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_BOUNDARY) {
                    byte newValue = value;
                    // Same 1 to 3 range as the podium button mode. For example, 0 becomes 1 and
                    // 255 becomes 3.
                    if (newValue > 3) {
                        newValue = 3;
                    }
                    if (newValue < 1) {
                        newValue = 1;
                    }
                    if (IsValidTRANSMITTER_BUTTON_MODE_BOUNDARY(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_BOUNDARY = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_BUTTON_MODE_BOUNDARY");
                }
            }
        }

        public byte TRANSMITTER_POWER_SWITCH_MODE {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER_SWITCH_MODE;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER_SWITCH_MODE) {
                    byte newValue = value;
                    // The power switch mode also clamps into 1 to 3. The constructor sets 1, its
                    // minimum.
                    if (newValue > 3) {
                        newValue = 3;
                    }
                    if (newValue < 1) {
                        newValue = 1;
                    }
                    if (IsValidTRANSMITTER_POWER_SWITCH_MODE(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER_SWITCH_MODE = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_POWER_SWITCH_MODE");
                }
            }
        }

        public byte TRANSMITTER_POWER {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER) {
                    byte newValue = value;
                    // The range is 1 to 2. Assigning 5 stores 2, and assigning 0 is raised to 1 by
                    // the next check.
                    if (newValue > 2) {
                        newValue = 2;
                    }
                    if (newValue < 1) {
                        newValue = 1;
                    }
                    if (IsValidTRANSMITTER_POWER(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_POWER");
                }
            }
        }

        public byte TRANSMITTER_RF_STANDBY_MODE {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_RF_STANDBY_MODE;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_RF_STANDBY_MODE) {
                    byte newValue = value;
                    // The range is 0 to 2, with 0 as the constructor default. Assigning 4 stores
                    // 2.
                    if (newValue > 2) {
                        newValue = 2;
                    }
                    if (newValue < 0) {
                        newValue = 0;
                    }
                    if (IsValidTRANSMITTER_RF_STANDBY_MODE(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_RF_STANDBY_MODE = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_RF_STANDBY_MODE");
                }
            }
        }

        public byte TRANSMITTER_MUTE_MODE {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_MUTE_MODE;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_MUTE_MODE) {
                    byte newValue = value;
                    // The range is 1 to 2. A payload value of 0 read by SetEPACommandPayload is
                    // stored as 1, not rejected.
                    if (newValue > 2) {
                        newValue = 2;
                    }
                    if (newValue < 1) {
                        newValue = 1;
                    }
                    if (IsValidTRANSMITTER_MUTE_MODE(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_MUTE_MODE = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_MUTE_MODE");
                }
            }
        }

        public byte TRANSMITTER_LED_MODE {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LED_MODE;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LED_MODE) {
                    byte newValue = value;
                    // The range is 1 to 2, the same clamping as the mute mode. 3 becomes 2 and 0
                    // becomes 1.
                    if (newValue > 2) {
                        newValue = 2;
                    }
                    if (newValue < 1) {
                        newValue = 1;
                    }
                    if (IsValidTRANSMITTER_LED_MODE(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LED_MODE = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_LED_MODE");
                }
            }
        }

        public byte TRANSMITTER_AUTO_SCAN {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_AUTO_SCAN;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_AUTO_SCAN) {
                    byte newValue = value;
                    // The range is 0 to 2. Assigning 9 stores 2.
                    if (newValue > 2) {
                        newValue = 2;
                    }
                    if (newValue < 0) {
                        newValue = 0;
                    }
                    if (IsValidTRANSMITTER_AUTO_SCAN(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_AUTO_SCAN = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_AUTO_SCAN");
                }
            }
        }

        public byte TRANSMITTER_LOW_CUT {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LOW_CUT;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LOW_CUT) {
                    byte newValue = value;
                    // The range is 0 to 2. Assigning 2 is stored as given, because the range
                    // includes its upper limit.
                    if (newValue > 2) {
                        newValue = 2;
                    }
                    if (newValue < 0) {
                        newValue = 0;
                    }
                    if (IsValidTRANSMITTER_LOW_CUT(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LOW_CUT = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TRANSMITTER_LOW_CUT");
                }
            }
        }

        public uint ID {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.ID;
            }
            set {
                if (value != _TIMP013D20MicrophoneTRANSMITTER.ID) {
                    uint newValue = value;
                    // The upper bound 4294967040 is the maximum from the struct comment for ID.
                    // uint.MaxValue, 4294967295, is stored as 4294967040, and every smaller value
                    // is kept as given.
                    if (newValue > 4294967040) {
                        newValue = 4294967040;
                    }
                    if (newValue < 0) {
                        newValue = 0;
                    }
                    if (IsValidID(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.ID = newValue;
                    }
                }
                // ID's notification fires even though ID never enters the command payload. It only
                // feeds the leading part of config lines and the group string.
                if (_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.RmrLabel;
            }
            set {
                // String != compares the text, not the references, so assigning equal text skips
                // the store but still raises the notification below.
                if (value != _TIMP013D20MicrophoneTRANSMITTER.RmrLabel) {
                    string newValue = value;
                    // Strings are not clamped. Null, or text longer than 255 characters, fails
                    // validation, so the previous label stays in place while the change
                    // notification is still raised.
                    if (IsValidRmrLabel(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.RmrLabel = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType {
            get {
                return _TIMP013D20MicrophoneTRANSMITTER.RmrType;
            }
            set {
                // Follows the same rule as RmrLabel. Equal text is not stored again, and null or
                // text over 255 characters leaves the old type untouched.
                if (value != _TIMP013D20MicrophoneTRANSMITTER.RmrType) {
                    string newValue = value;
                    if (IsValidRmrType(newValue) == true) {
                        _TIMP013D20MicrophoneTRANSMITTER.RmrType = newValue;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 2 to 12 appear as the fourth comma-separated field of each config line
        /// and as the case labels in GetEPAMacroString. Number 1 is used only for payload ordering.
        /// </summary>
        public static uint TRANSMITTER_TYPE_ParameterNumber {
            get {
                return 1;
            }
        }

        /// <summary>
        /// A size of 3 for each transmitter field matches Size=3 in the struct comments.
        /// GetEPAPayloadLength adds these sizes, and both payload methods pass them to C1Packet for
        /// each field.
        /// </summary>
        public static uint TRANSMITTER_TYPE_MaxParameterSize {
            get {
                return 3;
            }
        }

        /// <summary>
        /// The PropertyID values run consecutively from 0x81F to 0x82A in parameter order. No
        /// method of this class reads them.
        /// </summary>
        public static uint TRANSMITTER_TYPE_PropertyID {
            get {
                return 0x81F;
            }
        }

        public static uint TRANSMITTER_CTRL_LOCK_BODYPACK_ParameterNumber {
            get {
                return 2;
            }
        }

        public static uint TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_CTRL_LOCK_BODYPACK_PropertyID {
            get {
                return 0x820;
            }
        }

        public static uint TRANSMITTER_CTRL_LOCK_HANDHELD_ParameterNumber {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_CTRL_LOCK_HANDHELD_PropertyID {
            get {
                return 0x821;
            }
        }

        public static uint TRANSMITTER_BUTTON_MODE_PODIUM_ParameterNumber {
            get {
                return 4;
            }
        }

        public static uint TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_BUTTON_MODE_PODIUM_PropertyID {
            get {
                return 0x822;
            }
        }

        public static uint TRANSMITTER_BUTTON_MODE_BOUNDARY_ParameterNumber {
            get {
                return 5;
            }
        }

        public static uint TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_BUTTON_MODE_BOUNDARY_PropertyID {
            get {
                return 0x823;
            }
        }

        public static uint TRANSMITTER_POWER_SWITCH_MODE_ParameterNumber {
            get {
                return 6;
            }
        }

        public static uint TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_POWER_SWITCH_MODE_PropertyID {
            get {
                return 0x824;
            }
        }

        public static uint TRANSMITTER_POWER_ParameterNumber {
            get {
                return 7;
            }
        }

        public static uint TRANSMITTER_POWER_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_POWER_PropertyID {
            get {
                return 0x825;
            }
        }

        public static uint TRANSMITTER_RF_STANDBY_MODE_ParameterNumber {
            get {
                return 8;
            }
        }

        public static uint TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_RF_STANDBY_MODE_PropertyID {
            get {
                return 0x826;
            }
        }

        public static uint TRANSMITTER_MUTE_MODE_ParameterNumber {
            get {
                return 9;
            }
        }

        public static uint TRANSMITTER_MUTE_MODE_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_MUTE_MODE_PropertyID {
            get {
                return 0x827;
            }
        }

        public static uint TRANSMITTER_LED_MODE_ParameterNumber {
            get {
                return 10;
            }
        }

        public static uint TRANSMITTER_LED_MODE_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_LED_MODE_PropertyID {
            get {
                return 0x828;
            }
        }

        public static uint TRANSMITTER_AUTO_SCAN_ParameterNumber {
            get {
                return 11;
            }
        }

        public static uint TRANSMITTER_AUTO_SCAN_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_AUTO_SCAN_PropertyID {
            get {
                return 0x829;
            }
        }

        public static uint TRANSMITTER_LOW_CUT_ParameterNumber {
            get {
                return 12;
            }
        }

        public static uint TRANSMITTER_LOW_CUT_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TRANSMITTER_LOW_CUT_PropertyID {
            get {
                return 0x82A;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They are left out of the
        /// command payload, and only ID appears in output, in the config prefix and the group
        /// string.
        /// </summary>
        public static uint ID_ParameterNumber {
            get {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize {
            get {
                return 0;
            }
        }

        /// <summary>
        /// This value lies outside the consecutive run used by the twelve transmitter fields, and
        /// nothing in this class reads it.
        /// </summary>
        public static uint ID_PropertyID {
            get {
                return 0x1568;
            }
        }
        public static uint RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }

        /// <summary>
        /// RmrLabel and RmrType take the two consecutive IDs 0x10002 and 0x10003.
        /// </summary>
        public static uint RmrLabel_PropertyID {
            get {
                return 0x10002;
            }
        }
        public static uint RmrType_ParameterNumber {
            get {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize {
            get {
                return 0;
            }
        }

        public static uint RmrType_PropertyID {
            get {
                return 0x10003;
            }
        }

        /// <summary>
        /// Goes through the setters, so each value is clamped and validated. When notifications are
        /// on and handlers are attached, one PropertyChanged is raised for each of the fifteen
        /// properties. The minimums used here match the DefaultValue entries in the struct
        /// comments.
        /// </summary>
        public virtual void SetDefaultValues() {
            TRANSMITTER_TYPE = 0; /// Minimum value for TRANSMITTER_TYPE
            TRANSMITTER_CTRL_LOCK_BODYPACK = 0; /// Minimum value for TRANSMITTER_CTRL_LOCK_BODYPACK
            TRANSMITTER_CTRL_LOCK_HANDHELD = 0; /// Minimum value for TRANSMITTER_CTRL_LOCK_HANDHELD
            TRANSMITTER_BUTTON_MODE_PODIUM = 1; /// Minimum value for TRANSMITTER_BUTTON_MODE_PODIUM
            TRANSMITTER_BUTTON_MODE_BOUNDARY = 1; /// Minimum value for TRANSMITTER_BUTTON_MODE_BOUNDARY
            TRANSMITTER_POWER_SWITCH_MODE = 1; /// Minimum value for TRANSMITTER_POWER_SWITCH_MODE
            TRANSMITTER_POWER = 1; /// Minimum value for TRANSMITTER_POWER
            TRANSMITTER_RF_STANDBY_MODE = 0; /// Minimum value for TRANSMITTER_RF_STANDBY_MODE
            TRANSMITTER_MUTE_MODE = 1; /// Minimum value for TRANSMITTER_MUTE_MODE
            TRANSMITTER_LED_MODE = 1; /// Minimum value for TRANSMITTER_LED_MODE
            TRANSMITTER_AUTO_SCAN = 0; /// Minimum value for TRANSMITTER_AUTO_SCAN
            TRANSMITTER_LOW_CUT = 0; /// Minimum value for TRANSMITTER_LOW_CUT
            ID = 0; /// Minimum value for ID
            // Empty text passes IsValidRmrLabel and IsValidRmrType, because those checks reject
            // only null and lengths over 255.
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Set the values of each field from another instance
        /// </summary>
        public void SetValues(CTIMP013D20MicrophoneTRANSMITTER timp013d20microphonetransmitter) {
            // Copies through the public properties rather than assigning the struct. Each value is
            // therefore clamped and validated again and raises its own notification. Fields are
            // copied in struct order, with ID and the two strings last. A null argument throws on
            // this first read.
            TRANSMITTER_TYPE = timp013d20microphonetransmitter.TRANSMITTER_TYPE;
            TRANSMITTER_CTRL_LOCK_BODYPACK = timp013d20microphonetransmitter.TRANSMITTER_CTRL_LOCK_BODYPACK;
            TRANSMITTER_CTRL_LOCK_HANDHELD = timp013d20microphonetransmitter.TRANSMITTER_CTRL_LOCK_HANDHELD;
            TRANSMITTER_BUTTON_MODE_PODIUM = timp013d20microphonetransmitter.TRANSMITTER_BUTTON_MODE_PODIUM;
            TRANSMITTER_BUTTON_MODE_BOUNDARY = timp013d20microphonetransmitter.TRANSMITTER_BUTTON_MODE_BOUNDARY;
            TRANSMITTER_POWER_SWITCH_MODE = timp013d20microphonetransmitter.TRANSMITTER_POWER_SWITCH_MODE;
            TRANSMITTER_POWER = timp013d20microphonetransmitter.TRANSMITTER_POWER;
            TRANSMITTER_RF_STANDBY_MODE = timp013d20microphonetransmitter.TRANSMITTER_RF_STANDBY_MODE;
            TRANSMITTER_MUTE_MODE = timp013d20microphonetransmitter.TRANSMITTER_MUTE_MODE;
            TRANSMITTER_LED_MODE = timp013d20microphonetransmitter.TRANSMITTER_LED_MODE;
            TRANSMITTER_AUTO_SCAN = timp013d20microphonetransmitter.TRANSMITTER_AUTO_SCAN;
            TRANSMITTER_LOW_CUT = timp013d20microphonetransmitter.TRANSMITTER_LOW_CUT;
            ID = timp013d20microphonetransmitter.ID;
            RmrLabel = timp013d20microphonetransmitter.RmrLabel;
            RmrType = timp013d20microphonetransmitter.RmrType;
        }
        /// <summary>
        /// Equality operator. Returns the result of operator== for each field in the class.
        /// </summary>
        public override bool Equals(object other) {
            // A null or differently typed other gives false. A derived-class instance passes this
            // test and is compared on these fields only. The fields are read from the struct
            // directly, and the string comparisons use ==, which compares text.
            if (other is CTIMP013D20MicrophoneTRANSMITTER) {
                return (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_TYPE == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_TYPE) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_BODYPACK == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_BODYPACK) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_HANDHELD == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_HANDHELD) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_PODIUM == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_PODIUM) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_BOUNDARY == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_BOUNDARY) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER_SWITCH_MODE == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER_SWITCH_MODE) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_RF_STANDBY_MODE == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_RF_STANDBY_MODE) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_MUTE_MODE == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_MUTE_MODE) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LED_MODE == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LED_MODE) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_AUTO_SCAN == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_AUTO_SCAN) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LOW_CUT == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LOW_CUT) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.ID == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.ID) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.RmrLabel == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.RmrLabel) &&
                       (_TIMP013D20MicrophoneTRANSMITTER.RmrType == ((CTIMP013D20MicrophoneTRANSMITTER)other)._TIMP013D20MicrophoneTRANSMITTER.RmrType);
            }
            return false;
        }
        /// <summary>
        /// Hash function
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Determine if any of the fields in the class are valid
        /// </summary>
        public virtual bool IsValid() {
            return (IsValidTRANSMITTER_TYPE(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_TYPE) ||
                    IsValidTRANSMITTER_CTRL_LOCK_BODYPACK(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_BODYPACK) ||
                    IsValidTRANSMITTER_CTRL_LOCK_HANDHELD(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_CTRL_LOCK_HANDHELD) ||
                    IsValidTRANSMITTER_BUTTON_MODE_PODIUM(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_PODIUM) ||
                    IsValidTRANSMITTER_BUTTON_MODE_BOUNDARY(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_BUTTON_MODE_BOUNDARY) ||
                    IsValidTRANSMITTER_POWER_SWITCH_MODE(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER_SWITCH_MODE) ||
                    IsValidTRANSMITTER_POWER(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_POWER) ||
                    IsValidTRANSMITTER_RF_STANDBY_MODE(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_RF_STANDBY_MODE) ||
                    IsValidTRANSMITTER_MUTE_MODE(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_MUTE_MODE) ||
                    IsValidTRANSMITTER_LED_MODE(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LED_MODE) ||
                    IsValidTRANSMITTER_AUTO_SCAN(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_AUTO_SCAN) ||
                    IsValidTRANSMITTER_LOW_CUT(_TIMP013D20MicrophoneTRANSMITTER.TRANSMITTER_LOW_CUT) ||
                    IsValidID(_TIMP013D20MicrophoneTRANSMITTER.ID) ||
                    IsValidRmrLabel(_TIMP013D20MicrophoneTRANSMITTER.RmrLabel) ||
                    IsValidRmrType(_TIMP013D20MicrophoneTRANSMITTER.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString) {
            // For ID 5 the prefix is "8,5,". The constant 8 is written again as the third field of
            // every line the overload below appends.
            string configBeginning = string.Format("{0},{1},", (ushort)8, ID);

            // This overload only builds the prefix. The overload it calls appends one line for
            // each parameter.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Writes eleven lines, for parameter numbers 2 to 12 in order. These are the same numbers
        /// GetEPAMacroString answers for. Each line ends with CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // Appends rather than replaces, so configString may already hold earlier lines. C#
            // concatenation treats a null configString as empty. With prefix "8,5," and the
            // bodypack lock at 0, this line reads 8,5,8,2,0 followed by CR LF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)TRANSMITTER_CTRL_LOCK_BODYPACK_ParameterNumber, TRANSMITTER_CTRL_LOCK_BODYPACK);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)TRANSMITTER_CTRL_LOCK_HANDHELD_ParameterNumber, TRANSMITTER_CTRL_LOCK_HANDHELD);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)TRANSMITTER_BUTTON_MODE_PODIUM_ParameterNumber, TRANSMITTER_BUTTON_MODE_PODIUM);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)TRANSMITTER_BUTTON_MODE_BOUNDARY_ParameterNumber, TRANSMITTER_BUTTON_MODE_BOUNDARY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)TRANSMITTER_POWER_SWITCH_MODE_ParameterNumber, TRANSMITTER_POWER_SWITCH_MODE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)TRANSMITTER_POWER_ParameterNumber, TRANSMITTER_POWER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)TRANSMITTER_RF_STANDBY_MODE_ParameterNumber, TRANSMITTER_RF_STANDBY_MODE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)TRANSMITTER_MUTE_MODE_ParameterNumber, TRANSMITTER_MUTE_MODE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)TRANSMITTER_LED_MODE_ParameterNumber, TRANSMITTER_LED_MODE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)TRANSMITTER_AUTO_SCAN_ParameterNumber, TRANSMITTER_AUTO_SCAN);
            // The last line carries parameter 12, so for a low cut of 1 under prefix "8,5," it
            // reads 8,5,8,12,1.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)TRANSMITTER_LOW_CUT_ParameterNumber, TRANSMITTER_LOW_CUT);
        }
        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Replaces configString instead of appending, and adds no trailing comma or line
            // break. ID 5 gives "8,5".
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            // Cleared first, so a sub-block other than 8, or a parameter number outside 2 to 12,
            // returns an empty string rather than whatever the caller passed in.
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // The number 8 matches how the sub-block number is written in
            // GetEPAConfigString.
            if(subBlockNumber == 8) {
                // Each case writes the prefix and the current value. For example, prefix "M" with
                // parameter 7 and TRANSMITTER_POWER 2 gives "M,2". The parameter number itself
                // does not appear in the result.
                switch(parameterNumber) {
                    case 2: // TRANSMITTER_CTRL_LOCK_BODYPACK_ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, TRANSMITTER_CTRL_LOCK_BODYPACK);
                        break;
                    case 3: // TRANSMITTER_CTRL_LOCK_HANDHELD_ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, TRANSMITTER_CTRL_LOCK_HANDHELD);
                        break;
                    case 4: // TRANSMITTER_BUTTON_MODE_PODIUM_ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, TRANSMITTER_BUTTON_MODE_PODIUM);
                        break;
                    case 5: // TRANSMITTER_BUTTON_MODE_BOUNDARY_ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, TRANSMITTER_BUTTON_MODE_BOUNDARY);
                        break;
                    case 6: // TRANSMITTER_POWER_SWITCH_MODE_ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, TRANSMITTER_POWER_SWITCH_MODE);
                        break;
                    case 7: // TRANSMITTER_POWER_ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, TRANSMITTER_POWER);
                        break;
                    case 8: // TRANSMITTER_RF_STANDBY_MODE_ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, TRANSMITTER_RF_STANDBY_MODE);
                        break;
                    case 9: // TRANSMITTER_MUTE_MODE_ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, TRANSMITTER_MUTE_MODE);
                        break;
                    case 10: // TRANSMITTER_LED_MODE_ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, TRANSMITTER_LED_MODE);
                        break;
                    case 11: // TRANSMITTER_AUTO_SCAN_ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, TRANSMITTER_AUTO_SCAN);
                        break;
                    case 12: // TRANSMITTER_LOW_CUT_ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, TRANSMITTER_LOW_CUT);
                        break;
                    // Parameter 1, and any number above 12, falls through here and leaves the
                    // string empty.
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // Adds the twelve transmitter sizes of 3 and ID's size of 0, giving 36, and returns it
            // as decimal text, "36". The result depends only on static sizes, never on the current
            // settings.
            uint parameterByteValue = 0;
            parameterByteValue += TRANSMITTER_TYPE_MaxParameterSize;
            parameterByteValue += TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize;
            parameterByteValue += TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize;
            parameterByteValue += TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize;
            parameterByteValue += TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize;
            parameterByteValue += TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize;
            parameterByteValue += TRANSMITTER_POWER_MaxParameterSize;
            parameterByteValue += TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize;
            parameterByteValue += TRANSMITTER_MUTE_MODE_MaxParameterSize;
            parameterByteValue += TRANSMITTER_LED_MODE_MaxParameterSize;
            parameterByteValue += TRANSMITTER_AUTO_SCAN_MaxParameterSize;
            parameterByteValue += TRANSMITTER_LOW_CUT_MaxParameterSize;
            parameterByteValue += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", parameterByteValue);
        }
        public virtual void GetEPACommandPayload(ref string payload) {
            // Appends the twelve transmitter values in parameter order 1 to 12. Each call passes
            // the field's size of 3 and the length of its decimal text, which is 1 for every value
            // the setters allow, for example 2 gives "2" and length 1. SetEPACommandPayload reads
            // the fields back in this same order, so the two lists must change together. A null
            // payload is treated as empty by the concatenation.
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_TYPE, TRANSMITTER_TYPE_MaxParameterSize, TRANSMITTER_TYPE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_CTRL_LOCK_BODYPACK, TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize, TRANSMITTER_CTRL_LOCK_BODYPACK.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_CTRL_LOCK_HANDHELD, TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize, TRANSMITTER_CTRL_LOCK_HANDHELD.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_BUTTON_MODE_PODIUM, TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize, TRANSMITTER_BUTTON_MODE_PODIUM.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_BUTTON_MODE_BOUNDARY, TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize, TRANSMITTER_BUTTON_MODE_BOUNDARY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_POWER_SWITCH_MODE, TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize, TRANSMITTER_POWER_SWITCH_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_POWER, TRANSMITTER_POWER_MaxParameterSize, TRANSMITTER_POWER.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_RF_STANDBY_MODE, TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize, TRANSMITTER_RF_STANDBY_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_MUTE_MODE, TRANSMITTER_MUTE_MODE_MaxParameterSize, TRANSMITTER_MUTE_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_LED_MODE, TRANSMITTER_LED_MODE_MaxParameterSize, TRANSMITTER_LED_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_AUTO_SCAN, TRANSMITTER_AUTO_SCAN_MaxParameterSize, TRANSMITTER_AUTO_SCAN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TRANSMITTER_LOW_CUT, TRANSMITTER_LOW_CUT_MaxParameterSize, TRANSMITTER_LOW_CUT.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload) {
            // One index is passed by ref to all twelve reads, so whatever position a read leaves
            // behind feeds the next one. That is why the read order must match the write order in
            // GetEPACommandPayload.
            int index = 0;
            // Convert.ToByte throws OverflowException for a number that does not fit in a byte,
            // before the setter's clamp can act. In-range numbers go through the setter, so 7 read
            // here is stored as 4.
            TRANSMITTER_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_TYPE_MaxParameterSize));
            TRANSMITTER_CTRL_LOCK_BODYPACK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize));
            TRANSMITTER_CTRL_LOCK_HANDHELD = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize));
            // A value of 0 read for this field is raised to 1 by the setter. The payload therefore
            // cannot put a min-1 field below its minimum.
            TRANSMITTER_BUTTON_MODE_PODIUM = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize));
            TRANSMITTER_BUTTON_MODE_BOUNDARY = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize));
            TRANSMITTER_POWER_SWITCH_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize));
            TRANSMITTER_POWER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_POWER_MaxParameterSize));
            TRANSMITTER_RF_STANDBY_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize));
            TRANSMITTER_MUTE_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_MUTE_MODE_MaxParameterSize));
            TRANSMITTER_LED_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_LED_MODE_MaxParameterSize));
            TRANSMITTER_AUTO_SCAN = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_AUTO_SCAN_MaxParameterSize));
            // Each field is assigned as soon as it is read. If a read throws partway, the earlier
            // fields keep their new values and the later ones keep their old values. Every
            // assignment also raises a notification unless SetSendNotification(false) was called
            // first.
            TRANSMITTER_LOW_CUT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TRANSMITTER_LOW_CUT_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true) {
            // Setting false silences every setter, so bulk calls such as SetValues,
            // SetDefaultValues or SetEPACommandPayload raise no events. The values still change,
            // and passing true restores notifications for later assignments only.
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 to 4, the same range the TRANSMITTER_TYPE setter clamps to, so a value coming
        /// from that setter always passes. IsValid also calls this method on the stored value.
        /// </summary>
        protected bool IsValidTRANSMITTER_TYPE(byte transmitter_type) {
            bool isValid = true;
            if(transmitter_type < 0 || transmitter_type > 4) {
                isValid = false;
            } else if((transmitter_type % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_type != 4) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 to 2, so 3 and higher fail. The setter never passes such a value because it
        /// clamps first.
        /// </summary>
        protected bool IsValidTRANSMITTER_CTRL_LOCK_BODYPACK(byte transmitter_ctrl_lock_bodypack) {
            bool isValid = true;
            if(transmitter_ctrl_lock_bodypack < 0 || transmitter_ctrl_lock_bodypack > 2) {
                isValid = false;
            } else if((transmitter_ctrl_lock_bodypack % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_ctrl_lock_bodypack != 2) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 to 2, mirroring the bodypack lock check and the handheld lock setter's clamp.
        /// </summary>
        protected bool IsValidTRANSMITTER_CTRL_LOCK_HANDHELD(byte transmitter_ctrl_lock_handheld) {
            bool isValid = true;
            if(transmitter_ctrl_lock_handheld < 0 || transmitter_ctrl_lock_handheld > 2) {
                isValid = false;
            } else if((transmitter_ctrl_lock_handheld % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_ctrl_lock_handheld != 2) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 1 to 3. 0 is the one value below the range that fails, and the setter turns it
        /// into 1 before calling here.
        /// </summary>
        protected bool IsValidTRANSMITTER_BUTTON_MODE_PODIUM(byte transmitter_button_mode_podium) {
            bool isValid = true;
            if(transmitter_button_mode_podium < 1 || transmitter_button_mode_podium > 3) {
                isValid = false;
            } else if(((transmitter_button_mode_podium - 1) % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_button_mode_podium != 3) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 1 to 3, like the podium button mode. Both 0 and anything above 3 return false.
        /// </summary>
        protected bool IsValidTRANSMITTER_BUTTON_MODE_BOUNDARY(byte transmitter_button_mode_boundary) {
            bool isValid = true;
            if(transmitter_button_mode_boundary < 1 || transmitter_button_mode_boundary > 3) {
                isValid = false;
            } else if(((transmitter_button_mode_boundary - 1) % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_button_mode_boundary != 3) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 1 to 3, matching the power switch mode setter's clamp bounds.
        /// </summary>
        protected bool IsValidTRANSMITTER_POWER_SWITCH_MODE(byte transmitter_power_switch_mode) {
            bool isValid = true;
            if(transmitter_power_switch_mode < 1 || transmitter_power_switch_mode > 3) {
                isValid = false;
            } else if(((transmitter_power_switch_mode - 1) % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_power_switch_mode != 3) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 1 to 2. For example, 0 and 3 both fail, while the setter would have clamped them
        /// to 1 and 2.
        /// </summary>
        protected bool IsValidTRANSMITTER_POWER(byte transmitter_power) {
            bool isValid = true;
            if(transmitter_power < 1 || transmitter_power > 2) {
                isValid = false;
            } else if(((transmitter_power - 1) % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_power != 2) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 to 2, matching Minimum=0 and Maximum=2 in the struct comment for RF standby
        /// mode.
        /// </summary>
        protected bool IsValidTRANSMITTER_RF_STANDBY_MODE(byte transmitter_rf_standby_mode) {
            bool isValid = true;
            if(transmitter_rf_standby_mode < 0 || transmitter_rf_standby_mode > 2) {
                isValid = false;
            } else if((transmitter_rf_standby_mode % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_rf_standby_mode != 2) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 1 to 2. The struct default of 0 would fail here, but the constructor sets 1
        /// before anything reads the field.
        /// </summary>
        protected bool IsValidTRANSMITTER_MUTE_MODE(byte transmitter_mute_mode) {
            bool isValid = true;
            if(transmitter_mute_mode < 1 || transmitter_mute_mode > 2) {
                isValid = false;
            } else if(((transmitter_mute_mode - 1) % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_mute_mode != 2) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 1 to 2, the same rule as the mute mode check.
        /// </summary>
        protected bool IsValidTRANSMITTER_LED_MODE(byte transmitter_led_mode) {
            bool isValid = true;
            if(transmitter_led_mode < 1 || transmitter_led_mode > 2) {
                isValid = false;
            } else if(((transmitter_led_mode - 1) % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_led_mode != 2) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 to 2, the range of the auto scan setter's clamp.
        /// </summary>
        protected bool IsValidTRANSMITTER_AUTO_SCAN(byte transmitter_auto_scan) {
            bool isValid = true;
            if(transmitter_auto_scan < 0 || transmitter_auto_scan > 2) {
                isValid = false;
            } else if((transmitter_auto_scan % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_auto_scan != 2) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 to 2, the range of the low cut setter's clamp.
        /// </summary>
        protected bool IsValidTRANSMITTER_LOW_CUT(byte transmitter_low_cut) {
            bool isValid = true;
            if(transmitter_low_cut < 0 || transmitter_low_cut > 2) {
                isValid = false;
            } else if((transmitter_low_cut % 1) != 0) {
                // Make sure that limit is included
                if(transmitter_low_cut != 2) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Rejects only values above 4294967040, the same bound the ID setter clamps to. Every uint
        /// from 0 up to that bound passes.
        /// </summary>
        protected bool IsValidID(uint id) {
            bool isValid = true;
            if(id < 0 || id > 4294967040) {
                isValid = false;
            } else if((id % 1) != 0) {
                // Make sure that limit is included
                if(id != 4294967040) {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Null, or text longer than 255 characters, fails. No other content check is made, so any
        /// text up to 255 characters is accepted, including empty text.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool isValid = true;
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel: null fails, and so does any length over 255.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype) {
            bool isValid = true;
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Handlers run synchronously, through OnPropertyChanged, inside the setter that raised
        /// them. The new value is already stored when they run.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks the handler list and the flag itself, so overrides and derived callers are
        /// silenced too when notifications are off. Handlers receive this instance and the property
        /// name as a literal string, which must stay equal to the property's name for listeners
        /// that compare names.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if(PropertyChanged != null && _SendNotification) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Sequential layout with Pack 1 keeps the fields in declared order without padding when
        /// the struct is marshalled. The numbered comments give each field's index, size and range,
        /// and the setters and static properties mirror them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013D20MicrophoneTRANSMITTER {
            //0: Transmitter Type (Size=3,Minimum=0,Maximum=4,DefaultValue=0)
            public byte TRANSMITTER_TYPE;
            //1: Lock (BODYPACK tx transmitter only) (Size=3,Minimum=0,Maximum=2,DefaultValue=0)
            public byte TRANSMITTER_CTRL_LOCK_BODYPACK;
            //2: Lock (HANDHELD tx transmitter only) (Size=3,Minimum=0,Maximum=2,DefaultValue=0)
            public byte TRANSMITTER_CTRL_LOCK_HANDHELD;
            //3: Button off mode (PODIUM rx receiver only) (Size=3,Minimum=1,Maximum=3,DefaultValue=1)
            public byte TRANSMITTER_BUTTON_MODE_PODIUM;
            //4: Button off mode (BOUNDARY rx receiver only) (Size=3,Minimum=1,Maximum=3,DefaultValue=1)
            public byte TRANSMITTER_BUTTON_MODE_BOUNDARY;
            //5: Power switch mode (BODYPACK tx transmitter only) (Size=3,Minimum=1,Maximum=3,DefaultValue=1)
            public byte TRANSMITTER_POWER_SWITCH_MODE;
            //6: Power (Size=3,Minimum=1,Maximum=2,DefaultValue=1)
            public byte TRANSMITTER_POWER;
            //7: RF Standby Mode (Size=3,Minimum=0,Maximum=2,DefaultValue=0)
            public byte TRANSMITTER_RF_STANDBY_MODE;
            //8: Mute function (BODYPACK tx transmitter only) (Size=3,Minimum=1,Maximum=2,DefaultValue=1)
            public byte TRANSMITTER_MUTE_MODE;
            //9: LED brightness (Size=3,Minimum=1,Maximum=2,DefaultValue=1)
            public byte TRANSMITTER_LED_MODE;
            //10: Automatic channel scan on transmitter power on (BODYPACK tx transmitter only) (Size=3,Minimum=0,Maximum=2,DefaultValue=0)
            public byte TRANSMITTER_AUTO_SCAN;
            //11: Lower boundary ofaudio spectrum (high pass filter) (Size=3,Minimum=0,Maximum=2,DefaultValue=0)
            public byte TRANSMITTER_LOW_CUT;
            //12: Range: 0 - 4294967040 Default: 0
            public uint ID;
            /// <summary>
            /// Null in a fresh struct. The constructor sets both strings to empty before any
            /// property can be read.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
    }
}
