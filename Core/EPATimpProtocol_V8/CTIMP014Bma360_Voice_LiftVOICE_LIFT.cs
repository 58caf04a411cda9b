/*
 * Holds one block of 25 voice lift parameters (a route type, twelve enable flags and twelve
 * attenuation levels) plus an ID and two label strings, and converts them to and from the text
 * forms the EPA methods produce and read. All values live in one private struct. Each public
 * setter clamps its input, checks it with a matching IsValid method, stores it only if it passes,
 * and then raises PropertyChanged while notifications are on. The config, macro and payload
 * methods walk the parameters in parameter-number order using the static number and size getters,
 * and SetEPACommandPayload reads fields in the same order GetEPACommandPayload writes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Auto generated class to handle PT Commands for parameters in Block EH_01
	/// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	struct STIMP014Bma360_Voice_LiftVOICE_LIFT {
		/// <summary>
		/// With LayoutKind.Sequential and Pack = 1, the fields keep declaration order without
		/// alignment padding when marshalled. That order matches parameter numbers 1 to 25: the
		/// route type comes first, then twelve pairs of an ENABLE byte followed by its ATTEN
		/// decimal.
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE;
		/// <summary>
		/// Enable flags are bytes, but the class setters clamp anything above 1 down to 1, so
		/// through the class only 0 or 1 is ever stored here.
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1;
		/// <summary>
		/// Attenuation values are decimals. The class setter clamps them to -12..12 and stores them
		/// only when they sit on a 0.5 step, such as -11.5 or 4.0.
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1;
		/// <summary>
		/// Pairs 2 to 12 repeat the byte-then-decimal shape of pair 1, so their parameter numbers
		/// follow the pattern ENABLE_n = 2n and ATTEN_n = 2n + 1.
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2;
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2;
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3;
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3;
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4;
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4;
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5;
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5;
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6;
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6;
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7;
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7;
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8;
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8;
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9;
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9;
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10;
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10;
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11;
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11;
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12;
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12;
		/// <summary>
		/// ID is not one of the numbered block parameters. Its ParameterNumber and MaxParameterSize
		/// are both 0, so it appears only in the prefixes built by the config and group string
		/// methods, never as a parameter line or in the payload.
		/// </summary>
		public uint ID;
		/// <summary>
		/// As reference-type fields these start as null in a default struct. The class constructor
		/// replaces them with empty strings before anything else touches them.
		/// </summary>
		public string RmrLabel;
		public string RmrType;
	}

	public class CTIMP014Bma360_Voice_LiftVOICE_LIFT : INotifyPropertyChanged {
		/// <summary>
		/// Sole storage for every value. It is a field rather than a property, so the setters below
		/// assign members of the stored struct in place; a property returning the struct would hand
		/// back a copy and the writes would be lost.
		/// </summary>
		private STIMP014Bma360_Voice_LiftVOICE_LIFT _TIMP014Bma360_Voice_LiftVOICE_LIFT;
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement> ();
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute> ();
		/// <summary>
		/// Gates PropertyChanged. The setters check it before calling OnPropertyChanged, and
		/// OnPropertyChanged checks it again, so turning it off through SetSendNotification
		/// silences every change event, including those raised inside SetValues, SetDefaultValues
		/// and SetEPACommandPayload.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Constructor to initialize using default values
		/// </summary>
		public CTIMP014Bma360_Voice_LiftVOICE_LIFT ()
		{
		    // The struct's strings start as null. Setting them to empty here means that when
		    // SetDefaultValues later assigns "" through the RmrLabel and RmrType setters, the
		    // value already matches, and a new instance never holds null in either field.
		    _TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrLabel = string.Empty;
		    _TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrType = string.Empty;
			// Runs every public setter with its default, so each parameter goes through the same
			// clamp and validation path any later assignment takes. On a fresh struct the zero
			// values already match, so the stores are skipped and only the notification calls
			// happen; no handler can be subscribed yet inside the constructor.
			SetDefaultValues ();
		}

		/// <summary>
		/// Constructor to initialize <see cref="CTIMP014Bma360_Voice_LiftVOICE_LIFT"/> using default values
		/// </summary>
		/// <param name="timp014bma360_voice_liftvoice_lift">Set initial values based on <see cref="CTIMP014Bma360_Voice_LiftVOICE_LIFT"/></param>
		public CTIMP014Bma360_Voice_LiftVOICE_LIFT (CTIMP014Bma360_Voice_LiftVOICE_LIFT timp014bma360_voice_liftvoice_lift) : this() {
			// The chained this() call has already set defaults and empty strings, so SetValues
			// only overwrites them. The copy goes through the source's getters and this instance's
			// setters, and a null argument fails at the first member access with a
			// NullReferenceException.
			SetValues (timp014bma360_voice_liftvoice_lift);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP014Bma360_Voice_LiftVOICE_LIFT () {
		}

		/// <summary>
		/// Parameter Number 1 - Parameter name VOICE_LIFT_ROUTE_TYPE
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE {
			// Reads straight from the stored struct, so it returns whatever the last accepted
			// assignment left there, which is 0 after construction.
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE; }
			set {
			  // Assigning the value already stored skips clamping and storing entirely, but
			  // control still falls through to the notification below.
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE) {
				byte _value = value;
				// Clamping runs before validation, so an out-of-range input is corrected rather
				// than rejected: assigning 7 stores 1.
				if (_value > 1) {
					_value = 1;
				}
				// A byte can never be below 0, so this branch never runs; the type itself enforces
				// the lower bound.
				if (_value < 0) {
					_value = 0;
				}
				// After the clamp the value is always 0 or 1, which the validator accepts. For
				// this property the store therefore always happens once the value differs from the
				// stored one.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE = _value;
				}
			  }
				// The notification sits outside the change test, so PropertyChanged fires on every
				// assignment, even one that stores nothing because the value was equal.
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE");
			}
		}

		/// <summary>
		/// Parameter Number 2 - Parameter name VOICE_LIFT_ENABLE_1
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 {
			// Same get/clamp/validate/notify shape as the route type. The name passed to
			// OnPropertyChanged is a literal copy of the property name, so renaming the property
			// means changing that literal as well.
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1) {
				byte _value = value;
				if (_value > 1) {
					// Example: a 2 read by SetEPACommandPayload ends up stored as 1, because this
					// clamp runs before the validator ever sees the value.
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 = _value;
				}
			  }
				// With notifications switched off, the new value is still stored; only the event
				// is skipped, and it is not replayed later.
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1");
			}
		}

		/// <summary>
		/// Parameter Number 3 - Parameter name VOICE_LIFT_ATTEN_1
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1; }
			set {
			  // The test uses decimal comparison, so 3.5 and 3.50 count as equal and the second
			  // assignment stores nothing. The trailing zeros of whichever value was stored first
			  // are kept.
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1) {
				decimal _value = value;
				// Values outside the range are pulled to the nearest end: 15.25 becomes 12.000 and
				// -20 becomes -12.000. Both results then pass validation.
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				// Unlike the byte properties, this check can fail. 3.2 is in range but not a
				// multiple of 0.5, so it is dropped without an exception and the field keeps its
				// previous value.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 = _value;
				}
			  }
				// Raised even when the validator rejected the value, so a listener that reads the
				// property back after a rejected assignment sees the old value.
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1");
			}
		}

		/// <summary>
		/// Parameter Number 4 - Parameter name VOICE_LIFT_ENABLE_2
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 {
			// Enable 2 pairs with ATTEN_2 below. The twelve pairs share one shape and differ only
			// in which struct member and validator they use.
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2) {
				byte _value = value;
				// Any value from 2 to 255 collapses to 1 here, so code that must tell such inputs
				// apart has to check them before assigning.
				if (_value > 1) {
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2");
			}
		}

		/// <summary>
		/// Parameter Number 5 - Parameter name VOICE_LIFT_ATTEN_2
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2) {
				decimal _value = value;
				// Upper clamp: 12.4 becomes 12.000. The stored decimal keeps three decimal places,
				// and that scale is how it prints in the config and macro strings.
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				// Worked case: -7.5 becomes -7500 in the validator, and -7500 % 500 is 0, so it is
				// stored. -7.25 gives a remainder of -250 and is dropped.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2");
			}
		}

		/// <summary>
		/// Parameter Number 6 - Parameter name VOICE_LIFT_ENABLE_3
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3; }
			set {
			  // An equal value, such as 0 assigned to a field already 0, skips the block but still
			  // reaches the notification below.
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3) {
				byte _value = value;
				if (_value > 1) {
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 = _value;
				}
			  }
				// Turning notifications off with SetSendNotification(false) before a bulk load
				// skips this call, while the field still updates normally.
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3");
			}
		}

		/// <summary>
		/// Parameter Number 7 - Parameter name VOICE_LIFT_ATTEN_3
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3) {
				decimal _value = value;
				// The clamp limits here and the validator limits are the same ±12. Changing the
				// range means changing both, or clamped values would be rejected by the validator.
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				// The validator judges values after rounding to thousandths with Convert.ToInt64.
				// So 2.5004 counts as 2500, passes, and is stored as 2.5004 itself.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3");
			}
		}

		/// <summary>
		/// Parameter Number 8 - Parameter name VOICE_LIFT_ENABLE_4
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4) {
				byte _value = value;
				// The validator's remainder-by-1 test always holds for whole numbers, so only its
				// range test matters, and this clamp already guarantees that range.
				if (_value > 1) {
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4");
			}
		}

		/// <summary>
		/// Parameter Number 9 - Parameter name VOICE_LIFT_ATTEN_4
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4) {
				decimal _value = value;
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				// A rejected ATTEN_4 leaves ENABLE_4 untouched. Nothing here ties a pair's enable
				// flag to whether its attenuation was accepted.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4");
			}
		}

		/// <summary>
		/// Parameter Number 10 - Parameter name VOICE_LIFT_ENABLE_5
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5) {
				byte _value = value;
				if (_value > 1) {
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 = _value;
				}
			  }
				// The event name literal must match the property name exactly. It is not derived
				// from the member, so a rename needs this string changed too.
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5");
			}
		}

		/// <summary>
		/// Parameter Number 11 - Parameter name VOICE_LIFT_ATTEN_5
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5) {
				decimal _value = value;
				// A clamped result of exactly 12.000 passes the validator, because 12000 divides
				// by 500 and 12 is also exempt from the step test.
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5");
			}
		}

		/// <summary>
		/// Parameter Number 12 - Parameter name VOICE_LIFT_ENABLE_6
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6) {
				byte _value = value;
				if (_value > 1) {
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				// This setter is the only write path for ENABLE_6; SetValues, SetDefaultValues and
				// SetEPACommandPayload all call it rather than writing the struct.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6");
			}
		}

		/// <summary>
		/// Parameter Number 13 - Parameter name VOICE_LIFT_ATTEN_6
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6) {
				decimal _value = value;
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				// Examples: 0.5 becomes 500, and 500 % 500 = 0, so it is stored. 0.3 becomes 300,
				// and 300 % 500 = 300, so it is rejected. -0.5 becomes -500 with remainder 0, so
				// it is stored.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6");
			}
		}

		/// <summary>
		/// Parameter Number 14 - Parameter name VOICE_LIFT_ENABLE_7
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7; }
			set {
			  // The comparison uses the raw incoming value, before clamping. Assigning 9 when 1 is
			  // stored enters the block, clamps to 1 and rewrites the same 1.
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7) {
				byte _value = value;
				if (_value > 1) {
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7");
			}
		}

		/// <summary>
		/// Parameter Number 15 - Parameter name VOICE_LIFT_ATTEN_7
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7) {
				decimal _value = value;
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				// Negative remainders also count as failures: -1.2 gives -1200 % 500 = -200, which
				// is not 0, so the value is dropped.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7");
			}
		}

		/// <summary>
		/// Parameter Number 16 - Parameter name VOICE_LIFT_ENABLE_8
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8) {
				byte _value = value;
				// Example: 255 clamps to 1 here; 0 and 1 pass through unchanged.
				if (_value > 1) {
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8");
			}
		}

		/// <summary>
		/// Parameter Number 17 - Parameter name VOICE_LIFT_ATTEN_8
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8) {
				decimal _value = value;
				// -12.000 and 12.000 are both possible results of the clamp, and both pass
				// validation, since -12000 and 12000 are multiples of 500.
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8");
			}
		}

		/// <summary>
		/// Parameter Number 18 - Parameter name VOICE_LIFT_ENABLE_9
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9) {
				byte _value = value;
				if (_value > 1) {
					// The upper bound here is the only live bound for a byte; a value of 1 already
					// equal to the stored 1 never reaches it.
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9");
			}
		}

		/// <summary>
		/// Parameter Number 19 - Parameter name VOICE_LIFT_ATTEN_9
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9) {
				decimal _value = value;
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				// A rejected attenuation is silent: no exception, no return value, and the event
				// still fires, so a caller that needs to know must compare the property after
				// assigning.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9");
			}
		}

		/// <summary>
		/// Parameter Number 20 - Parameter name VOICE_LIFT_ENABLE_10
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10) {
				byte _value = value;
				if (_value > 1) {
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 = _value;
				}
			  }
				// Notification uses the property name, not the parameter number 20, so listeners
				// identify the field by name.
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10");
			}
		}

		/// <summary>
		/// Parameter Number 21 - Parameter name VOICE_LIFT_ATTEN_10
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10) {
				decimal _value = value;
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				// Example: 6 becomes 6000, and 6000 % 500 = 0, so it is stored. 6.1 becomes 6100,
				// and 6100 % 500 = 100, so the old value stays.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10");
			}
		}

		/// <summary>
		/// Parameter Number 22 - Parameter name VOICE_LIFT_ENABLE_11
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11) {
				byte _value = value;
				if (_value > 1) {
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				// Always true here after the clamp, so the store is unconditional once the value
				// differs.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11");
			}
		}

		/// <summary>
		/// Parameter Number 23 - Parameter name VOICE_LIFT_ATTEN_11
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11) {
				decimal _value = value;
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				// Out-of-range inputs never reach this check unclamped; only in-range values off
				// the 0.5 grid, such as -3.75, are rejected here.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11");
			}
		}

		/// <summary>
		/// Parameter Number 24 - Parameter name VOICE_LIFT_ENABLE_12
		/// </summary>
		public byte TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12) {
				byte _value = value;
				if (_value > 1) {
					_value = 1;
				}
				if (_value < 0) {
					_value = 0;
				}
				// The last enable flag, parameter 24, follows the same clamp-to-1 rule as the
				// other eleven.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12");
			}
		}

		/// <summary>
		/// Parameter Number 25 - Parameter name VOICE_LIFT_ATTEN_12
		/// </summary>
		public decimal TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12) {
				decimal _value = value;
				if (_value > 12.000m) {
					_value = 12.000m;
				}
				if (_value < -12.000m) {
					_value = -12.000m;
				}
				// The last attenuation, parameter 25, uses the same ±12 range and 0.5 step rule as
				// the other eleven.
				if (IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12");
			}
		}

		/// <summary>
		/// Parameter ID - Parameter name 
		/// </summary>
		public uint ID {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.ID; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.ID) {
				uint _value = value;
				// Anything above 4294967040 is pulled down to it. The validator uses the same
				// bound, so a clamped value is always accepted.
				if (_value > 4294967040) {
					_value = 4294967040;
				}
				// A uint is never negative, so this branch cannot run.
				if (_value < 0) {
					_value = 0;
				}
				if (IsValidID (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.ID = _value;
				}
			  }
				// ID raises its event like the block parameters, although it appears only in the
				// config prefix and the group string, not in the payload.
				if (_SendNotification)
				OnPropertyChanged ("ID");
			}
		}

		/// <summary>
		/// RmrLabel - .
		/// </summary>
		public string RmrLabel {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrLabel; }
			set {
			  // String != compares content, so assigning an equal but separate string instance
			  // leaves the stored one in place.
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrLabel) {
				string _value = value;
				// Strings are not clamped or truncated. Null or text longer than 255 characters is
				// silently ignored and the old text stays; an empty string is accepted.
				if (IsValidRmrLabel (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrLabel = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("RmrLabel");
			}
		}

		/// <summary>
		/// RmrType - .
		/// </summary>
		public string RmrType {
			get { return _TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrType; }
			set {
			  if (value != _TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrType) {
				string _value = value;
				// Same rule as RmrLabel: null or over 255 characters leaves the previous RmrType
				// in place, while anything from 0 to 255 characters is stored.
				if (IsValidRmrType (_value)) {
					_TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrType = _value;
				}
			  }
				if (_SendNotification)
				OnPropertyChanged ("RmrType");
			}
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_ParameterNumber {
			// Parameter numbers run from 1 to 25 in struct order. They are the values
			// GetEPAConfigString emits, and GetEPAMacroString switches on the same numbers as
			// literals, so changing one here means changing that case label too.
			get { return 1; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_MaxParameterSize {
			// Byte parameters use 3 and decimal parameters 10. GetEPAPayloadLength sums these
			// sizes, and they are passed to C1Packet both when writing and when reading each
			// field, so both sides share them.
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_PropertyID {
			// Property IDs run consecutively from 4233 for the route type to 4257 for ATTEN_12, in
			// parameter order; nothing in this class reads them.
			get { return 4233; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_ParameterNumber {
			// ENABLE_1 is 2, matching ENABLE_n = 2n; its attenuation partner is the next number.
			get { return 2; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_PropertyID {
			get { return 4234; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_ParameterNumber {
			// ATTEN_1 is 3, one above its enable flag, matching ATTEN_n = 2n + 1.
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_MaxParameterSize {
			// Decimal parameters reserve 10, against 3 for each flag; twelve of these make up 120
			// of the 159 total payload length.
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_PropertyID {
			get { return 4235; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_ParameterNumber {
			get { return 4; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_PropertyID {
			get { return 4236; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_ParameterNumber {
			get { return 5; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_MaxParameterSize {
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_PropertyID {
			get { return 4237; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_ParameterNumber {
			get { return 6; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_PropertyID {
			get { return 4238; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_ParameterNumber {
			get { return 7; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_MaxParameterSize {
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_PropertyID {
			get { return 4239; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_ParameterNumber {
			get { return 8; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_PropertyID {
			get { return 4240; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_ParameterNumber {
			get { return 9; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_MaxParameterSize {
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_PropertyID {
			get { return 4241; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_ParameterNumber {
			// ENABLE_5 is 10, which is 2 × 5.
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_PropertyID {
			get { return 4242; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_ParameterNumber {
			get { return 11; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_MaxParameterSize {
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_PropertyID {
			get { return 4243; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_ParameterNumber {
			get { return 12; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_PropertyID {
			get { return 4244; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_ParameterNumber {
			get { return 13; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_MaxParameterSize {
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_PropertyID {
			get { return 4245; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_ParameterNumber {
			get { return 14; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_PropertyID {
			get { return 4246; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_ParameterNumber {
			get { return 15; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_MaxParameterSize {
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_PropertyID {
			get { return 4247; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_ParameterNumber {
			get { return 16; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_PropertyID {
			get { return 4248; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_ParameterNumber {
			get { return 17; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_MaxParameterSize {
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_PropertyID {
			get { return 4249; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_ParameterNumber {
			get { return 18; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_PropertyID {
			get { return 4250; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_ParameterNumber {
			get { return 19; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_MaxParameterSize {
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_PropertyID {
			get { return 4251; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_ParameterNumber {
			get { return 20; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_PropertyID {
			get { return 4252; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_ParameterNumber {
			get { return 21; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_MaxParameterSize {
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_PropertyID {
			get { return 4253; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_ParameterNumber {
			get { return 22; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_PropertyID {
			get { return 4254; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_ParameterNumber {
			get { return 23; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_MaxParameterSize {
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_PropertyID {
			get { return 4255; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_ParameterNumber {
			get { return 24; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_MaxParameterSize {
			get { return 3; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_PropertyID {
			get { return 4256; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_ParameterNumber {
			// 25 is the highest parameter number and the last case GetEPAMacroString handles.
			get { return 25; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_MaxParameterSize {
			get { return 10; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12
		/// </summary>
		public static uint TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_PropertyID {
			// 4257 closes the consecutive run of property IDs that began at 4233.
			get { return 4257; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field ID
		/// </summary>
		public static uint ID_ParameterNumber {
			// 0 places ID outside the numbered parameters, so no macro case or config line refers
			// to it.
			get { return 0; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field ID
		/// </summary>
		public static uint ID_MaxParameterSize {
			// A size of 0 lets GetEPAPayloadLength include ID in its sum without changing the
			// total.
			get { return 0; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field ID
		/// </summary>
		public static uint ID_PropertyID {
			// ID's property ID stands apart from the 4233 to 4257 run used by the block
			// parameters.
			get { return 5480; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field RmrLabel
		/// </summary>
		public static uint RmrLabel_ParameterNumber {
			// RmrLabel, like ID, has parameter number 0 and is never part of the numbered
			// parameter output.
			get { return 0; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field RmrLabel
		/// </summary>
		public static uint RmrLabel_MaxParameterSize {
			// A size of 0 here is not used by GetEPAPayloadLength, whose sum includes only the 25
			// parameters and ID.
			get { return 0; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field RmrLabel
		/// </summary>
		public static uint RmrLabel_PropertyID {
			// RmrLabel and RmrType take the consecutive property IDs 65538 and 65539.
			get { return 65538; }
		}

		/// <summary>
		/// Auto generated method to get Parameter Number for field RmrType
		/// </summary>
		public static uint RmrType_ParameterNumber {
			get { return 0; }
		}

		/// <summary>
		/// Auto generated method to get Maximum Size for field RmrType
		/// </summary>
		public static uint RmrType_MaxParameterSize {
			get { return 0; }
		}

		/// <summary>
		/// Auto generated method to get Property ID for field RmrType
		/// </summary>
		public static uint RmrType_PropertyID {
			get { return 65539; }
		}

		/// <summary>
		/// Auto generated method to set the default values for properties
		/// </summary>
		public virtual void SetDefaultValues() {
			// Resets through the setters, so on a live instance each changed field raises
			// PropertyChanged unless notifications are off. The method is virtual, and the
			// constructor calls whichever override exists.
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 = 0;
			// 0.0M lies on the 0.5 grid and passes the ATTEN validator. On a new instance it
			// equals the stored zero, so nothing is written.
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 = 0.0M;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 = 0.0M;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 = 0.0M;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 = 0.0M;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 = 0.0M;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 = 0.0M;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 = 0.0M;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 = 0.0M;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 = 0.0M;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 = 0.0M;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 = 0.0M;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 = 0;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 = 0.0M;
			// ID 0 is within the validator's range.
			ID = 0;
			// Empty strings pass IsValidRmrLabel, since a length of 0 lies within 0 to 255.
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Auto generated method to set the values from another <see cref="CTIMP014Bma360_Voice_LiftVOICE_LIFT"/>
		/// </summary>
		/// <param name="timp014bma360_voice_liftvoice_lift">Values to be set based on <see cref="CTIMP014Bma360_Voice_LiftVOICE_LIFT"/></param>
		public void SetValues (CTIMP014Bma360_Voice_LiftVOICE_LIFT timp014bma360_voice_liftvoice_lift) {
			// Copies in parameter order. Because each line goes through a setter, the source's
			// values are clamped and validated again, and one PropertyChanged is raised per
			// property, 28 in all while notifications are on.
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12;
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 = timp014bma360_voice_liftvoice_lift.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12;
			// The source's ID is at most 4294967040 if it was set through its setter, so this copy
			// is always accepted.
			ID = timp014bma360_voice_liftvoice_lift.ID;
			// If the source somehow holds a label longer than 255 characters, the validator here
			// rejects it and this instance keeps its own label.
			RmrLabel = timp014bma360_voice_liftvoice_lift.RmrLabel;
			RmrType = timp014bma360_voice_liftvoice_lift.RmrType;
		}

		/// <summary>
		/// Value equality over all 28 stored members, including ID and both strings; only another
		/// instance of this class or a subclass can compare equal.
		/// </summary>
		public override bool Equals (object other) {
			// The is test is false for null, so Equals(null) returns false instead of throwing.
			if ((other is CTIMP014Bma360_Voice_LiftVOICE_LIFT) == false) return false;
			// Compares the raw struct members directly rather than going through getters. Decimals
			// compare by value, so 1.5 equals 1.50, strings compare by content, and the && chain
			// stops at the first mismatch.
			return (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.ID == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.ID)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrLabel == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrLabel)&&(_TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrType == ((CTIMP014Bma360_Voice_LiftVOICE_LIFT)other)._TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrType);
		}

		public override int GetHashCode () {
			return base.GetHashCode ();
		}
		/// <summary>
		/// Auto generated method to Validate <see cref="CTIMP014Bma360_Voice_LiftVOICE_LIFT"/>
		/// </summary>
		/// <returns><c>true</c>, if <see cref="CTIMP014Bma360_Voice_LiftVOICE_LIFT"/> was validated, <c>false</c> otherwise.</returns>
		public virtual bool IsValid () {
			// Joins the per-field validators with ||, so evaluation stops at the first field that
			// passes and the result is true when at least one stored value passes its check. The
			// method is virtual so a subclass can replace the rule.
			return IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12) || IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 (_TIMP014Bma360_Voice_LiftVOICE_LIFT.TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12) || IsValidID (_TIMP014Bma360_Voice_LiftVOICE_LIFT.ID) || IsValidRmrLabel (_TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrLabel) || IsValidRmrType (_TIMP014Bma360_Voice_LiftVOICE_LIFT.RmrType);
		}

        /// <summary>
        /// Gets the EPA config string for the STIMP014Bma360_Voice_LiftVOICE_LIFT.
        /// </summary>
        /// <param name="configString">The string where config details are added.</param>
        public virtual void GetEPAConfigString(ref string configString) 
        {
			// The prefix is the sub-block number 2 and the ID, each followed by a comma; with ID 7
			// it is 2,7, followed by a trailing comma.
			string configBeginning = string.Format ("{0},{1},", (ushort)2, ID);
			// Hands off to the overload, which appends the 25 parameter lines after that prefix.
			GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Gets the EPA config string for the STIMP014Bma360_Voice_LiftVOICE_LIFT.
        /// </summary>
        /// <param name="configBeginning">Sub block number and other bytes that precedes the parameter number bytes.</param>
        /// <param name="configString">The string where config details are added.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			// Each line is the prefix, sub-block 2, parameter number and current value, ending in
			// CR LF. With prefix "2,7," and route type 1, this appends 2,7,2,1,1 and a line break.
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE);
			// Appends rather than overwrites, so any text already in configString stays ahead of
			// these lines; each call adds exactly 25 lines.
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11);
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12);
			// Last of the 25 lines. ID, RmrLabel and RmrType are never written as lines; ID
			// appears only inside the prefix built by the other overload.
			configString = configString + string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_ParameterNumber, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12);
		}

        /// <summary>
        /// Gets the EPA config group for the STIMP014Bma360_Voice_LiftVOICE_LIFT.
        /// </summary>
        /// <param name="configString">The string where config details are added.</param>
        public virtual void GetEPAGroupConfigString(ref string configString) {
			// Unlike GetEPAConfigString, this replaces configString instead of appending, leaving
			// only the sub-block and ID, for example 2,7.
			configString = string.Format ("{0},{1}", (ushort)2, ID);
		}

        /// <summary>
        /// Gets the EPA macro string based on the sub block number and parameter number.
        /// </summary>
        /// <param name="prefix">Prefix string that is used in the same line, eg: prefix 0, 3 will be contained in the macro for EPA command execution</param>
        /// <param name="subBlockNumber">Sub block number of parameter</param>
        /// <param name="parameterNumber">Parameter number of parameter</param>
        /// <param name="macrostring">Macro string to be fetched.</param>
        public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
            // Cleared first, so a request that matches no case returns an empty string rather than
            // the caller's old text.
            macrostring = string.Empty;
			string prefixAndequals = string.Format ("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 2 is handled; any other sub-block number leaves macrostring empty.
			switch (subBlockNumber) {
				case 2:
					// Parameter numbers map to properties using the same literals as the
					// _ParameterNumber getters; 0 or anything above 25 falls through with an empty
					// result.
					switch (parameterNumber) {
						case 1:
							// Output is the prefix, a comma and the current value: prefix "0,3"
							// with route type 1 gives 0,3,1.
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE);
							break;
						case 2:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1);
							break;
						case 3:
							// For an attenuation, the decimal's own scale shows: ATTEN_1 of -6.5
							// gives 0,3,-6.5, while a value clamped to 12 gives 0,3,12.000.
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1);
							break;
						case 4:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2);
							break;
						case 5:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2);
							break;
						case 6:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3);
							break;
						case 7:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3);
							break;
						case 8:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4);
							break;
						case 9:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4);
							break;
						case 10:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5);
							break;
						case 11:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5);
							break;
						case 12:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6);
							break;
						case 13:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6);
							break;
						case 14:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7);
							break;
						case 15:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7);
							break;
						case 16:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8);
							break;
						case 17:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8);
							break;
						case 18:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9);
							break;
						case 19:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9);
							break;
						case 20:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10);
							break;
						case 21:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10);
							break;
						case 22:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11);
							break;
						case 23:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11);
							break;
						case 24:
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12);
							break;
						case 25:
							// ATTEN_12 at 25 is the last case; adding a parameter means adding a
							// case here as well as in the config and payload methods.
							macrostring = string.Format ("{0},{1}", prefix, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Gets the length of the EPA command payload
		/// </summary>
		/// <param name="payloadLength">String with length of the payload</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			// Adds the fixed maximum sizes, not the lengths of the current values: 3 for the route
			// type, 12 × 3 for the flags, 12 × 10 for the attenuations and 0 for ID. The total is
			// 159 whatever values are stored.
			uint temppayloadlength = TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_MaxParameterSize + TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_MaxParameterSize + ID_MaxParameterSize;

			// Returned as the decimal string "159" through the ref parameter, replacing its
			// previous content.
			payloadLength = string.Format ("{0}", temppayloadlength);			
		}

		/// <summary>
		/// Gets the EPA command payload
		/// </summary>
		/// <param name="payload">String with the payload.</param>
		public virtual void GetEPACommandPayload (ref string payload) {
			// Appends, so the caller's existing payload text stays in front. Each call passes the
			// value, its fixed maximum size and the length of its default ToString, for example 1
			// for a route type of 1.
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1.ToString ().Length);
			// For decimals, the third argument counts every character of ToString, including sign,
			// decimal mark and trailing zeros: -6.5 gives 4 and 12.000 gives 6.
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12.ToString ().Length);
			// This order must match SetEPACommandPayload line for line, because the reader
			// consumes fields one after another from a shared position. ID and the two strings are
			// not written.
			payload += C1Packet.ConvertNumberToString (TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_MaxParameterSize, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12.ToString ().Length);
		}
		/// <summary>
		/// Sets the EPA command payload.
        /// Use <see cref="GetEPAPayloadLength"/> to get payload length.
		/// </summary>
		/// <param name="payload">Payload.</param>
		public virtual void SetEPACommandPayload (string payload) {
			// One position shared by all 25 reads and passed by ref, so each read starts where
			// C1Packet left the previous one; reads follow parameter order 1 to 25.
			int startPosition = 0;
			// Parsed values still go through the property setters, so a 2 read for the route type
			// is stored as 1, and PropertyChanged is raised for each field while notifications are
			// on.
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_MaxParameterSize) );
			// Convert.ToByte throws OverflowException for a numeric result outside 0 to 255.
			// Fields set before the throw keep their new values, and the rest keep their old ones.
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_MaxParameterSize) );
			// A parsed attenuation off the 0.5 grid is dropped by the setter and the previous
			// value stays, while parsing moves on to the next field.
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_MaxParameterSize) );
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 = Convert.ToByte( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_MaxParameterSize) );
			// Last of the 25 reads. ID, RmrLabel and RmrType are not read from the payload and
			// keep their current values.
			TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 = Convert.ToDecimal( C1Packet.ConvertStringToNumber (payload, ref startPosition, TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_MaxParameterSize) );
		}

        /// <summary>
        /// Sets the notification to be sent or not once the value is changed.
        /// </summary>
        /// <param name="send">If set to <c>true</c> send.</param>
        public virtual void SetSendNotification (bool send = true) {
			// The default argument is true, so SetSendNotification() with no argument turns events
			// back on. The flag affects only later assignments and does not replay changes made
			// while it was off.
			_SendNotification = send;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE (byte timp014bma360_voice_liftvoice_lift_voice_lift_route_type) {
			// Starts as valid and turns false only when a test below fails.
			bool isvalid = true;
			// For a byte, the < 0 test is never true, so only values above 1 fail; the setter's
			// clamp means it never passes such a value.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_route_type < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_route_type > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_route_type % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_route_type != 1)) {
				// For an integer, x % 1 is always 0, so this second test can never set false; only
				// the range test decides.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_1) {
			bool isvalid = true;
			// Called by the setter after clamping and by IsValid on the stored value; an ENABLE_1
			// stored through the setter is 0 or 1 and always passes.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_1 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_1 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_1 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_1 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_1) {
			bool isvalid = true;
			// Compares in thousandths: the value times 1000 is rounded to a long by
			// Convert.ToInt64 and checked against -12000 and 12000. So 12.0004 rounds to 12000 and
			// passes, while 12.001 becomes 12001 and fails.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_1 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_1 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_1 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_1 != 12m)) {
				// Step test: the thousandths must divide by 500, a 0.5 step. 7.5 gives 7500 % 500
				// = 0 and passes, while 7.7 gives 7700 % 500 = 200 and fails; exactly 12 is exempt
				// from this test.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_2) {
			bool isvalid = true;
			// Same two-test shape as the other flags; in practice only the upper bound of 1 can
			// fail.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_2 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_2 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_2 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_2 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_2) {
			bool isvalid = true;
			// Multiplying by 1000 is exact in decimal arithmetic, so 0.5 becomes exactly 500 with
			// no floating-point drift before the rounding.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_2 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_2 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_2 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_2 != 12m)) {
				// Rejects in-range values between steps, such as 11.9, which gives 11900 % 500 =
				// 400.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_3) {
			bool isvalid = true;
			// A value of 1 passes both tests; any byte above 1 fails the range test first and
			// never reaches the remainder test.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_3 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_3 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_3 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_3 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_3) {
			bool isvalid = true;
			// Bounds are computed from -12m and 12m at each call rather than stored, so the same
			// literals appear in the setter's clamp and must change together.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_3 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_3 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_3 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_3 != 12m)) {
				// Example: -11.5 gives -11500 with remainder 0 and passes; -11.6 gives -11600 with
				// remainder -100 and fails.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_4) {
			bool isvalid = true;
			// The range test alone decides the result for flag values.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_4 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_4 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_4 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_4 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_4) {
			bool isvalid = true;
			// Range example: -12.0004 becomes -12000 after rounding and passes; -12.5 becomes
			// -12500 and fails.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_4 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_4 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_4 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_4 != 12m)) {
				// Example: 4.25 gives 4250 % 500 = 250, so it fails; 4.5 gives 4500, a multiple of
				// 500, so it passes.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_5) {
			bool isvalid = true;
			// Same rule as every other enable validator: 0 or 1 passes, and anything larger fails.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_5 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_5 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_5 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_5 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_5) {
			bool isvalid = true;
			// Returns false instead of throwing, so callers decide what a failure means; the
			// setter ignores the value, and IsValid moves on to the next check.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_5 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_5 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_5 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_5 != 12m)) {
				// Example: 9 gives 9000 with remainder 0 and passes; 9.9 gives 9900 with remainder
				// 400 and fails.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_6) {
			bool isvalid = true;
			// Only the upper bound is meaningful for the byte argument.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_6 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_6 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_6 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_6 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_6) {
			bool isvalid = true;
			// Example: 0 gives 0, which lies in range and on the grid, so the default attenuation
			// is always valid.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_6 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_6 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_6 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_6 != 12m)) {
				// Example: -0.25 gives -250 with remainder -250 and fails; -0.5 gives -500 with
				// remainder 0 and passes.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_7) {
			bool isvalid = true;
			// A flag stored through the setter always passes here.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_7 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_7 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_7 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_7 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_7) {
			bool isvalid = true;
			// The comparison rounds the scaled value first, so values that differ only past the
			// third decimal fall on the same side of each bound.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_7 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_7 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_7 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_7 != 12m)) {
				// Example: 2 gives 2000 and passes; 2.2 gives 2200 with remainder 200 and fails.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_8) {
			bool isvalid = true;
			// Same flag rule: 0 or 1.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_8 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_8 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_8 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_8 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_8) {
			bool isvalid = true;
			// Example range checks: 11.999 becomes 11999 and is within range; 12.0006 rounds to
			// 12001 and fails.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_8 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_8 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_8 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_8 != 12m)) {
				// 11.999 clears the range test but fails here, since 11999 % 500 = 499.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_9) {
			bool isvalid = true;
			// Same flag rule as the other enable validators.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_9 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_9 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_9 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_9 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_9) {
			bool isvalid = true;
			// Range and step tests run in order, so a value that fails the range never reaches the
			// remainder calculation.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_9 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_9 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_9 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_9 != 12m)) {
				// Example: -5 gives -5000 with remainder 0 and passes; -5.1 gives -5100 with
				// remainder -100 and fails.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_10) {
			bool isvalid = true;
			// Same flag rule: only 0 and 1 pass.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_10 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_10 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_10 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_10 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_10) {
			bool isvalid = true;
			// Both bounds are inclusive, so exactly -12 and exactly 12 pass the range test.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_10 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_10 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_10 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_10 != 12m)) {
				// Example: 10.5 gives 10500 and passes; 10.75 gives 10750 with remainder 250 and
				// fails.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_11) {
			bool isvalid = true;
			// The flag rule is identical for all twelve enable validators.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_11 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_11 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_11 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_11 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_11) {
			bool isvalid = true;
			// Example: 3 gives 3000, which is in range, so the step test runs next.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_11 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_11 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_11 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_11 != 12m)) {
				// 3 passes with remainder 0; 3.3 gives 3300 with remainder 300 and fails.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 (byte timp014bma360_voice_liftvoice_lift_voice_lift_enable_12) {
			bool isvalid = true;
			// The last enable validator, for parameter 24, with the same 0 or 1 rule.
			if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_12 < 0) || (timp014bma360_voice_liftvoice_lift_voice_lift_enable_12 > 1)) {
				isvalid = false;
			} else if ((timp014bma360_voice_liftvoice_lift_voice_lift_enable_12 % 1 != 0) && (timp014bma360_voice_liftvoice_lift_voice_lift_enable_12 != 1)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="TIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12" />
		/// </summary>
		protected bool IsValidTIMP014Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 (decimal timp014bma360_voice_liftvoice_lift_voice_lift_atten_12) {
			bool isvalid = true;
			// The last attenuation validator, for parameter 25, with the same ±12 range in
			// thousandths.
			if ((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_12 * 1000) < Convert.ToInt64 (-12m * 1000)) || (Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_12 * 1000) > Convert.ToInt64 (12m * 1000))) {
				isvalid = false;
			} else if (((Convert.ToInt64 (timp014bma360_voice_liftvoice_lift_voice_lift_atten_12 * 1000) % Convert.ToInt64 (0.5m * 1000))) != 0 && (timp014bma360_voice_liftvoice_lift_voice_lift_atten_12 != 12m)) {
				// Example: -12 gives -12000 with remainder 0 and passes; -11.9 gives -11900 with
				// remainder -400 and fails.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="ID" />
		/// </summary>
		protected bool IsValidID (uint id) {
			bool isvalid = true;
			// A uint is never below 0, so the only way to fail is exceeding 4294967040, which the
			// setter's clamp already prevents.
			if ((id < 0) || (id > 4294967040)) {
				isvalid = false;
			} else if ((id % 1 != 0) && (id != 4294967040)) {
				// The remainder by 1 is 0 for every uint, so this branch never sets false.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="RmrLabel" />
		/// </summary>
		protected bool IsValidRmrLabel (string rmrlabel) {
			bool isvalid = true;
			// Null is tested first, so Length is never read on a null string. Length is never
			// negative, so the effective limit is 0 to 255 characters, counted in UTF-16 code
			// units.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) {
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Auto generated method to validate <see cref="RmrType" />
		/// </summary>
		protected bool IsValidRmrType (string rmrtype) {
			bool isvalid = true;
			// Same rule as RmrLabel: non-null and at most 255 UTF-16 code units, with an empty
			// string accepted.
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) {
				isvalid = false;
			}
			return isvalid;
		}
		/// <summary>
		/// A virtual event. OnPropertyChanged raises it with the changed property's name, and
		/// handlers run synchronously on the thread that made the assignment.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks both for subscribers and for the notification flag, so a direct call from a
		/// subclass still respects SetSendNotification(false).
		/// </summary>
		protected virtual void OnPropertyChanged (string name) {
			// The sender is this instance, and the event argument carries only the property name,
			// not old or new values, so handlers read the property back to get the current value.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged (this, new PropertyChangedEventArgs (name));
		}
	}
}
