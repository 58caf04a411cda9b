namespace EPATimpProtocol_V8 {
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using PelreTix;

    
    /// <summary>
    /// Holds one microphone filter's settings in a private struct and raises PropertyChanged
    /// through the public setters. Reads and writes the same values as configuration lines, macro
    /// strings and a fixed-width command payload.
    /// </summary>
    public class CHUD001HMicrophoneFILTER_4 : INotifyPropertyChanged {        

        // Private data members
private SHUD001HMicrophoneFILTER_4 _HUD001HMicrophoneFILTER_4;
        /// <summary>
        /// Kept alongside the settings; nothing in this class adds to these lists or reads them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;        

        // Constructor
        public CHUD001HMicrophoneFILTER_4() {
// A default struct starts with null strings. These assignments give every string field a non-null
// value before SetDefaultValues runs its setters.
this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_FCY = string.Empty;
this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN = string.Empty;
this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE = string.Empty;
this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SFT = string.Empty;
this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_BW = string.Empty;
this._HUD001HMicrophoneFILTER_4.RmrLabel = string.Empty;
this._HUD001HMicrophoneFILTER_4.RmrType = string.Empty;

// Runs the public setters, so PropertyChanged is raised once per property. During construction no
// handler can be attached yet, so nothing is observed.
this.SetDefaultValues();

        }
                
        /// <summary>
        /// this() runs first, so every field holds its default before the copy. The source's values
        /// then pass through the same clamping and validation as any other assignment.
        /// </summary>
        public CHUD001HMicrophoneFILTER_4(CHUD001HMicrophoneFILTER_4 hud001hmicrophonefilter_4) : this() {
            this.SetValues(hud001hmicrophonefilter_4);
        }        
        
        // Destructor
        ~CHUD001HMicrophoneFILTER_4() {
        }               

        // Public Properties
        /// <summary>
        /// Gets or Sets the value for HUD001HMicrophoneFILTER_4_FILTER_4_TYPE
        /// Type of Global Microphone Filter for Microphone 4
        /// </summary>
        public byte HUD001HMicrophoneFILTER_4_FILTER_4_TYPE {
            get {
                return this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE;
            }
            set {
                // An equal value skips storage but still falls through to the notification below.
                // Handlers therefore see a change event even when nothing changed.
                if (value != this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE) {
                    byte validValue = value;
                    // Values above 11 are stored as 11 rather than rejected. For example,
                    // assigning 200 stores 11.
                    if ((validValue > 11)) {
                        validValue = 11;
                    }
                    if ((validValue < 0)) {
                        validValue = 0;
                    }
                    if (this.IsValidHUD001HMicrophoneFILTER_4_FILTER_4_TYPE(validValue)) {
                        this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE = validValue;
                    }
                }
                // Notification fires whether the value was stored, clamped or left unchanged.
                // Handlers must re-read the property rather than assume the assigned value took
                // effect.
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001HMicrophoneFILTER_4_FILTER_4_TYPE");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets the value for HUD001HMicrophoneFILTER_4_FILTER_4_FCY
        /// Cutoff Frequency for Microphone 4
        /// </summary>
        public string HUD001HMicrophoneFILTER_4_FILTER_4_FCY {
            get {
                return this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_FCY;
            }
            set {
                if (value != this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_FCY) {
                    string validValue = value;
                    // A rejected value (null or longer than 10 characters) is dropped silently,
                    // and the previous text stays. The notification below still fires.
                    if (this.IsValidHUD001HMicrophoneFILTER_4_FILTER_4_FCY(validValue)) {
                        this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_FCY = validValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001HMicrophoneFILTER_4_FILTER_4_FCY");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets the value for HUD001HMicrophoneFILTER_4_FILTER_4_GAIN
        /// DC Gain for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public string HUD001HMicrophoneFILTER_4_FILTER_4_GAIN {
            get {
                return this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN;
            }
            set {
                if (value != this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN) {
                    string validValue = value;
                    // Only the length is checked, with at most 7 characters and null rejected. The
                    // text is not parsed as a number, so any 7 characters are accepted.
                    if (this.IsValidHUD001HMicrophoneFILTER_4_FILTER_4_GAIN(validValue)) {
                        this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN = validValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001HMicrophoneFILTER_4_FILTER_4_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets the value for HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE
        /// Filter Slope for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public string HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE {
            get {
                return this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE;
            }
            set {
                if (value != this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE) {
                    string validValue = value;
                    if (this.IsValidHUD001HMicrophoneFILTER_4_FILTER_4_SLOPE(validValue)) {
                        this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE = validValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets the value for HUD001HMicrophoneFILTER_4_FILTER_4_SFT
        /// Shelving Filter Type for Microphone 4
        /// </summary>
        public string HUD001HMicrophoneFILTER_4_FILTER_4_SFT {
            get {
                return this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SFT;
            }
            set {
                if (value != this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SFT) {
                    string validValue = value;
                    // At most 3 characters are accepted, which matches the 3-character slot this
                    // field takes in the command payload.
                    if (this.IsValidHUD001HMicrophoneFILTER_4_FILTER_4_SFT(validValue)) {
                        this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SFT = validValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001HMicrophoneFILTER_4_FILTER_4_SFT");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets the value for HUD001HMicrophoneFILTER_4_FILTER_4_BW
        /// Bandwidth for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public string HUD001HMicrophoneFILTER_4_FILTER_4_BW {
            get {
                return this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_BW;
            }
            set {
                if (value != this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_BW) {
                    string validValue = value;
                    if (this.IsValidHUD001HMicrophoneFILTER_4_FILTER_4_BW(validValue)) {
                        this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_BW = validValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001HMicrophoneFILTER_4_FILTER_4_BW");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets the value for HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE
        /// Enable Global Microphone Filter for Microphone 4
        /// </summary>
        public byte HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE {
            get {
                return this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE;
            }
            set {
                if (value != this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE) {
                    byte validValue = value;
                    // Values above 2 are stored as 2, so the stored enable value always lies in
                    // 0..2.
                    if ((validValue > 2)) {
                        validValue = 2;
                    }
                    if ((validValue < 0)) {
                        validValue = 0;
                    }
                    if (this.IsValidHUD001HMicrophoneFILTER_4_FILTER_4_ENABLE(validValue)) {
                        this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE = validValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets the value for ID
        /// Unsigned 64-bit RMS instance number
        /// </summary>
        public uint ID {
            get {
                return this._HUD001HMicrophoneFILTER_4.ID;
            }
            set {
                if (value != this._HUD001HMicrophoneFILTER_4.ID) {
                    uint validValue = value;
                    // Values above 4294967040 are stored as 4294967040, so the stored ID never
                    // exceeds that value.
                    if ((validValue > 4294967040)) {
                        validValue = 4294967040;
                    }
                    if ((validValue < 0)) {
                        validValue = 0;
                    }
                    if (this.IsValidID(validValue)) {
                        this._HUD001HMicrophoneFILTER_4.ID = validValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets the value for RmrLabel
        /// Unique name for RMR object
        /// </summary>
        public string RmrLabel {
            get {
                return this._HUD001HMicrophoneFILTER_4.RmrLabel;
            }
            set {
                if (value != this._HUD001HMicrophoneFILTER_4.RmrLabel) {
                    string validValue = value;
                    // Labels up to 255 characters are accepted, and the empty string is allowed.
                    if (this.IsValidRmrLabel(validValue)) {
                        this._HUD001HMicrophoneFILTER_4.RmrLabel = validValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets the value for RmrType
        /// Type of RMR object
        /// </summary>
        public string RmrType {
            get {
                return this._HUD001HMicrophoneFILTER_4.RmrType;
            }
            set {
                if (value != this._HUD001HMicrophoneFILTER_4.RmrType) {
                    string validValue = value;
                    if (this.IsValidRmrType(validValue)) {
                        this._HUD001HMicrophoneFILTER_4.RmrType = validValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        
        // Static Fields
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_TYPE.
        /// Type of Global Microphone Filter for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_TYPE_ParameterNumber {
            get {
                return 1;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_TYPE.
        /// Type of Global Microphone Filter for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize {
            get {
                // Width of this field in the command payload and part of the total from
                // GetEPAPayloadLength. Changing any MaxParameterSize shifts the offset of every
                // field after it in SetEPACommandPayload.
                return 3;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_TYPE.
        /// Type of Global Microphone Filter for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_TYPE_PropertyID {
            get {
                return 2690;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_FCY.
        /// Cutoff Frequency for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_FCY_ParameterNumber {
            get {
                // Parameter numbers 1..7 are the same numbers written by GetEPAConfigString and
                // matched in GetEPAMacroString. Keep all three in step.
                return 2;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_FCY.
        /// Cutoff Frequency for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize {
            get {
                return 10;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_FCY.
        /// Cutoff Frequency for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_FCY_PropertyID {
            get {
                return 2691;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_GAIN.
        /// DC Gain for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_GAIN_ParameterNumber {
            get {
                return 3;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_GAIN.
        /// DC Gain for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize {
            get {
                return 7;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_GAIN.
        /// DC Gain for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_GAIN_PropertyID {
            get {
                return 2692;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE.
        /// Filter Slope for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE_ParameterNumber {
            get {
                return 4;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE.
        /// Filter Slope for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize {
            get {
                return 7;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE.
        /// Filter Slope for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE_PropertyID {
            get {
                return 2693;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_SFT.
        /// Shelving Filter Type for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_SFT_ParameterNumber {
            get {
                return 5;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_SFT.
        /// Shelving Filter Type for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize {
            get {
                return 3;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_SFT.
        /// Shelving Filter Type for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_SFT_PropertyID {
            get {
                return 2694;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_BW.
        /// Bandwidth for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_BW_ParameterNumber {
            get {
                return 6;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_BW.
        /// Bandwidth for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize {
            get {
                return 7;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_BW.
        /// Bandwidth for Microphone 4.  A single-precision floating point represented as an ASCII string.
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_BW_PropertyID {
            get {
                return 2695;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE.
        /// Enable Global Microphone Filter for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE_ParameterNumber {
            get {
                return 7;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE.
        /// Enable Global Microphone Filter for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize {
            get {
                return 6;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE.
        /// Enable Global Microphone Filter for Microphone 4
        /// </summary>
        public static uint HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE_PropertyID {
            get {
                return 2696;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter ID.
        /// Unsigned 64-bit RMS instance number
        /// </summary>
        public static uint ID_ParameterNumber {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter ID.
        /// Unsigned 64-bit RMS instance number
        /// </summary>
        public static uint ID_MaxParameterSize {
            get {
                // A size of 0 keeps the ID out of the command payload, even though
                // GetEPAPayloadLength includes this term in its sum.
                return 0;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter ID.
        /// Unsigned 64-bit RMS instance number
        /// </summary>
        public static uint ID_PropertyID {
            get {
                return 5480;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter RmrLabel.
        /// Unique name for RMR object
        /// </summary>
        public static uint RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter RmrLabel.
        /// Unique name for RMR object
        /// </summary>
        public static uint RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter RmrLabel.
        /// Unique name for RMR object
        /// </summary>
        public static uint RmrLabel_PropertyID {
            get {
                return 65538;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter RmrType.
        /// Type of RMR object
        /// </summary>
        public static uint RmrType_ParameterNumber {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter RmrType.
        /// Type of RMR object
        /// </summary>
        public static uint RmrType_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// Defined in datamodel for Parameter RmrType.
        /// Type of RMR object
        /// </summary>
        public static uint RmrType_PropertyID {
            get {
                return 65539;
            }
        }
        
        // Public functions
        /// <summary>
        /// Set or reset the object public data members with values from the data model default constructors.
        /// </summary>
        public virtual void SetDefaultValues() {
// Goes through the setters, so each assignment is validated and raises PropertyChanged while
// notifications are enabled.
this.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE = 0;
this.HUD001HMicrophoneFILTER_4_FILTER_4_FCY = "";
this.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN = "";
this.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE = "";
this.HUD001HMicrophoneFILTER_4_FILTER_4_SFT = "";
this.HUD001HMicrophoneFILTER_4_FILTER_4_BW = "";
this.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE = 0;
this.ID = 0;
this.RmrLabel = "";
this.RmrType = "";

        }
        
        /// <summary>
        /// Set or reset the object public data members from a specified instance.
        /// </summary>
        public void SetValues(CHUD001HMicrophoneFILTER_4 hud001hmicrophonefilter_4) {            
// Copies through the public setters, so the source's values are re-clamped and re-validated and a
// notification is raised for each property. Passing null throws on the first line.
this.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE = hud001hmicrophonefilter_4.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE;
this.HUD001HMicrophoneFILTER_4_FILTER_4_FCY = hud001hmicrophonefilter_4.HUD001HMicrophoneFILTER_4_FILTER_4_FCY;
this.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN = hud001hmicrophonefilter_4.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN;
this.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE = hud001hmicrophonefilter_4.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE;
this.HUD001HMicrophoneFILTER_4_FILTER_4_SFT = hud001hmicrophonefilter_4.HUD001HMicrophoneFILTER_4_FILTER_4_SFT;
this.HUD001HMicrophoneFILTER_4_FILTER_4_BW = hud001hmicrophonefilter_4.HUD001HMicrophoneFILTER_4_FILTER_4_BW;
this.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE = hud001hmicrophonefilter_4.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE;
this.ID = hud001hmicrophonefilter_4.ID;
this.RmrLabel = hud001hmicrophonefilter_4.RmrLabel;
this.RmrType = hud001hmicrophonefilter_4.RmrType;
            
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to this object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="other">The object to compare with the current object. </param>
        public override bool Equals(Object other) {
            // Compares the stored struct fields directly, including ID, RmrLabel and RmrType.
            // Objects differing only in ID are therefore unequal.
            return (other is CHUD001HMicrophoneFILTER_4) && (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE == ((CHUD001HMicrophoneFILTER_4)other)._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE) && (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_FCY == ((CHUD001HMicrophoneFILTER_4)other)._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_FCY) && (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN == ((CHUD001HMicrophoneFILTER_4)other)._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN) && (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE == ((CHUD001HMicrophoneFILTER_4)other)._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE) && (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SFT == ((CHUD001HMicrophoneFILTER_4)other)._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SFT) && (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_BW == ((CHUD001HMicrophoneFILTER_4)other)._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_BW) && (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE == ((CHUD001HMicrophoneFILTER_4)other)._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE) && (this._HUD001HMicrophoneFILTER_4.ID == ((CHUD001HMicrophoneFILTER_4)other)._HUD001HMicrophoneFILTER_4.ID) && (this._HUD001HMicrophoneFILTER_4.RmrLabel == ((CHUD001HMicrophoneFILTER_4)other)._HUD001HMicrophoneFILTER_4.RmrLabel) && (this._HUD001HMicrophoneFILTER_4.RmrType == ((CHUD001HMicrophoneFILTER_4)other)._HUD001HMicrophoneFILTER_4.RmrType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override Int32 GetHashCode() {
            unchecked {
                int hash = 17;
                hash = hash * 31 + this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE.GetHashCode();
                hash = hash * 31 + (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_FCY == null ? 0 : this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_FCY.GetHashCode());
                hash = hash * 31 + (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN == null ? 0 : this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN.GetHashCode());
                hash = hash * 31 + (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE == null ? 0 : this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE.GetHashCode());
                hash = hash * 31 + (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SFT == null ? 0 : this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SFT.GetHashCode());
                hash = hash * 31 + (this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_BW == null ? 0 : this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_BW.GetHashCode());
                hash = hash * 31 + this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE.GetHashCode();
                hash = hash * 31 + this._HUD001HMicrophoneFILTER_4.ID.GetHashCode();
                hash = hash * 31 + (this._HUD001HMicrophoneFILTER_4.RmrLabel == null ? 0 : this._HUD001HMicrophoneFILTER_4.RmrLabel.GetHashCode());
                hash = hash * 31 + (this._HUD001HMicrophoneFILTER_4.RmrType == null ? 0 : this._HUD001HMicrophoneFILTER_4.RmrType.GetHashCode());
                return hash;
            }
        }
        
        /// <summary>
        /// Determines whether this instance is a valid instance of object.
        /// </summary>
        /// <returns>
        /// True means datamodel data is valid
        /// </returns>
        public virtual bool IsValid() {
            return (
                    IsValidHUD001HMicrophoneFILTER_4_FILTER_4_TYPE(this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE) || 
                    IsValidHUD001HMicrophoneFILTER_4_FILTER_4_FCY(this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_FCY) || 
                    IsValidHUD001HMicrophoneFILTER_4_FILTER_4_GAIN(this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN) || 
                    IsValidHUD001HMicrophoneFILTER_4_FILTER_4_SLOPE(this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE) || 
                    IsValidHUD001HMicrophoneFILTER_4_FILTER_4_SFT(this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_SFT) || 
                    IsValidHUD001HMicrophoneFILTER_4_FILTER_4_BW(this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_BW) || 
                    IsValidHUD001HMicrophoneFILTER_4_FILTER_4_ENABLE(this._HUD001HMicrophoneFILTER_4.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE) || 
                    IsValidID(this._HUD001HMicrophoneFILTER_4.ID) || 
                    IsValidRmrLabel(this._HUD001HMicrophoneFILTER_4.RmrLabel) || 
                    IsValidRmrType(this._HUD001HMicrophoneFILTER_4.RmrType));
        }         

        /// <summary>
        /// Retrieves the formatted EPA config string for this object
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            // Prefix for every line is "<ConfigResponse as a number>,<ID>,". For example, with ID
            // 5, each line starts with the packet number, then ",5,".
            string configBeginning = String.Format("{0},{1},", (ushort)10, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);            
        }

        /// <summary>
        /// Retrieves the formatted EPA config string for this object
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString) {
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 1, this.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE);
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 2, this.HUD001HMicrophoneFILTER_4_FILTER_4_FCY);
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 3, this.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN);
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 4, this.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE);
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 5, this.HUD001HMicrophoneFILTER_4_FILTER_4_SFT);
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 6, this.HUD001HMicrophoneFILTER_4_FILTER_4_BW);
configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, 7, this.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE);
        }
        
        /// <summary>
        /// Retrieves the formatted EPA config string for this object
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Assigns rather than appends, so any earlier content of configString is replaced.
            configString = string.Format("{0},{1}", (ushort)10, this.ID);           
        }
                
        /// <summary>
        /// Retrieves a formatted macro config string for this object
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            // Cleared first, so any subBlockNumber other than 10 or parameterNumber outside 1..7
            // returns an empty string.
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
switch (subBlockNumber) {
case 10: {
switch (parameterNumber) {
 case 1:
// Only the prefix and the value are written; the sub-block and parameter numbers are not repeated.
// For example, with prefix "P" and type 3 the result is "P,3".
macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE);
break; 
 case 2:
macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_4_FILTER_4_FCY);
break; 
 case 3:
macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN);
break; 
 case 4:
macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE);
break; 
 case 5:
macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_4_FILTER_4_SFT);
break; 
 case 6:
macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_4_FILTER_4_BW);
break; 
 case 7:
macrostring = string.Format("{0},{1}", prefix, this.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE);
break; 
}
break;
}
}
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // Sum of the field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The result is returned
            // as the text "43".
            uint payloadCount = 
HUD001HMicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize + 
HUD001HMicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize + 
HUD001HMicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize + 
HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize + 
HUD001HMicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize + 
HUD001HMicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize + 
HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize + 
ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadCount);
        }
        
        /// <summary>
        /// Retrieves the EPA command payload for this object
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            // The numeric fields are formatted by C1Packet with this field's MaxParameterSize,
            // here 3, and the length of the value's decimal text.
            payload += C1Packet.ConvertNumberToString(this.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE, HUD001HMicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize, this.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE.ToString().Length);
// String fields are appended as they stand, without padding. SetEPACommandPayload reads each one
// back at its full MaxParameterSize width, so a round trip relies on the stored text filling that
// width.
payload += this.HUD001HMicrophoneFILTER_4_FILTER_4_FCY;
payload += this.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN;
payload += this.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE;
payload += this.HUD001HMicrophoneFILTER_4_FILTER_4_SFT;
payload += this.HUD001HMicrophoneFILTER_4_FILTER_4_BW;
payload += C1Packet.ConvertNumberToString(this.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE, HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize, this.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE.ToString().Length);
        }
        
        /// <summary>
        /// Uses the specified EPA command payload for this object
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            // Fields are read in a fixed order at fixed widths: TYPE at 0..2, FCY at 3..12, GAIN
            // at 13..19, SLOPE at 20..26, SFT at 27..29, BW at 30..36 and ENABLE at 37..42. This
            // is 43 characters in all.
            int payloadOffset = 0;            
// payloadOffset is passed by ref, and the next line reads from it without adding TYPE's width, so
// this call is relied on to move the offset forward. Convert.ToByte throws OverflowException for a
// number above 255.
this.HUD001HMicrophoneFILTER_4_FILTER_4_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, HUD001HMicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize));
// Substring throws ArgumentOutOfRangeException if the payload is shorter than the offset plus the
// width. Trailing and leading NUL padding is trimmed, so a NUL-filled slot becomes an empty
// string.
this.HUD001HMicrophoneFILTER_4_FILTER_4_FCY = payload.Substring(payloadOffset, (int)HUD001HMicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim(new Char[]{'\0'});
payloadOffset += (int)HUD001HMicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize;
this.HUD001HMicrophoneFILTER_4_FILTER_4_GAIN = payload.Substring(payloadOffset, (int)HUD001HMicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim(new Char[]{'\0'});
payloadOffset += (int)HUD001HMicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize;
this.HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE = payload.Substring(payloadOffset, (int)HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim(new Char[]{'\0'});
payloadOffset += (int)HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
this.HUD001HMicrophoneFILTER_4_FILTER_4_SFT = payload.Substring(payloadOffset, (int)HUD001HMicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim(new Char[]{'\0'});
payloadOffset += (int)HUD001HMicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize;
this.HUD001HMicrophoneFILTER_4_FILTER_4_BW = payload.Substring(payloadOffset, (int)HUD001HMicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize).Trim(new Char[]{'\0'});
payloadOffset += (int)HUD001HMicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize;
// Assigned through the setter, so a parsed value above 2 is stored as 2. Values set earlier in
// this method have already raised their notifications.
this.HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Sets whether or not to send notifications. If set to true, notifications will be sent
        /// for every modification to a public property of this data model
        /// </summary>
        /// <param name="send">True if notifications are to be sent, otherwise False</param>
        public virtual void SetSendNotification(bool send = true) {
            // False suppresses PropertyChanged from every setter until it is set back to true.
            // Changes made in the meantime are not replayed afterwards.
            this._SendNotification = send;
        }
        
        // Private functions
        protected bool IsValidHUD001HMicrophoneFILTER_4_FILTER_4_TYPE(byte hud001hmicrophonefilter_4_filter_4_type) {
            bool valid = true;

            if ((hud001hmicrophonefilter_4_filter_4_type < 0) || (hud001hmicrophonefilter_4_filter_4_type > 11)) {
            valid = false;
            } else if (((hud001hmicrophonefilter_4_filter_4_type % 1) != 0) && (hud001hmicrophonefilter_4_filter_4_type != 11)) {
            valid = false;
            }

            return valid;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_4_FILTER_4_FCY(string hud001hmicrophonefilter_4_filter_4_fcy) {
            bool valid = true;

            // Null and anything over 10 characters are invalid, and the empty string is valid. The
            // limit matches the 10-character FCY slot in the payload.
            if ((hud001hmicrophonefilter_4_filter_4_fcy == null) || (hud001hmicrophonefilter_4_filter_4_fcy.Length < 0) || (hud001hmicrophonefilter_4_filter_4_fcy.Length > 10)) {
            valid = false;
            }

            return valid;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_4_FILTER_4_GAIN(string hud001hmicrophonefilter_4_filter_4_gain) {
            bool valid = true;

            if ((hud001hmicrophonefilter_4_filter_4_gain == null) || (hud001hmicrophonefilter_4_filter_4_gain.Length < 0) || (hud001hmicrophonefilter_4_filter_4_gain.Length > 7)) {
            valid = false;
            }

            return valid;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_4_FILTER_4_SLOPE(string hud001hmicrophonefilter_4_filter_4_slope) {
            bool valid = true;

            if ((hud001hmicrophonefilter_4_filter_4_slope == null) || (hud001hmicrophonefilter_4_filter_4_slope.Length < 0) || (hud001hmicrophonefilter_4_filter_4_slope.Length > 7)) {
            valid = false;
            }

            return valid;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_4_FILTER_4_SFT(string hud001hmicrophonefilter_4_filter_4_sft) {
            bool valid = true;

            if ((hud001hmicrophonefilter_4_filter_4_sft == null) || (hud001hmicrophonefilter_4_filter_4_sft.Length < 0) || (hud001hmicrophonefilter_4_filter_4_sft.Length > 3)) {
            valid = false;
            }

            return valid;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_4_FILTER_4_BW(string hud001hmicrophonefilter_4_filter_4_bw) {
            bool valid = true;

            if ((hud001hmicrophonefilter_4_filter_4_bw == null) || (hud001hmicrophonefilter_4_filter_4_bw.Length < 0) || (hud001hmicrophonefilter_4_filter_4_bw.Length > 7)) {
            valid = false;
            }

            return valid;
        }
        
        protected bool IsValidHUD001HMicrophoneFILTER_4_FILTER_4_ENABLE(byte hud001hmicrophonefilter_4_filter_4_enable) {
            bool valid = true;

            // Accepts 0, 1 and 2, the same range the ENABLE setter clamps to.
            if ((hud001hmicrophonefilter_4_filter_4_enable < 0) || (hud001hmicrophonefilter_4_filter_4_enable > 2)) {
            valid = false;
            } else if (((hud001hmicrophonefilter_4_filter_4_enable % 1) != 0) && (hud001hmicrophonefilter_4_filter_4_enable != 2)) {
            valid = false;
            }

            return valid;
        }
        
        protected bool IsValidID(uint id) {
            bool valid = true;

            // The upper bound 4294967040 matches the clamp in the ID setter, so a clamped value
            // always passes this check.
            if ((id < 0) || (id > 4294967040)) {
            valid = false;
            } else if (((id % 1) != 0) && (id != 4294967040)) {
            valid = false;
            }

            return valid;
        }
        
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool valid = true;

            // Accepts null-free text from 0 to 255 characters. RmrType uses the same rule.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) {
            valid = false;
            }

            return valid;
        }
        
        protected bool IsValidRmrType(string rmrtype) {
            bool valid = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) {
            valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Occurs when a property value has changed
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Method used to indicate a property value has changed
        /// </summary>
        /// <param name="name">The name of the property that has changed</param>
        protected virtual void OnPropertyChanged(string name) {
            // Checks the flag again here, so subclasses or direct callers of this method are also
            // silenced when notifications are off.
            if ((this.PropertyChanged != null) && this._SendNotification){
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }        
        
        /// <summary>
        /// Sequential layout with Pack = 1 fixes field order and removes padding for marshalling.
        /// The string members stay references and are not inline characters.
        /// </summary>
        [StructLayout(
            LayoutKind.Sequential,
            Pack = 1,
            CharSet = CharSet.Auto)]
        private struct SHUD001HMicrophoneFILTER_4 {
public byte HUD001HMicrophoneFILTER_4_FILTER_4_TYPE;
public string HUD001HMicrophoneFILTER_4_FILTER_4_FCY;
public string HUD001HMicrophoneFILTER_4_FILTER_4_GAIN;
public string HUD001HMicrophoneFILTER_4_FILTER_4_SLOPE;
public string HUD001HMicrophoneFILTER_4_FILTER_4_SFT;
public string HUD001HMicrophoneFILTER_4_FILTER_4_BW;
public byte HUD001HMicrophoneFILTER_4_FILTER_4_ENABLE;
public uint ID;
public string RmrLabel;
public string RmrType;            
        }
    }
}
