/*
 * Holds the settings of one speaker filter in a private struct and exposes each through a property
 * whose setter clamps or validates the value and raises PropertyChanged. The settings are a type
 * code, five text fields and an enable code, plus an ID and two label strings. Construction fills
 * every field through SetDefaultValues, and SetValues copies another instance through the same
 * setters. The values leave the class as text: config lines tagged with sub-block 5 and parameter
 * numbers 1–7, a single-parameter macro string, a payload length, and a command payload that
 * SetEPACommandPayload parses back by fixed widths. The static ParameterNumber and
 * MaxParameterSize properties give the numbering and widths those methods share.
 */
namespace EPATimpProtocol_V8 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;
    
    /// <summary>
    /// Change notification goes through OnPropertyChanged and can be switched off with
    /// SetSendNotification; Equals compares the stored field values rather than references.
    /// </summary>
    public class CTIMP013CT_Beamforming_SpeakerFILTER_4 : INotifyPropertyChanged {
        
        #region Constructors
        public CTIMP013CT_Beamforming_SpeakerFILTER_4() {
            // String fields of the backing struct start as null, so they are set to empty here
            // before SetDefaultValues runs and the setters compare against them.
            _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_4.RmrLabel = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_4.RmrType = string.Empty;
            // Every default goes through its setter; no handler can be attached to PropertyChanged
            // yet, so the notifications raised during construction reach no listener.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first applies the defaults, then every field is overwritten
        /// from the given instance. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013CT_Beamforming_SpeakerFILTER_4(CTIMP013CT_Beamforming_SpeakerFILTER_4 timp013ct_beamforming_speakerfilter_4) : this() {
            SetValues(timp013ct_beamforming_speakerfilter_4);
        }
        
        #endregion
        
        #region Destructors
        ~CTIMP013CT_Beamforming_SpeakerFILTER_4() {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Type code, kept as a byte in the range 0 to 11 by the setter below.
        /// </summary>
        public byte TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE {
            get {
                return _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;
            }
            set {
                // Only a value that differs from the stored one is processed; an equal value
                // stores nothing, yet the notification below still fires.
                if((value != _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE)) {
                    byte timp013ct_beamforming_speakerfilter_4_filter_4_type = value;
                    // Out-of-range values are clamped rather than rejected; assigning 200 stores
                    // 11.
                    if ((value > 11)) {
                        timp013ct_beamforming_speakerfilter_4_filter_4_type = 11;
                    }
                    if ((value < 0)) {
                        timp013ct_beamforming_speakerfilter_4_filter_4_type = 0;
                    }
                    // After clamping the value lies in 0–11, so this check passes and every
                    // differing value ends up stored.
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(timp013ct_beamforming_speakerfilter_4_filter_4_type)) {
                        _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = timp013ct_beamforming_speakerfilter_4_filter_4_type;
                    }
                }
                // Raised whether or not the value changed or was accepted, as long as
                // notifications are switched on.
                if(_SendNotification) {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE");
                }
            }
        }
        
        /// <summary>
        /// Text field accepted only when non-null and at most 10 characters long, the same limit as
        /// FCY_MaxParameterSize.
        /// </summary>
        public String TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY {
            get {
                return _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
            }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // object stores nothing.
                if((value != _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY)) {
                    string timp013ct_beamforming_speakerfilter_4_filter_4_fcy = value;
                    // A rejected value (null or longer than 10 characters) is dropped silently;
                    // the old value stays and no exception is thrown.
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(timp013ct_beamforming_speakerfilter_4_filter_4_fcy)) {
                        _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = timp013ct_beamforming_speakerfilter_4_filter_4_fcy;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY");
                }
            }
        }
        
        /// <summary>
        /// Limit is 7 characters: "-12.500" (7) is stored, while "+12.5000" (8) is ignored and the
        /// previous gain remains.
        /// </summary>
        public String TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN {
            get {
                return _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
            }
            set {
                if((value != _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN)) {
                    string timp013ct_beamforming_speakerfilter_4_filter_4_gain = value;
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(timp013ct_beamforming_speakerfilter_4_filter_4_gain)) {
                        _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = timp013ct_beamforming_speakerfilter_4_filter_4_gain;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Same rule as the gain field, with a 7-character limit taken from IsValid…SLOPE.
        /// </summary>
        public String TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE {
            get {
                return _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
            }
            set {
                if((value != _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE)) {
                    string timp013ct_beamforming_speakerfilter_4_filter_4_slope = value;
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(timp013ct_beamforming_speakerfilter_4_filter_4_slope)) {
                        _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = timp013ct_beamforming_speakerfilter_4_filter_4_slope;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE");
                }
            }
        }
        
        /// <summary>
        /// Shortest text limit in the class: at most 3 characters, so "12" or "120" is stored but
        /// "1200" is ignored.
        /// </summary>
        public String TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT {
            get {
                return _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
            }
            set {
                if((value != _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT)) {
                    string timp013ct_beamforming_speakerfilter_4_filter_4_sft = value;
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(timp013ct_beamforming_speakerfilter_4_filter_4_sft)) {
                        _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = timp013ct_beamforming_speakerfilter_4_filter_4_sft;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT");
                }
            }
        }
        
        /// <summary>
        /// Accepted when non-null and at most 7 characters; empty text is valid and is what the
        /// defaults assign.
        /// </summary>
        public String TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW {
            get {
                return _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
            }
            set {
                if((value != _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW)) {
                    string timp013ct_beamforming_speakerfilter_4_filter_4_bw = value;
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW(timp013ct_beamforming_speakerfilter_4_filter_4_bw)) {
                        _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = timp013ct_beamforming_speakerfilter_4_filter_4_bw;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW");
                }
            }
        }
        
        /// <summary>
        /// Enable code, clamped to 0–2; assigning 9 stores 2. Its MaxParameterSize of 6 is the slot
        /// width used in the payload, not the value range.
        /// </summary>
        public byte TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE {
            get {
                return _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;
            }
            set {
                if((value != _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE)) {
                    byte timp013ct_beamforming_speakerfilter_4_filter_4_enable = value;
                    if ((value > 2)) {
                        timp013ct_beamforming_speakerfilter_4_filter_4_enable = 2;
                    }
                    if ((value < 0)) {
                        timp013ct_beamforming_speakerfilter_4_filter_4_enable = 0;
                    }
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(timp013ct_beamforming_speakerfilter_4_filter_4_enable)) {
                        _TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = timp013ct_beamforming_speakerfilter_4_filter_4_enable;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// Assigning a value above 4294967040, such as 4294967295, stores 4294967040. The ID is not
        /// part of the command payload; it appears only as the prefix of config and group strings.
        /// </summary>
        public uint ID {
            get {
                return _TIMP013CT_Beamforming_SpeakerFILTER_4.ID;
            }
            set {
                if((value != _TIMP013CT_Beamforming_SpeakerFILTER_4.ID)) {
                    uint id = value;
                    if ((value > 4294967040)) {
                        id = 4294967040;
                    }
                    if ((value < 0)) {
                        id = 0;
                    }
                    if (IsValidID(id)) {
                        _TIMP013CT_Beamforming_SpeakerFILTER_4.ID = id;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Up to 255 characters; empty is valid. This label is not written into any config, macro
        /// or payload output of this class.
        /// </summary>
        public String RmrLabel {
            get {
                return _TIMP013CT_Beamforming_SpeakerFILTER_4.RmrLabel;
            }
            set {
                if((value != _TIMP013CT_Beamforming_SpeakerFILTER_4.RmrLabel)) {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel)) {
                        _TIMP013CT_Beamforming_SpeakerFILTER_4.RmrLabel = rmrlabel;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Same rules as RmrLabel: non-null, at most 255 characters, and absent from every text
        /// output built here.
        /// </summary>
        public String RmrType {
            get {
                return _TIMP013CT_Beamforming_SpeakerFILTER_4.RmrType;
            }
            set {
                if((value != _TIMP013CT_Beamforming_SpeakerFILTER_4.RmrType)) {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype)) {
                        _TIMP013CT_Beamforming_SpeakerFILTER_4.RmrType = rmrtype;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Class properties
        /// </summary>

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_ParameterNumber {
            // Parameter numbers 1–7 are also written as literals by GetEPAConfigString and tested
            // by GetEPAMacroString, so renumbering one means changing those methods as well.
            get {
                return 1;
            }
        }

        /// <summary>
        /// Each MaxParameterSize is summed by GetEPAPayloadLength and used as a field width when
        /// the command payload is written and parsed.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize {
            get {
                return 3;
            }
        }

        /// <summary>
        /// PropertyID values are not read by any method of this class; they repeat the numbers
        /// given in the struct field summaries.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_PropertyID {
            get {
                return 3336;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_ParameterNumber {
            get {
                return 2;
            }
        }

        /// <summary>
        /// Width 10 equals the length limit in IsValid…FCY; SetEPACommandPayload slices exactly
        /// this many characters for the field, so the two should change together.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize {
            get {
                return 10;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_PropertyID {
            get {
                return 3337;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_ParameterNumber {
            get {
                return 3;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize {
            get {
                return 7;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_PropertyID {
            get {
                return 3338;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_ParameterNumber {
            get {
                return 4;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize {
            get {
                return 7;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_PropertyID {
            get {
                return 3339;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_ParameterNumber {
            get {
                return 5;
            }
        }

        /// <summary>
        /// Width 3 equals the SFT validator limit and is the slice length used when the payload is
        /// parsed.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_PropertyID {
            get {
                return 3340;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_ParameterNumber {
            get {
                return 6;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize {
            get {
                return 7;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_PropertyID {
            get {
                return 3341;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_ParameterNumber {
            get {
                return 7;
            }
        }

        /// <summary>
        /// The enable code (0–2) gets a 6-character slot, passed as the width to the C1Packet
        /// conversion helpers.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize {
            get {
                return 6;
            }
        }

        public static uint TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_PropertyID {
            get {
                return 3342;
            }
        }

        /// <summary>
        /// ID and both labels have parameter number and size 0; ID's zero size adds nothing to
        /// GetEPAPayloadLength, and the labels are not part of that sum at all.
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

        public static uint ID_PropertyID {
            get {
                return 5480;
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

        public static uint RmrLabel_PropertyID {
            get {
                return 65538;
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
                return 65539;
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Assigns through the public setters, so each default is validated and raises a
        /// notification when enabled. Being virtual, an override also runs from the base
        /// constructor.
        /// </summary>
        public virtual void SetDefaultValues() {
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = 0;
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = "";
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = "";
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = "";
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = "";
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = "";
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies through getters and setters one property at a time, in declaration order; each
        /// assignment raises its own PropertyChanged, so a listener can see up to ten events, one
        /// per property even when unchanged.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_SpeakerFILTER_4 timp013ct_beamforming_speakerfilter_4) {
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = timp013ct_beamforming_speakerfilter_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = timp013ct_beamforming_speakerfilter_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = timp013ct_beamforming_speakerfilter_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = timp013ct_beamforming_speakerfilter_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = timp013ct_beamforming_speakerfilter_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = timp013ct_beamforming_speakerfilter_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = timp013ct_beamforming_speakerfilter_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;
            ID = timp013ct_beamforming_speakerfilter_4.ID;
            RmrLabel = timp013ct_beamforming_speakerfilter_4.RmrLabel;
            RmrType = timp013ct_beamforming_speakerfilter_4.RmrType;
        }
        
        /// <summary>
        /// The `is` test lets an instance of a derived type compare equal; null or any other type
        /// gives false.
        /// </summary>
        public override bool Equals(object other) {
            if ((other is CTIMP013CT_Beamforming_SpeakerFILTER_4)) {
                // Reads the backing struct fields directly, bypassing the getters; strings are
                // compared by value with ==.
                return (this._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE == ((CTIMP013CT_Beamforming_SpeakerFILTER_4)other)._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE) 
                            && (this._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY == ((CTIMP013CT_Beamforming_SpeakerFILTER_4)other)._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY) 
                            && (this._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN == ((CTIMP013CT_Beamforming_SpeakerFILTER_4)other)._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN) 
                            && (this._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE == ((CTIMP013CT_Beamforming_SpeakerFILTER_4)other)._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE) 
                            && (this._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT == ((CTIMP013CT_Beamforming_SpeakerFILTER_4)other)._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT) 
                            && (this._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW == ((CTIMP013CT_Beamforming_SpeakerFILTER_4)other)._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW) 
                            && (this._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE == ((CTIMP013CT_Beamforming_SpeakerFILTER_4)other)._TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE) 
                            && (this._TIMP013CT_Beamforming_SpeakerFILTER_4.ID == ((CTIMP013CT_Beamforming_SpeakerFILTER_4)other)._TIMP013CT_Beamforming_SpeakerFILTER_4.ID) 
                            && (this._TIMP013CT_Beamforming_SpeakerFILTER_4.RmrLabel == ((CTIMP013CT_Beamforming_SpeakerFILTER_4)other)._TIMP013CT_Beamforming_SpeakerFILTER_4.RmrLabel) 
                            && (this._TIMP013CT_Beamforming_SpeakerFILTER_4.RmrType == ((CTIMP013CT_Beamforming_SpeakerFILTER_4)other)._TIMP013CT_Beamforming_SpeakerFILTER_4.RmrType);
            }
            return false;
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid() {
            return (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(_TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE) 
                        || (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(_TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY) 
                        || (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(_TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN) 
                        || (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(_TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE) 
                        || (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(_TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT) 
                        || (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW(_TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW) 
                        || (IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(_TIMP013CT_Beamforming_SpeakerFILTER_4.TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE) 
                        || (IsValidID(_TIMP013CT_Beamforming_SpeakerFILTER_4.ID) 
                        || (IsValidRmrLabel(_TIMP013CT_Beamforming_SpeakerFILTER_4.RmrLabel) 
                        || IsValidRmrType(_TIMP013CT_Beamforming_SpeakerFILTER_4.RmrType))))))))));
        }
        
        /// <summary>
        /// Builds the prefix "5,&lt;ID&gt;,"; with ID 12 it is "5,12,", then the overload below
        /// appends the parameter lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = string.Format("{0},{1},", 5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends seven CRLF-terminated lines to whatever configString already holds, one per
        /// parameter, each as prefix, "5,", parameter number, "," and value. The prefix is inserted
        /// verbatim with nothing added, so it carries its own trailing comma.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // With prefix "5,12," and type 3 this line is "5,12,5,1,3"; a byte prints in decimal.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE);
            // Strings are written as stored, so an empty FCY gives a line ending in a comma, such
            // as "5,12,5,2,".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 2, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 3, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 4, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 6, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 7, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE);
        }
        
        /// <summary>
        /// Overwrites configString instead of appending; with ID 12 the result is "5,12", with no
        /// trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", 5, ID);
        }
        
        /// <summary>
        /// Produces the value of one parameter. The output is cleared first, so any sub-block other
        /// than 5, or any parameter number outside 1–7, leaves an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring){
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 5 is answered, the same number GetEPAConfigString writes before each
            // parameter number.
            if((subBlockNumber == 5)){
                if((parameterNumber == 1)){
                    // Result is "<prefix>,<value>" without the sub-block or parameter number;
                    // prefix "M" and type 4 give "M,4".
                    macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE);
                    return;
                }
                if((parameterNumber == 2)){
                    // Text parameters are inserted as stored; an empty FCY with prefix "M" gives
                    // "M,".
                    macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY);
                    return;
                }
                if((parameterNumber == 3)){
                    macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN);
                    return;
                }
                if((parameterNumber == 4)){
                    macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE);
                    return;
                }
                if((parameterNumber == 5)){
                    macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT);
                    return;
                }
                if((parameterNumber == 6)){
                    macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW);
                    return;
                }
                if((parameterNumber == 7)){
                    // The enable code prints in decimal, so prefix "M" with enable 1 gives "M,1".
                    macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE);
                    return;
                }
            }
        }
        
        /// <summary>
        /// Adds the fixed maximum widths, not the current string lengths: 3+10+7+7+3+7+6+0 = 43,
        /// returned as the text "43".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            uint length = (TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize + (TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize + (TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize + (TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize + (TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize + (TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize + (TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize)))))));
            payloadLength = string.Format("{0}", length);
        }
        
        public virtual void GetEPACommandPayload(ref string payload) {
            // The numeric type goes through C1Packet with its slot width 3 and its current digit
            // count; type 11 passes width 3 and count 2.
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE.ToString().Length);
            // The text parameters 2 to 6 are appended exactly as stored, in parameter order, with
            // no delimiter between them and no padding added here.
            payload += TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
            payload += TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
            payload += TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
            payload += TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
            payload += TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
            // The enable code is converted like the type, with slot width 6 and its digit count,
            // which is 1 for any value from 0 to 2.
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE.ToString().Length);
        }
        
        /// <summary>
        /// Parses in the same order GetEPACommandPayload writes; each value goes through its
        /// setter, so it is clamped or validated and raises a notification.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            int payloadIndex = 0; //ref paramenter to C1Packet.ConvertStringToNumber
            // payloadIndex is passed by ref so the helper can move it past the number it reads;
            // the FCY slice starts wherever the index is left.
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize));
            // Takes a fixed 10-character slice and trims '\0' from both ends, so a padded slot
            // yields a shorter string. Substring throws ArgumentOutOfRangeException if the payload
            // ends before the slice does.
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = payload.Substring(payloadIndex, (int)(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize)).Trim(new char[] {'\0'});
            // The index advances by the full width whatever the trimmed length. If the type read
            // consumed 3 characters, FCY spans indices 3–12, GAIN 13–19, SLOPE 20–26, SFT 27–29,
            // BW 30–36, and the enable read starts at 37.
            payloadIndex += (int)(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize);
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = payload.Substring(payloadIndex, (int)(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize)).Trim(new char[] {'\0'});
            payloadIndex += (int)(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize);
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = payload.Substring(payloadIndex, (int)(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize)).Trim(new char[] {'\0'});
            payloadIndex += (int)(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize);
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = payload.Substring(payloadIndex, (int)(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize)).Trim(new char[] {'\0'});
            payloadIndex += (int)(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize);
            // A slice of 7 characters; a trimmed result longer than 7 cannot occur, so the
            // setter's length check passes for any non-null slice.
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = payload.Substring(payloadIndex, (int)(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize)).Trim(new char[] {'\0'});
            payloadIndex += (int)(TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a number above 255; numbers from 3 to
            // 255 are then clamped to 2 by the setter.
            TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
        }
        
        /// <summary>
        /// With false, both the setters and OnPropertyChanged skip raising events; calling with no
        /// argument turns them back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            _SendNotification = send;
        }
        
        /// <summary>
        /// Valid range is 0 to 11 inclusive; the setter clamps before calling, so only values in
        /// range reach this check from there.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(byte timp013ct_beamforming_speakerfilter_4_filter_4_type) {
            bool rtn = true;
            if (((timp013ct_beamforming_speakerfilter_4_filter_4_type < 0) 
                        || (timp013ct_beamforming_speakerfilter_4_filter_4_type > 11))) {
                rtn = false;
            }
            else {
                if (((timp013ct_beamforming_speakerfilter_4_filter_4_type % 1) != 0) 
                            && (timp013ct_beamforming_speakerfilter_4_filter_4_type != 11)) {
                    rtn = false;
                }
            }
            return rtn;
        }
        
        /// <summary>
        /// Null is rejected and so is any text over 10 characters; the empty string, with length 0,
        /// is accepted.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(string timp013ct_beamforming_speakerfilter_4_filter_4_fcy) {
            bool rtn = true;
            if (((timp013ct_beamforming_speakerfilter_4_filter_4_fcy == null) 
                        || ((timp013ct_beamforming_speakerfilter_4_filter_4_fcy.Length < 0) 
                        || (timp013ct_beamforming_speakerfilter_4_filter_4_fcy.Length > 10)))) {
                rtn = false;
            }
            return rtn;
        }
        
        /// <summary>
        /// Rejects null and anything over 7 characters; used by the gain setter before storing.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(string timp013ct_beamforming_speakerfilter_4_filter_4_gain) {
            bool rtn = true;
            if (((timp013ct_beamforming_speakerfilter_4_filter_4_gain == null) 
                        || ((timp013ct_beamforming_speakerfilter_4_filter_4_gain.Length < 0) 
                        || (timp013ct_beamforming_speakerfilter_4_filter_4_gain.Length > 7)))) {
                rtn = false;
            }
            return rtn;
        }
        
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(string timp013ct_beamforming_speakerfilter_4_filter_4_slope) {
            bool rtn = true;
            if (((timp013ct_beamforming_speakerfilter_4_filter_4_slope == null) 
                        || ((timp013ct_beamforming_speakerfilter_4_filter_4_slope.Length < 0) 
                        || (timp013ct_beamforming_speakerfilter_4_filter_4_slope.Length > 7)))) {
                rtn = false;
            }
            return rtn;
        }
        
        /// <summary>
        /// Rejects null and text longer than 3 characters; empty text passes.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(string timp013ct_beamforming_speakerfilter_4_filter_4_sft) {
            bool rtn = true;
            if (((timp013ct_beamforming_speakerfilter_4_filter_4_sft == null) 
                        || ((timp013ct_beamforming_speakerfilter_4_filter_4_sft.Length < 0) 
                        || (timp013ct_beamforming_speakerfilter_4_filter_4_sft.Length > 3)))) {
                rtn = false;
            }
            return rtn;
        }
        
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW(string timp013ct_beamforming_speakerfilter_4_filter_4_bw) {
            bool rtn = true;
            if (((timp013ct_beamforming_speakerfilter_4_filter_4_bw == null) 
                        || ((timp013ct_beamforming_speakerfilter_4_filter_4_bw.Length < 0) 
                        || (timp013ct_beamforming_speakerfilter_4_filter_4_bw.Length > 7)))) {
                rtn = false;
            }
            return rtn;
        }
        
        /// <summary>
        /// Valid range is 0 to 2 inclusive, matching the clamp in the enable setter.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(byte timp013ct_beamforming_speakerfilter_4_filter_4_enable) {
            bool rtn = true;
            if (((timp013ct_beamforming_speakerfilter_4_filter_4_enable < 0) 
                        || (timp013ct_beamforming_speakerfilter_4_filter_4_enable > 2))) {
                rtn = false;
            }
            else {
                if (((timp013ct_beamforming_speakerfilter_4_filter_4_enable % 1) != 0) 
                            && (timp013ct_beamforming_speakerfilter_4_filter_4_enable != 2)) {
                    rtn = false;
                }
            }
            return rtn;
        }
        
        /// <summary>
        /// Accepts every value up to 4294967040 inclusive, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id) {
            bool rtn = true;
            if (((id < 0) 
                        || (id > 4294967040))) {
                rtn = false;
            }
            else {
                if (((id % 1) != 0) 
                            && (id != 4294967040)) {
                    rtn = false;
                }
            }
            return rtn;
        }
        
        /// <summary>
        /// Null is rejected and so is text over 255 characters; empty text passes. IsValidRmrType
        /// applies the same rule.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool rtn = true;
            if (((rmrlabel == null) 
                        || ((rmrlabel.Length < 0) 
                        || (rmrlabel.Length > 255)))) {
                rtn = false;
            }
            return rtn;
        }
        
        protected bool IsValidRmrType(string rmrtype) {
            bool rtn = true;
            if (((rmrtype == null) 
                        || ((rmrtype.Length < 0) 
                        || (rmrtype.Length > 255)))) {
                rtn = false;
            }
            return rtn;
        }

        /// <summary>
        /// INotifyPropertyChanged
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged event
        /// </summary>
        /// <param name="name">Property name</param>
        protected virtual void OnPropertyChanged(String name) {
            // The flag is checked here as well as in each setter, so a direct call is also
            // suppressed while notifications are off.
            if(PropertyChanged != null && _SendNotification) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        
        #region Fields
        /// <summary>
        /// Backing store for every property value. It is a struct held inline in each instance, and
        /// Equals reads its fields directly.
        /// </summary>
        CTIMP013CT_Beamforming_SpeakerFILTER_4.STIMP013CT_Beamforming_SpeakerFILTER_4 _TIMP013CT_Beamforming_SpeakerFILTER_4;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so notifications are on from construction until SetSendNotification(false)
        /// is called.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        #region Internal Structures

        /// <summary>
        /// Sequential layout with 1-byte packing and auto character set fixes field order and
        /// packing for any marshaling; within this class the fields are only read and written
        /// directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013CT_Beamforming_SpeakerFILTER_4  
        {

            /// <summary>
            ///Parameter: 1
            ///Max Parameter Value Size: 3 bytes
            ///PropertyID: 3336
            ///PropertyLabel: TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE
            ///Default Value: 0
            /// </summary>
            public byte TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;

            /// <summary>
            ///Parameter: 2
            ///Max Parameter Value Size: 10 bytes
            ///PropertyID: 3337
            ///PropertyLabel: TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY
            /// </summary>
            public string TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;

            /// <summary>
            ///Parameter: 3
            ///Max Parameter Value Size: 7 bytes
            ///PropertyID: 3338
            ///PropertyLabel: TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN
            /// </summary>
            public string TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;

            /// <summary>
            ///Parameter: 4
            ///Max Parameter Value Size: 7 bytes
            ///PropertyID: 3339
            ///PropertyLabel: TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE
            /// </summary>
            public string TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;

            /// <summary>
            /// Parameter: 5
            /// Max Parameter Value Size: 3 bytes
            /// PropertyID: 3340
            /// PropertyLabel: TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT
            /// </summary>
            public string TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;

            /// <summary>
            ///Parameter: 6
            ///Max Parameter Value Size: 7 bytes
            ///PropertyID: 3341
            ///PropertyLabel: TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW
            /// </summary>
            public string TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW;

            /// <summary>
            ///Parameter: 7
            ///Max Parameter Value Size: 6 bytes
            ///PropertyID: 3342
            ///PropertyLabel: TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE
            ///Default Value: 0
            /// </summary>
            public byte TIMP013CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;

            /// <summary>
            ///PropertyID: 5480
            ///PropertyLabel: ID
            ///Default Value: 0
            /// </summary>
            public uint ID;

            /// <summary>
            ///PropertyID: 65538
            ///PropertyLabel: RmrLabel
            /// </summary>
            public string RmrLabel;

            /// <summary>
            ///PropertyID: 65539
            ///PropertyLabel: RmrType
            /// </summary>
            public string RmrType;
        }
        #endregion
    }
}
