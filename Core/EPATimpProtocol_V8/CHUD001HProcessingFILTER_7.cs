/*
 * Holds ten values in a private struct and exposes each one through a property. Each setter clamps
 * or length-checks the new value, stores it only if its check passes, and raises PropertyChanged
 * while notifications are on. The values are rendered as text in several forms: comma-separated
 * config lines under block number 10, a single "prefix,value" macro for one parameter, and a
 * fixed-width payload whose field widths come from the static MaxParameterSize properties.
 * SetEPACommandPayload reads that payload back in the same order and widths, so the writer, the
 * reader and the size table must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
	public class CHUD001HProcessingFILTER_7: INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with one-byte packing. Inside this class the struct is only reached
		/// through the _HUD001HProcessingFILTER_7 field, so the layout has no effect on how the
		/// properties behave.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SHUD001HProcessingFILTER_7{

			public byte HUD001HProcessingFILTER_7_FILTER_7_TYPE;

			public string HUD001HProcessingFILTER_7_FILTER_7_FCY;

			public string HUD001HProcessingFILTER_7_FILTER_7_GAIN;

			public string HUD001HProcessingFILTER_7_FILTER_7_SLOPE;

			public string HUD001HProcessingFILTER_7_FILTER_7_SFT;

			public string HUD001HProcessingFILTER_7_FILTER_7_BW;

			public byte HUD001HProcessingFILTER_7_FILTER_7_ENABLE;

			public uint ID;

			public string RmrLabel;

			public string RmrType;
		}

		/// <summary>
		/// Single backing store for every property. Equals compares these fields directly,
		/// bypassing the getters.
		/// </summary>
		private SHUD001HProcessingFILTER_7 _HUD001HProcessingFILTER_7 = new SHUD001HProcessingFILTER_7();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Shared switch read by every setter and again inside OnPropertyChanged. While it is
		/// false, setters still store values but raise no event.
		/// </summary>
		protected bool _SendNotification = true;

		public virtual event PropertyChangedEventHandler PropertyChanged;


		/// <summary>
		/// String fields of a new struct start as null. They are set to empty text first so the
		/// getters never return null, even if an override of the virtual SetDefaultValues skips a
		/// field.
		/// </summary>
		public CHUD001HProcessingFILTER_7()
		{
			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_FCY = string.Empty;
			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_GAIN = string.Empty;
			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SLOPE = string.Empty;
			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SFT = string.Empty;
			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_BW = string.Empty;
			_HUD001HProcessingFILTER_7.RmrLabel = string.Empty;
			_HUD001HProcessingFILTER_7.RmrType = string.Empty;

			// Runs through the public setters, so defaults go through the same clamping and
			// validation as any other assignment. No handler can be attached yet, so the raised
			// notifications reach no one.
			SetDefaultValues();

		}

		/// <summary>
		/// Calls this() first so defaults are in place, then copies every value through the
		/// setters. A null argument fails on the first property read inside SetValues.
		/// </summary>
		public CHUD001HProcessingFILTER_7(CHUD001HProcessingFILTER_7 hud001hprocessingfilter_7) : this()
		{
			SetValues(hud001hprocessingfilter_7);
		}

		~CHUD001HProcessingFILTER_7()
		{}
		public byte HUD001HProcessingFILTER_7_FILTER_7_TYPE
		{
			get {return _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_TYPE;}
			// The value is clamped to 0..11 before validation, so an out-of-range byte is stored
			// as the nearest bound rather than rejected. For example, setting 200 stores 11.
			// PropertyChanged is raised even when the value was equal or not stored.
			set
			{
				if (value != _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_TYPE)
				{
					byte clippedValue = value;
					if(clippedValue < 0) {clippedValue = 0;} if(clippedValue > 11) {clippedValue = 11;};
					if (IsValidHUD001HProcessingFILTER_7_FILTER_7_TYPE(clippedValue))
						_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_TYPE = clippedValue;
				}
				if (_SendNotification)
					OnPropertyChanged("HUD001HProcessingFILTER_7_FILTER_7_TYPE");
			}
		}

		public string HUD001HProcessingFILTER_7_FILTER_7_FCY
		{
			get {return _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_FCY;}
			set
			{
				// String setters do not trim or cut the text. A value that fails its length check,
				// such as an 11-character FCY against the 10-character limit, or a null, is
				// silently dropped and the old value stays.
				if (value != _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_FCY)
				{
					var clippedString = value;
					if (IsValidHUD001HProcessingFILTER_7_FILTER_7_FCY(clippedString))
						_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_FCY = clippedString;
				}
				// Notification fires whether or not the field changed, so listeners may see events
				// for assignments that left the value as it was.
				if (_SendNotification)
					OnPropertyChanged("HUD001HProcessingFILTER_7_FILTER_7_FCY");
			}
		}

		public string HUD001HProcessingFILTER_7_FILTER_7_GAIN
		{
			get {return _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_GAIN;}
			set
			{
				if (value != _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_GAIN)
				{
					var clippedString = value;
					if (IsValidHUD001HProcessingFILTER_7_FILTER_7_GAIN(clippedString))
						_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_GAIN = clippedString;
				}
				if (_SendNotification)
					OnPropertyChanged("HUD001HProcessingFILTER_7_FILTER_7_GAIN");
			}
		}

		public string HUD001HProcessingFILTER_7_FILTER_7_SLOPE
		{
			get {return _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SLOPE;}
			set
			{
				if (value != _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SLOPE)
				{
					var clippedString = value;
					if (IsValidHUD001HProcessingFILTER_7_FILTER_7_SLOPE(clippedString))
						_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SLOPE = clippedString;
				}
				if (_SendNotification)
					OnPropertyChanged("HUD001HProcessingFILTER_7_FILTER_7_SLOPE");
			}
		}

		public string HUD001HProcessingFILTER_7_FILTER_7_SFT
		{
			get {return _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SFT;}
			set
			{
				if (value != _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SFT)
				{
					var clippedString = value;
					if (IsValidHUD001HProcessingFILTER_7_FILTER_7_SFT(clippedString))
						_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SFT = clippedString;
				}
				if (_SendNotification)
					OnPropertyChanged("HUD001HProcessingFILTER_7_FILTER_7_SFT");
			}
		}

		public string HUD001HProcessingFILTER_7_FILTER_7_BW
		{
			get {return _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_BW;}
			set
			{
				if (value != _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_BW)
				{
					var clippedString = value;
					if (IsValidHUD001HProcessingFILTER_7_FILTER_7_BW(clippedString))
						_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_BW = clippedString;
				}
				if (_SendNotification)
					OnPropertyChanged("HUD001HProcessingFILTER_7_FILTER_7_BW");
			}
		}

		public byte HUD001HProcessingFILTER_7_FILTER_7_ENABLE
		{
			get {return _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_ENABLE;}
			// Clamped to 0..2 before validation, so setting 5 stores 2.
			set
			{
				if (value != _HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_ENABLE)
				{
					byte clippedValue = value;
					if(clippedValue < 0) {clippedValue = 0;} if(clippedValue > 2) {clippedValue = 2;};
					if (IsValidHUD001HProcessingFILTER_7_FILTER_7_ENABLE(clippedValue))
						_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_ENABLE = clippedValue;
				}
				if (_SendNotification)
					OnPropertyChanged("HUD001HProcessingFILTER_7_FILTER_7_ENABLE");
			}
		}

		public uint ID
		{
			get {return _HUD001HProcessingFILTER_7.ID;}
			set
			{
				if (value != _HUD001HProcessingFILTER_7.ID)
				{
					uint clippedValue = value;
					// Anything above 4294967040 is clamped down to it. For example, 4294967295
					// becomes 4294967040, while smaller values pass through unchanged.
					if(clippedValue < 0) {clippedValue = 0;} if(clippedValue > 4294967040) {clippedValue = 4294967040;};
					if (IsValidID(clippedValue))
						_HUD001HProcessingFILTER_7.ID = clippedValue;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Accepts null-free text of up to 255 characters. Longer or null values are ignored, but
		/// the event is still raised.
		/// </summary>
		public string RmrLabel
		{
			get {return _HUD001HProcessingFILTER_7.RmrLabel;}
			set
			{
				if (value != _HUD001HProcessingFILTER_7.RmrLabel)
				{
					var clippedString = value;
					if (IsValidRmrLabel(clippedString))
						_HUD001HProcessingFILTER_7.RmrLabel = clippedString;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get {return _HUD001HProcessingFILTER_7.RmrType;}
			set
			{
				if (value != _HUD001HProcessingFILTER_7.RmrType)
				{
					var clippedString = value;
					if (IsValidRmrType(clippedString))
						_HUD001HProcessingFILTER_7.RmrType = clippedString;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}



		/// <summary>
		/// ParameterNumber values 1 to 7 match the parameter numbers written by GetEPAConfigString
		/// and switched on in GetEPAMacroString. MaxParameterSize gives each field's width in the
		/// payload built by GetEPACommandPayload and read by SetEPACommandPayload.
		/// </summary>
		public static uint HUD001HProcessingFILTER_7_FILTER_7_TYPE_ParameterNumber { get { return 1;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize { get { return 3;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_TYPE_PropertyID { get { return 2758;}}

		public static uint HUD001HProcessingFILTER_7_FILTER_7_FCY_ParameterNumber { get { return 2;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize { get { return 10;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_FCY_PropertyID { get { return 2759;}}

		public static uint HUD001HProcessingFILTER_7_FILTER_7_GAIN_ParameterNumber { get { return 3;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize { get { return 7;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_GAIN_PropertyID { get { return 2760;}}

		public static uint HUD001HProcessingFILTER_7_FILTER_7_SLOPE_ParameterNumber { get { return 4;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize { get { return 7;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_SLOPE_PropertyID { get { return 2761;}}

		public static uint HUD001HProcessingFILTER_7_FILTER_7_SFT_ParameterNumber { get { return 5;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize { get { return 3;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_SFT_PropertyID { get { return 2762;}}

		public static uint HUD001HProcessingFILTER_7_FILTER_7_BW_ParameterNumber { get { return 6;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_BW_MaxParameterSize { get { return 7;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_BW_PropertyID { get { return 2763;}}

		public static uint HUD001HProcessingFILTER_7_FILTER_7_ENABLE_ParameterNumber { get { return 7;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize { get { return 6;}}
		public static uint HUD001HProcessingFILTER_7_FILTER_7_ENABLE_PropertyID { get { return 2764;}}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0. They take no slot in the
		/// config lines or the payload.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0;}}
		public static uint ID_MaxParameterSize { get { return 0;}}
		public static uint ID_PropertyID { get { return 5480;}}

		public static uint RmrLabel_ParameterNumber { get { return 0;}}
		public static uint RmrLabel_MaxParameterSize { get { return 0;}}
		public static uint RmrLabel_PropertyID { get { return 65538;}}

		public static uint RmrType_ParameterNumber { get { return 0;}}
		public static uint RmrType_MaxParameterSize { get { return 0;}}
		public static uint RmrType_PropertyID { get { return 65539;}}



		/// <summary>
		/// Virtual, and called from the constructor, so an override runs before any derived
		/// constructor body. Every assignment goes through a setter and may raise PropertyChanged
		/// while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
        {
			this.HUD001HProcessingFILTER_7_FILTER_7_TYPE = 0;
			this.HUD001HProcessingFILTER_7_FILTER_7_FCY = "";
			this.HUD001HProcessingFILTER_7_FILTER_7_GAIN = "";
			this.HUD001HProcessingFILTER_7_FILTER_7_SLOPE = "";
			this.HUD001HProcessingFILTER_7_FILTER_7_SFT = "";
			this.HUD001HProcessingFILTER_7_FILTER_7_BW = "";
			this.HUD001HProcessingFILTER_7_FILTER_7_ENABLE = 0;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";

        }

        /// <summary>
        /// Copies through the setters rather than the struct. Each value is therefore re-clamped
        /// and re-checked, and one notification per property is raised while notifications are on.
        /// </summary>
        public void SetValues(CHUD001HProcessingFILTER_7 hud001hprocessingfilter_7)
		{
			this.HUD001HProcessingFILTER_7_FILTER_7_TYPE = hud001hprocessingfilter_7.HUD001HProcessingFILTER_7_FILTER_7_TYPE;
			this.HUD001HProcessingFILTER_7_FILTER_7_FCY = hud001hprocessingfilter_7.HUD001HProcessingFILTER_7_FILTER_7_FCY;
			this.HUD001HProcessingFILTER_7_FILTER_7_GAIN = hud001hprocessingfilter_7.HUD001HProcessingFILTER_7_FILTER_7_GAIN;
			this.HUD001HProcessingFILTER_7_FILTER_7_SLOPE = hud001hprocessingfilter_7.HUD001HProcessingFILTER_7_FILTER_7_SLOPE;
			this.HUD001HProcessingFILTER_7_FILTER_7_SFT = hud001hprocessingfilter_7.HUD001HProcessingFILTER_7_FILTER_7_SFT;
			this.HUD001HProcessingFILTER_7_FILTER_7_BW = hud001hprocessingfilter_7.HUD001HProcessingFILTER_7_FILTER_7_BW;
			this.HUD001HProcessingFILTER_7_FILTER_7_ENABLE = hud001hprocessingfilter_7.HUD001HProcessingFILTER_7_FILTER_7_ENABLE;
			this.ID = hud001hprocessingfilter_7.ID;
			this.RmrLabel = hud001hprocessingfilter_7.RmrLabel;
			this.RmrType = hud001hprocessingfilter_7.RmrType;

		}

		/// <summary>
		/// Returns false for null or any other type. Strings are compared with ==, which for string
		/// compares content, so two instances with equal text fields are equal.
		/// </summary>
		public override bool Equals(Object other)
		{
			if (!(other is CHUD001HProcessingFILTER_7))
				return false;
			return 			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_TYPE == ((CHUD001HProcessingFILTER_7)other)._HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_TYPE
				&& 			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_FCY == ((CHUD001HProcessingFILTER_7)other)._HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_FCY
				&& 			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_GAIN == ((CHUD001HProcessingFILTER_7)other)._HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_GAIN
				&& 			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SLOPE == ((CHUD001HProcessingFILTER_7)other)._HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SLOPE
				&& 			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SFT == ((CHUD001HProcessingFILTER_7)other)._HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SFT
				&& 			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_BW == ((CHUD001HProcessingFILTER_7)other)._HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_BW
				&& 			_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_ENABLE == ((CHUD001HProcessingFILTER_7)other)._HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_ENABLE
				&& 			_HUD001HProcessingFILTER_7.ID == ((CHUD001HProcessingFILTER_7)other)._HUD001HProcessingFILTER_7.ID
				&& 			_HUD001HProcessingFILTER_7.RmrLabel == ((CHUD001HProcessingFILTER_7)other)._HUD001HProcessingFILTER_7.RmrLabel
				&& 			_HUD001HProcessingFILTER_7.RmrType == ((CHUD001HProcessingFILTER_7)other)._HUD001HProcessingFILTER_7.RmrType;
		}

		/// <summary>
		/// Uses the object's default hash, so two instances that are Equal by value can still hash
		/// differently.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Joins the per-field checks with ||, so the result is true as soon as any one field
		/// passes its own check.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidHUD001HProcessingFILTER_7_FILTER_7_TYPE(_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_TYPE) 
				|| IsValidHUD001HProcessingFILTER_7_FILTER_7_FCY(_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_FCY) 
				|| IsValidHUD001HProcessingFILTER_7_FILTER_7_GAIN(_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_GAIN) 
				|| IsValidHUD001HProcessingFILTER_7_FILTER_7_SLOPE(_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SLOPE) 
				|| IsValidHUD001HProcessingFILTER_7_FILTER_7_SFT(_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_SFT) 
				|| IsValidHUD001HProcessingFILTER_7_FILTER_7_BW(_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_BW) 
				|| IsValidHUD001HProcessingFILTER_7_FILTER_7_ENABLE(_HUD001HProcessingFILTER_7.HUD001HProcessingFILTER_7_FILTER_7_ENABLE) 
				|| IsValidID(_HUD001HProcessingFILTER_7.ID) 
				|| IsValidRmrLabel(_HUD001HProcessingFILTER_7.RmrLabel) 
				|| IsValidRmrType(_HUD001HProcessingFILTER_7.RmrType)
				;
		}

		/// <summary>
		/// Builds the line prefix "10,{ID}," and delegates to the overload below. For example, ID 5
		/// gives the prefix "10,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string front = String.Format("{0},{1},", 	10,ID);
			GetEPAConfigString(front, ref configString);
		}

		/// <summary>
		/// Appends to the existing text instead of replacing it, so callers can collect several
		/// objects into one string. Each of the seven lines is the prefix, then 10, the parameter
		/// number and the value, ended by CRLF. With prefix "10,5," and TYPE 3, the first line is
		/// "10,5,10,1,3\r\n". ID, RmrLabel and RmrType are not written.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 1,         HUD001HProcessingFILTER_7_FILTER_7_TYPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 2,         HUD001HProcessingFILTER_7_FILTER_7_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 3,         HUD001HProcessingFILTER_7_FILTER_7_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 4,         HUD001HProcessingFILTER_7_FILTER_7_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 5,         HUD001HProcessingFILTER_7_FILTER_7_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 6,         HUD001HProcessingFILTER_7_FILTER_7_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 7,         HUD001HProcessingFILTER_7_FILTER_7_ENABLE);

		}

		/// <summary>
		/// Overwrites configString rather than appending. With ID 5 the result is "10,5", with no
		/// trailing comma or line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",10,ID);
		}

		/// <summary>
		/// The result is cleared first, so any block other than 10, or any parameter outside 1..7,
		/// leaves it empty. For prefix "P", block 10 and parameter 7 with ENABLE 1, the result is
		/// "P,1". The block and parameter numbers themselves are not written into the result.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string commandString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == 10)
			{
				switch(parameterNumber)
				{
				case 1: {macrostring =  String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_7_FILTER_7_TYPE); break;}
				case 2: {macrostring =  String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_7_FILTER_7_FCY); break;}
				case 3: {macrostring =  String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_7_FILTER_7_GAIN); break;}
				case 4: {macrostring =  String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_7_FILTER_7_SLOPE); break;}
				case 5: {macrostring =  String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_7_FILTER_7_SFT); break;}
				case 6: {macrostring =  String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_7_FILTER_7_BW); break;}
				case 7: {macrostring =  String.Format("{0},{1}", prefix, HUD001HProcessingFILTER_7_FILTER_7_ENABLE); break;}
				default: {return;}
				}
			}
		}

		/// <summary>
		/// Sums the seven field widths plus ID's zero width: 3+10+7+7+3+7+6+0 gives "43". This is
		/// the length GetEPACommandPayload aims to produce.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length =  HUD001HProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize + 
					HUD001HProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize + 
					HUD001HProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize + 
					HUD001HProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize + 
					HUD001HProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize + 
					HUD001HProcessingFILTER_7_FILTER_7_BW_MaxParameterSize + 
					HUD001HProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize + 
					ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
		/// Appends the fields in parameter order. Numeric fields go through
		/// C1Packet.ConvertNumberToString with their max size and the digit count of their decimal
		/// text. String fields are right-padded with NUL characters to their max size.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_7_FILTER_7_TYPE, HUD001HProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize, HUD001HProcessingFILTER_7_FILTER_7_TYPE.ToString().Length); 
			// PadRight never shortens, so a string longer than its width would shift every later
			// field. The setters' length checks keep each stored string within its width.
			payload = payload + HUD001HProcessingFILTER_7_FILTER_7_FCY.PadRight((int)HUD001HProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize, '\0'); 
			payload = payload + HUD001HProcessingFILTER_7_FILTER_7_GAIN.PadRight((int)HUD001HProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize, '\0'); 
			payload = payload + HUD001HProcessingFILTER_7_FILTER_7_SLOPE.PadRight((int)HUD001HProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize, '\0'); 
			payload = payload + HUD001HProcessingFILTER_7_FILTER_7_SFT.PadRight((int)HUD001HProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize, '\0'); 
			payload = payload + HUD001HProcessingFILTER_7_FILTER_7_BW.PadRight((int)HUD001HProcessingFILTER_7_FILTER_7_BW_MaxParameterSize, '\0'); 
			payload = payload + C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_7_FILTER_7_ENABLE, HUD001HProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize, HUD001HProcessingFILTER_7_FILTER_7_ENABLE.ToString().Length); 
		}

		/// <summary>
		/// Reads fields in the same order and widths that GetEPACommandPayload writes. The ref
		/// startPosition is where each following Substring begins. Substring throws
		/// ArgumentOutOfRangeException if the payload is shorter than the layout. Each value is
		/// assigned through its setter, so the usual clamping and length checks apply.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			Int32 startPosition = 0;
			// Convert.ToByte throws OverflowException if the parsed number is outside 0..255.
			HUD001HProcessingFILTER_7_FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001HProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize));
			// Widths 10, 7, 7, 3 and 7 must equal the MaxParameterSize values for FCY, GAIN,
			// SLOPE, SFT and BW. Trim removes NUL padding from both ends.
			HUD001HProcessingFILTER_7_FILTER_7_FCY = payload.Substring(startPosition, 10).Trim('\0');
			startPosition += 10;
			HUD001HProcessingFILTER_7_FILTER_7_GAIN = payload.Substring(startPosition, 7).Trim('\0');
			startPosition += 7;
			HUD001HProcessingFILTER_7_FILTER_7_SLOPE = payload.Substring(startPosition, 7).Trim('\0');
			startPosition += 7;
			HUD001HProcessingFILTER_7_FILTER_7_SFT = payload.Substring(startPosition, 3).Trim('\0');
			startPosition += 3;
			HUD001HProcessingFILTER_7_FILTER_7_BW = payload.Substring(startPosition, 7).Trim('\0');
			startPosition += 7;
			// ENABLE is read last, after the offset has moved past all five string fields.
			HUD001HProcessingFILTER_7_FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD001HProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize));

		}

		/// <summary>
		/// Called with no argument, it turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts 0..11. The clamp in the TYPE setter already keeps values in this range before
		/// this check runs.
		/// </summary>
		protected bool IsValidHUD001HProcessingFILTER_7_FILTER_7_TYPE(byte hud001hprocessingfilter_7_filter_7_type)
		{
			bool isValid = true;
			if ((hud001hprocessingfilter_7_filter_7_type < 0) || (hud001hprocessingfilter_7_filter_7_type > 11))
				isValid = false;
			else if ((hud001hprocessingfilter_7_filter_7_type % 1 != 0) && (hud001hprocessingfilter_7_filter_7_type != 11))
				isValid = false;
			return isValid;
		}

		/// <summary>
		/// Null fails. Otherwise any length up to 10 passes, including empty text.
		/// </summary>
		protected bool IsValidHUD001HProcessingFILTER_7_FILTER_7_FCY(string hud001hprocessingfilter_7_filter_7_fcy)
		{
			bool isValid = true;
			if ( hud001hprocessingfilter_7_filter_7_fcy == null || (hud001hprocessingfilter_7_filter_7_fcy.Length < 0) || (hud001hprocessingfilter_7_filter_7_fcy.Length > 10))
				isValid = false;
			return isValid;
		}

		protected bool IsValidHUD001HProcessingFILTER_7_FILTER_7_GAIN(string hud001hprocessingfilter_7_filter_7_gain)
		{
			bool isValid = true;
			if ( hud001hprocessingfilter_7_filter_7_gain == null || (hud001hprocessingfilter_7_filter_7_gain.Length < 0) || (hud001hprocessingfilter_7_filter_7_gain.Length > 7))
				isValid = false;
			return isValid;
		}

		protected bool IsValidHUD001HProcessingFILTER_7_FILTER_7_SLOPE(string hud001hprocessingfilter_7_filter_7_slope)
		{
			bool isValid = true;
			if ( hud001hprocessingfilter_7_filter_7_slope == null || (hud001hprocessingfilter_7_filter_7_slope.Length < 0) || (hud001hprocessingfilter_7_filter_7_slope.Length > 7))
				isValid = false;
			return isValid;
		}

		protected bool IsValidHUD001HProcessingFILTER_7_FILTER_7_SFT(string hud001hprocessingfilter_7_filter_7_sft)
		{
			bool isValid = true;
			if ( hud001hprocessingfilter_7_filter_7_sft == null || (hud001hprocessingfilter_7_filter_7_sft.Length < 0) || (hud001hprocessingfilter_7_filter_7_sft.Length > 3))
				isValid = false;
			return isValid;
		}

		protected bool IsValidHUD001HProcessingFILTER_7_FILTER_7_BW(string hud001hprocessingfilter_7_filter_7_bw)
		{
			bool isValid = true;
			if ( hud001hprocessingfilter_7_filter_7_bw == null || (hud001hprocessingfilter_7_filter_7_bw.Length < 0) || (hud001hprocessingfilter_7_filter_7_bw.Length > 7))
				isValid = false;
			return isValid;
		}

		protected bool IsValidHUD001HProcessingFILTER_7_FILTER_7_ENABLE(byte hud001hprocessingfilter_7_filter_7_enable)
		{
			bool isValid = true;
			if ((hud001hprocessingfilter_7_filter_7_enable < 0) || (hud001hprocessingfilter_7_filter_7_enable > 2))
				isValid = false;
			else if ((hud001hprocessingfilter_7_filter_7_enable % 1 != 0) && (hud001hprocessingfilter_7_filter_7_enable != 2))
				isValid = false;
			return isValid;
		}

		/// <summary>
		/// Passes any value up to 4294967040, which matches the clamp in the ID setter.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if ((id < 0) || (id > 4294967040))
				isValid = false;
			else if ((id % 1 != 0) && (id != 4294967040))
				isValid = false;
			return isValid;
		}

		/// <summary>
		/// RmrLabel and RmrType share the same 255-character limit and both reject null.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if ( rmrlabel == null || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
				isValid = false;
			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if ( rmrtype == null || (rmrtype.Length < 0) || (rmrtype.Length > 255))
				isValid = false;
			return isValid;
		}



		/// <summary>
		/// Raises the event only if a handler is attached and notifications are on. Setters check
		/// _SendNotification too, so a derived override still sees only calls made while
		/// notifications are on.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}



	}//end of root class
}
