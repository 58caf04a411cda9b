/*
 * Holds one filter's settings as a notifying model: a type byte, an enable byte, five short text
 * values, and an ID, label and type string. All of them live in one private struct and are written
 * through property setters that clamp numbers, reject out-of-bounds strings and raise
 * PropertyChanged; the only exception is the constructor's initial empty strings. The same values
 * are serialized three ways: as comma-separated config lines under sub-block 13 keyed by ID, as a
 * single macro entry chosen by parameter number, and as a fixed-width command payload that
 * SetEPACommandPayload parses back in the same order. The static ParameterNumber and
 * MaxParameterSize properties tie these formats together, so numbering and widths must change in
 * step across all of them.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;

using PelreTix;

    /// <summary>
    /// Equals compares stored values rather than references. Copying through SetValues or the copy
    /// constructor re-runs the same validation rules the source already passed, so a copy Equals
    /// its source.
    /// </summary>
    public class CHUD001HProcessingFILTER_10: INotifyPropertyChanged
    {
        /// <summary>
        /// Private backing store for every property. Sequential layout with 1-byte packing fixes
        /// the field order and removes padding between fields. Within this class it is only read
        /// and written one field at a time.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct SHUD001HProcessingFILTER_10
        {
            // ------------------------------------------------------------
            // Data Members
            // ------------------------------------------------------------

            public Byte HUD001HProcessingFILTER_10_FILTER_10_TYPE;
            /// <summary>
            /// The five text fields are stored as raw strings, not numbers. Their validators cap
            /// the lengths at FCY 10, GAIN 7, SLOPE 7, SFT 3 and BW 7, matching their payload slot
            /// widths.
            /// </summary>
            public String HUD001HProcessingFILTER_10_FILTER_10_FCY;
            public String HUD001HProcessingFILTER_10_FILTER_10_GAIN;
            public String HUD001HProcessingFILTER_10_FILTER_10_SLOPE;
            public String HUD001HProcessingFILTER_10_FILTER_10_SFT;
            public String HUD001HProcessingFILTER_10_FILTER_10_BW;
            public Byte HUD001HProcessingFILTER_10_FILTER_10_ENABLE;
            /// <summary>
            /// ID, RmrLabel and RmrType get no slot in the command payload. ID is used only as part
            /// of the prefix of the config strings.
            /// </summary>
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        };

        /// <summary>
        /// This is a struct field, not a local copy, so assignments such as
        /// this._HUD001HProcessingFILTER_10.ID = id change the stored state in place.
        /// </summary>
        private SHUD001HProcessingFILTER_10 _HUD001HProcessingFILTER_10;
        /// <summary>
        /// List of unknown nodes and attributes, used for forward compatibility. 
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Defaults to true. It is checked in every setter and again in OnPropertyChanged, so
        /// either gate alone suppresses events.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Builds an instance whose ten values are the defaults applied by SetDefaultValues.
        /// </summary>
        public CHUD001HProcessingFILTER_10()
        {
            // Sets the string fields to empty so that none is null when SetDefaultValues runs
            // through the setters.
            this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_FCY = String.Empty;
            this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_GAIN = String.Empty;
            this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SLOPE = String.Empty;
            this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SFT = String.Empty;
            this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_BW = String.Empty;
            this._HUD001HProcessingFILTER_10.RmrLabel = String.Empty;
            this._HUD001HProcessingFILTER_10.RmrType = String.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body.
            SetDefaultValues(); 
        }

        /// <summary>
        /// Runs the parameterless constructor first so defaults are in place, then copies every
        /// value through the setters. A null argument makes SetValues throw NullReferenceException.
        /// No handler can be attached to the new object yet, so the copy raises no events.
        /// </summary>
        public CHUD001HProcessingFILTER_10(CHUD001HProcessingFILTER_10 hud001hprocessingfilter_10) : this()
        {
            SetValues(hud001hprocessingfilter_10);
        }

        ~CHUD001HProcessingFILTER_10()
        {
        }

        /// <summary>
        /// Value of HUD001HProcessingFILTER_10_FILTER_10_TYPE. 
        /// </summary>
        public byte HUD001HProcessingFILTER_10_FILTER_10_TYPE
        {
            get
            {
                return this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_TYPE;
            }
            // Clamps, then validates, then stores, then notifies. Setting the value it already
            // holds skips straight to the notification. The event fires whenever notifications are
            // on, whether or not the field changed.
            set
            {
                if (value != this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_TYPE)
                {
                    byte hud001hprocessingfilter_10_filter_10_type = value;
                    // Out-of-range bytes are clamped, not rejected. For example, setting 200
                    // stores 11, so a TYPE assignment always ends with a value from 0 to 11.
                    if (hud001hprocessingfilter_10_filter_10_type > 11)
                        hud001hprocessingfilter_10_filter_10_type = 11;
                    if (hud001hprocessingfilter_10_filter_10_type < 0)
                        hud001hprocessingfilter_10_filter_10_type = 0;
                    if (IsValidHUD001HProcessingFILTER_10_FILTER_10_TYPE(hud001hprocessingfilter_10_filter_10_type))
                        this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_TYPE = hud001hprocessingfilter_10_filter_10_type;
                }
                if (this._SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_10_FILTER_10_TYPE");
            }
        }

        /// <summary>
        /// Value of HUD001HProcessingFILTER_10_FILTER_10_FCY. 
        /// </summary>
        public string HUD001HProcessingFILTER_10_FILTER_10_FCY
        {
            get
            {
                return this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_FCY;
            }
            // Strings are neither clamped nor truncated. A null or an 11-character value fails
            // validation and the previous value stays, with no error. For example, if FCY is "50",
            // setting "12345678901" leaves "50", yet the event still fires.
            set
            {
                if (value != this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_FCY)
                {
                    string hud001hprocessingfilter_10_filter_10_fcy = value;
                    if (IsValidHUD001HProcessingFILTER_10_FILTER_10_FCY(hud001hprocessingfilter_10_filter_10_fcy))
                        this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_FCY = hud001hprocessingfilter_10_filter_10_fcy;
                }
                if (this._SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_10_FILTER_10_FCY");
            }
        }

        /// <summary>
        /// Value of HUD001HProcessingFILTER_10_FILTER_10_GAIN. 
        /// </summary>
        public string HUD001HProcessingFILTER_10_FILTER_10_GAIN
        {
            get
            {
                return this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_GAIN;
            }
            // Same pattern as FCY with a 7-character limit. That limit matches the 7-character
            // GAIN slot in the command payload.
            set
            {
                if (value != this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_GAIN)
                {
                    string hud001hprocessingfilter_10_filter_10_gain = value;
                    if (IsValidHUD001HProcessingFILTER_10_FILTER_10_GAIN(hud001hprocessingfilter_10_filter_10_gain))
                        this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_GAIN = hud001hprocessingfilter_10_filter_10_gain;
                }
                if (this._SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_10_FILTER_10_GAIN");
            }
        }

        /// <summary>
        /// Value of HUD001HProcessingFILTER_10_FILTER_10_SLOPE. 
        /// </summary>
        public string HUD001HProcessingFILTER_10_FILTER_10_SLOPE
        {
            get
            {
                return this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SLOPE;
            }
            // Same pattern with a 7-character limit, matching SLOPE's payload slot.
            set
            {
                if (value != this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SLOPE)
                {
                    string hud001hprocessingfilter_10_filter_10_slope = value;
                    if (IsValidHUD001HProcessingFILTER_10_FILTER_10_SLOPE(hud001hprocessingfilter_10_filter_10_slope))
                        this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SLOPE = hud001hprocessingfilter_10_filter_10_slope;
                }
                if (this._SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_10_FILTER_10_SLOPE");
            }
        }

        /// <summary>
        /// Value of HUD001HProcessingFILTER_10_FILTER_10_SFT. 
        /// </summary>
        public string HUD001HProcessingFILTER_10_FILTER_10_SFT
        {
            get
            {
                return this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SFT;
            }
            // Same pattern with a 3-character limit. SFT has the narrowest string slot in the
            // payload.
            set
            {
                if (value != this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SFT)
                {
                    string hud001hprocessingfilter_10_filter_10_sft = value;
                    if (IsValidHUD001HProcessingFILTER_10_FILTER_10_SFT(hud001hprocessingfilter_10_filter_10_sft))
                        this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SFT = hud001hprocessingfilter_10_filter_10_sft;
                }
                if (this._SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_10_FILTER_10_SFT");
            }
        }

        /// <summary>
        /// Value of HUD001HProcessingFILTER_10_FILTER_10_BW. 
        /// </summary>
        public string HUD001HProcessingFILTER_10_FILTER_10_BW
        {
            get
            {
                return this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_BW;
            }
            // Same pattern with a 7-character limit, matching BW's payload slot.
            set
            {
                if (value != this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_BW)
                {
                    string hud001hprocessingfilter_10_filter_10_bw = value;
                    if (IsValidHUD001HProcessingFILTER_10_FILTER_10_BW(hud001hprocessingfilter_10_filter_10_bw))
                        this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_BW = hud001hprocessingfilter_10_filter_10_bw;
                }
                if (this._SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_10_FILTER_10_BW");
            }
        }

        /// <summary>
        /// Value of HUD001HProcessingFILTER_10_FILTER_10_ENABLE. 
        /// </summary>
        public byte HUD001HProcessingFILTER_10_FILTER_10_ENABLE
        {
            get
            {
                return this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_ENABLE;
            }
            // Bytes above 2 are clamped to 2; for example, 9 is stored as 2. The stored value is
            // therefore always 0, 1 or 2.
            set
            {
                if (value != this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_ENABLE)
                {
                    byte hud001hprocessingfilter_10_filter_10_enable = value;
                    if (hud001hprocessingfilter_10_filter_10_enable > 2)
                        hud001hprocessingfilter_10_filter_10_enable = 2;
                    if (hud001hprocessingfilter_10_filter_10_enable < 0)
                        hud001hprocessingfilter_10_filter_10_enable = 0;
                    if (IsValidHUD001HProcessingFILTER_10_FILTER_10_ENABLE(hud001hprocessingfilter_10_filter_10_enable))
                        this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_ENABLE = hud001hprocessingfilter_10_filter_10_enable;
                }
                if (this._SendNotification)
                    OnPropertyChanged("HUD001HProcessingFILTER_10_FILTER_10_ENABLE");
            }
        }

        /// <summary>
        /// Value of ID. 
        /// </summary>
        public uint ID
        {
            get
            {
                return this._HUD001HProcessingFILTER_10.ID;
            }
            // Values above 4294967040 are clamped to it, so uint.MaxValue is stored as 4294967040.
            // Changing ID changes the prefix of every config string built afterwards.
            set
            {
                if (value != this._HUD001HProcessingFILTER_10.ID)
                {
                    uint id = value;
                    if (id > 4294967040u)
                        id = 4294967040u;
                    if (id < 0)
                        id = 0;
                    if (IsValidID(id))
                        this._HUD001HProcessingFILTER_10.ID = id;
                }
                if (this._SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Value of RmrLabel. 
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return this._HUD001HProcessingFILTER_10.RmrLabel;
            }
            // Accepts up to 255 characters; null is rejected and the old label kept. The label
            // appears in none of the strings or payloads built here.
            set
            {
                if (value != this._HUD001HProcessingFILTER_10.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                        this._HUD001HProcessingFILTER_10.RmrLabel = rmrlabel;
                }
                if (this._SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Value of RmrType. 
        /// </summary>
        public string RmrType
        {
            get
            {
                return this._HUD001HProcessingFILTER_10.RmrType;
            }
            // Same 255-character rule as RmrLabel. The value also appears in none of the strings
            // or payloads built here.
            set
            {
                if (value != this._HUD001HProcessingFILTER_10.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                        this._HUD001HProcessingFILTER_10.RmrType = rmrtype;
                }
                if (this._SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        // PARAMETER DEFINITIONS

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_TYPE_ParameterNumber
        {
            // The ParameterNumber values 1 to 7 are the numbers written as the fourth field of
            // each config line. They are also the case labels in GetEPAMacroString.
            get
            {
                return 1U;
            }
        }

        /// <summary>
        /// MaxParameterSize is the field's width in the command payload; TYPE occupies 3
        /// characters. GetEPAPayloadLength sums these widths.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize
        {
            get
            {
                return 3U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_TYPE_PropertyID
        {
            get
            {
                return 2779U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_FCY_ParameterNumber
        {
            get
            {
                return 2U;
            }
        }

        /// <summary>
        /// FCY's width of 10 matches its validator limit. It also matches the literal 10 used when
        /// SetEPACommandPayload slices the payload.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize
        {
            get
            {
                return 10U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_FCY_PropertyID
        {
            get
            {
                return 2780U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_GAIN_ParameterNumber
        {
            get
            {
                return 3U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_GAIN_PropertyID
        {
            get
            {
                return 2781U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_SLOPE_ParameterNumber
        {
            get
            {
                return 4U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_SLOPE_PropertyID
        {
            get
            {
                return 2782U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_SFT_ParameterNumber
        {
            get
            {
                return 5U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize
        {
            get
            {
                return 3U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_SFT_PropertyID
        {
            get
            {
                return 2783U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_BW_ParameterNumber
        {
            get
            {
                return 6U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_BW_MaxParameterSize
        {
            get
            {
                return 7U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_BW_PropertyID
        {
            get
            {
                return 2784U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_ENABLE_ParameterNumber
        {
            get
            {
                return 7U;
            }
        }

        /// <summary>
        /// ENABLE is 6 wide although TYPE, also a byte, is 3 wide. Each numeric field is read back
        /// with its own width.
        /// </summary>
        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize
        {
            get
            {
                return 6U;
            }
        }

        public static UInt32 HUD001HProcessingFILTER_10_FILTER_10_ENABLE_PropertyID
        {
            get
            {
                return 2785U;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They get no payload slot,
        /// and ID's zero adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480U;
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538U;
            }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0U;
            }
        }

        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539U;
            }
        }

        /// <summary>
        /// Resets all ten values through the setters. With notifications on and a handler attached,
        /// it raises ten PropertyChanged events. It does not touch _UnknownNodes or
        /// _UnknownAttributes.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.HUD001HProcessingFILTER_10_FILTER_10_TYPE = 0;
            this.HUD001HProcessingFILTER_10_FILTER_10_FCY = "";
            this.HUD001HProcessingFILTER_10_FILTER_10_GAIN = "";
            this.HUD001HProcessingFILTER_10_FILTER_10_SLOPE = "";
            this.HUD001HProcessingFILTER_10_FILTER_10_SFT = "";
            this.HUD001HProcessingFILTER_10_FILTER_10_BW = "";
            this.HUD001HProcessingFILTER_10_FILTER_10_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Initializes the member values with those in <paramref name="hud001hprocessingfilter_10"/>. 
        /// </summary>
        public void SetValues(CHUD001HProcessingFILTER_10 hud001hprocessingfilter_10)
        {
            // Copies in declaration order through the setters. Each value is clamped and validated
            // again and may raise its own event.
            this.HUD001HProcessingFILTER_10_FILTER_10_TYPE = hud001hprocessingfilter_10.HUD001HProcessingFILTER_10_FILTER_10_TYPE;
            this.HUD001HProcessingFILTER_10_FILTER_10_FCY = hud001hprocessingfilter_10.HUD001HProcessingFILTER_10_FILTER_10_FCY;
            this.HUD001HProcessingFILTER_10_FILTER_10_GAIN = hud001hprocessingfilter_10.HUD001HProcessingFILTER_10_FILTER_10_GAIN;
            this.HUD001HProcessingFILTER_10_FILTER_10_SLOPE = hud001hprocessingfilter_10.HUD001HProcessingFILTER_10_FILTER_10_SLOPE;
            this.HUD001HProcessingFILTER_10_FILTER_10_SFT = hud001hprocessingfilter_10.HUD001HProcessingFILTER_10_FILTER_10_SFT;
            this.HUD001HProcessingFILTER_10_FILTER_10_BW = hud001hprocessingfilter_10.HUD001HProcessingFILTER_10_FILTER_10_BW;
            this.HUD001HProcessingFILTER_10_FILTER_10_ENABLE = hud001hprocessingfilter_10.HUD001HProcessingFILTER_10_FILTER_10_ENABLE;
            this.ID = hud001hprocessingfilter_10.ID;
            this.RmrLabel = hud001hprocessingfilter_10.RmrLabel;
            this.RmrType = hud001hprocessingfilter_10.RmrType;
        }

        /// <summary>
        /// Compares the ten backing fields directly, bypassing the getters, and stops at the first
        /// difference. Strings compare by content through ==. It returns false for null and for any
        /// object that is neither this class nor a subclass.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CHUD001HProcessingFILTER_10))
                return false;
            bool isEqual = true;
            isEqual = isEqual && this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_TYPE == ((CHUD001HProcessingFILTER_10)other)._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_TYPE;
            isEqual = isEqual && this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_FCY == ((CHUD001HProcessingFILTER_10)other)._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_FCY;
            isEqual = isEqual && this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_GAIN == ((CHUD001HProcessingFILTER_10)other)._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_GAIN;
            isEqual = isEqual && this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SLOPE == ((CHUD001HProcessingFILTER_10)other)._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SLOPE;
            isEqual = isEqual && this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SFT == ((CHUD001HProcessingFILTER_10)other)._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SFT;
            isEqual = isEqual && this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_BW == ((CHUD001HProcessingFILTER_10)other)._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_BW;
            isEqual = isEqual && this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_ENABLE == ((CHUD001HProcessingFILTER_10)other)._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_ENABLE;
            isEqual = isEqual && this._HUD001HProcessingFILTER_10.ID == ((CHUD001HProcessingFILTER_10)other)._HUD001HProcessingFILTER_10.ID;
            isEqual = isEqual && this._HUD001HProcessingFILTER_10.RmrLabel == ((CHUD001HProcessingFILTER_10)other)._HUD001HProcessingFILTER_10.RmrLabel;
            isEqual = isEqual && this._HUD001HProcessingFILTER_10.RmrType == ((CHUD001HProcessingFILTER_10)other)._HUD001HProcessingFILTER_10.RmrType;
            return isEqual;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true if this instance is valid, otherwise false. 
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidHUD001HProcessingFILTER_10_FILTER_10_TYPE(this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_TYPE)
                || IsValidHUD001HProcessingFILTER_10_FILTER_10_FCY(this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_FCY)
                || IsValidHUD001HProcessingFILTER_10_FILTER_10_GAIN(this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_GAIN)
                || IsValidHUD001HProcessingFILTER_10_FILTER_10_SLOPE(this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SLOPE)
                || IsValidHUD001HProcessingFILTER_10_FILTER_10_SFT(this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SFT)
                || IsValidHUD001HProcessingFILTER_10_FILTER_10_BW(this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_BW)
                || IsValidHUD001HProcessingFILTER_10_FILTER_10_ENABLE(this._HUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_ENABLE)
                || IsValidID(this._HUD001HProcessingFILTER_10.ID)
                || IsValidRmrLabel(this._HUD001HProcessingFILTER_10.RmrLabel)
                || IsValidRmrType(this._HUD001HProcessingFILTER_10.RmrType);
        }

        // EPAECONFIG
        public virtual void GetEPAConfigString(ref string configString)
        {
            // create beginning string to create the fully-qualified property id
            uint subBlockNumber = 13;
            // With ID 4 the prefix is "13,4,". The sub-block number 13 is written once more inside
            // every line.
            string configBeginning = string.Format("{0},{1},", subBlockNumber, this.ID);

            // call the parameterized method that appends to configString
            GetEPAConfigString(configBeginning, ref configString);
        }

        // EPAECONFIG
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, then sub-block 13, the parameter number, the value and
            // CRLF. With prefix "13,4," and TYPE 0 this appends "13,4,13,1,0\r\n". configString is
            // appended to, not replaced, and a null start acts as empty under C# concatenation.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)1, this.HUD001HProcessingFILTER_10_FILTER_10_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)2, this.HUD001HProcessingFILTER_10_FILTER_10_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)3, this.HUD001HProcessingFILTER_10_FILTER_10_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)4, this.HUD001HProcessingFILTER_10_FILTER_10_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)5, this.HUD001HProcessingFILTER_10_FILTER_10_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)6, this.HUD001HProcessingFILTER_10_FILTER_10_BW);
            // Only the seven filter parameters are written. ID appears only inside the prefix, and
            // RmrLabel and RmrType not at all.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)7, this.HUD001HProcessingFILTER_10_FILTER_10_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // create beginning string to create the fully-qualified property id
            uint subBlockNumber = 13;
            // Unlike GetEPAConfigString, this overwrites configString instead of appending and has
            // no trailing comma: ID 4 gives "13,4".
            configString = string.Format("{0},{1}", subBlockNumber, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 13, or any parameter number outside 1 to
            // 7, yields an empty string.
            macrostring = string.Empty;

            // create beginning string to create the fully-qualified property id
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 13u)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The output is just the prefix, a comma and the value; with prefix "M"
                        // and TYPE 3 the result is "M,3". The case numbers follow the
                        // ParameterNumber properties.
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_10_FILTER_10_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_10_FILTER_10_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_10_FILTER_10_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_10_FILTER_10_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_10_FILTER_10_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_10_FILTER_10_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.HUD001HProcessingFILTER_10_FILTER_10_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the slot widths: 3+10+7+7+3+7+6+0 = 43. That is the length of the command
            // payload laid out by GetEPACommandPayload and SetEPACommandPayload.
            uint index = 
CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize + CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize + CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize + CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize + CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize + CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_BW_MaxParameterSize + CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize + CHUD001HProcessingFILTER_10.ID_MaxParameterSize;
            // Returned as decimal text, "43", through the ref parameter.
            payloadLength = string.Format("{0}", index);
        }

        /// <summary>
        /// Appends to payload in parameter order. The numeric fields are formatted by C1Packet to
        /// their fixed widths (3 and 6). The strings are padded with NUL to their fixed widths. This order has to stay in
        /// step with SetEPACommandPayload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // START OF GetReadPayload
            payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingFILTER_10_FILTER_10_TYPE, CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize, this.HUD001HProcessingFILTER_10_FILTER_10_TYPE.ToString().Length);
            // PadRight never shortens a string, so this slot stays 10 wide only because the FCY
            // setter rejects longer values. "100" becomes "100" followed by seven NUL characters.
            payload += 							 this.HUD001HProcessingFILTER_10_FILTER_10_FCY.PadRight((int)CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize, '\0');
            payload += 							 this.HUD001HProcessingFILTER_10_FILTER_10_GAIN.PadRight((int)CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize, '\0');
            payload += 							 this.HUD001HProcessingFILTER_10_FILTER_10_SLOPE.PadRight((int)CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize, '\0');
            payload += 							 this.HUD001HProcessingFILTER_10_FILTER_10_SFT.PadRight((int)CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize, '\0');
            payload += 							 this.HUD001HProcessingFILTER_10_FILTER_10_BW.PadRight((int)CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_BW_MaxParameterSize, '\0');
            // ENABLE comes last, after the five string slots, starting at offset 3+10+7+7+3+7 = 37
            // of this object's part of the payload.
            payload += C1Packet.ConvertNumberToString(this.HUD001HProcessingFILTER_10_FILTER_10_ENABLE, CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize, this.HUD001HProcessingFILTER_10_FILTER_10_ENABLE.ToString().Length);
            // END OF GetReadPayload
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // index is the read cursor through the payload. The number reader receives it by ref,
            // and each string slot advances it by its width.
            int index = 0;
            // START OF SetReadPayload
            this.HUD001HProcessingFILTER_10_FILTER_10_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload is too short for a slot.
            // Trim('\0') strips NUL padding from both ends, so "100" plus seven NULs gives "100".
            this.HUD001HProcessingFILTER_10_FILTER_10_FCY = payload.Substring(index, 10).Trim('\0');
            index += 10;
            // The literal widths 10, 7, 7, 3 and 7 repeat the MaxParameterSize values. They must
            // change together with those values and with GetEPACommandPayload.
            this.HUD001HProcessingFILTER_10_FILTER_10_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
            this.HUD001HProcessingFILTER_10_FILTER_10_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
            this.HUD001HProcessingFILTER_10_FILTER_10_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
            this.HUD001HProcessingFILTER_10_FILTER_10_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
            // Every parsed value goes through its setter. Clamping and validation therefore apply,
            // and up to seven events fire unless notifications are off.
            this.HUD001HProcessingFILTER_10_FILTER_10_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CHUD001HProcessingFILTER_10.HUD001HProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize));
            // END OF SetReadPayload
        }

        public virtual void SetSendNotification(Boolean send = true)
        {
            // The default argument is true, so a bare call turns events back on. While they are
            // off every setter stays silent, and nothing raises a catch-up event when they return.
            this._SendNotification = send;
        }

        // PARAMETER VALIDATION
        // This section contains methods used to validate that each parameter 
        //    in the structure is within the bounds specified by the DE instrument definition

        protected bool IsValidHUD001HProcessingFILTER_10_FILTER_10_TYPE(byte hud001hprocessingfilter_10_filter_10_type)
        {
            bool isValid = true;
            // Accepts 0 through 11 and nothing else, the same range the TYPE setter clamps to.
            if (hud001hprocessingfilter_10_filter_10_type < 0 || hud001hprocessingfilter_10_filter_10_type > 11)
                isValid = false;
            if ((hud001hprocessingfilter_10_filter_10_type % 1 == 0) == false && hud001hprocessingfilter_10_filter_10_type != 11)
                isValid = false;
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_10_FILTER_10_FCY(string hud001hprocessingfilter_10_filter_10_fcy)
        {
            bool isValid = true;
            // Null fails, and so does any length over 10. The empty string passes, which is why
            // the "" defaults are accepted.
            if (hud001hprocessingfilter_10_filter_10_fcy == null || hud001hprocessingfilter_10_filter_10_fcy.Length < 0 || hud001hprocessingfilter_10_filter_10_fcy.Length > 10)
                isValid = false;
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_10_FILTER_10_GAIN(string hud001hprocessingfilter_10_filter_10_gain)
        {
            bool isValid = true;
            // Null fails, and so does any length over 7; empty passes.
            if (hud001hprocessingfilter_10_filter_10_gain == null || hud001hprocessingfilter_10_filter_10_gain.Length < 0 || hud001hprocessingfilter_10_filter_10_gain.Length > 7)
                isValid = false;
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_10_FILTER_10_SLOPE(string hud001hprocessingfilter_10_filter_10_slope)
        {
            bool isValid = true;
            // Null fails, and so does any length over 7; empty passes.
            if (hud001hprocessingfilter_10_filter_10_slope == null || hud001hprocessingfilter_10_filter_10_slope.Length < 0 || hud001hprocessingfilter_10_filter_10_slope.Length > 7)
                isValid = false;
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_10_FILTER_10_SFT(string hud001hprocessingfilter_10_filter_10_sft)
        {
            bool isValid = true;
            // Null fails, and so does any length over 3; empty passes.
            if (hud001hprocessingfilter_10_filter_10_sft == null || hud001hprocessingfilter_10_filter_10_sft.Length < 0 || hud001hprocessingfilter_10_filter_10_sft.Length > 3)
                isValid = false;
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_10_FILTER_10_BW(string hud001hprocessingfilter_10_filter_10_bw)
        {
            bool isValid = true;
            // Null fails, and so does any length over 7; empty passes.
            if (hud001hprocessingfilter_10_filter_10_bw == null || hud001hprocessingfilter_10_filter_10_bw.Length < 0 || hud001hprocessingfilter_10_filter_10_bw.Length > 7)
                isValid = false;
            return isValid;
        }
        protected bool IsValidHUD001HProcessingFILTER_10_FILTER_10_ENABLE(byte hud001hprocessingfilter_10_filter_10_enable)
        {
            bool isValid = true;
            // Accepts 0, 1 and 2, the range the ENABLE setter clamps to.
            if (hud001hprocessingfilter_10_filter_10_enable < 0 || hud001hprocessingfilter_10_filter_10_enable > 2)
                isValid = false;
            if ((hud001hprocessingfilter_10_filter_10_enable % 1 == 0) == false && hud001hprocessingfilter_10_filter_10_enable != 2)
                isValid = false;
            return isValid;
        }
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Accepts every uint up to 4294967040, the ID setter's clamp value.
            if (id < 0 || id > 4294967040)
                isValid = false;
            if ((id % 1 == 0) == false && id != 4294967040)
                isValid = false;
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Up to 255 characters are accepted; null fails.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                isValid = false;
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Same 255-character rule as RmrLabel; null fails.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                isValid = false;
            return isValid;
        }

        // INOTIFYPROPERTYCHANGED

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks _SendNotification again, so a direct call is gated as well. It raises nothing
        /// when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
