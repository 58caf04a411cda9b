/*
 * Wraps the fields of the `_TIMP013Bma360_MicBF` backing object in change-notifying properties:
 * twelve talker heights, twelve X and twelve Y coordinates, an ID and two strings. Each setter
 * compares the incoming value with the stored one. A differing value is clamped to the property's
 * range, passed to that property's own `IsValid…` check, and written to the backing object only if
 * the check passes. `PropertyChanged` is then raised whenever `_SendNotification` is set, whatever
 * the outcome. The static members at the end return fixed parameter numbers, maximum sizes and
 * property IDs for the mode, zone and zone-mute parameters.
 */
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel;
using System.Linq.Expressions;

namespace EPATimpProtocol_V8
{
	public partial class CTIMP013Bma360_MicBF : INotifyPropertyChanged
	{

		/// <summary>
		/// Talker height 3 is read straight from the backing object. Assigned values are kept
		/// within 0 to 10 before validation, and a value the validator rejects is dropped without
		/// an exception, so the previous height stays in place.
		/// </summary>
		public byte BF_TALKER_HEIGHT_3
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_3;
			}
			set
			{
				// The equality test uses the raw incoming value before clamping. Assigning the
				// value already stored skips clamping and validation entirely, but still reaches
				// the notification below.
				if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_3)
				{
					byte val;
					val = value;
					// The byte is widened to double only for this comparison. Example: assigning
					// 14 gives val = 10, so 10 is what gets validated and stored.
					if (value > (double)10)
					{
						val = 10;
					}
					if (value < (double)0)
					{
						val = 0;
					}
					// Only a value accepted by `IsValidBF_TALKER_HEIGHT_3` is written. On
					// rejection the field keeps its old value and the caller gets no signal apart
					// from the notification below.
					if (IsValidBF_TALKER_HEIGHT_3(val))
					{
						_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_3 = val;
					}
				}

				// This sits outside the change test, so listeners hear about every assignment
				// while `_SendNotification` is true, including no-op and rejected ones. Anything
				// that re-reads the property then sees the stored value, which can differ from
				// what was assigned.
				if (_SendNotification)
				{
					OnPropertyChanged("BF_TALKER_HEIGHT_3");
				}
			}
		}

		/// <summary>
		/// Same clamp-validate-store sequence as height 3, checked by `IsValidBF_TALKER_HEIGHT_4`
		/// and writing only the `BF_TALKER_HEIGHT_4` field.
		/// </summary>
		public byte BF_TALKER_HEIGHT_4
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_4;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_4)
				{
					byte val;
					val = value;
					// Example: 200 becomes 10 here; 7 passes through unchanged.
					if (value > (double)10)
					{
						val = 10;
					}
					if (value < (double)0)
					{
						val = 0;
					}
					if (IsValidBF_TALKER_HEIGHT_4(val))
					{
						_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_4 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_TALKER_HEIGHT_4");
				}
			}
		}

		/// <summary>
		/// Height 5 follows the same 0 to 10 clamp and its own validator before storing.
		/// </summary>
		public byte BF_TALKER_HEIGHT_5
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_5;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_5)
				{
					byte val;
					val = value;
					if (value > (double)10)
					{
						val = 10;
					}
					if (value < (double)0)
					{
						val = 0;
					}
					if (IsValidBF_TALKER_HEIGHT_5(val))
					{
						_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_5 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_TALKER_HEIGHT_5");
				}
			}
		}

		/// <summary>
		/// Height 6: identical pattern, with the notification name matching the property name so
		/// bindings on it refresh.
		/// </summary>
		public byte BF_TALKER_HEIGHT_6
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_6;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_6)
				{
					byte val;
					val = value;
					if (value > (double)10)
					{
						val = 10;
					}
					if (value < (double)0)
					{
						val = 0;
					}
					if (IsValidBF_TALKER_HEIGHT_6(val))
					{
						_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_6 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_TALKER_HEIGHT_6");
				}
			}
		}

		/// <summary>
		/// Height 7: a changed value is clamped to at most 10, validated, then stored; unchanged
		/// values only trigger the notification.
		/// </summary>
		public byte BF_TALKER_HEIGHT_7
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_7;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_7)
				{
					byte val;
					val = value;
					if (value > (double)10)
					{
						val = 10;
					}
					if (value < (double)0)
					{
						val = 0;
					}
					if (IsValidBF_TALKER_HEIGHT_7(val))
					{
						_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_7 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_TALKER_HEIGHT_7");
				}
			}
		}

		/// <summary>
		/// Height 8 uses the same clamp and gate, with `IsValidBF_TALKER_HEIGHT_8` deciding whether
		/// the backing field changes.
		/// </summary>
		public byte BF_TALKER_HEIGHT_8
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_8;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_8)
				{
					byte val;
					val = value;
					if (value > (double)10)
					{
						val = 10;
					}
					if (value < (double)0)
					{
						val = 0;
					}
					if (IsValidBF_TALKER_HEIGHT_8(val))
					{
						_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_8 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_TALKER_HEIGHT_8");
				}
			}
		}

		/// <summary>
		/// Height 9: same sequence; a rejected value leaves the backing field as it was.
		/// </summary>
		public byte BF_TALKER_HEIGHT_9
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_9;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_9)
				{
					byte val;
					val = value;
					if (value > (double)10)
					{
						val = 10;
					}
					if (value < (double)0)
					{
						val = 0;
					}
					if (IsValidBF_TALKER_HEIGHT_9(val))
					{
						_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_9 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_TALKER_HEIGHT_9");
				}
			}
		}

		/// <summary>
		/// Height 10: same sequence with `IsValidBF_TALKER_HEIGHT_10`.
		/// </summary>
		public byte BF_TALKER_HEIGHT_10
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_10;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_10)
				{
					byte val;
					val = value;
					if (value > (double)10)
					{
						val = 10;
					}
					if (value < (double)0)
					{
						val = 0;
					}
					if (IsValidBF_TALKER_HEIGHT_10(val))
					{
						_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_10 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_TALKER_HEIGHT_10");
				}
			}
		}

		/// <summary>
		/// Height 11: same sequence with `IsValidBF_TALKER_HEIGHT_11`.
		/// </summary>
		public byte BF_TALKER_HEIGHT_11
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_11;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_11)
				{
					byte val;
					val = value;
					if (value > (double)10)
					{
						val = 10;
					}
					if (value < (double)0)
					{
						val = 0;
					}
					if (IsValidBF_TALKER_HEIGHT_11(val))
					{
						_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_11 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_TALKER_HEIGHT_11");
				}
			}
		}

		/// <summary>
		/// Height 12: the last talker height, following the same clamp, validate and notify steps.
		/// </summary>
		public byte BF_TALKER_HEIGHT_12
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_12;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_12)
				{
					byte val;
					val = value;
					if (value > (double)10)
					{
						val = 10;
					}
					if (value < (double)0)
					{
						val = 0;
					}
					if (IsValidBF_TALKER_HEIGHT_12(val))
					{
						_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_12 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_TALKER_HEIGHT_12");
				}
			}
		}

		/// <summary>
		/// The X coordinate for index 1 is a decimal held within -75.000 to 75.000. A changed value
		/// is clamped, then checked by `IsValidBF_X_1`, then stored; notification follows whenever
		/// enabled.
		/// </summary>
		public decimal BF_X_1
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_1;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_1)
				{
					decimal val;
					val = value;
					// Example: 80.5 becomes 75.000, -100 becomes -75.000, and 12.25 is left as is.
					// Because decimal keeps scale, a clamped value is stored with three decimal
					// places.
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					// Validation runs on the clamped value, so the validator never sees anything
					// outside ±75.000.
					if (IsValidBF_X_1(val))
					{
						_TIMP013Bma360_MicBF.BF_X_1 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_1");
				}
			}
		}

		/// <summary>
		/// X for index 2 uses the same ±75.000 clamp and its own validator.
		/// </summary>
		public decimal BF_X_2
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_2;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_2)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_X_2(val))
					{
						_TIMP013Bma360_MicBF.BF_X_2 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_2");
				}
			}
		}

		/// <summary>
		/// X index 3: identical to X index 1 apart from the field and validator used.
		/// </summary>
		public decimal BF_X_3
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_3;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_3)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_X_3(val))
					{
						_TIMP013Bma360_MicBF.BF_X_3 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_3");
				}
			}
		}

		/// <summary>
		/// X index 4: a value equal to the stored one bypasses clamping and validation but still
		/// raises the notification.
		/// </summary>
		public decimal BF_X_4
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_4;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_4)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_X_4(val))
					{
						_TIMP013Bma360_MicBF.BF_X_4 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_4");
				}
			}
		}

		/// <summary>
		/// X index 5: same clamp, gate and notification.
		/// </summary>
		public decimal BF_X_5
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_5;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_5)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_X_5(val))
					{
						_TIMP013Bma360_MicBF.BF_X_5 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_5");
				}
			}
		}

		/// <summary>
		/// X index 6: same clamp, gate and notification.
		/// </summary>
		public decimal BF_X_6
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_6;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_6)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_X_6(val))
					{
						_TIMP013Bma360_MicBF.BF_X_6 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_6");
				}
			}
		}

		/// <summary>
		/// X index 7: same sequence, writing only `BF_X_7`.
		/// </summary>
		public decimal BF_X_7
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_7;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_7)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_X_7(val))
					{
						_TIMP013Bma360_MicBF.BF_X_7 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_7");
				}
			}
		}

		/// <summary>
		/// X index 8: same sequence; a rejected value leaves the field unchanged.
		/// </summary>
		public decimal BF_X_8
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_8;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_8)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_X_8(val))
					{
						_TIMP013Bma360_MicBF.BF_X_8 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_8");
				}
			}
		}

		/// <summary>
		/// X index 9: same sequence with `IsValidBF_X_9`.
		/// </summary>
		public decimal BF_X_9
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_9;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_9)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_X_9(val))
					{
						_TIMP013Bma360_MicBF.BF_X_9 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_9");
				}
			}
		}

		/// <summary>
		/// X index 10: same sequence with `IsValidBF_X_10`.
		/// </summary>
		public decimal BF_X_10
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_10;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_10)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_X_10(val))
					{
						_TIMP013Bma360_MicBF.BF_X_10 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_10");
				}
			}
		}

		/// <summary>
		/// X index 11: same sequence with `IsValidBF_X_11`.
		/// </summary>
		public decimal BF_X_11
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_11;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_11)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_X_11(val))
					{
						_TIMP013Bma360_MicBF.BF_X_11 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_11");
				}
			}
		}

		/// <summary>
		/// X index 12: the last X coordinate, same ±75.000 handling.
		/// </summary>
		public decimal BF_X_12
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_X_12;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_X_12)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_X_12(val))
					{
						_TIMP013Bma360_MicBF.BF_X_12 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_X_12");
				}
			}
		}

		/// <summary>
		/// The Y coordinate for index 1 mirrors the X properties: decimal, clamped to -75.000 to
		/// 75.000, validated by `IsValidBF_Y_1`, then stored.
		/// </summary>
		public decimal BF_Y_1
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_1;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_1)
				{
					decimal val;
					val = value;
					// Example: 75.0001 becomes 75.000; exactly 75 is not greater than 75.000, so
					// it passes unchanged.
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_1(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_1 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_1");
				}
			}
		}

		/// <summary>
		/// Y index 2: same clamp and gate.
		/// </summary>
		public decimal BF_Y_2
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_2;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_2)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_2(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_2 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_2");
				}
			}
		}

		/// <summary>
		/// Y index 3: same clamp and gate.
		/// </summary>
		public decimal BF_Y_3
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_3;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_3)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_3(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_3 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_3");
				}
			}
		}

		/// <summary>
		/// Y index 4: same clamp and gate.
		/// </summary>
		public decimal BF_Y_4
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_4;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_4)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_4(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_4 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_4");
				}
			}
		}

		/// <summary>
		/// Y index 5: same clamp and gate.
		/// </summary>
		public decimal BF_Y_5
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_5;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_5)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_5(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_5 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_5");
				}
			}
		}

		/// <summary>
		/// Y index 6: same clamp and gate.
		/// </summary>
		public decimal BF_Y_6
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_6;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_6)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_6(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_6 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_6");
				}
			}
		}

		/// <summary>
		/// Y index 7: same clamp and gate.
		/// </summary>
		public decimal BF_Y_7
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_7;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_7)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_7(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_7 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_7");
				}
			}
		}

		/// <summary>
		/// Y index 8: same clamp and gate.
		/// </summary>
		public decimal BF_Y_8
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_8;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_8)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_8(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_8 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_8");
				}
			}
		}

		/// <summary>
		/// Y index 9: same clamp and gate.
		/// </summary>
		public decimal BF_Y_9
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_9;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_9)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_9(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_9 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_9");
				}
			}
		}

		/// <summary>
		/// Y index 10: same clamp and gate.
		/// </summary>
		public decimal BF_Y_10
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_10;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_10)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_10(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_10 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_10");
				}
			}
		}

		/// <summary>
		/// Y index 11: same clamp and gate.
		/// </summary>
		public decimal BF_Y_11
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_11;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_11)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_11(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_11 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_11");
				}
			}
		}
        
        /// <summary>
        /// Y index 12: the last Y coordinate, same handling as the others.
        /// </summary>
        public decimal BF_Y_12
		{
			get
			{
				return _TIMP013Bma360_MicBF.BF_Y_12;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.BF_Y_12)
				{
					decimal val;
					val = value;
					if (value > 75.000m)
					{
						val = 75.000m;
					}
					if (value < -75.000m)
					{
						val = -75.000m;
					}
					if (IsValidBF_Y_12(val))
					{
						_TIMP013Bma360_MicBF.BF_Y_12 = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BF_Y_12");
				}
			}
		}

		/// <summary>
		/// The ID is an unsigned value capped at 0xffffff00 before `IsValidID` sees it.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP013Bma360_MicBF.ID;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.ID)
				{
					uint val;
					val = value;
					// Example: 0xffffffff becomes 0xffffff00, while 0x00001234 is kept unchanged.
					if (value > 0xffffff00u)
					{
						val = 0xffffff00u;
					}
					if (value < 0)
					{
						val = 0u;
					}
					if (IsValidID(val))
					{
						_TIMP013Bma360_MicBF.ID = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
        
        /// <summary>
        /// The label has no clamping; the validator alone decides whether the new string replaces
        /// the stored one.
        /// </summary>
        public string RmrLabel
        {
			get
			{
				return _TIMP013Bma360_MicBF.RmrLabel;
			}
			set
			{
				// String `!=` compares contents, so assigning a different instance with equal text
				// skips validation and only raises the notification.
				if (value != _TIMP013Bma360_MicBF.RmrLabel)
				{
					string val;
					val = value;
					if (IsValidRmrLabel(val))
					{
						_TIMP013Bma360_MicBF.RmrLabel = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
        }

		/// <summary>
		/// The type string follows the same path as the label: a content comparison, then
		/// `IsValidRmrType`, then the notification.
		/// </summary>
		public string RmrType
        {
			get
			{
				return _TIMP013Bma360_MicBF.RmrType;
			}
			set
			{
				if (value != _TIMP013Bma360_MicBF.RmrType)
				{
					string val;
					val = value;
					if (IsValidRmrType(val))
					{
						_TIMP013Bma360_MicBF.RmrType = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Each parameter is described by three static values: a parameter number, a maximum
		/// parameter size and a property ID. They are constant and need no instance.
		/// </summary>
		public static uint TIMP013Bma360_MicBF_BF_BF_MODE_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}

		/// <summary>
		/// The mode parameter allows a size of 10, whereas every zone and zone-mute parameter below
		/// allows 3.
		/// </summary>
		public static uint TIMP013Bma360_MicBF_BF_BF_MODE_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}

		/// <summary>
		/// In every triple shown, the property ID equals 3455 plus the parameter number. For
		/// example, mode is 1 → 3456 and zone 12 is 13 → 3468.
		/// </summary>
		public static uint TIMP013Bma360_MicBF_BF_BF_MODE_PropertyID
		{
			get
			{
				return 3456u;
			}
		}

		/// <summary>
		/// Zone parameter numbers start at 2 and rise by one per zone, so zone n has parameter
		/// number n + 1.
		/// </summary>
		public static uint TIMP013Bma360_MicBF_BF_ZONE_1_ParameterNumber
        {
			get
			{
				return 2u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_1_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		/// <summary>
		/// Example: zone 1 has parameter number 2, giving property ID 3455 + 2 = 3457.
		/// </summary>
		public static uint TIMP013Bma360_MicBF_BF_ZONE_1_PropertyID
		{
			get
			{
				return 3457u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_2_ParameterNumber
        {
			get
			{
				return 3u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_2_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_2_PropertyID
		{
			get
			{
				return 3458u;
			}
		}

		/// <summary>
		/// Zone 3 has parameter number 4 and property ID 3459, continuing the same sequence.
		/// </summary>
		public static uint TIMP013Bma360_MicBF_BF_ZONE_3_ParameterNumber
        {
			get
			{
				return 4u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_3_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_3_PropertyID
		{
			get
			{
				return 3459u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_4_ParameterNumber
        {
			get
			{
				return 5u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_4_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_4_PropertyID
		{
			get
			{
				return 3460u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_5_ParameterNumber
        {
			get
			{
				return 6u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_5_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_5_PropertyID
		{
			get
			{
				return 3461u;
			}
		}

		/// <summary>
		/// Zone 6 has parameter number 7 and property ID 3462.
		/// </summary>
		public static uint TIMP013Bma360_MicBF_BF_ZONE_6_ParameterNumber
        {
			get
			{
				return 7u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_6_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint TIMP013Bma360_MicBF_BF_ZONE_6_PropertyID
        {
			get
			{
				return 3462u;
			}
		}

		/// <summary>
		/// From zone 7 on, the member names lack the class-name prefix, so callers must use these
		/// shorter names. The numbering continues unchanged: 8 and 3463.
		/// </summary>
		public static uint BF_ZONE_7_ParameterNumber
        {
			get
			{
				return 8u;
			}
		}

		public static uint BF_ZONE_7_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint BF_ZONE_7_PropertyID
		{
			get
			{
				return 3463u;
			}
		}

		public static uint BF_ZONE_8_ParameterNumber
        {
			get
			{
				return 9u;
			}
		}

		public static uint BF_ZONE_8_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint BF_ZONE_8_PropertyID
		{
			get
			{
				return 3464u;
			}
		}

		/// <summary>
		/// Zone 9 has parameter number 10 and property ID 3465.
		/// </summary>
		public static uint BF_ZONE_9_ParameterNumber
        {
			get
			{
				return 10u;
			}
		}

		public static uint BF_ZONE_9_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint BF_ZONE_9_PropertyID
		{
			get
			{
				return 3465u;
			}
		}

		public static uint BF_ZONE_10_ParameterNumber
        {
			get
			{
				return 11u;
			}
		}

		public static uint BF_ZONE_10_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint BF_ZONE_10_PropertyID
		{
			get
			{
				return 3466u;
			}
		}

		public static uint BF_ZONE_11_ParameterNumber
        {
			get
			{
				return 12u;
			}
		}

		public static uint BF_ZONE_11_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint BF_ZONE_11_PropertyID
		{
			get
			{
				return 3467u;
			}
		}

		/// <summary>
		/// Zone 12 has parameter number 13 and property ID 3468, the last zone entry.
		/// </summary>
		public static uint BF_ZONE_12_ParameterNumber
        {
			get
			{
				return 13u;
			}
		}

		public static uint BF_ZONE_12_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint BF_ZONE_12_PropertyID
		{
			get
			{
				return 3468u;
			}
		}

		/// <summary>
		/// Mute parameter numbers continue directly after zone 12: zone 1 mute is 14, with property
		/// ID 3455 + 14 = 3469.
		/// </summary>
		public static uint BF_ZONE_1_MUTE_ParameterNumber
        {
			get
			{
				return 14u;
			}
		}

		public static uint BF_ZONE_1_MUTE_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}

		public static uint BF_ZONE_1_MUTE_PropertyID
		{
			get
			{
				return 3469u;
			}
		}

		/// <summary>
		/// Zone 2 mute takes parameter number 15 and has the same maximum size of 3 as the other
		/// zone entries.
		/// </summary>
		public static uint BF_ZONE_2_MUTE_ParameterNumber
        {
			get
			{
				return 15u;
			}
		}

		public static uint BF_ZONE_2_MUTE_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
	}
}
