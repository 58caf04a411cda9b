/*
 * Holds one set of gating settings (eleven numeric fields and a status text) plus an ID and two
 * label strings in a private struct, behind properties that clamp, validate and raise
 * PropertyChanged. A setter clamps each new value to a fixed range, and the matching IsValid
 * method then rejects values off that field's step grid, silently keeping the old value. The
 * values leave the object as text in three forms: config lines keyed by sub-block 4 and parameter
 * number, single macro strings, and a packed command payload sized by the MaxParameterSize
 * statics. SetEPACommandPayload reads that payload back in the same field order and widths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Instances are mutable and compare by value over all fifteen stored fields, so an instance
    /// used as a hash key must not be changed while it is stored.
    /// </summary>
    public class CTIMP017D20MicrophoneGATING : INotifyPropertyChanged
    {
        // Data Structure
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017D20MicrophoneGATING
        {
            /// <summary>
            /// Seven byte fields, four decimal fields, a status string, a uint ID and two strings
            /// hold all per-instance settings; inside the class, only the property setters and the
            /// constructor's string initialisation write them.
            /// </summary>
            public byte TIMP017D20MicrophoneGATING_GATING_GROUP;
            public byte TIMP017D20MicrophoneGATING_GATING_NONE;
            public byte TIMP017D20MicrophoneGATING_GATING_MODE;
            public byte TIMP017D20MicrophoneGATING_GATING_CHAIRMAN;
            public byte TIMP017D20MicrophoneGATING_GATING_PA_ADAPT;
            public byte TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB;
            /// <summary>
            /// Decimals keep the scale they were given, so -30.0m and -30.00m are equal for Equals
            /// but print as "-30.0" and "-30.00" in the config, macro and payload text.
            /// </summary>
            public decimal TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL;
            public decimal TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN;
            public decimal TIMP017D20MicrophoneGATING_GATING_GATE_RATIO;
            public decimal TIMP017D20MicrophoneGATING_GATING_HOLD_TIME;
            public byte TIMP017D20MicrophoneGATING_GATING_DECAY_RATE;
            /// <summary>
            /// Holds only the empty string after construction, because the status validator rejects
            /// any other value.
            /// </summary>
            public string TIMP017D20MicrophoneGATING_GATING_STATUS;
            public uint ID;
            /// <summary>
            /// Both strings start as null in the zeroed struct and are made empty by the
            /// constructor; after that the setters never store null, which GetHashCode depends on.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };

        // Data Members
        private STIMP017D20MicrophoneGATING _TIMP017D20MicrophoneGATING;
        // Data Handlers
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        // Send Notification Flag
        protected bool _SendNotification = true;

        /// <summary>
        /// The three strings are set on the struct directly, before any setter runs, so they are
        /// non-null even if a derived override of the virtual SetDefaultValues skips them. That
        /// override runs before the derived constructor's body, so it must not rely on derived
        /// fields being set.
        /// </summary>
        public CTIMP017D20MicrophoneGATING()
        {
            this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_STATUS = string.Empty;
            this._TIMP017D20MicrophoneGATING.RmrLabel = string.Empty;
            this._TIMP017D20MicrophoneGATING.RmrType = string.Empty;
            // Defaults go through the public setters, so they are clamped and validated like any
            // input. No handler can be attached yet, so the events raised here reach nobody.
            this.SetDefaultValues();
        }
        /// <summary>
        /// this() first applies all defaults, then SetValues copies the source through the setters.
        /// Every source value was stored only after passing validation, so it passes again and the
        /// copy Equals the source. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017D20MicrophoneGATING(CTIMP017D20MicrophoneGATING timp017d20microphonegating)
            : this()
        {
            this.SetValues(timp017d20microphonegating);
        }

        ~CTIMP017D20MicrophoneGATING()
        {

        }
        /// <summary>
        /// Whole values 0 to 8 are stored as given; anything larger is clamped to 8, so setting 200
        /// stores 8.
        /// </summary>
        public byte TIMP017D20MicrophoneGATING_GATING_GROUP
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GROUP; }
            // Setter pattern used by every property: only a value different from the stored one is
            // clamped, checked and stored, and a rejected value is dropped with no exception.
            // PropertyChanged is raised after that whenever notifications are on, even when the
            // value was equal or rejected, so listeners can get events that changed nothing.
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GROUP) { byte newValue = value; if (newValue > 8) { newValue = 8; } else if (newValue < 0) { newValue = 0; } if (this.IsValidTIMP017D20MicrophoneGATING_GATING_GROUP(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GROUP = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_GROUP"); } }
        }
        /// <summary>
        /// Range 0 to 2 with clamping at the top, so 7 stores 2; the default is 1.
        /// </summary>
        public byte TIMP017D20MicrophoneGATING_GATING_NONE
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_NONE; }
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_NONE) { byte newValue = value; if (newValue > 2) { newValue = 2; } else if (newValue < 0) { newValue = 0; } if (this.IsValidTIMP017D20MicrophoneGATING_GATING_NONE(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_NONE = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_NONE"); } }
        }
        /// <summary>
        /// Range 1 to 3, clamped at both ends: 0 stores 1 and 5 stores 3. The zeroed struct holds
        /// 0, below this range, until SetDefaultValues stores 1.
        /// </summary>
        public byte TIMP017D20MicrophoneGATING_GATING_MODE
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_MODE; }
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_MODE) { byte newValue = value; if (newValue > 3) { newValue = 3; } else if (newValue < 1) { newValue = 1; } if (this.IsValidTIMP017D20MicrophoneGATING_GATING_MODE(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_MODE = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_MODE"); } }
        }
        /// <summary>
        /// Range 0 to 2; values above 2 are clamped to 2 before the validator sees them, so every
        /// byte ends up stored.
        /// </summary>
        public byte TIMP017D20MicrophoneGATING_GATING_CHAIRMAN
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN; }
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN) { byte newValue = value; if (newValue > 2) { newValue = 2; } else if (newValue < 0) { newValue = 0; } if (this.IsValidTIMP017D20MicrophoneGATING_GATING_CHAIRMAN(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_CHAIRMAN"); } }
        }
        /// <summary>
        /// Same 0 to 2 range and clamping as the other small byte fields; the default is 0.
        /// </summary>
        public byte TIMP017D20MicrophoneGATING_GATING_PA_ADAPT
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT; }
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT) { byte newValue = value; if (newValue > 2) { newValue = 2; } else if (newValue < 0) { newValue = 0; } if (this.IsValidTIMP017D20MicrophoneGATING_GATING_PA_ADAPT(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_PA_ADAPT"); } }
        }
        /// <summary>
        /// Range 0 to 2 with clamping; the default is 1.
        /// </summary>
        public byte TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB; }
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB) { byte newValue = value; if (newValue > 2) { newValue = 2; } else if (newValue < 0) { newValue = 0; } if (this.IsValidTIMP017D20MicrophoneGATING_GATING_ADAPT_AMB(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB"); } }
        }
        /// <summary>
        /// Clamped to -80.000 through 0.000, then required to sit on a 0.5 step from -80. For
        /// example, -30.5 is stored, -30.2 is rejected and the old value stays, and +3 clamps to
        /// 0.000m, which is stored and later prints as "0.000".
        /// </summary>
        public decimal TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL; }
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL) { decimal newValue = value; if (newValue > 0.000m) { newValue = 0.000m; } else if (newValue < -80.000m) { newValue = -80.000m; } if (this.IsValidTIMP017D20MicrophoneGATING_GATING_AMB_LEVEL(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL"); } }
        }
        /// <summary>
        /// Clamped to 0.000 through 60.000 and then held to 0.5 steps: 75 stores 60.000, 6.5 is
        /// stored, and 6.25 is rejected, leaving the previous value.
        /// </summary>
        public decimal TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN; }
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN) { decimal newValue = value; if (newValue > 60.000m) { newValue = 60.000m; } else if (newValue < 0.000m) { newValue = 0.000m; } if (this.IsValidTIMP017D20MicrophoneGATING_GATING_OFF_ATTEN(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN"); } }
        }
        /// <summary>
        /// Clamped to 0.000 through 50.000 with 0.5 steps; the default 9.0 gives 9000 thousandths,
        /// a multiple of 500, so it is stored.
        /// </summary>
        public decimal TIMP017D20MicrophoneGATING_GATING_GATE_RATIO
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO; }
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO) { decimal newValue = value; if (newValue > 50.000m) { newValue = 50.000m; } else if (newValue < 0.000m) { newValue = 0.000m; } if (this.IsValidTIMP017D20MicrophoneGATING_GATING_GATE_RATIO(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_GATE_RATIO"); } }
        }
        /// <summary>
        /// Clamped to 0.100 through 8.000, with steps of 0.1 counted from 0.1: 0.05 stores 0.100,
        /// 0.3 is stored, and 0.35 is rejected because 350 - 100 = 250 is not a multiple of 100.
        /// </summary>
        public decimal TIMP017D20MicrophoneGATING_GATING_HOLD_TIME
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME; }
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME) { decimal newValue = value; if (newValue > 8.000m) { newValue = 8.000m; } else if (newValue < 0.100m) { newValue = 0.100m; } if (this.IsValidTIMP017D20MicrophoneGATING_GATING_HOLD_TIME(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_HOLD_TIME"); } }
        }
        /// <summary>
        /// Range 1 to 3, clamped at both ends like the mode field; the zeroed struct holds 0 until
        /// the default 2 is stored.
        /// </summary>
        public byte TIMP017D20MicrophoneGATING_GATING_DECAY_RATE
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE; }
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE) { byte newValue = value; if (newValue > 3) { newValue = 3; } else if (newValue < 1) { newValue = 1; } if (this.IsValidTIMP017D20MicrophoneGATING_GATING_DECAY_RATE(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_DECAY_RATE"); } }
        }
        /// <summary>
        /// There is no clamp; the validator passes only a non-null empty string, so any text
        /// assigned here is dropped, the value stays "", and an event still fires.
        /// </summary>
        public string TIMP017D20MicrophoneGATING_GATING_STATUS
        {
            get { return this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_STATUS; }
            set { if (value != this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_STATUS) { string newValue = value; if (this.IsValidTIMP017D20MicrophoneGATING_GATING_STATUS(newValue)) { this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_STATUS = newValue; } } if (_SendNotification) { OnPropertyChanged("TIMP017D20MicrophoneGATING_GATING_STATUS"); } }
        }
        /// <summary>
        /// Values above 4294967040 are clamped to that limit before validation; every value up to
        /// it is stored as given.
        /// </summary>
        public uint ID
        {
            get { return this._TIMP017D20MicrophoneGATING.ID; }
            set { if (value != this._TIMP017D20MicrophoneGATING.ID) { uint newValue = value; if (newValue > 4294967040) { newValue = 4294967040; } else if (newValue < 0) { newValue = 0; } if (this.IsValidID(newValue)) { this._TIMP017D20MicrophoneGATING.ID = newValue; } } if (_SendNotification) { OnPropertyChanged("ID"); } }
        }
        /// <summary>
        /// Any non-null string of up to 255 characters is stored. Longer strings are rejected
        /// whole, not truncated, and null is rejected, so the field is never null.
        /// </summary>
        public string RmrLabel
        {
            get { return this._TIMP017D20MicrophoneGATING.RmrLabel; }
            set { if (value != this._TIMP017D20MicrophoneGATING.RmrLabel) { string newValue = value; if (this.IsValidRmrLabel(newValue)) { this._TIMP017D20MicrophoneGATING.RmrLabel = newValue; } } if (_SendNotification) { OnPropertyChanged("RmrLabel"); } }
        }
        /// <summary>
        /// Same rules as RmrLabel: non-null and at most 255 characters, otherwise the old value is
        /// kept.
        /// </summary>
        public string RmrType
        {
            get { return this._TIMP017D20MicrophoneGATING.RmrType; }
            set { if (value != this._TIMP017D20MicrophoneGATING.RmrType) { string newValue = value; if (this.IsValidRmrType(newValue)) { this._TIMP017D20MicrophoneGATING.RmrType = newValue; } } if (_SendNotification) { OnPropertyChanged("RmrType"); } }
        }
		
		/// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_GROUP_ParameterNumber { get { return 1; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_GROUP_MaxParameterSize { get { return 5; } }
        /// <summary>
        /// For each gating field, ParameterNumber matches its case in GetEPAMacroString and its
        /// line in GetEPAConfigString, and MaxParameterSize gives its width in the command payload.
        /// The PropertyID values of the twelve gating fields rise by one per parameter, from 2140
        /// to 2151.
        /// </summary>
        public static uint TIMP017D20MicrophoneGATING_GATING_GROUP_PropertyID { get { return 2140; } }
        /// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_NONE_ParameterNumber { get { return 2; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_NONE_MaxParameterSize { get { return 5; } }
        /// <summary>
        /// The byte-valued fields all use a payload width of 5, while the four decimal fields use
        /// 7.
        /// </summary>
        public static uint TIMP017D20MicrophoneGATING_GATING_NONE_PropertyID { get { return 2141; } }
        /// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_MODE_ParameterNumber { get { return 3; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_MODE_MaxParameterSize { get { return 5; } }
        public static uint TIMP017D20MicrophoneGATING_GATING_MODE_PropertyID { get { return 2142; } }
        /// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_CHAIRMAN_ParameterNumber { get { return 4; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize { get { return 5; } }
        public static uint TIMP017D20MicrophoneGATING_GATING_CHAIRMAN_PropertyID { get { return 2143; } }
        /// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_PA_ADAPT_ParameterNumber { get { return 5; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize { get { return 5; } }
        public static uint TIMP017D20MicrophoneGATING_GATING_PA_ADAPT_PropertyID { get { return 2144; } }
        /// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB_ParameterNumber { get { return 6; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize { get { return 5; } }
        public static uint TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB_PropertyID { get { return 2145; } }
        /// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL_ParameterNumber { get { return 7; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// This is the first decimal field, so its width is 7; GetEPACommandPayload and
        /// SetEPACommandPayload both read these widths, so changing one changes the payload layout
        /// on both sides.
        /// </summary>
        public static uint TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL_PropertyID { get { return 2146; } }
        /// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN_ParameterNumber { get { return 8; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize { get { return 7; } }
        public static uint TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN_PropertyID { get { return 2147; } }
        /// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_GATE_RATIO_ParameterNumber { get { return 9; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize { get { return 7; } }
        public static uint TIMP017D20MicrophoneGATING_GATING_GATE_RATIO_PropertyID { get { return 2148; } }
        /// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_HOLD_TIME_ParameterNumber { get { return 10; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize { get { return 7; } }
        public static uint TIMP017D20MicrophoneGATING_GATING_HOLD_TIME_PropertyID { get { return 2149; } }
        /// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_DECAY_RATE_ParameterNumber { get { return 11; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize { get { return 5; } }
        /// <summary>
        /// Parameter 11 is the last field that SetEPACommandPayload reads back from a payload.
        /// </summary>
        public static uint TIMP017D20MicrophoneGATING_GATING_DECAY_RATE_PropertyID { get { return 2150; } }
        /// The Parameter Number that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_STATUS_ParameterNumber { get { return 12; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint TIMP017D20MicrophoneGATING_GATING_STATUS_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// A width of 0 means the status adds nothing to GetEPAPayloadLength, and
        /// GetEPACommandPayload appends it as raw text with no width.
        /// </summary>
        public static uint TIMP017D20MicrophoneGATING_GATING_STATUS_PropertyID { get { return 2151; } }
        /// The Parameter Number that corresponds to this property
        public static uint ID_ParameterNumber { get { return 0; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// ParameterNumber 0 matches no case in GetEPAMacroString, and the size 0 adds nothing to
        /// the payload length sum, although ID is part of that sum.
        /// </summary>
        public static uint ID_PropertyID { get { return 5480; } }
        /// The Parameter Number that corresponds to this property
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// The two label strings have parameter number and size 0 and never appear in the config,
        /// macro or payload output.
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        /// The Parameter Number that corresponds to this property
        public static uint RmrType_ParameterNumber { get { return 0; } }
        /// The maximum length in Bytes of the parameter value that corresponds to this property
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
		
	
		// Class Methods
		public virtual void SetDefaultValues()
		{
            // Each default passes through its setter, so it must lie on its validator's grid. A
            // default off the grid would be dropped silently and leave the zeroed struct value,
            // which for hold time (0) is below its range.
            this.TIMP017D20MicrophoneGATING_GATING_GROUP = 0;
            // The value 1 differs from the zeroed 0, so it is checked and stored.
            this.TIMP017D20MicrophoneGATING_GATING_NONE = 1;
            this.TIMP017D20MicrophoneGATING_GATING_MODE = 1;
            this.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN = 0;
            this.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT = 0;
            this.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB = 1;
            // Check: -30.0 × 1000 = -30000, and -30000 - (-80000) = 50000, a multiple of 500, so
            // it is accepted.
            this.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL = -30.0m;
            this.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN = 6.0m;
            this.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO = 9.0m;
            // Check: 0.3 × 1000 = 300, and 300 - 100 = 200, a multiple of 100, so it is accepted.
            this.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME = 0.3m;
            this.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE = 2;
            // The string already holds "" from the constructor, so nothing is stored, but an event
            // is still raised when notifications are on.
            this.TIMP017D20MicrophoneGATING_GATING_STATUS = "";
            // 0 equals the zeroed struct value, so the setter skips storing and only raises the
            // event.
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
		}
		/// <summary>
		/// Copies field by field through the setters in parameter order, so each copy is clamped
		/// and validated, and each assignment raises PropertyChanged while notifications are on. A
		/// null argument throws NullReferenceException on the first read, before anything is
		/// changed.
		/// </summary>
		public void SetValues(CTIMP017D20MicrophoneGATING timp017d20microphonegating)
		{
			this.TIMP017D20MicrophoneGATING_GATING_GROUP = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_GROUP;
			this.TIMP017D20MicrophoneGATING_GATING_NONE = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_NONE;
			this.TIMP017D20MicrophoneGATING_GATING_MODE = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_MODE;
			this.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN;
			this.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT;
			this.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB;
			this.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL;
			this.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN;
			this.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO;
			this.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME;
			this.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE;
			this.TIMP017D20MicrophoneGATING_GATING_STATUS = timp017d20microphonegating.TIMP017D20MicrophoneGATING_GATING_STATUS;
			this.ID = timp017d20microphonegating.ID;
			this.RmrLabel = timp017d20microphonegating.RmrLabel;
			this.RmrType = timp017d20microphonegating.RmrType;
		}

        /// <summary>
        /// The is test returns false for null and for other types and accepts derived classes.
        /// Fields are read straight from both structs, decimals compare by value regardless of
        /// scale (6.0m equals 6.00m), and the strings compare ordinally with ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017D20MicrophoneGATING &&
                this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GROUP.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GROUP) &&
				this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_NONE.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_NONE) &&
				this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_MODE.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_MODE) &&
				this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN) &&
				this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT) &&
				this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB) &&
				this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL) &&
				this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN) &&
				this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO) &&
				this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME) &&
				this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE) &&
				this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_STATUS == ((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_STATUS &&
				this._TIMP017D20MicrophoneGATING.ID.Equals(((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.ID) &&
				this._TIMP017D20MicrophoneGATING.RmrLabel == ((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.RmrLabel &&
				this._TIMP017D20MicrophoneGATING.RmrType == ((CTIMP017D20MicrophoneGATING)other)._TIMP017D20MicrophoneGATING.RmrType;
        }

        /// <summary>
        /// Combines the same fifteen fields that Equals compares, so equal instances hash alike.
        /// Because the object is mutable, its hash changes whenever any property is changed.
        /// </summary>
        public override int GetHashCode()
        {
            // Inside unchecked the multiply and add wrap on int overflow instead of throwing,
            // which the repeated ×31 soon causes.
            unchecked
            {
                // The seed 17 and multiplier 31 give each field's hash a different weight by
                // position, so swapping two equal-typed values usually changes the result.
                int hash = 17;
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GROUP.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_NONE.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_MODE.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB.GetHashCode();
                // decimal.GetHashCode agrees with its scale-insensitive Equals, so -30.0m and
                // -30.00m add the same term.
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE.GetHashCode();
                // The string hash calls need non-null strings; the constructor and the
                // null-rejecting setters keep all three strings non-null.
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_STATUS.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.ID.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.RmrLabel.GetHashCode();
                hash = hash * 31 + this._TIMP017D20MicrophoneGATING.RmrType.GetHashCode();
                return hash;
            }
        }

		public virtual bool IsValid()
		{
			return IsValidTIMP017D20MicrophoneGATING_GATING_GROUP(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GROUP) ||
				IsValidTIMP017D20MicrophoneGATING_GATING_NONE(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_NONE) ||
				IsValidTIMP017D20MicrophoneGATING_GATING_MODE(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_MODE) ||
				IsValidTIMP017D20MicrophoneGATING_GATING_CHAIRMAN(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN) ||
				IsValidTIMP017D20MicrophoneGATING_GATING_PA_ADAPT(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT) ||
				IsValidTIMP017D20MicrophoneGATING_GATING_ADAPT_AMB(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB) ||
				IsValidTIMP017D20MicrophoneGATING_GATING_AMB_LEVEL(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL) ||
				IsValidTIMP017D20MicrophoneGATING_GATING_OFF_ATTEN(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN) ||
				IsValidTIMP017D20MicrophoneGATING_GATING_GATE_RATIO(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO) ||
				IsValidTIMP017D20MicrophoneGATING_GATING_HOLD_TIME(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME) ||
				IsValidTIMP017D20MicrophoneGATING_GATING_DECAY_RATE(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE) ||
				IsValidTIMP017D20MicrophoneGATING_GATING_STATUS(this._TIMP017D20MicrophoneGATING.TIMP017D20MicrophoneGATING_GATING_STATUS) ||
				IsValidID(this._TIMP017D20MicrophoneGATING.ID) ||
				IsValidRmrLabel(this._TIMP017D20MicrophoneGATING.RmrLabel) ||
				IsValidRmrType(this._TIMP017D20MicrophoneGATING.RmrType);
		}
		/// <summary>
		/// Builds the prefix "4,ID," from the ID, for example "4,12," when the ID is 12, and passes
		/// it on to the overload that writes the lines.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
        {
            string prefix = string.Format("{0},{1},", (UInt16)4, this.ID);
            GetEPAConfigString(prefix, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so existing text in configString is kept; a null
        /// configString acts as empty in string concatenation. It writes twelve CRLF-ended lines,
        /// each made of the prefix and "4,parameter,value". With ID 12 and the defaults, the first
        /// line is "4,12,4,1,0" and the tenth is "4,12,4,10,0.3".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)1, this.TIMP017D20MicrophoneGATING_GATING_GROUP);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)2, this.TIMP017D20MicrophoneGATING_GATING_NONE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)3, this.TIMP017D20MicrophoneGATING_GATING_MODE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)4, this.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)5, this.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)6, this.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB);
            // string.Format without a format provider uses the current culture, so the decimal
            // separator in these four decimal lines follows that culture.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)7, this.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)8, this.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)9, this.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)10, this.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)11, this.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE);
            // The status is always empty, so this line ends right after the comma, for example
            // "4,12,4,12,".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)12, this.TIMP017D20MicrophoneGATING_GATING_STATUS);
        }

        /// <summary>
        /// Replaces configString rather than appending, and writes no trailing comma: ID 12 gives
        /// "4,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)4, this.ID);
        }

        /// <summary>
        /// Returns "prefix,value" for a single field. For example, prefix "P", sub-block 4 and
        /// parameter 9 with the default gate ratio give "P,9.0".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 4 or any parameter outside 1 to 12 leaves
            // an empty string rather than the caller's old text.
            macrostring = string.Empty;
            if(subBlockNumber == 4)
            { 
                // Case numbers match the ParameterNumber statics; ID and the Rmr strings, which
                // have parameter number 0, have no case.
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_GROUP);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_NONE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_MODE);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE);
                        break;
                    // The status is always empty, so this case gives just the prefix and a comma,
                    // such as "P,".
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20MicrophoneGATING_GATING_STATUS);
                        break;
                }
            }
        }

        /// <summary>
        /// The sum is fixed, not derived from current values: seven byte fields × 5 + four decimal
        /// fields × 7 + 0 for status + 0 for ID = 35 + 28 = 63, returned as "63". The Rmr sizes are
        /// not in the sum and are 0 anyway.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP017D20MicrophoneGATING_GATING_GROUP_MaxParameterSize +
                TIMP017D20MicrophoneGATING_GATING_NONE_MaxParameterSize +
                TIMP017D20MicrophoneGATING_GATING_MODE_MaxParameterSize +
                TIMP017D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize +
                TIMP017D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize +
                TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize +
                TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize +
                TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize +
                TIMP017D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize +
                TIMP017D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize +
                TIMP017D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize +
                TIMP017D20MicrophoneGATING_GATING_STATUS_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the eleven numeric fields in parameter order, with no separators. Each call
        /// passes the value, the field's MaxParameterSize and the length of its ToString text; for
        /// example, the default ambient level -30.0 gives "-30.0", a length of 5 against a width of
        /// 7.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20MicrophoneGATING_GATING_GROUP, TIMP017D20MicrophoneGATING_GATING_GROUP_MaxParameterSize, this.TIMP017D20MicrophoneGATING_GATING_GROUP.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20MicrophoneGATING_GATING_NONE, TIMP017D20MicrophoneGATING_GATING_NONE_MaxParameterSize, this.TIMP017D20MicrophoneGATING_GATING_NONE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20MicrophoneGATING_GATING_MODE, TIMP017D20MicrophoneGATING_GATING_MODE_MaxParameterSize, this.TIMP017D20MicrophoneGATING_GATING_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN, TIMP017D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize, this.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT, TIMP017D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize, this.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB, TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize, this.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL, TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize, this.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN, TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize, this.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO, TIMP017D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize, this.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME, TIMP017D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize, this.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE, TIMP017D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize, this.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE.ToString().Length);
            // The status is appended as raw text with no width; because it is always empty,
            // nothing is added here.
            payload = payload +this.TIMP017D20MicrophoneGATING_GATING_STATUS;
        }

        /// <summary>
        /// Reads the eleven fields in the same order and with the same widths that
        /// GetEPACommandPayload writes, so any change to order or width must be made in both. The
        /// shared offset is passed by ref, so each read starts where the previous call left it.
        /// Status, ID and the Rmr strings are not touched.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            Int32 offset = 0;
            // Convert.ToByte throws OverflowException for results outside 0 to 255 before the
            // setter runs. In-range results are still clamped and validated, so a 9 read for the
            // group stores 8.
            this.TIMP017D20MicrophoneGATING_GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneGATING_GATING_GROUP_MaxParameterSize));
            this.TIMP017D20MicrophoneGATING_GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneGATING_GATING_NONE_MaxParameterSize));
            this.TIMP017D20MicrophoneGATING_GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneGATING_GATING_MODE_MaxParameterSize));
            this.TIMP017D20MicrophoneGATING_GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize));
            this.TIMP017D20MicrophoneGATING_GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize));
            this.TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize));
            // Decimal results go straight to the setters, so a value off the 0.5 grid, such as
            // -30.2, is dropped and the previous ambient level stays.
            this.TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize);
            this.TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize);
            this.TIMP017D20MicrophoneGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize);
            this.TIMP017D20MicrophoneGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize);
            this.TIMP017D20MicrophoneGATING_GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize));
		}

		/// <summary>
		/// While false, neither the setters nor OnPropertyChanged raise PropertyChanged. Nothing
		/// here turns it back on, so a caller that disables events for a bulk update must call
		/// again with true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

        /// <summary>
        /// Every whole value from 0 to 8 passes and anything above fails; the setter's clamp means
        /// a stored group value always passes.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_GROUP(byte timp017d20microphonegating_gating_group)
		{
			bool result = true;
			 if (timp017d20microphonegating_gating_group < 0 || timp017d20microphonegating_gating_group > 8)
			{
				result = false;
            }
            else if(((timp017d20microphonegating_gating_group - 0) % 1 != 0) && timp017d20microphonegating_gating_group != 8)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// Passes whole values 0 to 2; used both by the setter, after clamping, and by IsValid.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_NONE(byte timp017d20microphonegating_gating_none)
		{
			bool result = true;
			 if (timp017d20microphonegating_gating_none < 0 || timp017d20microphonegating_gating_none > 2)
			{
				result = false;
            }
            else if(((timp017d20microphonegating_gating_none - 0) % 1 != 0) && timp017d20microphonegating_gating_none != 2)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// Passes 1 to 3 and fails 0, the value the zeroed struct holds before defaults are
        /// applied.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_MODE(byte timp017d20microphonegating_gating_mode)
		{
			bool result = true;
			 if (timp017d20microphonegating_gating_mode < 1 || timp017d20microphonegating_gating_mode > 3)
			{
				result = false;
            }
            else if(((timp017d20microphonegating_gating_mode - 1) % 1 != 0) && timp017d20microphonegating_gating_mode != 3)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// Passes whole values 0 to 2, the same test as the other small byte fields.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_CHAIRMAN(byte timp017d20microphonegating_gating_chairman)
		{
			bool result = true;
			 if (timp017d20microphonegating_gating_chairman < 0 || timp017d20microphonegating_gating_chairman > 2)
			{
				result = false;
            }
            else if(((timp017d20microphonegating_gating_chairman - 0) % 1 != 0) && timp017d20microphonegating_gating_chairman != 2)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// Passes 0 to 2; the setter clamps first, so only this range ever reaches storage.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_PA_ADAPT(byte timp017d20microphonegating_gating_pa_adapt)
		{
			bool result = true;
			 if (timp017d20microphonegating_gating_pa_adapt < 0 || timp017d20microphonegating_gating_pa_adapt > 2)
			{
				result = false;
            }
            else if(((timp017d20microphonegating_gating_pa_adapt - 0) % 1 != 0) && timp017d20microphonegating_gating_pa_adapt != 2)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// Passes 0 to 2; the default 1 passes.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_ADAPT_AMB(byte timp017d20microphonegating_gating_adapt_amb)
		{
			bool result = true;
			 if (timp017d20microphonegating_gating_adapt_amb < 0 || timp017d20microphonegating_gating_adapt_amb > 2)
			{
				result = false;
            }
            else if(((timp017d20microphonegating_gating_adapt_amb - 0) % 1 != 0) && timp017d20microphonegating_gating_adapt_amb != 2)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// Works in whole thousandths: Convert.ToInt64 rounds value × 1000 to the nearest integer,
        /// which must lie between -80000 and 0 and be a multiple of 500 above -80000. For example,
        /// -30.5 gives 49500 and passes, while -30.2 gives 49800 and fails. Since both tests round,
        /// -30.0004 passes and is stored unrounded.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_AMB_LEVEL(decimal timp017d20microphonegating_gating_amb_level)
		{
			bool result = true;
			 // The bounds evaluate to -80000000 / 1000 = -80000 and 0 / 1 = 0 thousandths.
			 if (Convert.ToInt64(timp017d20microphonegating_gating_amb_level * 1000) < Convert.ToInt64( -80000000 / 1000.0m) || Convert.ToInt64(timp017d20microphonegating_gating_amb_level * 1000) > Convert.ToInt64( 0 / 1.0m))
			{
				result = false;
            }
            else if((Convert.ToInt64((timp017d20microphonegating_gating_amb_level * 1000) - Convert.ToInt64(-80000000 / 1000.0m)) % Convert.ToInt64(500000 / 1000.0m) != 0) && timp017d20microphonegating_gating_amb_level != 0.0m)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// The value × 1000 must lie between 0 and 60000 and be a multiple of 500; 60.0 is named as
        /// allowed on its own. For example, 6.25 gives 6250, which leaves 250 and fails.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_OFF_ATTEN(decimal timp017d20microphonegating_gating_off_atten)
		{
			bool result = true;
			 if (Convert.ToInt64(timp017d20microphonegating_gating_off_atten * 1000) < Convert.ToInt64( 0 / 1.0m) || Convert.ToInt64(timp017d20microphonegating_gating_off_atten * 1000) > Convert.ToInt64( 60000 / 1.0m))
			{
				result = false;
            }
            else if((Convert.ToInt64((timp017d20microphonegating_gating_off_atten * 1000) - Convert.ToInt64(0 / 1.0m)) % Convert.ToInt64(500000 / 1000.0m) != 0) && timp017d20microphonegating_gating_off_atten != 60.0m)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// The value × 1000 must lie between 0 and 50000 and be a multiple of 500, so 12.5 passes
        /// and 12.7 fails.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_GATE_RATIO(decimal timp017d20microphonegating_gating_gate_ratio)
		{
			bool result = true;
			 if (Convert.ToInt64(timp017d20microphonegating_gating_gate_ratio * 1000) < Convert.ToInt64( 0 / 1.0m) || Convert.ToInt64(timp017d20microphonegating_gating_gate_ratio * 1000) > Convert.ToInt64( 50000 / 1.0m))
			{
				result = false;
            }
            else if((Convert.ToInt64((timp017d20microphonegating_gating_gate_ratio * 1000) - Convert.ToInt64(0 / 1.0m)) % Convert.ToInt64(500000 / 1000.0m) != 0) && timp017d20microphonegating_gating_gate_ratio != 50.0m)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// The value × 1000 must lie between 100 and 8000, and its distance from 100 must be a
        /// multiple of 100. For example, 0.3 gives 200 and passes, and 0.35 gives 250 and fails;
        /// 8.0 is also named as allowed.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_HOLD_TIME(decimal timp017d20microphonegating_gating_hold_time)
		{
			bool result = true;
			 // The bounds evaluate to 100000 / 1000 = 100 and 8000000 / 1000 = 8000 thousandths.
			 if (Convert.ToInt64(timp017d20microphonegating_gating_hold_time * 1000) < Convert.ToInt64( 100000 / 1000.0m) || Convert.ToInt64(timp017d20microphonegating_gating_hold_time * 1000) > Convert.ToInt64( 8000000 / 1000.0m))
			{
				result = false;
            }
            else if((Convert.ToInt64((timp017d20microphonegating_gating_hold_time * 1000) - Convert.ToInt64(100000 / 1000.0m)) % Convert.ToInt64(100000 / 1000.0m) != 0) && timp017d20microphonegating_gating_hold_time != 8.0m)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// Passes 1 to 3, the same test as the mode field.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_DECAY_RATE(byte timp017d20microphonegating_gating_decay_rate)
		{
			bool result = true;
			 if (timp017d20microphonegating_gating_decay_rate < 1 || timp017d20microphonegating_gating_decay_rate > 3)
			{
				result = false;
            }
            else if(((timp017d20microphonegating_gating_decay_rate - 1) % 1 != 0) && timp017d20microphonegating_gating_decay_rate != 3)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// Passes only a non-null string of length 0, matching its MaxParameterSize of 0.
        /// </summary>
        protected bool IsValidTIMP017D20MicrophoneGATING_GATING_STATUS(string timp017d20microphonegating_gating_status)
		{
			bool result = true;
			 if (timp017d20microphonegating_gating_status == null || timp017d20microphonegating_gating_status.Length < 0 || timp017d20microphonegating_gating_status.Length > 0)
			{
				result = false;
			}
			return result;
		}
        /// <summary>
        /// Passes every value from 0 up to the same limit the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
		{
			bool result = true;
			 if (id < 0 || id > 4294967040)
			{
				result = false;
            }
            else if(((id - 0) % 1 != 0) && id != 4294967040)
            {
                result = false;
            }
			return result;
		}
        /// <summary>
        /// Fails for null or for more than 255 characters, counted as UTF-16 code units by Length.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			 if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				result = false;
			}
			return result;
		}
        /// <summary>
        /// Same rule as the label: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			 if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				result = false;
			}
			return result;
		}
	
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The flag is tested again here, so a derived class that calls this method directly still
		/// respects SetSendNotification(false). With no subscribers the event is skipped.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

    }
}
