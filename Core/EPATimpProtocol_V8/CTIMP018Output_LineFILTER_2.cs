/*
 * Holds one filter's settings (a type byte, five text values, an enable byte, an ID and two label
 * strings) in a private struct and exposes each through a property that clamps and checks the
 * value before storing it and then raises PropertyChanged. The constructors first give the
 * struct's strings an empty value, then assign every field through the setters, either to defaults
 * or copied from another instance. The stored values are written out in several text forms:
 * per-parameter config lines, a group string, a single macro value, a payload length and a
 * fixed-width command payload. SetEPACommandPayload reads that payload back in the same field
 * order and with the same widths. The shared _SendNotification flag decides whether setters and
 * OnPropertyChanged raise events at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Schema;
using PelreTix;


namespace EPATimpProtocol_V8 {
    /// <summary>
    /// Implements INotifyPropertyChanged so a bound view sees every assignment through the public
    /// setters; direct writes to the private struct raise no event.
    /// </summary>
    public class CTIMP018Output_LineFILTER_2 : INotifyPropertyChanged {
        /// <summary>
        /// Single backing store for every property; getters and setters read and write it, and
        /// Equals and IsValid read its fields directly without going through the properties.
        /// </summary>
        private STIMP018Output_LineFILTER_2 _TIMP018Output_LineFILTER_2;
        protected List<XElement> _UnknownNodes   = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes  = new List<XAttribute>();
        /// <summary>
        /// Starts true; both each setter and OnPropertyChanged test it, so setting it false
        /// silences every event while values are still stored.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// The string fields are seeded with string.Empty straight on the struct so they are
        /// non-null even if an override of the virtual SetDefaultValues leaves one unassigned; the
        /// byte and uint fields already start at 0.
        /// </summary>
        public CTIMP018Output_LineFILTER_2() {
            _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_FCY = string.Empty;
            _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_GAIN = string.Empty;
            _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SLOPE = string.Empty;
            _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SFT = string.Empty;
            _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_BW = string.Empty;
            _TIMP018Output_LineFILTER_2.RmrLabel = string.Empty;
            _TIMP018Output_LineFILTER_2.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so the new instance holds defaults before SetValues copies the other
        /// one through the setters; a null argument makes SetValues throw NullReferenceException on
        /// its first property read.
        /// </summary>
        public CTIMP018Output_LineFILTER_2(CTIMP018Output_LineFILTER_2 timp018output_linefilter_2) : this() {
            SetValues(timp018output_linefilter_2);
        }

        ~CTIMP018Output_LineFILTER_2() {
        }

        /// <summary>
        /// The layout attributes affect only marshaling; within this class the struct is plain
        /// storage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018Output_LineFILTER_2 {
            public byte TIMP018Output_LineFILTER_2_FILTER_2_TYPE;
            public string TIMP018Output_LineFILTER_2_FILTER_2_FCY;
            public string TIMP018Output_LineFILTER_2_FILTER_2_GAIN;
            public string TIMP018Output_LineFILTER_2_FILTER_2_SLOPE;
            public string TIMP018Output_LineFILTER_2_FILTER_2_SFT;
            public string TIMP018Output_LineFILTER_2_FILTER_2_BW;
            public byte TIMP018Output_LineFILTER_2_FILTER_2_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The value is clamped to 11, then checked, and stored only if it differs from the current
        /// one; for example 15 is stored as 11. PropertyChanged is raised whenever notifications
        /// are on, even if the value did not change.
        /// </summary>
        public byte TIMP018Output_LineFILTER_2_FILTER_2_TYPE {
            get {
                return _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_TYPE;
            }
            set {
                if( value != _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_TYPE) {
                    byte temp = value;
                    if( temp > 11) {
                        temp = 11;
                    }
                    if( temp < 0) {
                        temp = 0;
                    }
                    if( IsValidTIMP018Output_LineFILTER_2_FILTER_2_TYPE(temp)) {
                        _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_TYPE = temp;
                    }
                }
                if( _SendNotification) {
                    OnPropertyChanged("TIMP018Output_LineFILTER_2_FILTER_2_TYPE");
                }
            }
        }
 
        /// <summary>
        /// A value the validator rejects (null, or longer than 10 characters) is dropped and the
        /// old text kept, with no truncation; the change notification is still raised.
        /// </summary>
        public string TIMP018Output_LineFILTER_2_FILTER_2_FCY {
            get {
                return _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_FCY;
            }
            set {
                if( value != _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_FCY) {
                    string temp = value;
                    if( IsValidTIMP018Output_LineFILTER_2_FILTER_2_FCY(temp)) {
                        _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_FCY = temp;
                    }
                }
                if( _SendNotification) {
                    OnPropertyChanged("TIMP018Output_LineFILTER_2_FILTER_2_FCY");
                }
            }
        }
 
        /// <summary>
        /// Same pattern as the other text setters, with a limit of 7 characters; a rejected value
        /// leaves the stored text unchanged.
        /// </summary>
        public string TIMP018Output_LineFILTER_2_FILTER_2_GAIN {
            get {
                return _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_GAIN;
            }
            set {
                if( value != _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_GAIN) {
                    string temp = value;
                    if( IsValidTIMP018Output_LineFILTER_2_FILTER_2_GAIN(temp)) {
                        _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_GAIN = temp;
                    }
                }
                if( _SendNotification) {
                    OnPropertyChanged("TIMP018Output_LineFILTER_2_FILTER_2_GAIN");
                }
            }
        }
 
        /// <summary>
        /// Accepts at most 7 characters; null or longer input keeps the previous value but still
        /// raises the notification.
        /// </summary>
        public string TIMP018Output_LineFILTER_2_FILTER_2_SLOPE {
            get {
                return _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SLOPE;
            }
            set {
                if( value != _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SLOPE) {
                    string temp = value;
                    if( IsValidTIMP018Output_LineFILTER_2_FILTER_2_SLOPE(temp)) {
                        _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SLOPE = temp;
                    }
                }
                if( _SendNotification) {
                    OnPropertyChanged("TIMP018Output_LineFILTER_2_FILTER_2_SLOPE");
                }
            }
        }
 
        /// <summary>
        /// Accepts at most 3 characters, the same as the payload width for this field, so any
        /// stored value fits its slot.
        /// </summary>
        public string TIMP018Output_LineFILTER_2_FILTER_2_SFT {
            get {
                return _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SFT;
            }
            set {
                if( value != _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SFT) {
                    string temp = value;
                    if( IsValidTIMP018Output_LineFILTER_2_FILTER_2_SFT(temp)) {
                        _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SFT = temp;
                    }
                }
                if( _SendNotification) {
                    OnPropertyChanged("TIMP018Output_LineFILTER_2_FILTER_2_SFT");
                }
            }
        }
 
        /// <summary>
        /// Accepts at most 7 characters; an equal value skips the store but still notifies.
        /// </summary>
        public string TIMP018Output_LineFILTER_2_FILTER_2_BW {
            get {
                return _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_BW;
            }
            set {
                if( value != _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_BW) {
                    string temp = value;
                    if( IsValidTIMP018Output_LineFILTER_2_FILTER_2_BW(temp)) {
                        _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_BW = temp;
                    }
                }
                if( _SendNotification) {
                    OnPropertyChanged("TIMP018Output_LineFILTER_2_FILTER_2_BW");
                }
            }
        }
 
        /// <summary>
        /// Clamped to 2 before the check, so for example 5 is stored as 2; values 0 through 2 pass
        /// through unchanged.
        /// </summary>
        public byte TIMP018Output_LineFILTER_2_FILTER_2_ENABLE {
            get {
                return _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_ENABLE;
            }
            set {
                if( value != _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_ENABLE) {
                    byte temp = value;
                    if( temp > 2) {
                        temp = 2;
                    }
                    if( temp < 0) {
                        temp = 0;
                    }
                    if( IsValidTIMP018Output_LineFILTER_2_FILTER_2_ENABLE(temp)) {
                        _TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_ENABLE = temp;
                    }
                }
                if( _SendNotification) {
                    OnPropertyChanged("TIMP018Output_LineFILTER_2_FILTER_2_ENABLE");
                }
            }
        }
 
        /// <summary>
        /// Clamped to 4294967040 before the check; for example uint.MaxValue (4294967295) is stored
        /// as 4294967040. The ID also forms the second field of the prefix built by
        /// GetEPAConfigString and GetEPAGroupConfigString.
        /// </summary>
        public uint ID {
            get {
                return _TIMP018Output_LineFILTER_2.ID;
            }
            set {
                if( value != _TIMP018Output_LineFILTER_2.ID) {
                    uint temp = value;
                    if( temp > 4294967040) {
                        temp = 4294967040;
                    }
                    if( temp < 0) {
                        temp = 0;
                    }
                    if( IsValidID(temp)) {
                        _TIMP018Output_LineFILTER_2.ID = temp;
                    }
                }
                if( _SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }
 
        /// <summary>
        /// Accepts up to 255 characters; RmrLabel takes no part in the config lines, macro or
        /// payload, only in equality and validation.
        /// </summary>
        public string RmrLabel {
            get {
                return _TIMP018Output_LineFILTER_2.RmrLabel;
            }
            set {
                if( value != _TIMP018Output_LineFILTER_2.RmrLabel) {
                    string temp = value;
                    if( IsValidRmrLabel(temp)) {
                        _TIMP018Output_LineFILTER_2.RmrLabel = temp;
                    }
                }
                if( _SendNotification) {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
 
        /// <summary>
        /// Same rule as RmrLabel: null or more than 255 characters is ignored, and the notification
        /// is raised regardless.
        /// </summary>
        public string RmrType {
            get {
                return _TIMP018Output_LineFILTER_2.RmrType;
            }
            set {
                if( value != _TIMP018Output_LineFILTER_2.RmrType) {
                    string temp = value;
                    if( IsValidRmrType(temp)) {
                        _TIMP018Output_LineFILTER_2.RmrType = temp;
                    }
                }
                if( _SendNotification) {
                    OnPropertyChanged("RmrType");
                }
            }
        }
 
        /// <summary>
        /// Each field has a static ParameterNumber, MaxParameterSize and PropertyID. The parameter
        /// numbers 1 through 7 match the literal numbers GetEPAConfigString writes and the cases in
        /// GetEPAMacroString, which do not read these properties, so a renumbering has to be made
        /// in both places.
        /// </summary>
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_TYPE_ParameterNumber {
            get {
                return 1;
            }
        }
 
        /// <summary>
        /// Width of the type slot in the command payload; a byte clamped to 11 needs at most 2
        /// digits.
        /// </summary>
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize {
            get {
                return 3;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_TYPE_PropertyID {
            get {
                return 519;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_FCY_ParameterNumber {
            get {
                return 2;
            }
        }
 
        /// <summary>
        /// Equals the 10-character limit in the FCY validator, so PadRight in GetEPACommandPayload
        /// never meets a longer string and every slot keeps its full width.
        /// </summary>
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize {
            get {
                return 10;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_FCY_PropertyID {
            get {
                return 520;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_GAIN_ParameterNumber {
            get {
                return 3;
            }
        }
 
        /// <summary>
        /// Width 7 matches the GAIN validator limit; GetEPACommandPayload pads to it and
        /// SetEPACommandPayload slices exactly this many characters.
        /// </summary>
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize {
            get {
                return 7;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_GAIN_PropertyID {
            get {
                return 521;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_SLOPE_ParameterNumber {
            get {
                return 4;
            }
        }
 
        /// <summary>
        /// Width 7, equal to the SLOPE length limit, used for both padding and slicing.
        /// </summary>
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize {
            get {
                return 7;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_SLOPE_PropertyID {
            get {
                return 522;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_SFT_ParameterNumber {
            get {
                return 5;
            }
        }
 
        /// <summary>
        /// Width 3, equal to the SFT length limit.
        /// </summary>
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize {
            get {
                return 3;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_SFT_PropertyID {
            get {
                return 523;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_BW_ParameterNumber {
            get {
                return 6;
            }
        }
 
        /// <summary>
        /// Width 7, equal to the BW length limit.
        /// </summary>
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize {
            get {
                return 7;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_BW_PropertyID {
            get {
                return 524;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_ENABLE_ParameterNumber {
            get {
                return 7;
            }
        }
 
        /// <summary>
        /// Width of the enable slot in the command payload, passed to both number conversions in
        /// C1Packet.
        /// </summary>
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize {
            get {
                return 6;
            }
        }
 
        public static uint TIMP018Output_LineFILTER_2_FILTER_2_ENABLE_PropertyID {
            get {
                return 525;
            }
        }
 
        /// <summary>
        /// ID, RmrLabel and RmrType carry parameter number and size 0; they have no slot in the
        /// command payload, and ID's size adds nothing to the sum in GetEPAPayloadLength.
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
 
        /// <summary>
        /// RmrLabel has no numbered parameter and no payload width.
        /// </summary>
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
 
        /// <summary>
        /// RmrType has no numbered parameter and no payload width.
        /// </summary>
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
        /// Assigns through the setters so every default passes the same clamp and check as outside
        /// input, and each raises PropertyChanged while notifications are on. It is virtual and
        /// called from the constructor.
        /// </summary>
        public virtual void SetDefaultValues() {
            TIMP018Output_LineFILTER_2_FILTER_2_TYPE = 0;
            TIMP018Output_LineFILTER_2_FILTER_2_FCY = "";
            TIMP018Output_LineFILTER_2_FILTER_2_GAIN = "";
            TIMP018Output_LineFILTER_2_FILTER_2_SLOPE = "";
            TIMP018Output_LineFILTER_2_FILTER_2_SFT = "";
            TIMP018Output_LineFILTER_2_FILTER_2_BW = "";
            TIMP018Output_LineFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
    
        /// <summary>
        /// Copies through the setters rather than the struct, so each value is checked again and
        /// one notification per field is raised; the source's values already passed the same
        /// checks, so all of them are accepted.
        /// </summary>
        public void SetValues(CTIMP018Output_LineFILTER_2 timp018output_linefilter_2) {
            TIMP018Output_LineFILTER_2_FILTER_2_TYPE = timp018output_linefilter_2.TIMP018Output_LineFILTER_2_FILTER_2_TYPE;
            TIMP018Output_LineFILTER_2_FILTER_2_FCY = timp018output_linefilter_2.TIMP018Output_LineFILTER_2_FILTER_2_FCY;
            TIMP018Output_LineFILTER_2_FILTER_2_GAIN = timp018output_linefilter_2.TIMP018Output_LineFILTER_2_FILTER_2_GAIN;
            TIMP018Output_LineFILTER_2_FILTER_2_SLOPE = timp018output_linefilter_2.TIMP018Output_LineFILTER_2_FILTER_2_SLOPE;
            TIMP018Output_LineFILTER_2_FILTER_2_SFT = timp018output_linefilter_2.TIMP018Output_LineFILTER_2_FILTER_2_SFT;
            TIMP018Output_LineFILTER_2_FILTER_2_BW = timp018output_linefilter_2.TIMP018Output_LineFILTER_2_FILTER_2_BW;
            TIMP018Output_LineFILTER_2_FILTER_2_ENABLE = timp018output_linefilter_2.TIMP018Output_LineFILTER_2_FILTER_2_ENABLE;
            ID = timp018output_linefilter_2.ID;
            RmrLabel = timp018output_linefilter_2.RmrLabel;
            RmrType = timp018output_linefilter_2.RmrType;
        }
    
        /// <summary>
        /// Compares the ten struct fields directly; a null or differently typed argument fails the
        /// is test and returns false, and strings are compared with ordinal ==.
        /// </summary>
        public override bool Equals(Object other) {
            return (other is CTIMP018Output_LineFILTER_2)
                && (_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_TYPE == ((CTIMP018Output_LineFILTER_2)other)._TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_TYPE)
                && (_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_FCY == ((CTIMP018Output_LineFILTER_2)other)._TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_FCY)
                && (_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_GAIN == ((CTIMP018Output_LineFILTER_2)other)._TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_GAIN)
                && (_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SLOPE == ((CTIMP018Output_LineFILTER_2)other)._TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SLOPE)
                && (_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SFT == ((CTIMP018Output_LineFILTER_2)other)._TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SFT)
                && (_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_BW == ((CTIMP018Output_LineFILTER_2)other)._TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_BW)
                && (_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_ENABLE == ((CTIMP018Output_LineFILTER_2)other)._TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_ENABLE)
                && (_TIMP018Output_LineFILTER_2.ID == ((CTIMP018Output_LineFILTER_2)other)._TIMP018Output_LineFILTER_2.ID)
                && (_TIMP018Output_LineFILTER_2.RmrLabel == ((CTIMP018Output_LineFILTER_2)other)._TIMP018Output_LineFILTER_2.RmrLabel)
                && (_TIMP018Output_LineFILTER_2.RmrType == ((CTIMP018Output_LineFILTER_2)other)._TIMP018Output_LineFILTER_2.RmrType);
        }
    
        public override int GetHashCode() {
            return base.GetHashCode();
        }
    
        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as one stored field passes
        /// its validator.
        /// </summary>
        public virtual bool IsValid() {
            return (IsValidTIMP018Output_LineFILTER_2_FILTER_2_TYPE(_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_TYPE))
                || (IsValidTIMP018Output_LineFILTER_2_FILTER_2_FCY(_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_FCY))
                || (IsValidTIMP018Output_LineFILTER_2_FILTER_2_GAIN(_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_GAIN))
                || (IsValidTIMP018Output_LineFILTER_2_FILTER_2_SLOPE(_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SLOPE))
                || (IsValidTIMP018Output_LineFILTER_2_FILTER_2_SFT(_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_SFT))
                || (IsValidTIMP018Output_LineFILTER_2_FILTER_2_BW(_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_BW))
                || (IsValidTIMP018Output_LineFILTER_2_FILTER_2_ENABLE(_TIMP018Output_LineFILTER_2.TIMP018Output_LineFILTER_2_FILTER_2_ENABLE))
                || (IsValidID(_TIMP018Output_LineFILTER_2.ID))
                || (IsValidRmrLabel(_TIMP018Output_LineFILTER_2.RmrLabel))
                || (IsValidRmrType(_TIMP018Output_LineFILTER_2.RmrType));
        }
    
        /// <summary>
        /// Builds the prefix "3,&lt;ID&gt;," and appends the seven lines; for ID 42 and type 5 the
        /// first line is "3,42,3,1,5\r\n". The text is appended to configString, so callers pass in
        /// whatever it should extend.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Writes parameters 1 through 7 in order, one CRLF-terminated line each, as prefix, 3,
        /// parameter number and value; byte values use their decimal text and strings are inserted
        /// as stored. ID, RmrLabel and RmrType produce no line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, TIMP018Output_LineFILTER_2_FILTER_2_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, TIMP018Output_LineFILTER_2_FILTER_2_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)3, TIMP018Output_LineFILTER_2_FILTER_2_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)4, TIMP018Output_LineFILTER_2_FILTER_2_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)5, TIMP018Output_LineFILTER_2_FILTER_2_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)6, TIMP018Output_LineFILTER_2_FILTER_2_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)7, TIMP018Output_LineFILTER_2_FILTER_2_ENABLE);
        }
    
        /// <summary>
        /// Unlike GetEPAConfigString this replaces configString instead of appending, and leaves no
        /// trailing comma: ID 42 gives "3,42".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }
    
        /// <summary>
        /// macrostring is cleared first, so any sub-block other than 3 or any parameter outside 1
        /// through 7 returns an empty string. For example prefix "P", sub-block 3, parameter 2 and
        /// FCY "1000" gives "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            macrostring = string.Empty;
            string actualparameterstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch( subBlockNumber) {
                case 3:
                     switch(parameterNumber) {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_2_FILTER_2_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_2_FILTER_2_FCY);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_2_FILTER_2_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_2_FILTER_2_SLOPE);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_2_FILTER_2_SFT);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_2_FILTER_2_BW);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_2_FILTER_2_ENABLE);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
                }
        }
    
        /// <summary>
        /// Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength is "43". It
        /// replaces the caller's string.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            uint totalSize = TIMP018Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize +
                             TIMP018Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize +
                             TIMP018Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize +
                             TIMP018Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
                             TIMP018Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize +
                             TIMP018Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize +
                             TIMP018Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
                             ID_MaxParameterSize;
            payloadLength = string.Format("{0}", totalSize);
        }
    
        /// <summary>
        /// Appends the fields in parameter order 1 through 7, the order SetEPACommandPayload reads
        /// them back. Each byte goes through C1Packet.ConvertNumberToString with its slot width and
        /// its digit count.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
            payload += C1Packet.ConvertNumberToString(TIMP018Output_LineFILTER_2_FILTER_2_TYPE, TIMP018Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP018Output_LineFILTER_2_FILTER_2_TYPE.ToString().Length);
            // The text fields are padded with NUL to their MaxParameterSize, matching the fixed
            // widths the reader slices and the NUL padding it strips.
            payload += TIMP018Output_LineFILTER_2_FILTER_2_FCY.PadRight((int)TIMP018Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
            // For example a GAIN of "-3" becomes "-3" followed by five NUL characters, filling its
            // 7-character slot.
            payload += TIMP018Output_LineFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP018Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
            payload += TIMP018Output_LineFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP018Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload += TIMP018Output_LineFILTER_2_FILTER_2_SFT.PadRight((int)TIMP018Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
            payload += TIMP018Output_LineFILTER_2_FILTER_2_BW.PadRight((int)TIMP018Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
            // The enable byte closes the payload after the 34 characters of text slots (10 + 7 + 7
            // + 3 + 7).
            payload += C1Packet.ConvertNumberToString(TIMP018Output_LineFILTER_2_FILTER_2_ENABLE, TIMP018Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP018Output_LineFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }
    
        /// <summary>
        /// Reads the slots in the same order and widths GetEPACommandPayload writes them; position
        /// is advanced by ConvertStringToNumber through ref for the numbers and by hand after each
        /// text slot. A payload too short for a slot makes Substring throw
        /// ArgumentOutOfRangeException, and a parsed number above 255 makes Convert.ToByte throw.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            int position = 0;
            // The converted byte still goes through the setter, so for example a parsed 20 is
            // stored as 11.
            TIMP018Output_LineFILTER_2_FILTER_2_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            // Trim('\0') strips the NUL padding from both ends; a 10-character slice can never
            // exceed the FCY limit, so the setter accepts it.
            TIMP018Output_LineFILTER_2_FILTER_2_FCY = payload.Substring(position, (int)TIMP018Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize).Trim('\0');
            // Each text slot starts where the previous one ended, so a change to one width has to
            // be made identically here and in GetEPACommandPayload.
            position += (int)TIMP018Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize;
            TIMP018Output_LineFILTER_2_FILTER_2_GAIN = payload.Substring(position, (int)TIMP018Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize).Trim('\0');
            position += (int)TIMP018Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize;
            TIMP018Output_LineFILTER_2_FILTER_2_SLOPE = payload.Substring(position, (int)TIMP018Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize).Trim('\0');
            position += (int)TIMP018Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
            TIMP018Output_LineFILTER_2_FILTER_2_SFT = payload.Substring(position, (int)TIMP018Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize).Trim('\0');
            position += (int)TIMP018Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize;
            TIMP018Output_LineFILTER_2_FILTER_2_BW = payload.Substring(position, (int)TIMP018Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize).Trim('\0');
            position += (int)TIMP018Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize;
            // Position now sits after the five text slots, 34 characters past the end of the type
            // slot.
            TIMP018Output_LineFILTER_2_FILTER_2_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }
    
        /// <summary>
        /// Called with no argument it turns notifications back on; it raises no event itself, so
        /// changes made while off are not announced later.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            _SendNotification = send;
             
        }
    
        /// <summary>
        /// Accepts 0 through 11. The setter clamps above 11 first, so values arriving from it are
        /// already in range; IsValid calls this on the stored value.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_2_FILTER_2_TYPE(byte timp018output_linefilter_2_filter_2_type) {
            bool isValid = true;
            if( timp018output_linefilter_2_filter_2_type < 0 || timp018output_linefilter_2_filter_2_type > 11) {
                isValid = false;
            }
            else if( 1 > 0 && ((timp018output_linefilter_2_filter_2_type % 1) != 0) && timp018output_linefilter_2_filter_2_type != 11) {
                isValid = false;
            }
            return isValid;
        }
 
        /// <summary>
        /// Null is rejected and an empty string is accepted; anything up to 10 characters passes.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_2_FILTER_2_FCY(string timp018output_linefilter_2_filter_2_fcy) {
            bool isValid = true;
            if( timp018output_linefilter_2_filter_2_fcy == null || timp018output_linefilter_2_filter_2_fcy.Length < 0 || timp018output_linefilter_2_filter_2_fcy.Length > 10) {
                isValid = false;
            }
            return isValid;
        }
 
        /// <summary>
        /// Null is rejected; 0 to 7 characters pass.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_2_FILTER_2_GAIN(string timp018output_linefilter_2_filter_2_gain) {
            bool isValid = true;
            if( timp018output_linefilter_2_filter_2_gain == null || timp018output_linefilter_2_filter_2_gain.Length < 0 || timp018output_linefilter_2_filter_2_gain.Length > 7) {
                isValid = false;
            }
            return isValid;
        }
 
        /// <summary>
        /// Null is rejected; 0 to 7 characters pass.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_2_FILTER_2_SLOPE(string timp018output_linefilter_2_filter_2_slope) {
            bool isValid = true;
            if( timp018output_linefilter_2_filter_2_slope == null || timp018output_linefilter_2_filter_2_slope.Length < 0 || timp018output_linefilter_2_filter_2_slope.Length > 7) {
                isValid = false;
            }
            return isValid;
        }
 
        /// <summary>
        /// Null is rejected; 0 to 3 characters pass.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_2_FILTER_2_SFT(string timp018output_linefilter_2_filter_2_sft) {
            bool isValid = true;
            if( timp018output_linefilter_2_filter_2_sft == null || timp018output_linefilter_2_filter_2_sft.Length < 0 || timp018output_linefilter_2_filter_2_sft.Length > 3) {
                isValid = false;
            }
            return isValid;
        }
 
        /// <summary>
        /// Null is rejected; 0 to 7 characters pass.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_2_FILTER_2_BW(string timp018output_linefilter_2_filter_2_bw) {
            bool isValid = true;
            if( timp018output_linefilter_2_filter_2_bw == null || timp018output_linefilter_2_filter_2_bw.Length < 0 || timp018output_linefilter_2_filter_2_bw.Length > 7) {
                isValid = false;
            }
            return isValid;
        }
 
        /// <summary>
        /// Accepts 0 through 2, the same ceiling the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_2_FILTER_2_ENABLE(byte timp018output_linefilter_2_filter_2_enable) {
            bool isValid = true;
            if( timp018output_linefilter_2_filter_2_enable < 0 || timp018output_linefilter_2_filter_2_enable > 2) {
                isValid = false;
            }
            else if( 1 > 0 && ((timp018output_linefilter_2_filter_2_enable % 1) != 0) && timp018output_linefilter_2_filter_2_enable != 2) {
                isValid = false;
            }
            return isValid;
        }
 
        /// <summary>
        /// Accepts 0 through 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id) {
            bool isValid = true;
            if( id < 0 || id > 4294967040) {
                isValid = false;
            }
            else if( 1 > 0 && ((id % 1) != 0) && id != 4294967040) {
                isValid = false;
            }
            return isValid;
        }
 
        /// <summary>
        /// Null is rejected; up to 255 characters pass.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool isValid = true;
            if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
                isValid = false;
            }
            return isValid;
        }
 
        /// <summary>
        /// Null is rejected; up to 255 characters pass.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype) {
            bool isValid = true;
            if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Raised by OnPropertyChanged with the property's name.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on; the setters
        /// test the same flag before calling, so turning it off stops events on both paths.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if( PropertyChanged != null && _SendNotification) {
                PropertyChanged( this, new PropertyChangedEventArgs( name));
            }
        }
    }
}
