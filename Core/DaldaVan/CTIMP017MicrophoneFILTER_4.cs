/*
 * Holds one set of filter settings as seven parameters plus a group ID, label and type, kept in a
 * private struct and exposed through properties whose setters clamp numbers, refuse null or
 * over-long strings, and raise PropertyChanged. Construction fills every field with an empty or
 * zero default through those same setters, and SetValues copies another instance the same way.
 * Values leave the object as text: GetEPAConfigString emits one comma-separated line per
 * parameter, GetEPAMacroString formats a single parameter, and GetEPACommandPayload joins the
 * parameters into one payload string, while GetEPAPayloadLength reports the sum of the declared
 * field widths. SetEPACommandPayload reads that payload back by fixed widths, so the width
 * constants, the field order in both payload methods and the substring lengths must stay in step.
 * SetSendNotification switches change events off and on for every property at once.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Linq;

namespace DaldaVan {
    /// <summary>
    /// Every public property reads and writes the private struct field _TIMP017MicrophoneFILTER_4,
    /// so that struct is the single store; Equals, GetHashCode and the EPA methods all see what the
    /// setters last accepted, and only the setters and the constructor write to it.
    /// </summary>
    public class CTIMP017MicrophoneFILTER_4 : INotifyPropertyChanged {
        #region Public Class Members
        //---------------------------------------------
        // Public class members.
        //---------------------------------------------


        /// <summary>
        /// 1: StructName of FILTER_4.
        /// SubBlockType::Word8Elements::EnumeratedElement(10)::ParameterNumber(1)::ParameterID(188)
        /// </summary>
        public byte TIMP017MicrophoneFILTER_4_FILTER_4_TYPE {
            // The getter returns the stored byte as it is, with no check, so it reports whatever
            // the last accepted assignment or the constructor left there.
            get {
                return _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE;
                }
            set {
                // A new value is processed only when it differs from the stored one; an equal
                // value skips clamping and storing but still reaches the notification step below.
                if (value != _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE) {
                    // The value is clamped rather than refused: assigning 200 stores 11, and any
                    // value from 0 to 11 is stored unchanged.
                    byte validValue = value;

                    // Check if we are going over the max value for this property
                    if (validValue > 11) { validValue = 11; }

                    // Check if we are going under the min value for this property
                    if (validValue < 0) { validValue = 0; }


                    // After the clamp the byte is at most 11, so this check passes and the clamped
                    // value is stored.
                    if (IsValidTIMP017MicrophoneFILTER_4_FILTER_4_TYPE(validValue)) {
                        _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE = validValue;
                    }
                }

                // The event is raised on every assignment while notifications are on, including
                // assignments that matched the stored value or were refused, so listeners may
                // receive a property name with no actual change behind it.
                if (_SendNotification) {
                    OnPropertyChanged("TIMP017MicrophoneFILTER_4_FILTER_4_TYPE");
                }
            }
        }
        /// <summary>
        /// 2: StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(2)::ParameterID(189)
        /// </summary>
        public string TIMP017MicrophoneFILTER_4_FILTER_4_FCY {
            get {
                return _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_FCY;
                }
            set {
                // For strings, != compares contents, not references, so assigning an equal but
                // separate string instance counts as no change.
                if (value != _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_FCY) {
                    string validValue = value;


                    // Unlike the byte properties, strings are not cut to fit: a null or one longer
                    // than 10 characters fails the check and the old value stays, with no
                    // exception. For example, an 11-character string leaves FCY as it was.
                    if (IsValidTIMP017MicrophoneFILTER_4_FILTER_4_FCY(validValue)) {
                        _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_FCY = validValue;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("TIMP017MicrophoneFILTER_4_FILTER_4_FCY");
                }
            }
        }
        /// <summary>
        /// 3: StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(3)::ParameterID(190)
        /// </summary>
        public string TIMP017MicrophoneFILTER_4_FILTER_4_GAIN {
            get {
                return _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN;
                }
            set {
                if (value != _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN) {
                    string validValue = value;


                    // The limit here is 7 characters; a refused value is dropped silently and the
                    // previous GAIN text remains, and the setter gives the caller no sign that the
                    // assignment failed.
                    if (IsValidTIMP017MicrophoneFILTER_4_FILTER_4_GAIN(validValue)) {
                        _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN = validValue;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("TIMP017MicrophoneFILTER_4_FILTER_4_GAIN");
                }
            }
        }
        /// <summary>
        /// 4: StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(4)::ParameterID(191)
        /// </summary>
        public string TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE {
            get {
                return _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE;
                }
            set {
                if (value != _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE) {
                    string validValue = value;


                    // Same rule as GAIN with a 7-character limit; because the old value stays on
                    // refusal, reading the property back is the only way to learn whether the new
                    // text was taken.
                    if (IsValidTIMP017MicrophoneFILTER_4_FILTER_4_SLOPE(validValue)) {
                        _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE = validValue;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE");
                }
            }
        }
        /// <summary>
        /// 5: StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(5)::ParameterID(192)
        /// </summary>
        public string TIMP017MicrophoneFILTER_4_FILTER_4_SFT {
            get {
                return _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SFT;
                }
            set {
                if (value != _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SFT) {
                    string validValue = value;


                    // The limit for this field is 3 characters, the narrowest of the string
                    // fields, so "1234" is refused and the stored text is kept.
                    if (IsValidTIMP017MicrophoneFILTER_4_FILTER_4_SFT(validValue)) {
                        _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SFT = validValue;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("TIMP017MicrophoneFILTER_4_FILTER_4_SFT");
                }
            }
        }
        /// <summary>
        /// 6: StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(6)::ParameterID(193)
        /// </summary>
        public string TIMP017MicrophoneFILTER_4_FILTER_4_BW {
            get {
                return _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_BW;
                }
            set {
                if (value != _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_BW) {
                    string validValue = value;


                    // Limited to 7 characters; null is refused too, which keeps the stored string
                    // non-null so GetHashCode can call GetHashCode on it.
                    if (IsValidTIMP017MicrophoneFILTER_4_FILTER_4_BW(validValue)) {
                        _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_BW = validValue;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("TIMP017MicrophoneFILTER_4_FILTER_4_BW");
                }
            }
        }
        /// <summary>
        /// 7: StructName of FILTER_4.
        /// SubBlockType::Word8Elements::EnumeratedElement(10)::ParameterNumber(7)::ParameterID(194)
        /// </summary>
        public byte TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE {
            get {
                return _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE;
                }
            set {
                if (value != _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE) {
                    // ENABLE is clamped to the range 0 to 2 before validation, so assigning 5
                    // stores 2.
                    byte validValue = value;

                    // Check if we are going over the max value for this property
                    if (validValue > 2) { validValue = 2; }

                    // Check if we are going under the min value for this property
                    if (validValue < 0) { validValue = 0; }


                    if (IsValidTIMP017MicrophoneFILTER_4_FILTER_4_ENABLE(validValue)) {
                        _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE = validValue;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE");
                }
            }
        }
        /// <summary>
        /// 0: This is the ID property of the Group.
        /// GroupPropertyID::GroupID(5480)
        /// </summary>
        public uint ID {
            get {
                return _TIMP017MicrophoneFILTER_4.ID;
                }
            set {
                if (value != _TIMP017MicrophoneFILTER_4.ID) {
                    // The ID is clamped to at most 4294967040: assigning 4294967295
                    // (uint.MaxValue) stores 4294967040, while every lower value passes unchanged.
                    uint validValue = value;

                    // Check if we are going over the max value for this property
                    if (validValue > 4294967040) { validValue = 4294967040; }

                    // Check if we are going under the min value for this property
                    if (validValue < 0) { validValue = 0; }


                    if (IsValidID(validValue)) {
                        _TIMP017MicrophoneFILTER_4.ID = validValue;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// 0: This is the label property of the Group.
        /// GroupPropertyID::Label(65538)
        /// </summary>
        public string RmrLabel {
            get {
                return _TIMP017MicrophoneFILTER_4.RmrLabel;
                }
            set {
                if (value != _TIMP017MicrophoneFILTER_4.RmrLabel) {
                    string validValue = value;


                    // Labels may be up to 255 characters; a longer or null label is discarded and
                    // the old one kept.
                    if (IsValidRmrLabel(validValue)) {
                        _TIMP017MicrophoneFILTER_4.RmrLabel = validValue;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// 0: This is the type property of the Group.
        /// GroupPropertyID::Type(65539)
        /// </summary>
        public string RmrType {
            get {
                return _TIMP017MicrophoneFILTER_4.RmrType;
                }
            set {
                if (value != _TIMP017MicrophoneFILTER_4.RmrType) {
                    string validValue = value;


                    // Same 255-character and non-null rule as RmrLabel.
                    if (IsValidRmrType(validValue)) {
                        _TIMP017MicrophoneFILTER_4.RmrType = validValue;
                    }
                }

                if (_SendNotification) {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion Public Class Members
        #region Class Constants
        //---------------------------------------------
        // Class constants.
        //---------------------------------------------

        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::EnumeratedElement(10)::ParameterNumber(1)ParameterID(188)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::EnumeratedElement(10)::ParameterNumber(1)ParameterID(188)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize  { get { return 3; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::EnumeratedElement(10)::ParameterNumber(1)ParameterID(188)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_TYPE_PropertyID  { get { return 188; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(2)ParameterID(189)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_FCY_ParameterNumber { get { return 2; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(2)ParameterID(189)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize  { get { return 10; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(2)ParameterID(189)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_FCY_PropertyID  { get { return 189; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(3)ParameterID(190)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_GAIN_ParameterNumber { get { return 3; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(3)ParameterID(190)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize  { get { return 7; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(3)ParameterID(190)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_GAIN_PropertyID  { get { return 190; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(4)ParameterID(191)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE_ParameterNumber { get { return 4; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(4)ParameterID(191)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize  { get { return 7; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(4)ParameterID(191)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE_PropertyID  { get { return 191; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(5)ParameterID(192)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_SFT_ParameterNumber { get { return 5; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(5)ParameterID(192)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize  { get { return 3; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(5)ParameterID(192)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_SFT_PropertyID  { get { return 192; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(6)ParameterID(193)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_BW_ParameterNumber { get { return 6; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(6)ParameterID(193)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize  { get { return 7; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::StringElement(10)::ParameterNumber(6)ParameterID(193)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_BW_PropertyID  { get { return 193; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::EnumeratedElement(10)::ParameterNumber(7)ParameterID(194)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE_ParameterNumber { get { return 7; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::EnumeratedElement(10)::ParameterNumber(7)ParameterID(194)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize  { get { return 6; } }
        /// <summary>
        /// 
        /// StructName of FILTER_4.
        /// SubBlockType::Word8Elements::EnumeratedElement(10)::ParameterNumber(7)ParameterID(194)
        /// </summary>
        public static uint TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE_PropertyID  { get { return 194; } }
        /// <summary>
        /// 
        /// This is the ID property of the Group.
        /// GroupPropertyID::GroupID(5480)
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// 
        /// This is the ID property of the Group.
        /// GroupPropertyID::GroupID(5480)
        /// </summary>
        public static uint ID_MaxParameterSize  { get { return 0; } }
        /// <summary>
        /// 
        /// This is the ID property of the Group.
        /// GroupPropertyID::GroupID(5480)
        /// </summary>
        public static uint ID_PropertyID  { get { return 5480; } }
        /// <summary>
        /// 
        /// This is the label property of the Group.
        /// GroupPropertyID::Label(65538)
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        /// <summary>
        /// 
        /// This is the label property of the Group.
        /// GroupPropertyID::Label(65538)
        /// </summary>
        public static uint RmrLabel_MaxParameterSize  { get { return 0; } }
        /// <summary>
        /// 
        /// This is the label property of the Group.
        /// GroupPropertyID::Label(65538)
        /// </summary>
        public static uint RmrLabel_PropertyID  { get { return 65538; } }
        /// <summary>
        /// 
        /// This is the type property of the Group.
        /// GroupPropertyID::Type(65539)
        /// </summary>
        public static uint RmrType_ParameterNumber { get { return 0; } }
        /// <summary>
        /// 
        /// This is the type property of the Group.
        /// GroupPropertyID::Type(65539)
        /// </summary>
        public static uint RmrType_MaxParameterSize  { get { return 0; } }
        /// <summary>
        /// 
        /// This is the type property of the Group.
        /// GroupPropertyID::Type(65539)
        /// </summary>
        public static uint RmrType_PropertyID  { get { return 65539; } }

        #endregion Class Constants

        #region Class Methods

        //-------------------------------------------------------------------
        // Class Methods - Public.
        //-------------------------------------------------------------------

        public virtual void SetDefaultValues() {
            // Each default goes through its property setter, so it is validated and, while
            // notifications are on, raises one PropertyChanged event per property, ten in all.
            TIMP017MicrophoneFILTER_4_FILTER_4_TYPE = 0;
            // These empty defaults pass every string validator because a length of 0 is within
            // range.
            TIMP017MicrophoneFILTER_4_FILTER_4_FCY = "";
            TIMP017MicrophoneFILTER_4_FILTER_4_GAIN = "";
            TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE = "";
            TIMP017MicrophoneFILTER_4_FILTER_4_SFT = "";
            TIMP017MicrophoneFILTER_4_FILTER_4_BW = "";
            TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE = 0;
            // ID 0 is within its range, so this resets the group ID.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the source values are validated again and
        /// an event fires for each of the ten properties; a null argument throws
        /// NullReferenceException at the first read.
        /// </summary>
        public void SetValues(CTIMP017MicrophoneFILTER_4 timp017microphonefilter_4) {
            TIMP017MicrophoneFILTER_4_FILTER_4_TYPE = timp017microphonefilter_4.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE;
            TIMP017MicrophoneFILTER_4_FILTER_4_FCY = timp017microphonefilter_4.TIMP017MicrophoneFILTER_4_FILTER_4_FCY;
            TIMP017MicrophoneFILTER_4_FILTER_4_GAIN = timp017microphonefilter_4.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN;
            TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE = timp017microphonefilter_4.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE;
            TIMP017MicrophoneFILTER_4_FILTER_4_SFT = timp017microphonefilter_4.TIMP017MicrophoneFILTER_4_FILTER_4_SFT;
            TIMP017MicrophoneFILTER_4_FILTER_4_BW = timp017microphonefilter_4.TIMP017MicrophoneFILTER_4_FILTER_4_BW;
            TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE = timp017microphonefilter_4.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE;
            ID = timp017microphonefilter_4.ID;
            RmrLabel = timp017microphonefilter_4.RmrLabel;
            RmrType = timp017microphonefilter_4.RmrType;
        }

        /// <summary>
        /// Compares all ten stored fields directly on the structs, strings by content; the is test
        /// makes null or any other type unequal, while an instance of a derived class with the same
        /// stored fields counts as equal.
        /// </summary>
        public override bool Equals(Object other) {
            return other is CTIMP017MicrophoneFILTER_4 &&
                this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE &&
                this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_FCY == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_FCY &&
                this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN &&
                this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE &&
                this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SFT == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SFT &&
                this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_BW == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_BW &&
                this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE &&
                this._TIMP017MicrophoneFILTER_4.ID == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.ID &&
                this._TIMP017MicrophoneFILTER_4.RmrLabel == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.RmrLabel &&
                this._TIMP017MicrophoneFILTER_4.RmrType == ((CTIMP017MicrophoneFILTER_4)other)._TIMP017MicrophoneFILTER_4.RmrType;
        }
        /// <summary>
        /// Mixes the same ten fields that Equals compares, so equal objects get equal hashes;
        /// because the fields change through the setters, an instance used as a dictionary key or
        /// set member should not be modified while it is stored there.
        /// </summary>
        public override int GetHashCode() {
            // unchecked lets the multiply-and-add wrap around on overflow instead of throwing,
            // even when the project enables overflow checking.
            unchecked {
                // Starting at 17 and multiplying by 31 before each add makes field order matter,
                // so swapping the contents of two string fields changes the hash.
                int hash = 17;
                hash = hash * 31 + this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE.GetHashCode();
                hash = hash * 31 + this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_FCY.GetHashCode();
                hash = hash * 31 + this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN.GetHashCode();
                hash = hash * 31 + this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE.GetHashCode();
                hash = hash * 31 + this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SFT.GetHashCode();
                hash = hash * 31 + this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_BW.GetHashCode();
                hash = hash * 31 + this._TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE.GetHashCode();
                hash = hash * 31 + this._TIMP017MicrophoneFILTER_4.ID.GetHashCode();
                // The string fields are non-null here because the constructor sets them to empty
                // and the setters refuse null; a null would make this call throw.
                hash = hash * 31 + this._TIMP017MicrophoneFILTER_4.RmrLabel.GetHashCode();
                hash = hash * 31 + this._TIMP017MicrophoneFILTER_4.RmrType.GetHashCode();
                return hash;
            }
        }
        public virtual bool IsValid() {
            return
                IsValidTIMP017MicrophoneFILTER_4_FILTER_4_TYPE(_TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE) ||
                IsValidTIMP017MicrophoneFILTER_4_FILTER_4_FCY(_TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_FCY) ||
                IsValidTIMP017MicrophoneFILTER_4_FILTER_4_GAIN(_TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN) ||
                IsValidTIMP017MicrophoneFILTER_4_FILTER_4_SLOPE(_TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE) ||
                IsValidTIMP017MicrophoneFILTER_4_FILTER_4_SFT(_TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SFT) ||
                IsValidTIMP017MicrophoneFILTER_4_FILTER_4_BW(_TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_BW) ||
                IsValidTIMP017MicrophoneFILTER_4_FILTER_4_ENABLE(_TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE) ||
                IsValidID(_TIMP017MicrophoneFILTER_4.ID) ||
                IsValidRmrLabel(_TIMP017MicrophoneFILTER_4.RmrLabel) ||
                IsValidRmrType(_TIMP017MicrophoneFILTER_4.RmrType)
            ;
        }

        /// <summary>
        /// This function returns the IXDEZO configuration string.
        /// </summary>
        /// <returns>The IXDEZO Config String in human readable form.</returns>
        public virtual void GetEPAConfigString(ref string configString) {

            // Builds the prefix shared by every emitted line: the number 10 and the group ID, each
            // followed by a comma. With ID 7 the prefix is "10,7,".
            string configBeginning = String.Format("{0},{1},", (UInt16)10, this.ID);
		
            // The overload appends to configString rather than replacing it, so the caller's
            // existing text is kept and this group's lines go after it.
            GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// Appends one line per parameter, seven in all, in parameter-number order; the group ID,
        /// label and type get no lines of their own, and each line ends in CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString) {

			// Each line is the prefix, then 10, the parameter number and the value. With prefix
			// "10,7," and TYPE 3 the line is "10,7,10,1,3" followed by CR LF.
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)10, (UInt16)TIMP017MicrophoneFILTER_4_FILTER_4_TYPE_ParameterNumber, this.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE);
			// String values are written as stored, so an empty FCY gives a line ending in a comma,
			// such as "10,7,10,2,".
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)10, (UInt16)TIMP017MicrophoneFILTER_4_FILTER_4_FCY_ParameterNumber, this.TIMP017MicrophoneFILTER_4_FILTER_4_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)10, (UInt16)TIMP017MicrophoneFILTER_4_FILTER_4_GAIN_ParameterNumber, this.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)10, (UInt16)TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE_ParameterNumber, this.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)10, (UInt16)TIMP017MicrophoneFILTER_4_FILTER_4_SFT_ParameterNumber, this.TIMP017MicrophoneFILTER_4_FILTER_4_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)10, (UInt16)TIMP017MicrophoneFILTER_4_FILTER_4_BW_ParameterNumber, this.TIMP017MicrophoneFILTER_4_FILTER_4_BW);
			// ENABLE is the seventh and last line; the ID appears only inside the prefix.
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)10, (UInt16)TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE_ParameterNumber, this.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE);

        }

        /// <summary>
        /// This function returns the IXDEZO configuration string.
        /// </summary>
        /// <returns>The IXDEZO Config String in human readable form.</returns>
        public virtual void GetEPAGroupConfigString(ref string configString) {

            // Overwrites configString instead of appending; with ID 7 the result is "10,7", the
            // same prefix GetEPAConfigString uses but without the trailing comma.
            configString = String.Format("{0},{1}", (UInt16)10, this.ID);
        }

        /// <summary>
        /// Formats a single parameter selected by subBlockNumber and parameterNumber; only
        /// subBlockNumber 10 with parameterNumber 1 to 7 produces text.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
            // Clearing first means every unmatched combination, such as subBlockNumber 11 or
            // parameterNumber 8, returns an empty string rather than the caller's earlier text.
            macrostring = String.Empty;

            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only subBlockNumber 10 has a case, the same 10 that GetEPAConfigString writes into
            // every line.
            switch (subBlockNumber) {
                case 10: {
                        switch(parameterNumber) {
                            case 1: {
                                    // The output holds only the prefix and the value, not the
                                    // block or parameter numbers; prefix "M" with TYPE 3 yields
                                    // "M,3".
                                    macrostring = String.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE);
                                }
                                break;
                            case 2: {
                                    macrostring = String.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_4_FILTER_4_FCY);
                                }
                                break;
                            case 3: {
                                    macrostring = String.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN);
                                }
                                break;
                            case 4: {
                                    macrostring = String.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE);
                                }
                                break;
                            case 5: {
                                    macrostring = String.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_4_FILTER_4_SFT);
                                }
                                break;
                            case 6: {
                                    macrostring = String.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_4_FILTER_4_BW);
                                }
                                break;
                            case 7: {
                                    macrostring = String.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE);
                                }
                                break;
                        }
                    }
                    break;
            }

            return;
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength) {

			// Adds the declared maximum widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The result
			// comes from the constants alone, not from the current values, so it is the same for
			// every instance.
			UInt32 payloadLengthInt = TIMP017MicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize + 
									TIMP017MicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize + 
									TIMP017MicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize + 
									TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize + 
									TIMP017MicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize + 
									TIMP017MicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize + 
									TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize + 
									ID_MaxParameterSize + 
									0;
            // Returned as decimal text, here "43".
            payloadLength = String.Format("{0}", payloadLengthInt);

        }

        /// <summary>
        /// Appends to payload in the fixed order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE;
        /// SetEPACommandPayload reads in exactly this order, so both must change together.
        /// </summary>
        public virtual  void GetEPACommandPayload(ref string payload) {

			// The TYPE number is handed to C1Packet.ConvertNumberToString with its maximum width
			// of 3 and the count of its decimal digits; for TYPE 11 that digit count is 2.
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneFILTER_4_FILTER_4_TYPE, TIMP017MicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize, this.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE.ToString().Length);
			// String fields are appended as stored, with no padding to their widths.
			// SetEPACommandPayload reads fixed widths, so it lines up only when each string
			// already has its full width.
			payload += this.TIMP017MicrophoneFILTER_4_FILTER_4_FCY;
			payload += this.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN;
			payload += this.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE;
			payload += this.TIMP017MicrophoneFILTER_4_FILTER_4_SFT;
			payload += this.TIMP017MicrophoneFILTER_4_FILTER_4_BW;
			// ENABLE goes last with its maximum width of 6 and its digit count, which is 1 because
			// the stored value is between 0 and 2.
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE, TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize, this.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Parses a payload laid out as GetEPACommandPayload writes it and assigns each field
        /// through its property setter, so values are clamped or refused just as direct assignments
        /// would be, and change events fire per field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
            // currentIndex walks through the payload; it is passed by reference to
            // C1Packet.ConvertStringToNumber, and the string fields are read from whatever
            // position it holds afterwards.
            int currentIndex = 0;
			// Convert.ToByte throws if the parsed number does not fit a byte; a value from 12 to
			// 255 fits and is then clamped to 11 by the setter.
			this.TIMP017MicrophoneFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017MicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize));
			// Each string field is cut at a fixed width equal to its MaxParameterSize constant,
			// here 10, and NUL characters are trimmed from both ends so padding does not end up in
			// the stored value. A payload too short for the cut makes Substring throw
			// ArgumentOutOfRangeException.
			this.TIMP017MicrophoneFILTER_4_FILTER_4_FCY = payload.Substring(currentIndex, 10).Trim('\0');
			// The index moves by the same literal width; if FCY_MaxParameterSize changes, this
			// number and the Substring length must change with it.
			currentIndex += 10;
			this.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN = payload.Substring(currentIndex, 7).Trim('\0');
			currentIndex += 7;
			this.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE = payload.Substring(currentIndex, 7).Trim('\0');
			currentIndex += 7;
			// SFT is 3 wide; the five string fields together take 10 + 7 + 7 + 3 + 7 = 34
			// characters after TYPE.
			this.TIMP017MicrophoneFILTER_4_FILTER_4_SFT = payload.Substring(currentIndex, 3).Trim('\0');
			currentIndex += 3;
			this.TIMP017MicrophoneFILTER_4_FILTER_4_BW = payload.Substring(currentIndex, 7).Trim('\0');
			currentIndex += 7;
			// ENABLE is read last with its width of 6. Since each string cut above is exactly as
			// wide as its validator's limit, the string setters accept every cut, whatever
			// characters it contains.
			this.TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize));

        }

        /// <summary>
        /// Sets the send notification bool.
        /// </summary>
        /// <param name="send">Send the notification</param>
        public virtual void SetSendNotification(bool send = true) {
            // With send false, both the setters and OnPropertyChanged skip raising
            // PropertyChanged, which lets a batch such as SetValues or SetEPACommandPayload run
            // silently; calling with no argument turns events back on.
            _SendNotification = send;
        }

        /// <summary>
        /// Validates the value for StructName of FILTER_4.
        /// </summary>
        protected bool IsValidTIMP017MicrophoneFILTER_4_FILTER_4_TYPE(byte timp017microphonefilter_4_filter_4_type) {
            // Accepts 0 to 11 inclusive; the clamp in the setter brings larger values into this
            // range before the check runs.
            bool valid = true;
        // Check if we are going over the max value for this element
            if (timp017microphonefilter_4_filter_4_type > 11 || timp017microphonefilter_4_filter_4_type < 0) {
                // A value above 11, for example 12, is marked invalid here.
                valid = false;
            }

            // Check if we are out of step
            else if (timp017microphonefilter_4_filter_4_type % 1 != 0 && timp017microphonefilter_4_filter_4_type != 11) {
                valid = false;
            }
            return valid;
        }


        /// <summary>
        /// A string is valid when it is non-null and at most 10 characters long.
        /// </summary>
        protected bool IsValidTIMP017MicrophoneFILTER_4_FILTER_4_FCY(string timp017microphonefilter_4_filter_4_fcy) {
            bool valid = true;
            // The null test comes first so that || short-circuits before Length is read on a null
            // reference.
            if (timp017microphonefilter_4_filter_4_fcy == null || timp017microphonefilter_4_filter_4_fcy.Length < 0 || timp017microphonefilter_4_filter_4_fcy.Length  > 10) {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidTIMP017MicrophoneFILTER_4_FILTER_4_GAIN(string timp017microphonefilter_4_filter_4_gain) {
            bool valid = true;
            if (timp017microphonefilter_4_filter_4_gain == null || timp017microphonefilter_4_filter_4_gain.Length < 0 || timp017microphonefilter_4_filter_4_gain.Length  > 7) {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidTIMP017MicrophoneFILTER_4_FILTER_4_SLOPE(string timp017microphonefilter_4_filter_4_slope) {
            bool valid = true;
            if (timp017microphonefilter_4_filter_4_slope == null || timp017microphonefilter_4_filter_4_slope.Length < 0 || timp017microphonefilter_4_filter_4_slope.Length  > 7) {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidTIMP017MicrophoneFILTER_4_FILTER_4_SFT(string timp017microphonefilter_4_filter_4_sft) {
            bool valid = true;
            if (timp017microphonefilter_4_filter_4_sft == null || timp017microphonefilter_4_filter_4_sft.Length < 0 || timp017microphonefilter_4_filter_4_sft.Length  > 3) {
                valid = false;
            }
            return valid;
        }


        protected bool IsValidTIMP017MicrophoneFILTER_4_FILTER_4_BW(string timp017microphonefilter_4_filter_4_bw) {
            bool valid = true;
            if (timp017microphonefilter_4_filter_4_bw == null || timp017microphonefilter_4_filter_4_bw.Length < 0 || timp017microphonefilter_4_filter_4_bw.Length  > 7) {
                valid = false;
            }
            return valid;
        }


        /// <summary>
        /// Accepts 0, 1 and 2; the setter's clamp brings larger values down to 2 before this runs.
        /// </summary>
        protected bool IsValidTIMP017MicrophoneFILTER_4_FILTER_4_ENABLE(byte timp017microphonefilter_4_filter_4_enable) {
            bool valid = true;
        // Check if we are going over the max value for this element
            if (timp017microphonefilter_4_filter_4_enable > 2 || timp017microphonefilter_4_filter_4_enable < 0) {
                valid = false;
            }

            // Check if we are out of step
            else if (timp017microphonefilter_4_filter_4_enable % 1 != 0 && timp017microphonefilter_4_filter_4_enable != 2) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validates the min and max values for ID
        /// </summary>
        protected bool IsValidID(uint id) {
            // Accepts every uint up to 4294967040; anything above is refused, though the ID setter
            // clamps first so a refusal cannot happen through it.
            bool valid = true;

            // Check if we are going over the max value for this element
            if (id > 4294967040) {
                valid = false;
            }

            // Check if we are out of step
            else if (id % 1 != 0 && id != 4294967040) {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel) {
            bool valid = true;
            // Up to 255 characters, with an empty label allowed; null is refused before Length is
            // read.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length  > 255) {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype) {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length  > 255) {
                valid = false;
            }
            return valid;
        }






        //---------------------------------------------

        //---------------------------------------------
        // Class Methods - Contruction/Etc.
        //---------------------------------------------
        public CTIMP017MicrophoneFILTER_4() {
            // The struct's strings start as null, so they are set to empty directly before
            // SetDefaultValues runs; this keeps them non-null even if an override of that method
            // does not assign them.
            _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_FCY = String.Empty;
            _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_GAIN = String.Empty;
            _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE = String.Empty;
            _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_SFT = String.Empty;
            _TIMP017MicrophoneFILTER_4.TIMP017MicrophoneFILTER_4_FILTER_4_BW = String.Empty;
            _TIMP017MicrophoneFILTER_4.RmrLabel = String.Empty;
            _TIMP017MicrophoneFILTER_4.RmrType = String.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field is set to its default, then copies
        /// the source through SetValues; a null source throws NullReferenceException.
        /// </summary>
        public CTIMP017MicrophoneFILTER_4(CTIMP017MicrophoneFILTER_4 timp017microphonefilter_4) : this() {
            SetValues(timp017microphonefilter_4);
        }

        ~CTIMP017MicrophoneFILTER_4(){
		}

        #endregion
        #region Class Members
        //---------------------------------------------

        //---------------------------------------------
        // Class members.
        //---------------------------------------------

        // The actual structure that contains the data
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017MicrophoneFILTER_4 {


            /// <summary>
            /// The byte fields hold the two enumerated values; the setters keep TYPE within 0 to 11
            /// and ENABLE within 0 to 2.
            /// </summary>
            public byte TIMP017MicrophoneFILTER_4_FILTER_4_TYPE;
            public string TIMP017MicrophoneFILTER_4_FILTER_4_FCY;  // This should be no bigger than 10 including the end of string character.
            public string TIMP017MicrophoneFILTER_4_FILTER_4_GAIN;  // This should be no bigger than 7 including the end of string character.
            public string TIMP017MicrophoneFILTER_4_FILTER_4_SLOPE;  // This should be no bigger than 7 including the end of string character.
            public string TIMP017MicrophoneFILTER_4_FILTER_4_SFT;  // This should be no bigger than 3 including the end of string character.
            public string TIMP017MicrophoneFILTER_4_FILTER_4_BW;  // This should be no bigger than 7 including the end of string character.
            public byte TIMP017MicrophoneFILTER_4_FILTER_4_ENABLE;

            /// <summary>
            /// The group ID, kept at or below 4294967040 by its setter.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Label and type have no payload slot: they are compared, hashed, copied and
            /// defaulted, but no EPA method writes or reads them.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };

        // This is the actual object holding the data
        private STIMP017MicrophoneFILTER_4 _TIMP017MicrophoneFILTER_4;

        // Unknown items from IXDEZO Device.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true, so events are raised from construction onward until
        /// SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Change Notification
        //---------------------------------------------
        // Change Notification.
        //---------------------------------------------

        // This is the notification handler for property changes.
        // Whenever a property is changed this method is called.
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // This method is called by the Set accessor of each property.  
        protected virtual void OnPropertyChanged(string name) {
            // The flag is checked again here, so a subclass or setter calling this method directly
            // still respects SetSendNotification; a null PropertyChanged means no handler is
            // attached and nothing happens.
            if (PropertyChanged != null && _SendNotification) {
                // The handler receives this instance and the property name passed in by the
                // setter, such as "RmrLabel".
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Change Notification
    }
}
