/*
 * Holds seven numbered parameters (a type code, five fixed-width text fields and an enable code),
 * plus an ID and two label strings, and converts them to and from protocol text. Every value lives
 * in one private struct. Each property setter clamps numeric input, silently drops values its
 * IsValid check rejects, and then raises PropertyChanged unless notifications are switched off.
 * GetEPACommandPayload and SetEPACommandPayload write and read the same fixed-width layout, so the
 * text widths, the MaxParameterSize values and the length limits in the validators must stay in
 * step. The config, group and macro string methods tag their output with sub-block 9 and the
 * literal parameter numbers 1 to 7.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Listeners attach through INotifyPropertyChanged. Every public setter follows the same clamp,
	/// validate, store, notify sequence, so a listener hears about each assignment even when the
	/// value did not change or the new value was rejected.
	/// </summary>
	public class CTIMP014ProcessingFILTER_6 : INotifyPropertyChanged
	{
		/// <summary>
		/// Single store for all ten values. Getters read it, and Equals and GetHashCode read it
		/// directly rather than through the properties. After construction its strings are written
		/// only through setters that reject null and over-length text.
		/// </summary>
		private STIMP014ProcessingFILTER_6 _TIMP014ProcessingFILTER_6;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// When false, setters and OnPropertyChanged skip PropertyChanged, but values are still
		/// validated and stored. SetSendNotification toggles it.
		/// </summary>
		protected bool _SendNotification = true;

		public CTIMP014ProcessingFILTER_6() : base() // initialize members
		{
			// Strings in a new struct are null. Setting them to empty here keeps them non-null
			// even if an override of SetDefaultValues skips some, so GetHashCode, which calls
			// GetHashCode on each string, never runs on null.
			_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_FCY = string.Empty;
			_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_GAIN = string.Empty;
			_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SLOPE = string.Empty;
			_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SFT = string.Empty;
			_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_BW = string.Empty;
			_TIMP014ProcessingFILTER_6.RmrLabel = string.Empty;
			_TIMP014ProcessingFILTER_6.RmrType = string.Empty;
			// SetDefaultValues is virtual, so a derived override runs here before the derived
			// constructor body. PropertyChanged has no subscribers yet, so its setter calls raise
			// nothing.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Copies through the public setters after the default constructor has run, so each source
		/// value is clamped and validated again. A null argument throws NullReferenceException
		/// inside SetValues.
		/// </summary>
		public CTIMP014ProcessingFILTER_6(CTIMP014ProcessingFILTER_6 timp014processingfilter_6) : this()
		{
			SetValues(timp014processingfilter_6);
		}
		
		~CTIMP014ProcessingFILTER_6()
		{
		}

		/// <summary>
		/// Sequential layout with Pack=1 fixes the field order and removes padding when the struct
		/// is marshalled, so reordering or inserting fields changes that layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct STIMP014ProcessingFILTER_6
		{
			public byte TIMP014ProcessingFILTER_6_FILTER_6_TYPE;
			public string TIMP014ProcessingFILTER_6_FILTER_6_FCY;
			public string TIMP014ProcessingFILTER_6_FILTER_6_GAIN;
			public string TIMP014ProcessingFILTER_6_FILTER_6_SLOPE;
			public string TIMP014ProcessingFILTER_6_FILTER_6_SFT;
			public string TIMP014ProcessingFILTER_6_FILTER_6_BW;
			public byte TIMP014ProcessingFILTER_6_FILTER_6_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

		public byte TIMP014ProcessingFILTER_6_FILTER_6_TYPE
		{
			get => _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_TYPE;
			set
			{
				// An unchanged value skips the store but still reaches the notification below.
				if(value != _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_TYPE)
				{ // set value if changed
					byte timp014processingfilter_6_filter_6_type = value;
					// Values above 11 are clamped rather than rejected: an input of 20 becomes 11,
					// which passes the check and is stored.
					if(timp014processingfilter_6_filter_6_type > 11)
						timp014processingfilter_6_filter_6_type = 11;
					if(timp014processingfilter_6_filter_6_type < 0)
						timp014processingfilter_6_filter_6_type = 0;
					if(IsValidTIMP014ProcessingFILTER_6_FILTER_6_TYPE(timp014processingfilter_6_filter_6_type))
						_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_TYPE = timp014processingfilter_6_filter_6_type;
				}
				// Raised on every assignment, including unchanged values and values the check
				// rejected.
				if(_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_6_FILTER_6_TYPE");
			}
		}

		public string TIMP014ProcessingFILTER_6_FILTER_6_FCY
		{
			get => _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_FCY;
			set
			{
				if(value != _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_FCY)
				{ // set value if changed
					string timp014processingfilter_6_filter_6_fcy = value;
					// Text has no clamp. Null or a string longer than 10 characters fails the
					// check and the old value stays, e.g. an 11-character input leaves FCY as it
					// was.
					if(IsValidTIMP014ProcessingFILTER_6_FILTER_6_FCY(timp014processingfilter_6_filter_6_fcy))
						_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_FCY = timp014processingfilter_6_filter_6_fcy;
				}
				if(_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_6_FILTER_6_FCY");
			}
		}

		public string TIMP014ProcessingFILTER_6_FILTER_6_GAIN
		{
			get => _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_GAIN;
			set
			{
				if(value != _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_GAIN)
				{ // set value if changed
					string timp014processingfilter_6_filter_6_gain = value;
					if(IsValidTIMP014ProcessingFILTER_6_FILTER_6_GAIN(timp014processingfilter_6_filter_6_gain))
						_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_GAIN = timp014processingfilter_6_filter_6_gain;
				}
				if(_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_6_FILTER_6_GAIN");
			}
		}

		public string TIMP014ProcessingFILTER_6_FILTER_6_SLOPE
		{
			get => _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SLOPE;
			set
			{
				if(value != _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SLOPE)
				{ // set value if changed
					string timp014processingfilter_6_filter_6_slope = value;
					if(IsValidTIMP014ProcessingFILTER_6_FILTER_6_SLOPE(timp014processingfilter_6_filter_6_slope))
						_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SLOPE = timp014processingfilter_6_filter_6_slope;
				}
				if(_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_6_FILTER_6_SLOPE");
			}
		}

		public string TIMP014ProcessingFILTER_6_FILTER_6_SFT
		{
			get => _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SFT;
			set
			{
				if(value != _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SFT)
				{ // set value if changed
					string timp014processingfilter_6_filter_6_sft = value;
					if(IsValidTIMP014ProcessingFILTER_6_FILTER_6_SFT(timp014processingfilter_6_filter_6_sft))
						_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SFT = timp014processingfilter_6_filter_6_sft;
				}
				if(_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_6_FILTER_6_SFT");
			}
		}

		public string TIMP014ProcessingFILTER_6_FILTER_6_BW
		{
			get => _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_BW;
			set
			{
				if(value != _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_BW)
				{ // set value if changed
					string timp014processingfilter_6_filter_6_bw = value;
					if(IsValidTIMP014ProcessingFILTER_6_FILTER_6_BW(timp014processingfilter_6_filter_6_bw))
						_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_BW = timp014processingfilter_6_filter_6_bw;
				}
				if(_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_6_FILTER_6_BW");
			}
		}

		public byte TIMP014ProcessingFILTER_6_FILTER_6_ENABLE
		{
			get => _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_ENABLE;
			set
			{
				if(value != _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_ENABLE)
				{ // set value if changed
					byte timp014processingfilter_6_filter_6_enable = value;
					// Clamped to 2, so an input of 7 is stored as 2.
					if(timp014processingfilter_6_filter_6_enable > 2)
						timp014processingfilter_6_filter_6_enable = 2;
					if(timp014processingfilter_6_filter_6_enable < 0)
						timp014processingfilter_6_filter_6_enable = 0;
					if(IsValidTIMP014ProcessingFILTER_6_FILTER_6_ENABLE(timp014processingfilter_6_filter_6_enable))
						_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_ENABLE = timp014processingfilter_6_filter_6_enable;
				}
				if(_SendNotification)
					OnPropertyChanged("TIMP014ProcessingFILTER_6_FILTER_6_ENABLE");
			}
		}

		public uint ID
		{
			get => _TIMP014ProcessingFILTER_6.ID;
			set
			{
				if(value != _TIMP014ProcessingFILTER_6.ID)
				{ // set value if changed
					uint id = value;
					// Clamped to 4294967040, the largest value IsValidID accepts, so larger input
					// is stored as that ceiling.
					if(id > 4294967040)
						id = 4294967040;
					if(id < 0)
						id = 0;
					if(IsValidID(id))
						_TIMP014ProcessingFILTER_6.ID = id;
				}
				if(_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get => _TIMP014ProcessingFILTER_6.RmrLabel;
			set
			{
				if(value != _TIMP014ProcessingFILTER_6.RmrLabel)
				{ // set value if changed
					string rmrlabel = value;
					// Null or text over 255 characters is dropped and the old label kept.
					if(IsValidRmrLabel(rmrlabel))
						_TIMP014ProcessingFILTER_6.RmrLabel = rmrlabel;
				}
				if(_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get => _TIMP014ProcessingFILTER_6.RmrType;
			set
			{
				if(value != _TIMP014ProcessingFILTER_6.RmrType)
				{ // set value if changed
					string rmrtype = value;
					if(IsValidRmrType(rmrtype))
						_TIMP014ProcessingFILTER_6.RmrType = rmrtype;
				}
				if(_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// ParameterNumber values 1 to 7 match the numbers that GetEPAConfigString and
		/// GetEPAMacroString write as literals, so changing a value here does not change those
		/// outputs.
		/// </summary>
		static public uint TIMP014ProcessingFILTER_6_FILTER_6_TYPE_ParameterNumber
		{
			get => 1;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize
		{
			get => 3;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_TYPE_PropertyID
		{
			get => 852;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_FCY_ParameterNumber
		{
			get => 2;
		}

		/// <summary>
		/// MaxParameterSize is the pad width in GetEPACommandPayload and a term in
		/// GetEPAPayloadLength. For FCY it also equals the length limit in its validator and the
		/// literal width 10 in SetEPACommandPayload.
		/// </summary>
		static public uint TIMP014ProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize
		{
			get => 10;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_FCY_PropertyID
		{
			get => 853;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_GAIN_ParameterNumber
		{
			get => 3;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize
		{
			get => 7;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_GAIN_PropertyID
		{
			get => 854;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_SLOPE_ParameterNumber
		{
			get => 4;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize
		{
			get => 7;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_SLOPE_PropertyID
		{
			get => 855;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_SFT_ParameterNumber
		{
			get => 5;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize
		{
			get => 3;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_SFT_PropertyID
		{
			get => 856;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_BW_ParameterNumber
		{
			get => 6;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_BW_MaxParameterSize
		{
			get => 7;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_BW_PropertyID
		{
			get => 857;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_ENABLE_ParameterNumber
		{
			get => 7;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize
		{
			get => 6;
		}

		static public uint TIMP014ProcessingFILTER_6_FILTER_6_ENABLE_PropertyID
		{
			get => 858;
		}

		/// <summary>
		/// ID, RmrLabel and RmrType report parameter number 0 and size 0. They add nothing to
		/// GetEPAPayloadLength and are absent from the command payload and from the per-parameter
		/// config lines.
		/// </summary>
		static public uint ID_ParameterNumber
		{
			get => 0;
		}

		static public uint ID_MaxParameterSize
		{
			get => 0;
		}

		static public uint ID_PropertyID
		{
			get => 5480;
		}

		static public uint RmrLabel_ParameterNumber
		{
			get => 0;
		}

		static public uint RmrLabel_MaxParameterSize
		{
			get => 0;
		}

		static public uint RmrLabel_PropertyID
		{
			get => 65538;
		}

		static public uint RmrType_ParameterNumber
		{
			get => 0;
		}

		static public uint RmrType_MaxParameterSize
		{
			get => 0;
		}

		static public uint RmrType_PropertyID
		{
			get => 65539;
		}

		/// <summary>
		/// Each assignment goes through its setter, so each raises PropertyChanged when
		/// notifications are on and a handler is attached.
		/// </summary>
		public virtual void SetDefaultValues() // set all member members default value
		{
			TIMP014ProcessingFILTER_6_FILTER_6_TYPE = 0;
			TIMP014ProcessingFILTER_6_FILTER_6_FCY = "";
			TIMP014ProcessingFILTER_6_FILTER_6_GAIN = "";
			TIMP014ProcessingFILTER_6_FILTER_6_SLOPE = "";
			TIMP014ProcessingFILTER_6_FILTER_6_SFT = "";
			TIMP014ProcessingFILTER_6_FILTER_6_BW = "";
			TIMP014ProcessingFILTER_6_FILTER_6_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Reads the source through its getters and writes through this object's setters in field
		/// order. The source values already passed the same checks, so all are stored, and each
		/// assignment raises a notification.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFILTER_6 timp014processingfilter_6)
		{
			TIMP014ProcessingFILTER_6_FILTER_6_TYPE = timp014processingfilter_6.TIMP014ProcessingFILTER_6_FILTER_6_TYPE;
			TIMP014ProcessingFILTER_6_FILTER_6_FCY = timp014processingfilter_6.TIMP014ProcessingFILTER_6_FILTER_6_FCY;
			TIMP014ProcessingFILTER_6_FILTER_6_GAIN = timp014processingfilter_6.TIMP014ProcessingFILTER_6_FILTER_6_GAIN;
			TIMP014ProcessingFILTER_6_FILTER_6_SLOPE = timp014processingfilter_6.TIMP014ProcessingFILTER_6_FILTER_6_SLOPE;
			TIMP014ProcessingFILTER_6_FILTER_6_SFT = timp014processingfilter_6.TIMP014ProcessingFILTER_6_FILTER_6_SFT;
			TIMP014ProcessingFILTER_6_FILTER_6_BW = timp014processingfilter_6.TIMP014ProcessingFILTER_6_FILTER_6_BW;
			TIMP014ProcessingFILTER_6_FILTER_6_ENABLE = timp014processingfilter_6.TIMP014ProcessingFILTER_6_FILTER_6_ENABLE;
			ID = timp014processingfilter_6.ID;
			RmrLabel = timp014processingfilter_6.RmrLabel;
			RmrType = timp014processingfilter_6.RmrType;
		}

		public override bool Equals(object other)
		{
			if(!(other is CTIMP014ProcessingFILTER_6))
				return false;
				
			// Compares all ten struct fields, strings by value with ==. Null and objects of other
			// types fail the is test and return false.
			return 	_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_TYPE == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_TYPE &&
				_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_FCY == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_FCY &&
				_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_GAIN == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_GAIN &&
				_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SLOPE == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SLOPE &&
				_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SFT == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SFT &&
				_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_BW == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_BW &&
				_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_ENABLE == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_ENABLE &&
				_TIMP014ProcessingFILTER_6.ID == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.ID &&
				_TIMP014ProcessingFILTER_6.RmrLabel == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.RmrLabel &&
				_TIMP014ProcessingFILTER_6.RmrType == ((CTIMP014ProcessingFILTER_6)other)._TIMP014ProcessingFILTER_6.RmrType;
		}
		
		public override int GetHashCode() // override the GetHashCode for the compare function
		{
			unchecked
			{
				// The 17/31 combine runs over the same ten fields Equals compares, so equal
				// objects hash alike. unchecked lets the multiply wrap on overflow instead of
				// throwing in a checked build.
				int hash = 17;
				hash = hash * 31 + _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_TYPE.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_FCY.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SLOPE.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SFT.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_BW.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_ENABLE.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_6.ID.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_6.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP014ProcessingFILTER_6.RmrType.GetHashCode();
				return hash;
			}
		}

		public virtual bool IsValid() // check whether any member has a valid value
		{
			// The checks are joined by ||, so evaluation stops at the first field that passes. A
			// freshly built object returns true at the TYPE check, because a TYPE of 0 is valid.
			return 
				IsValidTIMP014ProcessingFILTER_6_FILTER_6_TYPE(_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_TYPE) ||
				IsValidTIMP014ProcessingFILTER_6_FILTER_6_FCY(_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_FCY) ||
				IsValidTIMP014ProcessingFILTER_6_FILTER_6_GAIN(_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_GAIN) ||
				IsValidTIMP014ProcessingFILTER_6_FILTER_6_SLOPE(_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SLOPE) ||
				IsValidTIMP014ProcessingFILTER_6_FILTER_6_SFT(_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_SFT) ||
				IsValidTIMP014ProcessingFILTER_6_FILTER_6_BW(_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_BW) ||
				IsValidTIMP014ProcessingFILTER_6_FILTER_6_ENABLE(_TIMP014ProcessingFILTER_6.TIMP014ProcessingFILTER_6_FILTER_6_ENABLE) ||
				IsValidID(_TIMP014ProcessingFILTER_6.ID) ||
				IsValidRmrLabel(_TIMP014ProcessingFILTER_6.RmrLabel) ||
				IsValidRmrType(_TIMP014ProcessingFILTER_6.RmrType)
			;
		}

		public virtual void GetEPAConfigString(ref string configString) // get all members configuration string
		{
			// Builds the prefix from the constant 9 and the current ID, e.g. ID 5 gives "9,5,".
			// The lines produced from it are appended, not assigned.
			string configBeginning = string.Format("{0},{1},", 9, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString) 
		{ // get all included members configuration string
			// Each line is the prefix, 9, the parameter number and the value. With prefix "9,5,"
			// and TYPE 0, the first line is "9,5,9,1,0" followed by CR LF. Seven lines are
			// appended; ID, RmrLabel and RmrType get no line of their own.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 1, TIMP014ProcessingFILTER_6_FILTER_6_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 2, TIMP014ProcessingFILTER_6_FILTER_6_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 3, TIMP014ProcessingFILTER_6_FILTER_6_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 4, TIMP014ProcessingFILTER_6_FILTER_6_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 5, TIMP014ProcessingFILTER_6_FILTER_6_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 6, TIMP014ProcessingFILTER_6_FILTER_6_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 9, 7, TIMP014ProcessingFILTER_6_FILTER_6_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString) 
		{ // output config string that is sliced in group
			// Overwrites configString instead of appending, e.g. ID 5 gives "9,5" with no line
			// ending.
			configString = string.Format("{0},{1}", 9, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) // get parameter's value as macro string
		{
			// The output is cleared first, so a sub-block other than 9, or a parameter outside 1
			// to 7, returns an empty string.
			macrostring = string.Empty;
			string parameterBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			switch(subBlockNumber)
			{
				case 9:
					switch(parameterNumber)
					{
						case 1: // TIMP014ProcessingFILTER_6_FILTER_6_TYPE
							// The result is only the prefix and the value, e.g. prefix "P" with
							// FCY "1000" gives "P,1000". subBlockNumber and parameterNumber are
							// not included.
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_6_FILTER_6_TYPE);
							break;
							
						case 2: // TIMP014ProcessingFILTER_6_FILTER_6_FCY
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_6_FILTER_6_FCY);
							break;
							
						case 3: // TIMP014ProcessingFILTER_6_FILTER_6_GAIN
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_6_FILTER_6_GAIN);
							break;
							
						case 4: // TIMP014ProcessingFILTER_6_FILTER_6_SLOPE
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_6_FILTER_6_SLOPE);
							break;
							
						case 5: // TIMP014ProcessingFILTER_6_FILTER_6_SFT
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_6_FILTER_6_SFT);
							break;
							
						case 6: // TIMP014ProcessingFILTER_6_FILTER_6_BW
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_6_FILTER_6_BW);
							break;
							
						case 7: // TIMP014ProcessingFILTER_6_FILTER_6_ENABLE
							macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_6_FILTER_6_ENABLE);
							break;
					}
					break;
			}
	
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength) // get packet's payload length
		{
			// Sums the static sizes, 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the text
			// "43". The result does not depend on the current values.
			uint te = 
				TIMP014ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize + 
				TIMP014ProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize + 
				TIMP014ProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize + 
				TIMP014ProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize + 
				TIMP014ProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize + 
				TIMP014ProcessingFILTER_6_FILTER_6_BW_MaxParameterSize + 
				TIMP014ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize + 
				ID_MaxParameterSize;;
			
			payloadLength = string.Format("{0}", te);
		}

		/// <summary>
		/// Appends to payload and does not clear it first. TYPE and ENABLE go through
		/// C1Packet.ConvertNumberToString with their MaxParameterSize (3 and 6). The five text
		/// fields are padded with '\0' to widths of 10, 7, 7, 3 and 7 characters, the widths
		/// SetEPACommandPayload reads them back at.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) 
		{ // Get payload that should be used in command or response 
			// The third argument is the length of the value's decimal text, e.g. 2 for a TYPE of
			// 11.
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_6_FILTER_6_TYPE, TIMP014ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_6_FILTER_6_TYPE.ToString().Length);
			// PadRight never shortens text, so this field has a fixed width only because the
			// setters reject FCY over 10 characters. For example, "ABC" becomes "ABC" followed by
			// seven '\0'.
			payload += TIMP014ProcessingFILTER_6_FILTER_6_FCY.PadRight((int)TIMP014ProcessingFILTER_6_FILTER_6_FCY_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_6_FILTER_6_GAIN.PadRight((int)TIMP014ProcessingFILTER_6_FILTER_6_GAIN_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_6_FILTER_6_SLOPE.PadRight((int)TIMP014ProcessingFILTER_6_FILTER_6_SLOPE_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_6_FILTER_6_SFT.PadRight((int)TIMP014ProcessingFILTER_6_FILTER_6_SFT_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_6_FILTER_6_BW.PadRight((int)TIMP014ProcessingFILTER_6_FILTER_6_BW_MaxParameterSize, '\0');
			// ENABLE is written last, after the five text fields, matching the order
			// SetEPACommandPayload reads in.
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_6_FILTER_6_ENABLE, TIMP014ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_6_FILTER_6_ENABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload) // Set buffer as Command or Response payload
		{
			// pos is the shared read cursor through the layout GetEPACommandPayload writes. Values
			// go through the setters, so each is clamped, validated and announced one at a time.
			int pos = 0;;
			// pos is passed by ref so the helper can move it past the TYPE field before the text
			// fields are read from pos. Convert.ToByte throws OverflowException above 255, and the
			// setter clamps any value from 12 to 255 down to 11.
			TIMP014ProcessingFILTER_6_FILTER_6_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014ProcessingFILTER_6_FILTER_6_TYPE_MaxParameterSize));
			// The widths here are literals and must match the MaxParameterSize values. Substring
			// throws ArgumentOutOfRangeException if the payload is too short, and fields assigned
			// before the throw keep their new values. Trim('\0') turns "ABC" plus seven '\0' back
			// into "ABC".
			TIMP014ProcessingFILTER_6_FILTER_6_FCY = payload.Substring(pos, 10).Trim('\0');pos += 10;
			TIMP014ProcessingFILTER_6_FILTER_6_GAIN = payload.Substring(pos, 7).Trim('\0');pos += 7;
			TIMP014ProcessingFILTER_6_FILTER_6_SLOPE = payload.Substring(pos, 7).Trim('\0');pos += 7;
			TIMP014ProcessingFILTER_6_FILTER_6_SFT = payload.Substring(pos, 3).Trim('\0');pos += 3;
			TIMP014ProcessingFILTER_6_FILTER_6_BW = payload.Substring(pos, 7).Trim('\0');pos += 7;
			// ENABLE is read from pos as advanced by the text fields. The setter clamps values
			// above 2 to 2.
			TIMP014ProcessingFILTER_6_FILTER_6_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014ProcessingFILTER_6_FILTER_6_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Affects later setter calls only; nothing is raised afterwards for values changed while
		/// notifications were off.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) // Set it to send packet or not
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts exactly 0 through 11, the same range the setter clamps to, so a clamped value
		/// always passes.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_6_FILTER_6_TYPE(byte timp014processingfilter_6_filter_6_type)
		{
			bool result = true;
			if(timp014processingfilter_6_filter_6_type < 0 || timp014processingfilter_6_filter_6_type > 11)
				result = false; 
			else if(timp014processingfilter_6_filter_6_type % 1 != 0 && timp014processingfilter_6_filter_6_type != 11)
				result = false; 
			return result;
		}

		/// <summary>
		/// Rejects null and anything longer than 10 characters; the empty string passes. GAIN,
		/// SLOPE, SFT and BW use the same shape, each with its field's MaxParameterSize as the
		/// limit.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_6_FILTER_6_FCY(string timp014processingfilter_6_filter_6_fcy)
		{
			bool result = true;
			if(timp014processingfilter_6_filter_6_fcy == null || timp014processingfilter_6_filter_6_fcy.Length < 0 || timp014processingfilter_6_filter_6_fcy.Length > 10)
				result = false; 
			return result;
		}

		protected bool IsValidTIMP014ProcessingFILTER_6_FILTER_6_GAIN(string timp014processingfilter_6_filter_6_gain)
		{
			bool result = true;
			if(timp014processingfilter_6_filter_6_gain == null || timp014processingfilter_6_filter_6_gain.Length < 0 || timp014processingfilter_6_filter_6_gain.Length > 7)
				result = false; 
			return result;
		}

		protected bool IsValidTIMP014ProcessingFILTER_6_FILTER_6_SLOPE(string timp014processingfilter_6_filter_6_slope)
		{
			bool result = true;
			if(timp014processingfilter_6_filter_6_slope == null || timp014processingfilter_6_filter_6_slope.Length < 0 || timp014processingfilter_6_filter_6_slope.Length > 7)
				result = false; 
			return result;
		}

		protected bool IsValidTIMP014ProcessingFILTER_6_FILTER_6_SFT(string timp014processingfilter_6_filter_6_sft)
		{
			bool result = true;
			if(timp014processingfilter_6_filter_6_sft == null || timp014processingfilter_6_filter_6_sft.Length < 0 || timp014processingfilter_6_filter_6_sft.Length > 3)
				result = false; 
			return result;
		}

		protected bool IsValidTIMP014ProcessingFILTER_6_FILTER_6_BW(string timp014processingfilter_6_filter_6_bw)
		{
			bool result = true;
			if(timp014processingfilter_6_filter_6_bw == null || timp014processingfilter_6_filter_6_bw.Length < 0 || timp014processingfilter_6_filter_6_bw.Length > 7)
				result = false; 
			return result;
		}

		/// <summary>
		/// Accepts exactly 0, 1 and 2, matching the setter's clamp.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_6_FILTER_6_ENABLE(byte timp014processingfilter_6_filter_6_enable)
		{
			bool result = true;
			if(timp014processingfilter_6_filter_6_enable < 0 || timp014processingfilter_6_filter_6_enable > 2)
				result = false; 
			else if(timp014processingfilter_6_filter_6_enable % 1 != 0 && timp014processingfilter_6_filter_6_enable != 2)
				result = false; 
			return result;
		}

		/// <summary>
		/// Accepts 0 through 4294967040. The setter clamps to that same ceiling, so a clamped value
		/// always passes.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool result = true;
			if(id < 0 || id > 4294967040)
				result = false; 
			else if(id % 1 != 0 && id != 4294967040)
				result = false; 
			return result;
		}

		/// <summary>
		/// Rejects null and text over 255 characters; RmrType uses the same limit. Neither field
		/// takes part in the payload, whose sizes for them are 0.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				result = false; 
			return result;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				result = false; 
			return result;
		}

		/// <summary>
		/// Raised only through OnPropertyChanged, carrying the public property's name as
		/// PropertyName.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag again, so a subclass calling this method directly still honours
			// SetSendNotification.
			if(PropertyChanged != null && _SendNotification)
			{
				// You can catch this from the boject that want to get notification
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	};
}
