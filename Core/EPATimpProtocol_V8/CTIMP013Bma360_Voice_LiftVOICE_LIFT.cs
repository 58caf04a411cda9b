/*
 * Models one voice-lift parameter block as a change-notifying object and converts it to and from
 * protocol text. Every write goes through a setter that clamps, validates, stores only on success,
 * and then notifies while the shared _SendNotification flag is on. Writes come from callers,
 * SetDefaultValues, SetValues and SetEPACommandPayload alike. GetEPAConfigString,
 * GetEPAMacroString and GetEPACommandPayload render the 25 numbered parameters as config lines, a
 * single macro value, or fixed-width fields whose widths GetEPAPayloadLength sums.
 * SetEPACommandPayload reads the fields back with one moving index, so parameter numbers, field
 * order and widths form one contract across these methods and the static properties.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Holds one voice-lift block: a route type, twelve enable/attenuation pairs, an ID and two
	/// label strings. Every write goes through a setter that clamps, validates and notifies.
	/// </summary>
	public class CTIMP013Bma360_Voice_LiftVOICE_LIFT : INotifyPropertyChanged
	{
		/// <summary>
		/// The backing values for all properties are kept in one struct. The field order follows
		/// the parameter numbers 1..25, followed by ID and the two strings.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013Bma360_Voice_LiftVOICE_LIFT
		{
			public byte VOICE_LIFT_ROUTE_TYPE;
			public byte VOICE_LIFT_ENABLE_1;
			/// <summary>
			/// Decimal carries its scale with the value, so 12m, 12.0m and 12.000m compare equal
			/// yet print as "12", "12.0" and "12.000" in config lines, macros and payloads.
			/// Whichever form the setter last stored is the one that gets printed.
			/// </summary>
			public decimal VOICE_LIFT_ATTEN_1;
			public byte VOICE_LIFT_ENABLE_2;
			public decimal VOICE_LIFT_ATTEN_2;
			public byte VOICE_LIFT_ENABLE_3;
			public decimal VOICE_LIFT_ATTEN_3;
			public byte VOICE_LIFT_ENABLE_4;
			public decimal VOICE_LIFT_ATTEN_4;
			public byte VOICE_LIFT_ENABLE_5;
			public decimal VOICE_LIFT_ATTEN_5;
			public byte VOICE_LIFT_ENABLE_6;
			public decimal VOICE_LIFT_ATTEN_6;
			public byte VOICE_LIFT_ENABLE_7;
			public decimal VOICE_LIFT_ATTEN_7;
			public byte VOICE_LIFT_ENABLE_8;
			public decimal VOICE_LIFT_ATTEN_8;
			public byte VOICE_LIFT_ENABLE_9;
			public decimal VOICE_LIFT_ATTEN_9;
			public byte VOICE_LIFT_ENABLE_10;
			public decimal VOICE_LIFT_ATTEN_10;
			public byte VOICE_LIFT_ENABLE_11;
			public decimal VOICE_LIFT_ATTEN_11;
			public byte VOICE_LIFT_ENABLE_12;
			public decimal VOICE_LIFT_ATTEN_12;
			/// <summary>
			/// The struct starts zeroed, so ID is 0 from the outset. The constructor's ID = 0u
			/// matches that, and the setter skips its store.
			/// </summary>
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		/// <summary>
		/// All getters and setters read and write this single struct instance.
		/// </summary>
		private STIMP013Bma360_Voice_LiftVOICE_LIFT _TIMP013Bma360_Voice_LiftVOICE_LIFT;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Shared by every setter and by OnPropertyChanged. It starts true, and within this class
		/// only SetSendNotification assigns it.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Parameter 1. The first config line, the first macro case and the first 3-character
		/// payload field all belong to this property.
		/// </summary>
		public byte VOICE_LIFT_ROUTE_TYPE
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ROUTE_TYPE;
			}
			// Any value above 1 is clamped to 1, so 5 is stored as 1. Only 0 and 1 can be stored.
			set
			{
				// The comparison uses the raw value, before any clamp. Assigning 5 while 1 is
				// stored still enters the block, clamps to 1 and writes 1 again. Only an exact
				// match with the stored byte skips it.
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ROUTE_TYPE)
				{
					// The same clamp-then-validate pattern is used by all twelve enable setters
					// below. Only 0 and 1 reach the field.
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ROUTE_TYPE(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ROUTE_TYPE = value2;
					}
				}
				// Sits outside the change test, so assigning the value already stored, for example
				// 0 over 0, still raises PropertyChanged for the route type.
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ROUTE_TYPE");
				}
			}
		}		
		/// <summary>
		/// Parameter 2 and the first of twelve enable/attenuation pairs. Enable n carries parameter
		/// number 2n, and attenuation n carries 2n + 1.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_1
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_1;
			}
			set
			{
				// Worked case: assigning 255 while 0 is stored passes this test and clamps to 1.
				// It then passes IsValidVOICE_LIFT_ENABLE_1, 1 is stored, and
				// PropertyChanged("VOICE_LIFT_ENABLE_1") fires.
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_1)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_1(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_1 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_1");
				}
			}
		}		
		/// <summary>
		/// Parameter 3 and the first attenuation. It occupies a 10-character payload field, the
		/// widest in the block.
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_1
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_1;
			}
			// The value is clamped to -12.000..12.000 first, then step-checked. So 20 is stored as
			// 12.000 and -15 as -12.000. A value in range but off the 0.5 step (for example 3.2)
			// fails validation, and the previous value stays. A clamped value keeps the literal's
			// scale, so it prints as "12.000" in config lines and payloads.
			set
			{
				// When the value equals the stored one, the clamp and validation are skipped.
				// Decimal equality ignores scale, so 1.0m does not replace 1.00m.
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_1)
				{
					// The clamps adjust this copy, while the comparison above already used the raw
					// value. So with 12.000 stored, assigning 20 passes the comparison, clamps
					// back to 12.000 and is written again.
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					// Negative values take the same step test. -3.5 becomes -3500, whose remainder
					// by 500 is 0, so it is stored. -3.2 becomes -3200, remainder -200, so it is
					// refused.
					if (IsValidVOICE_LIFT_ATTEN_1(value2))
					{
						// This is the only place the field changes. A refused value leaves
						// whatever was accepted before, which right after construction is the
						// struct's zero with scale 0.
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_1 = value2;
					}
				}
				// The notification is raised whether the value changed, was clamped or was
				// rejected. Listeners must re-read the property rather than assume the assigned
				// value took effect.
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_1");
				}
			}
		}		
		/// <summary>
		/// Parameter 4. Its setter follows the route-type pattern step for step.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_2
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_2;
			}
			set
			{
				// Assigning 1 while 1 is already stored fails this test, so nothing is clamped,
				// validated or stored. The notification at the end still fires.
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_2)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_2(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_2 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_2");
				}
			}
		}		
		/// <summary>
		/// Parameter 5. Worked case: 11.75 becomes 11750 in thousandths, remainder 250, so it is
		/// refused. ATTEN_2 keeps its old value while listeners are still notified.
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_2
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_2;
			}
			// Same rule as VOICE_LIFT_ATTEN_1: clamp to ±12.000, keep the old value if off the 0.5
			// step, notify regardless.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_2)
				{
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					if (IsValidVOICE_LIFT_ATTEN_2(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_2 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_2");
				}
			}
		}		
		/// <summary>
		/// Parameter 6. Worked case: assigning 0 while 1 is stored passes the change test, needs no
		/// clamp, validates and stores 0.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_3
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_3;
			}
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_3)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_3(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_3 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_3");
				}
			}
		}		
		/// <summary>
		/// Parameter 7. Worked case: -12.5 is pulled up to -12.000 by the lower clamp. That is
		/// -12000 in thousandths, inside the range and a multiple of 500, so -12.000 is stored.
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_3
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_3;
			}
			// Same rule as VOICE_LIFT_ATTEN_1: clamp to ±12.000, keep the old value if off the 0.5
			// step, notify regardless.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_3)
				{
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					if (IsValidVOICE_LIFT_ATTEN_3(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_3 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_3");
				}
			}
		}		
		/// <summary>
		/// Parameter 8. Worked case: assigning 2 clamps to 1, so the getter afterwards returns 1,
		/// not 2.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_4
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_4;
			}
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_4)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_4(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_4 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_4");
				}
			}
		}		
		/// <summary>
		/// Parameter 9. Worked case: 0.25 becomes 250 in thousandths, remainder 250, so it is
		/// refused even though it lies well within ±12.
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_4
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_4;
			}
			// Same rule as VOICE_LIFT_ATTEN_1: clamp to ±12.000, keep the old value if off the 0.5
			// step, notify regardless.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_4)
				{
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					if (IsValidVOICE_LIFT_ATTEN_4(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_4 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_4");
				}
			}
		}		
		/// <summary>
		/// Parameter 10. While SetSendNotification(false) is in force, a change here is stored
		/// silently, and no later event reports it.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_5
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_5;
			}
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_5)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_5(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_5 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_5");
				}
			}
		}		
		/// <summary>
		/// Parameter 11. Worked case: 6 becomes 6000, a multiple of 500, so it is stored as the
		/// scale-0 value 6 and prints as "6", not "6.0".
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_5
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_5;
			}
			// Same rule as VOICE_LIFT_ATTEN_1: clamp to ±12.000, keep the old value if off the 0.5
			// step, notify regardless.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_5)
				{
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					if (IsValidVOICE_LIFT_ATTEN_5(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_5 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_5");
				}
			}
		}		
		/// <summary>
		/// Parameter 12. Counting MaxParameterSize widths, this flag occupies payload characters 68
		/// to 70 of the block.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_6
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_6;
			}
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_6)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_6(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_6 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_6");
				}
			}
		}		
		/// <summary>
		/// Parameter 13. Worked case: 11.9996 becomes 11999.6, which Convert.ToInt64 rounds to
		/// 12000. That is in range and a multiple of 500, so 11.9996 itself is stored and later
		/// prints with all four decimals.
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_6
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_6;
			}
			// Same rule as VOICE_LIFT_ATTEN_1: clamp to ±12.000, keep the old value if off the 0.5
			// step, notify regardless.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_6)
				{
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					if (IsValidVOICE_LIFT_ATTEN_6(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_6 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_6");
				}
			}
		}		
		/// <summary>
		/// Parameter 14, the seventh enable (7 × 2). Its config line reads the prefix, then
		/// "2,14,", then 0 or 1.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_7
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_7;
			}
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_7)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_7(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_7 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_7");
				}
			}
		}		
		/// <summary>
		/// Parameter 15. Worked case: -0.2504 becomes -250.4, which rounds to -250. The remainder
		/// by 500 is -250, so it is refused.
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_7
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_7;
			}
			// Same rule as VOICE_LIFT_ATTEN_1: clamp to ±12.000, keep the old value if off the 0.5
			// step, notify regardless.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_7)
				{
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					if (IsValidVOICE_LIFT_ATTEN_7(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_7 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_7");
				}
			}
		}		
		/// <summary>
		/// Parameter 16. Counting widths, this flag starts at payload character 94.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_8
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_8;
			}
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_8)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_8(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_8 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_8");
				}
			}
		}		
		/// <summary>
		/// Parameter 17. Worked case: assigning 12 while the clamped 12.000 is stored fails the
		/// change test, because decimal equality ignores scale. The field keeps 12.000 and still
		/// prints three decimals.
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_8
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_8;
			}
			// Same rule as VOICE_LIFT_ATTEN_1: clamp to ±12.000, keep the old value if off the 0.5
			// step, notify regardless.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_8)
				{
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					if (IsValidVOICE_LIFT_ATTEN_8(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_8 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_8");
				}
			}
		}		
		/// <summary>
		/// Parameter 18, the ninth enable. It is read from the payload with the same byte
		/// conversion as the other enables.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_9
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_9;
			}
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_9)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_9(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_9 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_9");
				}
			}
		}		
		/// <summary>
		/// Parameter 19. Worked case: -0.5 becomes -500, remainder 0, so it is stored.
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_9
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_9;
			}
			// Same rule as VOICE_LIFT_ATTEN_1: clamp to ±12.000, keep the old value if off the 0.5
			// step, notify regardless.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_9)
				{
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					if (IsValidVOICE_LIFT_ATTEN_9(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_9 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_9");
				}
			}
		}		
		/// <summary>
		/// Parameter 20. Counting widths, this flag starts at payload character 120.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_10
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_10;
			}
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_10)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_10(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_10 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_10");
				}
			}
		}		
		/// <summary>
		/// Parameter 21. Worked case: 12.25 exceeds the upper limit and is clamped to 12.000 before
		/// validation, so 12.000 is stored rather than the value given.
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_10
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_10;
			}
			// Same rule as VOICE_LIFT_ATTEN_1: clamp to ±12.000, keep the old value if off the 0.5
			// step, notify regardless.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_10)
				{
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					if (IsValidVOICE_LIFT_ATTEN_10(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_10 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_10");
				}
			}
		}		
		/// <summary>
		/// Parameter 22, the eleventh enable. Its config line reads the prefix, then "2,22,", then
		/// 0 or 1.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_11
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_11;
			}
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_11)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_11(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_11 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_11");
				}
			}
		}		
		/// <summary>
		/// Parameter 23. Worked case: 0.0002 becomes 0.2, which rounds to 0. Zero is a multiple of
		/// 500, so 0.0002 is stored and prints as "0.0002".
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_11
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_11;
			}
			// Same rule as VOICE_LIFT_ATTEN_1: clamp to ±12.000, keep the old value if off the 0.5
			// step, notify regardless.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_11)
				{
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					if (IsValidVOICE_LIFT_ATTEN_11(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_11 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_11");
				}
			}
		}		
		/// <summary>
		/// Parameter 24, the last enable. Counting widths, it sits at payload characters 146 to
		/// 148.
		/// </summary>
		public byte VOICE_LIFT_ENABLE_12
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_12;
			}
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_12)
				{
					byte value2 = value;
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidVOICE_LIFT_ENABLE_12(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_12 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ENABLE_12");
				}
			}
		}		
		/// <summary>
		/// Parameter 25, the last field written to and read from the payload. Worked case: -7.5
		/// becomes -7500, remainder 0, so it is stored.
		/// </summary>
		public decimal VOICE_LIFT_ATTEN_12
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_12;
			}
			// Same rule as VOICE_LIFT_ATTEN_1: clamp to ±12.000, keep the old value if off the 0.5
			// step, notify regardless.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_12)
				{
					decimal value2 = value;
					if (value2 > 12.000m)
					{
						value2 = 12.000m;
					}
					if (value2 < -12.000m)
					{
						value2 = -12.000m;
					}
					if (IsValidVOICE_LIFT_ATTEN_12(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_12 = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("VOICE_LIFT_ATTEN_12");
				}
			}
		}		

		/// <summary>
		/// Among the text forms, ID feeds only the prefixes built by GetEPAConfigString and
		/// GetEPAGroupConfigString. It has no macro case and no payload field.
		/// </summary>
		public uint ID
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.ID;
			}
			// Values above 4294967040 are clamped down to it. Every other uint passes IsValidID,
			// so any ID at or below that limit is stored as given.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.ID)
				{
					uint value2 = value;
					if (value2 > 4294967040u)
					{
						value2 = 4294967040u;
					}
					if (value2 < 0u)
					{
						value2 = 0u;
					}
					if (IsValidID(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.ID = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}		
		/// <summary>
		/// Not written to any config line, macro or payload. It is set by SetDefaultValues, copied
		/// by SetValues and compared by Equals.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrLabel;
			}
			// A null or over-255-character label fails IsValidRmrLabel, and the previous label is
			// kept. The notification still fires.
			set
			{
				// String inequality compares contents. Assigning a different string object with
				// the same characters therefore skips validation and the store, and the existing
				// reference stays.
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrLabel)
				{
					string value2 = value;
					if (IsValidRmrLabel(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrLabel = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}		
		/// <summary>
		/// Handled like RmrLabel, with its own validator that holds the same 255-character limit.
		/// </summary>
		public string RmrType
		{
			get
			{
				return this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrType;
			}
			// Same rule as RmrLabel: null or longer than 255 characters keeps the previous type.
			set
			{
				if (value != this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrType)
				{
					string value2 = value;
					if (IsValidRmrType(value2))
					{
						this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrType = value2;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}		
		/// <summary>
		/// Parameter numbers run 1..25 in field order, and MaxParameterSize is each field's width
		/// in the command payload. Changing either requires the same change in the config string,
		/// the macro switch, the payload writer and reader, and the payload length sum.
		/// </summary>
		public static uint VOICE_LIFT_ROUTE_TYPE_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}
		/// <summary>
		/// A width of 3 is shared by the route type and all twelve enables.
		/// </summary>
		public static uint VOICE_LIFT_ROUTE_TYPE_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		/// <summary>
		/// PropertyID values for the 25 parameters rise by one in parameter order, from 4189 here
		/// to 4213 for VOICE_LIFT_ATTEN_12. Each equals 4188 plus the parameter number.
		/// </summary>
		public static uint VOICE_LIFT_ROUTE_TYPE_PropertyID
		{
			get
			{
				return 4189u;
			}
		}
		/// <summary>
		/// Enable n has parameter number 2n: 2 here and 24 for VOICE_LIFT_ENABLE_12.
		/// </summary>
		public static uint VOICE_LIFT_ENABLE_1_ParameterNumber
		{
			get
			{
				return 2u;
			}
		}
		/// <summary>
		/// Counting widths from zero, this field follows the 3-character route field and begins at
		/// payload character 3.
		/// </summary>
		public static uint VOICE_LIFT_ENABLE_1_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_1_PropertyID
		{
			get
			{
				return 4190u;
			}
		}
		/// <summary>
		/// Attenuation n has parameter number 2n + 1: 3 here and 25 for VOICE_LIFT_ATTEN_12.
		/// </summary>
		public static uint VOICE_LIFT_ATTEN_1_ParameterNumber
		{
			get
			{
				return 3u;
			}
		}
		/// <summary>
		/// A width of 10 is shared by all twelve attenuations.
		/// </summary>
		public static uint VOICE_LIFT_ATTEN_1_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_1_PropertyID
		{
			get
			{
				return 4191u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_2_ParameterNumber
		{
			get
			{
				return 4u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_2_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_2_PropertyID
		{
			get
			{
				return 4192u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_2_ParameterNumber
		{
			get
			{
				return 5u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_2_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_2_PropertyID
		{
			get
			{
				return 4193u;
			}
		}
		/// <summary>
		/// Enable 3 is parameter 6. Counting widths, it starts at payload character 29.
		/// </summary>
		public static uint VOICE_LIFT_ENABLE_3_ParameterNumber
		{
			get
			{
				return 6u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_3_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_3_PropertyID
		{
			get
			{
				return 4194u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_3_ParameterNumber
		{
			get
			{
				return 7u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_3_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_3_PropertyID
		{
			get
			{
				return 4195u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_4_ParameterNumber
		{
			get
			{
				return 8u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_4_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_4_PropertyID
		{
			get
			{
				return 4196u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_4_ParameterNumber
		{
			get
			{
				return 9u;
			}
		}
		/// <summary>
		/// Counting widths, ATTEN_4 spans payload characters 45 to 54. Each pair adds 13
		/// characters, so attenuation n starts at 6 + 13(n − 1).
		/// </summary>
		public static uint VOICE_LIFT_ATTEN_4_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_4_PropertyID
		{
			get
			{
				return 4197u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_5_ParameterNumber
		{
			get
			{
				return 10u;
			}
		}
		/// <summary>
		/// Counting widths, ENABLE_5 starts at character 3 + 13 × 4 = 55.
		/// </summary>
		public static uint VOICE_LIFT_ENABLE_5_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_5_PropertyID
		{
			get
			{
				return 4198u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_5_ParameterNumber
		{
			get
			{
				return 11u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_5_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_5_PropertyID
		{
			get
			{
				return 4199u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_6_ParameterNumber
		{
			get
			{
				return 12u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_6_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_6_PropertyID
		{
			get
			{
				return 4200u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_6_ParameterNumber
		{
			get
			{
				return 13u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_6_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_6_PropertyID
		{
			get
			{
				return 4201u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_7_ParameterNumber
		{
			get
			{
				return 14u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_7_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_7_PropertyID
		{
			get
			{
				return 4202u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_7_ParameterNumber
		{
			get
			{
				return 15u;
			}
		}
		/// <summary>
		/// By the same count, ATTEN_7 starts at character 6 + 13 × 6 = 84.
		/// </summary>
		public static uint VOICE_LIFT_ATTEN_7_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_7_PropertyID
		{
			get
			{
				return 4203u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_8_ParameterNumber
		{
			get
			{
				return 16u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_8_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_8_PropertyID
		{
			get
			{
				return 4204u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_8_ParameterNumber
		{
			get
			{
				return 17u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_8_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_8_PropertyID
		{
			get
			{
				return 4205u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_9_ParameterNumber
		{
			get
			{
				return 18u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_9_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_9_PropertyID
		{
			get
			{
				return 4206u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_9_ParameterNumber
		{
			get
			{
				return 19u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_9_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_9_PropertyID
		{
			get
			{
				return 4207u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_10_ParameterNumber
		{
			get
			{
				return 20u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_10_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_10_PropertyID
		{
			get
			{
				return 4208u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_10_ParameterNumber
		{
			get
			{
				return 21u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_10_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_10_PropertyID
		{
			get
			{
				return 4209u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_11_ParameterNumber
		{
			get
			{
				return 22u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_11_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_11_PropertyID
		{
			get
			{
				return 4210u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_11_ParameterNumber
		{
			get
			{
				return 23u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_11_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_11_PropertyID
		{
			get
			{
				return 4211u;
			}
		}
		/// <summary>
		/// The highest enable number, 24. It matches case 24 in the macro switch and the 24th
		/// config line.
		/// </summary>
		public static uint VOICE_LIFT_ENABLE_12_ParameterNumber
		{
			get
			{
				return 24u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_12_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint VOICE_LIFT_ENABLE_12_PropertyID
		{
			get
			{
				return 4212u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_12_ParameterNumber
		{
			get
			{
				return 25u;
			}
		}
		/// <summary>
		/// The last width. ATTEN_12 spans characters 149 to 158, so its end coincides with the
		/// length sum of 159.
		/// </summary>
		public static uint VOICE_LIFT_ATTEN_12_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint VOICE_LIFT_ATTEN_12_PropertyID
		{
			get
			{
				return 4213u;
			}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and width 0. They are not in the config
		/// lines, macros or payload, and ID adds 0 to the payload length.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 5480u;
			}
		}
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538u;
			}
		}
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539u;
			}
		}

		/// <summary>
		/// Initialises the string fields before the property setters run, so the getters never
		/// return null.
		/// </summary>
		public CTIMP013Bma360_Voice_LiftVOICE_LIFT()
		{
			// The struct's string fields default to null.
			this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrLabel = string.Empty;
			this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrType = string.Empty;
			// Runs after the strings are set, so every field passes through its setter. Each
			// default equals what the zeroed struct already holds, so no store happens. The
			// attenuations keep a scale-0 zero that prints "0", and with no handler attached to a
			// new instance the notifications raise nothing.
			SetDefaultValues();
		}

		/// <summary>
		/// this() applies the defaults first, then SetValues copies the source through the setters.
		/// A null argument throws NullReferenceException in SetValues.
		/// </summary>
		public CTIMP013Bma360_Voice_LiftVOICE_LIFT(CTIMP013Bma360_Voice_LiftVOICE_LIFT timp013bma360_voice_liftvoice_lift) : this()
		{
			SetValues(timp013bma360_voice_liftvoice_lift);
		}

		~CTIMP013Bma360_Voice_LiftVOICE_LIFT()
		{
		}

		/// <summary>
		/// Resets every field through its setter, so each reset raises a notification unless
		/// notifications are off. Because it is virtual and called from the constructor, an
		/// override runs before any derived constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// On a populated object the defaults do replace values. An attenuation of 3.5 differs
			// from 0.0m, passes the clamp and check, and is replaced by 0.0m, which prints "0.0".
			// A reset instance and a fresh one therefore print zeros differently, while Equals
			// treats them as equal.
			VOICE_LIFT_ROUTE_TYPE = 0;
			VOICE_LIFT_ENABLE_1 = 0;
			VOICE_LIFT_ATTEN_1 = 0.0m;
			VOICE_LIFT_ENABLE_2 = 0;
			VOICE_LIFT_ATTEN_2 = 0.0m;
			VOICE_LIFT_ENABLE_3 = 0;
			VOICE_LIFT_ATTEN_3 = 0.0m;
			VOICE_LIFT_ENABLE_4 = 0;
			VOICE_LIFT_ATTEN_4 = 0.0m;
			VOICE_LIFT_ENABLE_5 = 0;
			VOICE_LIFT_ATTEN_5 = 0.0m;
			VOICE_LIFT_ENABLE_6 = 0;
			VOICE_LIFT_ATTEN_6 = 0.0m;
			VOICE_LIFT_ENABLE_7 = 0;
			VOICE_LIFT_ATTEN_7 = 0.0m;
			VOICE_LIFT_ENABLE_8 = 0;
			VOICE_LIFT_ATTEN_8 = 0.0m;
			VOICE_LIFT_ENABLE_9 = 0;
			VOICE_LIFT_ATTEN_9 = 0.0m;
			VOICE_LIFT_ENABLE_10 = 0;
			VOICE_LIFT_ATTEN_10 = 0.0m;
			VOICE_LIFT_ENABLE_11 = 0;
			VOICE_LIFT_ATTEN_11 = 0.0m;
			VOICE_LIFT_ENABLE_12 = 0;
			VOICE_LIFT_ATTEN_12 = 0.0m;
			// 0 passes IsValidID, so a reset always returns ID to 0 and the config prefix to
			// "2,0,".
			ID = 0u;
			// Assigning "" through the setter passes IsValidRmrLabel, since length 0 is within
			// 0..255.
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies through the public setters, so each field is re-clamped, re-validated and
		/// notified. Values already held by another instance pass the same rules, so they copy
		/// unchanged.
		/// </summary>
		public void SetValues(CTIMP013Bma360_Voice_LiftVOICE_LIFT timp013bma360_voice_liftvoice_lift)
		{
			// Each assignment is separate and notifies on its own. A handler reacting to the
			// route-type change sees the later fields still holding their old values.
			VOICE_LIFT_ROUTE_TYPE = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ROUTE_TYPE;
			VOICE_LIFT_ENABLE_1 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_1;
			VOICE_LIFT_ATTEN_1 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_1;
			VOICE_LIFT_ENABLE_2 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_2;
			VOICE_LIFT_ATTEN_2 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_2;
			VOICE_LIFT_ENABLE_3 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_3;
			VOICE_LIFT_ATTEN_3 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_3;
			VOICE_LIFT_ENABLE_4 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_4;
			VOICE_LIFT_ATTEN_4 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_4;
			VOICE_LIFT_ENABLE_5 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_5;
			VOICE_LIFT_ATTEN_5 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_5;
			VOICE_LIFT_ENABLE_6 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_6;
			VOICE_LIFT_ATTEN_6 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_6;
			VOICE_LIFT_ENABLE_7 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_7;
			VOICE_LIFT_ATTEN_7 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_7;
			VOICE_LIFT_ENABLE_8 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_8;
			VOICE_LIFT_ATTEN_8 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_8;
			VOICE_LIFT_ENABLE_9 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_9;
			VOICE_LIFT_ATTEN_9 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_9;
			VOICE_LIFT_ENABLE_10 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_10;
			VOICE_LIFT_ATTEN_10 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_10;
			VOICE_LIFT_ENABLE_11 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_11;
			VOICE_LIFT_ATTEN_11 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_11;
			VOICE_LIFT_ENABLE_12 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ENABLE_12;
			VOICE_LIFT_ATTEN_12 = timp013bma360_voice_liftvoice_lift.VOICE_LIFT_ATTEN_12;
			// Copying ID means the copy builds the same config and group prefixes as the source.
			ID = timp013bma360_voice_liftvoice_lift.ID;
			RmrLabel = timp013bma360_voice_liftvoice_lift.RmrLabel;
			RmrType = timp013bma360_voice_liftvoice_lift.RmrType;
		}

		/// <summary>
		/// Compares the backing fields directly, so setter rules and notifications play no part.
		/// Decimal comparison ignores scale (0.0m equals 0.000m), and strings compare by ordinal
		/// ==. The unknown node and attribute lists are not compared.
		/// </summary>
		public override bool Equals(object other)
		{
			// The is test runs first, so null or another type returns false before any cast. A
			// derived instance passes it and is compared on these fields only.
			return other is CTIMP013Bma360_Voice_LiftVOICE_LIFT && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ROUTE_TYPE == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ROUTE_TYPE && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_1 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_1 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_1 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_1 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_2 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_2 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_2 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_2 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_3 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_3 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_3 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_3 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_4 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_4 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_4 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_4 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_5 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_5 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_5 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_5 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_6 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_6 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_6 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_6 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_7 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_7 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_7 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_7 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_8 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_8 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_8 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_8 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_9 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_9 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_9 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_9 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_10 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_10 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_10 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_10 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_11 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_11 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_11 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_11 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_12 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_12 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_12 == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_12 && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.ID == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.ID && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrLabel == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrLabel && this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrType == ((CTIMP013Bma360_Voice_LiftVOICE_LIFT)other)._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidVOICE_LIFT_ROUTE_TYPE(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ROUTE_TYPE) || IsValidVOICE_LIFT_ENABLE_1(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_1) || IsValidVOICE_LIFT_ATTEN_1(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_1) || IsValidVOICE_LIFT_ENABLE_2(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_2) || IsValidVOICE_LIFT_ATTEN_2(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_2) || IsValidVOICE_LIFT_ENABLE_3(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_3) || IsValidVOICE_LIFT_ATTEN_3(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_3) || IsValidVOICE_LIFT_ENABLE_4(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_4) || IsValidVOICE_LIFT_ATTEN_4(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_4) || IsValidVOICE_LIFT_ENABLE_5(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_5) || IsValidVOICE_LIFT_ATTEN_5(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_5) || IsValidVOICE_LIFT_ENABLE_6(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_6) || IsValidVOICE_LIFT_ATTEN_6(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_6) || IsValidVOICE_LIFT_ENABLE_7(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_7) || IsValidVOICE_LIFT_ATTEN_7(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_7) || IsValidVOICE_LIFT_ENABLE_8(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_8) || IsValidVOICE_LIFT_ATTEN_8(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_8) || IsValidVOICE_LIFT_ENABLE_9(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_9) || IsValidVOICE_LIFT_ATTEN_9(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_9) || IsValidVOICE_LIFT_ENABLE_10(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_10) || IsValidVOICE_LIFT_ATTEN_10(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_10) || IsValidVOICE_LIFT_ENABLE_11(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_11) || IsValidVOICE_LIFT_ATTEN_11(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_11) || IsValidVOICE_LIFT_ENABLE_12(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_12) || IsValidVOICE_LIFT_ATTEN_12(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_12) || IsValidID(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.ID) || IsValidRmrLabel(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrLabel) || IsValidRmrType(this._TIMP013Bma360_Voice_LiftVOICE_LIFT.RmrType);
		}

		/// <summary>
		/// Writes one line per parameter, prefixed with sub-block 2 and the current ID. With ID 7
		/// the prefix is "2,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The literal 2 here is the sub-block number. It must match the 2 inside each line
			// written by the overload and the subBlockNumber test in GetEPAMacroString.
			string configBeginning = string.Format("{0},{1},", 2, ID);
			// Both entry points share one line format. A caller with its own prefix can call the
			// overload directly and skip the ID prefix.
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString and never clears it. Each line is prefix, sub-block 2, parameter
		/// number, value, then CRLF. With prefix "2,7," and VOICE_LIFT_ATTEN_1 = -3.5, the line is
		/// "2,7,2,3,-3.5". The parameter numbers are hard-coded here and must match the
		/// _ParameterNumber properties and GetEPAMacroString.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Values are formatted by string.Format with the current culture, so a decimal
			// attenuation uses that culture's decimal separator. Its scale is kept: the default
			// 0.0m prints as "0.0".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, VOICE_LIFT_ROUTE_TYPE);
			// Byte values print as plain integers, so route and enable lines always end in 0 or 1
			// before the CRLF.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 2, VOICE_LIFT_ENABLE_1);
			// With ATTEN_1 holding a clamped 12.000, this line ends "2,3,12.000". The same value
			// stored as 12 would end "2,3,12".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 3, VOICE_LIFT_ATTEN_1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 4, VOICE_LIFT_ENABLE_2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 5, VOICE_LIFT_ATTEN_2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 6, VOICE_LIFT_ENABLE_3);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 7, VOICE_LIFT_ATTEN_3);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 8, VOICE_LIFT_ENABLE_4);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 9, VOICE_LIFT_ATTEN_4);
			// Enable 5 is parameter 10 (2 × 5), and its attenuation on the next line is 11.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 10, VOICE_LIFT_ENABLE_5);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 11, VOICE_LIFT_ATTEN_5);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 12, VOICE_LIFT_ENABLE_6);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 13, VOICE_LIFT_ATTEN_6);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 14, VOICE_LIFT_ENABLE_7);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 15, VOICE_LIFT_ATTEN_7);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 16, VOICE_LIFT_ENABLE_8);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 17, VOICE_LIFT_ATTEN_8);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 18, VOICE_LIFT_ENABLE_9);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 19, VOICE_LIFT_ATTEN_9);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 20, VOICE_LIFT_ENABLE_10);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 21, VOICE_LIFT_ATTEN_10);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 22, VOICE_LIFT_ENABLE_11);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 23, VOICE_LIFT_ATTEN_11);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 24, VOICE_LIFT_ENABLE_12);
			// The last line also ends in CRLF, so anything appended afterwards starts on a fresh
			// line. The 25 lines here correspond one to one with the 25 macro cases.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 25, VOICE_LIFT_ATTEN_12);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString. With ID 7 it becomes "2,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// The parameter values are not included. Only the sub-block and ID appear, with no
			// trailing comma or line break, so ID 7 and ID 70 stay distinguishable.
			configString = string.Format("{0},{1}", 2, ID);
		}

		/// <summary>
		/// macrostring is always reset, so it stays empty for any sub-block other than 2 or any
		/// parameter number outside 1..25. For a match, the result is "prefix,value", for example
		/// "P,1" for parameter 2 with VOICE_LIFT_ENABLE_1 = 1.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string text = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Sub-block 2 is the same sub-block number written into every config line.
			if (subBlockNumber == 2u)
			{
				// Case numbers follow the same 1..25 parameter numbering as GetEPAConfigString and
				// the _ParameterNumber properties.
				switch (parameterNumber)
				{
				case 1u:
					// The macro omits the sub-block and parameter number. With prefix "P" and
					// route type 0, the result is "P,0".
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ROUTE_TYPE);
					break;
				case 2u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_1);
					break;
				case 3u:
					// Attenuations keep their stored scale here too. A clamped -12.000 gives
					// "P,-12.000", while a typed -12 gives "P,-12".
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_1);
					break;
				case 4u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_2);
					break;
				case 5u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_2);
					break;
				case 6u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_3);
					break;
				case 7u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_3);
					break;
				case 8u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_4);
					break;
				case 9u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_4);
					break;
				case 10u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_5);
					break;
				case 11u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_5);
					break;
				case 12u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_6);
					break;
				case 13u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_6);
					break;
				case 14u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_7);
					break;
				case 15u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_7);
					break;
				case 16u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_8);
					break;
				case 17u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_8);
					break;
				case 18u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_9);
					break;
				case 19u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_9);
					break;
				case 20u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_10);
					break;
				case 21u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_10);
					break;
				case 22u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_11);
					break;
				case 23u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_11);
					break;
				case 24u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ENABLE_12);
					break;
				case 25u:
					macrostring = string.Format("{0},{1}", prefix, VOICE_LIFT_ATTEN_12);
					break;
				}
			}
		}

		/// <summary>
		/// Sums the field widths. The route and the twelve enables are 3 each (13 × 3 = 39), the
		/// twelve attenuations are 10 each (12 × 10 = 120), and ID adds 0, so the result is "159".
		/// It must stay in step with the fields GetEPACommandPayload writes.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// If a field is added to the payload, its width must also be added here, or the
			// reported length will not match the payload string.
			uint num = VOICE_LIFT_ROUTE_TYPE_MaxParameterSize + VOICE_LIFT_ENABLE_1_MaxParameterSize + VOICE_LIFT_ATTEN_1_MaxParameterSize + VOICE_LIFT_ENABLE_2_MaxParameterSize + VOICE_LIFT_ATTEN_2_MaxParameterSize + VOICE_LIFT_ENABLE_3_MaxParameterSize + VOICE_LIFT_ATTEN_3_MaxParameterSize + VOICE_LIFT_ENABLE_4_MaxParameterSize + VOICE_LIFT_ATTEN_4_MaxParameterSize + VOICE_LIFT_ENABLE_5_MaxParameterSize + VOICE_LIFT_ATTEN_5_MaxParameterSize + VOICE_LIFT_ENABLE_6_MaxParameterSize + VOICE_LIFT_ATTEN_6_MaxParameterSize + VOICE_LIFT_ENABLE_7_MaxParameterSize + VOICE_LIFT_ATTEN_7_MaxParameterSize + VOICE_LIFT_ENABLE_8_MaxParameterSize + VOICE_LIFT_ATTEN_8_MaxParameterSize + VOICE_LIFT_ENABLE_9_MaxParameterSize + VOICE_LIFT_ATTEN_9_MaxParameterSize + VOICE_LIFT_ENABLE_10_MaxParameterSize + VOICE_LIFT_ATTEN_10_MaxParameterSize + VOICE_LIFT_ENABLE_11_MaxParameterSize + VOICE_LIFT_ATTEN_11_MaxParameterSize + VOICE_LIFT_ENABLE_12_MaxParameterSize + VOICE_LIFT_ATTEN_12_MaxParameterSize + ID_MaxParameterSize;
			// Unlike GetEPACommandPayload, this replaces payloadLength rather than appending to
			// it.
			payloadLength = $"{num}";
		}

		/// <summary>
		/// Appends to payload rather than replacing it, so the caller decides what comes first.
		/// Parameters are written in parameter-number order, 1 to 25. ID, RmrLabel and RmrType are
		/// not written.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the length of the value's ToString text. For example, an
			// attenuation of -3.5m gives "-3.5", length 4, and 12.000m gives "12.000", length 6.
			// Decimal keeps its scale, and ToString uses the current culture.
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ROUTE_TYPE, VOICE_LIFT_ROUTE_TYPE_MaxParameterSize, VOICE_LIFT_ROUTE_TYPE.ToString().Length);
			// A route or enable value prints as one character, "0" or "1", against its width of 3.
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_1, VOICE_LIFT_ENABLE_1_MaxParameterSize, VOICE_LIFT_ENABLE_1.ToString().Length);
			// An attenuation's text counts sign, digits and separator. -12.000 is 7 characters and
			// 11.9996 is 7, both within the width of 10.
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_1, VOICE_LIFT_ATTEN_1_MaxParameterSize, VOICE_LIFT_ATTEN_1.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_2, VOICE_LIFT_ENABLE_2_MaxParameterSize, VOICE_LIFT_ENABLE_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_2, VOICE_LIFT_ATTEN_2_MaxParameterSize, VOICE_LIFT_ATTEN_2.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_3, VOICE_LIFT_ENABLE_3_MaxParameterSize, VOICE_LIFT_ENABLE_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_3, VOICE_LIFT_ATTEN_3_MaxParameterSize, VOICE_LIFT_ATTEN_3.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_4, VOICE_LIFT_ENABLE_4_MaxParameterSize, VOICE_LIFT_ENABLE_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_4, VOICE_LIFT_ATTEN_4_MaxParameterSize, VOICE_LIFT_ATTEN_4.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_5, VOICE_LIFT_ENABLE_5_MaxParameterSize, VOICE_LIFT_ENABLE_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_5, VOICE_LIFT_ATTEN_5_MaxParameterSize, VOICE_LIFT_ATTEN_5.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_6, VOICE_LIFT_ENABLE_6_MaxParameterSize, VOICE_LIFT_ENABLE_6.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_6, VOICE_LIFT_ATTEN_6_MaxParameterSize, VOICE_LIFT_ATTEN_6.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_7, VOICE_LIFT_ENABLE_7_MaxParameterSize, VOICE_LIFT_ENABLE_7.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_7, VOICE_LIFT_ATTEN_7_MaxParameterSize, VOICE_LIFT_ATTEN_7.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_8, VOICE_LIFT_ENABLE_8_MaxParameterSize, VOICE_LIFT_ENABLE_8.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_8, VOICE_LIFT_ATTEN_8_MaxParameterSize, VOICE_LIFT_ATTEN_8.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_9, VOICE_LIFT_ENABLE_9_MaxParameterSize, VOICE_LIFT_ENABLE_9.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_9, VOICE_LIFT_ATTEN_9_MaxParameterSize, VOICE_LIFT_ATTEN_9.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_10, VOICE_LIFT_ENABLE_10_MaxParameterSize, VOICE_LIFT_ENABLE_10.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_10, VOICE_LIFT_ATTEN_10_MaxParameterSize, VOICE_LIFT_ATTEN_10.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_11, VOICE_LIFT_ENABLE_11_MaxParameterSize, VOICE_LIFT_ENABLE_11.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_11, VOICE_LIFT_ATTEN_11_MaxParameterSize, VOICE_LIFT_ATTEN_11.ToString().Length);
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ENABLE_12, VOICE_LIFT_ENABLE_12_MaxParameterSize, VOICE_LIFT_ENABLE_12.ToString().Length);
			// When every field fills its width, as the length sum assumes, this call lengthens
			// payload by 159 characters, ending with ATTEN_12.
			payload += C1Packet.ConvertNumberToString(VOICE_LIFT_ATTEN_12, VOICE_LIFT_ATTEN_12_MaxParameterSize, VOICE_LIFT_ATTEN_12.ToString().Length);
		}

		/// <summary>
		/// Reads the fields back in exactly the order GetEPACommandPayload writes them. Each read
		/// advances startIndex by reference, so the order and the MaxParameterSize widths must
		/// match on both sides. Reordering, adding or resizing one field shifts every field after
		/// it. Each value goes through its property setter, so it is clamped and validated again,
		/// and it raises a notification unless SetSendNotification(false) was called first.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// The index starts at 0, so payload must begin with this block's first field. Any text
			// a caller placed before it must be removed before calling.
			int startIndex = 0;
			// Convert.ToByte throws OverflowException when the parsed number is outside 0..255, so
			// a corrupt route or enable field aborts the read partway. Fields read before it keep
			// their new values.
			VOICE_LIFT_ROUTE_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ROUTE_TYPE_MaxParameterSize));
			// Counting widths, this read starts at character 3. Every enable read shares the route
			// type's byte conversion and its OverflowException behaviour.
			VOICE_LIFT_ENABLE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_1_MaxParameterSize));
			// Attenuations are assigned without conversion. A value off the 0.5 step or outside
			// ±12 is then handled by the setter, not by this parser.
			VOICE_LIFT_ATTEN_1 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_1_MaxParameterSize);
			VOICE_LIFT_ENABLE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_2_MaxParameterSize));
			// An attenuation field that parses as 15 is not refused here. The setter clamps it and
			// stores 12.000.
			VOICE_LIFT_ATTEN_2 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_2_MaxParameterSize);
			VOICE_LIFT_ENABLE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_3_MaxParameterSize));
			VOICE_LIFT_ATTEN_3 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_3_MaxParameterSize);
			VOICE_LIFT_ENABLE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_4_MaxParameterSize));
			VOICE_LIFT_ATTEN_4 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_4_MaxParameterSize);
			// A byte read such as 7 converts without error and is then clamped to 1 by the setter.
			// The stored enable then differs from the payload text.
			VOICE_LIFT_ENABLE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_5_MaxParameterSize));
			VOICE_LIFT_ATTEN_5 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_5_MaxParameterSize);
			VOICE_LIFT_ENABLE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_6_MaxParameterSize));
			VOICE_LIFT_ATTEN_6 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_6_MaxParameterSize);
			VOICE_LIFT_ENABLE_7 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_7_MaxParameterSize));
			// With notifications on, each assignment raises its own event as it happens. A
			// listener may see ATTEN_7 updated while ENABLE_8 still holds its previous value.
			VOICE_LIFT_ATTEN_7 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_7_MaxParameterSize);
			VOICE_LIFT_ENABLE_8 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_8_MaxParameterSize));
			VOICE_LIFT_ATTEN_8 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_8_MaxParameterSize);
			VOICE_LIFT_ENABLE_9 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_9_MaxParameterSize));
			VOICE_LIFT_ATTEN_9 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_9_MaxParameterSize);
			VOICE_LIFT_ENABLE_10 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_10_MaxParameterSize));
			// An attenuation that parses off the 0.5 step, such as 2.2, is refused by the setter,
			// and ATTEN_10 keeps its old value. The read has already moved startIndex past the
			// field, so later fields still line up.
			VOICE_LIFT_ATTEN_10 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_10_MaxParameterSize);
			VOICE_LIFT_ENABLE_11 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_11_MaxParameterSize));
			VOICE_LIFT_ATTEN_11 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_11_MaxParameterSize);
			VOICE_LIFT_ENABLE_12 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ENABLE_12_MaxParameterSize));
			// This is the last read. Nothing compares startIndex with the payload's length
			// afterwards, so characters after ATTEN_12 are not read.
			VOICE_LIFT_ATTEN_12 = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOICE_LIFT_ATTEN_12_MaxParameterSize);
		}

		/// <summary>
		/// Turning notifications off before a bulk load (SetValues, SetEPACommandPayload,
		/// SetDefaultValues) avoids one event per field. The flag stays as set until changed again.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// No method here switches the flag back. A caller that turns it off for a bulk load
			// must call SetSendNotification() again, and fields loaded meanwhile are not announced
			// afterwards.
			this._SendNotification = send;
		}

		/// <summary>
		/// Accepts only 0 and 1, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidVOICE_LIFT_ROUTE_TYPE(byte voice_lift_route_type)
		{
			bool flag = true;
			if (voice_lift_route_type < 0 || voice_lift_route_type > 1)
			{
				flag = false;
			}
			else if (voice_lift_route_type % 1u != 0 && voice_lift_route_type != 1)
			{
				flag = false;
			}
			return flag;
		}
		/// <summary>
		/// Same 0..1 rule as the route type. Called from the setter after clamping, it sees only 0
		/// or 1 there.
		/// </summary>
		protected bool IsValidVOICE_LIFT_ENABLE_1(byte voice_lift_enable_1)
		{
			bool flag = true;
			if (voice_lift_enable_1 < 0 || voice_lift_enable_1 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_1 % 1u != 0 && voice_lift_enable_1 != 1)
			{
				flag = false;
			}
			return flag;
		}
		/// <summary>
		/// An attenuation is valid when it lies in -12..12 and is a multiple of 0.5. It is checked
		/// in thousandths: 2.5 gives 2500, and 2500 % 500 == 0, so it is valid. 3.2 gives 3200, and
		/// 3200 % 500 == 200, so it is rejected.
		/// </summary>
		protected bool IsValidVOICE_LIFT_ATTEN_1(decimal voice_lift_atten_1)
		{
			bool flag = true;
			// Convert.ToInt64 rounds to the nearest integer, ties to even, before the checks. So
			// 0.5004 gives 500.4, which becomes 500, and it passes. The unrounded 0.5004 is what
			// the setter then stores.
			if (Convert.ToInt64(voice_lift_atten_1 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_1 * 1000m) > Convert.ToInt64(12000.000m))
			{
				// Reached only when the rounded thousandths fall outside -12000..12000. Called
				// directly, 12.0004 gives 12000.4, rounds to 12000 and does not land here, while
				// 12.6 gives 12600 and does. Through the setter, both are clamped to 12.000 first.
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_1 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_1 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ENABLE_2(byte voice_lift_enable_2)
		{
			bool flag = true;
			if (voice_lift_enable_2 < 0 || voice_lift_enable_2 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_2 % 1u != 0 && voice_lift_enable_2 != 1)
			{
				flag = false;
			}
			return flag;
		}
		/// <summary>
		/// A copy of IsValidVOICE_LIFT_ATTEN_1. Each attenuation has its own, so a change to the
		/// range or step must be made in all twelve and in the setter clamps.
		/// </summary>
		protected bool IsValidVOICE_LIFT_ATTEN_2(decimal voice_lift_atten_2)
		{
			bool flag = true;
			if (Convert.ToInt64(voice_lift_atten_2 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_2 * 1000m) > Convert.ToInt64(12000.000m))
			{
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_2 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_2 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ENABLE_3(byte voice_lift_enable_3)
		{
			bool flag = true;
			if (voice_lift_enable_3 < 0 || voice_lift_enable_3 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_3 % 1u != 0 && voice_lift_enable_3 != 1)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ATTEN_3(decimal voice_lift_atten_3)
		{
			bool flag = true;
			if (Convert.ToInt64(voice_lift_atten_3 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_3 * 1000m) > Convert.ToInt64(12000.000m))
			{
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_3 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_3 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ENABLE_4(byte voice_lift_enable_4)
		{
			bool flag = true;
			if (voice_lift_enable_4 < 0 || voice_lift_enable_4 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_4 % 1u != 0 && voice_lift_enable_4 != 1)
			{
				flag = false;
			}
			return flag;
		}
		/// <summary>
		/// C# remainder takes the sign of the dividend, so -4500 % 500 is 0 and -4200 % 500 is
		/// -200. The non-zero test therefore refuses off-step negatives as well.
		/// </summary>
		protected bool IsValidVOICE_LIFT_ATTEN_4(decimal voice_lift_atten_4)
		{
			bool flag = true;
			if (Convert.ToInt64(voice_lift_atten_4 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_4 * 1000m) > Convert.ToInt64(12000.000m))
			{
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_4 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_4 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ENABLE_5(byte voice_lift_enable_5)
		{
			bool flag = true;
			if (voice_lift_enable_5 < 0 || voice_lift_enable_5 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_5 % 1u != 0 && voice_lift_enable_5 != 1)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ATTEN_5(decimal voice_lift_atten_5)
		{
			bool flag = true;
			if (Convert.ToInt64(voice_lift_atten_5 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_5 * 1000m) > Convert.ToInt64(12000.000m))
			{
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_5 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_5 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ENABLE_6(byte voice_lift_enable_6)
		{
			bool flag = true;
			if (voice_lift_enable_6 < 0 || voice_lift_enable_6 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_6 % 1u != 0 && voice_lift_enable_6 != 1)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ATTEN_6(decimal voice_lift_atten_6)
		{
			bool flag = true;
			if (Convert.ToInt64(voice_lift_atten_6 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_6 * 1000m) > Convert.ToInt64(12000.000m))
			{
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_6 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_6 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ENABLE_7(byte voice_lift_enable_7)
		{
			bool flag = true;
			if (voice_lift_enable_7 < 0 || voice_lift_enable_7 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_7 % 1u != 0 && voice_lift_enable_7 != 1)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ATTEN_7(decimal voice_lift_atten_7)
		{
			bool flag = true;
			if (Convert.ToInt64(voice_lift_atten_7 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_7 * 1000m) > Convert.ToInt64(12000.000m))
			{
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_7 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_7 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ENABLE_8(byte voice_lift_enable_8)
		{
			bool flag = true;
			if (voice_lift_enable_8 < 0 || voice_lift_enable_8 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_8 % 1u != 0 && voice_lift_enable_8 != 1)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ATTEN_8(decimal voice_lift_atten_8)
		{
			bool flag = true;
			if (Convert.ToInt64(voice_lift_atten_8 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_8 * 1000m) > Convert.ToInt64(12000.000m))
			{
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_8 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_8 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ENABLE_9(byte voice_lift_enable_9)
		{
			bool flag = true;
			if (voice_lift_enable_9 < 0 || voice_lift_enable_9 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_9 % 1u != 0 && voice_lift_enable_9 != 1)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ATTEN_9(decimal voice_lift_atten_9)
		{
			bool flag = true;
			if (Convert.ToInt64(voice_lift_atten_9 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_9 * 1000m) > Convert.ToInt64(12000.000m))
			{
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_9 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_9 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ENABLE_10(byte voice_lift_enable_10)
		{
			bool flag = true;
			if (voice_lift_enable_10 < 0 || voice_lift_enable_10 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_10 % 1u != 0 && voice_lift_enable_10 != 1)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ATTEN_10(decimal voice_lift_atten_10)
		{
			bool flag = true;
			if (Convert.ToInt64(voice_lift_atten_10 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_10 * 1000m) > Convert.ToInt64(12000.000m))
			{
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_10 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_10 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ENABLE_11(byte voice_lift_enable_11)
		{
			bool flag = true;
			if (voice_lift_enable_11 < 0 || voice_lift_enable_11 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_11 % 1u != 0 && voice_lift_enable_11 != 1)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ATTEN_11(decimal voice_lift_atten_11)
		{
			bool flag = true;
			if (Convert.ToInt64(voice_lift_atten_11 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_11 * 1000m) > Convert.ToInt64(12000.000m))
			{
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_11 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_11 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		protected bool IsValidVOICE_LIFT_ENABLE_12(byte voice_lift_enable_12)
		{
			bool flag = true;
			if (voice_lift_enable_12 < 0 || voice_lift_enable_12 > 1)
			{
				flag = false;
			}
			else if (voice_lift_enable_12 % 1u != 0 && voice_lift_enable_12 != 1)
			{
				flag = false;
			}
			return flag;
		}
		/// <summary>
		/// Called from the ATTEN_12 setter after clamping, so there the bounds test passes and only
		/// the step test can refuse a value.
		/// </summary>
		protected bool IsValidVOICE_LIFT_ATTEN_12(decimal voice_lift_atten_12)
		{
			bool flag = true;
			if (Convert.ToInt64(voice_lift_atten_12 * 1000m) < Convert.ToInt64(-12000.000m) || Convert.ToInt64(voice_lift_atten_12 * 1000m) > Convert.ToInt64(12000.000m))
			{
				flag = false;
			}
			else if (Convert.ToInt64(voice_lift_atten_12 * 1000m) % Convert.ToInt64(500.000m) != 0L && voice_lift_atten_12 != 12.000m)
			{
				flag = false;
			}
			return flag;
		}
		
		protected bool IsValidID(uint id)
		{
			bool flag = true;
			if (id < 0u || id > 4294967040u)
			{
				flag = false;
			}
			else if (id % 1u != 0 && id != 4294967040u)
			{
				flag = false;
			}
			return flag;
		}
		/// <summary>
		/// Length is a character count, not a byte count, so the limit of 255 is in UTF-16 code
		/// units.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// A zero-length string passes, since only null and lengths above 255 fail. A
			// 255-character label is accepted and a 256-character one refused.
			bool flag = true;
			if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
			{
				flag = false;
			}
			return flag;
		}
		/// <summary>
		/// Same limits as IsValidRmrLabel. Keep the two in step if both strings are to share one
		/// rule.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool flag = true;
			if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
			{
				flag = false;
			}
			return flag;
		}

		/// <summary>
		/// Subscribers attach here. Handlers receive events only while _SendNotification is true.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises nothing while _SendNotification is false or no handler is attached. Setters check
		/// the flag as well, so both places must agree if either changes.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// With no subscribers the event is null. Setter calls before the first subscription,
			// including those SetDefaultValues makes in the constructor, raise nothing.
			if (this.PropertyChanged != null && this._SendNotification)
			{
				// The arguments carry only the property name. A listener must read the property to
				// learn the stored value, which may differ from what was assigned.
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
