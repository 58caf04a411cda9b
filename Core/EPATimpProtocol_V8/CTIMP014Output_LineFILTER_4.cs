/*
 * Holds the settings of one filter stage as ten properties and converts them into the text forms
 * the rest of the program uses: config lines, macro strings, a fixed-width command payload with
 * its length, and a reader that parses that payload back. Each property setter clamps or validates
 * the incoming value, stores it in one private struct, and then raises PropertyChanged unless
 * notifications are switched off. The constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through those setters, so they share the same range rules and
 * notifications. The static ParameterNumber and MaxParameterSize values set the order and width of
 * each field in the generated strings. The payload writer and reader must keep the same field
 * order and widths.
 */
namespace EPATimpProtocol_V8 {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Runtime.InteropServices;
using PelreTix;


    /// <summary>
    /// Raises PropertyChanged for every property assignment made through a setter, and compares by
    /// value over all ten stored fields.
    /// </summary>
    public class CTIMP014Output_LineFILTER_4 : INotifyPropertyChanged {

        /// <summary>
        /// Private backing store for the ten property values. Equals and IsValid read it directly;
        /// every other member goes through the public properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP014Output_LineFILTER_4 {
            
            /// <summary>
            /// Kept within 0..11 by its setter, which clamps larger values down to 11 instead of
            /// refusing them.
            /// </summary>
            public byte TIMP014Output_LineFILTER_4_FILTER_4_TYPE;
            
            /// <summary>
            /// Text of at most 10 characters; its setter refuses null or longer strings rather than
            /// truncating them.
            /// </summary>
            public string TIMP014Output_LineFILTER_4_FILTER_4_FCY;
            
            /// <summary>
            /// Text of at most 7 characters, the same width the payload reserves for it.
            /// </summary>
            public string TIMP014Output_LineFILTER_4_FILTER_4_GAIN;
            
            /// <summary>
            /// Text of at most 7 characters, the same width the payload reserves for it.
            /// </summary>
            public string TIMP014Output_LineFILTER_4_FILTER_4_SLOPE;
            
            /// <summary>
            /// Text of at most 3 characters, the narrowest text field in the payload.
            /// </summary>
            public string TIMP014Output_LineFILTER_4_FILTER_4_SFT;
            
            /// <summary>
            /// Text of at most 7 characters, the same width the payload reserves for it.
            /// </summary>
            public string TIMP014Output_LineFILTER_4_FILTER_4_BW;
            
            /// <summary>
            /// Kept within 0..2 by its setter, which clamps larger values to 2.
            /// </summary>
            public byte TIMP014Output_LineFILTER_4_FILTER_4_ENABLE;
            
            /// <summary>
            /// Capped at 4294967040 by its setter; it is written into config strings but not into
            /// the command payload.
            /// </summary>
            public uint ID;
            
            /// <summary>
            /// Up to 255 characters; it is not written into any config, macro or payload string
            /// produced here.
            /// </summary>
            public string RmrLabel;
            
            public string RmrType;
        }

        /// <summary>
        /// Single instance of the struct holding all current values; it starts zeroed, with null
        /// strings, until the constructor fills it.
        /// </summary>
        private STIMP014Output_LineFILTER_4 _TIMP014Output_LineFILTER_4;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Tested both in every setter and again in OnPropertyChanged, and changed only through
        /// SetSendNotification. It starts true, so the default assignments made during construction
        /// already go through the notification path.
        /// </summary>
        protected bool _SendNotification = true;


        /// <summary>
        /// Sets the string fields to empty before SetDefaultValues runs, so the first setter
        /// comparisons and validators work on non-null text. SetDefaultValues then assigns every
        /// property through its setter, which validates each default and calls OnPropertyChanged
        /// once per property.
        /// </summary>
        public CTIMP014Output_LineFILTER_4() {
            _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_FCY = string.Empty;
            _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_GAIN = string.Empty;
            _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SLOPE = string.Empty;
            _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SFT = string.Empty;
            _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_BW = string.Empty;
            _TIMP014Output_LineFILTER_4.RmrLabel = string.Empty;
            _TIMP014Output_LineFILTER_4.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies the other instance through the setters,
        /// so every value is checked again and notified again. A null argument throws
        /// NullReferenceException on the first property read inside SetValues.
        /// </summary>
        public CTIMP014Output_LineFILTER_4(CTIMP014Output_LineFILTER_4 timp014output_linefilter_4) : 
                this() {
            SetValues(timp014output_linefilter_4);
        }

        ~CTIMP014Output_LineFILTER_4() {
        }


        /// <summary>
        /// Out-of-range values are clamped rather than refused: setting 20 stores 11. The equality
        /// test uses the raw value, so setting 20 when 11 is already stored still runs the clamp
        /// and stores 11 again. PropertyChanged is raised on every assignment, even when the value
        /// equals the stored one.
        /// </summary>
        public byte TIMP014Output_LineFILTER_4_FILTER_4_TYPE {
            get {
                return _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_TYPE;
            }
            set {
                if ((value != _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_TYPE)) {
                    byte newtimp014output_linefilter_4_filter_4_type = value;
                    if ((newtimp014output_linefilter_4_filter_4_type > 11)) {
                        newtimp014output_linefilter_4_filter_4_type = 11;
                    }
                    if ((newtimp014output_linefilter_4_filter_4_type < 0)) {
                        newtimp014output_linefilter_4_filter_4_type = 0;
                    }
                    // After the clamp the value is already within 0..11, so this check passes and
                    // the clamped value is stored.
                    if (IsValidTIMP014Output_LineFILTER_4_FILTER_4_TYPE(newtimp014output_linefilter_4_filter_4_type)) {
                        _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_TYPE = newtimp014output_linefilter_4_filter_4_type;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TIMP014Output_LineFILTER_4_FILTER_4_TYPE");
                }
            }
        }

        /// <summary>
        /// Unlike the numeric properties, text is never shortened. A null value, or one longer than
        /// 10 characters, is dropped and the previous text is kept, yet PropertyChanged still
        /// fires. Example: assigning an 11-character string while "1000" is stored leaves "1000" in
        /// place.
        /// </summary>
        public string TIMP014Output_LineFILTER_4_FILTER_4_FCY {
            get {
                return _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_FCY;
            }
            set {
                if ((value != _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_FCY)) {
                    string newtimp014output_linefilter_4_filter_4_fcy = value;
                    if (IsValidTIMP014Output_LineFILTER_4_FILTER_4_FCY(newtimp014output_linefilter_4_filter_4_fcy)) {
                        _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_FCY = newtimp014output_linefilter_4_filter_4_fcy;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TIMP014Output_LineFILTER_4_FILTER_4_FCY");
                }
            }
        }

        /// <summary>
        /// Same rule as the FCY property, with a limit of 7 characters. This matches
        /// GAIN_MaxParameterSize and the 7-character slice that SetEPACommandPayload reads for it.
        /// </summary>
        public string TIMP014Output_LineFILTER_4_FILTER_4_GAIN {
            get {
                return _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_GAIN;
            }
            set {
                if ((value != _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_GAIN)) {
                    string newtimp014output_linefilter_4_filter_4_gain = value;
                    if (IsValidTIMP014Output_LineFILTER_4_FILTER_4_GAIN(newtimp014output_linefilter_4_filter_4_gain)) {
                        _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_GAIN = newtimp014output_linefilter_4_filter_4_gain;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TIMP014Output_LineFILTER_4_FILTER_4_GAIN");
                }
            }
        }

        /// <summary>
        /// Same rule as the FCY property, with a limit of 7 characters. This matches
        /// SLOPE_MaxParameterSize and its payload slice.
        /// </summary>
        public string TIMP014Output_LineFILTER_4_FILTER_4_SLOPE {
            get {
                return _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SLOPE;
            }
            set {
                if ((value != _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SLOPE)) {
                    string newtimp014output_linefilter_4_filter_4_slope = value;
                    if (IsValidTIMP014Output_LineFILTER_4_FILTER_4_SLOPE(newtimp014output_linefilter_4_filter_4_slope)) {
                        _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SLOPE = newtimp014output_linefilter_4_filter_4_slope;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TIMP014Output_LineFILTER_4_FILTER_4_SLOPE");
                }
            }
        }

        /// <summary>
        /// Same rule as the FCY property, with a limit of 3 characters. This matches
        /// SFT_MaxParameterSize and its 3-character payload slice.
        /// </summary>
        public string TIMP014Output_LineFILTER_4_FILTER_4_SFT {
            get {
                return _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SFT;
            }
            set {
                if ((value != _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SFT)) {
                    string newtimp014output_linefilter_4_filter_4_sft = value;
                    if (IsValidTIMP014Output_LineFILTER_4_FILTER_4_SFT(newtimp014output_linefilter_4_filter_4_sft)) {
                        _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SFT = newtimp014output_linefilter_4_filter_4_sft;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TIMP014Output_LineFILTER_4_FILTER_4_SFT");
                }
            }
        }

        /// <summary>
        /// Same rule as the FCY property, with a limit of 7 characters. This matches
        /// BW_MaxParameterSize and its payload slice.
        /// </summary>
        public string TIMP014Output_LineFILTER_4_FILTER_4_BW {
            get {
                return _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_BW;
            }
            set {
                if ((value != _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_BW)) {
                    string newtimp014output_linefilter_4_filter_4_bw = value;
                    if (IsValidTIMP014Output_LineFILTER_4_FILTER_4_BW(newtimp014output_linefilter_4_filter_4_bw)) {
                        _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_BW = newtimp014output_linefilter_4_filter_4_bw;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TIMP014Output_LineFILTER_4_FILTER_4_BW");
                }
            }
        }

        /// <summary>
        /// Clamped like the TYPE property but to 0..2: setting 5 stores 2. The notification fires
        /// on every assignment.
        /// </summary>
        public byte TIMP014Output_LineFILTER_4_FILTER_4_ENABLE {
            get {
                return _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_ENABLE;
            }
            set {
                if ((value != _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_ENABLE)) {
                    byte newtimp014output_linefilter_4_filter_4_enable = value;
                    if ((newtimp014output_linefilter_4_filter_4_enable > 2)) {
                        newtimp014output_linefilter_4_filter_4_enable = 2;
                    }
                    if ((newtimp014output_linefilter_4_filter_4_enable < 0)) {
                        newtimp014output_linefilter_4_filter_4_enable = 0;
                    }
                    if (IsValidTIMP014Output_LineFILTER_4_FILTER_4_ENABLE(newtimp014output_linefilter_4_filter_4_enable)) {
                        _TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_ENABLE = newtimp014output_linefilter_4_filter_4_enable;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("TIMP014Output_LineFILTER_4_FILTER_4_ENABLE");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to that value, so uint.MaxValue (4294967295) is
        /// stored as 4294967040. ID forms the second field of every line built by
        /// GetEPAConfigString and GetEPAGroupConfigString.
        /// </summary>
        public uint ID {
            get {
                return _TIMP014Output_LineFILTER_4.ID;
            }
            set {
                if ((value != _TIMP014Output_LineFILTER_4.ID)) {
                    uint newid = value;
                    if ((newid > 4294967040)) {
                        newid = 4294967040;
                    }
                    if ((newid < 0)) {
                        newid = 0;
                    }
                    if (IsValidID(newid)) {
                        _TIMP014Output_LineFILTER_4.ID = newid;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts null-free text of up to 255 characters; a longer or null value leaves the old
        /// text, but the notification still fires.
        /// </summary>
        public string RmrLabel {
            get {
                return _TIMP014Output_LineFILTER_4.RmrLabel;
            }
            set {
                if ((value != _TIMP014Output_LineFILTER_4.RmrLabel)) {
                    string newrmrlabel = value;
                    if (IsValidRmrLabel(newrmrlabel)) {
                        _TIMP014Output_LineFILTER_4.RmrLabel = newrmrlabel;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same 255-character rule as RmrLabel; it is not written into any config, macro or payload
        /// string produced here.
        /// </summary>
        public string RmrType {
            get {
                return _TIMP014Output_LineFILTER_4.RmrType;
            }
            set {
                if ((value != _TIMP014Output_LineFILTER_4.RmrType)) {
                    string newrmrtype = value;
                    if (IsValidRmrType(newrmrtype)) {
                        _TIMP014Output_LineFILTER_4.RmrType = newrmrtype;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 7 are the values written as the fourth comma-separated field of
        /// each GetEPAConfigString line, and the cases matched by the switch in GetEPAMacroString.
        /// </summary>
        public static uint TIMP014Output_LineFILTER_4_FILTER_4_TYPE_ParameterNumber {
            get {
                return 1;
            }
        }

        /// <summary>
        /// Width of this field in the command payload. GetEPAPayloadLength adds up all the
        /// MaxParameterSize values to get the total.
        /// </summary>
        public static uint TIMP014Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_TYPE_PropertyID {
            get {
                return 411;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_FCY_ParameterNumber {
            get {
                return 2;
            }
        }

        /// <summary>
        /// Also the length that SetEPACommandPayload cuts for FCY and the validator's upper bound.
        /// Changing one without the others shifts every later field in a parsed payload.
        /// </summary>
        public static uint TIMP014Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize {
            get {
                return 10;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_FCY_PropertyID {
            get {
                return 412;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_GAIN_ParameterNumber {
            get {
                return 3;
            }
        }

        /// <summary>
        /// Seven characters, shared with SLOPE and BW; SetEPACommandPayload hard-codes the same 7
        /// for each slice.
        /// </summary>
        public static uint TIMP014Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize {
            get {
                return 7;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_GAIN_PropertyID {
            get {
                return 413;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_SLOPE_ParameterNumber {
            get {
                return 4;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize {
            get {
                return 7;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_SLOPE_PropertyID {
            get {
                return 414;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_SFT_ParameterNumber {
            get {
                return 5;
            }
        }

        /// <summary>
        /// Three characters for SFT, hard-coded the same way in SetEPACommandPayload.
        /// </summary>
        public static uint TIMP014Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize {
            get {
                return 3;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_SFT_PropertyID {
            get {
                return 415;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_BW_ParameterNumber {
            get {
                return 6;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize {
            get {
                return 7;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_BW_PropertyID {
            get {
                return 416;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_ENABLE_ParameterNumber {
            get {
                return 7;
            }
        }

        /// <summary>
        /// GetEPAPayloadLength counts six characters for ENABLE, although its setter keeps the
        /// value within 0..2.
        /// </summary>
        public static uint TIMP014Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize {
            get {
                return 6;
            }
        }

        public static uint TIMP014Output_LineFILTER_4_FILTER_4_ENABLE_PropertyID {
            get {
                return 417;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0 and size 0. They therefore add
        /// nothing to the payload length and have no case in GetEPAMacroString.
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

        /// <summary>
        /// Resets each property through its setter, so each default passes validation and raises
        /// PropertyChanged while notifications are on. Empty strings are within every text limit,
        /// and 0 is within the TYPE, ENABLE and ID ranges, so every default is stored.
        /// </summary>
        public virtual void SetDefaultValues() {
            TIMP014Output_LineFILTER_4_FILTER_4_TYPE = 0;
            TIMP014Output_LineFILTER_4_FILTER_4_FCY = "";
            TIMP014Output_LineFILTER_4_FILTER_4_GAIN = "";
            TIMP014Output_LineFILTER_4_FILTER_4_SLOPE = "";
            TIMP014Output_LineFILTER_4_FILTER_4_SFT = "";
            TIMP014Output_LineFILTER_4_FILTER_4_BW = "";
            TIMP014Output_LineFILTER_4_FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies the ten values in struct order. Each one goes through this instance's setters,
        /// which validate it and raise PropertyChanged again for every property. A null argument
        /// throws NullReferenceException at the first read.
        /// </summary>
        public void SetValues(CTIMP014Output_LineFILTER_4 timp014output_linefilter_4) {
            TIMP014Output_LineFILTER_4_FILTER_4_TYPE = timp014output_linefilter_4.TIMP014Output_LineFILTER_4_FILTER_4_TYPE;
            TIMP014Output_LineFILTER_4_FILTER_4_FCY = timp014output_linefilter_4.TIMP014Output_LineFILTER_4_FILTER_4_FCY;
            TIMP014Output_LineFILTER_4_FILTER_4_GAIN = timp014output_linefilter_4.TIMP014Output_LineFILTER_4_FILTER_4_GAIN;
            TIMP014Output_LineFILTER_4_FILTER_4_SLOPE = timp014output_linefilter_4.TIMP014Output_LineFILTER_4_FILTER_4_SLOPE;
            TIMP014Output_LineFILTER_4_FILTER_4_SFT = timp014output_linefilter_4.TIMP014Output_LineFILTER_4_FILTER_4_SFT;
            TIMP014Output_LineFILTER_4_FILTER_4_BW = timp014output_linefilter_4.TIMP014Output_LineFILTER_4_FILTER_4_BW;
            TIMP014Output_LineFILTER_4_FILTER_4_ENABLE = timp014output_linefilter_4.TIMP014Output_LineFILTER_4_FILTER_4_ENABLE;
            ID = timp014output_linefilter_4.ID;
            RmrLabel = timp014output_linefilter_4.RmrLabel;
            RmrType = timp014output_linefilter_4.RmrType;
        }

        /// <summary>
        /// Value equality over all ten backing fields, read directly from the struct of both
        /// objects, with string fields compared by value through ==. Null or an object of another
        /// type gives false. A derived instance counts as equal if all its fields match.
        /// </summary>
        public override bool Equals(object other) {
            return (((other is CTIMP014Output_LineFILTER_4)) 
                        && ((_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_TYPE == ((CTIMP014Output_LineFILTER_4)(other))._TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_TYPE) 
                        && ((_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_FCY == ((CTIMP014Output_LineFILTER_4)(other))._TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_FCY) 
                        && ((_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_GAIN == ((CTIMP014Output_LineFILTER_4)(other))._TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_GAIN) 
                        && ((_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SLOPE == ((CTIMP014Output_LineFILTER_4)(other))._TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SLOPE) 
                        && ((_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SFT == ((CTIMP014Output_LineFILTER_4)(other))._TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SFT) 
                        && ((_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_BW == ((CTIMP014Output_LineFILTER_4)(other))._TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_BW) 
                        && ((_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_ENABLE == ((CTIMP014Output_LineFILTER_4)(other))._TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_ENABLE) && ((_TIMP014Output_LineFILTER_4.ID == ((CTIMP014Output_LineFILTER_4)(other))._TIMP014Output_LineFILTER_4.ID) && ((_TIMP014Output_LineFILTER_4.RmrLabel == ((CTIMP014Output_LineFILTER_4)(other))._TIMP014Output_LineFILTER_4.RmrLabel) && (_TIMP014Output_LineFILTER_4.RmrType == ((CTIMP014Output_LineFILTER_4)(other))._TIMP014Output_LineFILTER_4.RmrType)))))))))));
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public virtual bool IsValid() {
            return this.IsValidTIMP014Output_LineFILTER_4_FILTER_4_TYPE(_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_TYPE) 
                        || this.IsValidTIMP014Output_LineFILTER_4_FILTER_4_FCY(_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_FCY) 
                        || this.IsValidTIMP014Output_LineFILTER_4_FILTER_4_GAIN(_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_GAIN) 
                        || this.IsValidTIMP014Output_LineFILTER_4_FILTER_4_SLOPE(_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SLOPE) 
                        || this.IsValidTIMP014Output_LineFILTER_4_FILTER_4_SFT(_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_SFT) 
                        || this.IsValidTIMP014Output_LineFILTER_4_FILTER_4_BW(_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_BW) 
                        || this.IsValidTIMP014Output_LineFILTER_4_FILTER_4_ENABLE(_TIMP014Output_LineFILTER_4.TIMP014Output_LineFILTER_4_FILTER_4_ENABLE) 
                        || this.IsValidID(_TIMP014Output_LineFILTER_4.ID) 
                        || this.IsValidRmrLabel(_TIMP014Output_LineFILTER_4.RmrLabel) 
                        || this.IsValidRmrType(_TIMP014Output_LineFILTER_4.RmrType);
        }

        /// <summary>
        /// Builds the prefix "5,ID," and hands it to the overload below, which appends seven lines.
        /// Example: ID 7, TYPE 3 and FCY "1000" give lines beginning "5,7,5,1,3" and
        /// "5,7,5,2,1000", each ending in CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = string.Format("{0},{1},", 5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends and never clears, so a caller that reuses configString gets these lines after
        /// whatever it already holds. Each line is the prefix, the fixed sub-block 5, the parameter
        /// number 1..7 and the value's default string form. ID goes only into the prefix, and
        /// RmrLabel and RmrType are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            configString = (configString
                        + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, TIMP014Output_LineFILTER_4_FILTER_4_TYPE));
            configString = (configString
                        + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 2, TIMP014Output_LineFILTER_4_FILTER_4_FCY));
            configString = (configString
                        + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 3, TIMP014Output_LineFILTER_4_FILTER_4_GAIN));
            configString = (configString
                        + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 4, TIMP014Output_LineFILTER_4_FILTER_4_SLOPE));
            configString = (configString
                        + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, TIMP014Output_LineFILTER_4_FILTER_4_SFT));
            configString = (configString
                        + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 6, TIMP014Output_LineFILTER_4_FILTER_4_BW));
            configString = (configString
                        + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 7, TIMP014Output_LineFILTER_4_FILTER_4_ENABLE));
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString with just "5,ID", for example
        /// "5,7", with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", 5, ID);
        }

        /// <summary>
        /// Produces "prefix,value" only for sub-block 5 with parameter numbers 1..7. Example:
        /// prefix "P", sub-block 5 and parameter 2 with FCY "1000" give "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            string macroBeginning = string.Empty;
            // Cleared first, so any other sub-block or parameter number returns an empty string
            // instead of the caller's earlier text.
            macrostring = string.Empty;
            macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if ((subBlockNumber == 5)) {
                switch (parameterNumber) {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_4_FILTER_4_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_4_FILTER_4_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_4_FILTER_4_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_4_FILTER_4_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_4_FILTER_4_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_4_FILTER_4_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_4_FILTER_4_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the MaxParameterSize of the seven payload fields plus ID's zero: 3+10+7+7+3+7+6+0 =
        /// 43, returned as the decimal string "43". The result depends only on the static widths,
        /// never on the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            uint sizeInBytes = (TIMP014Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize + (TIMP014Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize + (TIMP014Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize + (TIMP014Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize + (TIMP014Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize + (TIMP014Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize + (TIMP014Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize)))))));
            payloadLength = string.Format("{0}", sizeInBytes);
        }

        /// <summary>
        /// Appends to payload, so a caller building a fresh payload passes an empty string. The
        /// setters refuse text longer than each width, so PadRight always gives exactly that width;
        /// for example, GAIN "3.5" becomes "3.5" followed by four NULs.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            // The numeric fields go through C1Packet.ConvertNumberToString with their
            // MaxParameterSize (3 for type, 6 for enable). The text fields in between are padded
            // with NUL characters to their MaxParameterSize.
            payload = (payload + C1Packet.ConvertNumberToString(TIMP014Output_LineFILTER_4_FILTER_4_TYPE, TIMP014Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP014Output_LineFILTER_4_FILTER_4_TYPE.ToString().Length));
            payload = (payload + TIMP014Output_LineFILTER_4_FILTER_4_FCY.PadRight((int)TIMP014Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0'));
            payload = (payload + TIMP014Output_LineFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP014Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0'));
            payload = (payload + TIMP014Output_LineFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP014Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0'));
            payload = (payload + TIMP014Output_LineFILTER_4_FILTER_4_SFT.PadRight((int)TIMP014Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0'));
            payload = (payload + TIMP014Output_LineFILTER_4_FILTER_4_BW.PadRight((int)TIMP014Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize, '\0'));
            payload = (payload + C1Packet.ConvertNumberToString(TIMP014Output_LineFILTER_4_FILTER_4_ENABLE, TIMP014Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP014Output_LineFILTER_4_FILTER_4_ENABLE.ToString().Length));
        }

        /// <summary>
        /// Reads the fields back in the order GetEPACommandPayload writes them. The text slices use
        /// fixed lengths 10, 7, 7, 3 and 7, which equal the MaxParameterSize values, and Trim('\0')
        /// removes padding from both ends. Each result is assigned through its setter, so it is
        /// validated and raises PropertyChanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            int index = 0;
            // index is passed by reference, and the FCY slice starts wherever the number reader
            // leaves it.
            TIMP014Output_LineFILTER_4_FILTER_4_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when the payload ends early. Fields
            // assigned before that point keep their new values.
            TIMP014Output_LineFILTER_4_FILTER_4_FCY = payload.Substring(index, 10).Trim('\0');
            index = (index + 10);
            TIMP014Output_LineFILTER_4_FILTER_4_GAIN = payload.Substring(index, 7).Trim('\0');
            index = (index + 7);
            TIMP014Output_LineFILTER_4_FILTER_4_SLOPE = payload.Substring(index, 7).Trim('\0');
            index = (index + 7);
            TIMP014Output_LineFILTER_4_FILTER_4_SFT = payload.Substring(index, 3).Trim('\0');
            index = (index + 3);
            TIMP014Output_LineFILTER_4_FILTER_4_BW = payload.Substring(index, 7).Trim('\0');
            index = (index + 7);
            // Reads ENABLE from the index left after the BW slice; the setter then clamps anything
            // above 2 down to 2.
            TIMP014Output_LineFILTER_4_FILTER_4_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Switches off both the setters' check and the check in OnPropertyChanged. Values are
        /// still stored while it is false, and turning it back on raises nothing for the changes
        /// made in the meantime.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0..11. The TYPE setter clamps before calling this, so coming from the setter it
        /// always sees a value in range.
        /// </summary>
        protected bool IsValidTIMP014Output_LineFILTER_4_FILTER_4_TYPE(byte timp014output_linefilter_4_filter_4_type) {
            bool valid = true;
            if (((timp014output_linefilter_4_filter_4_type < 0) 
                        || (timp014output_linefilter_4_filter_4_type > 11))) {
                valid = false;
            }
            else if ((((timp014output_linefilter_4_filter_4_type % 1) != 0)
                        && (timp014output_linefilter_4_filter_4_type != 11))) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null string of up to 10 characters, including the empty string used as
        /// the default.
        /// </summary>
        protected bool IsValidTIMP014Output_LineFILTER_4_FILTER_4_FCY(string timp014output_linefilter_4_filter_4_fcy) {
            bool valid = true;
            if ((((timp014output_linefilter_4_filter_4_fcy == null) 
                        || (((timp014output_linefilter_4_filter_4_fcy.Length < 0) 
                        || timp014output_linefilter_4_filter_4_fcy.Length > 10))))) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null string of up to 7 characters, including empty.
        /// </summary>
        protected bool IsValidTIMP014Output_LineFILTER_4_FILTER_4_GAIN(string timp014output_linefilter_4_filter_4_gain) {
            bool valid = true;
            if ((((timp014output_linefilter_4_filter_4_gain == null) 
                        || (((timp014output_linefilter_4_filter_4_gain.Length < 0) 
                        || timp014output_linefilter_4_filter_4_gain.Length > 7))))) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null string of up to 7 characters, including empty.
        /// </summary>
        protected bool IsValidTIMP014Output_LineFILTER_4_FILTER_4_SLOPE(string timp014output_linefilter_4_filter_4_slope) {
            bool valid = true;
            if ((((timp014output_linefilter_4_filter_4_slope == null) 
                        || (((timp014output_linefilter_4_filter_4_slope.Length < 0) 
                        || timp014output_linefilter_4_filter_4_slope.Length > 7))))) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null string of up to 3 characters, including empty.
        /// </summary>
        protected bool IsValidTIMP014Output_LineFILTER_4_FILTER_4_SFT(string timp014output_linefilter_4_filter_4_sft) {
            bool valid = true;
            if ((((timp014output_linefilter_4_filter_4_sft == null) 
                        || (((timp014output_linefilter_4_filter_4_sft.Length < 0) 
                        || timp014output_linefilter_4_filter_4_sft.Length > 3))))) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null string of up to 7 characters, including empty.
        /// </summary>
        protected bool IsValidTIMP014Output_LineFILTER_4_FILTER_4_BW(string timp014output_linefilter_4_filter_4_bw) {
            bool valid = true;
            if ((((timp014output_linefilter_4_filter_4_bw == null) 
                        || (((timp014output_linefilter_4_filter_4_bw.Length < 0) 
                        || timp014output_linefilter_4_filter_4_bw.Length > 7))))) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0..2, the same range the ENABLE setter clamps to before calling it.
        /// </summary>
        protected bool IsValidTIMP014Output_LineFILTER_4_FILTER_4_ENABLE(byte timp014output_linefilter_4_filter_4_enable) {
            bool valid = true;
            if (((timp014output_linefilter_4_filter_4_enable < 0) 
                        || (timp014output_linefilter_4_filter_4_enable > 2))) {
                valid = false;
            }
            else if ((((timp014output_linefilter_4_filter_4_enable % 1) != 0)
                        && (timp014output_linefilter_4_filter_4_enable != 2))) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 up to 4294967040, the same cap the ID setter clamps to, so values coming from
        /// the setter always pass.
        /// </summary>
        protected bool IsValidID(uint id) {
            bool valid = true;
            if (((id < 0) 
                        || (id > 4294967040))) {
                valid = false;
            }
            else if ((((id % 1) != 0)
                        && (id != 4294967040))) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters, including empty.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool valid = true;
            if ((((rmrlabel == null) 
                        || (((rmrlabel.Length < 0) 
                        || rmrlabel.Length > 255))))) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters, including empty.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype) {
            bool valid = true;
            if ((((rmrtype == null) 
                        || (((rmrtype.Length < 0) 
                        || rmrtype.Length > 255))))) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Receives the name of each property as its setter runs, including assignments that leave
        /// the value unchanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Tests _SendNotification again, so a derived class calling this directly also stays
        /// silent while notifications are off. The event is raised only when at least one handler
        /// is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if (((PropertyChanged != null) 
                        && _SendNotification)) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
