/*
 * Keeps one block of gating settings (group, mode, ambient and attenuation levels, hold time,
 * decay rate, status) plus ID and Rmr label/type, and turns them into text for the EPA protocol.
 * Every property setter clamps the incoming value, checks it with its protected IsValid helper,
 * and writes it only if it passes; it then raises PropertyChanged whenever notification is on.
 * Static ParameterNumber/MaxParameterSize/PropertyID getters hold the per-field wire metadata. The
 * config, macro and payload methods read and write fields in that parameter-number order.
 * SetEPACommandPayload reverses GetEPACommandPayload by walking the same field sizes in the same
 * order.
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
	/// Bindable model of the gating parameter set; all field storage lives in one private struct,
	/// and every write, including those made by constructors, SetValues and payload decoding, goes
	/// through the clamping and validating setters.
	/// </summary>
	public class CTIMP014Bma360_Voice_LiftGATING: INotifyPropertyChanged
	{
		#region Properties
		/// <summary>
		/// Backing record for all fields, laid out sequentially with 1-byte packing; the class
		/// never marshals it in the shown code, so the layout attributes matter only to code that
		/// does.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014Bma360_Voice_LiftGATING {
			public byte TIMP014Bma360_Voice_LiftGATING_GATING_GROUP;
			public byte TIMP014Bma360_Voice_LiftGATING_GATING_NONE;
			public byte TIMP014Bma360_Voice_LiftGATING_GATING_MODE;
			public byte TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN;
			public byte TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT;
			public byte TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB;
			public decimal TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL;
			public decimal TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN;
			public decimal TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO;
			public decimal TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME;
			public byte TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE;
			public string TIMP014Bma360_Voice_LiftGATING_GATING_STATUS;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
			};
		/// <summary>
		/// The single instance that every getter reads and every setter writes; Equals compares
		/// these fields directly rather than going through the properties.
		/// </summary>
		private STIMP014Bma360_Voice_LiftGATING _TIMP014Bma360_Voice_LiftGATING;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Shared gate for change events: setters test it before calling OnPropertyChanged, and
		/// OnPropertyChanged tests it again, so turning it off via SetSendNotification silences
		/// every property at once.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Builds an instance holding the defaults; the struct's string fields start out null, so
		/// they are set to empty here before SetDefaultValues runs its setters.
		/// </summary>
		public CTIMP014Bma360_Voice_LiftGATING() {
			_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_STATUS = string.Empty;
			_TIMP014Bma360_Voice_LiftGATING.RmrLabel = string.Empty;
			_TIMP014Bma360_Voice_LiftGATING.RmrType = string.Empty;
			// Defaults go through the public setters, so they are clamped and validated like any
			// other input; no handler can be attached yet, so OnPropertyChanged raises nothing
			// here.
			SetDefaultValues();
		}
		/// <summary>
		/// Copy constructor: this() first loads the defaults, then SetValues copies each field
		/// through the setters, so the copy is re-clamped and re-validated; a null argument throws
		/// NullReferenceException on the first read.
		/// </summary>
		public CTIMP014Bma360_Voice_LiftGATING(CTIMP014Bma360_Voice_LiftGATING timp014bma360_voice_liftgating) : this() {
			SetValues(timp014bma360_voice_liftgating);
		}
		~CTIMP014Bma360_Voice_LiftGATING() { }
		/// <summary>
		/// Setter pattern shared by every property: skip when equal, clamp to the range, run the
		/// validator, store only on success, then notify. Example: assigning 12 clamps to 8, which
		/// passes, so 8 is stored.
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftGATING_GATING_GROUP {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GROUP; }
			set {
				// An equal value skips the clamp and store, but control still reaches the
				// notification below.
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GROUP) {
					{
						byte validValue = value;
						// Clamping happens before validation, so out-of-range input is pulled to
						// the nearest bound instead of being rejected.
						if (validValue > 8)
							{ validValue = 8; } 
						if (validValue < 0)
							{ validValue = 0; }
						// A value that fails the validator is dropped silently; the field keeps
						// its previous value and no error reaches the caller.
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_GROUP(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GROUP = validValue;
						}
						else
						{}
					}
				}
				// Notification fires even when the value was unchanged or rejected, so listeners
				// cannot treat the event as proof that the stored value moved.
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_GROUP");
			}
			}

		/// <summary>
		/// Range 0 to 2 with default 1; 5 is clamped to 2 and stored.
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftGATING_GATING_NONE {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_NONE; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_NONE) {
					{
						byte validValue = value;
						if (validValue > 2)
							{ validValue = 2; } 
						if (validValue < 0)
							{ validValue = 0; }
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_NONE(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_NONE = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_NONE");
			}
			}

		/// <summary>
		/// Range 1 to 3, so 0 clamps up to 1 and 9 clamps down to 3; default 1.
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftGATING_GATING_MODE {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_MODE; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_MODE) {
					{
						byte validValue = value;
						if (validValue > 3)
							{ validValue = 3; } 
						if (validValue < 1)
							{ validValue = 1; }
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_MODE(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_MODE = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_MODE");
			}
			}

		/// <summary>
		/// Range 0 to 2, default 0; follows the same clamp, validate and notify steps as the group
		/// setter.
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN) {
					{
						byte validValue = value;
						if (validValue > 2)
							{ validValue = 2; } 
						if (validValue < 0)
							{ validValue = 0; }
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN");
			}
			}

		/// <summary>
		/// Range 0 to 2, default 0.
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT) {
					{
						byte validValue = value;
						if (validValue > 2)
							{ validValue = 2; } 
						if (validValue < 0)
							{ validValue = 0; }
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT");
			}
			}

		/// <summary>
		/// Range 0 to 2, default 1.
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB) {
					{
						byte validValue = value;
						if (validValue > 2)
							{ validValue = 2; } 
						if (validValue < 0)
							{ validValue = 0; }
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB");
			}
			}

		/// <summary>
		/// Range -80 to 0 in steps of 0.5. Clamping fixes the range, so only the step test in the
		/// validator can reject. Example: -30.25 gives -30250 thousandths, and -30250 % 500 = -250,
		/// so it is dropped and the old value stays.
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL) {
					{
						decimal validValue = value;
						// Positive input becomes 0 and anything below -80 becomes -80, so 5 stores
						// 0 and -95 stores -80.
						if (validValue > 0.000m)
							{ validValue = 0.000m; } 
						if (validValue < -80.000m)
							{ validValue = -80.000m; }
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL");
			}
			}

		/// <summary>
		/// Range 0 to 60 in steps of 0.5; 61 clamps to 60 and is stored, while 6.2 (6200 % 500 =
		/// 200) is rejected.
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN) {
					{
						decimal validValue = value;
						if (validValue > 60.000m)
							{ validValue = 60.000m; } 
						if (validValue < 0.000m)
							{ validValue = 0.000m; }
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN");
			}
			}

		/// <summary>
		/// Range 0 to 50 in steps of 0.5; default 9.0 gives 9000, which is a multiple of 500, so it
		/// is accepted.
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO) {
					{
						decimal validValue = value;
						if (validValue > 50.000m)
							{ validValue = 50.000m; } 
						if (validValue < 0.000m)
							{ validValue = 0.000m; }
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO");
			}
			}

		/// <summary>
		/// Range 0.1 to 8 in steps of 0.1. Input of 0 clamps up to 0.1 and is stored; 0.35 gives
		/// 350, and 350 % 100 = 50, so it is rejected.
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME) {
					{
						decimal validValue = value;
						if (validValue > 8.000m)
							{ validValue = 8.000m; } 
						if (validValue < 0.100m)
							{ validValue = 0.100m; }
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME");
			}
			}

		/// <summary>
		/// Range 1 to 3, default 2; input of 0 is clamped to 1.
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE) {
					{
						byte validValue = value;
						if (validValue > 3)
							{ validValue = 3; } 
						if (validValue < 1)
							{ validValue = 1; }
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE");
			}
			}

		/// <summary>
		/// No clamping for strings. The validator accepts only an empty string, so any non-empty
		/// text or null is dropped, yet the change event is still raised.
		/// </summary>
		public string TIMP014Bma360_Voice_LiftGATING_GATING_STATUS {
			get { return _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_STATUS; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_STATUS) {
					{
						string validValue = value;
						if (IsValidTIMP014Bma360_Voice_LiftGATING_GATING_STATUS(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_STATUS = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("TIMP014Bma360_Voice_LiftGATING_GATING_STATUS");
			}
			}

		/// <summary>
		/// Clamped to the ceiling 4294967040 and then validated against that same bound, so any
		/// uint can be stored once it is clamped.
		/// </summary>
		public UInt32 ID {
			get { return _TIMP014Bma360_Voice_LiftGATING.ID; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.ID) {
					{
						UInt32 validValue = value;
						if (validValue > 4294967040)
							{ validValue = 4294967040; } 
						if (validValue < 0)
							{ validValue = 0; }
						if (IsValidID(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.ID = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("ID");
			}
			}

		/// <summary>
		/// Accepts any non-null string of at most 255 characters; longer text is not truncated but
		/// rejected outright, leaving the old label.
		/// </summary>
		public string RmrLabel {
			get { return _TIMP014Bma360_Voice_LiftGATING.RmrLabel; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.RmrLabel) {
					{
						string validValue = value;
						if (IsValidRmrLabel(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.RmrLabel = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrLabel");
			}
			}

		/// <summary>
		/// Same rule as RmrLabel: non-null and at most 255 characters, otherwise the assignment is
		/// ignored.
		/// </summary>
		public string RmrType {
			get { return _TIMP014Bma360_Voice_LiftGATING.RmrType; }
			set {
				if (value != _TIMP014Bma360_Voice_LiftGATING.RmrType) {
					{
						string validValue = value;
						if (IsValidRmrType(validValue)) {
							_TIMP014Bma360_Voice_LiftGATING.RmrType = validValue;
						}
						else
						{}
					}
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrType");
			}
			}


		/// <summary>
		/// Parameter numbers 1 to 12 give each field's position: the config lines use them, the
		/// macro switch uses them as case labels, and they match the payload field order.
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_GROUP_ParameterNumber {
			get {
				return 1;
			}
		}
		/// <summary>
		/// MaxParameterSize values are summed by GetEPAPayloadLength and passed as field widths to
		/// the payload conversion calls in both directions.
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize {
			get {
				return 2;
			}
		}
		/// <summary>
		/// PropertyID values are exposed for callers; no method in this class reads them.
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_GROUP_PropertyID {
			get {
				return 4258;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_NONE_ParameterNumber {
			get {
				return 2;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize {
			get {
				return 5;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_NONE_PropertyID {
			get {
				return 4259;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_MODE_ParameterNumber {
			get {
				return 3;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize {
			get {
				return 5;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_MODE_PropertyID {
			get {
				return 4260;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN_ParameterNumber {
			get {
				return 4;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize {
			get {
				return 5;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN_PropertyID {
			get {
				return 4261;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT_ParameterNumber {
			get {
				return 5;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize {
			get {
				return 5;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT_PropertyID {
			get {
				return 4262;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_ParameterNumber {
			get {
				return 6;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize {
			get {
				return 5;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_PropertyID {
			get {
				return 4263;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_ParameterNumber {
			get {
				return 7;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize {
			get {
				return 7;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_PropertyID {
			get {
				return 4264;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_ParameterNumber {
			get {
				return 8;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize {
			get {
				return 7;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_PropertyID {
			get {
				return 4265;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO_ParameterNumber {
			get {
				return 9;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize {
			get {
				return 7;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO_PropertyID {
			get {
				return 4266;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME_ParameterNumber {
			get {
				return 10;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize {
			get {
				return 7;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME_PropertyID {
			get {
				return 4267;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE_ParameterNumber {
			get {
				return 11;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize {
			get {
				return 5;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE_PropertyID {
			get {
				return 4268;
			}
		}
		/// <summary>
		/// Status is the last numbered parameter; its config line and payload segment come last.
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_STATUS_ParameterNumber {
			get {
				return 12;
			}
		}
		/// <summary>
		/// A size of 0 adds nothing to the payload length, which fits the validator that allows
		/// only an empty status.
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_STATUS_MaxParameterSize {
			get {
				return 0;
			}
		}
		public static uint TIMP014Bma360_Voice_LiftGATING_GATING_STATUS_PropertyID {
			get {
				return 4269;
			}
		}
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and are not written as config lines,
		/// macro cases or payload fields.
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
		/// <summary>
		/// ID's size of 0 is still included in the payload-length sum but contributes nothing.
		/// </summary>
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
				return 0x10002;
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
				return 0x10003;
			}
		}

		/// <summary>
		/// Each default is within its validator's range and step, for example -30.0 gives -30000, a
		/// multiple of 500, so every assignment here is stored. It is virtual, so a subclass
		/// override also runs from the base constructor.
		/// </summary>
		public virtual void SetDefaultValues() {
			TIMP014Bma360_Voice_LiftGATING_GATING_GROUP = 0;
			TIMP014Bma360_Voice_LiftGATING_GATING_NONE = 1;
			TIMP014Bma360_Voice_LiftGATING_GATING_MODE = 1;
			TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN = 0;
			TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT = 0;
			TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = 1;
			TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = -30.0m;
			TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = 6.0m;
			TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO = 9.0m;
			TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME = 0.3m;
			TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE = 2;
			// Empty is the only status the validator accepts, so this is the one value that can be
			// stored.
			TIMP014Bma360_Voice_LiftGATING_GATING_STATUS = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies field by field through the setters, so values are re-checked and, when
		/// notification is on, each copy raises PropertyChanged; passing null throws on the first
		/// line.
		/// </summary>
		public void SetValues(CTIMP014Bma360_Voice_LiftGATING timp014bma360_voice_liftgating) {
			TIMP014Bma360_Voice_LiftGATING_GATING_GROUP = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_GROUP;
			TIMP014Bma360_Voice_LiftGATING_GATING_NONE = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_NONE;
			TIMP014Bma360_Voice_LiftGATING_GATING_MODE = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_MODE;
			TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN;
			TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT;
			TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB;
			TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL;
			TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN;
			TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO;
			TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME;
			TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE;
			TIMP014Bma360_Voice_LiftGATING_GATING_STATUS = timp014bma360_voice_liftgating.TIMP014Bma360_Voice_LiftGATING_GATING_STATUS;
			ID = timp014bma360_voice_liftgating.ID;
			RmrLabel = timp014bma360_voice_liftgating.RmrLabel;
			RmrType = timp014bma360_voice_liftgating.RmrType;
		}
		/// <summary>
		/// Returns false for null or any other type, then compares the backing fields pairwise;
		/// strings use value equality, and decimals compare numerically, so 0.3m equals 0.30m.
		/// </summary>
		public override bool Equals(object other) {
			if (!(other is CTIMP014Bma360_Voice_LiftGATING))
				return false;
			return
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GROUP == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GROUP &&
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_NONE == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_NONE &&
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_MODE == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_MODE &&
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN &&
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT &&
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB &&
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL &&
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN &&
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO &&
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME &&
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE &&
				_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_STATUS == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_STATUS &&
				_TIMP014Bma360_Voice_LiftGATING.ID == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.ID &&
				_TIMP014Bma360_Voice_LiftGATING.RmrLabel == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.RmrLabel &&
				_TIMP014Bma360_Voice_LiftGATING.RmrType == ((CTIMP014Bma360_Voice_LiftGATING)other)._TIMP014Bma360_Voice_LiftGATING.RmrType;
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public virtual bool IsValid() {
			return 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_GROUP(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GROUP) || 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_NONE(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_NONE) || 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_MODE(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_MODE) || 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN) || 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT) || 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB) || 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL) || 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN) || 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO) || 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME) || 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE) || 
				this.IsValidTIMP014Bma360_Voice_LiftGATING_GATING_STATUS(_TIMP014Bma360_Voice_LiftGATING.TIMP014Bma360_Voice_LiftGATING_GATING_STATUS) || 
				this.IsValidID(_TIMP014Bma360_Voice_LiftGATING.ID) || 
				this.IsValidRmrLabel(_TIMP014Bma360_Voice_LiftGATING.RmrLabel) || 
				this.IsValidRmrType(_TIMP014Bma360_Voice_LiftGATING.RmrType);
		}
		/// <summary>
		/// Builds the line prefix from 3 and the ID, then delegates. With ID 5 the prefix is
		/// "3,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString) {
			string configBeginning = string.Format("{0},{1},", (ushort)3, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends, not replaces, one CRLF-terminated line per numbered parameter as prefix, 3,
		/// parameter number, value. With prefix "3,5," and group 0 the first line is "3,5,3,1,0".
		/// Decimals keep their scale and use the current culture, so -30.0m prints as "-30.0".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_GROUP_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_GROUP);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_NONE_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_NONE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_MODE_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_MODE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE);
			// With the only valid status being empty, this last line ends in a bare comma before
			// CRLF.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, TIMP014Bma360_Voice_LiftGATING_GATING_STATUS_ParameterNumber, TIMP014Bma360_Voice_LiftGATING_GATING_STATUS);
		}
		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString with just "3,ID", for example
		/// "3,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString) {
			configString = string.Format("{0},{1}", (ushort)3, this.ID);
		}
		/// <summary>
		/// Clears macrostring first, so an unmatched sub-block or parameter number yields an empty
		/// string rather than leftover text.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
			macrostring = string.Empty;
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 3 is handled; the result is prefix, a comma, and the current value of
			// the field with that parameter number, for example "P,0" for parameter 1 with group
			// 0.
			if(subBlockNumber == 3) {
				switch(parameterNumber) {
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_GROUP);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_NONE);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_MODE);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL);
						break;
					case 8:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN);
						break;
					case 9:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO);
						break;
					case 10:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME);
						break;
					case 11:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE);
						break;
					case 12:
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_Voice_LiftGATING_GATING_STATUS);
						break;
				}
			}
		}
		/// <summary>
		/// Sums the static field sizes: 2 + 5·4 + 7·4 + 5 + 0 + 0 = 60, so payloadLength is always
		/// "60" and does not depend on current values.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			UInt32 payload_length = TIMP014Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize + TIMP014Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize + TIMP014Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize + TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize + TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize + TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize + TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize + TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize + TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize + TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize + TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize + TIMP014Bma360_Voice_LiftGATING_GATING_STATUS_MaxParameterSize + ID_MaxParameterSize;
			payloadLength =string.Format("{0}", payload_length);
		}
		/// <summary>
		/// Appends each numeric field in parameter-number order, passing its value, its maximum
		/// width and the length of its current text; SetEPACommandPayload relies on this exact
		/// order and these widths.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) {
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftGATING_GATING_GROUP, TIMP014Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize, TIMP014Bma360_Voice_LiftGATING_GATING_GROUP.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftGATING_GATING_NONE, TIMP014Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize, TIMP014Bma360_Voice_LiftGATING_GATING_NONE.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftGATING_GATING_MODE, TIMP014Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize, TIMP014Bma360_Voice_LiftGATING_GATING_MODE.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN, TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT, TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB, TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL, TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN, TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO, TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME, TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME.ToString().Length); 
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE, TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE.ToString().Length); 
			// Status is appended as raw text with no width handling, and it is not read back by
			// SetEPACommandPayload.
			payload += TIMP014Bma360_Voice_LiftGATING_GATING_STATUS; 
		}
		/// <summary>
		/// Decodes fields in the order GetEPACommandPayload wrote them, and each decoded value
		/// passes through its setter, so it is clamped and validated again.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload) {
			// One offset variable is passed by reference to every read, so the field order and the
			// sizes used here must stay in step with the encoder.
			int offset = 0;
			// Convert.ToByte rounds the parsed number and throws OverflowException if it falls
			// outside 0 to 255, which would stop decoding partway with earlier fields already set.
			TIMP014Bma360_Voice_LiftGATING_GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize)); 
			TIMP014Bma360_Voice_LiftGATING_GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize)); 
			TIMP014Bma360_Voice_LiftGATING_GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize)); 
			TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize)); 
			TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize)); 
			TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize)); 
			// The four level and time fields are assigned without a byte conversion, keeping any
			// fractional part for the step check in their setters.
			TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize); 
			TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize); 
			TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize); 
			TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize); 
			// Decoding stops after decay rate; status, ID and the Rmr strings keep their current
			// values.
			TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize)); 
		}

		/// <summary>
		/// Defaults to true when called with no argument; pass false around bulk updates such as
		/// SetValues to suppress the per-field events.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;
		}
		#endregion //Properties
		#region helpers
		/// <summary>
		/// Byte validator: rejects values above 8. The setter clamps to 8 first, so values coming
		/// from the setter always pass.
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_GROUP(byte timp014bma360_voice_liftgating_gating_group) {
			bool isValid = true;
			if (((timp014bma360_voice_liftgating_gating_group < 0) || (timp014bma360_voice_liftgating_gating_group > 8))) {
			isValid = false;
			}
 
			else if ((((timp014bma360_voice_liftgating_gating_group%1) != 0)) && (timp014bma360_voice_liftgating_gating_group != 8))			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_GROUP
		/// <summary>
		/// Rejects values above 2.
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_NONE(byte timp014bma360_voice_liftgating_gating_none) {
			bool isValid = true;
			if (((timp014bma360_voice_liftgating_gating_none < 0) || (timp014bma360_voice_liftgating_gating_none > 2))) {
			isValid = false;
			}
 
			else if ((((timp014bma360_voice_liftgating_gating_none%1) != 0)) && (timp014bma360_voice_liftgating_gating_none != 2))			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_NONE
		/// <summary>
		/// Rejects values outside 1 to 3, which also covers 0 for this one-based field.
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_MODE(byte timp014bma360_voice_liftgating_gating_mode) {
			bool isValid = true;
			if (((timp014bma360_voice_liftgating_gating_mode < 1) || (timp014bma360_voice_liftgating_gating_mode > 3))) {
			isValid = false;
			}
 
			else if ((((timp014bma360_voice_liftgating_gating_mode-1)%1) != 0)&& (timp014bma360_voice_liftgating_gating_mode != 3))			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_MODE
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN(byte timp014bma360_voice_liftgating_gating_chairman) {
			bool isValid = true;
			if (((timp014bma360_voice_liftgating_gating_chairman < 0) || (timp014bma360_voice_liftgating_gating_chairman > 2))) {
			isValid = false;
			}
 
			else if ((((timp014bma360_voice_liftgating_gating_chairman%1) != 0)) && (timp014bma360_voice_liftgating_gating_chairman != 2))			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_CHAIRMAN
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT(byte timp014bma360_voice_liftgating_gating_pa_adapt) {
			bool isValid = true;
			if (((timp014bma360_voice_liftgating_gating_pa_adapt < 0) || (timp014bma360_voice_liftgating_gating_pa_adapt > 2))) {
			isValid = false;
			}
 
			else if ((((timp014bma360_voice_liftgating_gating_pa_adapt%1) != 0)) && (timp014bma360_voice_liftgating_gating_pa_adapt != 2))			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_PA_ADAPT
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB(byte timp014bma360_voice_liftgating_gating_adapt_amb) {
			bool isValid = true;
			if (((timp014bma360_voice_liftgating_gating_adapt_amb < 0) || (timp014bma360_voice_liftgating_gating_adapt_amb > 2))) {
			isValid = false;
			}
 
			else if ((((timp014bma360_voice_liftgating_gating_adapt_amb%1) != 0)) && (timp014bma360_voice_liftgating_gating_adapt_amb != 2))			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_ADAPT_AMB
		/// <summary>
		/// Scales to integer thousandths with Convert.ToInt64, which rounds, then checks the range
		/// -80000 to 0 and requires a multiple of 500. Example: -12.5 gives -12500, which passes,
		/// while -12.6 gives -12600 and fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL(decimal timp014bma360_voice_liftgating_gating_amb_level) {
			bool isValid = true;
			if (((Convert.ToInt64(timp014bma360_voice_liftgating_gating_amb_level*1000) < Convert.ToInt64(-80.000*1000)) || (Convert.ToInt64(timp014bma360_voice_liftgating_gating_amb_level*1000) > Convert.ToInt64(0.000*1000)))) {
			isValid = false;
			}
 
			else if ((((Convert.ToInt64(timp014bma360_voice_liftgating_gating_amb_level*1000)%500)) != 0)&& (timp014bma360_voice_liftgating_gating_amb_level != 0.000m)			)
			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_AMB_LEVEL
		/// <summary>
		/// Same thousandths scheme with range 0 to 60000 and step 500; 30.5 gives 30500 and passes.
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN(decimal timp014bma360_voice_liftgating_gating_off_atten) {
			bool isValid = true;
			if (((Convert.ToInt64(timp014bma360_voice_liftgating_gating_off_atten*1000) < Convert.ToInt64(0.000*1000)) || (Convert.ToInt64(timp014bma360_voice_liftgating_gating_off_atten*1000) > Convert.ToInt64(60.000*1000)))) {
			isValid = false;
			}
 
			else if ((((Convert.ToInt64(timp014bma360_voice_liftgating_gating_off_atten*1000)%500)) != 0)&& (timp014bma360_voice_liftgating_gating_off_atten != 60.000m)			)
			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_OFF_ATTEN
		/// <summary>
		/// Range 0 to 50000 thousandths, step 500; 49.75 gives 49750, and 49750 % 500 = 250, so it
		/// fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO(decimal timp014bma360_voice_liftgating_gating_gate_ratio) {
			bool isValid = true;
			if (((Convert.ToInt64(timp014bma360_voice_liftgating_gating_gate_ratio*1000) < Convert.ToInt64(0.000*1000)) || (Convert.ToInt64(timp014bma360_voice_liftgating_gating_gate_ratio*1000) > Convert.ToInt64(50.000*1000)))) {
			isValid = false;
			}
 
			else if ((((Convert.ToInt64(timp014bma360_voice_liftgating_gating_gate_ratio*1000)%500)) != 0)&& (timp014bma360_voice_liftgating_gating_gate_ratio != 50.000m)			)
			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_GATE_RATIO
		/// <summary>
		/// Range 100 to 8000 thousandths with a finer step of 100; 2.3 gives 2300 and passes, while
		/// 2.25 gives 2250 and fails.
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME(decimal timp014bma360_voice_liftgating_gating_hold_time) {
			bool isValid = true;
			if (((Convert.ToInt64(timp014bma360_voice_liftgating_gating_hold_time*1000) < Convert.ToInt64(0.100*1000)) || (Convert.ToInt64(timp014bma360_voice_liftgating_gating_hold_time*1000) > Convert.ToInt64(8.000*1000)))) {
			isValid = false;
			}
 
			else if ((((Convert.ToInt64(timp014bma360_voice_liftgating_gating_hold_time*1000)%100)) != 0)&& (timp014bma360_voice_liftgating_gating_hold_time != 8.000m)			)
			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_HOLD_TIME
		/// <summary>
		/// Rejects values outside 1 to 3.
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE(byte timp014bma360_voice_liftgating_gating_decay_rate) {
			bool isValid = true;
			if (((timp014bma360_voice_liftgating_gating_decay_rate < 1) || (timp014bma360_voice_liftgating_gating_decay_rate > 3))) {
			isValid = false;
			}
 
			else if ((((timp014bma360_voice_liftgating_gating_decay_rate-1)%1) != 0)&& (timp014bma360_voice_liftgating_gating_decay_rate != 3))			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_DECAY_RATE
		/// <summary>
		/// Fails for null and for any string with at least one character, so only the empty string
		/// passes.
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftGATING_GATING_STATUS(string timp014bma360_voice_liftgating_gating_status) {
			bool isValid = true;
			if (((timp014bma360_voice_liftgating_gating_status == null) || (timp014bma360_voice_liftgating_gating_status.Length < 0) || (timp014bma360_voice_liftgating_gating_status.Length > 0))) {
			isValid = false;
			}
 
			return isValid;
		}//IsValidTIMP014Bma360_Voice_LiftGATING_GATING_STATUS
		/// <summary>
		/// Rejects IDs above 4294967040; every smaller uint passes.
		/// </summary>
		protected bool IsValidID(UInt32 id) {
			bool isValid = true;
			if (((id < 0) || (id > 4294967040))) {
			isValid = false;
			}
 
			else if ((((id%1) != 0)) && (id != 4294967040))			{
			isValid = false;
			}
 
			return isValid;
		}//IsValidID
		/// <summary>
		/// Fails for null or more than 255 characters; the empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel) {
			bool isValid = true;
			if (((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))) {
			isValid = false;
			}
 
			return isValid;
		}//IsValidRmrLabel
		/// <summary>
		/// Same limits as IsValidRmrLabel: non-null and at most 255 characters.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype) {
			bool isValid = true;
			if (((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))) {
			isValid = false;
			}
 
			return isValid;
		}//IsValidRmrType
		#endregion //helpers
		#region INotifyPropertyChanged Members
		/// <summary>
		/// Virtual event; it is raised only from OnPropertyChanged with the property's name.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the <see cref="E:PropertyChanged" /> event.
		/// </summary> 
		/// <param name="name">The name.</param>
		protected virtual void OnPropertyChanged(string name) {
			// Raising needs both a subscriber and notification enabled, so events stay silent
			// during construction and while SetSendNotification(false) is in effect.
			if (PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		#endregion //INotifyPropertyChanged Members
} //CTIMP014Bma360_Voice_LiftGATING
}//EPATimpProtocol_V8
