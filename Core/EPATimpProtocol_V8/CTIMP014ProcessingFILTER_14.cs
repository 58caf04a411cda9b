/*
 * Keeps one record of seven protocol fields plus ID, RmrLabel and RmrType in a private struct, and
 * exposes them through properties whose setters clamp and check input before storing it. The
 * stored values feed several text encoders: GetEPAConfigString writes one comma-separated line per
 * field, GetEPAMacroString picks one value by sub-block 17 and a parameter number, and
 * GetEPACommandPayload writes a fixed-width payload that SetEPACommandPayload reads back at the
 * same offsets. The static ParameterNumber and MaxParameterSize values tie these together by
 * giving each field its position and width. Construction and SetValues both go through the
 * setters, so default and copied values pass the same checks, while _SendNotification decides
 * whether assignments raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/*
      PropertyChanged notification - Notes on usage
      -------------------------------------------------------------------------
      To set all property values without getting notified about all those changes,
      call <myVariablePayloadPart>.SetSendNotification(false) before setting
      any properties. Call <myVariablePayloadPart>.SetSendNotification(true) afterwards
      to enable notifications again.
      
      The default behavior is, when setting any property, an event is thrown upon
      completion, so the user gets notified about the change, even if the value
      remains the same. (i.e. Setting <myVariablePayloadPart>.TIMP014ProcessingFILTER_14_FILTER_14_TYPE = 5 twice
      will result in two notifications, although <myVariablePayloadPart>.TIMP014ProcessingFILTER_14_FILTER_14_TYPE
      remains unchanged during the second assignment.)
      -------------------------------------------------------------------------
      */
	public class CTIMP014ProcessingFILTER_14
		:
		INotifyPropertyChanged
	{
		/*  Binary package start  */
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014ProcessingFILTER_14
		{
			/// <summary>
			/// Single backing store for every property; getters read it, setters write it only
			/// after clamping and checking, and Equals and GetHashCode read it directly rather than
			/// through the properties.
			/// </summary>
			public byte TIMP014ProcessingFILTER_14_FILTER_14_TYPE; 
			public string TIMP014ProcessingFILTER_14_FILTER_14_FCY; 
			public string TIMP014ProcessingFILTER_14_FILTER_14_GAIN; 
			public string TIMP014ProcessingFILTER_14_FILTER_14_SLOPE; 
			public string TIMP014ProcessingFILTER_14_FILTER_14_SFT; 
			public string TIMP014ProcessingFILTER_14_FILTER_14_BW; 
			public byte TIMP014ProcessingFILTER_14_FILTER_14_ENABLE; 
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		/// <summary>
		/// A value-type field, so its members live inside this object and are written in place by
		/// the setters.
		/// </summary>
		private STIMP014ProcessingFILTER_14 _TIMP014ProcessingFILTER_14;
        /*  Binary package end  */

		// Constructor/destructor
		public CTIMP014ProcessingFILTER_14()
		{
			/*  Initialize binary package  */
			_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_FCY = string.Empty;
			_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_GAIN = string.Empty;
			_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE = string.Empty;
			_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SFT = string.Empty;
			_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_BW = string.Empty;
			_TIMP014ProcessingFILTER_14.RmrLabel = string.Empty;
			_TIMP014ProcessingFILTER_14.RmrType = string.Empty;
			// The string members are set to empty first so the setters' comparisons and length
			// checks start from a non-null value; SetDefaultValues then assigns through the
			// setters. Because it is virtual and called here, an override runs before a derived
			// class's constructor body.
			SetDefaultValues();
		}
		/// <summary>
		/// Starts from defaults via this(), then copies through the setters; a null argument makes
		/// SetValues throw a NullReferenceException on its first read.
		/// </summary>
		public CTIMP014ProcessingFILTER_14(CTIMP014ProcessingFILTER_14 timp014processingfilter_14) : this()
		{
			SetValues(timp014processingfilter_14);
		}
		~CTIMP014ProcessingFILTER_14()
		{
		}

		// Each item may know of a (XML-) parser title and attributes to later re-create this (XML-) equation
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// Both lists start empty; SetValues, Equals and GetHashCode leave them out, so two objects
		/// that differ only here compare equal and a copy does not carry them over.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// Properties
		public byte TIMP014ProcessingFILTER_14_FILTER_14_TYPE
		{
			get { return _TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_TYPE; }
			set 
			{
				// Values above 11 are clamped to 11 before the check, so for example assigning 200
				// stores 11 rather than being rejected; an unchanged value skips this block
				// entirely.
				if (value != this.TIMP014ProcessingFILTER_14_FILTER_14_TYPE)
				{
					byte timp014processingfilter_14_filter_14_type = value;
					if (timp014processingfilter_14_filter_14_type > 11)
						timp014processingfilter_14_filter_14_type = 11; 
					if (timp014processingfilter_14_filter_14_type < 0)
						timp014processingfilter_14_filter_14_type = 0; 
					if (IsValidTIMP014ProcessingFILTER_14_FILTER_14_TYPE(timp014processingfilter_14_filter_14_type))
						_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_TYPE = timp014processingfilter_14_filter_14_type;
                }
                // This sits outside the change block, so the notification fires for a rejected or
                // unchanged value as well as for a stored one.
                if (_SendNotification)
                {
					OnPropertyChanged("TIMP014ProcessingFILTER_14_FILTER_14_TYPE");
                }
			}
		}
		
		public string TIMP014ProcessingFILTER_14_FILTER_14_FCY
		{
			get { return _TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_FCY; }
			set 
			{
				// No clamping for strings: a null or over-long value fails the check and the old
				// value stays, yet the notification below still fires, so listeners cannot tell
				// from the event alone whether the value was taken.
				if (value != this.TIMP014ProcessingFILTER_14_FILTER_14_FCY)
				{
					string timp014processingfilter_14_filter_14_fcy = value;
					if (IsValidTIMP014ProcessingFILTER_14_FILTER_14_FCY(timp014processingfilter_14_filter_14_fcy))
						_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_FCY = timp014processingfilter_14_filter_14_fcy;
                }
                if (_SendNotification)
                {
					OnPropertyChanged("TIMP014ProcessingFILTER_14_FILTER_14_FCY");
                }
			}
		}
		
		/// <summary>
		/// Same pattern as FCY, with a 7-character limit matching GAIN's MaxParameterSize.
		/// </summary>
		public string TIMP014ProcessingFILTER_14_FILTER_14_GAIN
		{
			get { return _TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_GAIN; }
			set 
			{
				if (value != this.TIMP014ProcessingFILTER_14_FILTER_14_GAIN)
				{
					string timp014processingfilter_14_filter_14_gain = value;
					if (IsValidTIMP014ProcessingFILTER_14_FILTER_14_GAIN(timp014processingfilter_14_filter_14_gain))
						_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_GAIN = timp014processingfilter_14_filter_14_gain;
                }
                if (_SendNotification)
                {
					OnPropertyChanged("TIMP014ProcessingFILTER_14_FILTER_14_GAIN");
                }
			}
		}
		
		/// <summary>
		/// Same pattern as FCY, with a 7-character limit matching SLOPE's MaxParameterSize.
		/// </summary>
		public string TIMP014ProcessingFILTER_14_FILTER_14_SLOPE
		{
			get { return _TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE; }
			set 
			{
				if (value != this.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE)
				{
					string timp014processingfilter_14_filter_14_slope = value;
					if (IsValidTIMP014ProcessingFILTER_14_FILTER_14_SLOPE(timp014processingfilter_14_filter_14_slope))
						_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE = timp014processingfilter_14_filter_14_slope;
                }
                if (_SendNotification)
                {
					OnPropertyChanged("TIMP014ProcessingFILTER_14_FILTER_14_SLOPE");
                }
			}
		}
		
		/// <summary>
		/// Same pattern as FCY, with a 3-character limit matching SFT's MaxParameterSize.
		/// </summary>
		public string TIMP014ProcessingFILTER_14_FILTER_14_SFT
		{
			get { return _TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SFT; }
			set 
			{
				if (value != this.TIMP014ProcessingFILTER_14_FILTER_14_SFT)
				{
					string timp014processingfilter_14_filter_14_sft = value;
					if (IsValidTIMP014ProcessingFILTER_14_FILTER_14_SFT(timp014processingfilter_14_filter_14_sft))
						_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SFT = timp014processingfilter_14_filter_14_sft;
                }
                if (_SendNotification)
                {
					OnPropertyChanged("TIMP014ProcessingFILTER_14_FILTER_14_SFT");
                }
			}
		}
		
		/// <summary>
		/// Same pattern as FCY, with a 7-character limit matching BW's MaxParameterSize.
		/// </summary>
		public string TIMP014ProcessingFILTER_14_FILTER_14_BW
		{
			get { return _TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_BW; }
			set 
			{
				if (value != this.TIMP014ProcessingFILTER_14_FILTER_14_BW)
				{
					string timp014processingfilter_14_filter_14_bw = value;
					if (IsValidTIMP014ProcessingFILTER_14_FILTER_14_BW(timp014processingfilter_14_filter_14_bw))
						_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_BW = timp014processingfilter_14_filter_14_bw;
                }
                if (_SendNotification)
                {
					OnPropertyChanged("TIMP014ProcessingFILTER_14_FILTER_14_BW");
                }
			}
		}
		
		public byte TIMP014ProcessingFILTER_14_FILTER_14_ENABLE
		{
			get { return _TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_ENABLE; }
			set 
			{
				if (value != this.TIMP014ProcessingFILTER_14_FILTER_14_ENABLE)
				{
					byte timp014processingfilter_14_filter_14_enable = value;
					// Clamped to 2, so assigning 9 stores 2; the stored value therefore stays in
					// the range 0 to 2.
					if (timp014processingfilter_14_filter_14_enable > 2)
						timp014processingfilter_14_filter_14_enable = 2; 
					if (timp014processingfilter_14_filter_14_enable < 0)
						timp014processingfilter_14_filter_14_enable = 0; 
					if (IsValidTIMP014ProcessingFILTER_14_FILTER_14_ENABLE(timp014processingfilter_14_filter_14_enable))
						_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_ENABLE = timp014processingfilter_14_filter_14_enable;
                }
                if (_SendNotification)
                {
					OnPropertyChanged("TIMP014ProcessingFILTER_14_FILTER_14_ENABLE");
                }
			}
		}
		
		// Rmr properties (i.e. not part of binary package)
		public uint ID
		{
			get { return _TIMP014ProcessingFILTER_14.ID; }
			set 
			{
				if (value != this.ID)
				{
					uint id = value;
					// Values above 4294967040 are clamped to it, so assigning 4294967295 stores
					// 4294967040.
					if (id > 4294967040)
						id = 4294967040; 
					if (id < 0)
						id = 0; 
					if (IsValidID(id))
						_TIMP014ProcessingFILTER_14.ID = id;
                }
                if (_SendNotification)
                {
					OnPropertyChanged("ID");
                }
			}
		}
		/// <summary>
		/// Up to 255 characters; null or longer strings are ignored while the notification still
		/// fires.
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP014ProcessingFILTER_14.RmrLabel; }
			set 
			{
				if (value != this.RmrLabel)
				{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
						_TIMP014ProcessingFILTER_14.RmrLabel = rmrlabel;
                }
                if (_SendNotification)
                {
					OnPropertyChanged("RmrLabel");
                }
			}
		}
		/// <summary>
		/// Same rule as RmrLabel: up to 255 characters, null ignored.
		/// </summary>
		public string RmrType
		{
			get { return _TIMP014ProcessingFILTER_14.RmrType; }
			set 
			{
				if (value != this.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
						_TIMP014ProcessingFILTER_14.RmrType = rmrtype;
                }
                if (_SendNotification)
                {
					OnPropertyChanged("RmrType");
                }
			}
		}
		
		
		// Parameter numbers, sizes and property IDs
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_TYPE_ParameterNumber { get { return 1; } } 
		/// <summary>
		/// ParameterNumber gives each field's position, 1 to 7, used both in the config lines and
		/// as the case labels in GetEPAMacroString; MaxParameterSize gives the field's width in the
		/// command payload and in GetEPAPayloadLength; PropertyID is a fixed identifier per
		/// property.
		/// </summary>
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize { get { return 3; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_TYPE_PropertyID { get { return 908; } } 
		
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_FCY_ParameterNumber { get { return 2; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize { get { return 10; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_FCY_PropertyID { get { return 909; } } 
		
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_GAIN_ParameterNumber { get { return 3; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize { get { return 7; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_GAIN_PropertyID { get { return 910; } } 
		
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_SLOPE_ParameterNumber { get { return 4; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize { get { return 7; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_SLOPE_PropertyID { get { return 911; } } 
		
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_SFT_ParameterNumber { get { return 5; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize { get { return 3; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_SFT_PropertyID { get { return 912; } } 
		
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_BW_ParameterNumber { get { return 6; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize { get { return 7; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_BW_PropertyID { get { return 913; } } 
		
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_ENABLE_ParameterNumber { get { return 7; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize { get { return 6; } } 
		public static uint TIMP014ProcessingFILTER_14_FILTER_14_ENABLE_PropertyID { get { return 914; } } 
		
		/// <summary>
		/// ID has parameter number and size 0, so it adds nothing to the payload length and is not
		/// written into the command payload; it only appears in the config string prefixes.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } } 
		public static uint ID_MaxParameterSize { get { return 0; } } 
		public static uint ID_PropertyID { get { return 5480; } } 
		
		/// <summary>
		/// RmrLabel and RmrType also have size 0 and appear in none of the EPA strings; they are
		/// held and compared only.
		/// </summary>
		public static uint RmrLabel_ParameterNumber { get { return 0; } } 
		public static uint RmrLabel_MaxParameterSize { get { return 0; } } 
		public static uint RmrLabel_PropertyID { get { return 65538; } } 
		
		public static uint RmrType_ParameterNumber { get { return 0; } } 
		public static uint RmrType_MaxParameterSize { get { return 0; } } 
		public static uint RmrType_PropertyID { get { return 65539; } } 
		
		
		
		// Set default values
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so these defaults are checked like any
			// other input and raise a notification when _SendNotification is true.
			this.TIMP014ProcessingFILTER_14_FILTER_14_TYPE = 0;
			this.TIMP014ProcessingFILTER_14_FILTER_14_FCY = "";
			this.TIMP014ProcessingFILTER_14_FILTER_14_GAIN = "";
			this.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE = "";
			this.TIMP014ProcessingFILTER_14_FILTER_14_SFT = "";
			this.TIMP014ProcessingFILTER_14_FILTER_14_BW = "";
			this.TIMP014ProcessingFILTER_14_FILTER_14_ENABLE = 0;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}
		
		// Set values from other
		public void SetValues(CTIMP014ProcessingFILTER_14 timp014processingfilter_14)
		{
			// Copies through the setters rather than copying the struct, so each value is
			// re-clamped and re-checked and one notification is raised per property; the
			// _UnknownNodes and _UnknownAttributes lists are not copied.
			this.TIMP014ProcessingFILTER_14_FILTER_14_TYPE = timp014processingfilter_14.TIMP014ProcessingFILTER_14_FILTER_14_TYPE;
			this.TIMP014ProcessingFILTER_14_FILTER_14_FCY = timp014processingfilter_14.TIMP014ProcessingFILTER_14_FILTER_14_FCY;
			this.TIMP014ProcessingFILTER_14_FILTER_14_GAIN = timp014processingfilter_14.TIMP014ProcessingFILTER_14_FILTER_14_GAIN;
			this.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE = timp014processingfilter_14.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE;
			this.TIMP014ProcessingFILTER_14_FILTER_14_SFT = timp014processingfilter_14.TIMP014ProcessingFILTER_14_FILTER_14_SFT;
			this.TIMP014ProcessingFILTER_14_FILTER_14_BW = timp014processingfilter_14.TIMP014ProcessingFILTER_14_FILTER_14_BW;
			this.TIMP014ProcessingFILTER_14_FILTER_14_ENABLE = timp014processingfilter_14.TIMP014ProcessingFILTER_14_FILTER_14_ENABLE;
			this.ID = timp014processingfilter_14.ID;
			this.RmrLabel = timp014processingfilter_14.RmrLabel;
			this.RmrType = timp014processingfilter_14.RmrType;
		}
		
		// Equals
		public override bool Equals(object? other)
		{
			// Compares struct members directly; strings use ordinal == comparison, so values
			// differing only in case or trailing characters are unequal.
			return (other is CTIMP014ProcessingFILTER_14)
				&& 
				this._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_TYPE == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_TYPE
				&& 
				this._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_FCY == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_FCY
				&& 
				this._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_GAIN == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_GAIN
				&& 
				this._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE
				&& 
				this._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SFT == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SFT
				&& 
				this._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_BW == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_BW
				&& 
				this._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_ENABLE == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_ENABLE
				&& 
				this._TIMP014ProcessingFILTER_14.ID == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.ID
				&& 
				this._TIMP014ProcessingFILTER_14.RmrLabel == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.RmrLabel
				&& 
				this._TIMP014ProcessingFILTER_14.RmrType == ((CTIMP014ProcessingFILTER_14)other)._TIMP014ProcessingFILTER_14.RmrType;
		}
		public override int GetHashCode()
		{
			// HashCode.Combine takes at most eight values, so the ten members are hashed in two
			// groups of five and the two results combined; it uses the same ten members as Equals,
			// so equal objects hash alike.
			return HashCode.Combine(
				HashCode.Combine(
					_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_TYPE,
					_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_FCY,
					_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_GAIN,
					_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE,
					_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SFT),
				HashCode.Combine(
					_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_BW,
					_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_ENABLE,
					_TIMP014ProcessingFILTER_14.ID,
					_TIMP014ProcessingFILTER_14.RmrLabel,
					_TIMP014ProcessingFILTER_14.RmrType));
		}
		
		// Check if at least one value has got a valid content
		public virtual bool IsValid()
		{
			// Returns true as soon as any one member passes its check; a freshly built object
			// already passes on TYPE 0, so this only returns false if every member fails.
			return 
				
				IsValidTIMP014ProcessingFILTER_14_FILTER_14_TYPE(_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_TYPE) ||
				IsValidTIMP014ProcessingFILTER_14_FILTER_14_FCY(_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_FCY) ||
				IsValidTIMP014ProcessingFILTER_14_FILTER_14_GAIN(_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_GAIN) ||
				IsValidTIMP014ProcessingFILTER_14_FILTER_14_SLOPE(_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE) ||
				IsValidTIMP014ProcessingFILTER_14_FILTER_14_SFT(_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SFT) ||
				IsValidTIMP014ProcessingFILTER_14_FILTER_14_BW(_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_BW) ||
				IsValidTIMP014ProcessingFILTER_14_FILTER_14_ENABLE(_TIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_ENABLE) ||
				IsValidID(_TIMP014ProcessingFILTER_14.ID) ||
				IsValidRmrLabel(_TIMP014ProcessingFILTER_14.RmrLabel) ||
				IsValidRmrType(_TIMP014ProcessingFILTER_14.RmrType);
		}
		
		
		// Create EPA Config String
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "17,<ID>," for the overload below; with ID 3 the prefix is
			// "17,3,".
			string dataPayloadBeginning = string.Format("{0},{1},",
				(ushort)17,
				ID);
			GetEPAConfigString(dataPayloadBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than overwrites, so existing text in configString is kept; each line
			// is prefix, 17, parameter number and value, so with ID 3 and TYPE 5 this line adds
			// "17,3,17,1,5" followed by CR LF, and seven lines are added in parameter order.
			configString += string.Format(("{0}{1},{2},{3}" + "\r\n"), configBeginning, (ushort)17,(ushort)CTIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_TYPE_ParameterNumber, TIMP014ProcessingFILTER_14_FILTER_14_TYPE);
			configString += string.Format(("{0}{1},{2},{3}" + "\r\n"), configBeginning, (ushort)17,(ushort)CTIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_FCY_ParameterNumber, TIMP014ProcessingFILTER_14_FILTER_14_FCY);
			configString += string.Format(("{0}{1},{2},{3}" + "\r\n"), configBeginning, (ushort)17,(ushort)CTIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_GAIN_ParameterNumber, TIMP014ProcessingFILTER_14_FILTER_14_GAIN);
			configString += string.Format(("{0}{1},{2},{3}" + "\r\n"), configBeginning, (ushort)17,(ushort)CTIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SLOPE_ParameterNumber, TIMP014ProcessingFILTER_14_FILTER_14_SLOPE);
			configString += string.Format(("{0}{1},{2},{3}" + "\r\n"), configBeginning, (ushort)17,(ushort)CTIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_SFT_ParameterNumber, TIMP014ProcessingFILTER_14_FILTER_14_SFT);
			configString += string.Format(("{0}{1},{2},{3}" + "\r\n"), configBeginning, (ushort)17,(ushort)CTIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_BW_ParameterNumber, TIMP014ProcessingFILTER_14_FILTER_14_BW);
			configString += string.Format(("{0}{1},{2},{3}" + "\r\n"), configBeginning, (ushort)17,(ushort)CTIMP014ProcessingFILTER_14.TIMP014ProcessingFILTER_14_FILTER_14_ENABLE_ParameterNumber, TIMP014ProcessingFILTER_14_FILTER_14_ENABLE);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config string this overwrites configString, giving "17,<ID>" with no
			// trailing comma or line break.
			configString = string.Format("{0},{1}",
				(ushort)17,
				ID);
		}
		
		// Create EPA Macro string, i.e. SETVALi parameter
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so that any sub-block other than 17, or a parameter number outside 1
			// to 7, returns an empty string.
			macrostring = string.Empty;
			if(subBlockNumber == 17)
			{
				// Case labels match the ParameterNumber values; with prefix "P" and parameter 3
				// holding GAIN "1.5", the result is "P,1.5".
				switch(parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_14_FILTER_14_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_14_FILTER_14_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_14_FILTER_14_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_14_FILTER_14_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_14_FILTER_14_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_14_FILTER_14_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_14_FILTER_14_ENABLE);
						break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string  payloadLength)
		{
			// Sums the widths 3+10+7+7+3+7+6+0 for a total of 43, returned as text; ID contributes
			// 0.
			uint length = 0;
			length += TIMP014ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize; 
			length += TIMP014ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize; 
			length += TIMP014ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize; 
			length += TIMP014ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize; 
			length += TIMP014ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize; 
			length += TIMP014ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize; 
			length += TIMP014ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize; 
			length += ID_MaxParameterSize; 
			payloadLength = string.Format("{0}",length);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// TYPE is written as a number within its 3-character width; the string fields below
			// are padded with nul characters to their fixed widths.
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_14_FILTER_14_TYPE,TIMP014ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize,TIMP014ProcessingFILTER_14_FILTER_14_TYPE.ToString().Length); 
			// Padding each string to its full width (10, 7, 7, 3, 7) keeps the output in line
			// with the offsets SetEPACommandPayload uses.
			payload += TIMP014ProcessingFILTER_14_FILTER_14_FCY.PadRight((int)TIMP014ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize, '\0');
			// PadRight never truncates, so the fixed offsets hold only because the setters keep
			// each string within its MaxParameterSize.
			payload += TIMP014ProcessingFILTER_14_FILTER_14_GAIN.PadRight((int)TIMP014ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_14_FILTER_14_SLOPE.PadRight((int)TIMP014ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_14_FILTER_14_SFT.PadRight((int)TIMP014ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_14_FILTER_14_BW.PadRight((int)TIMP014ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize, '\0');
			// ENABLE is converted with the same helper as TYPE, using its width of 6.
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_14_FILTER_14_ENABLE,TIMP014ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize,TIMP014ProcessingFILTER_14_FILTER_14_ENABLE.ToString().Length); 
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// p is a running offset into payload; the number conversions take it by ref, and the
			// string reads below advance it themselves, so fields must be read in the same order
			// GetEPACommandPayload wrote them.
			int p = 0;
			// The next Substring starts at p without adding TYPE's width here, so this relies on
			// ConvertStringToNumber leaving p at the start of FCY.
			TIMP014ProcessingFILTER_14_FILTER_14_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref p,TIMP014ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize)); 
			// Trim removes the nul padding from both ends, so a 10-character field holding "1000"
			// and six nuls yields "1000"; Substring throws ArgumentOutOfRangeException if the
			// payload is shorter than the fields require.
			TIMP014ProcessingFILTER_14_FILTER_14_FCY = payload.Substring(p,(int)TIMP014ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize).Trim('\0'); 
			p += (int)TIMP014ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize;
			TIMP014ProcessingFILTER_14_FILTER_14_GAIN = payload.Substring(p,(int)TIMP014ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize).Trim('\0'); 
			p += (int)TIMP014ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize;
			TIMP014ProcessingFILTER_14_FILTER_14_SLOPE = payload.Substring(p,(int)TIMP014ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize).Trim('\0'); 
			p += (int)TIMP014ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize;
			TIMP014ProcessingFILTER_14_FILTER_14_SFT = payload.Substring(p,(int)TIMP014ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize).Trim('\0'); 
			p += (int)TIMP014ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize;
			TIMP014ProcessingFILTER_14_FILTER_14_BW = payload.Substring(p,(int)TIMP014ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize).Trim('\0'); 
			p += (int)TIMP014ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize;
			// All fields are assigned through the setters, so each one is clamped, checked and
			// notified as with any other assignment.
			TIMP014ProcessingFILTER_14_FILTER_14_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref p,TIMP014ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize));
		}
	
		// If needed disable notifications temporarily
		public virtual void SetSendNotification(bool send = true)
		{
			// Affects both the setters and OnPropertyChanged; calling with no argument turns
			// notifications back on.
			_SendNotification = send;
		}

		// Validation of variable content

		protected bool IsValidTIMP014ProcessingFILTER_14_FILTER_14_TYPE(byte timp014processingfilter_14_filter_14_type)
		{
			// The range test alone decides the result here: 0 to 11 passes, and a setter only
			// calls this after clamping.
			bool b = true;
			if (timp014processingfilter_14_filter_14_type < 0 || timp014processingfilter_14_filter_14_type > 11) 
				b = false;
			else
			{
				if ((timp014processingfilter_14_filter_14_type % 1) != 0 && timp014processingfilter_14_filter_14_type != 11)
					b = false;
			}
			return b;
		}
		
		protected bool IsValidTIMP014ProcessingFILTER_14_FILTER_14_FCY(string timp014processingfilter_14_filter_14_fcy)
		{
			bool b = true;
			// Accepts any non-null string of at most 10 characters, including the empty string
			// used as the default.
			if (timp014processingfilter_14_filter_14_fcy == null || timp014processingfilter_14_filter_14_fcy.Length < 0 || timp014processingfilter_14_filter_14_fcy.Length > 10)
				b = false;
			return b;
		}
		
		protected bool IsValidTIMP014ProcessingFILTER_14_FILTER_14_GAIN(string timp014processingfilter_14_filter_14_gain)
		{
			bool b = true;
			if (timp014processingfilter_14_filter_14_gain == null || timp014processingfilter_14_filter_14_gain.Length < 0 || timp014processingfilter_14_filter_14_gain.Length > 7)
				b = false;
			return b;
		}
		
		protected bool IsValidTIMP014ProcessingFILTER_14_FILTER_14_SLOPE(string timp014processingfilter_14_filter_14_slope)
		{
			bool b = true;
			if (timp014processingfilter_14_filter_14_slope == null || timp014processingfilter_14_filter_14_slope.Length < 0 || timp014processingfilter_14_filter_14_slope.Length > 7)
				b = false;
			return b;
		}
		
		protected bool IsValidTIMP014ProcessingFILTER_14_FILTER_14_SFT(string timp014processingfilter_14_filter_14_sft)
		{
			bool b = true;
			// SFT is limited to 3 characters, the narrowest string field, matching its payload
			// width.
			if (timp014processingfilter_14_filter_14_sft == null || timp014processingfilter_14_filter_14_sft.Length < 0 || timp014processingfilter_14_filter_14_sft.Length > 3)
				b = false;
			return b;
		}
		
		protected bool IsValidTIMP014ProcessingFILTER_14_FILTER_14_BW(string timp014processingfilter_14_filter_14_bw)
		{
			bool b = true;
			if (timp014processingfilter_14_filter_14_bw == null || timp014processingfilter_14_filter_14_bw.Length < 0 || timp014processingfilter_14_filter_14_bw.Length > 7)
				b = false;
			return b;
		}
		
		protected bool IsValidTIMP014ProcessingFILTER_14_FILTER_14_ENABLE(byte timp014processingfilter_14_filter_14_enable)
		{
			bool b = true;
			// 0 to 2 passes; the setter clamps first, so only values in range reach here from
			// assignment.
			if (timp014processingfilter_14_filter_14_enable < 0 || timp014processingfilter_14_filter_14_enable > 2) 
				b = false;
			else
			{
				if ((timp014processingfilter_14_filter_14_enable % 1) != 0 && timp014processingfilter_14_filter_14_enable != 2)
					b = false;
			}
			return b;
		}
		
		protected bool IsValidID(uint id)
		{
			bool b = true;
			// Accepts 0 up to 4294967040 inclusive, the same ceiling the ID setter clamps to.
			if (id < 0 || id > 4294967040) 
				b = false;
			else
			{
				if ((id % 1) != 0 && id != 4294967040)
					b = false;
			}
			return b;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool b = true;
			// Accepts any non-null string of at most 255 characters; the empty default passes.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				b = false;
			return b;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool b = true;
			// Same 255-character limit and null check as RmrLabel.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				b = false;
			return b;
		}
		
		// Implement access methods for all properties that want to notify about change
		public virtual event PropertyChangedEventHandler? PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag again, so a derived class calling this directly is still silenced
			// while notifications are off; with no subscribers nothing is raised.
			if(PropertyChanged != null)
				if (_SendNotification)
					PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		/// <summary>
		/// Starts true, and field initializers run before the constructor body, so the default
		/// assignments already see notifications on.
		/// </summary>
		protected bool _SendNotification = true;
	}
}
