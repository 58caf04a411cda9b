/*
 * Stores one settings record (a type code, five text fields, an enable code, an ID and two label
 * strings) and converts it to and from several text forms: comma-separated config lines, a group
 * header, single-field macro strings, and a fixed-width command payload. After construction, every
 * write goes through a property setter. The setter clamps numeric values, keeps the old value when
 * a string is null or too long, and then raises PropertyChanged while notifications are on.
 * SetDefaultValues, SetValues, the copy constructor and SetEPACommandPayload all assign through
 * those setters, so the same checks apply to every path into the stored struct. The output methods
 * read the properties, and the per-field MaxParameterSize constants set the string length limits,
 * the payload widths and the payload length.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// PropertyChanged is raised on every setter call while notifications are on. This happens even
    /// when the new value equals the stored one or is rejected, because each notify call sits
    /// outside the change check.
    /// </summary>
    public class CTIMP017CT_Beamforming_SpeakerFILTER_4 : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps all ten values in one value-type member, so Equals and IsValid can read another
        /// instance's fields directly without going through its properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017CT_Beamforming_SpeakerFILTER_4
        {
            /// <summary>
            /// Type code; the setter clamps it to 0..11.
            /// </summary>
            public byte TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;
            /// <summary>
            /// The five text fields have length limits of 10, 7, 7, 3 and 7 characters, in
            /// declaration order. These are their MaxParameterSize constants and also their fixed
            /// payload widths.
            /// </summary>
            public string TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
            public string TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
            public string TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
            public string TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
            public string TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
            /// <summary>
            /// Enable code; the setter clamps it to 0..2.
            /// </summary>
            public byte TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;
            /// <summary>
            /// The setter clamps the ID to at most 4294967040. The ID is written into config and
            /// group strings but is not part of the command payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType may hold up to 255 characters and appear in none of the EPA
            /// output methods.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// The only storage for the record. The properties read it and write it after validation,
        /// and Equals compares it field by field.
        /// </summary>
        STIMP017CT_Beamforming_SpeakerFILTER_4 _TIMP017CT_Beamforming_SpeakerFILTER_4;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both by each setter and by OnPropertyChanged, so setting it false through
        /// SetSendNotification silences every property event.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings start out non-null here before SetDefaultValues runs, so null string fields
        /// cannot survive construction.
        /// </summary>
        public CTIMP017CT_Beamforming_SpeakerFILTER_4() 
        {
           // Assigned straight to the struct, bypassing the setters. If an override of the virtual
           // SetDefaultValues leaves a string field unset, that field still holds an empty string
           // instead of null, which the string validators would reject.
           _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = String.Empty;
           _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = String.Empty;
           _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = String.Empty;
           _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = String.Empty;
           _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = String.Empty;
           _TIMP017CT_Beamforming_SpeakerFILTER_4.RmrLabel = String.Empty;
           _TIMP017CT_Beamforming_SpeakerFILTER_4.RmrType = String.Empty;
            // This is a virtual call in a constructor, so an override runs before any derived
            // constructor body. No PropertyChanged handler can be attached yet, so no events fire
            // here.
            SetDefaultValues();
        }
    
        /// <summary>
        /// Builds a default instance and then copies the argument's values through the setters. A
        /// null argument throws NullReferenceException when SetValues reads its first property.
        /// </summary>
        public CTIMP017CT_Beamforming_SpeakerFILTER_4(CTIMP017CT_Beamforming_SpeakerFILTER_4 timp017ct_beamforming_speakerfilter_4)
            :
            this()
        {
            // Values are copied through the public setters, so the source's values are clamped and
            // validated again as they are written here.
            SetValues(timp017ct_beamforming_speakerfilter_4);
        }

        ~CTIMP017CT_Beamforming_SpeakerFILTER_4()
        {
        }

        /// <summary>
        /// Type code, stored as a byte.
        /// </summary>
        public byte TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE 
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE; }
            set {
                // An equal value skips clamping and storage, but the notification below still
                // fires.
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE) {
                    byte newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = value;
                    // Values above 11 are clamped rather than rejected; for example, setting 20
                    // stores 11.
                    if (newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE > 11) newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = 11;
                    if (newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE < 0) newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = 0;
                    // After clamping, the value is always within the validator's 0..11 range, so
                    // every value reaching this check gets stored.
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE))
                    { 
                        _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;
                    } 
                }
            // Raised whether or not the stored value changed.
            if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE"); }
        }

        /// <summary>
        /// A null value, or one longer than 10 characters, is not stored and the previous text
        /// stays. For example, an 11-character string leaves FCY unchanged while still raising the
        /// event.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY 
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY; }
            set {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY) {
                    string newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = value;
                    // No trimming or truncation happens; the text is stored exactly as given if
                    // its length is 0 to 10.
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY))
                    { 
                        _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
                    } 
                }
            if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY"); }
        }

        /// <summary>
        /// Accepts up to 7 characters; longer or null values leave the current text in place.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN 
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN; }
            set {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN) {
                    string newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = value;
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN))
                    { 
                        _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
                    } 
                }
            if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN"); }
        }

        /// <summary>
        /// Accepts up to 7 characters; longer or null values leave the current text in place.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE 
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE; }
            set {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE) {
                    string newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = value;
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE))
                    { 
                        _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
                    } 
                }
            if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE"); }
        }

        /// <summary>
        /// Accepts up to 3 characters; for example, "1234" is ignored and the previous value stays.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT 
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT; }
            set {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT) {
                    string newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = value;
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT))
                    { 
                        _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
                    } 
                }
            if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT"); }
        }

        /// <summary>
        /// Accepts up to 7 characters; longer or null values leave the current text in place.
        /// </summary>
        public string TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW 
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW; }
            set {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW) {
                    string newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = value;
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW(newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW))
                    { 
                        _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
                    } 
                }
            if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW"); }
        }

        /// <summary>
        /// Enable code, stored as a byte.
        /// </summary>
        public byte TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE 
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE; }
            set {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE) {
                    byte newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = value;
                    // Values above 2 are clamped; for example, setting 5 stores 2.
                    if (newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE > 2) newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = 2;
                    if (newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE < 0) newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = 0;
                    if (IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE))
                    { 
                        _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = newTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;
                    } 
                }
            if (_SendNotification) OnPropertyChanged("TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE"); }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to it; for example, uint.MaxValue stores 4294967040.
        /// </summary>
        public uint ID 
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_4.ID; }
            set {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_4.ID) {
                    uint newID = value;
                    if (newID > 4294967040) newID = 4294967040;
                    if (newID < 0) newID = 0;
                    if (IsValidID(newID))
                    { 
                        _TIMP017CT_Beamforming_SpeakerFILTER_4.ID = newID;
                    } 
                }
            if (_SendNotification) OnPropertyChanged("ID"); }
        }

        /// <summary>
        /// Accepts up to 255 characters; null or longer text is ignored and the old label stays.
        /// </summary>
        public string RmrLabel 
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_4.RmrLabel; }
            set {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_4.RmrLabel) {
                    string newRmrLabel = value;
                    if (IsValidRmrLabel(newRmrLabel))
                    { 
                        _TIMP017CT_Beamforming_SpeakerFILTER_4.RmrLabel = newRmrLabel;
                    } 
                }
            if (_SendNotification) OnPropertyChanged("RmrLabel"); }
        }

        /// <summary>
        /// Accepts up to 255 characters; null or longer text is ignored and the old value stays.
        /// </summary>
        public string RmrType 
        {
            get { return _TIMP017CT_Beamforming_SpeakerFILTER_4.RmrType; }
            set {
                if (value != _TIMP017CT_Beamforming_SpeakerFILTER_4.RmrType) {
                    string newRmrType = value;
                    if (IsValidRmrType(newRmrType))
                    { 
                        _TIMP017CT_Beamforming_SpeakerFILTER_4.RmrType = newRmrType;
                    } 
                }
            if (_SendNotification) OnPropertyChanged("RmrType"); }
        }

        // Constants 
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_ParameterNumber 
        {
            // Parameter numbers 1 to 7 match the second number on each line that
            // GetEPAConfigString writes, and the case labels in GetEPAMacroString. Those methods
            // hard-code the numbers instead of reading these properties, so both places must
            // change together.
            get { return 1; }
        }

        /// <summary>
        /// Each field's MaxParameterSize is passed to the number converters for the numeric fields
        /// and used as the pad width for the text fields. GetEPAPayloadLength sums all of them.
        /// </summary>
        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize 
        {
            get { return 3; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_PropertyID 
        {
            get { return 3414; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_ParameterNumber 
        {
            get { return 2; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize 
        {
            // The width 10 must stay equal to the literal 10 used in SetEPACommandPayload and to
            // the limit in the FCY validator, or the payload offsets will shift.
            get { return 10; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_PropertyID 
        {
            get { return 3415; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_ParameterNumber 
        {
            get { return 3; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize 
        {
            // Must stay equal to the literal 7 for GAIN in SetEPACommandPayload.
            get { return 7; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_PropertyID 
        {
            get { return 3416; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_ParameterNumber 
        {
            get { return 4; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize 
        {
            // Must stay equal to the literal 7 for SLOPE in SetEPACommandPayload.
            get { return 7; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_PropertyID 
        {
            get { return 3417; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_ParameterNumber 
        {
            get { return 5; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize 
        {
            // Must stay equal to the literal 3 for SFT in SetEPACommandPayload.
            get { return 3; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_PropertyID 
        {
            get { return 3418; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_ParameterNumber 
        {
            get { return 6; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize 
        {
            // Must stay equal to the literal 7 for BW in SetEPACommandPayload.
            get { return 7; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_PropertyID 
        {
            get { return 3419; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_ParameterNumber 
        {
            get { return 7; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize 
        {
            // Used for the enable code when building and parsing the payload, and counted in
            // GetEPAPayloadLength.
            get { return 6; }
        }

        public static uint TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_PropertyID 
        {
            get { return 3420; }
        }

        public static uint ID_ParameterNumber 
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize 
        {
            // Zero, so the ID adds nothing to GetEPAPayloadLength, which matches its absence from
            // the command payload.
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
            // Zero; RmrLabel is not part of any payload and is not counted in the payload length.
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
            // Zero; RmrType is not part of any payload and is not counted in the payload length.
            get { return 0; }
        }

        public static uint RmrType_PropertyID 
        {
            get { return 65539; }
        }


        /// <summary>
        /// Goes through the setters, so with listeners attached and notifications on, this raises
        /// ten PropertyChanged events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = 0; 
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = ""; 
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = ""; 
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = ""; 
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = ""; 
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = ""; 
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = 0; 
            ID = 0; 
            RmrLabel = ""; 
            RmrType = ""; 
        }
        
        
        /// <summary>
        /// Copies all ten values in declaration order through the setters, raising one event per
        /// field when enabled. A null argument throws on the first read.
        /// </summary>
        public void SetValues(CTIMP017CT_Beamforming_SpeakerFILTER_4 timp017ct_beamforming_speakerfilter_4)
        {
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = timp017ct_beamforming_speakerfilter_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE;
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = timp017ct_beamforming_speakerfilter_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY;
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = timp017ct_beamforming_speakerfilter_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN;
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = timp017ct_beamforming_speakerfilter_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE;
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = timp017ct_beamforming_speakerfilter_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT;
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = timp017ct_beamforming_speakerfilter_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW;
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = timp017ct_beamforming_speakerfilter_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE;
            ID = timp017ct_beamforming_speakerfilter_4.ID;
            RmrLabel = timp017ct_beamforming_speakerfilter_4.RmrLabel;
            RmrType = timp017ct_beamforming_speakerfilter_4.RmrType;
        }
        
        /// <summary>
        /// Compares all ten stored values. Strings use ==, which compares content ordinally, so two
        /// separate instances holding the same text and numbers are equal.
        /// </summary>
        public override bool Equals(object? other)
        {
            bool bRetVal = false;
            // A null or differently typed argument fails this type test and returns false.
            if (other is CTIMP017CT_Beamforming_SpeakerFILTER_4)
            { 
                if (_TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE == ((CTIMP017CT_Beamforming_SpeakerFILTER_4)other)._TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE && 
                    _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY == ((CTIMP017CT_Beamforming_SpeakerFILTER_4)other)._TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY && 
                    _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN == ((CTIMP017CT_Beamforming_SpeakerFILTER_4)other)._TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN && 
                    _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE == ((CTIMP017CT_Beamforming_SpeakerFILTER_4)other)._TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE && 
                    _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT == ((CTIMP017CT_Beamforming_SpeakerFILTER_4)other)._TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT && 
                    _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW == ((CTIMP017CT_Beamforming_SpeakerFILTER_4)other)._TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW && 
                    _TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE == ((CTIMP017CT_Beamforming_SpeakerFILTER_4)other)._TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE && 
                    _TIMP017CT_Beamforming_SpeakerFILTER_4.ID == ((CTIMP017CT_Beamforming_SpeakerFILTER_4)other)._TIMP017CT_Beamforming_SpeakerFILTER_4.ID && 
                    _TIMP017CT_Beamforming_SpeakerFILTER_4.RmrLabel == ((CTIMP017CT_Beamforming_SpeakerFILTER_4)other)._TIMP017CT_Beamforming_SpeakerFILTER_4.RmrLabel && 
                    _TIMP017CT_Beamforming_SpeakerFILTER_4.RmrType == ((CTIMP017CT_Beamforming_SpeakerFILTER_4)other)._TIMP017CT_Beamforming_SpeakerFILTER_4.RmrType) 
                { 
                    bRetVal = true;
                } 
            }

            return bRetVal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the stored struct values directly, using the same per-field validators that the
        /// setters call.
        /// </summary>
        public virtual bool IsValid()
        {
            bool bRetVal = true;

            if (!(IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(_TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE) ||
                IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(_TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY) ||
                IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(_TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN) ||
                IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(_TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE) ||
                IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(_TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT) ||
                IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW(_TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW) ||
                IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(_TIMP017CT_Beamforming_SpeakerFILTER_4.TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE) ||
                IsValidID(_TIMP017CT_Beamforming_SpeakerFILTER_4.ID) ||
                IsValidRmrLabel(_TIMP017CT_Beamforming_SpeakerFILTER_4.RmrLabel) ||
                IsValidRmrType(_TIMP017CT_Beamforming_SpeakerFILTER_4.RmrType)))
                bRetVal = false;

            return bRetVal;
        }

        // EPA TIMP code starts 
        // This method gets the EPA Specific string given ObjectID and ParameterId
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "5," followed by the ID and a comma; for example, ID 12 gives "5,12,".
            string configBeginning = string.Format("{0},{1},", (UInt16)5, ID) ;
            // The overload appends to configString rather than replacing it, so repeated calls
            // accumulate lines.
            GetEPAConfigString(configBeginning, ref configString);
        } // End GetEPAConfigString method 

        // This method gets the EPA Specific string for given parameters
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line has the form prefix + "5," + parameter number + "," + value + CRLF. For
            // example, with prefix "5,12," and type 3, the line is "5,12,5,1,3".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)1, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)2, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)3, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)4, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)5, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)6, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW);
            // Seven lines are written, one per filter field; the ID and the two label strings are
            // not included.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)7, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE);
        } // End GetEPAConfigString method 

        // This method gets the EPA Group cgf string for given attributes
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the argument instead of appending; for example, ID 12 yields "5,12".
            configString = String.Format("{0},{1}", (UInt16)5, ID);
        } // End EPAGroupConfigString method 

        // This method gets the EPA macro string given ObjectID and ParameterId
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any combination that no case matches leaves an empty string.
            macrostring = String.Empty;

            switch (subBlockNumber)
            {
                // Only sub-block 5 is handled; every other sub-block number falls to the default
                // case and the result stays empty.
                case 5:
                    switch (parameterNumber)
                    {
                        // The result is the prefix, a comma and the field's value. For example,
                        // prefix "P" with parameter 3 and GAIN "-3.0" gives "P,-3.0".
                        case 1: // "TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE": 
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE);
                            break;
                        case 2: // "TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY": 
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY);
                            break;
                        case 3: // "TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN": 
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN);
                            break;
                        case 4: // "TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE": 
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE);
                            break;
                        case 5: // "TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT": 
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT);
                            break;
                        case 6: // "TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW": 
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW);
                            break;
                        case 7: // "TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE": 
                            macrostring = String.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE);
                            break;
                        // Parameter numbers outside 1..7, including 0, produce an empty string.
                        default:
                            break;
                    } // End switch on parameter number
                    break;
                default:
                    break;
            } // End Switch on object block Id 
        } // End GetEPAMacroString method 

        // This method gets the EPA payload length
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 3+10+7+7+3+7+6+0 = 43, so the result is "43". It counts only maximum
            // widths and does not depend on the current values.
            uint length = TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize + 
                   TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize + 
                   TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize + 
                   TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize + 
                   TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize + 
                   TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize + 
                   TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize + 
                   ID_MaxParameterSize ;            
            // Written as a decimal string, replacing any previous content of payloadLength.
            payloadLength = String.Format("{0}", length);
        } // End of GetEPAPayloadLength method

        // This method gets the EPA command payload
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are concatenated with no separator, so the receiver depends on each field's
            // position. Numbers go through ConvertNumberToString with the field's max size, and
            // the string fields are padded with NUL characters to their widths, matching the
            // fixed offsets read by SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE.ToString().Length);
            // PadRight never shortens a string, so a field only keeps its fixed width because the
            // setters already limit its length to the same maximum.
            payload += TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
            payload += TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
            payload += TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
            payload += TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
            payload += TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW.PadRight((int)TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
            // The enable code is written last, after the five text blocks, which total 34
            // characters (10+7+7+3+7).
            payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE.ToString().Length);
 
        } // End of GetEPACommandPayload mehod

        // This method sets the EPA command payload
        public virtual void SetEPACommandPayload(string payload)
        {
            // This offset is shared by all the reads below; each step must advance it by exactly
            // the width the builder used for that field.
            int start = 0;
            // start is passed by ref and no width is added here, so the text offsets below rely on
            // this call moving start past the type field. Convert.ToByte throws if the parsed
            // number is above 255; values from 12 to 255 are clamped to 11 by the setter.
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize));
            // Trim('\0') removes the NUL padding from both ends. A payload too short for this
            // width makes Substring throw ArgumentOutOfRangeException, leaving earlier fields
            // already updated.
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY = (payload.Substring(start, 10)).Trim('\0');
            start += 10;
            // Relative to where FCY began, GAIN starts at offset 10, SLOPE at 17, SFT at 24, BW at
            // 27 and the enable code at 34.
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN = (payload.Substring(start, 7)).Trim('\0');
            start += 7;
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE = (payload.Substring(start, 7)).Trim('\0');
            start += 7;
            // An SFT block longer than 3 characters cannot occur here, because exactly 3
            // characters are read.
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT = (payload.Substring(start, 3)).Trim('\0');
            start += 3;
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW = (payload.Substring(start, 7)).Trim('\0');
            start += 7;
            // Each assignment goes through its setter, so every field parsed from the payload is
            // clamped or validated and raises its own event while notifications are on.
            TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
 
        } // End of SetEPACommandPayload mehod

        // EPA code ends

        public virtual void SetSendNotification(bool send = true)
        {
            // While this is false, no field raises PropertyChanged. Turning it back on does not
            // replay the events for changes made while it was off.
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 11, the same upper bound the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_TYPE(byte timp017ct_beamforming_speakerfilter_4_filter_4_type)
        {
            bool bRetVal = true;
            if (timp017ct_beamforming_speakerfilter_4_filter_4_type < 0 || timp017ct_beamforming_speakerfilter_4_filter_4_type > 11)
            {
                bRetVal = false;
            }
            else if (timp017ct_beamforming_speakerfilter_4_filter_4_type % 1 != 0 && timp017ct_beamforming_speakerfilter_4_filter_4_type != 11)
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns false only for null or text longer than 10 characters; an empty string is valid.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_FCY(string timp017ct_beamforming_speakerfilter_4_filter_4_fcy)
        {
            bool bRetVal = true;
            if (timp017ct_beamforming_speakerfilter_4_filter_4_fcy == null || timp017ct_beamforming_speakerfilter_4_filter_4_fcy.Length < 0 || timp017ct_beamforming_speakerfilter_4_filter_4_fcy.Length > 10)
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns false only for null or text longer than 7 characters.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_GAIN(string timp017ct_beamforming_speakerfilter_4_filter_4_gain)
        {
            bool bRetVal = true;
            if (timp017ct_beamforming_speakerfilter_4_filter_4_gain == null || timp017ct_beamforming_speakerfilter_4_filter_4_gain.Length < 0 || timp017ct_beamforming_speakerfilter_4_filter_4_gain.Length > 7)
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns false only for null or text longer than 7 characters.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SLOPE(string timp017ct_beamforming_speakerfilter_4_filter_4_slope)
        {
            bool bRetVal = true;
            if (timp017ct_beamforming_speakerfilter_4_filter_4_slope == null || timp017ct_beamforming_speakerfilter_4_filter_4_slope.Length < 0 || timp017ct_beamforming_speakerfilter_4_filter_4_slope.Length > 7)
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns false only for null or text longer than 3 characters.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_SFT(string timp017ct_beamforming_speakerfilter_4_filter_4_sft)
        {
            bool bRetVal = true;
            if (timp017ct_beamforming_speakerfilter_4_filter_4_sft == null || timp017ct_beamforming_speakerfilter_4_filter_4_sft.Length < 0 || timp017ct_beamforming_speakerfilter_4_filter_4_sft.Length > 3)
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns false only for null or text longer than 7 characters.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_BW(string timp017ct_beamforming_speakerfilter_4_filter_4_bw)
        {
            bool bRetVal = true;
            if (timp017ct_beamforming_speakerfilter_4_filter_4_bw == null || timp017ct_beamforming_speakerfilter_4_filter_4_bw.Length < 0 || timp017ct_beamforming_speakerfilter_4_filter_4_bw.Length > 7)
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Accepts 0 through 2, matching the setter's clamp.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_SpeakerFILTER_4_FILTER_4_ENABLE(byte timp017ct_beamforming_speakerfilter_4_filter_4_enable)
        {
            bool bRetVal = true;
            if (timp017ct_beamforming_speakerfilter_4_filter_4_enable < 0 || timp017ct_beamforming_speakerfilter_4_filter_4_enable > 2)
            {
                bRetVal = false;
            }
            else if (timp017ct_beamforming_speakerfilter_4_filter_4_enable % 1 != 0 && timp017ct_beamforming_speakerfilter_4_filter_4_enable != 2)
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Accepts values up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bRetVal = true;
            if (id < 0 || id > 4294967040)
            {
                bRetVal = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns false only for null or text longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bRetVal = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns false only for null or text longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool bRetVal = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The notification flag is checked here as well as in the setters, so any direct call
            // to this method is also silenced while notifications are off.
            if (PropertyChanged != null && _SendNotification) //Trigger the event if somebody is registered on this event
            {
                // The sender is this instance, and the name argument is the property name string
                // passed by the setter.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    } // End of CTIMP017CT_Beamforming_SpeakerFILTER_4 class
} // End of namespace
