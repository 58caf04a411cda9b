/*
 * Holds a gain, a mute setting, maximum and minimum gains, a label, an ID and two Rmr strings in
 * one private struct. Each value is exposed through a property whose setter clamps it, validates
 * it and raises PropertyChanged. Values come in through the setters, either from the default and
 * copy routines or by parsing a fixed-width command payload. They go out as comma-separated
 * configuration lines, macro strings or a fixed-width payload whose widths come from the static
 * MaxParameterSize constants. A shared flag, changed through SetSendNotification, decides whether
 * setters raise change events.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Resources;
using System.Runtime.InteropServices;
using PelreTix;
	
namespace EPATimpProtocol_V8
{
	///<summary>
	///CHUD001Mobile_RxLEVEL implements notifcations, cloning and validation, it also contains conversion routines from structure
	///into the C# class
	///</summary>
	public class CHUD001Mobile_RxLEVEL : INotifyPropertyChanged
	{
		#region variable properties

		/// <summary>
		/// This is the backing store for every public property. Setters write into it only after
		/// clamping and validation, and Equals compares these fields directly. The layout
		/// attributes fix sequential field order with one-byte packing.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet= CharSet.Auto, Pack=1)]
		private struct SHUD001Mobile_RxLEVEL
		{
			public decimal HUD001Mobile_RxLEVEL_LEVEL_GAIN;
			public byte HUD001Mobile_RxLEVEL_LEVEL_MUTE;
			public decimal HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN;
			public decimal HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN;
			public string HUD001Mobile_RxLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		private SHUD001Mobile_RxLEVEL _HUD001Mobile_RxLEVEL;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Every setter and OnPropertyChanged read this flag. When it is false, setters still store
		/// values but raise no events.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region Constructors and destructor

		/// <summary>
		/// Strings are set to empty first, so they stay non-null even if an override of
		/// SetDefaultValues skips them. SetDefaultValues is virtual and is called here, so a
		/// derived override runs before the derived constructor's body.
		/// </summary>
		public CHUD001Mobile_RxLEVEL()
		{
			_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_LABEL = string.Empty;
			_HUD001Mobile_RxLEVEL.RmrLabel = string.Empty;
			_HUD001Mobile_RxLEVEL.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Starts from defaults through this(), then copies each value through the setters, so
		/// copied values are clamped and validated again. A null source throws
		/// NullReferenceException in SetValues.
		/// </summary>
		public CHUD001Mobile_RxLEVEL(CHUD001Mobile_RxLEVEL hud001mobile_rxlevel) : this()
		{
			SetValues(hud001mobile_rxlevel);
		}

		~CHUD001Mobile_RxLEVEL()
		{
		}
		#endregion

		#region public properties

		public decimal HUD001Mobile_RxLEVEL_LEVEL_GAIN
		{
			get
			{ 
				return _HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_GAIN; 
			}
			// Values outside -65..20 are clamped first, then values off the 0.5 grid are rejected
			// silently and the old value stays. Example: 25 is stored as 20.000, -70 as -65.000,
			// and 3.2 is dropped. PropertyChanged is raised whenever notifications are on, even if
			// the value was equal or rejected.
			set
			{
				if (value != _HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_GAIN) 
				{
					decimal convertedResult = value;
					if (convertedResult > 20.000M) 
					{
						convertedResult = 20.000M;
					}
					if (convertedResult < (-65.000M)) 
					{
						convertedResult = -65.000M;
					}
					if (IsValidHUD001Mobile_RxLEVEL_LEVEL_GAIN(convertedResult))
					{
						_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_GAIN = convertedResult;
					}
				}
				if (_SendNotification) 
				{
					OnPropertyChanged("HUD001Mobile_RxLEVEL_LEVEL_GAIN");
				}
			}
		}

		public byte HUD001Mobile_RxLEVEL_LEVEL_MUTE
		{
			get
			{ 
				return _HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MUTE; 
			}
			// Any value above 2 becomes 2, and a byte cannot be negative, so every byte ends up
			// stored as 0, 1 or 2; for example, 7 is stored as 2.
			set
			{
				if (value != _HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MUTE) 
				{
					byte convertedResult = value;
					if (convertedResult > 2) 
					{
						convertedResult = 2;
					}
					if (convertedResult < 0) 
					{
						convertedResult = 0;
					}
					if (IsValidHUD001Mobile_RxLEVEL_LEVEL_MUTE(convertedResult))
					{
						_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MUTE = convertedResult;
					}
				}
				if (_SendNotification) 
				{
					OnPropertyChanged("HUD001Mobile_RxLEVEL_LEVEL_MUTE");
				}
			}
		}

		public decimal HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN
		{
			get
			{ 
				return _HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN; 
			}
			// Same clamp to -65..20 and 0.5-step check as the gain setter. It is checked
			// independently of the minimum gain, so any in-range pair is accepted.
			set
			{
				if (value != _HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN) 
				{
					decimal convertedResult = value;
					if (convertedResult > 20.000M) 
					{
						convertedResult = 20.000M;
					}
					if (convertedResult < (-65.000M)) 
					{
						convertedResult = -65.000M;
					}
					if (IsValidHUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN(convertedResult))
					{
						_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN = convertedResult;
					}
				}
				if (_SendNotification) 
				{
					OnPropertyChanged("HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}

		public decimal HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN
		{
			get
			{ 
				return _HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN; 
			}
			// Follows the same rules as the maximum gain setter; its default, -65, is the lower
			// clamp bound.
			set
			{
				if (value != _HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN) 
				{
					decimal convertedResult = value;
					if (convertedResult > 20.000M) 
					{
						convertedResult = 20.000M;
					}
					if (convertedResult < (-65.000M)) 
					{
						convertedResult = -65.000M;
					}
					if (IsValidHUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN(convertedResult))
					{
						_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN = convertedResult;
					}
				}
				if (_SendNotification) 
				{
					OnPropertyChanged("HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}

		public string HUD001Mobile_RxLEVEL_LEVEL_LABEL
		{
			get
			{ 
				return _HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_LABEL; 
			}
			// There is no clamp or truncation: null or a string longer than 129 characters is
			// rejected and the previous label kept. The 129 limit matches the label's payload
			// width.
			set
			{
				if (value != _HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_LABEL) 
				{
					string convertedResult = value;
					if (IsValidHUD001Mobile_RxLEVEL_LEVEL_LABEL(convertedResult))
					{
						_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_LABEL = convertedResult;
					}
				}
				if (_SendNotification) 
				{
					OnPropertyChanged("HUD001Mobile_RxLEVEL_LEVEL_LABEL");
				}
			}
		}

		public uint ID
		{
			get
			{ 
				return _HUD001Mobile_RxLEVEL.ID; 
			}
			// Values above 4294967040 are clamped to it, after which validation always passes; for
			// example, uint.MaxValue is stored as 4294967040.
			set
			{
				if (value != _HUD001Mobile_RxLEVEL.ID) 
				{
					uint convertedResult = value;
					if (convertedResult > 4294967040) 
					{
						convertedResult = 4294967040;
					}
					if (convertedResult < 0) 
					{
						convertedResult = 0;
					}
					if (IsValidID(convertedResult))
					{
						_HUD001Mobile_RxLEVEL.ID = convertedResult;
					}
				}
				if (_SendNotification) 
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{ 
				return _HUD001Mobile_RxLEVEL.RmrLabel; 
			}
			// Null or a string longer than 255 characters is rejected, leaving the old value;
			// RmrType follows the same rule.
			set
			{
				if (value != _HUD001Mobile_RxLEVEL.RmrLabel) 
				{
					string convertedResult = value;
					if (IsValidRmrLabel(convertedResult))
					{
						_HUD001Mobile_RxLEVEL.RmrLabel = convertedResult;
					}
				}
				if (_SendNotification) 
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get
			{ 
				return _HUD001Mobile_RxLEVEL.RmrType; 
			}
			set
			{
				if (value != _HUD001Mobile_RxLEVEL.RmrType) 
				{
					string convertedResult = value;
					if (IsValidRmrType(convertedResult))
					{
						_HUD001Mobile_RxLEVEL.RmrType = convertedResult;
					}
				}
				if (_SendNotification) 
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		#endregion

		#region EPA properties

		#region HUD001Mobile_RxLEVEL
		/// <summary>
		/// These parameter numbers (1, 2, 5, 6, 7) are also hard-coded in GetEPAConfigString and
		/// GetEPAMacroString, so a change here must be matched there.
		/// </summary>
		public static uint HUD001Mobile_RxLEVEL_LEVEL_GAIN_ParameterNumber
		{ 
			get
			{ 
				return 1;
			}
		}

		/// <summary>
		/// The MaxParameterSize values are the fixed field widths used by the command payload
		/// methods and summed in GetEPAPayloadLength.
		/// </summary>
		public static uint HUD001Mobile_RxLEVEL_LEVEL_GAIN_MaxParameterSize
		{ 
			get
			{ 
				return 7;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_GAIN_PropertyID
		{ 
			get
			{ 
				return 2628;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_MUTE_ParameterNumber
		{ 
			get
			{ 
				return 2;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_MUTE_MaxParameterSize
		{ 
			get
			{ 
				return 3;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_MUTE_PropertyID
		{ 
			get
			{ 
				return 2629;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{ 
			get
			{ 
				return 5;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{ 
			get
			{ 
				return 6;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN_PropertyID
		{ 
			get
			{ 
				return 2630;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{ 
			get
			{ 
				return 6;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{ 
			get
			{ 
				return 6;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN_PropertyID
		{ 
			get
			{ 
				return 2631;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_LABEL_ParameterNumber
		{ 
			get
			{ 
				return 7;
			}
		}

		/// <summary>
		/// This is the label's field width: GetEPACommandPayload pads to it and
		/// SetEPACommandPayload reads exactly this many characters.
		/// </summary>
		public static uint HUD001Mobile_RxLEVEL_LEVEL_LABEL_MaxParameterSize
		{ 
			get
			{ 
				return 129;
			}
		}

		public static uint HUD001Mobile_RxLEVEL_LEVEL_LABEL_PropertyID
		{ 
			get
			{ 
				return 2632;
			}
		}

		#endregion

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0, so they take no room in the
		/// payload; only ID_MaxParameterSize enters the payload length sum.
		/// </summary>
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

		#endregion

		#region virtual methods

		/// <summary>
		/// Assigns through the setters, so each default is validated and raises PropertyChanged
		/// when notifications are on. The gain limits default to the clamp bounds 20 and -65.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD001Mobile_RxLEVEL_LEVEL_GAIN = 0.0M;
			HUD001Mobile_RxLEVEL_LEVEL_MUTE = 0;
			HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN = 20.0M;
			HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN = -65.0M;
			HUD001Mobile_RxLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies field by field through the setters rather than assigning the struct, so each
		/// value is checked again and a change event fires per property.
		/// </summary>
		public void SetValues(CHUD001Mobile_RxLEVEL hud001mobile_rxlevel)
		{
			HUD001Mobile_RxLEVEL_LEVEL_GAIN = hud001mobile_rxlevel.HUD001Mobile_RxLEVEL_LEVEL_GAIN;
			HUD001Mobile_RxLEVEL_LEVEL_MUTE = hud001mobile_rxlevel.HUD001Mobile_RxLEVEL_LEVEL_MUTE;
			HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN = hud001mobile_rxlevel.HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN;
			HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN = hud001mobile_rxlevel.HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN;
			HUD001Mobile_RxLEVEL_LEVEL_LABEL = hud001mobile_rxlevel.HUD001Mobile_RxLEVEL_LEVEL_LABEL;
			ID = hud001mobile_rxlevel.ID;
			RmrLabel = hud001mobile_rxlevel.RmrLabel;
			RmrType = hud001mobile_rxlevel.RmrType;
		}

		/// <summary>
		/// Compares all eight stored fields by value, strings included; any object that is not this
		/// type gives false.
		/// </summary>
		public override bool Equals(Object other)
		{
			return other is CHUD001Mobile_RxLEVEL &&
				_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_GAIN == ((CHUD001Mobile_RxLEVEL)other)._HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_GAIN &&  
				_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MUTE == ((CHUD001Mobile_RxLEVEL)other)._HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MUTE &&  
				_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN == ((CHUD001Mobile_RxLEVEL)other)._HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN &&  
				_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN == ((CHUD001Mobile_RxLEVEL)other)._HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN &&  
				_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_LABEL == ((CHUD001Mobile_RxLEVEL)other)._HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_LABEL &&  
				_HUD001Mobile_RxLEVEL.ID == ((CHUD001Mobile_RxLEVEL)other)._HUD001Mobile_RxLEVEL.ID &&  
				_HUD001Mobile_RxLEVEL.RmrLabel == ((CHUD001Mobile_RxLEVEL)other)._HUD001Mobile_RxLEVEL.RmrLabel &&  
				_HUD001Mobile_RxLEVEL.RmrType == ((CHUD001Mobile_RxLEVEL)other)._HUD001Mobile_RxLEVEL.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return 
				IsValidHUD001Mobile_RxLEVEL_LEVEL_GAIN(_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_GAIN) ||
				IsValidHUD001Mobile_RxLEVEL_LEVEL_MUTE(_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MUTE) ||
				IsValidHUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN(_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN) ||
				IsValidHUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN(_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN) ||
				IsValidHUD001Mobile_RxLEVEL_LEVEL_LABEL(_HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_LABEL) ||
				IsValidID(_HUD001Mobile_RxLEVEL.ID) ||
				IsValidRmrLabel(_HUD001Mobile_RxLEVEL.RmrLabel) ||
				IsValidRmrType(_HUD001Mobile_RxLEVEL.RmrType);
		}

		/// <summary>
		/// Builds the prefix "1,&lt;ID&gt;," and delegates. For example, ID 12 with gain -6.5
		/// appends the line "1,12,1,1,-6.5" plus CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per parameter 1, 2, 5, 6 and 7 as prefix, sub-block 1,
		/// parameter number and value, keeping existing text in configString. Decimals print with
		/// their stored scale and the current culture, so a gain clamped from 25 appears as 20.000.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, HUD001Mobile_RxLEVEL_LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, HUD001Mobile_RxLEVEL_LEVEL_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, HUD001Mobile_RxLEVEL_LEVEL_LABEL);
		}

		/// <summary>
		/// Unlike the config builders, this overwrites configString, for example with "1,12" for ID
		/// 12.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)1, ID);
		}

		/// <summary>
		/// Clears the output first, so any unmatched sub-block or parameter number leaves it empty.
		/// Only sub-block 1 with parameter 1, 2, 5, 6 or 7 produces "prefix,value"; for example,
		/// prefix P, sub-block 1 and parameter 2 with mute 1 gives "P,1".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			string baseString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 1:
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, HUD001Mobile_RxLEVEL_LEVEL_GAIN);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, HUD001Mobile_RxLEVEL_LEVEL_MUTE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, HUD001Mobile_RxLEVEL_LEVEL_LABEL);
						break;
				}
				break;
			}
		}

		/// <summary>
		/// Sums the fixed widths: 7 + 3 + 6 + 6 + 129 + 0 = 151, written as the text "151".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint size = HUD001Mobile_RxLEVEL_LEVEL_GAIN_MaxParameterSize + HUD001Mobile_RxLEVEL_LEVEL_MUTE_MaxParameterSize + HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + HUD001Mobile_RxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", size);
		}

		/// <summary>
		/// Fields are appended in the same order SetEPACommandPayload reads them. The label is
		/// padded with NUL characters to 129 characters.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(HUD001Mobile_RxLEVEL_LEVEL_GAIN, HUD001Mobile_RxLEVEL_LEVEL_GAIN_MaxParameterSize, HUD001Mobile_RxLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001Mobile_RxLEVEL_LEVEL_MUTE, HUD001Mobile_RxLEVEL_LEVEL_MUTE_MaxParameterSize, HUD001Mobile_RxLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN, HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN, HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label setter rejects strings over 129 characters, so PadRight always yields
			// exactly 129 characters here; PadRight alone would not shorten a longer string.
			payload += HUD001Mobile_RxLEVEL_LEVEL_LABEL.PadRight((int)HUD001Mobile_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}

		/// <summary>
		/// positionIndex is passed by reference, so each read can move it past its field. Values go
		/// through the setters, so out-of-range gains are clamped and off-grid ones leave the
		/// previous value.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int positionIndex = 0;
			HUD001Mobile_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref positionIndex, HUD001Mobile_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException for a value outside 0..255 before the
			// setter's clamp to 2 can apply.
			HUD001Mobile_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref positionIndex, HUD001Mobile_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
			HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref positionIndex, HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref positionIndex, HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain;
			// Trim removes NUL padding from both ends.
			HUD001Mobile_RxLEVEL_LEVEL_LABEL = payload.Substring(positionIndex, (Int32)HUD001Mobile_RxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
			positionIndex += (int)HUD001Mobile_RxLEVEL_LEVEL_LABEL_MaxParameterSize;
		}

		/// <summary>
		/// Called with no argument, this turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		#endregion

		#region Validation

		/// <summary>
		/// Scales by 1000 and rounds to a long, then requires the result to lie in -65000..20000
		/// and to be a multiple of 500, which is a 0.5 step. Example: -6.5 gives -6500 and is
		/// accepted; 3.2 gives 3200 with remainder 200 and is rejected. Convert.ToInt64 rounds, so
		/// 3.0001 becomes 3000 and passes.
		/// </summary>
		protected bool IsValidHUD001Mobile_RxLEVEL_LEVEL_GAIN(decimal hud001mobile_rxlevel_level_gain)
		{
			bool ret = true;
			if (Convert.ToInt64(hud001mobile_rxlevel_level_gain * 1000) < Convert.ToInt64(-65000) ||
				Convert.ToInt64(hud001mobile_rxlevel_level_gain * 1000) > Convert.ToInt64(20000))
			{
				ret = false;
			}
			else if(Convert.ToInt64(hud001mobile_rxlevel_level_gain*1000) % Convert.ToInt64(0.5M * 1000) != 0 & hud001mobile_rxlevel_level_gain != 20)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Accepts exactly 0, 1 and 2.
		/// </summary>
		protected bool IsValidHUD001Mobile_RxLEVEL_LEVEL_MUTE(byte hud001mobile_rxlevel_level_mute)
		{
			bool ret = true;
			if(hud001mobile_rxlevel_level_mute < 0 || hud001mobile_rxlevel_level_mute > 2)
			{
				ret = false;
			}
			else if((hud001mobile_rxlevel_level_mute % 1) != 0 & hud001mobile_rxlevel_level_mute != 2)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Uses the same range and 0.5-step test as the gain check; for example, 19.5 passes and
		/// 19.75 does not.
		/// </summary>
		protected bool IsValidHUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN(decimal hud001mobile_rxlevel_level_max_gain)
		{
			bool ret = true;
			if (Convert.ToInt64(hud001mobile_rxlevel_level_max_gain * 1000) < Convert.ToInt64(-65000) ||
				Convert.ToInt64(hud001mobile_rxlevel_level_max_gain * 1000) > Convert.ToInt64(20000))
			{
				ret = false;
			}
			else if(Convert.ToInt64(hud001mobile_rxlevel_level_max_gain*1000) % Convert.ToInt64(0.5M * 1000) != 0 & hud001mobile_rxlevel_level_max_gain != 20)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Uses the same test as the maximum gain; for example, -64.5 passes and -64.9 does not.
		/// </summary>
		protected bool IsValidHUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN(decimal hud001mobile_rxlevel_level_min_gain)
		{
			bool ret = true;
			if (Convert.ToInt64(hud001mobile_rxlevel_level_min_gain * 1000) < Convert.ToInt64(-65000) ||
				Convert.ToInt64(hud001mobile_rxlevel_level_min_gain * 1000) > Convert.ToInt64(20000))
			{
				ret = false;
			}
			else if(Convert.ToInt64(hud001mobile_rxlevel_level_min_gain*1000) % Convert.ToInt64(0.5M * 1000) != 0 & hud001mobile_rxlevel_level_min_gain != 20)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Accepts any non-null string of up to 129 characters, including the empty string.
		/// </summary>
		protected bool IsValidHUD001Mobile_RxLEVEL_LEVEL_LABEL(string hud001mobile_rxlevel_level_label)
		{
			bool ret = true;
			if(hud001mobile_rxlevel_level_label == null || hud001mobile_rxlevel_level_label.Length < 0 || hud001mobile_rxlevel_level_label.Length > 129)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Accepts every uint from 0 to 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			if(id < 0 || id > 4294967040)
			{
				ret = false;
			}
			else if((id % 1) != 0 & id != 4294967040)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Accepts any non-null string of up to 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				ret = false;
			}
			return ret;
		}

		#endregion

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks both for subscribers and for the notification flag, so events stay off even when
		/// this is called directly while SetSendNotification(false) is in effect.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
