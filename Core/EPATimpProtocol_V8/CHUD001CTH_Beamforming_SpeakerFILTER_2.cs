/*
 * Holds one block of ten values (seven filter parameters, an ID and two label strings) and
 * converts them to and from the text forms used to exchange them. The seven filter parameters are
 * a numeric type code, five length-limited text values and a numeric enable code. Each public
 * write goes through a property setter that clamps numbers, checks a range or length limit, stores
 * the result in a private packed struct and then raises PropertyChanged unless notifications were
 * turned off with SetSendNotification. SetDefaultValues, SetValues and SetEPACommandPayload all
 * assign through those setters, so their input gets the same checks. The static parameter numbers
 * and maximum sizes fix the order and width used by the config, macro, length and payload methods.
 * SetEPACommandPayload reads a payload back in the same order GetEPACommandPayload writes it.
 */
namespace EPATimpProtocol_V8 {
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using PelreTix;
    
    /// Class created from the EPA XML file HUD001CTH_Beamforming_SpeakerFILTER_2
    /// on Fri Feb 02 16:44:12 UTC 2024
    public class CHUD001CTH_Beamforming_SpeakerFILTER_2 : System.ComponentModel.INotifyPropertyChanged {
        
        /// Structure holding all our data in a packed structure.
        /// 1 byte alignment ensures that there is no padding in this struct.
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct SHUD001CTH_Beamforming_SpeakerFILTER_2 {
            /// byte HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE
            public byte HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE;
            
            /// System.String HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY
            public String HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY;
            
            /// System.String HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN
            public String HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN;
            
            /// System.String HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE
            public String HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE;
            
            /// System.String HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT
            public String HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT;
            
            /// System.String HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW
            public String HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW;
            
            /// byte HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE
            public byte HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE;
            
            /// UInt32 ID
            public UInt32 ID;
            
            /// System.String RmrLabel
            public String RmrLabel;
            
            /// System.String RmrType
            public String RmrType;
        }
        /// Use an instance of the SHUD001CTH_Beamforming_SpeakerFILTER_2 structure to hold our data
        private SHUD001CTH_Beamforming_SpeakerFILTER_2 _HUD001CTH_Beamforming_SpeakerFILTER_2;
        
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        
        /// Notifications can be toggled
        protected bool _SendNotification = true;
        
        /// This is the constructor for the CHUD001CTH_Beamforming_SpeakerFILTER_2 class.
        /// This class implements the XML commands for reading and writing data to an EPA object.
        public CHUD001CTH_Beamforming_SpeakerFILTER_2() {
            // Initialize data if necessary
            _HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = string.Empty;
            // The string fields are written straight into the struct, bypassing the setters, so
            // they are non-null before SetDefaultValues runs and no notification is raised for
            // these writes; a fresh struct otherwise starts with null strings and zero numbers.
            _HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = string.Empty;
            _HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = string.Empty;
            _HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = string.Empty;
            _HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW = string.Empty;
            _HUD001CTH_Beamforming_SpeakerFILTER_2.RmrLabel = string.Empty;
            _HUD001CTH_Beamforming_SpeakerFILTER_2.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body. Its setters find the strings already empty and the numbers already
            // zero, so nothing is stored again. Each of the ten setters still calls
            // OnPropertyChanged, but with no handler attached yet no event is raised.
            SetDefaultValues();
        }
        
        /// This is a copy constructor for the CHUD001CTH_Beamforming_SpeakerFILTER_2 class.
        public CHUD001CTH_Beamforming_SpeakerFILTER_2(CHUD001CTH_Beamforming_SpeakerFILTER_2 hud001cth_beamforming_speakerfilter_2) : 
                this() {
            // Runs after this() has set the defaults, then copies the source's ten values through
            // the setters, so they are clamped and checked again. A null argument makes SetValues
            // throw NullReferenceException. The source's notification flag and event handlers are
            // not copied.
            SetValues(hud001cth_beamforming_speakerfilter_2);
        }
        
        /// This is the destructor for the CHUD001CTH_Beamforming_SpeakerFILTER_2 class.
        ~CHUD001CTH_Beamforming_SpeakerFILTER_2() {
        }
        
        /// Parameter holder for the TYPE parameter.
        public byte HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE {
            get {
                return this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE;
            }
            // The pattern shared by all ten setters: only a value different from the stored one is
            // considered. It is clamped to the top of its range, passed to its validator and
            // stored only if accepted. The notification is raised afterwards whether or not
            // anything changed.
            set {
                if ((value != this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE)) {
                    byte temp = value;
                    // Clamping reduces an out-of-range value rather than refusing it: setting 200
                    // stores 11, the largest type code the validator accepts.
                    if ((temp > 11)) {
                        temp = 11;
                    }
                    if ((temp < 0)) {
                        temp = 0;
                    }
                    if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(temp)) {
                        this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = temp;
                    }
                }
                // Raised outside the change test, so assigning the current value again still
                // notifies. OnPropertyChanged checks _SendNotification a second time and also
                // needs an attached handler.
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE");
                }
            }
        }
        
        /// Parameter holder for the FCY parameter.
        public string HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY {
            get {
                return this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY;
            }
            set {
                // String setters do not clamp. A value the FCY validator refuses, such as null or
                // an 11-character string, is ignored and the old value kept, yet the FCY
                // notification below is still raised when notifications are on.
                if ((value != this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY)) {
                    string temp = value;
                    // Keeping FCY at 10 characters or fewer lets GetEPACommandPayload pad it to
                    // exactly 10 and SetEPACommandPayload read it back from a fixed 10-character
                    // slot.
                    if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY(temp)) {
                        this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = temp;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY");
                }
            }
        }
        
        /// Parameter holder for the GAIN parameter.
        public string HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN {
            get {
                return this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN;
            }
            set {
                // The GAIN limit of 7 characters matches GAIN_MaxParameterSize and the 7-character
                // slot SetEPACommandPayload reads; a longer value is dropped without error.
                if ((value != this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN)) {
                    string temp = value;
                    if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN(temp)) {
                        this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = temp;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN");
                }
            }
        }
        
        /// Parameter holder for the SLOPE parameter.
        public string HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE {
            get {
                return this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE;
            }
            set {
                // SLOPE shares GAIN's 7-character limit. Setting "12345678" leaves the previous
                // SLOPE in place but still raises the SLOPE notification when notifications are
                // on.
                if ((value != this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE)) {
                    string temp = value;
                    if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE(temp)) {
                        this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = temp;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE");
                }
            }
        }
        
        /// Parameter holder for the SFT parameter.
        public string HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT {
            get {
                return this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT;
            }
            set {
                // SFT has the tightest text limit, 3 characters, matching both its maximum
                // parameter size and the 3-character slot read back from a payload.
                if ((value != this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT)) {
                    string temp = value;
                    if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT(temp)) {
                        this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = temp;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT");
                }
            }
        }
        
        /// Parameter holder for the BW parameter.
        public string HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW {
            get {
                return this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW;
            }
            set {
                // BW is limited to 7 characters. The empty string is accepted, so BW can be
                // cleared, and it is then written to the payload as seven NUL characters.
                if ((value != this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW)) {
                    string temp = value;
                    if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW(temp)) {
                        this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW = temp;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW");
                }
            }
        }
        
        /// Parameter holder for the ENABLE parameter.
        public byte HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE {
            get {
                return this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE;
            }
            set {
                if ((value != this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE)) {
                    byte temp = value;
                    // Values above 2 are clamped, so setting 9 stores 2; the validator accepts 0,
                    // 1 and 2.
                    if ((temp > 2)) {
                        temp = 2;
                    }
                    if ((temp < 0)) {
                        temp = 0;
                    }
                    if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(temp)) {
                        this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = temp;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE");
                }
            }
        }
        
        /// Parameter holder for the ID parameter.
        public uint ID {
            get {
                return this._HUD001CTH_Beamforming_SpeakerFILTER_2.ID;
            }
            set {
                if ((value != this._HUD001CTH_Beamforming_SpeakerFILTER_2.ID)) {
                    uint temp = value;
                    // ID is clamped to 4294967040 rather than the full uint maximum, so
                    // uint.MaxValue is stored as 4294967040. ID has no payload slot but starts
                    // every config string.
                    if ((temp > 4294967040)) {
                        temp = 4294967040;
                    }
                    if ((temp < 0)) {
                        temp = 0;
                    }
                    if (IsValidID(temp)) {
                        this._HUD001CTH_Beamforming_SpeakerFILTER_2.ID = temp;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// Parameter holder for the RmrLabel parameter.
        public string RmrLabel {
            get {
                return this._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrLabel;
            }
            set {
                // RmrLabel and RmrType accept up to 255 characters and refuse null. Neither is
                // written by the config, macro or payload methods, but both count in Equals and
                // IsValid.
                if ((value != this._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrLabel)) {
                    string temp = value;
                    if (IsValidRmrLabel(temp)) {
                        this._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrLabel = temp;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// Parameter holder for the RmrType parameter.
        public string RmrType {
            get {
                return this._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrType;
            }
            set {
                if ((value != this._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrType)) {
                    string temp = value;
                    if (IsValidRmrType(temp)) {
                        this._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrType = temp;
                    }
                }
                // The name passed is "RmrType", the property's own name, which is what
                // data-binding listeners match on.
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        
        /// Returns the parameter number associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_ParameterNumber {
            get {
                // Parameter numbers 1 to 7 fix the order of the filter parameters. The same
                // numbers are the second field of each GetEPAConfigString line and select the case
                // in GetEPAMacroString, and the payload methods follow the same order.
                return 1;
            }
        }
        
        /// Returns the maximum parameter size associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize {
            get {
                // Maximum sizes count characters of payload text. This 3 is added into
                // GetEPAPayloadLength and handed to C1Packet when TYPE is written and read.
                return 3;
            }
        }
        
        /// Returns the property id associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_PropertyID {
            get {
                // Property ids run from 4158 to 4164 across the seven filter parameters, in
                // parameter-number order; this class exposes them for callers and does not read
                // them itself.
                return 4158;
            }
        }
        
        /// Returns the parameter number associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_ParameterNumber {
            get {
                return 2;
            }
        }
        
        /// Returns the maximum parameter size associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize {
            get {
                // FCY's 10 is both the validator's length limit and the width of its payload slot.
                // SetEPACommandPayload repeats it as the literal 10, so a change here must be
                // matched there.
                return 10;
            }
        }
        
        /// Returns the property id associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_PropertyID {
            get {
                return 4159;
            }
        }
        
        /// Returns the parameter number associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber {
            get {
                return 3;
            }
        }
        
        /// Returns the maximum parameter size associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize {
            get {
                // The 7 here is repeated as a literal in the FCY-to-GAIN step of
                // SetEPACommandPayload and in the GAIN validator; the three must agree.
                return 7;
            }
        }
        
        /// Returns the property id associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_PropertyID {
            get {
                return 4160;
            }
        }
        
        /// Returns the parameter number associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_ParameterNumber {
            get {
                return 4;
            }
        }
        
        /// Returns the maximum parameter size associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize {
            get {
                return 7;
            }
        }
        
        /// Returns the property id associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_PropertyID {
            get {
                return 4161;
            }
        }
        
        /// Returns the parameter number associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_ParameterNumber {
            get {
                return 5;
            }
        }
        
        /// Returns the maximum parameter size associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize {
            get {
                // SFT's 3 is likewise repeated in the SFT validator and as the literal slot width
                // in SetEPACommandPayload.
                return 3;
            }
        }
        
        /// Returns the property id associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_PropertyID {
            get {
                return 4162;
            }
        }
        
        /// Returns the parameter number associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW_ParameterNumber {
            get {
                return 6;
            }
        }
        
        /// Returns the maximum parameter size associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize {
            get {
                return 7;
            }
        }
        
        /// Returns the property id associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW_PropertyID {
            get {
                return 4163;
            }
        }
        
        /// Returns the parameter number associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_ParameterNumber {
            get {
                return 7;
            }
        }
        
        /// Returns the maximum parameter size associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize {
            get {
                // ENABLE adds 6 to the payload length and is the width handed to C1Packet, even
                // though the setter keeps the value between 0 and 2.
                return 6;
            }
        }
        
        /// Returns the property id associated with the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE property
        public static uint HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_PropertyID {
            get {
                return 4164;
            }
        }
        
        /// Returns the parameter number associated with the 
        /// ID property
        public static uint ID_ParameterNumber {
            get {
                // ID, RmrLabel and RmrType have parameter number 0 and maximum size 0. They have
                // no payload slot, and ID's 0 adds nothing to the length sum.
                return 0;
            }
        }
        
        /// Returns the maximum parameter size associated with the 
        /// ID property
        public static uint ID_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        /// Returns the property id associated with the 
        /// ID property
        public static uint ID_PropertyID {
            get {
                return 5480;
            }
        }
        
        /// Returns the parameter number associated with the 
        /// RmrLabel property
        public static uint RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }
        
        /// Returns the maximum parameter size associated with the 
        /// RmrLabel property
        public static uint RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        /// Returns the property id associated with the 
        /// RmrLabel property
        public static uint RmrLabel_PropertyID {
            get {
                return 65538;
            }
        }
        
        /// Returns the parameter number associated with the 
        /// RmrType property
        public static uint RmrType_ParameterNumber {
            get {
                return 0;
            }
        }
        
        /// Returns the maximum parameter size associated with the 
        /// RmrType property
        public static uint RmrType_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        /// Returns the property id associated with the 
        /// RmrType property
        public static uint RmrType_PropertyID {
            get {
                return 65539;
            }
        }
        
        /// Function to set all the default values for the
        /// CHUD001CTH_Beamforming_SpeakerFILTER_2 class.
        public virtual void SetDefaultValues() {
            // Assigns through the setters, so every value is checked and each of the ten
            // properties raises PropertyChanged when notifications are on. Calling it on a live
            // object resets everything and notifies ten times. Call SetSendNotification(false)
            // first to reset without events.
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = 0;
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = "";
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = "";
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = "";
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = "";
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW = "";
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        
        /// Accessor to set the values of all the data items
        /// in the CHUD001CTH_Beamforming_SpeakerFILTER_2 class.
        public void SetValues(CHUD001CTH_Beamforming_SpeakerFILTER_2 hud001cth_beamforming_speakerfilter_2) {
            // Copies property by property through the setters instead of copying the struct, so
            // source values are re-clamped and revalidated and each property notifies. No setter
            // reads another property, so the order of these lines does not change the result.
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = hud001cth_beamforming_speakerfilter_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE;
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = hud001cth_beamforming_speakerfilter_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY;
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = hud001cth_beamforming_speakerfilter_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN;
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = hud001cth_beamforming_speakerfilter_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE;
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = hud001cth_beamforming_speakerfilter_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT;
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW = hud001cth_beamforming_speakerfilter_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW;
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = hud001cth_beamforming_speakerfilter_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE;
            this.ID = hud001cth_beamforming_speakerfilter_2.ID;
            this.RmrLabel = hud001cth_beamforming_speakerfilter_2.RmrLabel;
            this.RmrType = hud001cth_beamforming_speakerfilter_2.RmrType;
        }
        
        public override bool Equals(object other) {
            // Equal means the other object is this class or derived from it, and all ten stored
            // fields match. Strings compare by content with ==, so "" and null differ. A null or
            // foreign object fails the is test before any cast runs.
            return ((other is CHUD001CTH_Beamforming_SpeakerFILTER_2) 
                        && (this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE == ((CHUD001CTH_Beamforming_SpeakerFILTER_2)(other))._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE)
                        && (this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY == ((CHUD001CTH_Beamforming_SpeakerFILTER_2)(other))._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY)
                        && (this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN == ((CHUD001CTH_Beamforming_SpeakerFILTER_2)(other))._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN)
                        && (this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE == ((CHUD001CTH_Beamforming_SpeakerFILTER_2)(other))._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE)
                        && (this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT == ((CHUD001CTH_Beamforming_SpeakerFILTER_2)(other))._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT)
                        && (this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW == ((CHUD001CTH_Beamforming_SpeakerFILTER_2)(other))._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW)
                        && (this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE == ((CHUD001CTH_Beamforming_SpeakerFILTER_2)(other))._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE)
                        && (this._HUD001CTH_Beamforming_SpeakerFILTER_2.ID == ((CHUD001CTH_Beamforming_SpeakerFILTER_2)(other))._HUD001CTH_Beamforming_SpeakerFILTER_2.ID)
                        && (this._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrLabel == ((CHUD001CTH_Beamforming_SpeakerFILTER_2)(other))._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrLabel)
                        && (this._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrType == ((CHUD001CTH_Beamforming_SpeakerFILTER_2)(other))._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrType));
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        /// Accessor to determine if any of the data items in the CHUD001CTH_Beamforming_SpeakerFILTER_2 class 
        /// have values that would be considered non-default.
        public virtual bool IsValid() {
            // Returns true as soon as any one validator accepts its stored value, testing TYPE
            // first and RmrType last. It returns false only if all ten reject.
            return (this.IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE) 
                        || (this.IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY(this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY) 
                        || (this.IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN(this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN) 
                        || (this.IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE(this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE) 
                        || (this.IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT(this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT) 
                        || (this.IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW(this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW) 
                        || (this.IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(this._HUD001CTH_Beamforming_SpeakerFILTER_2.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE) 
                        || (this.IsValidID(this._HUD001CTH_Beamforming_SpeakerFILTER_2.ID) 
                        || (this.IsValidRmrLabel(this._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrLabel) || this.IsValidRmrType(this._HUD001CTH_Beamforming_SpeakerFILTER_2.RmrType))))))))));
        }
        
        public virtual void GetEPAConfigString(ref string configString) {
            // Builds the shared line prefix "3,<ID>,"; for example, ID 12 gives "3,12,". It then
            // passes the prefix to the two-argument overload, which appends the lines.
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // Appends one CRLF-terminated line per filter parameter, seven in all: prefix, block
            // number 3, parameter number, current value. With prefix "3,12," and TYPE 4 the first
            // line is "3,12,3,1,4". Existing text in configString is kept, and a null start counts
            // as empty under string concatenation.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)3, this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)4, this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)5, this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)6, this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW);
            // ENABLE is written last as its byte value, ending the line in ",3,7,1" when enabled
            // is 1. The string parameters before it are written as stored, with no NUL padding.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)7, this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE);
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Unlike the config methods, this replaces configString instead of appending, and the
            // result "3,<ID>" has no trailing comma.
            configString = String.Format("{0},{1}", (ushort)3, ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            // The output is cleared first, so any subBlockNumber other than 3, or a
            // parameterNumber outside 1 to 7, leaves it empty.
            macrostring = string.Empty;
            string macroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if ((subBlockNumber == 3)) {
                switch (parameterNumber) {
                    case 1:
                        // Each case yields only "prefix,value"; the sub-block and parameter
                        // numbers choose the value but are not written. With prefix "P" and TYPE
                        // 5, case 1 gives "P,5".
                        macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE);
                        break;
                    default:
                        break;
                }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // Sums the maximum sizes in fixed order: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43.
            // payloadLength is therefore set to "43" regardless of the current values, and the
            // label sizes are not included.
            uint length = (0 
                        + (HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize 
                        + (HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize 
                        + (HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize 
                        + (HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize 
                        + (HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize 
                        + (HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize 
                        + (HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize))))))));
            payloadLength = string.Format("{0}", length);
        }
        
        /// <summary>
        /// The field order and widths here must match SetEPACommandPayload exactly. ID, RmrLabel
        /// and RmrType are not part of the payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            // The numeric fields are formatted by C1Packet using their maximum size. The string
            // fields are padded with NUL characters to their maximum size. The payload is appended to
            // whatever the caller passes in.
            payload = (payload + C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE, HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize/* MaxParamterSize */, this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE.ToString().Length));
            // PadRight never shortens a string, so the fixed width depends on the setter's length
            // limit. A stored FCY of "1000" becomes "1000" followed by six NULs, 10 characters in
            // total.
            payload = (payload + this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0'));
            payload = (payload + this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0'));
            payload = (payload + this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0'));
            payload = (payload + this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0'));
            payload = (payload + this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize, '\0'));
            // As with TYPE, the current digit count of ENABLE is passed as the third argument
            // alongside its maximum size of 6.
            payload = (payload + C1Packet.ConvertNumberToString(this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE, HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize/* MaxParamterSize */, this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE.ToString().Length));
        }
        
        /// <summary>
        /// Parses a payload laid out as GetEPACommandPayload writes it, assigning through the
        /// setters so values are clamped, validated and notified. A payload too short for a
        /// Substring throws ArgumentOutOfRangeException, and a number outside 0 to 255 makes
        /// Convert.ToByte throw. Fields assigned before a failure keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            int pos = 0;
            // C1Packet reads the number starting at pos and takes pos by ref; the Substring calls
            // that follow start wherever it leaves pos. A parsed value from 12 to 255 is stored as
            // 11 by the setter.
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize/* MaxParamterSize */));
            // Fixed slots follow: FCY 10, GAIN 7, SLOPE 7, SFT 3 and BW 7 characters, 34 in all.
            // Trim('\0') strips NUL padding from both ends, so "1000" plus six NULs yields "1000".
            // If TYPE occupied 3 characters, FCY starts at 3, GAIN at 13, SLOPE at 20, SFT at 27
            // and BW at 30.
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY = payload.Substring(pos, 10).Trim('\0');
            pos = (pos + 10);
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN = payload.Substring(pos, 7).Trim('\0');
            pos = (pos + 7);
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE = payload.Substring(pos, 7).Trim('\0');
            pos = (pos + 7);
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT = payload.Substring(pos, 3).Trim('\0');
            pos = (pos + 3);
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW = payload.Substring(pos, 7).Trim('\0');
            pos = (pos + 7);
            // In that example ENABLE is read from position 37. A parsed value from 3 to 255 is
            // clamped to 2 by the setter.
            this.HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize/* MaxParamterSize */));
        }
        
        /// <summary>
        /// Raised only through OnPropertyChanged, carrying the changed property's own name; it is
        /// virtual, so a derived class may override its accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Turning this off stops the setters from calling OnPropertyChanged, so bulk updates such
        /// as SetDefaultValues or SetEPACommandPayload can run without events. Turning it back on
        /// does not replay the changes made in the meantime.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            _SendNotification = send;
        }
        
        /// Internal function to determine if the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE property has a value which
        /// would be considered non-default.
        protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_TYPE(byte hud001cth_beamforming_speakerfilter_2_filter_2_type) {
            // Accepts 0 through 11, the same range the TYPE setter clamps to; anything above 11 is
            // rejected.
            bool valid = true;
            if (((hud001cth_beamforming_speakerfilter_2_filter_2_type < 0) 
                        || (hud001cth_beamforming_speakerfilter_2_filter_2_type > 11))) {
                valid = false;
            }
            else {
                if (((hud001cth_beamforming_speakerfilter_2_filter_2_type % 1) != 0)) {
                    if ((hud001cth_beamforming_speakerfilter_2_filter_2_type != 11)) {
                        valid = false;
                    }
                }
            }
            return valid;
        }
        
        /// Internal function to determine if the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY property has a value which
        /// would be considered non-default.
        protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_FCY(string hud001cth_beamforming_speakerfilter_2_filter_2_fcy) {
            // Rejects null and strings longer than 10 characters; the empty string, which is FCY's
            // default, passes.
            bool valid = true;
            if (((hud001cth_beamforming_speakerfilter_2_filter_2_fcy == null) 
                        || hud001cth_beamforming_speakerfilter_2_filter_2_fcy.Length < 0 || hud001cth_beamforming_speakerfilter_2_filter_2_fcy.Length > 10)) {
                valid = false;
            }
            return valid;
        }
        
        /// Internal function to determine if the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN property has a value which
        /// would be considered non-default.
        protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_GAIN(string hud001cth_beamforming_speakerfilter_2_filter_2_gain) {
            // Same rule as FCY with a 7-character limit, matching GAIN's payload width.
            bool valid = true;
            if (((hud001cth_beamforming_speakerfilter_2_filter_2_gain == null) 
                        || hud001cth_beamforming_speakerfilter_2_filter_2_gain.Length < 0 || hud001cth_beamforming_speakerfilter_2_filter_2_gain.Length > 7)) {
                valid = false;
            }
            return valid;
        }
        
        /// Internal function to determine if the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE property has a value which
        /// would be considered non-default.
        protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SLOPE(string hud001cth_beamforming_speakerfilter_2_filter_2_slope) {
            // Same rule with a 7-character limit, matching SLOPE's payload width.
            bool valid = true;
            if (((hud001cth_beamforming_speakerfilter_2_filter_2_slope == null) 
                        || hud001cth_beamforming_speakerfilter_2_filter_2_slope.Length < 0 || hud001cth_beamforming_speakerfilter_2_filter_2_slope.Length > 7)) {
                valid = false;
            }
            return valid;
        }
        
        /// Internal function to determine if the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT property has a value which
        /// would be considered non-default.
        protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_SFT(string hud001cth_beamforming_speakerfilter_2_filter_2_sft) {
            // Same rule with a 3-character limit, matching SFT's payload width.
            bool valid = true;
            if (((hud001cth_beamforming_speakerfilter_2_filter_2_sft == null) 
                        || hud001cth_beamforming_speakerfilter_2_filter_2_sft.Length < 0 || hud001cth_beamforming_speakerfilter_2_filter_2_sft.Length > 3)) {
                valid = false;
            }
            return valid;
        }
        
        /// Internal function to determine if the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW property has a value which
        /// would be considered non-default.
        protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_BW(string hud001cth_beamforming_speakerfilter_2_filter_2_bw) {
            // Same rule with a 7-character limit, matching BW's payload width.
            bool valid = true;
            if (((hud001cth_beamforming_speakerfilter_2_filter_2_bw == null) 
                        || hud001cth_beamforming_speakerfilter_2_filter_2_bw.Length < 0 || hud001cth_beamforming_speakerfilter_2_filter_2_bw.Length > 7)) {
                valid = false;
            }
            return valid;
        }
        
        /// Internal function to determine if the 
        /// HUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE property has a value which
        /// would be considered non-default.
        protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_2_FILTER_2_ENABLE(byte hud001cth_beamforming_speakerfilter_2_filter_2_enable) {
            // Accepts 0, 1 and 2, the range the ENABLE setter clamps to.
            bool valid = true;
            if (((hud001cth_beamforming_speakerfilter_2_filter_2_enable < 0) 
                        || (hud001cth_beamforming_speakerfilter_2_filter_2_enable > 2))) {
                valid = false;
            }
            else {
                if (((hud001cth_beamforming_speakerfilter_2_filter_2_enable % 1) != 0)) {
                    if ((hud001cth_beamforming_speakerfilter_2_filter_2_enable != 2)) {
                        valid = false;
                    }
                }
            }
            return valid;
        }
        
        /// Internal function to determine if the 
        /// ID property has a value which
        /// would be considered non-default.
        protected bool IsValidID(uint id) {
            // Accepts 0 through 4294967040, the same ceiling the ID setter clamps to.
            bool valid = true;
            if (((id < 0) 
                        || (id > 4294967040))) {
                valid = false;
            }
            else {
                if (((id % 1) != 0)) {
                    if ((id != 4294967040)) {
                        valid = false;
                    }
                }
            }
            return valid;
        }
        
        /// Internal function to determine if the 
        /// RmrLabel property has a value which
        /// would be considered non-default.
        protected bool IsValidRmrLabel(string rmrlabel) {
            // Refuses null and accepts lengths from 0 to 255; RmrType below uses the same rule.
            bool valid = true;
            if (((rmrlabel == null) 
                        || rmrlabel.Length < 0 || rmrlabel.Length > 255)) {
                valid = false;
            }
            return valid;
        }
        
        /// Internal function to determine if the 
        /// RmrType property has a value which
        /// would be considered non-default.
        protected bool IsValidRmrType(string rmrtype) {
            bool valid = true;
            if (((rmrtype == null) 
                        || rmrtype.Length < 0 || rmrtype.Length > 255)) {
                valid = false;
            }
            return valid;
        }
        
        /// Function to raise PropertyChanged when one of the properties
        /// of this class gets changed.
        protected virtual void OnPropertyChanged(string name) {
            // Raises the event only when a handler is attached and notifications are on. The
            // setters test the flag as well, so turning it off suppresses the event at both
            // points.
            if ((this.PropertyChanged != null
                        && _SendNotification)) {
                // The sender is this object and the argument carries the property name, for
                // example "ID" after the ID setter runs.
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
