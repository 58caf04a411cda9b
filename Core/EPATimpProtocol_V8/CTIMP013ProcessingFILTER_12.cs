/*
 * Holds the ten settings of one filter block, FILTER_12_TYPE through FILTER_12_ENABLE plus ID,
 * RmrLabel and RmrType, and converts them to and from comma-separated config lines, short macro
 * strings and a fixed-width command payload. Every value sits in one private struct. Apart from
 * the constructor's string initialisation, every write goes through the public properties, which
 * clamp numbers, check string lengths and raise PropertyChanged. SetDefaultValues, SetValues and
 * SetEPACommandPayload all use those setters, so the same rules apply on each path, while Equals
 * and IsValid read the struct directly. GetEPACommandPayload and SetEPACommandPayload must agree
 * on field order and widths: TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE. The _SendNotification flag,
 * changed through SetSendNotification, silences every property event while it is false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Every string this class builds uses block number 15, written as a literal in the config,
    /// group and macro methods rather than taken from a field.
    /// </summary>
    public class CTIMP013ProcessingFILTER_12 : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates every PropertyChanged event: both the setters and OnPropertyChanged check it, and
        /// SetSendNotification is the only method here that changes it.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Storage for all ten values. Sequential layout with Pack=1 keeps the members in declared
        /// order without padding if the struct is marshalled; inside this class it is only read and
        /// written member by member.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013ProcessingFILTER_12
        {
            // FILTER_12_TYPE
            //
            // DESCRIPTION:
            // Digital Filter 12 Type
            //
            // MINIMUM VALUE: 0
            // MAXIMUM VALUE: 11
            // STEP SIZE: 1
            //
            // DEFAULT VALUE: 0
            public byte FILTER_12_TYPE;

            // FILTER_12_FCY
            //
            // DESCRIPTION:
            // Digital Filter 12 Center Frequency
            //
            // MIN. STRING LENGTH: 0
            // MAX. STRING LENGTH: 10
            //
            // DEFAULT VALUE: ""
            public string FILTER_12_FCY;

            // FILTER_12_GAIN
            //
            // DESCRIPTION:
            // Digital Filter 12 Gain [dB]
            //
            // MIN. STRING LENGTH: 0
            // MAX. STRING LENGTH: 7
            //
            // DEFAULT VALUE: ""
            public string FILTER_12_GAIN;

            // FILTER_12_SLOPE
            //
            // DESCRIPTION:
            // Digital Filter 12 Constant/Linear Phase Crossover Slope [dB]
            //
            // MIN. STRING LENGTH: 0
            // MAX. STRING LENGTH: 7
            //
            // DEFAULT VALUE: ""
            public string FILTER_12_SLOPE;

            // FILTER_12_SFT
            //
            // DESCRIPTION:
            // Digital Filter 12 Transition range
            //
            // MIN. STRING LENGTH: 0
            // MAX. STRING LENGTH: 3
            //
            // DEFAULT VALUE: ""
            public string FILTER_12_SFT;

            // FILTER_12_BW
            //
            // DESCRIPTION:
            // Digital Filter 12 bw
            //
            // MIN. STRING LENGTH: 0
            // MAX. STRING LENGTH: 7
            //
            // DEFAULT VALUE: ""
            public string FILTER_12_BW;

            // FILTER_12_ENABLE
            //
            // DESCRIPTION:
            // Digital Filter 12 On/Off
            //
            // MINIMUM VALUE: 0
            // MAXIMUM VALUE: 2
            // STEP SIZE: 1
            //
            // DEFAULT VALUE: 0
            public byte FILTER_12_ENABLE;

            // ID
            //
            // DESCRIPTION:
            // A unique ID for each TIMP Rmr
            //
            // MINIMUM VALUE: 0
            // MAXIMUM VALUE: 4294967040
            // STEP SIZE: 1
            //
            // DEFAULT VALUE: 0
            public UInt32 ID;

            // RmrLabel
            //
            // DESCRIPTION:
            // User Defined Label
            //
            // DEFAULT VALUE: ""
            public string RmrLabel;

            // RmrType
            //
            // DESCRIPTION:
            // The type of Rmr
            //
            // DEFAULT VALUE: ""
            public string RmrType;
        }
        /// <summary>
        /// The single instance of the storage struct. Because it is a value-type field, the setters
        /// change its members in place, and its string members are null until the constructor sets
        /// them to empty.
        /// </summary>
        STIMP013ProcessingFILTER_12 _TIMP013ProcessingFILTER_12;
        #region VARIABLES PROPERTIES

        // FILTER_12_TYPE
        //
        // DESCRIPTION:
        // Digital Filter 12 Type
        //
        // MINIMUM VALUE: 0
        // MAXIMUM VALUE: 11
        // STEP SIZE: 1
        //
        // DEFAULT VALUE: 0
        public byte FILTER_12_TYPE
        {
            get { return _TIMP013ProcessingFILTER_12.FILTER_12_TYPE; }
            // A value that differs from the stored one is clamped to 0..11 before the range check,
            // so an out-of-range value is stored as the nearest bound instead of being dropped:
            // setting 20 stores 11. The event is raised outside the change test, so assigning the
            // current value still notifies while _SendNotification is true.
            set { if (value != _TIMP013ProcessingFILTER_12.FILTER_12_TYPE) { byte newValue = value; if (newValue > 11) { newValue = 11; } if (newValue < 0) { newValue = 0; } if (IsValidFILTER_12_TYPE(newValue)) { _TIMP013ProcessingFILTER_12.FILTER_12_TYPE = newValue; } } if (_SendNotification) { OnPropertyChanged("FILTER_12_TYPE"); } }
        }

        // FILTER_12_FCY
        //
        // DESCRIPTION:
        // Digital Filter 12 Center Frequency
        //
        // MIN. STRING LENGTH: 0
        // MAX. STRING LENGTH: 10
        //
        // DEFAULT VALUE: ""
        public string FILTER_12_FCY
        {
            get { return _TIMP013ProcessingFILTER_12.FILTER_12_FCY; }
            // Strings are neither clamped nor cut. A null value, or one longer than 10 characters,
            // fails IsValidFILTER_12_FCY and is ignored, leaving the old value, yet
            // PropertyChanged is still raised. For example, an 11-character value keeps the
            // previous FCY. The != test compares string contents, not references.
            set { if (value != _TIMP013ProcessingFILTER_12.FILTER_12_FCY) { string newValue = value; if (IsValidFILTER_12_FCY(newValue)) { _TIMP013ProcessingFILTER_12.FILTER_12_FCY = newValue; } } if (_SendNotification) { OnPropertyChanged("FILTER_12_FCY"); } }
        }

        // FILTER_12_GAIN
        //
        // DESCRIPTION:
        // Digital Filter 12 Gain [dB]
        //
        // MIN. STRING LENGTH: 0
        // MAX. STRING LENGTH: 7
        //
        // DEFAULT VALUE: ""
        public string FILTER_12_GAIN
        {
            get { return _TIMP013ProcessingFILTER_12.FILTER_12_GAIN; }
            // Same pattern as FILTER_12_FCY with a 7-character limit, which equals
            // FILTER_12_GAIN_MaxParameterSize and keeps this payload field at its fixed width.
            set { if (value != _TIMP013ProcessingFILTER_12.FILTER_12_GAIN) { string newValue = value; if (IsValidFILTER_12_GAIN(newValue)) { _TIMP013ProcessingFILTER_12.FILTER_12_GAIN = newValue; } } if (_SendNotification) { OnPropertyChanged("FILTER_12_GAIN"); } }
        }

        // FILTER_12_SLOPE
        //
        // DESCRIPTION:
        // Digital Filter 12 Constant/Linear Phase Crossover Slope [dB]
        //
        // MIN. STRING LENGTH: 0
        // MAX. STRING LENGTH: 7
        //
        // DEFAULT VALUE: ""
        public string FILTER_12_SLOPE
        {
            get { return _TIMP013ProcessingFILTER_12.FILTER_12_SLOPE; }
            // Limit of 7 characters, matching FILTER_12_SLOPE_MaxParameterSize and the 7
            // characters SetEPACommandPayload reads for this field.
            set { if (value != _TIMP013ProcessingFILTER_12.FILTER_12_SLOPE) { string newValue = value; if (IsValidFILTER_12_SLOPE(newValue)) { _TIMP013ProcessingFILTER_12.FILTER_12_SLOPE = newValue; } } if (_SendNotification) { OnPropertyChanged("FILTER_12_SLOPE"); } }
        }

        // FILTER_12_SFT
        //
        // DESCRIPTION:
        // Digital Filter 12 Transition range
        //
        // MIN. STRING LENGTH: 0
        // MAX. STRING LENGTH: 3
        //
        // DEFAULT VALUE: ""
        public string FILTER_12_SFT
        {
            get { return _TIMP013ProcessingFILTER_12.FILTER_12_SFT; }
            // Limit of 3 characters, matching FILTER_12_SFT_MaxParameterSize; a 4-character value
            // such as "1234" is rejected and the old value kept.
            set { if (value != _TIMP013ProcessingFILTER_12.FILTER_12_SFT) { string newValue = value; if (IsValidFILTER_12_SFT(newValue)) { _TIMP013ProcessingFILTER_12.FILTER_12_SFT = newValue; } } if (_SendNotification) { OnPropertyChanged("FILTER_12_SFT"); } }
        }

        // FILTER_12_BW
        //
        // DESCRIPTION:
        // Digital Filter 12 bw
        //
        // MIN. STRING LENGTH: 0
        // MAX. STRING LENGTH: 7
        //
        // DEFAULT VALUE: ""
        public string FILTER_12_BW
        {
            get { return _TIMP013ProcessingFILTER_12.FILTER_12_BW; }
            // Limit of 7 characters, matching FILTER_12_BW_MaxParameterSize and the BW width read
            // in SetEPACommandPayload.
            set { if (value != _TIMP013ProcessingFILTER_12.FILTER_12_BW) { string newValue = value; if (IsValidFILTER_12_BW(newValue)) { _TIMP013ProcessingFILTER_12.FILTER_12_BW = newValue; } } if (_SendNotification) { OnPropertyChanged("FILTER_12_BW"); } }
        }

        // FILTER_12_ENABLE
        //
        // DESCRIPTION:
        // Digital Filter 12 On/Off
        //
        // MINIMUM VALUE: 0
        // MAXIMUM VALUE: 2
        // STEP SIZE: 1
        //
        // DEFAULT VALUE: 0
        public byte FILTER_12_ENABLE
        {
            get { return _TIMP013ProcessingFILTER_12.FILTER_12_ENABLE; }
            // Clamped to 0..2 in the same way as FILTER_12_TYPE: assigning 5 stores 2, and
            // assigning the current value still raises the event.
            set { if (value != _TIMP013ProcessingFILTER_12.FILTER_12_ENABLE) { byte newValue = value; if (newValue > 2) { newValue = 2; } if (newValue < 0) { newValue = 0; } if (IsValidFILTER_12_ENABLE(newValue)) { _TIMP013ProcessingFILTER_12.FILTER_12_ENABLE = newValue; } } if (_SendNotification) { OnPropertyChanged("FILTER_12_ENABLE"); } }
        }

        // ID
        //
        // DESCRIPTION:
        // A unique ID for each TIMP Rmr
        //
        // MINIMUM VALUE: 0
        // MAXIMUM VALUE: 4294967040
        // STEP SIZE: 1
        //
        // DEFAULT VALUE: 0
        public UInt32 ID
        {
            get { return _TIMP013ProcessingFILTER_12.ID; }
            // Values above 4294967040 are clamped to that bound, so uint.MaxValue (4294967295) is
            // stored as 4294967040. The ID is not part of the command payload; it only appears in
            // the config and group strings.
            set { if (value != _TIMP013ProcessingFILTER_12.ID) { UInt32 newValue = value; if (newValue > 4294967040) { newValue = 4294967040; } if (newValue < 0) { newValue = 0; } if (IsValidID(newValue)) { _TIMP013ProcessingFILTER_12.ID = newValue; } } if (_SendNotification) { OnPropertyChanged("ID"); } }
        }

        // RmrLabel
        //
        // DESCRIPTION:
        // User Defined Label
        //
        // DEFAULT VALUE: ""
        public string RmrLabel
        {
            get { return _TIMP013ProcessingFILTER_12.RmrLabel; }
            // Limited to 255 characters by IsValidRmrLabel; longer or null values are ignored.
            // RmrLabel and RmrType take part in Equals and SetValues but in none of the EPA
            // strings.
            set { if (value != _TIMP013ProcessingFILTER_12.RmrLabel) { string newValue = value; if (IsValidRmrLabel(newValue)) { _TIMP013ProcessingFILTER_12.RmrLabel = newValue; } } if (_SendNotification) { OnPropertyChanged("RmrLabel"); } }
        }

        // RmrType
        //
        // DESCRIPTION:
        // The type of Rmr
        //
        // DEFAULT VALUE: ""
        public string RmrType
        {
            get { return _TIMP013ProcessingFILTER_12.RmrType; }
            set { if (value != _TIMP013ProcessingFILTER_12.RmrType) { string newValue = value; if (IsValidRmrType(newValue)) { _TIMP013ProcessingFILTER_12.RmrType = newValue; } } if (_SendNotification) { OnPropertyChanged("RmrType"); } }
        }

        #endregion
        #region VARIABLES CONDITIONS

        #endregion
        #region VARIABLES EPA COMMAND PROPERTIES

        // FILTER_12_TYPE
        public static uint FILTER_12_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// MaxParameterSize is the width this field takes in GetEPACommandPayload and the amount
        /// GetEPAPayloadLength adds for it. ParameterNumber matches the number written after 15 in
        /// the field's config line and its macro case.
        /// </summary>
        public static uint FILTER_12_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_12_TYPE_PropertyID { get { return 717; } }

        // FILTER_12_FCY
        public static uint FILTER_12_FCY_ParameterNumber { get { return 2; } }
        /// <summary>
        /// FCY is the widest field at 10 characters; SetEPACommandPayload hardcodes the same 10, so
        /// both must change together.
        /// </summary>
        public static uint FILTER_12_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_12_FCY_PropertyID { get { return 718; } }

        // FILTER_12_GAIN
        public static uint FILTER_12_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_12_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_12_GAIN_PropertyID { get { return 719; } }

        // FILTER_12_SLOPE
        public static uint FILTER_12_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_12_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_12_SLOPE_PropertyID { get { return 720; } }

        // FILTER_12_SFT
        public static uint FILTER_12_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_12_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_12_SFT_PropertyID { get { return 721; } }

        // FILTER_12_BW
        public static uint FILTER_12_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_12_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_12_BW_PropertyID { get { return 722; } }

        // FILTER_12_ENABLE
        public static uint FILTER_12_ENABLE_ParameterNumber { get { return 7; } }
        /// <summary>
        /// ENABLE takes 6 characters in the payload even though its range is 0..2, and
        /// GetEPAPayloadLength counts all 6.
        /// </summary>
        public static uint FILTER_12_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_12_ENABLE_PropertyID { get { return 723; } }

        // ID
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0: they add nothing to the
        /// payload length and have no config line or macro case.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        // RmrLabel
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        // RmrType
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        #endregion

        /// <summary>
        /// Sets every string member to empty directly before calling SetDefaultValues. Because
        /// SetDefaultValues is virtual, a derived override runs here before the derived constructor
        /// body. The direct assignments keep the strings non-null even if such an override skips
        /// them, which GetEPACommandPayload relies on, since PadRight on null throws. No handler
        /// can be attached yet, so no event fires during construction.
        /// </summary>
        public CTIMP013ProcessingFILTER_12()
        {
            _TIMP013ProcessingFILTER_12.FILTER_12_FCY = String.Empty;
            _TIMP013ProcessingFILTER_12.FILTER_12_GAIN = String.Empty;
            _TIMP013ProcessingFILTER_12.FILTER_12_SLOPE = String.Empty;
            _TIMP013ProcessingFILTER_12.FILTER_12_SFT = String.Empty;
            _TIMP013ProcessingFILTER_12.FILTER_12_BW = String.Empty;
            _TIMP013ProcessingFILTER_12.RmrLabel = String.Empty;
            _TIMP013ProcessingFILTER_12.RmrType = String.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so each value is
        /// clamped and validated again. A null argument throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP013ProcessingFILTER_12(CTIMP013ProcessingFILTER_12 timp013processingfilter_12) : this()
        {
            this.SetValues(timp013processingfilter_12);
        }

        ~CTIMP013ProcessingFILTER_12()
        {
        }

        /// <summary>
        /// Assigns each default through its property. On an existing instance this raises one
        /// PropertyChanged per property while _SendNotification is true, including for properties
        /// already at their default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_12_TYPE = 0;
            this.FILTER_12_FCY = "";
            this.FILTER_12_GAIN = "";
            this.FILTER_12_SLOPE = "";
            this.FILTER_12_SFT = "";
            this.FILTER_12_BW = "";
            this.FILTER_12_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies value by value through getters and setters rather than copying the struct, so
        /// this instance's own clamping, validation and notifications apply. The source must not be
        /// null.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_12 timp013processingfilter_12)
        {
            this.FILTER_12_TYPE = timp013processingfilter_12.FILTER_12_TYPE;
            this.FILTER_12_FCY = timp013processingfilter_12.FILTER_12_FCY;
            this.FILTER_12_GAIN = timp013processingfilter_12.FILTER_12_GAIN;
            this.FILTER_12_SLOPE = timp013processingfilter_12.FILTER_12_SLOPE;
            this.FILTER_12_SFT = timp013processingfilter_12.FILTER_12_SFT;
            this.FILTER_12_BW = timp013processingfilter_12.FILTER_12_BW;
            this.FILTER_12_ENABLE = timp013processingfilter_12.FILTER_12_ENABLE;
            this.ID = timp013processingfilter_12.ID;
            this.RmrLabel = timp013processingfilter_12.RmrLabel;
            this.RmrType = timp013processingfilter_12.RmrType;
        }

        /// <summary>
        /// Compares all ten stored members, strings by content. Any object that is not a
        /// CTIMP013ProcessingFILTER_12, null included, gives false. A derived instance passes the
        /// type test and is compared on these members only.
        /// </summary>
        public override bool Equals(object other) 		// override object.Equals
        {
            if (other is CTIMP013ProcessingFILTER_12)
            {
                return (((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_TYPE == this._TIMP013ProcessingFILTER_12.FILTER_12_TYPE && ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_FCY == this._TIMP013ProcessingFILTER_12.FILTER_12_FCY && ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_GAIN == this._TIMP013ProcessingFILTER_12.FILTER_12_GAIN && ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_SLOPE == this._TIMP013ProcessingFILTER_12.FILTER_12_SLOPE && ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_SFT == this._TIMP013ProcessingFILTER_12.FILTER_12_SFT && ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_BW == this._TIMP013ProcessingFILTER_12.FILTER_12_BW && ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_ENABLE == this._TIMP013ProcessingFILTER_12.FILTER_12_ENABLE && ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.ID == this._TIMP013ProcessingFILTER_12.ID && ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.RmrLabel == this._TIMP013ProcessingFILTER_12.RmrLabel && ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.RmrType == this._TIMP013ProcessingFILTER_12.RmrType);
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()		// override object.GetHashCode
        {
           return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true when at least one member passes,
        /// and evaluation stops at the first that does; the leading false has no effect on the
        /// result.
        /// </summary>
        public virtual bool IsValid()
        {
            return (false || this.IsValidFILTER_12_TYPE(_TIMP013ProcessingFILTER_12.FILTER_12_TYPE) || this.IsValidFILTER_12_FCY(_TIMP013ProcessingFILTER_12.FILTER_12_FCY) || this.IsValidFILTER_12_GAIN(_TIMP013ProcessingFILTER_12.FILTER_12_GAIN) || this.IsValidFILTER_12_SLOPE(_TIMP013ProcessingFILTER_12.FILTER_12_SLOPE) || this.IsValidFILTER_12_SFT(_TIMP013ProcessingFILTER_12.FILTER_12_SFT) || this.IsValidFILTER_12_BW(_TIMP013ProcessingFILTER_12.FILTER_12_BW) || this.IsValidFILTER_12_ENABLE(_TIMP013ProcessingFILTER_12.FILTER_12_ENABLE) || this.IsValidID(_TIMP013ProcessingFILTER_12.ID) || this.IsValidRmrLabel(_TIMP013ProcessingFILTER_12.RmrLabel) || this.IsValidRmrType(_TIMP013ProcessingFILTER_12.RmrType));
        }

        /// <summary>
        /// Builds the prefix "15,&lt;ID&gt;," and appends seven lines through the overload. With ID
        /// 3 and FILTER_12_TYPE 2, the first line added is "15,3,15,1,2" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configStringBeginning = string.Format("{0},{1},", 15, this.ID);
            this.GetEPAConfigString(configStringBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces: existing text in configString is kept, and a null
        /// configString is treated as empty by string concatenation. Each line is configBeginning,
        /// then "15,", the parameter number 1..7, a comma and the value. String values are written
        /// as stored, so an empty FCY gives "15,3,15,2," for ID 3.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 1, this.FILTER_12_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 2, this.FILTER_12_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 3, this.FILTER_12_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 4, this.FILTER_12_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 5, this.FILTER_12_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 6, this.FILTER_12_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 7, this.FILTER_12_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with only "15,&lt;ID&gt;", with
        /// no trailing comma or line break, for example "15,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 15, this.ID);
        }

        /// <summary>
        /// Clears macrostring first, so any pair other than sub-block 15 with parameter 1..7
        /// returns an empty string. The result holds only the prefix and the value, not the
        /// sub-block or parameter number: prefix "P", sub-block 15, parameter 3 and gain "-3.5"
        /// give "P,-3.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string start = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 15:
                    switch (parameterNumber)
                    {
                        case 1:
                            {
                                macrostring = string.Format("{0},{1}", prefix, this.FILTER_12_TYPE);
                                break;
                            }
                        case 2:
                            {
                                macrostring = string.Format("{0},{1}", prefix, this.FILTER_12_FCY);
                                break;
                            }
                        case 3:
                            {
                                macrostring = string.Format("{0},{1}", prefix, this.FILTER_12_GAIN);
                                break;
                            }
                        case 4:
                            {
                                macrostring = string.Format("{0},{1}", prefix, this.FILTER_12_SLOPE);
                                break;
                            }
                        case 5:
                            {
                                macrostring = string.Format("{0},{1}", prefix, this.FILTER_12_SFT);
                                break;
                            }
                        case 6:
                            {
                                macrostring = string.Format("{0},{1}", prefix, this.FILTER_12_BW);
                                break;
                            }
                        case 7:
                            {
                                macrostring = string.Format("{0},{1}", prefix, this.FILTER_12_ENABLE);
                                break;
                            }
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize values: 3 + 10 + 7 + 7 + 3 + 7 + 6, plus 0 for ID, gives 43,
        /// returned as the text "43". RmrLabel and RmrType are not counted, and
        /// GetEPACommandPayload writes neither of them.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            uint payloadSize = FILTER_12_TYPE_MaxParameterSize + FILTER_12_FCY_MaxParameterSize + FILTER_12_GAIN_MaxParameterSize + FILTER_12_SLOPE_MaxParameterSize + FILTER_12_SFT_MaxParameterSize + FILTER_12_BW_MaxParameterSize + FILTER_12_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Numeric fields are padded to their MaxParameterSize by ConvertNumberToString. String
        /// fields are padded with '\0' to their MaxParameterSize, so every field lines up with the
        /// reader's offsets.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Appends to payload in the fixed order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE, which
			// SetEPACommandPayload reads back in the same order. The third argument is the number
			// of decimal digits in the value, for example 2 for a type of 11.
			payload = payload + C1Packet.ConvertNumberToString(this.FILTER_12_TYPE, FILTER_12_TYPE_MaxParameterSize, this.FILTER_12_TYPE.ToString().Length);
            // PadRight never shortens a string, so the 10-character width holds only because the
            // FCY setter rejects longer values; "1000" becomes "1000" followed by six '\0'
            // characters.
            payload = payload + this.FILTER_12_FCY.PadRight((int)FILTER_12_FCY_MaxParameterSize, '\0');
            payload = payload + this.FILTER_12_GAIN.PadRight((int)FILTER_12_GAIN_MaxParameterSize, '\0');
            payload = payload + this.FILTER_12_SLOPE.PadRight((int)FILTER_12_SLOPE_MaxParameterSize, '\0');
            payload = payload + this.FILTER_12_SFT.PadRight((int)FILTER_12_SFT_MaxParameterSize, '\0');
            payload = payload + this.FILTER_12_BW.PadRight((int)FILTER_12_BW_MaxParameterSize, '\0');
			payload = payload + C1Packet.ConvertNumberToString(this.FILTER_12_ENABLE, FILTER_12_ENABLE_MaxParameterSize, this.FILTER_12_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Reads a payload in the layout GetEPACommandPayload writes and assigns each field through
        /// its setter. Values are therefore clamped and validated, and while _SendNotification is
        /// true, seven PropertyChanged events are raised.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
			int index = 0;
			// index is passed by ref so the conversion can move it past the TYPE field; the string
			// fields below are read from wherever index then stands. If it ends at 3, FCY is read
			// from offsets 3..12, GAIN 13..19, SLOPE 20..26, SFT 27..29 and BW 30..36.
			FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_12_TYPE_MaxParameterSize));
            // The widths 10, 7, 7, 3 and 7 are literals here and must equal the matching
            // MaxParameterSize values. Substring throws ArgumentOutOfRangeException if the payload
            // is shorter than the next field. Trim('\0') strips padding from both ends but leaves
            // spaces in place.
            FILTER_12_FCY = payload.Substring(index, 10).Trim('\0');
            index += 10;
            FILTER_12_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_12_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
            FILTER_12_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
            FILTER_12_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
			// ENABLE is converted starting at the index left after BW, with
			// FILTER_12_ENABLE_MaxParameterSize as its width, and the result then passes through
			// the clamping setter.
			FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_12_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// While false, setters skip OnPropertyChanged, and OnPropertyChanged itself does nothing.
        /// Turning it back on does not replay changes made in the meantime. The parameter defaults
        /// to true, so a call with no argument re-enables events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #region VARIABLES VALIDITY

        // FILTER_12_TYPE VALIDITY
        protected bool IsValidFILTER_12_TYPE(byte filter_12_type)
        {
            //
            // DESCRIPTION:
            // Digital Filter 12 Type
            //
            // MINIMUM VALUE: 0
            // MAXIMUM VALUE: 11
            // STEP SIZE: 1
            //
            // DEFAULT VALUE: 0
            bool isValid = true;
            // Range test for 0..11; a byte cannot be negative, so only values 12..255 fail here.
            if ((filter_12_type < 0) || (filter_12_type > 11))
            {
                isValid = false;
            }
            // With a step of 1, any integer % 1 is 0, so this test never rejects anything; for
            // example, 7 passes, and 12 has already failed above.
            if (((filter_12_type % 1) != 0) && (filter_12_type != 11))
            {
                isValid = false;
            }

	        return isValid;
        }

        // FILTER_12_FCY VALIDITY
        protected bool IsValidFILTER_12_FCY(string filter_12_fcy)
        {
            //
            // DESCRIPTION:
            // Digital Filter 12 Center Frequency
            //
            // MIN. STRING LENGTH: 0
            // MAX. STRING LENGTH: 10
            //
            // DEFAULT VALUE: ""
            bool isValid = true;
            // A null value or one longer than 10 characters fails; the empty string passes because
            // the minimum length is 0.
            if ((filter_12_fcy == null) || (filter_12_fcy.Length < 0) || (filter_12_fcy.Length > 10))
            {
                isValid = false;
            }

	        return isValid;
        }

        // FILTER_12_GAIN VALIDITY
        protected bool IsValidFILTER_12_GAIN(string filter_12_gain)
        {
            //
            // DESCRIPTION:
            // Digital Filter 12 Gain [dB]
            //
            // MIN. STRING LENGTH: 0
            // MAX. STRING LENGTH: 7
            //
            // DEFAULT VALUE: ""
            bool isValid = true;
            // A null value or one longer than 7 characters fails; "-3.5" passes and "-12.345" (7
            // characters) still passes.
            if ((filter_12_gain == null) || (filter_12_gain.Length < 0) || (filter_12_gain.Length > 7))
            {
                isValid = false;
            }

	        return isValid;
        }

        // FILTER_12_SLOPE VALIDITY
        protected bool IsValidFILTER_12_SLOPE(string filter_12_slope)
        {
            //
            // DESCRIPTION:
            // Digital Filter 12 Constant/Linear Phase Crossover Slope [dB]
            //
            // MIN. STRING LENGTH: 0
            // MAX. STRING LENGTH: 7
            //
            // DEFAULT VALUE: ""
            bool isValid = true;
            if ((filter_12_slope == null) || (filter_12_slope.Length < 0) || (filter_12_slope.Length > 7))
            {
                isValid = false;
            }

	        return isValid;
        }

        // FILTER_12_SFT VALIDITY
        protected bool IsValidFILTER_12_SFT(string filter_12_sft)
        {
            //
            // DESCRIPTION:
            // Digital Filter 12 Transition range
            //
            // MIN. STRING LENGTH: 0
            // MAX. STRING LENGTH: 3
            //
            // DEFAULT VALUE: ""
            bool isValid = true;
            // Up to 3 characters pass: "-12" passes and "100.5" fails.
            if ((filter_12_sft == null) || (filter_12_sft.Length < 0) || (filter_12_sft.Length > 3))
            {
                isValid = false;
            }

	        return isValid;
        }

        // FILTER_12_BW VALIDITY
        protected bool IsValidFILTER_12_BW(string filter_12_bw)
        {
            //
            // DESCRIPTION:
            // Digital Filter 12 bw
            //
            // MIN. STRING LENGTH: 0
            // MAX. STRING LENGTH: 7
            //
            // DEFAULT VALUE: ""
            bool isValid = true;
            if ((filter_12_bw == null) || (filter_12_bw.Length < 0) || (filter_12_bw.Length > 7))
            {
                isValid = false;
            }

	        return isValid;
        }

        // FILTER_12_ENABLE VALIDITY
        protected bool IsValidFILTER_12_ENABLE(byte filter_12_enable)
        {
            //
            // DESCRIPTION:
            // Digital Filter 12 On/Off
            //
            // MINIMUM VALUE: 0
            // MAXIMUM VALUE: 2
            // STEP SIZE: 1
            //
            // DEFAULT VALUE: 0
            bool isValid = true;
            // Only 0, 1 and 2 pass; the setter clamps before calling this, so a stored ENABLE
            // never exceeds 2.
            if ((filter_12_enable < 0) || (filter_12_enable > 2))
            {
                isValid = false;
            }
            if (((filter_12_enable % 1) != 0) && (filter_12_enable != 2))
            {
                isValid = false;
            }

	        return isValid;
        }

        // ID VALIDITY
        protected bool IsValidID(UInt32 id)
        {
            //
            // DESCRIPTION:
            // A unique ID for each TIMP Rmr
            //
            // MINIMUM VALUE: 0
            // MAXIMUM VALUE: 4294967040
            // STEP SIZE: 1
            //
            // DEFAULT VALUE: 0
            bool isValid = true;
            // Any value up to 4294967040 passes, and 4294967041 and above fail, which cannot
            // happen for a value that has gone through the ID setter's clamp.
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            if (((id % 1) != 0) && (id != 4294967040))
            {
                isValid = false;
            }

	        return isValid;
        }

        // RmrLabel VALIDITY
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            //
            // DESCRIPTION:
            // User Defined Label
            //
            // DEFAULT VALUE: ""
            bool isValid = true;
            // Limit of 255 characters; the label never goes into a payload or config line, so this
            // check is its only bound.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }

	        return isValid;
        }

        // RmrType VALIDITY
        protected bool IsValidRmrType(string rmrtype)
        {
            //
            // DESCRIPTION:
            // The type of Rmr
            //
            // DEFAULT VALUE: ""
            bool isValid = true;
            // Same 255-character limit and null rejection as RmrLabel.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }

	        return isValid;
        }

        #endregion
        #region INotifyPropertyChanged

        /// <summary>
        /// Declared virtual, so a derived class may override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so events stay silent while it is false even when
            // this method is called directly, for example from a derived class.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
