/*
 * Holds one block of settings (a type code, five short text fields, an enable code, an ID and two
 * label strings) in a private struct behind change-notifying properties, and turns them into and
 * out of comma-separated configuration lines, macro strings and fixed-width command payloads.
 * Every write, including those made by the constructors, SetValues and SetEPACommandPayload, goes
 * through a property setter. Each setter clamps numbers, drops strings that fail a length check
 * and then raises PropertyChanged unless _SendNotification is off. The static constants give each
 * field's parameter number, width and property ID. The payload methods use the widths, while the
 * config and macro methods pair sub-block number 14 with parameter numbers 1 to 7.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Linq;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Text.RegularExpressions;
	using PelreTix;

	public class CTIMP014ProcessingFILTER_11 : INotifyPropertyChanged
	{
		#region Structures
		/// <summary>
		/// Backing store for every property; Equals and GetHashCode read these fields directly
		/// instead of going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014ProcessingFILTER_11
		{
			public byte TIMP014ProcessingFILTER_11_FILTER_11_TYPE;
			public string TIMP014ProcessingFILTER_11_FILTER_11_FCY;
			public string TIMP014ProcessingFILTER_11_FILTER_11_GAIN;
			public string TIMP014ProcessingFILTER_11_FILTER_11_SLOPE;
			public string TIMP014ProcessingFILTER_11_FILTER_11_SFT;
			public string TIMP014ProcessingFILTER_11_FILTER_11_BW;
			public byte TIMP014ProcessingFILTER_11_FILTER_11_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion

		/// <summary>
		/// Single instance of the struct; the string members stay non-null because the constructor
		/// sets them to empty and every setter rejects null, which GetHashCode relies on.
		/// </summary>
		private STIMP014ProcessingFILTER_11 _TIMP014ProcessingFILTER_11;

		// XDoc contruct to handle unknown elements and attributes
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// turn this off to temporarily block PropertyChanged notifications for the Deserialization...
		protected bool _SendNotification = true;

		/// <summary>
		/// The strings are set to empty before SetDefaultValues runs, so that each setter compares
		/// against a real string and the fields are non-null from the start.
		/// </summary>
		public CTIMP014ProcessingFILTER_11()
		{
			_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_FCY = string.Empty;
			_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_GAIN = string.Empty;
			_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE = string.Empty;
			_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SFT = string.Empty;
			_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_BW = string.Empty;
			_TIMP014ProcessingFILTER_11.RmrLabel = string.Empty;
			_TIMP014ProcessingFILTER_11.RmrType = string.Empty;

			// Because SetDefaultValues goes through the setters, each call raises PropertyChanged
			// when _SendNotification is on; no handler can be attached yet during construction, so
			// no event reaches anyone here.
			SetDefaultValues();
		}

		/// <summary>
		/// Copies through the setters after this() has set defaults, so every copied value is
		/// clamped and validated again; a null source throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CTIMP014ProcessingFILTER_11(CTIMP014ProcessingFILTER_11 timp014processingfilter_11)
			: this()
		{
			SetValues(timp014processingfilter_11);
		}

		~CTIMP014ProcessingFILTER_11()
		{
		}

		#region Properties

		/// <summary>
		/// Stored range is 0 to 11: a value of 15 is clamped to 11 and then stored, because the
		/// validator accepts anything in that range.
		/// </summary>
		public byte TIMP014ProcessingFILTER_11_FILTER_11_TYPE
		{
			get { return _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_TYPE; }
			set
			{
				// An equal value skips the clamp and store but still falls through to the
				// notification below.
				if (value != _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_TYPE)
				{
					byte timp014processingfilter_11_filter_11_type = value;

					// apply max/min limits
					if (timp014processingfilter_11_filter_11_type > 11)
						timp014processingfilter_11_filter_11_type = 11;
					else if (timp014processingfilter_11_filter_11_type < 0)
						timp014processingfilter_11_filter_11_type = 0;

					// After clamping, the value is always inside the validator's range, so this
					// check passes for every byte and the store always happens.
					if (IsValidTIMP014ProcessingFILTER_11_FILTER_11_TYPE(timp014processingfilter_11_filter_11_type))
					{
						_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_TYPE = timp014processingfilter_11_filter_11_type;
					}
				}

				// The notification fires whether the value changed, was clamped or was equal to
				// the old one, so listeners may see events with no actual change.
				if (_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_11_FILTER_11_TYPE");
			}
		}

		/// <summary>
		/// Holds up to 10 characters; the payload code reads and writes this field as a
		/// 10-character slot.
		/// </summary>
		public string TIMP014ProcessingFILTER_11_FILTER_11_FCY
		{
			get { return _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_FCY; }
			set
			{
				if (value != _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_FCY)
				{
					string timp014processingfilter_11_filter_11_fcy = value;

					// A null value or one longer than 10 characters is silently ignored, leaving
					// the old value in place, yet PropertyChanged is still raised below.
					if (IsValidTIMP014ProcessingFILTER_11_FILTER_11_FCY(timp014processingfilter_11_filter_11_fcy))
					{
						_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_FCY = timp014processingfilter_11_filter_11_fcy;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_11_FILTER_11_FCY");
			}
		}

		/// <summary>
		/// Holds up to 7 characters, matching its 7-character payload slot; longer or null values
		/// are dropped without an error.
		/// </summary>
		public string TIMP014ProcessingFILTER_11_FILTER_11_GAIN
		{
			get { return _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_GAIN; }
			set
			{
				if (value != _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_GAIN)
				{
					string timp014processingfilter_11_filter_11_gain = value;

					if (IsValidTIMP014ProcessingFILTER_11_FILTER_11_GAIN(timp014processingfilter_11_filter_11_gain))
					{
						_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_GAIN = timp014processingfilter_11_filter_11_gain;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_11_FILTER_11_GAIN");
			}
		}

		/// <summary>
		/// Holds up to 7 characters, matching its 7-character payload slot; longer or null values
		/// are dropped without an error.
		/// </summary>
		public string TIMP014ProcessingFILTER_11_FILTER_11_SLOPE
		{
			get { return _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE; }
			set
			{
				if (value != _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE)
				{
					string timp014processingfilter_11_filter_11_slope = value;

					if (IsValidTIMP014ProcessingFILTER_11_FILTER_11_SLOPE(timp014processingfilter_11_filter_11_slope))
					{
						_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE = timp014processingfilter_11_filter_11_slope;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_11_FILTER_11_SLOPE");
			}
		}

		/// <summary>
		/// Holds up to 3 characters, matching its 3-character payload slot; for example "1234" is
		/// rejected and the old value stays.
		/// </summary>
		public string TIMP014ProcessingFILTER_11_FILTER_11_SFT
		{
			get { return _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SFT; }
			set
			{
				if (value != _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SFT)
				{
					string timp014processingfilter_11_filter_11_sft = value;

					if (IsValidTIMP014ProcessingFILTER_11_FILTER_11_SFT(timp014processingfilter_11_filter_11_sft))
					{
						_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SFT = timp014processingfilter_11_filter_11_sft;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_11_FILTER_11_SFT");
			}
		}

		/// <summary>
		/// Holds up to 7 characters, matching its 7-character payload slot; longer or null values
		/// are dropped without an error.
		/// </summary>
		public string TIMP014ProcessingFILTER_11_FILTER_11_BW
		{
			get { return _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_BW; }
			set
			{
				if (value != _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_BW)
				{
					string timp014processingfilter_11_filter_11_bw = value;

					if (IsValidTIMP014ProcessingFILTER_11_FILTER_11_BW(timp014processingfilter_11_filter_11_bw))
					{
						_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_BW = timp014processingfilter_11_filter_11_bw;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_11_FILTER_11_BW");
			}
		}

		/// <summary>
		/// Stored range is 0 to 2: writing 5 clamps to 2 and stores it, since the validator accepts
		/// the clamped value.
		/// </summary>
		public byte TIMP014ProcessingFILTER_11_FILTER_11_ENABLE
		{
			get { return _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE; }
			set
			{
				if (value != _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE)
				{
					byte timp014processingfilter_11_filter_11_enable = value;

					// apply max/min limits
					if (timp014processingfilter_11_filter_11_enable > 2)
						timp014processingfilter_11_filter_11_enable = 2;
					else if (timp014processingfilter_11_filter_11_enable < 0)
						timp014processingfilter_11_filter_11_enable = 0;

					if (IsValidTIMP014ProcessingFILTER_11_FILTER_11_ENABLE(timp014processingfilter_11_filter_11_enable))
					{
						_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE = timp014processingfilter_11_filter_11_enable;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_11_FILTER_11_ENABLE");
			}
		}

		/// <summary>
		/// Clamped to at most 4294967040; the ID becomes the second field of every configuration
		/// line and of the group string.
		/// </summary>
		public uint ID
		{
			get { return _TIMP014ProcessingFILTER_11.ID; }
			set
			{
				// As in the other setters, an unchanged ID still triggers the PropertyChanged call
				// at the end.
				if (value != _TIMP014ProcessingFILTER_11.ID)
				{
					uint id = value;

					// apply max/min limits
					if (id > 4294967040)
						id = 4294967040;
					else if (id < 0)
						id = 0;

					if (IsValidID(id))
					{
						_TIMP014ProcessingFILTER_11.ID = id;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Accepts any non-null string up to 255 characters; it is compared and hashed but takes no
		/// part in the config, macro or payload strings.
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP014ProcessingFILTER_11.RmrLabel; }
			set
			{
				if (value != _TIMP014ProcessingFILTER_11.RmrLabel)
				{
					string rmrlabel = value;

					if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP014ProcessingFILTER_11.RmrLabel = rmrlabel;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		/// <summary>
		/// Same 255-character rule as RmrLabel, and likewise not written to any EPA string.
		/// </summary>
		public string RmrType
		{
			get { return _TIMP014ProcessingFILTER_11.RmrType; }
			set
			{
				if (value != _TIMP014ProcessingFILTER_11.RmrType)
				{
					string rmrtype = value;

					if (IsValidRmrType(rmrtype))
					{
						_TIMP014ProcessingFILTER_11.RmrType = rmrtype;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}


		#endregion

		#region EPA Constants
		/// <summary>
		/// Parameter numbers 1 to 7 here match the numbers hard-coded in GetEPAConfigString and the
		/// cases in GetEPAMacroString, so a renumbering has to be made in all three places.
		/// </summary>
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_TYPE_ParameterNumber
		{
			get { return 1; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_TYPE_PropertyID
		{
			get { return 887; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_FCY_ParameterNumber
		{
			get { return 2; }
		}
		/// <summary>
		/// The string widths (10, 7, 7, 3, 7) match both the validators' length limits and the
		/// fixed Substring lengths in SetEPACommandPayload.
		/// </summary>
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize
		{
			get { return 10; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_FCY_PropertyID
		{
			get { return 888; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_GAIN_ParameterNumber
		{
			get { return 3; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_GAIN_PropertyID
		{
			get { return 889; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_SLOPE_ParameterNumber
		{
			get { return 4; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_SLOPE_PropertyID
		{
			get { return 890; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_SFT_ParameterNumber
		{
			get { return 5; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_SFT_PropertyID
		{
			get { return 891; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_BW_ParameterNumber
		{
			get { return 6; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_BW_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_BW_PropertyID
		{
			get { return 892; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_ENABLE_ParameterNumber
		{
			get { return 7; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}
		public static uint TIMP014ProcessingFILTER_11_FILTER_11_ENABLE_PropertyID
		{
			get { return 893; }
		}
		/// <summary>
		/// ID, RmrLabel and RmrType report parameter number 0 and size 0; ID's size still enters
		/// the payload-length sum, adding nothing.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Each assignment runs through its setter, so overriding classes that call this get the
		/// same clamping and notifications; with notifications on, this raises one event per
		/// property.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP014ProcessingFILTER_11_FILTER_11_TYPE = 0;
			this.TIMP014ProcessingFILTER_11_FILTER_11_FCY = "";
			this.TIMP014ProcessingFILTER_11_FILTER_11_GAIN = "";
			this.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE = "";
			this.TIMP014ProcessingFILTER_11_FILTER_11_SFT = "";
			this.TIMP014ProcessingFILTER_11_FILTER_11_BW = "";
			this.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE = 0;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Copies property by property in declaration order, raising up to ten PropertyChanged
		/// events while _SendNotification is true; the unknown-node lists and the notification flag
		/// itself are not copied.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFILTER_11 timp014processingfilter_11)
		{
			this.TIMP014ProcessingFILTER_11_FILTER_11_TYPE = timp014processingfilter_11.TIMP014ProcessingFILTER_11_FILTER_11_TYPE;
			this.TIMP014ProcessingFILTER_11_FILTER_11_FCY = timp014processingfilter_11.TIMP014ProcessingFILTER_11_FILTER_11_FCY;
			this.TIMP014ProcessingFILTER_11_FILTER_11_GAIN = timp014processingfilter_11.TIMP014ProcessingFILTER_11_FILTER_11_GAIN;
			this.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE = timp014processingfilter_11.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE;
			this.TIMP014ProcessingFILTER_11_FILTER_11_SFT = timp014processingfilter_11.TIMP014ProcessingFILTER_11_FILTER_11_SFT;
			this.TIMP014ProcessingFILTER_11_FILTER_11_BW = timp014processingfilter_11.TIMP014ProcessingFILTER_11_FILTER_11_BW;
			this.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE = timp014processingfilter_11.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE;
			this.ID = timp014processingfilter_11.ID;
			this.RmrLabel = timp014processingfilter_11.RmrLabel;
			this.RmrType = timp014processingfilter_11.RmrType;
		}

		/// <summary>
		/// Compares all ten struct fields with ==, using ordinal value equality for the strings;
		/// the unknown-node lists and _SendNotification are ignored, so two objects with different
		/// extra XML can be equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return (
				other is CTIMP014ProcessingFILTER_11
				&& _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_TYPE == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_TYPE
				&& _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_FCY == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_FCY
				&& _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_GAIN == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_GAIN
				&& _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE
				&& _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SFT == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SFT
				&& _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_BW == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_BW
				&& _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE
				&& _TIMP014ProcessingFILTER_11.ID == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.ID
				&& _TIMP014ProcessingFILTER_11.RmrLabel == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.RmrLabel
				&& _TIMP014ProcessingFILTER_11.RmrType == ((CTIMP014ProcessingFILTER_11)other)._TIMP014ProcessingFILTER_11.RmrType
			);
		}

		/// <summary>
		/// Combines the same ten fields that Equals compares, so equal objects produce equal
		/// hashes.
		/// </summary>
		public override int GetHashCode()
		{
			// unchecked lets the multiply-and-add wrap around on overflow instead of throwing,
			// even if the project enables checked arithmetic.
			unchecked
			{
				// Starts from 17 and, for each field in turn, multiplies by 31 and adds that
				// field's hash, so the field order changes the result.
				int hash = 17;
				hash = hash * 31 + _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_TYPE.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_FCY.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SFT.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_BW.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_11.ID.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_11.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_11.RmrType.GetHashCode();
				return hash;
			}
		}

		/// <summary>
		/// The checks are joined with ||, so evaluation stops at the first field whose check passes
		/// and the method returns true if any single field passes.
		/// </summary>
		public virtual bool IsValid()
		{
			return
			(
				IsValidTIMP014ProcessingFILTER_11_FILTER_11_TYPE(_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_TYPE)
				|| IsValidTIMP014ProcessingFILTER_11_FILTER_11_FCY(_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_FCY)
				|| IsValidTIMP014ProcessingFILTER_11_FILTER_11_GAIN(_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_GAIN)
				|| IsValidTIMP014ProcessingFILTER_11_FILTER_11_SLOPE(_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE)
				|| IsValidTIMP014ProcessingFILTER_11_FILTER_11_SFT(_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_SFT)
				|| IsValidTIMP014ProcessingFILTER_11_FILTER_11_BW(_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_BW)
				|| IsValidTIMP014ProcessingFILTER_11_FILTER_11_ENABLE(_TIMP014ProcessingFILTER_11.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE)
				|| IsValidID(_TIMP014ProcessingFILTER_11.ID)
				|| IsValidRmrLabel(_TIMP014ProcessingFILTER_11.RmrLabel)
				|| IsValidRmrType(_TIMP014ProcessingFILTER_11.RmrType)
			);
		}


		/// <summary>
		/// Get the EPA Configuration String.
		/// </summary>
		/// <param name="configString">EPA Configuration String</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// get the configString beginning
			string configBeginning = string.Format("{0},{1},", (ushort)14, ID);

			// call the funciton to get the configString
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Get the EPA Configuration String.
		/// </summary>
		/// <param name="configBeginning">Configuration String Beginning</param>
		/// <param name="configString">Full EPA Configuration String</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// add the parameter values to the string
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)1, this.TIMP014ProcessingFILTER_11_FILTER_11_TYPE);
			// Each line has the form beginning, 14, parameter number, value; with ID 3 and TYPE 2
			// the first line is "14,3,14,1,2" followed by CR LF, and the text is appended to
			// configString rather than replacing it.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)2, this.TIMP014ProcessingFILTER_11_FILTER_11_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)3, this.TIMP014ProcessingFILTER_11_FILTER_11_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)4, this.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)5, this.TIMP014ProcessingFILTER_11_FILTER_11_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)6, this.TIMP014ProcessingFILTER_11_FILTER_11_BW);
			// ENABLE goes last as parameter 7; the seven lines come out in parameter order 1 to 7,
			// and ID, RmrLabel and RmrType are not written.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)14, (ushort)7, this.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE);
		}

		/// <summary>
		/// Get the EPA Group Configuration String.
		/// </summary>
		/// <param name="configString">Full EPA Group Configuration String</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString; with ID 3 the result is
			// "14,3" with no trailing comma or line break.
			configString = string.Format("{0},{1}", (ushort)14, ID);
		}

		/// <summary>
		/// Get the EPA Macro String.
		/// </summary>
		/// <param name="prefix">EPA Prefix</param>
		/// <param name="subBlockNumber">EPA Sub-block Number</param>
		/// <param name="parameterNumber">EPA Parameter Number</param>
		/// <param name="macrostring">Full EPA Macro String</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block other than 14 or any parameter number outside 1 to 7
			// returns an empty string.
			macrostring = string.Empty;

			if (subBlockNumber == 14)
			{
				switch (parameterNumber)
				{
					case 1:
						// For example, prefix "P" with parameter 1 and TYPE 4 gives "P,4".
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_11_FILTER_11_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_11_FILTER_11_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_11_FILTER_11_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_11_FILTER_11_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_11_FILTER_11_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE);
						break;
				}
			}
		}

		/// <summary>
		/// Get the EPA Payload Length.
		/// </summary>
		/// <param name="payloadLength">EPA Payload Length</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// get the payload length
			uint length =
				TIMP014ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize +
				TIMP014ProcessingFILTER_11_FILTER_11_FCY_MaxParameterSize +
				TIMP014ProcessingFILTER_11_FILTER_11_GAIN_MaxParameterSize +
				TIMP014ProcessingFILTER_11_FILTER_11_SLOPE_MaxParameterSize +
				TIMP014ProcessingFILTER_11_FILTER_11_SFT_MaxParameterSize +
				TIMP014ProcessingFILTER_11_FILTER_11_BW_MaxParameterSize +
				TIMP014ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize +
				ID_MaxParameterSize;

			// Sums the width constants: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 gives "43".
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Get the EPA Property String.
		/// </summary>
		/// <param name="payload">EPA Property String</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// get the payload (command)
			payload += C1Packet.ConvertNumberToString(this.TIMP014ProcessingFILTER_11_FILTER_11_TYPE, TIMP014ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize, this.TIMP014ProcessingFILTER_11_FILTER_11_TYPE.ToString().Length);
			// The numeric fields go through C1Packet.ConvertNumberToString with their width
			// constant and digit count, while the five string fields are appended exactly as
			// stored, with no width handling in this method.
			payload += this.TIMP014ProcessingFILTER_11_FILTER_11_FCY;
			payload += this.TIMP014ProcessingFILTER_11_FILTER_11_GAIN;
			payload += this.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE;
			payload += this.TIMP014ProcessingFILTER_11_FILTER_11_SFT;
			payload += this.TIMP014ProcessingFILTER_11_FILTER_11_BW;
			// The result is appended to payload, so the caller must pass in an empty string to get
			// this block alone.
			payload += C1Packet.ConvertNumberToString(this.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE, TIMP014ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize, this.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Set the object with an EPA Property String.
		/// </summary>
		/// <param name="payload">EPA Property String</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// currentPosition is passed by reference to ConvertStringToNumber, which is how the
			// read position moves past the TYPE field before the fixed-width string slots begin.
			int currentPosition = 0;
			// Assigned through the setter, so a decoded TYPE above 11 is clamped to 11.
			this.TIMP014ProcessingFILTER_11_FILTER_11_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP014ProcessingFILTER_11_FILTER_11_TYPE_MaxParameterSize));
			// The slots are read at fixed widths of 10, 7, 7, 3 and 7 characters, in that order;
			// Substring throws ArgumentOutOfRangeException if the payload is shorter than the next
			// slot.
			this.TIMP014ProcessingFILTER_11_FILTER_11_FCY = payload.Substring(currentPosition, 10).Trim('\0');
			currentPosition += 10;
			this.TIMP014ProcessingFILTER_11_FILTER_11_GAIN = payload.Substring(currentPosition, 7).Trim('\0');
			currentPosition += 7;
			this.TIMP014ProcessingFILTER_11_FILTER_11_SLOPE = payload.Substring(currentPosition, 7).Trim('\0');
			currentPosition += 7;
			this.TIMP014ProcessingFILTER_11_FILTER_11_SFT = payload.Substring(currentPosition, 3).Trim('\0');
			currentPosition += 3;
			this.TIMP014ProcessingFILTER_11_FILTER_11_BW = payload.Substring(currentPosition, 7).Trim('\0');
			currentPosition += 7;
			// Through the setter, a decoded ENABLE above 2 is clamped to 2; because every field is
			// set through its setter, each one raises PropertyChanged unless notifications were
			// switched off first.
			this.TIMP014ProcessingFILTER_11_FILTER_11_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP014ProcessingFILTER_11_FILTER_11_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// turn notifications on or off for all properties
		/// </summary>
		/// <param name="send"></param>
		public virtual void SetSendNotification(bool send = true)
		{
			// Read both by each setter and by OnPropertyChanged; pass false before bulk updates
			// such as SetValues or SetEPACommandPayload, then true afterwards.
			_SendNotification = send;
		}
		#endregion

		#region Valid Methods
		/// <summary>
		/// Accepts 0 through 11; the lower-bound and step checks cannot fail for a byte, so the
		/// upper bound alone decides the result.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_11_FILTER_11_TYPE(byte timp014processingfilter_11_filter_11_type)
		{
			// local variable to store the function return results
			bool result = true;

			// ensure the value is not out of range
			if ((timp014processingfilter_11_filter_11_type < 0) || (timp014processingfilter_11_filter_11_type >11))
			{
				// falsify the return results variable
				result = false;
			}
			// ensure that the value is using steps of 1
			else if (((timp014processingfilter_11_filter_11_type % 1) != 0) && (timp014processingfilter_11_filter_11_type != 11))
			{
				// falsify the return results variable
				result = false;
			}

			// return results
			return result;
		}
		/// <summary>
		/// Null fails; the empty string passes, since only a length above 10 is rejected.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_11_FILTER_11_FCY(string timp014processingfilter_11_filter_11_fcy)
		{
			// local variable to store the function return results
			bool result = true;

			// ensure the value is not of a size larger than 10
			if (((timp014processingfilter_11_filter_11_fcy == null) || (timp014processingfilter_11_filter_11_fcy.Length < 0)) || (timp014processingfilter_11_filter_11_fcy.Length > 10))
			{
				// falsify the return results variable
				result = false;
			}

			// return results
			return result;
		}
		protected bool IsValidTIMP014ProcessingFILTER_11_FILTER_11_GAIN(string timp014processingfilter_11_filter_11_gain)
		{
			// local variable to store the function return results
			bool result = true;

			// ensure the value is not of a size larger than 7
			if (((timp014processingfilter_11_filter_11_gain == null) || (timp014processingfilter_11_filter_11_gain.Length < 0)) || (timp014processingfilter_11_filter_11_gain.Length > 7))
			{
				// falsify the return results variable
				result = false;
			}

			// return results
			return result;
		}
		protected bool IsValidTIMP014ProcessingFILTER_11_FILTER_11_SLOPE(string timp014processingfilter_11_filter_11_slope)
		{
			// local variable to store the function return results
			bool result = true;

			// ensure the value is not of a size larger than 7
			if (((timp014processingfilter_11_filter_11_slope == null) || (timp014processingfilter_11_filter_11_slope.Length < 0)) || (timp014processingfilter_11_filter_11_slope.Length > 7))
			{
				// falsify the return results variable
				result = false;
			}

			// return results
			return result;
		}
		protected bool IsValidTIMP014ProcessingFILTER_11_FILTER_11_SFT(string timp014processingfilter_11_filter_11_sft)
		{
			// local variable to store the function return results
			bool result = true;

			// ensure the value is not of a size larger than 3
			if (((timp014processingfilter_11_filter_11_sft == null) || (timp014processingfilter_11_filter_11_sft.Length < 0)) || (timp014processingfilter_11_filter_11_sft.Length > 3))
			{
				// falsify the return results variable
				result = false;
			}

			// return results
			return result;
		}
		protected bool IsValidTIMP014ProcessingFILTER_11_FILTER_11_BW(string timp014processingfilter_11_filter_11_bw)
		{
			// local variable to store the function return results
			bool result = true;

			// ensure the value is not of a size larger than 7
			if (((timp014processingfilter_11_filter_11_bw == null) || (timp014processingfilter_11_filter_11_bw.Length < 0)) || (timp014processingfilter_11_filter_11_bw.Length > 7))
			{
				// falsify the return results variable
				result = false;
			}

			// return results
			return result;
		}
		/// <summary>
		/// Accepts 0 through 2; as with TYPE, only the upper bound can reject a byte.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_11_FILTER_11_ENABLE(byte timp014processingfilter_11_filter_11_enable)
		{
			// local variable to store the function return results
			bool result = true;

			// ensure the value is not out of range
			if ((timp014processingfilter_11_filter_11_enable < 0) || (timp014processingfilter_11_filter_11_enable >2))
			{
				// falsify the return results variable
				result = false;
			}
			// ensure that the value is using steps of 1
			else if (((timp014processingfilter_11_filter_11_enable % 1) != 0) && (timp014processingfilter_11_filter_11_enable != 2))
			{
				// falsify the return results variable
				result = false;
			}

			// return results
			return result;
		}
		/// <summary>
		/// Only values above 4294967040 fail; the ID setter has already clamped to that value, so
		/// this returns true for everything it receives.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			// local variable to store the function return results
			bool result = true;

			// ensure the value is not out of range
			if ((id < 0) || (id >4294967040))
			{
				// falsify the return results variable
				result = false;
			}
			// ensure that the value is using steps of 1
			else if (((id % 1) != 0) && (id != 4294967040))
			{
				// falsify the return results variable
				result = false;
			}

			// return results
			return result;
		}
		/// <summary>
		/// Null or more than 255 characters fails; empty passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// local variable to store the function return results
			bool result = true;

			// ensure the value is not of a size larger than 255
			if (((rmrlabel == null) || (rmrlabel.Length < 0)) || (rmrlabel.Length > 255))
			{
				// falsify the return results variable
				result = false;
			}

			// return results
			return result;
		}
		/// <summary>
		/// Same rule as IsValidRmrLabel: null or more than 255 characters fails.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			// local variable to store the function return results
			bool result = true;

			// ensure the value is not of a size larger than 255
			if (((rmrtype == null) || (rmrtype.Length < 0)) || (rmrtype.Length > 255))
			{
				// falsify the return results variable
				result = false;
			}

			// return results
			return result;
		}
		#endregion

		#region PropertyChanged event handler
		/// <summary>
		/// Declared virtual so derived classes can override how handlers are added and removed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Copies the delegate into a local, so that a handler being removed by another thread
			// between the null check and the call cannot leave a null delegate to invoke.
			PropertyChangedEventHandler handler = PropertyChanged;

			// Checks _SendNotification again, so notifications stay silent even when a derived
			// class calls this directly instead of through a setter.
			if ((handler != null) && _SendNotification)
			{
				handler(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion

	}
}
