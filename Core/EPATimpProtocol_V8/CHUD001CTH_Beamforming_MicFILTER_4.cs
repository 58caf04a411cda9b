/*
 * Keeps ten settings in one private packed struct and exposes each through a property. Each setter
 * ignores an unchanged value, clamps the byte and uint ones to their upper bound, runs a per-field
 * check, and only then stores the value. The setters run for the constructors, SetValues,
 * SetDefaultValues and SetEPACommandPayload too, and each can raise PropertyChanged while
 * _SendNotification is true, so SetSendNotification(false) mutes a bulk update. Settings leave the
 * object as config lines, a single-value macro string, or a fixed-width payload of 43 characters,
 * and SetEPACommandPayload reads that payload back in the same field order. The static
 * ParameterNumber and MaxParameterSize values tie these forms together: numbers 1 to 7 label the
 * lines and macro cases, and the sizes add up to the payload length.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Xml.Linq;
	using PelreTix;

	#region Class CHUD001CTH_Beamforming_MicFILTER_4

	/// <summary>
	/// INotifyPropertyChanged lets a bound view refresh one property at a time; Equals compares the
	/// stored field values rather than the reference.
	/// </summary>
	public class CHUD001CTH_Beamforming_MicFILTER_4 : INotifyPropertyChanged
	{
		// use C1ONLINE EPA pid: 4110
		public byte HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE
		{
			// Reads straight from the struct, so it returns whatever the last accepted set left
			// there, 0 after construction.
			get { return _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE; }

			// A set runs compare, clamp, validate, store, then notify. The notification fires even
			// when the value was equal or was refused, so listeners cannot treat it as proof that
			// the value changed.
			set
			{
				if (value != _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE)
				{
					byte val = value;
					// Values above 11 are cut to 11 rather than refused, so setting 200 stores 11
					// and the range check below then passes.
					if (val > 11) { val = 11; }
					if (val < 0) { val = 0; }

					// The check repeats the 0 to 11 bound; a value that fails it leaves the old
					// value in place and reports no error.
					if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE(val))
					{
						_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE = val;
					}
				}

				if (_SendNotification)
				{
					// The name passed here must match the property name exactly, or bindings
					// listening for it will not refresh.
					OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE");
				}
			}
		}

		// use C1ONLINE EPA pid: 4111
		public string HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY
		{
			get { return _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY; }

			set
			{
				// Strings compare by value, so assigning an equal string held in a different
				// instance skips validation and storage.
				if (value != _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY)
				{
					string val = value;

					// A null or an 11-character FCY fails the 10-character limit and is dropped
					// without error; the empty string is accepted.
					if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY(val))
					{
						_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY");
				}
			}
		}

		// use C1ONLINE EPA pid: 4112
		public string HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN
		{
			get { return _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN; }

			set
			{
				if (value != _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN)
				{
					string val = value;

					// GAIN accepts at most 7 characters, the same width it takes in the command
					// payload.
					if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN(val))
					{
						_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN");
				}
			}
		}

		// use C1ONLINE EPA pid: 4113
		public string HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE
		{
			get { return _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE; }

			set
			{
				if (value != _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE)
				{
					string val = value;

					// SLOPE accepts at most 7 characters, like GAIN.
					if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE(val))
					{
						_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE");
				}
			}
		}

		// use C1ONLINE EPA pid: 4114
		public string HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT
		{
			get { return _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT; }

			set
			{
				if (value != _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT)
				{
					string val = value;

					// SFT accepts at most 3 characters, the narrowest of the string fields.
					if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT(val))
					{
						_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT");
				}
			}
		}

		// use C1ONLINE EPA pid: 4115
		public string HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW
		{
			get { return _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW; }

			set
			{
				if (value != _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW)
				{
					string val = value;

					// BW accepts at most 7 characters.
					if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW(val))
					{
						_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW");
				}
			}
		}

		// use C1ONLINE EPA pid: 4116
		public byte HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE
		{
			get { return _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE; }

			set
			{
				if (value != _HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE)
				{
					byte val = value;
					// ENABLE above 2 is cut to 2, so setting 5 stores 2.
					if (val > 2) { val = 2; }
					if (val < 0) { val = 0; }

					if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE(val))
					{
						_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE");
				}
			}
		}

		// use C1ONLINE EPA pid: 5480
		public uint ID
		{
			get { return _HUD001CTH_Beamforming_MicFILTER_4.ID; }

			set
			{
				if (value != _HUD001CTH_Beamforming_MicFILTER_4.ID)
				{
					uint val = value;
					// IDs above 4294967040 are cut to that bound, so the top 255 uint values can
					// never be stored.
					if (val > 4294967040) { val = 4294967040; }
					if (val < 0) { val = 0; }

					if (IsValidID(val))
					{
						_HUD001CTH_Beamforming_MicFILTER_4.ID = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		// use C1ONLINE EPA pid: 65538
		public string RmrLabel
		{
			get { return _HUD001CTH_Beamforming_MicFILTER_4.RmrLabel; }

			set
			{
				if (value != _HUD001CTH_Beamforming_MicFILTER_4.RmrLabel)
				{
					string val = value;

					// RmrLabel accepts up to 255 characters; null is refused and the old label
					// stays.
					if (IsValidRmrLabel(val))
					{
						_HUD001CTH_Beamforming_MicFILTER_4.RmrLabel = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		// use C1ONLINE EPA pid: 65539
		public string RmrType
		{
			get { return _HUD001CTH_Beamforming_MicFILTER_4.RmrType; }

			set
			{
				if (value != _HUD001CTH_Beamforming_MicFILTER_4.RmrType)
				{
					string val = value;

					// RmrType follows the same 255-character rule as RmrLabel.
					if (IsValidRmrType(val))
					{
						_HUD001CTH_Beamforming_MicFILTER_4.RmrType = val;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		#region Property setup

		/// <summary>
		/// ParameterNumber is the index written as the fourth comma-separated item of each config
		/// line and used as the case label in GetEPAMacroString. PropertyID repeats the pid given
		/// above each property.
		/// </summary>
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE_ParameterNumber { get { return 1; } }
		/// <summary>
		/// MaxParameterSize feeds GetEPAPayloadLength and is the width given to the numeric
		/// converter for TYPE and ENABLE. The string sizes repeat the PadRight widths in
		/// GetEPACommandPayload and the Substring widths in SetEPACommandPayload, so a change must
		/// be made in all three places.
		/// </summary>
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize { get { return 3; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE_PropertyID { get { return 4110; } }

		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY_ParameterNumber { get { return 2; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize { get { return 10; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY_PropertyID { get { return 4111; } }

		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN_ParameterNumber { get { return 3; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize { get { return 7; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN_PropertyID { get { return 4112; } }

		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber { get { return 4; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize { get { return 7; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE_PropertyID { get { return 4113; } }

		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT_ParameterNumber { get { return 5; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize { get { return 3; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT_PropertyID { get { return 4114; } }

		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW_ParameterNumber { get { return 6; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize { get { return 7; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW_PropertyID { get { return 4115; } }

		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber { get { return 7; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE_PropertyID { get { return 4116; } }

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0. They have no slot in the
		/// payload, the config lines or the macro cases, and adding 0 leaves the payload length
		/// unchanged.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }

		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }

		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }
		#endregion

		#region Constructor, Destructor

		/// <summary>
		/// The struct starts with null strings, so each string field is set to empty here before
		/// any setter or getter runs.
		/// </summary>
		public CHUD001CTH_Beamforming_MicFILTER_4()
		{
			_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY = string.Empty;
			_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN = string.Empty;
			_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE = string.Empty;
			_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT = string.Empty;
			_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW = string.Empty;
			_HUD001CTH_Beamforming_MicFILTER_4.RmrLabel = string.Empty;
			_HUD001CTH_Beamforming_MicFILTER_4.RmrType = string.Empty;

			// SetDefaultValues is virtual, so an override in a derived class runs here before that
			// class's constructor body. No handler can be attached yet, so its setters raise no
			// events.
			SetDefaultValues();		
		}

		/// <summary>
		/// Runs the default constructor first, then copies the source through the setters so
		/// clamping and validation apply again. A null source throws NullReferenceException at the
		/// first read.
		/// </summary>
		public CHUD001CTH_Beamforming_MicFILTER_4(CHUD001CTH_Beamforming_MicFILTER_4 hUD001CTH_Beamforming_MicFILTER_4) : this()
		{
			SetValues(hUD001CTH_Beamforming_MicFILTER_4);
		}
		
		~CHUD001CTH_Beamforming_MicFILTER_4()
		{
		}
		#endregion

		#region Set And Forget

		/// <summary>
		/// Pack = 1 removes padding between the byte, string and uint fields in the sequential
		/// layout. The size comments on the string fields match the payload widths.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001CTH_Beamforming_MicFILTER_4
		{
			// use C1ONLINE EPA pid: 4110
			public byte HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE;

			// use C1ONLINE EPA pid: 4111
			public string HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY; //Size: 10 Characters

			// use C1ONLINE EPA pid: 4112
			public string HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN; //Size: 7 Characters

			// use C1ONLINE EPA pid: 4113
			public string HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE; //Size: 7 Characters

			// use C1ONLINE EPA pid: 4114
			public string HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT; //Size: 3 Characters

			// use C1ONLINE EPA pid: 4115
			public string HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW; //Size: 7 Characters

			// use C1ONLINE EPA pid: 4116
			public byte HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE;

			// use C1ONLINE EPA pid: 5480
			public uint ID;

			// use C1ONLINE EPA pid: 65538
			public string RmrLabel;

			// use C1ONLINE EPA pid: 65539
			public string RmrType;

		}

		/// <summary>
		/// Single backing store for every property; Equals reads the other instance's struct
		/// directly instead of going through its getters.
		/// </summary>
		private SHUD001CTH_Beamforming_MicFILTER_4 _HUD001CTH_Beamforming_MicFILTER_4;

		#endregion

		#region Functions

		/// <summary>
		/// Goes through the setters, so values already equal to the default, such as the empty
		/// strings from the constructor, are not stored again. A PropertyChanged is still raised
		/// for each of the ten properties while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE = 0;
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY = "";
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN = "";
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE = "";
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT = "";
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW = "";
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE = 0;

			ID = 0;

			RmrLabel = "";

			RmrType = "";

		}

		/// <summary>
		/// Copies all ten values, including ID and the two labels that are not part of the payload.
		/// Each assignment can raise its own PropertyChanged, ten in total while notifications are
		/// on.
		/// </summary>
		public void SetValues(EPATimpProtocol_V8.CHUD001CTH_Beamforming_MicFILTER_4 hUD001CTH_Beamforming_MicFILTER_4)
		{
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE = hUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE;
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY = hUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY;
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN = hUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN;
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE = hUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE;
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT = hUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT;
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW = hUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW;
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE = hUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE;
			ID = hUD001CTH_Beamforming_MicFILTER_4.ID;
			RmrLabel = hUD001CTH_Beamforming_MicFILTER_4.RmrLabel;
			RmrType = hUD001CTH_Beamforming_MicFILTER_4.RmrType;

		}

		/// <summary>
		/// Compares the raw struct fields of both objects, with value equality for strings; null or
		/// an object of another type gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (other is CHUD001CTH_Beamforming_MicFILTER_4 &&
				_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE == ((CHUD001CTH_Beamforming_MicFILTER_4)other)._HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE &&
				_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY == ((CHUD001CTH_Beamforming_MicFILTER_4)other)._HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY &&
				_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN == ((CHUD001CTH_Beamforming_MicFILTER_4)other)._HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN &&
				_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE == ((CHUD001CTH_Beamforming_MicFILTER_4)other)._HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE &&
				_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT == ((CHUD001CTH_Beamforming_MicFILTER_4)other)._HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT &&
				_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW == ((CHUD001CTH_Beamforming_MicFILTER_4)other)._HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW &&
				_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE == ((CHUD001CTH_Beamforming_MicFILTER_4)other)._HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE &&
				_HUD001CTH_Beamforming_MicFILTER_4.ID == ((CHUD001CTH_Beamforming_MicFILTER_4)other)._HUD001CTH_Beamforming_MicFILTER_4.ID &&
				_HUD001CTH_Beamforming_MicFILTER_4.RmrLabel == ((CHUD001CTH_Beamforming_MicFILTER_4)other)._HUD001CTH_Beamforming_MicFILTER_4.RmrLabel &&
				_HUD001CTH_Beamforming_MicFILTER_4.RmrType == ((CHUD001CTH_Beamforming_MicFILTER_4)other)._HUD001CTH_Beamforming_MicFILTER_4.RmrType)
			{
				return true;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool isValid = false;

			if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE(_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE))
				isValid = true;

			if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY(_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY))
				isValid = true;

			if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN(_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN))
				isValid = true;

			if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE(_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE))
				isValid = true;

			if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT(_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT))
				isValid = true;

			if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW(_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW))
				isValid = true;

			if (IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE(_HUD001CTH_Beamforming_MicFILTER_4.HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE))
				isValid = true;

			if (IsValidID(_HUD001CTH_Beamforming_MicFILTER_4.ID))
				isValid = true;

			if (IsValidRmrLabel(_HUD001CTH_Beamforming_MicFILTER_4.RmrLabel))
				isValid = true;

			if (IsValidRmrType(_HUD001CTH_Beamforming_MicFILTER_4.RmrType))
				isValid = true;

			return isValid;
		}


		/// <summary>
		/// Builds the shared prefix "14,&lt;ID&gt;," and hands it to the overload. With ID 5 and
		/// TYPE 3, the first line appended is "14,5,14,1,3" followed by CR LF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)14, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

        /// <summary>
        /// Appends to configString without clearing it, one CR LF terminated line for each
        /// parameter 1 to 7 in ParameterNumber order. ID appears only through the prefix, and the
        /// two labels not at all. With prefix "14,5," and FCY "1000", the second line is
        /// "14,5,14,2,1000".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)1, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)2, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)3, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)4, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)5, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)6, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)7, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE);

		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString and adds no trailing comma or line
		/// break: ID 5 gives exactly "14,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)14, ID);

		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 14 or a parameter number outside 1 to 7
			// returns an empty string.
			macrostring = string.Empty;

			switch (subBlockNumber)
			{

				case 14:

					switch (parameterNumber)
					{
						case 1:
							// Example: prefix "P", sub-block 14, parameter 1 and TYPE 3 give
							// "P,3".
							macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY);
							break;
						case 3:
							macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN);
							break;
						case 4:
							macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE);
							break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT);
							break;
						case 6:
							macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW);
							break;
						case 7:
							macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE);
							break;

					}
					break;

			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0, so the result is "43", the number of characters
			// GetEPACommandPayload appends at these widths.
			uint paramLength = HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW_MaxParameterSize + HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize;

			payloadLength = string.Format("{0}", paramLength);

		}

		/// <summary>
		/// Field order here must match SetEPACommandPayload. The numeric fields are written at
		/// their MaxParameterSize widths. The string fields are padded with NUL to 10, 7, 7, 3 and
		/// 7 characters, the widths the reader expects.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// ToString().Length gives the digit count of the value, for example 1 for TYPE 3 and 2
			// for TYPE 11.
			payload = payload + C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE.ToString().Length);
			// PadRight adds NULs only when the string is shorter. The setters keep each string
			// within its width, so every field takes exactly its width.
			payload = payload + HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY.PadRight(10, '\0');
			payload = payload + HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN.PadRight(7, '\0');
			payload = payload + HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE.PadRight(7, '\0');
			payload = payload + HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT.PadRight(3, '\0');
			payload = payload + HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW.PadRight(7, '\0');
			payload = payload + C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE.ToString().Length);

		}

		/// <summary>
		/// Reads the layout GetEPACommandPayload writes, in the same order, and assigns through the
		/// setters, so TYPE above 11 or ENABLE above 2 is clamped as on any set.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			// position is passed by ref so the numeric reader can move it past the TYPE field; the
			// string fields below advance it by hand.
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if the payload ends before offset plus
			// width. Trim('\0') strips the padding at both ends, so "1000" followed by six NULs
			// comes back as "1000", and a 10-character slice always passes the length check.
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY = payload.Substring(position, 10).Trim('\0');
			position += 10;

			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN = payload.Substring(position, 7).Trim('\0');
			position += 7;

			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE = payload.Substring(position, 7).Trim('\0');
			position += 7;

			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT = payload.Substring(position, 3).Trim('\0');
			position += 3;

			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW = payload.Substring(position, 7).Trim('\0');
			position += 7;

			// ENABLE is read last, from the position left after the 34 characters of the five
			// string fields.
			HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, HUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// The argument defaults to true. Passing false mutes every setter and OnPropertyChanged
		/// until notifications are turned back on, and turning them on raises no catch-up events.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE(byte hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE)
		{
			bool isValid = true;

			// Accepts 0 to 11, the same bound the setter clamps to.
			if (hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE < 0 || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE > 11)
			{
				isValid = false;
			}

			else if (((hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE % 1) != 0) && (hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_TYPE != 11))
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY(string hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY)
		{
			bool isValid = true;

			// Null and strings over 10 characters fail; the empty string passes.
			if (hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY == null || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY.Length < 0 || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_FCY.Length > 10)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN(string hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN)
		{
			bool isValid = true;

			if (hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN == null || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN.Length < 0 || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_GAIN.Length > 7)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE(string hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE)
		{
			bool isValid = true;

			if (hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE == null || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE.Length < 0 || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SLOPE.Length > 7)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT(string hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT)
		{
			bool isValid = true;

			if (hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT == null || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT.Length < 0 || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_SFT.Length > 3)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW(string hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW)
		{
			bool isValid = true;

			if (hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW == null || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW.Length < 0 || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_BW.Length > 7)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE(byte hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE)
		{
			bool isValid = true;

			// Accepts 0 to 2, the same bound the ENABLE setter clamps to.
			if (hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE < 0 || hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE > 2)
			{
				isValid = false;
			}

			else if (((hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE % 1) != 0) && (hUD001CTH_Beamforming_MicFILTER_4_FILTER_4_ENABLE != 2))
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidID(uint id)
		{
			bool isValid = true;

			// Accepts up to 4294967040, the clamp bound used in the ID setter.
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}

			else if (((id % 1) != 0) && (id != 4294967040))
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;

			// RmrLabel and RmrType share the 255-character limit; null fails, empty passes.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;

			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so events are raised by default; both the setters and OnPropertyChanged
		/// test it.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Declared virtual so a derived class can override how handlers are added and removed.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// The handler is null when nobody has subscribed. When set, the event is raised
			// synchronously on the calling thread with this object as the sender.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
	#endregion
}
