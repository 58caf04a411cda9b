/*
 * Holds the settings of one processing filter in sub-block 16, made up of a type byte, five text
 * values and an enable byte. It also holds a numeric ID and two free-text label fields, and moves
 * all of these between objects, text configuration lines and a fixed-width command payload. Each
 * property setter clamps numeric input, runs a per-field validator, stores the value only when it
 * passes, and then raises PropertyChanged unless notifications are switched off. The static
 * MaxParameterSize values act as field widths in the payload, so GetEPACommandPayload and
 * SetEPACommandPayload must keep the same field order. Only the seven sub-block 16 parameters go
 * into config lines, macros and payloads, ID appears only in the config prefixes, and the two
 * label fields travel only through copying, defaults and equality.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;
using EPATimpProtocol_V8;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Listeners are told of every setter call, even when the new value equals the old one or fails
	/// validation, because each setter raises the notification outside its change check.
	/// </summary>
	public class CTIMP017ProcessingFILTER_13 : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// All stored values live in this one struct, so Equals can compare them field by field;
		/// being a value-type field it is never null and the properties update it in place, but its
		/// strings start out null until the constructor sets them.
		/// </summary>
		private STIMP017ProcessingFILTER_13 _TIMP017ProcessingFILTER_13;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters still store values but raise no PropertyChanged; SetSendNotification
		/// changes it, and OnPropertyChanged checks it a second time.
		/// </summary>
		protected bool _SendNotification = true;

		// constructor
		public CTIMP017ProcessingFILTER_13()
		{
			// The strings are set directly here, bypassing the setters, so no string field is null
			// even before SetDefaultValues runs.
			_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_FCY = String.Empty;
			_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_GAIN = String.Empty;
			_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SLOPE = String.Empty;
			_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SFT = String.Empty;
			_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_BW = String.Empty;
			_TIMP017ProcessingFILTER_13.RmrLabel = String.Empty;
			_TIMP017ProcessingFILTER_13.RmrType = String.Empty;

			// SetDefaultValues is virtual, so an override in a derived class runs here before that
			// class's own constructor body; no event fires because PropertyChanged has no
			// subscribers yet.
			SetDefaultValues();
		}

		/// <summary>
		/// this() first resets everything to defaults, then SetValues copies the source field by
		/// field through the setters, so clamping and validation apply to the copy; a null source
		/// throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017ProcessingFILTER_13(CTIMP017ProcessingFILTER_13 timp017processingfilter_13) : this()
		{
			SetValues(timp017processingfilter_13);
		}

		~CTIMP017ProcessingFILTER_13()
		{
		}

		// attributes
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017ProcessingFILTER_13
		{
			/// <summary>
			/// Sequential layout with Pack = 1 fixes the field order and removes padding if the
			/// struct is marshalled; the fields follow parameter numbers 1 to 7, then ID and the
			/// two labels.
			/// </summary>
			public byte TIMP017ProcessingFILTER_13_FILTER_13_TYPE;
			public string TIMP017ProcessingFILTER_13_FILTER_13_FCY;
			public string TIMP017ProcessingFILTER_13_FILTER_13_GAIN;
			public string TIMP017ProcessingFILTER_13_FILTER_13_SLOPE;
			public string TIMP017ProcessingFILTER_13_FILTER_13_SFT;
			public string TIMP017ProcessingFILTER_13_FILTER_13_BW;
			public byte TIMP017ProcessingFILTER_13_FILTER_13_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

 		// properties

		// TIMP017ProcessingFILTER_13_FILTER_13_TYPE
		// Sub Block = 16, Parameter = 1
		// data type = Byte
		public byte TIMP017ProcessingFILTER_13_FILTER_13_TYPE
		{
			get
			{
				return _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_TYPE;
			}

			set
			{
				// Only a changed value is processed: it is clamped to at most 11 (for example 200
				// becomes 11), checked by the validator and stored; an unchanged value goes
				// straight to the notification.
				if (value != _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_TYPE)
				{
					byte v = value;
					if (v > 11)
						v = 11;
					if (v < 0)
						v = 0;
					if (IsValidTIMP017ProcessingFILTER_13_FILTER_13_TYPE(v))
						_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_TYPE = v;
				}
				// Raised on every call, changed or not, so bound views refresh even when a value
				// was rejected.
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_13_FILTER_13_TYPE");
			}
		}

		// TIMP017ProcessingFILTER_13_FILTER_13_FCY
		// Sub Block = 16, Parameter = 2
		// data type = String
		public string TIMP017ProcessingFILTER_13_FILTER_13_FCY
		{
			get
			{
				return _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_FCY;
			}

			set
			{
				// Strings are neither clamped nor trimmed; null or anything longer than 10
				// characters fails the validator and is dropped without error, leaving the old
				// value in place.
				if (value != _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_FCY)
				{
					string v = value;
					if (IsValidTIMP017ProcessingFILTER_13_FILTER_13_FCY(v))
						_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_FCY = v;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_13_FILTER_13_FCY");
			}
		}

		// TIMP017ProcessingFILTER_13_FILTER_13_GAIN
		// Sub Block = 16, Parameter = 3
		// data type = String
		public string TIMP017ProcessingFILTER_13_FILTER_13_GAIN
		{
			get
			{
				return _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_GAIN;
			}

			set
			{
				// Same rule with a limit of 7 characters; an empty string is accepted.
				if (value != _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_GAIN)
				{
					string v = value;
					if (IsValidTIMP017ProcessingFILTER_13_FILTER_13_GAIN(v))
						_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_GAIN = v;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_13_FILTER_13_GAIN");
			}
		}

		// TIMP017ProcessingFILTER_13_FILTER_13_SLOPE
		// Sub Block = 16, Parameter = 4
		// data type = String
		public string TIMP017ProcessingFILTER_13_FILTER_13_SLOPE
		{
			get
			{
				return _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SLOPE;
			}

			set
			{
				// Limit of 7 characters, matching SLOPE_MaxParameterSize, so the padded payload
				// field never grows past its width.
				if (value != _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SLOPE)
				{
					string v = value;
					if (IsValidTIMP017ProcessingFILTER_13_FILTER_13_SLOPE(v))
						_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SLOPE = v;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_13_FILTER_13_SLOPE");
			}
		}

		// TIMP017ProcessingFILTER_13_FILTER_13_SFT
		// Sub Block = 16, Parameter = 5
		// data type = String
		public string TIMP017ProcessingFILTER_13_FILTER_13_SFT
		{
			get
			{
				return _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SFT;
			}

			set
			{
				// Limit of 3 characters; for example "12.5" (4 characters) is rejected and the
				// previous value is kept.
				if (value != _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SFT)
				{
					string v = value;
					if (IsValidTIMP017ProcessingFILTER_13_FILTER_13_SFT(v))
						_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SFT = v;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_13_FILTER_13_SFT");
			}
		}

		// TIMP017ProcessingFILTER_13_FILTER_13_BW
		// Sub Block = 16, Parameter = 6
		// data type = String
		public string TIMP017ProcessingFILTER_13_FILTER_13_BW
		{
			get
			{
				return _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_BW;
			}

			set
			{
				// Limit of 7 characters, the width BW takes in the command payload.
				if (value != _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_BW)
				{
					string v = value;
					if (IsValidTIMP017ProcessingFILTER_13_FILTER_13_BW(v))
						_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_BW = v;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_13_FILTER_13_BW");
			}
		}

		// TIMP017ProcessingFILTER_13_FILTER_13_ENABLE
		// Sub Block = 16, Parameter = 7
		// data type = Byte
		public byte TIMP017ProcessingFILTER_13_FILTER_13_ENABLE
		{
			get
			{
				return _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_ENABLE;
			}

			set
			{
				// Clamped to at most 2 before validation, so a value such as 9 is stored as 2
				// rather than rejected.
				if (value != _TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_ENABLE)
				{
					byte v = value;
					if (v > 2)
						v = 2;
					if (v < 0)
						v = 0;
					if (IsValidTIMP017ProcessingFILTER_13_FILTER_13_ENABLE(v))
						_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_ENABLE = v;
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_13_FILTER_13_ENABLE");
			}
		}

		// ID
		// Sub Block = 0, Parameter = 0
		// data type = UInt32
		public uint ID
		{
			get
			{
				return _TIMP017ProcessingFILTER_13.ID;
			}

			set
			{
				// Clamped to at most 4294967040, so 4294967295 is stored as 4294967040; after
				// clamping IsValidID always passes.
				if (value != _TIMP017ProcessingFILTER_13.ID)
				{
					uint v = value;
					if (v > 4294967040)
						v = 4294967040;
					if (v < 0)
						v = 0;
					if (IsValidID(v))
						_TIMP017ProcessingFILTER_13.ID = v;
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		// RmrLabel
		// Property = 65538
		// data type = String


		public string RmrLabel
		{
			get
			{
				return _TIMP017ProcessingFILTER_13.RmrLabel;
			}

			set
			{
				// Accepts null-free strings of up to 255 characters; anything longer or null is
				// ignored without error.
				if (value != _TIMP017ProcessingFILTER_13.RmrLabel)
				{
					string v = value;
					if (IsValidRmrLabel(v))
						_TIMP017ProcessingFILTER_13.RmrLabel = v;
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}


		// RmrType
		// Property = 65539
		// data type = String


		public string RmrType
		{
			get
			{
				return _TIMP017ProcessingFILTER_13.RmrType;
			}

			set
			{
				// Same 255-character limit and null rule as RmrLabel.
				if (value != _TIMP017ProcessingFILTER_13.RmrType)
				{
					string v = value;
					if (IsValidRmrType(v))
						_TIMP017ProcessingFILTER_13.RmrType = v;
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Parameter numbers 1 to 7 match the literal numbers written in GetEPAConfigString and the
		/// case labels in GetEPAMacroString; changing one set without the other puts values under
		/// the wrong number.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_13_FILTER_13_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// MaxParameterSize values are payload field widths: GetEPAPayloadLength sums them, and
		/// Get/SetEPACommandPayload pad or slice by them.
		/// </summary>
		public static uint TIMP017ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_TYPE_PropertyID
		{
			get
			{
				return 1078;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize
		{
			get
			{
				// 10 is also the length limit in the FCY validator; changing one without the other
				// lets the setter accept strings that no longer fit the payload field.
				return 10;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_FCY_PropertyID
		{
			get
			{
				return 1079;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_GAIN_PropertyID
		{
			get
			{
				return 1080;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_SLOPE_PropertyID
		{
			get
			{
				return 1081;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize
		{
			get
			{
				// 3 is also the SFT validator's limit, so the two must change together.
				return 3;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_SFT_PropertyID
		{
			get
			{
				return 1082;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_BW_PropertyID
		{
			get
			{
				return 1083;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint TIMP017ProcessingFILTER_13_FILTER_13_ENABLE_PropertyID
		{
			get
			{
				return 1084;
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				// Zero, so ID adds nothing to the payload length; ID is not written into the
				// command payload.
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		/// <summary>
		/// Resets every field to 0 or an empty string through the setters, so each reset raises
		/// PropertyChanged when notifications are on and anyone is subscribed.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017ProcessingFILTER_13_FILTER_13_TYPE = new byte();
			TIMP017ProcessingFILTER_13_FILTER_13_FCY = new string("");
			TIMP017ProcessingFILTER_13_FILTER_13_GAIN = new string("");
			TIMP017ProcessingFILTER_13_FILTER_13_SLOPE = new string("");
			TIMP017ProcessingFILTER_13_FILTER_13_SFT = new string("");
			TIMP017ProcessingFILTER_13_FILTER_13_BW = new string("");
			TIMP017ProcessingFILTER_13_FILTER_13_ENABLE = new byte();
			ID = new uint();
			RmrLabel = new string("");
			RmrType = new string("");
		}

		// set values
		public void SetValues(CTIMP017ProcessingFILTER_13 timp017processingfilter_13)
		{
			// Copies through this object's setters, so values are clamped and validated again and
			// each assignment can raise a notification; the source's notification flag and
			// subscribers are not copied.
			TIMP017ProcessingFILTER_13_FILTER_13_TYPE = timp017processingfilter_13.TIMP017ProcessingFILTER_13_FILTER_13_TYPE;
			TIMP017ProcessingFILTER_13_FILTER_13_FCY = timp017processingfilter_13.TIMP017ProcessingFILTER_13_FILTER_13_FCY;
			TIMP017ProcessingFILTER_13_FILTER_13_GAIN = timp017processingfilter_13.TIMP017ProcessingFILTER_13_FILTER_13_GAIN;
			TIMP017ProcessingFILTER_13_FILTER_13_SLOPE = timp017processingfilter_13.TIMP017ProcessingFILTER_13_FILTER_13_SLOPE;
			TIMP017ProcessingFILTER_13_FILTER_13_SFT = timp017processingfilter_13.TIMP017ProcessingFILTER_13_FILTER_13_SFT;
			TIMP017ProcessingFILTER_13_FILTER_13_BW = timp017processingfilter_13.TIMP017ProcessingFILTER_13_FILTER_13_BW;
			TIMP017ProcessingFILTER_13_FILTER_13_ENABLE = timp017processingfilter_13.TIMP017ProcessingFILTER_13_FILTER_13_ENABLE;
			ID = timp017processingfilter_13.ID;
			RmrLabel = timp017processingfilter_13.RmrLabel;
			RmrType = timp017processingfilter_13.RmrType;
		}

		/// <summary>
		/// Equal when all ten stored values match, compared directly on the struct rather than
		/// through the properties; strings compare by content, so null and empty count as
		/// different, and a non-matching type or null gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (other is CTIMP017ProcessingFILTER_13)
			{
				return
					_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_TYPE == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_TYPE  &&
					_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_FCY == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_FCY  &&
					_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_GAIN == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_GAIN  &&
					_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SLOPE == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SLOPE  &&
					_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SFT == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SFT  &&
					_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_BW == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_BW  &&
					_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_ENABLE == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_ENABLE  &&
					_TIMP017ProcessingFILTER_13.ID == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.ID  &&
					_TIMP017ProcessingFILTER_13.RmrLabel == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.RmrLabel  &&
					_TIMP017ProcessingFILTER_13.RmrType == ((CTIMP017ProcessingFILTER_13)other)._TIMP017ProcessingFILTER_13.RmrType;
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid() {

			return IsValidTIMP017ProcessingFILTER_13_FILTER_13_TYPE(_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_TYPE) ||
					IsValidTIMP017ProcessingFILTER_13_FILTER_13_FCY(_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_FCY) ||
					IsValidTIMP017ProcessingFILTER_13_FILTER_13_GAIN(_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_GAIN) ||
					IsValidTIMP017ProcessingFILTER_13_FILTER_13_SLOPE(_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SLOPE) ||
					IsValidTIMP017ProcessingFILTER_13_FILTER_13_SFT(_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_SFT) ||
					IsValidTIMP017ProcessingFILTER_13_FILTER_13_BW(_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_BW) ||
					IsValidTIMP017ProcessingFILTER_13_FILTER_13_ENABLE(_TIMP017ProcessingFILTER_13.TIMP017ProcessingFILTER_13_FILTER_13_ENABLE) ||
					IsValidID(_TIMP017ProcessingFILTER_13.ID) ||
					IsValidRmrLabel(_TIMP017ProcessingFILTER_13.RmrLabel) ||
					IsValidRmrType(_TIMP017ProcessingFILTER_13.RmrType);
		}
		/// <summary>
		/// Builds the line prefix "16,&lt;ID&gt;," and hands it to the overload; for example ID 5
		/// gives "16,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)16, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven CRLF-terminated lines, one per parameter, each made of prefix, sub-block
		/// 16, parameter number and value; with prefix "16,5," and TYPE 3 the first line is
		/// "16,5,16,1,3". The text is appended, not replaced, so callers can gather several blocks
		/// in one string.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)1, TIMP017ProcessingFILTER_13_FILTER_13_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)2, TIMP017ProcessingFILTER_13_FILTER_13_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)3, TIMP017ProcessingFILTER_13_FILTER_13_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)4, TIMP017ProcessingFILTER_13_FILTER_13_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)5, TIMP017ProcessingFILTER_13_FILTER_13_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)6, TIMP017ProcessingFILTER_13_FILTER_13_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)7, TIMP017ProcessingFILTER_13_FILTER_13_ENABLE);
		}
		/// <summary>
		/// Overwrites configString with "16,&lt;ID&gt;" without a trailing comma, unlike the config
		/// method above, which appends.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)16, ID);
		}

		/// <summary>
		/// Writes one value as "&lt;prefix&gt;,&lt;value&gt;", chosen by sub-block and parameter
		/// number; for example prefix "P", sub-block 16, parameter 2 and FCY "100" give "P,100",
		/// and any other sub-block or parameter leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
				macrostring = string.Empty;
				string baseString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch(subBlockNumber)
			{
				case 16://Processing Filter_13
						switch(parameterNumber)
						{
							case 1:
						// Byte values are formatted as decimal numbers, so TYPE 3 gives "P,3".
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_13_FILTER_13_TYPE);
								break;
							case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_13_FILTER_13_FCY);
								break;
							case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_13_FILTER_13_GAIN);
								break;
							case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_13_FILTER_13_SLOPE);
								break;
							case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_13_FILTER_13_SFT);
								break;
							case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_13_FILTER_13_BW);
								break;
							case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_13_FILTER_13_ENABLE);
								break;
							default:
								break;
						}
					break;
				default:
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength becomes
			// "43"; ID contributes 0 and the label fields are left out.
			uint length = TIMP017ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize + TIMP017ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize + TIMP017ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize + TIMP017ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize + TIMP017ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize + TIMP017ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize + TIMP017ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends the seven parameters in parameter order; the string fields take their exact
		/// widths, 34 characters in all.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Number fields go through C1Packet.ConvertNumberToString with their payload width (3
			// here) and the count of decimal digits of the value.
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_13_FILTER_13_TYPE, TIMP017ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_13_FILTER_13_TYPE.ToString().Length);
			// String fields are padded with '\0' to their fixed width. The setters cap their
			// length at each MaxParameterSize.
			payload += TIMP017ProcessingFILTER_13_FILTER_13_FCY.PadRight((int)TIMP017ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_13_FILTER_13_GAIN.PadRight((int)TIMP017ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_13_FILTER_13_SLOPE.PadRight((int)TIMP017ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_13_FILTER_13_SFT.PadRight((int)TIMP017ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_13_FILTER_13_BW.PadRight((int)TIMP017ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize, '\0');
			// ENABLE is written last with width 6, matching where SetEPACommandPayload reads it.
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_13_FILTER_13_ENABLE, TIMP017ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_13_FILTER_13_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the payload back in the same order GetEPACommandPayload writes it, moving index
		/// along by each field's width; a payload shorter than the layout makes Substring throw
		/// ArgumentOutOfRangeException, and the fields set before that point keep their new values.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// index is passed by reference, so the following Substring starts wherever
			// C1Packet.ConvertStringToNumber leaves it. Convert.ToByte throws if the number does
			// not fit a byte, and a number from 12 to 255 is clamped to 11 by the setter.
			TIMP017ProcessingFILTER_13_FILTER_13_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFILTER_13_FILTER_13_TYPE_MaxParameterSize));
			// Trim('\0') strips the padding from both ends, so "100" followed by seven '\0'
			// becomes "100"; other whitespace is kept, and the result never exceeds the width, so
			// the setter's length check passes.
			TIMP017ProcessingFILTER_13_FILTER_13_FCY = payload.Substring(index, (int)TIMP017ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize).Trim('\0');
			index += (int)TIMP017ProcessingFILTER_13_FILTER_13_FCY_MaxParameterSize;
			TIMP017ProcessingFILTER_13_FILTER_13_GAIN = payload.Substring(index, (int)TIMP017ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize).Trim('\0');
			index += (int)TIMP017ProcessingFILTER_13_FILTER_13_GAIN_MaxParameterSize;
			TIMP017ProcessingFILTER_13_FILTER_13_SLOPE = payload.Substring(index, (int)TIMP017ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize).Trim('\0');
			index += (int)TIMP017ProcessingFILTER_13_FILTER_13_SLOPE_MaxParameterSize;
			TIMP017ProcessingFILTER_13_FILTER_13_SFT = payload.Substring(index, (int)TIMP017ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize).Trim('\0');
			index += (int)TIMP017ProcessingFILTER_13_FILTER_13_SFT_MaxParameterSize;
			TIMP017ProcessingFILTER_13_FILTER_13_BW = payload.Substring(index, (int)TIMP017ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize).Trim('\0');
			index += (int)TIMP017ProcessingFILTER_13_FILTER_13_BW_MaxParameterSize;
			// ENABLE is read last; values 3 to 255 are clamped to 2 by the setter.
			TIMP017ProcessingFILTER_13_FILTER_13_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017ProcessingFILTER_13_FILTER_13_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// The default argument true switches notifications back on; while they are off, setters
		/// still store values, and no catch-up event is raised when they are turned on again.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		// check valid values
		protected bool IsValidTIMP017ProcessingFILTER_13_FILTER_13_TYPE(byte timp017processingfilter_13_filter_13_type)
		{
			// Accepts 0 to 11, the same range the setter clamps to, so a clamped value always
			// passes.
			bool valid = true;
			if (timp017processingfilter_13_filter_13_type < 0 || timp017processingfilter_13_filter_13_type > 11)
				valid = false;
			else
				if ((timp017processingfilter_13_filter_13_type % 1) != 0 && timp017processingfilter_13_filter_13_type != 11)
					valid = false;
			return valid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_13_FILTER_13_FCY(string timp017processingfilter_13_filter_13_fcy)
		{
			// Null fails; any string of up to 10 characters passes, including empty, and its
			// content is not checked.
			bool valid = true;
			if (timp017processingfilter_13_filter_13_fcy == null || timp017processingfilter_13_filter_13_fcy.Length < 0 || timp017processingfilter_13_filter_13_fcy.Length > 10)
				valid = false;
			return valid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_13_FILTER_13_GAIN(string timp017processingfilter_13_filter_13_gain)
		{
			// Null fails; up to 7 characters pass, including empty.
			bool valid = true;
			if (timp017processingfilter_13_filter_13_gain == null || timp017processingfilter_13_filter_13_gain.Length < 0 || timp017processingfilter_13_filter_13_gain.Length > 7)
				valid = false;
			return valid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_13_FILTER_13_SLOPE(string timp017processingfilter_13_filter_13_slope)
		{
			// Null fails; up to 7 characters pass.
			bool valid = true;
			if (timp017processingfilter_13_filter_13_slope == null || timp017processingfilter_13_filter_13_slope.Length < 0 || timp017processingfilter_13_filter_13_slope.Length > 7)
				valid = false;
			return valid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_13_FILTER_13_SFT(string timp017processingfilter_13_filter_13_sft)
		{
			// Null fails; up to 3 characters pass.
			bool valid = true;
			if (timp017processingfilter_13_filter_13_sft == null || timp017processingfilter_13_filter_13_sft.Length < 0 || timp017processingfilter_13_filter_13_sft.Length > 3)
				valid = false;
			return valid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_13_FILTER_13_BW(string timp017processingfilter_13_filter_13_bw)
		{
			// Null fails; up to 7 characters pass.
			bool valid = true;
			if (timp017processingfilter_13_filter_13_bw == null || timp017processingfilter_13_filter_13_bw.Length < 0 || timp017processingfilter_13_filter_13_bw.Length > 7)
				valid = false;
			return valid;
		}

		protected bool IsValidTIMP017ProcessingFILTER_13_FILTER_13_ENABLE(byte timp017processingfilter_13_filter_13_enable)
		{
			bool valid = true;
			// Accepts 0 to 2, the range the setter clamps to.
			if (timp017processingfilter_13_filter_13_enable < 0 || timp017processingfilter_13_filter_13_enable > 2)
				valid = false;
			else
				if ((timp017processingfilter_13_filter_13_enable % 1) != 0 && timp017processingfilter_13_filter_13_enable != 2)
					valid = false;
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;
			// Accepts 0 to 4294967040, so it rejects only the 255 values above that, which the
			// setter's clamp has already removed.
			if (id < 0 || id > 4294967040)
				valid = false;
			else
				if (id % 1 != 0 && id != 4294967040)
					valid = false;
			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// Null fails; labels of up to 255 characters pass.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				valid = false;
			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			// Null fails; up to 255 characters pass.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				valid = false;
			return valid;
		}
		/// <summary>
		/// Declared virtual so a derived class can override the event accessors.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Checks _SendNotification again, so calls from a derived class also respect the flag,
			// and skips raising when nobody is subscribed.
			if (PropertyChanged != null && _SendNotification)
			{
				// Handlers run synchronously on the calling thread, with this object as sender and
				// the property name exactly as passed in.
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
	}
}
