/*
 * Holds one filter parameter set and converts it to and from the EPA string formats. The set has
 * seven filter values, an ID and two labels. All values live in one private struct. The public
 * properties clamp and validate input before storing it, then raise PropertyChanged. Static
 * members give each field's parameter number, slot width and property ID, and the serialisers rely
 * on the same numbers. GetEPAConfigString writes one line per parameter, GetEPACommandPayload
 * writes fixed-width slots, and SetEPACommandPayload reads those slots back in the same order.
 */
using DaldaVan;
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Channels;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DaldaVan {
    public class CTIMP017ProcessingFILTER_10: INotifyPropertyChanged {
        #region STRUCT
            /// <summary>
            /// This struct is the single store for every field, so the getters, Equals and the
            /// serialisers all read the same storage. Its string members are made non-null by the
            /// constructor before any setter runs.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017ProcessingFILTER_10 {
        public byte TIMP017ProcessingFILTER_10_FILTER_10_TYPE;
        /// <summary>
        /// FCY, GAIN, SLOPE, SFT and BW are kept as text. Each validator caps its field at the slot
        /// width of 10, 7, 7, 3 or 7 characters.
        /// </summary>
        public string TIMP017ProcessingFILTER_10_FILTER_10_FCY;
        public string TIMP017ProcessingFILTER_10_FILTER_10_GAIN;
        public string TIMP017ProcessingFILTER_10_FILTER_10_SLOPE;
        public string TIMP017ProcessingFILTER_10_FILTER_10_SFT;
        public string TIMP017ProcessingFILTER_10_FILTER_10_BW;
        public byte TIMP017ProcessingFILTER_10_FILTER_10_ENABLE;
        /// <summary>
        /// ID is not part of the command payload. It appears as the second number of every config
        /// line and in the group string.
        /// </summary>
        public uint ID;
        /// <summary>
        /// RmrLabel and RmrType appear in no EPA string and add nothing to the payload length. They
        /// are only length-checked, up to 255 characters, and compared by Equals.
        /// </summary>
        public string RmrLabel;
        public string RmrType;
        }
        #endregion

        /// <summary>
        /// This is the only instance of the struct; every property reads and writes it.
        /// </summary>
        private STIMP017ProcessingFILTER_10 _TIMP017ProcessingFILTER_10;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While this is true, every property setter raises PropertyChanged. SetSendNotification
        /// changes it, and OnPropertyChanged checks it again before raising.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty directly in the struct before the virtual SetDefaultValues
        /// runs. That keeps them non-null even if an override skips some fields. Because the call
        /// is virtual and made from a constructor, such an override runs before any derived
        /// constructor body.
        /// </summary>
        public CTIMP017ProcessingFILTER_10() {
            _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_FCY = String.Empty;
            _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_GAIN = String.Empty;
            _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SLOPE = String.Empty;
            _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SFT = String.Empty;
            _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_BW = String.Empty;
            _TIMP017ProcessingFILTER_10.RmrLabel = String.Empty;
            _TIMP017ProcessingFILTER_10.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from the defaults, then copies the source through the setters. A null source
        /// therefore throws NullReferenceException, and each copied value is checked again and
        /// raises its own notification.
        /// </summary>
        public CTIMP017ProcessingFILTER_10(CTIMP017ProcessingFILTER_10 timp017processingfilter_10) : this() {
            SetValues(timp017processingfilter_10);
        }

        ~CTIMP017ProcessingFILTER_10() {
        }

        #region TIMP017ProcessingFILTER_10_FILTER_10_TYPE, ParameterNumber: 1, MaximumPayloadSize: 3
        public byte TIMP017ProcessingFILTER_10_FILTER_10_TYPE {
            get {
                return _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_TYPE;
            }
            set {
            if (value != _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_TYPE) {
                byte tmp = value;
                // Values above 11 are clamped rather than rejected, so setting 20 stores 11.
                if (tmp > 11)
                    tmp = 11;
                if (tmp < 0)
                    tmp = 0;
                // After the clamp the value lies in 0..11, so this check passes and the value is
                // stored.
                if (IsValidTIMP017ProcessingFILTER_10_FILTER_10_TYPE(tmp))
                    _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_TYPE = tmp;
                }
                // This sits outside the change check, so the event fires even when the new value
                // equals the old one. Listeners cannot take an event as proof that the value
                // changed.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017ProcessingFILTER_10_FILTER_10_TYPE");
            }
        }
        #endregion

        #region TIMP017ProcessingFILTER_10_FILTER_10_FCY, ParameterNumber: 2, MaximumPayloadSize: 10
        public string TIMP017ProcessingFILTER_10_FILTER_10_FCY {
            get {
                return _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_FCY;
            }
            set {
                // Text is stored only if it is non-null and at most 10 characters; otherwise the
                // old value stays. For example, "12345678901" (11 characters) is dropped without
                // error.
                if (value != _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_FCY) {
                    string tmp = value;
                    if (IsValidTIMP017ProcessingFILTER_10_FILTER_10_FCY(tmp))
                        _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_FCY = tmp;
                }
                // The event fires here even when the length check rejected the new text.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017ProcessingFILTER_10_FILTER_10_FCY");
            }
        }
        #endregion

        #region TIMP017ProcessingFILTER_10_FILTER_10_GAIN, ParameterNumber: 3, MaximumPayloadSize: 7
        public string TIMP017ProcessingFILTER_10_FILTER_10_GAIN {
            get {
                return _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_GAIN;
            }
            set {
                // Same rule as FCY with a 7-character limit, which keeps GAIN inside its
                // 7-character payload slot.
                if (value != _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_GAIN) {
                    string tmp = value;
                    if (IsValidTIMP017ProcessingFILTER_10_FILTER_10_GAIN(tmp))
                        _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_GAIN = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017ProcessingFILTER_10_FILTER_10_GAIN");
            }
        }
        #endregion

        #region TIMP017ProcessingFILTER_10_FILTER_10_SLOPE, ParameterNumber: 4, MaximumPayloadSize: 7
        public string TIMP017ProcessingFILTER_10_FILTER_10_SLOPE {
            get {
                return _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SLOPE;
            }
            set {
                // The limit is 7 characters, and null is rejected, leaving the previous SLOPE
                // unchanged.
                if (value != _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SLOPE) {
                    string tmp = value;
                    if (IsValidTIMP017ProcessingFILTER_10_FILTER_10_SLOPE(tmp))
                        _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SLOPE = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017ProcessingFILTER_10_FILTER_10_SLOPE");
            }
        }
        #endregion

        #region TIMP017ProcessingFILTER_10_FILTER_10_SFT, ParameterNumber: 5, MaximumPayloadSize: 3
        public string TIMP017ProcessingFILTER_10_FILTER_10_SFT {
            get {
                return _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SFT;
            }
            set {
                // SFT has the narrowest slot, 3 characters, so a value such as "1234" is ignored
                // and the old text kept.
                if (value != _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SFT) {
                    string tmp = value;
                    if (IsValidTIMP017ProcessingFILTER_10_FILTER_10_SFT(tmp))
                        _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SFT = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017ProcessingFILTER_10_FILTER_10_SFT");
            }
        }
        #endregion

        #region TIMP017ProcessingFILTER_10_FILTER_10_BW, ParameterNumber: 6, MaximumPayloadSize: 7
        public string TIMP017ProcessingFILTER_10_FILTER_10_BW {
            get {
                return _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_BW;
            }
            set {
                // The limit is 7 characters, matching BW's payload slot.
                if (value != _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_BW) {
                    string tmp = value;
                    if (IsValidTIMP017ProcessingFILTER_10_FILTER_10_BW(tmp))
                        _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_BW = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017ProcessingFILTER_10_FILTER_10_BW");
            }
        }
        #endregion

        #region TIMP017ProcessingFILTER_10_FILTER_10_ENABLE, ParameterNumber: 7, MaximumPayloadSize: 6
        public byte TIMP017ProcessingFILTER_10_FILTER_10_ENABLE {
            get {
                return _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_ENABLE;
            }
            set {
            if (value != _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_ENABLE) {
                byte tmp = value;
                // Values above 2 are clamped, so setting 5 stores 2; a stored ENABLE is always 0,
                // 1 or 2.
                if (tmp > 2)
                    tmp = 2;
                if (tmp < 0)
                    tmp = 0;
                if (IsValidTIMP017ProcessingFILTER_10_FILTER_10_ENABLE(tmp))
                    _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_ENABLE = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017ProcessingFILTER_10_FILTER_10_ENABLE");
            }
        }
        #endregion

        #region ID, ParameterNumber: 0, MaximumPayloadSize: 0
        public uint ID {
            get {
                return _TIMP017ProcessingFILTER_10.ID;
            }
            set {
            if (value != _TIMP017ProcessingFILTER_10.ID) {
                uint tmp = value;
                // Values above 4294967040 are clamped to it, so uint.MaxValue (4294967295) is
                // stored as 4294967040. Every uint then passes IsValidID.
                if (tmp > 4294967040)
                    tmp = 4294967040;
                if (tmp < 0)
                    tmp = 0;
                if (IsValidID(tmp))
                    _TIMP017ProcessingFILTER_10.ID = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        #endregion

        #region RmrLabel, ParameterNumber: 0, MaximumPayloadSize: 0
        public string RmrLabel {
            get {
                return _TIMP017ProcessingFILTER_10.RmrLabel;
            }
            set {
                // Any non-null string of up to 255 characters is accepted. Unlike the filter text
                // fields, there is no payload slot it must fit.
                if (value != _TIMP017ProcessingFILTER_10.RmrLabel) {
                    string tmp = value;
                    if (IsValidRmrLabel(tmp))
                        _TIMP017ProcessingFILTER_10.RmrLabel = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        #endregion

        #region RmrType, ParameterNumber: 0, MaximumPayloadSize: 0
        public string RmrType {
            get {
                return _TIMP017ProcessingFILTER_10.RmrType;
            }
            set {
                // Same rule as RmrLabel: non-null and at most 255 characters.
                if (value != _TIMP017ProcessingFILTER_10.RmrType) {
                    string tmp = value;
                    if (IsValidRmrType(tmp))
                        _TIMP017ProcessingFILTER_10.RmrType = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Parameter numbers 1 to 7 match the literal index in each GetEPAConfigString line and the
        /// case labels in GetEPAMacroString. Changing one means changing those literals too.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_10_FILTER_10_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// The slot widths are summed by GetEPAPayloadLength and used for padding in
        /// GetEPACommandPayload. They are also repeated as literal Substring lengths in
        /// SetEPACommandPayload, so all three places must agree.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// The filter property IDs run from 1057 to 1063 in parameter order; no method in this
        /// class reads them.
        /// </summary>
        public static uint TIMP017ProcessingFILTER_10_FILTER_10_TYPE_PropertyID
        {
            get { return 1057; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_FCY_PropertyID
        {
            get { return 1058; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_GAIN_PropertyID
        {
            get { return 1059; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_SLOPE_PropertyID
        {
            get { return 1060; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_SFT_ParameterNumber
        {
            get { return 5; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_SFT_PropertyID
        {
            get { return 1061; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_BW_ParameterNumber
        {
            get { return 6; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_BW_PropertyID
        {
            get { return 1062; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP017ProcessingFILTER_10_FILTER_10_ENABLE_PropertyID
        {
            get { return 1063; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and width 0. ID's width is still
        /// added in GetEPAPayloadLength but contributes nothing.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        /// <summary>
        /// Defaults go through the setters, so each value is validated. When called on a live
        /// object with notifications on, it raises ten PropertyChanged events, one per field. The
        /// result is 0 for the numbers and empty text for the strings.
        /// </summary>
        public virtual void SetDefaultValues() {
        TIMP017ProcessingFILTER_10_FILTER_10_TYPE = 0;
        TIMP017ProcessingFILTER_10_FILTER_10_FCY = "";
        TIMP017ProcessingFILTER_10_FILTER_10_GAIN = "";
        TIMP017ProcessingFILTER_10_FILTER_10_SLOPE = "";
        TIMP017ProcessingFILTER_10_FILTER_10_SFT = "";
        TIMP017ProcessingFILTER_10_FILTER_10_BW = "";
        TIMP017ProcessingFILTER_10_FILTER_10_ENABLE = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";
        }

        /// <summary>
        /// Copies through the public properties rather than the struct, so clamping, validation and
        /// notifications all apply. The source's values already passed the same checks, so each one
        /// is stored.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_10 timp017processingfilter_10) {
            TIMP017ProcessingFILTER_10_FILTER_10_TYPE = timp017processingfilter_10.TIMP017ProcessingFILTER_10_FILTER_10_TYPE;
            TIMP017ProcessingFILTER_10_FILTER_10_FCY = timp017processingfilter_10.TIMP017ProcessingFILTER_10_FILTER_10_FCY;
            TIMP017ProcessingFILTER_10_FILTER_10_GAIN = timp017processingfilter_10.TIMP017ProcessingFILTER_10_FILTER_10_GAIN;
            TIMP017ProcessingFILTER_10_FILTER_10_SLOPE = timp017processingfilter_10.TIMP017ProcessingFILTER_10_FILTER_10_SLOPE;
            TIMP017ProcessingFILTER_10_FILTER_10_SFT = timp017processingfilter_10.TIMP017ProcessingFILTER_10_FILTER_10_SFT;
            TIMP017ProcessingFILTER_10_FILTER_10_BW = timp017processingfilter_10.TIMP017ProcessingFILTER_10_FILTER_10_BW;
            TIMP017ProcessingFILTER_10_FILTER_10_ENABLE = timp017processingfilter_10.TIMP017ProcessingFILTER_10_FILTER_10_ENABLE;
            ID = timp017processingfilter_10.ID;
            RmrLabel = timp017processingfilter_10.RmrLabel;
            RmrType = timp017processingfilter_10.RmrType;
        }

        /// <summary>
        /// Compares all ten stored values, with strings compared by content, and returns false for
        /// null or any other type. Only an is-check against this class is made, so a derived
        /// instance equals a base one that holds the same values.
        /// </summary>
        public override bool Equals(object other) {
            return (other is CTIMP017ProcessingFILTER_10) && (_TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_TYPE == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_TYPE && _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_FCY == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_FCY && _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_GAIN == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_GAIN && _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SLOPE == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SLOPE && _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SFT == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SFT && _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_BW == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_BW && _TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_ENABLE == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_ENABLE && _TIMP017ProcessingFILTER_10.ID == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.ID && _TIMP017ProcessingFILTER_10.RmrLabel == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.RmrLabel && _TIMP017ProcessingFILTER_10.RmrType == ((CTIMP017ProcessingFILTER_10)other)._TIMP017ProcessingFILTER_10.RmrType);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any single field passes.
        /// Values reach the struct only through the validating setters or the non-null constructor
        /// defaults, so every check passes for any instance of this class.
        /// </summary>
        public virtual bool IsValid() {
            return IsValidTIMP017ProcessingFILTER_10_FILTER_10_TYPE(_TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_TYPE) || IsValidTIMP017ProcessingFILTER_10_FILTER_10_FCY(_TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_FCY) || IsValidTIMP017ProcessingFILTER_10_FILTER_10_GAIN(_TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_GAIN) || IsValidTIMP017ProcessingFILTER_10_FILTER_10_SLOPE(_TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SLOPE) || IsValidTIMP017ProcessingFILTER_10_FILTER_10_SFT(_TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_SFT) || IsValidTIMP017ProcessingFILTER_10_FILTER_10_BW(_TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_BW) || IsValidTIMP017ProcessingFILTER_10_FILTER_10_ENABLE(_TIMP017ProcessingFILTER_10.TIMP017ProcessingFILTER_10_FILTER_10_ENABLE) || IsValidID(_TIMP017ProcessingFILTER_10.ID) || IsValidRmrLabel(_TIMP017ProcessingFILTER_10.RmrLabel) || IsValidRmrType(_TIMP017ProcessingFILTER_10.RmrType);
        }

        /// <summary>
        /// Builds the prefix "13,{ID}," and delegates to the overload below. With ID 5 and TYPE 3,
        /// the first appended line is "13,5,13,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = String.Format("{0},{1},", (UInt16)13, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven lines to whatever configString already holds, one per filter parameter in
        /// parameter-number order; ID, RmrLabel and RmrType are not written. Each line is the
        /// prefix, block number 13, the parameter number, the value and CRLF. Text is written as
        /// is, so an empty FCY with ID 5 gives "13,5,13,2,\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
        configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)1, TIMP017ProcessingFILTER_10_FILTER_10_TYPE);
        configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)2, TIMP017ProcessingFILTER_10_FILTER_10_FCY);
        configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)3, TIMP017ProcessingFILTER_10_FILTER_10_GAIN);
        configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)4, TIMP017ProcessingFILTER_10_FILTER_10_SLOPE);
        configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)5, TIMP017ProcessingFILTER_10_FILTER_10_SFT);
        configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)6, TIMP017ProcessingFILTER_10_FILTER_10_BW);
        configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)7, TIMP017ProcessingFILTER_10_FILTER_10_ENABLE);
        }

        /// <summary>
        /// Replaces configString instead of appending to it, and adds no trailing comma: ID 5 gives
        /// "13,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = String.Format("{0},{1}", (UInt16)13, ID);
        }

        /// <summary>
        /// Clears macrostring first, so a sub-block other than 13 or a parameter number outside
        /// 1..7 yields an empty string. With prefix "P", sub-block 13, parameter 2 and FCY "1000",
        /// the result is "P,1000". The sub-block and parameter numbers are not included in the
        /// output.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            macrostring = String.Empty;
            String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 13) {
                switch (parameterNumber) {
                case 1:
                    macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_10_FILTER_10_TYPE);
                    break;
                case 2:
                    macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_10_FILTER_10_FCY);
                    break;
                case 3:
                    macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_10_FILTER_10_GAIN);
                    break;
                case 4:
                    macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_10_FILTER_10_SLOPE);
                    break;
                case 5:
                    macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_10_FILTER_10_SFT);
                    break;
                case 6:
                    macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_10_FILTER_10_BW);
                    break;
                case 7:
                    macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_10_FILTER_10_ENABLE);
                    break;
                }
            }
        }

        /// <summary>
        /// Sums the slot widths, 3+10+7+7+3+7+6+0 = 43, and returns the text "43". The result does
        /// not depend on the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            uint size = TIMP017ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize +
                        TIMP017ProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize +
                        TIMP017ProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize +
                        TIMP017ProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize +
                        TIMP017ProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize +
                        TIMP017ProcessingFILTER_10_FILTER_10_BW_MaxParameterSize +
                        TIMP017ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize +
                        ID_MaxParameterSize;

            payloadLength = String.Format("{0}", size);
        }

        public virtual void GetEPACommandPayload(ref string payload) {
            // Appends to the existing payload rather than replacing it. TYPE goes to
            // C1Packet.ConvertNumberToString with slot width 3 and the digit count of its value;
            // for TYPE 11 that count is 2.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_10_FILTER_10_TYPE, TIMP017ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_10_FILTER_10_TYPE.ToString().Length);
        // Text fields are padded with NULs to their slot width, so the payload has the length
        // reported by GetEPAPayloadLength and lines up with the read side's fixed offsets.
        payload = payload + TIMP017ProcessingFILTER_10_FILTER_10_FCY.PadRight((int)TIMP017ProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize, '\0');
        // PadRight pads but never shortens. The fixed layout therefore relies on the setters
        // having rejected text longer than each slot, such as a GAIN of more than 7 characters.
        payload = payload + TIMP017ProcessingFILTER_10_FILTER_10_GAIN.PadRight((int)TIMP017ProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize, '\0');
        payload = payload + TIMP017ProcessingFILTER_10_FILTER_10_SLOPE.PadRight((int)TIMP017ProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize, '\0');
        payload = payload + TIMP017ProcessingFILTER_10_FILTER_10_SFT.PadRight((int)TIMP017ProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize, '\0');
        payload = payload + TIMP017ProcessingFILTER_10_FILTER_10_BW.PadRight((int)TIMP017ProcessingFILTER_10_FILTER_10_BW_MaxParameterSize, '\0');
        // ENABLE is written last in its 6-wide slot, after the five text slots, which total 34
        // characters.
        payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_10_FILTER_10_ENABLE, TIMP017ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_10_FILTER_10_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields back in the same order that GetEPACommandPayload writes them. Each
        /// value is assigned through its property setter, so clamping, validation and change
        /// notifications apply to values decoded from the payload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            // The offset is passed by ref to C1Packet.ConvertStringToNumber, so that call can move
            // it past the TYPE slot. The Substring reads below start wherever it leaves offset.
            int offset = 0;
            TIMP017ProcessingFILTER_10_FILTER_10_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize));
        // Widths 10, 7, 7, 3 and 7 are literals that must match the MaxParameterSize values. A
        // payload too short for any slot makes Substring throw ArgumentOutOfRangeException, and
        // fields read before that point stay changed.
        TIMP017ProcessingFILTER_10_FILTER_10_FCY = payload.Substring(offset, 10).Trim('\0');
        offset += 10;
        // Trim('\0') strips padding from both ends. If offset is 3 after TYPE, FCY comes from
        // characters 3 to 12 and GAIN starts at 13.
        TIMP017ProcessingFILTER_10_FILTER_10_GAIN = payload.Substring(offset, 7).Trim('\0');
        offset += 7;
        TIMP017ProcessingFILTER_10_FILTER_10_SLOPE = payload.Substring(offset, 7).Trim('\0');
        offset += 7;
        TIMP017ProcessingFILTER_10_FILTER_10_SFT = payload.Substring(offset, 3).Trim('\0');
        offset += 3;
        TIMP017ProcessingFILTER_10_FILTER_10_BW = payload.Substring(offset, 7).Trim('\0');
        offset += 7;
        // ENABLE is read from 34 characters beyond where the TYPE read ended, and its setter then
        // clamps anything above 2 down to 2.
        TIMP017ProcessingFILTER_10_FILTER_10_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Passing false silences every setter's notification until this is called again with true.
        /// No event is raised afterwards for changes made in between.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            _SendNotification = send;
        }
        /// <summary>
        /// Accepts 0 through 11 inclusive; the setter's clamp already keeps the value in this range
        /// before the check runs.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_10_FILTER_10_TYPE(byte timp017processingfilter_10_filter_10_type) {
            bool ret = true;
            if ((timp017processingfilter_10_filter_10_type < 0) || (timp017processingfilter_10_filter_10_type > 11))
                ret = false;
            else if ((timp017processingfilter_10_filter_10_type % (1)) != 0 && timp017processingfilter_10_filter_10_type != 11)
                ret = false;
            return ret;
        }
        /// <summary>
        /// Rejects null and text longer than 10 characters. The empty string is valid, which is the
        /// value the constructor and SetDefaultValues use.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_10_FILTER_10_FCY(string timp017processingfilter_10_filter_10_fcy) {
            bool ret = true;
            if ((timp017processingfilter_10_filter_10_fcy == null) || (timp017processingfilter_10_filter_10_fcy.Length < 0) || (timp017processingfilter_10_filter_10_fcy.Length > 10))
                ret = false;
            return ret;
        }
        protected bool IsValidTIMP017ProcessingFILTER_10_FILTER_10_GAIN(string timp017processingfilter_10_filter_10_gain) {
            bool ret = true;
            if ((timp017processingfilter_10_filter_10_gain == null) || (timp017processingfilter_10_filter_10_gain.Length < 0) || (timp017processingfilter_10_filter_10_gain.Length > 7))
                ret = false;
            return ret;
        }
        protected bool IsValidTIMP017ProcessingFILTER_10_FILTER_10_SLOPE(string timp017processingfilter_10_filter_10_slope) {
            bool ret = true;
            if ((timp017processingfilter_10_filter_10_slope == null) || (timp017processingfilter_10_filter_10_slope.Length < 0) || (timp017processingfilter_10_filter_10_slope.Length > 7))
                ret = false;
            return ret;
        }
        /// <summary>
        /// The 3-character limit matches SFT's 3-wide payload slot.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_10_FILTER_10_SFT(string timp017processingfilter_10_filter_10_sft) {
            bool ret = true;
            if ((timp017processingfilter_10_filter_10_sft == null) || (timp017processingfilter_10_filter_10_sft.Length < 0) || (timp017processingfilter_10_filter_10_sft.Length > 3))
                ret = false;
            return ret;
        }
        protected bool IsValidTIMP017ProcessingFILTER_10_FILTER_10_BW(string timp017processingfilter_10_filter_10_bw) {
            bool ret = true;
            if ((timp017processingfilter_10_filter_10_bw == null) || (timp017processingfilter_10_filter_10_bw.Length < 0) || (timp017processingfilter_10_filter_10_bw.Length > 7))
                ret = false;
            return ret;
        }
        /// <summary>
        /// Accepts 0, 1 and 2, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_10_FILTER_10_ENABLE(byte timp017processingfilter_10_filter_10_enable) {
            bool ret = true;
            if ((timp017processingfilter_10_filter_10_enable < 0) || (timp017processingfilter_10_filter_10_enable > 2))
                ret = false;
            else if ((timp017processingfilter_10_filter_10_enable % (1)) != 0 && timp017processingfilter_10_filter_10_enable != 2)
                ret = false;
            return ret;
        }
        /// <summary>
        /// The upper bound 4294967040 is the same value the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id) {
            bool ret = true;
            if ((id < 0) || (id > 4294967040))
                ret = false;
            else if ((id % (1)) != 0 && id != 4294967040)
                ret = false;
            return ret;
        }
        /// <summary>
        /// Non-null text of up to 255 characters passes, including the empty string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool ret = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                ret = false;
            return ret;
        }
        protected bool IsValidRmrType(string rmrtype) {
            bool ret = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
                ret = false;
            return ret;
        }

        #endregion

#region INotifyPropertyChanged
/// <summary>
/// The event is declared virtual, so a derived class may replace how its handlers are stored.
/// </summary>
public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

/// <summary>
/// Raises the event only when a handler is attached and notifications are enabled. The sender is
/// this instance, and the argument is the property name passed by the setter.
/// </summary>
protected virtual void OnPropertyChanged(String name) {
    if (PropertyChanged != null && _SendNotification)
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
#endregion
    }
}
