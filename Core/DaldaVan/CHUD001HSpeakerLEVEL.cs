/*
 * Holds a set of speaker-level settings (gain, mute, polarity, upper and lower gain limits, a
 * label), an ID and two free-text fields in a private struct. Each value is exposed through a
 * property whose setter clamps numbers into range, stores the value only if its validator accepts
 * it, and raises PropertyChanged. The values are turned into text in several forms: per-parameter
 * config lines, a short group string, a macro string for one chosen parameter, and a fixed-width
 * command payload that SetEPACommandPayload parses back in the same field order. For each
 * property, static members give its parameter number, the width of its payload field and a
 * property ID. Construction empties the strings and applies defaults, and the copy constructor
 * then copies another instance through the setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
namespace DaldaVan
{
	#pragma warning disable

	/// <summary>
	/// Every property set goes through the same clamp, validate and notify path, including sets
	/// made from SetDefaultValues, SetValues and SetEPACommandPayload. A rejected value leaves the
	/// stored field unchanged instead of throwing.
	/// </summary>
	public class CHUD001HSpeakerLEVEL : INotifyPropertyChanged
	{
		#region Implementation

		// HUD001HSpeakerLEVEL_LEVEL_GAIN - SubBlock = 1, Parameter = 1
				public decimal HUD001HSpeakerLEVEL_LEVEL_GAIN { get { return _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_GAIN; } set { if (value != _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_GAIN) { decimal hud001hspeakerlevel_level_gain = value; // Adjust value to fit max/min if it does not.
					// Values above 20 are pulled down to 20 and values below -65 up to -65 before
					// validation, so 25 becomes 20. The step check in
					// IsValidHUD001HSpeakerLEVEL_LEVEL_GAIN can still reject an in-range value
					// such as 3.2.
					if (hud001hspeakerlevel_level_gain > (decimal)(20000m / 1000))
					{
					    hud001hspeakerlevel_level_gain = (decimal)(20000m / 1000);
					}
					if (hud001hspeakerlevel_level_gain < (decimal)(-65000m / 1000))
					{
					    hud001hspeakerlevel_level_gain = (decimal)(-65000m / 1000);
					}
					// The store happens only when the validator accepts the clamped value. The
					// notification sits outside the inequality check, so it is raised on every set
					// while _SendNotification is true, whether the value is equal, rejected or
					// new.
					if (IsValidHUD001HSpeakerLEVEL_LEVEL_GAIN(hud001hspeakerlevel_level_gain)) { _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_GAIN = hud001hspeakerlevel_level_gain; } }  if(_SendNotification) { OnPropertyChanged("HUD001HSpeakerLEVEL_LEVEL_GAIN"); } } }
		/// <summary>
		/// ParameterNumber matches the number written for this field by GetEPAConfigString and
		/// matched in GetEPAMacroString. MaxParameterSize is this field's width in the command
		/// payload and is summed by GetEPAPayloadLength.
		/// </summary>
		public static uint HUD001HSpeakerLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_GAIN_PropertyID { get { return 2841; } }
		// HUD001HSpeakerLEVEL_LEVEL_MUTE - SubBlock = 1, Parameter = 2
				public byte HUD001HSpeakerLEVEL_LEVEL_MUTE { get { return _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MUTE; } set { if (value != _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MUTE) { byte hud001hspeakerlevel_level_mute = value; // Adjust value to fit max/min if it does not.
					// Any mute value from 3 to 255 is stored as 2, so after clamping only 0, 1 and
					// 2 reach the validator.
					if (hud001hspeakerlevel_level_mute > 2)
					{
					    hud001hspeakerlevel_level_mute = 2;
					}
					if (hud001hspeakerlevel_level_mute < 0)
					{
					    hud001hspeakerlevel_level_mute = 0;
					}
					if (IsValidHUD001HSpeakerLEVEL_LEVEL_MUTE(hud001hspeakerlevel_level_mute)) { _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MUTE = hud001hspeakerlevel_level_mute; } }  if(_SendNotification) { OnPropertyChanged("HUD001HSpeakerLEVEL_LEVEL_MUTE"); } } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_MUTE_PropertyID { get { return 2842; } }
		// HUD001HSpeakerLEVEL_LEVEL_POLARITY - SubBlock = 1, Parameter = 3
				public byte HUD001HSpeakerLEVEL_LEVEL_POLARITY { get { return _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_POLARITY; } set { if (value != _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_POLARITY) { byte hud001hspeakerlevel_level_polarity = value; // Adjust value to fit max/min if it does not.
					// Polarity follows the same rule as mute: anything above 2 is stored as 2.
					if (hud001hspeakerlevel_level_polarity > 2)
					{
					    hud001hspeakerlevel_level_polarity = 2;
					}
					if (hud001hspeakerlevel_level_polarity < 0)
					{
					    hud001hspeakerlevel_level_polarity = 0;
					}
					if (IsValidHUD001HSpeakerLEVEL_LEVEL_POLARITY(hud001hspeakerlevel_level_polarity)) { _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_POLARITY = hud001hspeakerlevel_level_polarity; } }  if(_SendNotification) { OnPropertyChanged("HUD001HSpeakerLEVEL_LEVEL_POLARITY"); } } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_POLARITY_ParameterNumber { get { return 3; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize { get { return 3; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_POLARITY_PropertyID { get { return 2843; } }
		// HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN - SubBlock = 1, Parameter = 7
				public decimal HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN { get { return _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN; } set { if (value != _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN) { decimal hud001hspeakerlevel_level_max_gain = value; // Adjust value to fit max/min if it does not.
					// The upper gain limit shares the gain's range and 0.5 step rules, so the same
					// clamping to 20 and -65 applies.
					if (hud001hspeakerlevel_level_max_gain > (decimal)(20000m / 1000))
					{
					    hud001hspeakerlevel_level_max_gain = (decimal)(20000m / 1000);
					}
					if (hud001hspeakerlevel_level_max_gain < (decimal)(-65000m / 1000))
					{
					    hud001hspeakerlevel_level_max_gain = (decimal)(-65000m / 1000);
					}
					if (IsValidHUD001HSpeakerLEVEL_LEVEL_MAX_GAIN(hud001hspeakerlevel_level_max_gain)) { _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN = hud001hspeakerlevel_level_max_gain; } }  if(_SendNotification) { OnPropertyChanged("HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN"); } } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 7; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 2844; } }
		// HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN - SubBlock = 1, Parameter = 8
				public decimal HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN { get { return _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN; } set { if (value != _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN) { decimal hud001hspeakerlevel_level_min_gain = value; // Adjust value to fit max/min if it does not.
					// The lower gain limit is clamped to the same -65 to 20 range as the gain
					// itself.
					if (hud001hspeakerlevel_level_min_gain > (decimal)(20000m / 1000))
					{
					    hud001hspeakerlevel_level_min_gain = (decimal)(20000m / 1000);
					}
					if (hud001hspeakerlevel_level_min_gain < (decimal)(-65000m / 1000))
					{
					    hud001hspeakerlevel_level_min_gain = (decimal)(-65000m / 1000);
					}
					if (IsValidHUD001HSpeakerLEVEL_LEVEL_MIN_GAIN(hud001hspeakerlevel_level_min_gain)) { _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN = hud001hspeakerlevel_level_min_gain; } }  if(_SendNotification) { OnPropertyChanged("HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN"); } } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 8; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 2845; } }
		// HUD001HSpeakerLEVEL_LEVEL_LABEL - SubBlock = 1, Parameter = 9
				public string HUD001HSpeakerLEVEL_LEVEL_LABEL { get { return _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_LABEL; } set { if (value != _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_LABEL) { string hud001hspeakerlevel_level_label = value;
					// Strings are not clamped. A null label or one longer than 129 characters
					// fails validation, and the previous label is kept.
					if (IsValidHUD001HSpeakerLEVEL_LEVEL_LABEL(hud001hspeakerlevel_level_label)) { _HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_LABEL = hud001hspeakerlevel_level_label; } }  if(_SendNotification) { OnPropertyChanged("HUD001HSpeakerLEVEL_LEVEL_LABEL"); } } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_LABEL_ParameterNumber { get { return 9; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
		public static uint HUD001HSpeakerLEVEL_LEVEL_LABEL_PropertyID { get { return 2846; } }

        // ID - SubBlock = 0, Parameter = 0
        public uint ID { get { return _HUD001HSpeakerLEVEL.ID; } set { if (value != _HUD001HSpeakerLEVEL.ID) { uint id = value; // Adjust value to fit max/min if it does not.
					// Any larger uint is stored as 4294967040, so the clamped value always passes
					// IsValidID.
					if (id > 4294967040u)
					{
					    id = 4294967040u;
					}
					if (id < 0u)
					{
					    id = 0u;
					}
					if (IsValidID(id)) { _HUD001HSpeakerLEVEL.ID = id; } }  if(_SendNotification) { OnPropertyChanged("ID"); } } }
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return (uint)0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		// RmrLabel
		public string RmrLabel
        {
		    get
		    {
				return _HUD001HSpeakerLEVEL.RmrLabel;
			}
			set
            {
			    // Only the validator guards RmrLabel. A null value or more than 255 characters
			    // leaves the current text in place.
			    if (value != _HUD001HSpeakerLEVEL.RmrLabel)
                {
				    string rmrlabel = value; 
				    if (IsValidRmrLabel(rmrlabel)) { _HUD001HSpeakerLEVEL.RmrLabel = rmrlabel; }
			    }  
				if (_SendNotification) { OnPropertyChanged("RmrLabel"); } 
			}
		}
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return (uint)0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		// RmrType
		public string RmrType
        {
		    get
		    {
				return _HUD001HSpeakerLEVEL.RmrType;
			}
			set
            {
			    // RmrType has the same guard as RmrLabel: null or more than 255 characters keeps
			    // the old value.
			    if (value != _HUD001HSpeakerLEVEL.RmrType)
                {
				    string rmrtype = value; 
				    if (IsValidRmrType(rmrtype)) { _HUD001HSpeakerLEVEL.RmrType = rmrtype; }
			    }  
				if (_SendNotification) { OnPropertyChanged("RmrType"); } 
			}
		}
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return (uint)0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

		/// <summary>
		/// Sets gain, mute and polarity to 0, the gain limits to 20 and -65, and all strings to
		/// empty, each through its setter so notifications fire if they are enabled. Because
		/// setters skip equal values, assigning gain 0 on a fresh instance stores nothing new.
		/// </summary>
		public virtual void SetDefaultValues()
        {
			HUD001HSpeakerLEVEL_LEVEL_GAIN = (decimal)(0m / 10);
			HUD001HSpeakerLEVEL_LEVEL_MUTE = (byte)0;
			HUD001HSpeakerLEVEL_LEVEL_POLARITY = (byte)0;
			HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN = (decimal)(200m / 10);
			HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN = (decimal)(-650m / 10);
			HUD001HSpeakerLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies field by field through the setters rather than copying the struct, so every value
		/// is clamped and validated again and each property raises its notification. A null
		/// argument throws NullReferenceException on the first read.
		/// </summary>
		public void SetValues(CHUD001HSpeakerLEVEL hud001hspeakerlevel)
        {
			HUD001HSpeakerLEVEL_LEVEL_GAIN = hud001hspeakerlevel.HUD001HSpeakerLEVEL_LEVEL_GAIN;
			HUD001HSpeakerLEVEL_LEVEL_MUTE = hud001hspeakerlevel.HUD001HSpeakerLEVEL_LEVEL_MUTE;
			HUD001HSpeakerLEVEL_LEVEL_POLARITY = hud001hspeakerlevel.HUD001HSpeakerLEVEL_LEVEL_POLARITY;
			HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN = hud001hspeakerlevel.HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN;
			HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN = hud001hspeakerlevel.HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN;
			HUD001HSpeakerLEVEL_LEVEL_LABEL = hud001hspeakerlevel.HUD001HSpeakerLEVEL_LEVEL_LABEL;
			ID = hud001hspeakerlevel.ID;
			RmrLabel = hud001hspeakerlevel.RmrLabel;
			RmrType = hud001hspeakerlevel.RmrType;
		}

		/// <summary>
		/// Backing storage for all nine values. The numbered comments give each field's parameter
		/// number, and R marks the two text fields that have none. Getters read straight from this
		/// struct, and Equals compares its fields directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SHUD001HSpeakerLEVEL
		{
			//1
			public decimal HUD001HSpeakerLEVEL_LEVEL_GAIN;
			//2
			public byte HUD001HSpeakerLEVEL_LEVEL_MUTE;
			//3
			public byte HUD001HSpeakerLEVEL_LEVEL_POLARITY;
			//7
			public decimal HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN;
			//8
			public decimal HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN;
			//9
			public string HUD001HSpeakerLEVEL_LEVEL_LABEL;
			//0
			public uint ID;
			//R
			public string RmrLabel;
			//R
			public string RmrType;
		}

		/// <summary>
		/// Held by value inside each instance, so two objects never share these fields.
		/// </summary>
		private SHUD001HSpeakerLEVEL _HUD001HSpeakerLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Checked both in each setter and in OnPropertyChanged. While it is false, no
		/// PropertyChanged event is raised.
		/// </summary>
		protected bool _SendNotification = true;

		public CHUD001HSpeakerLEVEL()
		{
			// The struct's strings start as null. Setting them to empty first keeps them non-null
			// even if an override of the virtual SetDefaultValues leaves them alone.
			_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_LABEL = string.Empty;
			_HUD001HSpeakerLEVEL.RmrLabel = string.Empty;
			_HUD001HSpeakerLEVEL.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// this() applies the defaults first, then SetValues overwrites them with the source's
		/// values. Any field that differs from its default therefore raises a change notification
		/// during construction.
		/// </summary>
		public CHUD001HSpeakerLEVEL(CHUD001HSpeakerLEVEL hud001hspeakerlevel) : this()
		{
			SetValues(hud001hspeakerlevel);
		}
		
		~CHUD001HSpeakerLEVEL()
		{
		}

		public override bool Equals(object other)
		{
			// Null and any object that is not a CHUD001HSpeakerLEVEL compare unequal.
			var cOther = other as CHUD001HSpeakerLEVEL;
			if (cOther == null)
			{
				return false;
			}

			// All nine stored values must match. Strings are compared by content with ==, and
			// decimals by numeric value, so 20.0 and 20 count as equal.
			return (_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_GAIN == cOther._HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_GAIN) && (_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MUTE == cOther._HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MUTE) && (_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_POLARITY == cOther._HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_POLARITY) && (_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN == cOther._HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN) && (_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN == cOther._HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN) && (_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_LABEL == cOther._HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_LABEL) && (_HUD001HSpeakerLEVEL.ID == cOther._HUD001HSpeakerLEVEL.ID) && (_HUD001HSpeakerLEVEL.RmrLabel == cOther._HUD001HSpeakerLEVEL.RmrLabel) && (_HUD001HSpeakerLEVEL.RmrType == cOther._HUD001HSpeakerLEVEL.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
        {
			return (IsValidHUD001HSpeakerLEVEL_LEVEL_GAIN(_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_GAIN)||IsValidHUD001HSpeakerLEVEL_LEVEL_MUTE(_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MUTE)||IsValidHUD001HSpeakerLEVEL_LEVEL_POLARITY(_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_POLARITY)||IsValidHUD001HSpeakerLEVEL_LEVEL_MAX_GAIN(_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN)||IsValidHUD001HSpeakerLEVEL_LEVEL_MIN_GAIN(_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN)||IsValidHUD001HSpeakerLEVEL_LEVEL_LABEL(_HUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_LABEL)||IsValidID(_HUD001HSpeakerLEVEL.ID)||IsValidRmrLabel(_HUD001HSpeakerLEVEL.RmrLabel)||IsValidRmrType(_HUD001HSpeakerLEVEL.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the fixed value 1 followed by the ID, for example "1,7," when ID is 7.
			// The overload below appends one line per parameter after it.
			string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString rather than replacing it. Each line is prefix, sub-block 1,
		/// parameter number and value: with prefix "1,7," and gain -3.5 the first line is
		/// "1,7,1,1,-3.5" followed by CR LF. ID, RmrLabel and RmrType get no line of their own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
				// The decimal values are formatted with the invariant culture, so the decimal
				// separator is always a period.
				configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, HUD001HSpeakerLEVEL_LEVEL_GAIN);
				// Mute and polarity are bytes, so they are written as plain integers without a
				// culture argument.
				configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, HUD001HSpeakerLEVEL_LEVEL_MUTE);
				configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, HUD001HSpeakerLEVEL_LEVEL_POLARITY);
				configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN);
				configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8, HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN);
				// The label is written as stored, with no quoting, as the last of the six lines.
				configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)9, HUD001HSpeakerLEVEL_LEVEL_LABEL);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Unlike the config-line methods, this replaces configString. It gives "1,7" for ID 7,
			// with no trailing comma or line break.
			configString = string.Format("{0},{1}", (ushort)1, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The output is reset first, so any sub-block other than 1, or any parameter other
			// than 1, 2, 3, 7, 8 or 9, leaves macrostring empty. A match gives prefix, comma,
			// value: "P,-3.5" for gain -3.5 with prefix "P".
			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case (uint)(1):
				switch (parameterNumber)
				{
					case (uint)(1):
					macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerLEVEL_LEVEL_GAIN);
					break;
					case (uint)(2):
					macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerLEVEL_LEVEL_MUTE);
					break;
					case (uint)(3):
					macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerLEVEL_LEVEL_POLARITY);
					break;
					case (uint)(7):
					macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN);
					break;
					case (uint)(8):
					macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN);
					break;
					case (uint)(9):
					macrostring = string.Format("{0},{1}", prefix, HUD001HSpeakerLEVEL_LEVEL_LABEL);
					break;
				}
				break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 7+3+3+6+6+129+0 = 154, matching the widths SetEPACommandPayload consumes.
            // RmrLabel and RmrType play no part in it.
            uint payloadLengthTemp = HUD001HSpeakerLEVEL_LEVEL_GAIN_MaxParameterSize+HUD001HSpeakerLEVEL_LEVEL_MUTE_MaxParameterSize+HUD001HSpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize+HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize+HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize+HUD001HSpeakerLEVEL_LEVEL_LABEL_MaxParameterSize+ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthTemp);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Fields are appended to whatever payload already holds, in parameter order 1, 2, 3,
			// 7, 8, then the label. Each number is passed with its field width and the length of
			// its own ToString text.
			payload += C1Packet.ConvertNumberToString(HUD001HSpeakerLEVEL_LEVEL_GAIN, (CHUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_GAIN_MaxParameterSize), HUD001HSpeakerLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HSpeakerLEVEL_LEVEL_MUTE, (CHUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MUTE_MaxParameterSize), HUD001HSpeakerLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HSpeakerLEVEL_LEVEL_POLARITY, (CHUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize), HUD001HSpeakerLEVEL_LEVEL_POLARITY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN, (CHUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize), HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN, (CHUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize), HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label is padded with NULs to its 129 characters, the fixed width
			// SetEPACommandPayload reads.
			payload += HUD001HSpeakerLEVEL_LEVEL_LABEL.PadRight((int)HUD001HSpeakerLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Each parsed value is assigned through its setter. A gain off the 0.5 step is
			// therefore dropped and the earlier value kept, and change notifications fire as for
			// any other set.
			int index = 0;
			// The fields are read in a fixed order from one running index, and each read consumes
			// its MaxParameterSize characters: 7, 3, 3, 6, then 6. The label starts at offset 25
			// and must be in the same order that GetEPACommandPayload writes.
			HUD001HSpeakerLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, (CHUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_GAIN_MaxParameterSize));
			// Mute and polarity pass through Convert.ToByte, which throws OverflowException
			// outside 0 to 255. In-range values then go through the setters, so 3 is stored as 2.
			HUD001HSpeakerLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, (CHUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MUTE_MaxParameterSize)));
			HUD001HSpeakerLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, (CHUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize)));
			HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, (CHUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize));
			HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, (CHUD001HSpeakerLEVEL.HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException unless 129 characters remain after the
            // numbers, so the payload must hold at least 154 characters. Trim('\0') strips the NUL
            // padding from both ends of the label.
            HUD001HSpeakerLEVEL_LEVEL_LABEL = payload.Substring(index, (int)HUD001HSpeakerLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
			index += (int)HUD001HSpeakerLEVEL_LEVEL_LABEL_MaxParameterSize;
		}

		/// <summary>
		/// With no argument this re-enables notifications. Sets made while they were off are not
		/// replayed, so listeners miss those changes.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidHUD001HSpeakerLEVEL_LEVEL_GAIN(decimal hud001hspeakerlevel_level_gain)
        {
			bool result = true;
			// The value is scaled to thousandths and rounded to a whole number by Convert.ToInt64.
			// It must then lie between -65000 and 20000 and be a multiple of 500, that is, a 0.5
			// step. Example: -64.5 gives -64500 and is accepted; 1.25 gives 1250, remainder 250,
			// and is rejected.
			if ((Convert.ToInt64(hud001hspeakerlevel_level_gain * 1000) < Convert.ToInt64(-65000m)) || (Convert.ToInt64(hud001hspeakerlevel_level_gain * 1000) > Convert.ToInt64(20000m)))
			{
				result = false;
			}
			//step size
			else if (Convert.ToInt64(hud001hspeakerlevel_level_gain * 1000) % Convert.ToInt64(500m) != 0 && hud001hspeakerlevel_level_gain != (20000 / 1000))
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidHUD001HSpeakerLEVEL_LEVEL_MUTE(byte hud001hspeakerlevel_level_mute)
        {
			bool result = true;
			// Accepts 0, 1 and 2. The step test uses a step of 1, so every value in that range
			// gets through.
			if (hud001hspeakerlevel_level_mute < 0 || hud001hspeakerlevel_level_mute > 2)
			{
				result = false;
			}
			//step size
			else if (hud001hspeakerlevel_level_mute % 1 != 0 && hud001hspeakerlevel_level_mute != 2)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidHUD001HSpeakerLEVEL_LEVEL_POLARITY(byte hud001hspeakerlevel_level_polarity)
        {
			bool result = true;
			if (hud001hspeakerlevel_level_polarity < 0 || hud001hspeakerlevel_level_polarity > 2)
			{
				result = false;
			}
			//step size
			else if (hud001hspeakerlevel_level_polarity % 1 != 0 && hud001hspeakerlevel_level_polarity != 2)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidHUD001HSpeakerLEVEL_LEVEL_MAX_GAIN(decimal hud001hspeakerlevel_level_max_gain)
        {
			bool result = true;
			// The same range and 0.5 step rule apply to the upper gain limit. The default 20
			// scales to 20000, which passes.
			if ((Convert.ToInt64(hud001hspeakerlevel_level_max_gain * 1000) < Convert.ToInt64(-65000m)) || (Convert.ToInt64(hud001hspeakerlevel_level_max_gain * 1000) > Convert.ToInt64(20000m)))
			{
				result = false;
			}
			//step size
			else if (Convert.ToInt64(hud001hspeakerlevel_level_max_gain * 1000) % Convert.ToInt64(500m) != 0 && hud001hspeakerlevel_level_max_gain != (20000 / 1000))
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidHUD001HSpeakerLEVEL_LEVEL_MIN_GAIN(decimal hud001hspeakerlevel_level_min_gain)
        {
			bool result = true;
			// The lower gain limit is checked the same way. The default -65 scales to -65000,
			// exactly the lowest accepted value.
			if ((Convert.ToInt64(hud001hspeakerlevel_level_min_gain * 1000) < Convert.ToInt64(-65000m)) || (Convert.ToInt64(hud001hspeakerlevel_level_min_gain * 1000) > Convert.ToInt64(20000m)))
			{
				result = false;
			}
			//step size
			else if (Convert.ToInt64(hud001hspeakerlevel_level_min_gain * 1000) % Convert.ToInt64(500m) != 0 && hud001hspeakerlevel_level_min_gain != (20000 / 1000))
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidHUD001HSpeakerLEVEL_LEVEL_LABEL(string hud001hspeakerlevel_level_label)
        {
			bool result = true; 
			// Rejects null and anything longer than 129 characters, the width of the label field
			// in the command payload. The empty string is valid.
			if (hud001hspeakerlevel_level_label == null || hud001hspeakerlevel_level_label.Length < (0) || hud001hspeakerlevel_level_label.Length > (129))
			{
				result = false;
			}
			return result;
			}

		protected bool IsValidID(uint id)
        {
			bool result = true;
			// Every uint up to 4294967040 passes. For larger inputs the setter's clamp has already
			// reduced the value to that bound.
			if (id < 0 || id > 4294967040)
			{
				result = false;
			}
			//step size
			else if (id % 1 != 0 && id != 4294967040)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
        {
			bool result = true; 
			// RmrLabel and RmrType allow up to 255 characters. Neither is written to the command
			// payload, so no field width limits them.
			if (rmrlabel == null || rmrlabel.Length < (0) || rmrlabel.Length > (255))
			{
				result = false;
			}
			return result;
			}
		protected bool IsValidRmrType(string rmrtype)
        {
			bool result = true; 
			// RmrType uses the same 255-character limit and null check as RmrLabel.
			if (rmrtype == null || rmrtype.Length < (0) || rmrtype.Length > (255))
			{
				result = false;
			}
			return result;
			}

		#region INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The handler is copied to a local first, so a subscriber removed on another thread
			// between the null check and the call cannot cause a null invocation.
			var propertyChanged = PropertyChanged;
			if (propertyChanged != null && _SendNotification)
			{
				propertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
		#endregion
	}
    #pragma warning restore
}
