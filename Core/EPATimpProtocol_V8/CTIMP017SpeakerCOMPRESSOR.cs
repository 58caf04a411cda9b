/*
 * Holds the nine compressor settings of one speaker block, plus an ID and two label strings, in a
 * single private struct. It moves them between that struct, property-change listeners and several
 * comma-separated text forms. Every write goes through a property setter that first clamps the
 * value to a range, then checks it against a step grid, and stores it only if it passes. Defaults,
 * copies and parsed payloads therefore obey the same rules. The static parameter numbers 1 to 9
 * fix the order used by the config lines, the macro switch and the fixed-width command payload,
 * and a shared _SendNotification flag gates every PropertyChanged event.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Listeners can only attach after construction, so the defaults written by the constructor
	/// never raise an event: PropertyChanged is still null while it runs.
	/// </summary>
	public class CTIMP017SpeakerCOMPRESSOR: INotifyPropertyChanged
	{
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding if
        /// the struct is marshaled. Inside this class the struct is only read and written field by
        /// field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017SpeakerCOMPRESSOR
		{
			/// <summary>
			/// The byte fields hold whole-number selections: the setters accept 0 to 2 for ENABLE
			/// and DELAY_ENABLE and 0 to 4 for GROUP.
			/// </summary>
			public byte TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE;
			public byte TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP;
			/// <summary>
			/// Each decimal keeps the scale it was stored with, so 20.000m and 20m compare equal
			/// but print differently in the config strings.
			/// </summary>
			public decimal TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN;
			public decimal TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD;
			public decimal TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK;
			public decimal TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO;
			public UInt16 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE;
			public byte TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			public decimal TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY;
			/// <summary>
			/// The setter limits ID to 0 through 4294967040.
			/// </summary>
			public System.UInt32 ID;
			/// <summary>
			/// Both strings are null in a default struct until the constructor sets them to empty.
			/// </summary>
			public string RmrLabel;
			public string RmrType;
        }
        /// <summary>
        /// All property values live in this one struct value. The setters modify it in place, and
        /// Equals compares its fields one by one.
        /// </summary>
        private STIMP017SpeakerCOMPRESSOR _TIMP017SpeakerCOMPRESSOR;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// Starts true. The setters and OnPropertyChanged both test it, so turning it off through
        /// SetSendNotification silences every event until it is turned back on.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Presetting the two strings to empty means SetDefaultValues finds RmrLabel and RmrType
        /// already equal to "" and skips them. The numeric fields start at the struct's zero
        /// defaults, so only defaults that differ from zero and pass validation are actually
        /// written.
        /// </summary>
        public CTIMP017SpeakerCOMPRESSOR()
		{
			this._TIMP017SpeakerCOMPRESSOR.RmrLabel = string.Empty;
			this._TIMP017SpeakerCOMPRESSOR.RmrType = string.Empty;

			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that derived class's own constructor body.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Starts from the defaults, then copies the source's values through the property setters,
		/// so each value is clamped and validated again. A null argument throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017SpeakerCOMPRESSOR(CTIMP017SpeakerCOMPRESSOR timp017speakercompressor):
            this()
		{
			SetValues(timp017speakercompressor);
		}

		 ~CTIMP017SpeakerCOMPRESSOR()
		{

		}

		public byte TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE;
			}
			set
			{
                // When the new value equals the current one, nothing is clamped or stored, yet the
                // notification below still fires.
                if (value != _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE)
                {
				    byte newVal = value;
				    // An out-of-range byte is pulled back to the top of the range before
				    // validation, e.g. setting 7 stores 2.
				    if (value > 2) { newVal = 2; }
				    if (value < 0) { newVal = 0; }
				    if (IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE = newVal;
				    }
                }

                // Raised whether or not the stored value changed, including when an invalid value
                // was rejected. OnPropertyChanged checks the flag a second time.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE");
                }
			}
		}

		public byte TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP;
			}
			set
			{
                if (value != _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP)
                {
				    byte newVal = value;
				    // Values above 4 are clamped, so setting 9 stores 4.
				    if (value > 4) { newVal = 4; }
				    if (value < 0) { newVal = 0; }
				    if (IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP = newVal;
				    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP");
                }
			}
		}

		public decimal TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN;
			}
			set
			{
                if (value != _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN)
                {
				    // Clamping happens before validation. Setting 25 becomes 20.000m, which passes
				    // because the upper bound is exempt from the step test. Setting 7.3 stays 7.3,
				    // fails the 0.5 step and is dropped, leaving the old value in place.
				    decimal newVal = value;
				    if (value > 20.000m) { newVal = 20.000m; }
				    if (value < 0.000m) { newVal = 0.000m; }
				    if (IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN = newVal;
				    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN");
                }
			}
		}

		public decimal TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD;
			}
			set
			{
                if (value != _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD)
                {
				    decimal newVal = value;
				    if (value > 20.000m) { newVal = 20.000m; }
				    // Setting -75 is clamped to -60.000m. Scaled, that is -60000, and -60000 % 500
				    // = 0, so it is stored.
				    if (value < -60.000m) { newVal = -60.000m; }
				    if (IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD = newVal;
				    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD");
                }
			}
		}

		public decimal TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK;
			}
			set
			{
                if (value != _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK)
                {
				    decimal newVal = value;
				    // Setting 150 becomes 100.000m, which is stored and later prints as "100.000"
				    // with its three decimals.
				    if (value > 100.000m) { newVal = 100.000m; }
				    if (value < 0.000m) { newVal = 0.000m; }
				    if (IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK = newVal;
				    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK");
                }
			}
		}

		public decimal TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO;
			}
			set
			{
                if (value != _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO)
                {
				    decimal newVal = value;
				    if (value > 20.000m) { newVal = 20.000m; }
				    // The lower bound here is 1, not 0: setting 0.5 becomes 1.000m, which passes
				    // the range and step checks.
				    if (value < 1.000m) { newVal = 1.000m; }
				    if (IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO = newVal;
				    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO");
                }
			}
		}

		public UInt16 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE;
			}
			set
			{
                if (value != _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE)
                {
				    UInt16 newVal = value;
				    // Setting 50 becomes 100 and setting 3000 becomes 2000. Any whole value from
				    // 100 to 2000 is then accepted.
				    if (value > 2000) { newVal = 2000; }
				    if (value < 100) { newVal = 100; }
				    if (IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE = newVal;
				    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE");
                }
			}
		}

		public byte TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			}
			set
			{
                if (value != _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE)
                {
				    byte newVal = value;
				    // Same clamping and acceptance as ENABLE: 0, 1 and 2 pass, and larger bytes
				    // become 2.
				    if (value > 2) { newVal = 2; }
				    if (value < 0) { newVal = 0; }
				    if (IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = newVal;
				    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE");
                }
			}
		}

		public decimal TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY;
			}
			set
			{
                if (value != _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY)
                {
				    decimal newVal = value;
				    // Setting 300 becomes 250.000m. Setting 12.25 stays in range, but 12250 % 500
				    // = 250, so it is rejected and the old delay remains.
				    if (value > 250.000m) { newVal = 250.000m; }
				    if (value < 0.000m) { newVal = 0.000m; }
				    if (IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY = newVal;
				    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY");
                }
			}
		}

		public System.UInt32 ID
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.ID;
			}
			set
			{
                if (value != _TIMP017SpeakerCOMPRESSOR.ID)
                {
				    uint newVal = value;
				    // IDs above 4294967040 are clamped to that value, which IsValidID accepts.
				    if (value > 4294967040) { newVal = 4294967040; }
				    if (value < 0) { newVal = 0; }
				    if (IsValidID(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.ID = newVal;
				    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.RmrLabel;
			}
			set
			{
                // String != compares contents. A null value fails IsValidRmrLabel and is not
                // stored, so the label never becomes null. Text longer than 255 characters is
                // rejected whole, not truncated.
                if (value != _TIMP017SpeakerCOMPRESSOR.RmrLabel)
                {
				    string newVal = value;
				    if (IsValidRmrLabel(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.RmrLabel = newVal;
				    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
			}
		}

		/// <summary>
		/// Follows the same rules as RmrLabel: null or more than 255 characters leaves the current
		/// type unchanged.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP017SpeakerCOMPRESSOR.RmrType;
			}
			set
			{
                if (value != _TIMP017SpeakerCOMPRESSOR.RmrType)
                {
				    string newVal = value;
				    if (IsValidRmrType(newVal))
				    {
					    _TIMP017SpeakerCOMPRESSOR.RmrType = newVal;
				    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
			}
		}


        #region Parameter Number and payload lengths

        /// <summary>
        /// ParameterNumber matches the literal indices 1 to 9 written by GetEPAConfigString, used
        /// in the GetEPAMacroString switch and followed by the payload order, so renumbering means
        /// changing those literals too. MaxParameterSize is the field width summed by
        /// GetEPAPayloadLength and passed to the payload converters.
        /// </summary>
        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE_PropertyID
        {
            get { return 614; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize
        {
            get { return 5; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP_PropertyID
        {
            get { return 615; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN_PropertyID
        {
            get { return 616; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD_ParameterNumber
        {
            get { return 4; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD_PropertyID
        {
            get { return 617; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK_ParameterNumber
        {
            get { return 5; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize
        {
            get { return 7; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK_PropertyID
        {
            get { return 618; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber
        {
            get { return 6; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO_PropertyID
        {
            get { return 619; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE_ParameterNumber
        {
            get { return 7; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize
        {
            get { return 8; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE_PropertyID
        {
            get { return 620; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_ParameterNumber
        {
            get { return 8; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_PropertyID
        {
            get { return 621; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ParameterNumber
        {
            get { return 9; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize
        {
            get { return 8; }
        }

        public static UInt32 TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_PropertyID
        {
            get { return 622; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and width 0. They add nothing to the
        /// payload length and are never written to or read from the command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }

        #endregion


        /// <summary>
        /// Defaults go through the setters, so a default equal to the current value is skipped and
        /// keeps the existing scale. On a fresh object POST_GAIN, THRESHOLD and DELAY stay at the
        /// struct's 0 (printed "0"), while ATTACK stores 10.0m (printed "10.0") and RATIO stores
        /// 1.0m. A default that failed validation would leave the struct zero, which lies outside
        /// RATIO's 1 to 20 and RELEASE's 100 to 2000.
        /// </summary>
        public virtual void SetDefaultValues()
		{
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE = 0;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP = 0;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN = 0.0m;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD = 0.0m;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK = 10.0m;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO = 1.0m;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE = 500;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = 0;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY = 0.0m;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies in field order through the public setters, raising one PropertyChanged per
		/// property while notifications are on. The unknown-node and unknown-attribute lists and
		/// the notification flag are not copied.
		/// </summary>
		public void SetValues(CTIMP017SpeakerCOMPRESSOR timp017speakercompressor)
		{
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE = timp017speakercompressor.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP = timp017speakercompressor.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN = timp017speakercompressor.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD = timp017speakercompressor.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK = timp017speakercompressor.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO = timp017speakercompressor.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE = timp017speakercompressor.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = timp017speakercompressor.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY = timp017speakercompressor.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY;
			ID = timp017speakercompressor.ID;
			RmrLabel = timp017speakercompressor.RmrLabel;
			RmrType = timp017speakercompressor.RmrType;
		}
		
		/// <summary>
		/// Compares all twelve struct fields. The is test is false for null or any other type, so
		/// Equals(null) returns false. Decimal == ignores scale, so 1.0m and 1.000m count as equal.
		/// </summary>
		public override bool Equals(Object other)
		{
			return ((other is CTIMP017SpeakerCOMPRESSOR) &&
			(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE) &&
			(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP) &&
			(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN) &&
			(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD) &&
			(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK) &&
			(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO) &&
			(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE) &&
			(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE) &&
			(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY) &&
			(this._TIMP017SpeakerCOMPRESSOR.ID == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.ID) &&
			(this._TIMP017SpeakerCOMPRESSOR.RmrLabel == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.RmrLabel) &&
			(this._TIMP017SpeakerCOMPRESSOR.RmrType == ((CTIMP017SpeakerCOMPRESSOR)other)._TIMP017SpeakerCOMPRESSOR.RmrType));
		}
		
		public override int GetHashCode()
		{
            return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return ((IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE)) ||
			(IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP)) ||
			(IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN)) ||
			(IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD)) ||
			(IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK)) ||
			(IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO)) ||
			(IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE)) ||
			(IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE)) ||
			(IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY(this._TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY)) ||
			(IsValidID(this._TIMP017SpeakerCOMPRESSOR.ID)) ||
			(IsValidRmrLabel(this._TIMP017SpeakerCOMPRESSOR.RmrLabel)) ||
			(IsValidRmrType(this._TIMP017SpeakerCOMPRESSOR.RmrType)));
		}

        /// <summary>
        /// Builds the line prefix from sub-block 9 and the ID: ID 5 gives "9,5,", and the first
        /// line becomes "9,5,9,1,0\r\n" when ENABLE is 0.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)9, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends nine CRLF-terminated lines in parameter order 1 to 9, each made of the prefix,
        /// 9, the parameter number and the current value. Any text already in configString stays in
        /// front. Decimals print with their stored scale, so a clamped threshold appears as
        /// "-60.000".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
           
                configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)1, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE);
			
                configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)2, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP);
			
                configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)3, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN);
			
                configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)4, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD);
			
                configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)5, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK);
			
                configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)6, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO);
			
                configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)7, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE);
			
                configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)8, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
			
                configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, (UInt16)9, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY);
			
        }
        
        /// <summary>
        /// Unlike the appending overloads, this replaces configString entirely with "9,ID", e.g.
        /// "9,5" for ID 5.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)9, ID);
        }
        
        /// <summary>
        /// The result is "prefix,value"; the sub-block and parameter numbers select the value but
        /// are not written into macrostring.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Clearing first means any sub-block other than 9, or a parameter outside 1 to 9,
            // returns an empty string.
            macrostring = string.Empty;

            string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
            if (subBlockNumber == 9)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY);
                        break;
                    default:
                        return;
                 }
			}
        }

        /// <summary>
        /// Sums the fixed widths 3+5+6+7+7+6+8+3+8+0 = 53, so the result is always "53", whatever
        /// the current values are.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize + TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize + TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize + TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize + TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize + TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize + TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize + TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize + TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends each value in parameter order, passing its maximum width and the length of its
        /// ToString text to C1Packet.ConvertNumberToString. For example, a POST_GAIN of 20.000m has
        /// the text "20.000", length 6, which equals its width of 6. The order here must match
        /// SetEPACommandPayload exactly.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			payload = payload + C1Packet.ConvertNumberToString(TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY.ToString().Length);
        }

        /// <summary>
        /// Reads the nine fields back in the same order that GetEPACommandPayload writes them.
        /// Reordering either method, or changing a width, shifts every later field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Passed by ref to each ConvertStringToNumber call, so each read starts where the
            // previous one ended.
            int startIndex = 0;
			// Convert.ToByte and Convert.ToUInt16 throw OverflowException when the parsed number
			// does not fit. Otherwise the setters clamp and validate as usual, and a rejected
			// value keeps the previous one.
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref startIndex, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize));
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref startIndex, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize));
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload,ref startIndex, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize);
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload,ref startIndex, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize);
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload,ref startIndex, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize);
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO = C1Packet.ConvertStringToNumber(payload,ref startIndex, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize);
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload,ref startIndex, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize));
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref startIndex, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
			TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload,ref startIndex, TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize);
        }


        /// <summary>
        /// With false, neither the setters nor OnPropertyChanged raise events, for example across a
        /// SetValues or SetEPACommandPayload call. Calling with no argument turns them back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
		
		/// <summary>
		/// Any byte from 0 to 2 passes, because the step test uses a step of 1, which every integer
		/// meets.
		/// </summary>
		protected bool IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE(byte timp017speakercompressor_compressor_enable)
		{
			bool isvalid = true;

			if ((timp017speakercompressor_compressor_enable < 0) || (timp017speakercompressor_compressor_enable > 2))
			{
				isvalid = false;
			}
			else if (((timp017speakercompressor_compressor_enable % 1 != 0) && (timp017speakercompressor_compressor_enable != 2)))
			{
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// Any byte from 0 to 4 passes, for the same reason as ENABLE.
		/// </summary>
		protected bool IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP(byte timp017speakercompressor_compressor_group)
		{
			bool isvalid = true;

			if ((timp017speakercompressor_compressor_group < 0) || (timp017speakercompressor_compressor_group > 4))
			{
				isvalid = false;
			}
			else if (((timp017speakercompressor_compressor_group % 1 != 0) && (timp017speakercompressor_compressor_group != 4)))
			{
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// Scales by 1000 and converts to Int64, then tests the range 0 to 20000 and a step of 500,
		/// i.e. 0.5. For example, 7.5 gives 7500, and 7500 % 500 = 0, so it is valid. The upper
		/// bound 20 is exempt from the step test.
		/// </summary>
		protected bool IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN(decimal timp017speakercompressor_compressor_post_gain)
		{
			bool isvalid = true;

			if ((Convert.ToInt64(timp017speakercompressor_compressor_post_gain * 1000) < Convert.ToInt64(0.000m)) || (Convert.ToInt64(timp017speakercompressor_compressor_post_gain * 1000) > Convert.ToInt64(20000.000m)))
			{
				isvalid = false;
			}
			else if (((Convert.ToInt64(timp017speakercompressor_compressor_post_gain * 1000) % Convert.ToInt64(500.000m) != 0) && (timp017speakercompressor_compressor_post_gain != 20.000m)))
			{
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// Negative values use the same grid because C# % keeps the sign. For example, -7.5 gives
		/// -7500 % 500 = 0 (valid), while -7.3 gives -7300 % 500 = -300 (invalid).
		/// </summary>
		protected bool IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD(decimal timp017speakercompressor_compressor_threshold)
		{
			bool isvalid = true;

			if ((Convert.ToInt64(timp017speakercompressor_compressor_threshold * 1000) < Convert.ToInt64(-60000.000m)) || (Convert.ToInt64(timp017speakercompressor_compressor_threshold * 1000) > Convert.ToInt64(20000.000m)))
			{
				isvalid = false;
			}
			else if (((Convert.ToInt64(timp017speakercompressor_compressor_threshold * 1000) % Convert.ToInt64(500.000m) != 0) && (timp017speakercompressor_compressor_threshold != 20.000m)))
			{
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// The range is 0 to 100000 after scaling, with the 0.5 step. The default 10.0 gives 10000,
		/// which passes.
		/// </summary>
		protected bool IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK(decimal timp017speakercompressor_compressor_attack)
		{
			bool isvalid = true;

			if ((Convert.ToInt64(timp017speakercompressor_compressor_attack * 1000) < Convert.ToInt64(0.000m)) || (Convert.ToInt64(timp017speakercompressor_compressor_attack * 1000) > Convert.ToInt64(100000.000m)))
			{
				isvalid = false;
			}
			else if (((Convert.ToInt64(timp017speakercompressor_compressor_attack * 1000) % Convert.ToInt64(500.000m) != 0) && (timp017speakercompressor_compressor_attack != 100.000m)))
			{
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// The range starts at 1000 after scaling, i.e. a ratio of 1. For example, 1.5 gives 1500
		/// and passes, while 1.2 gives 1200 % 500 = 200 and fails.
		/// </summary>
		protected bool IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO(decimal timp017speakercompressor_compressor_ratio)
		{
			bool isvalid = true;

			if ((Convert.ToInt64(timp017speakercompressor_compressor_ratio * 1000) < Convert.ToInt64(1000.000m)) || (Convert.ToInt64(timp017speakercompressor_compressor_ratio * 1000) > Convert.ToInt64(20000.000m)))
			{
				isvalid = false;
			}
			else if (((Convert.ToInt64(timp017speakercompressor_compressor_ratio * 1000) % Convert.ToInt64(500.000m) != 0) && (timp017speakercompressor_compressor_ratio != 20.000m)))
			{
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// Only the range matters here: (value - 100) % 1 is 0 for every whole number, so each
		/// value from 100 to 2000 passes.
		/// </summary>
		protected bool IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE(UInt16 timp017speakercompressor_compressor_release)
		{
			bool isvalid = true;

			if ((timp017speakercompressor_compressor_release < 100) || (timp017speakercompressor_compressor_release > 2000))
			{
				isvalid = false;
			}
			else if ((((timp017speakercompressor_compressor_release - 100) % 1 != 0) && (timp017speakercompressor_compressor_release != 2000)))
			{
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// Same acceptance as ENABLE: whole bytes 0 to 2.
		/// </summary>
		protected bool IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(byte timp017speakercompressor_compressor_delay_enable)
		{
			bool isvalid = true;

			if ((timp017speakercompressor_compressor_delay_enable < 0) || (timp017speakercompressor_compressor_delay_enable > 2))
			{
				isvalid = false;
			}
			else if (((timp017speakercompressor_compressor_delay_enable % 1 != 0) && (timp017speakercompressor_compressor_delay_enable != 2)))
			{
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// The range is 0 to 250000 after scaling, with the 0.5 step. The top value, 250, passes
		/// the step test through its own exemption.
		/// </summary>
		protected bool IsValidTIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY(decimal timp017speakercompressor_compressor_delay)
		{
			bool isvalid = true;

			if ((Convert.ToInt64(timp017speakercompressor_compressor_delay * 1000) < Convert.ToInt64(0.000m)) || (Convert.ToInt64(timp017speakercompressor_compressor_delay * 1000) > Convert.ToInt64(250000.000m)))
			{
				isvalid = false;
			}
			else if (((Convert.ToInt64(timp017speakercompressor_compressor_delay * 1000) % Convert.ToInt64(500.000m) != 0) && (timp017speakercompressor_compressor_delay != 250.000m)))
			{
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// Every ID up to 4294967040 passes; larger UInt32 values fail.
		/// </summary>
		protected bool IsValidID(System.UInt32 id)
		{
			bool isvalid = true;

			if ((id < 0) || (id > 4294967040))
			{
				isvalid = false;
			}
			else if (((id % 1 != 0) && (id != 4294967040)))
			{
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// Fails for null or for more than 255 characters; an empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isvalid = true;

			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) 
			{ 
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// Applies the same rule as IsValidRmrLabel: non-null and at most 255 characters.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isvalid = true;

			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) 
			{ 
				isvalid = false;
			}
			return isvalid;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when the event has subscribers and the flag is true. Handlers receive the
        /// property's name exactly as passed by each setter, e.g. "ID" or "RmrLabel".
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
       
    }
}
