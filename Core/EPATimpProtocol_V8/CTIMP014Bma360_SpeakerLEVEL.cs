/*
 * Holds a gain, mute, polarity, two gain-limit values, a label, an ID and two extra strings in one
 * private struct, and exposes each through a property that clamps, validates, stores and then
 * raises PropertyChanged. Values come in through the setters, whether typed by a caller, copied by
 * SetValues or decoded by SetEPACommandPayload, so every path obeys the same ranges. Going out,
 * the same values are written as comma-separated EPA config lines, a single macro value, or a
 * fixed-width command payload whose field widths come from the MaxParameterSize constants.
 * GetEPACommandPayload and SetEPACommandPayload must agree on field order and widths, since the
 * reader walks one shared index through the string.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Every property write follows the same sequence: compare, clamp, validate, store, notify. A
	/// rejected value leaves the previous one in place without an exception.
	/// </summary>
	public class CTIMP014Bma360_SpeakerLEVEL : INotifyPropertyChanged
	{
		/// <summary>
		/// All nine values live in this one struct, so Equals can compare them field by field and
		/// each property is a thin wrapper over one field. The string fields start as null until
		/// the constructor assigns them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014Bma360_SpeakerLEVEL
		{
			public Decimal TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN;
			public Byte TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE;
			public Byte TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY;
			public Decimal TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN;
			public Decimal TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN;
			public string TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}
		private STIMP014Bma360_SpeakerLEVEL _TIMP014Bma360_SpeakerLEVEL;
		
		//Private variables to hold the XML data that's not part of this property.
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// When false, setters still clamp and store but raise no event. The flag is checked in
		/// each setter and again inside OnPropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;
		///<summary>
		///Constructor
		///</summary>
		public CTIMP014Bma360_SpeakerLEVEL()
		{
			// The strings are made non-null before SetDefaultValues runs, because the label
			// validators reject null. No handler can be attached yet, so the setters called from
			// here raise no events.
			_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL = String.Empty;
			_TIMP014Bma360_SpeakerLEVEL.RmrLabel = String.Empty;
			_TIMP014Bma360_SpeakerLEVEL.RmrType = String.Empty;
			SetDefaultValues();
		}
		
		///<summary>
		///Copy Constructor
		///</summary>
		public CTIMP014Bma360_SpeakerLEVEL(CTIMP014Bma360_SpeakerLEVEL timp014bma360_speakerlevel): this()
		{
			// Copies through the public setters, so the source's values are re-clamped and
			// re-validated rather than copied raw. Only the nine struct values are taken.
			SetValues(timp014bma360_speakerlevel);
		}
		
		~CTIMP014Bma360_SpeakerLEVEL()
		{
		}
		
		public Decimal TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN
		{
			get
			{
				return _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN;
			}
			set
			{
				// Clamping comes before validation. For example, 25 becomes 20.000 and is stored,
				// while 3.25 stays in range but fails the 0.5-step check, so the old gain is
				// silently kept. Decimal equality ignores scale, so assigning 20.000 when 20.0 is
				// stored skips this block entirely.
				if(value != _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN)
				{
					Decimal timp014bma360_speakerlevel_level_gain = value;
					if(timp014bma360_speakerlevel_level_gain > 20.000M)
					{
						timp014bma360_speakerlevel_level_gain = 20.000M;
					}
					if(timp014bma360_speakerlevel_level_gain < -65.000M)
					{
						timp014bma360_speakerlevel_level_gain = -65.000M;
					}
					if(IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN(timp014bma360_speakerlevel_level_gain))
					{
						_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN = timp014bma360_speakerlevel_level_gain;
					}
				}
				// This runs after every assignment attempt, so listeners hear about the property
				// even when the value was equal, rejected or clamped.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN");
				}
			}
		}
		
		public Byte TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE
		{
			get
			{
				return _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE;
			}
			set
			{
				if(value != _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE)
				{
					Byte timp014bma360_speakerlevel_level_mute = value;
					// Anything above 2 is clamped to 2, so the stored mute is always 0, 1 or 2.
					if(timp014bma360_speakerlevel_level_mute > 2)
					{
						timp014bma360_speakerlevel_level_mute = 2;
					}
					if(timp014bma360_speakerlevel_level_mute < 0)
					{
						timp014bma360_speakerlevel_level_mute = 0;
					}
					if(IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE(timp014bma360_speakerlevel_level_mute))
					{
						_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE = timp014bma360_speakerlevel_level_mute;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE");
				}
			}
		}
		
		public Byte TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY
		{
			get
			{
				return _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY;
			}
			set
			{
				if(value != _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY)
				{
					Byte timp014bma360_speakerlevel_level_polarity = value;
					// Same clamp as mute: the stored polarity is always 0, 1 or 2.
					if(timp014bma360_speakerlevel_level_polarity > 2)
					{
						timp014bma360_speakerlevel_level_polarity = 2;
					}
					if(timp014bma360_speakerlevel_level_polarity < 0)
					{
						timp014bma360_speakerlevel_level_polarity = 0;
					}
					if(IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY(timp014bma360_speakerlevel_level_polarity))
					{
						_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY = timp014bma360_speakerlevel_level_polarity;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY");
				}
			}
		}
		
		public Decimal TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				// MAX and MIN use the gain's -65 to 20 range and 0.5 step. Each is checked on its
				// own, and neither setter compares one limit with the other.
				if(value != _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN)
				{
					Decimal timp014bma360_speakerlevel_level_max_gain = value;
					if(timp014bma360_speakerlevel_level_max_gain > 20.000M)
					{
						timp014bma360_speakerlevel_level_max_gain = 20.000M;
					}
					if(timp014bma360_speakerlevel_level_max_gain < -65.000M)
					{
						timp014bma360_speakerlevel_level_max_gain = -65.000M;
					}
					if(IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN(timp014bma360_speakerlevel_level_max_gain))
					{
						_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = timp014bma360_speakerlevel_level_max_gain;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}
		
		public Decimal TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				if(value != _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN)
				{
					Decimal timp014bma360_speakerlevel_level_min_gain = value;
					if(timp014bma360_speakerlevel_level_min_gain > 20.000M)
					{
						timp014bma360_speakerlevel_level_min_gain = 20.000M;
					}
					if(timp014bma360_speakerlevel_level_min_gain < -65.000M)
					{
						timp014bma360_speakerlevel_level_min_gain = -65.000M;
					}
					if(IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN(timp014bma360_speakerlevel_level_min_gain))
					{
						_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = timp014bma360_speakerlevel_level_min_gain;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		
		public string TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL
		{
			get
			{
				return _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL;
			}
			set
			{
				// A null label or one longer than 129 characters is not shortened but rejected, so
				// the previous label stays. 129 is the label's MaxParameterSize and the fixed
				// width used in the command payload.
				if(value != _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL)
				{
					String timp014bma360_speakerlevel_level_label = value;
					if(IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL(timp014bma360_speakerlevel_level_label))
					{
						_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL = timp014bma360_speakerlevel_level_label;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL");
				}
			}
		}
		
		public UInt32 ID
		{
			get
			{
				return _TIMP014Bma360_SpeakerLEVEL.ID;
			}
			set
			{
				if(value != _TIMP014Bma360_SpeakerLEVEL.ID)
				{
					UInt32 id = value;
					// IDs above 4294967040, which is 255 below UInt32.MaxValue, are clamped down
					// to it. Any UInt32 assigned therefore passes IsValidID afterwards.
					if(id > 4294967040U)
					{
						id = 4294967040U;
					}
					if(id < 0)
					{
						id = 0;
					}
					if(IsValidID(id))
					{
						_TIMP014Bma360_SpeakerLEVEL.ID = id;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		public string RmrLabel
		{
			get
			{
				return _TIMP014Bma360_SpeakerLEVEL.RmrLabel;
			}
			set
			{
				// Same rule as the label but with the 255-character limit from IsValidRmrLabel.
				// Null or longer strings are dropped and the old text is kept.
				if(value != _TIMP014Bma360_SpeakerLEVEL.RmrLabel)
				{
					String rmrlabel = value;
					if(IsValidRmrLabel(rmrlabel))
					{
						_TIMP014Bma360_SpeakerLEVEL.RmrLabel = rmrlabel;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		public string RmrType
		{
			get
			{
				return _TIMP014Bma360_SpeakerLEVEL.RmrType;
			}
			set
			{
				if(value != _TIMP014Bma360_SpeakerLEVEL.RmrType)
				{
					String rmrtype = value;
					// Uses the identical 255-character, non-null rule in IsValidRmrType.
					if(IsValidRmrType(rmrtype))
					{
						_TIMP014Bma360_SpeakerLEVEL.RmrType = rmrtype;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN - ParameterNumber
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN_ParameterNumber => 1;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN - MaxParameterSize
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize => 7;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN - PropertyID
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN_PropertyID => 3981;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE - ParameterNumber
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE_ParameterNumber => 2;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE - MaxParameterSize
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize => 3;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE - PropertyID
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE_PropertyID => 3982;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY - ParameterNumber
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY_ParameterNumber => 3;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY - MaxParameterSize
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize => 3;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY - PropertyID
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY_PropertyID => 3983;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN - ParameterNumber
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_ParameterNumber => 4;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN - MaxParameterSize
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize => 6;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN - PropertyID
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_PropertyID => 3984;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN - ParameterNumber
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_ParameterNumber => 5;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN - MaxParameterSize
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize => 6;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN - PropertyID
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_PropertyID => 3985;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL - ParameterNumber
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL_ParameterNumber => 6;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL - MaxParameterSize
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize => 129;
		///<summary>
		///TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL - PropertyID
		///</summary>
		public static UInt32 TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL_PropertyID => 3986;
		///<summary>
		///ID - ParameterNumber
		///</summary>
		public static UInt32 ID_ParameterNumber => 0;
		///<summary>
		///ID - MaxParameterSize
		///</summary>
		public static UInt32 ID_MaxParameterSize => 0;
		///<summary>
		///ID - PropertyID
		///</summary>
		public static UInt32 ID_PropertyID => 5480;
		///<summary>
		///RmrLabel - ParameterNumber
		///</summary>
		public static UInt32 RmrLabel_ParameterNumber => 0;
		///<summary>
		///RmrLabel - MaxParameterSize
		///</summary>
		public static UInt32 RmrLabel_MaxParameterSize => 0;
		///<summary>
		///RmrLabel - PropertyID
		///</summary>
		public static UInt32 RmrLabel_PropertyID => 65538;
		///<summary>
		///RmrType - ParameterNumber
		///</summary>
		public static UInt32 RmrType_ParameterNumber => 0;
		///<summary>
		///RmrType - MaxParameterSize
		///</summary>
		public static UInt32 RmrType_MaxParameterSize => 0;
		///<summary>
		///RmrType - PropertyID
		///</summary>
		public static UInt32 RmrType_PropertyID => 65539;
		/// <summary>
		/// Goes through the setters, so calling this later with a subscriber attached and
		/// notifications on raises one PropertyChanged per property, nine in all. MAX and MIN start
		/// at the two ends of the allowed range.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN = 0.0M;
			TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE = 0;
			TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY = 0;
			// 20.0M keeps one decimal place when printed. A later assignment of 20.000M compares
			// equal and is skipped, so config strings still show "20.0".
			TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = 20.0M;
			TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = -65.0M;
			TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies in declaration order through the setters. A source value that fails validation
		/// leaves this object's own value in place instead of throwing. The unknown XML lists are
		/// not copied.
		/// </summary>
		public void SetValues(CTIMP014Bma360_SpeakerLEVEL timp014bma360_speakerlevel)
		{
			TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN = timp014bma360_speakerlevel.TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN;
			TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE = timp014bma360_speakerlevel.TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE;
			TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY = timp014bma360_speakerlevel.TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY;
			TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = timp014bma360_speakerlevel.TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN;
			TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = timp014bma360_speakerlevel.TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN;
			TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL = timp014bma360_speakerlevel.TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL;
			ID = timp014bma360_speakerlevel.ID;
			RmrLabel = timp014bma360_speakerlevel.RmrLabel;
			RmrType = timp014bma360_speakerlevel.RmrType;
		}
		/// <summary>
		/// Compares the stored fields directly, including ID and both Rmr strings. Decimals compare
		/// by value, so 20.0 equals 20.000, and strings compare by content.
		/// </summary>
		public override bool Equals(object other)
		{
			// A null argument or any other type returns false here, before any cast is attempted.
			if(!(other is CTIMP014Bma360_SpeakerLEVEL))
			{
				return false;
			}
			bool retval = true;
			retval &= _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN == ((CTIMP014Bma360_SpeakerLEVEL)other)._TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN;
			retval &= _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE == ((CTIMP014Bma360_SpeakerLEVEL)other)._TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE;
			retval &= _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY == ((CTIMP014Bma360_SpeakerLEVEL)other)._TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY;
			retval &= _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN == ((CTIMP014Bma360_SpeakerLEVEL)other)._TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN;
			retval &= _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN == ((CTIMP014Bma360_SpeakerLEVEL)other)._TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN;
			retval &= _TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL == ((CTIMP014Bma360_SpeakerLEVEL)other)._TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL;
			retval &= _TIMP014Bma360_SpeakerLEVEL.ID == ((CTIMP014Bma360_SpeakerLEVEL)other)._TIMP014Bma360_SpeakerLEVEL.ID;
			retval &= _TIMP014Bma360_SpeakerLEVEL.RmrLabel == ((CTIMP014Bma360_SpeakerLEVEL)other)._TIMP014Bma360_SpeakerLEVEL.RmrLabel;
			retval &= _TIMP014Bma360_SpeakerLEVEL.RmrType == ((CTIMP014Bma360_SpeakerLEVEL)other)._TIMP014Bma360_SpeakerLEVEL.RmrType;
			return retval;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN(_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN) || IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE(_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE) || IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY(_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY) || IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN(_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN) || IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN(_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN) || IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL(_TIMP014Bma360_SpeakerLEVEL.TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL) || IsValidID(_TIMP014Bma360_SpeakerLEVEL.ID) || IsValidRmrLabel(_TIMP014Bma360_SpeakerLEVEL.RmrLabel) || IsValidRmrType(_TIMP014Bma360_SpeakerLEVEL.RmrType);
		}
		/// <summary>
		/// Builds the shared prefix "1,ID," so each line starts with 1 and this object's ID. With
		/// ID 7 and gain -3.5, the first appended line is "1,7,1,1,-3.5".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string commonConfig = $"{(UInt16)1},{this.ID},";
			GetEPAConfigString(commonConfig, ref configString);
		}
		/// <summary>
		/// Appends six CRLF-terminated lines, one per parameter 1 to 6, each made of the given
		/// beginning, the number 1, the parameter number and the value. ID and the Rmr strings get
		/// no line of their own; the ID appears only through the beginning.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// The two numbers after the beginning match the block number used in GetEPAMacroString
			// and the ParameterNumber constants declared above for each field.
			configString += $"{configBeginning}{1},{1},{TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN}\r\n";
			configString += $"{configBeginning}{1},{2},{TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE}\r\n";
			configString += $"{configBeginning}{1},{3},{TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY}\r\n";
			configString += $"{configBeginning}{1},{4},{TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN}\r\n";
			configString += $"{configBeginning}{1},{5},{TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN}\r\n";
			configString += $"{configBeginning}{1},{6},{TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL}\r\n";
		}
		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString and adds no trailing comma: ID 7
		/// gives "1,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = $"{(UInt16)1},{this.ID}";
		}
		/// <summary>
		/// Produces "prefix,value" for one parameter. For example, prefix "M", sub-block 1 and
		/// parameter 2 with mute 1 give "M,1". Any sub-block other than 1, or a parameter number
		/// outside 1 to 6, leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Cleared first so unmatched cases return an empty string rather than the caller's old
			// text.
			macrostring = String.Empty;
			string macroBeginning = $"{prefix},{subBlockNumber},{parameterNumber},";
			if(subBlockNumber == 1)
			{
				switch(parameterNumber)
				{
					case 1 :
						macrostring = $"{prefix},{TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN}";
						break;
					case 2 :
						macrostring = $"{prefix},{TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE}";
						break;
					case 3 :
						macrostring = $"{prefix},{TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY}";
						break;
					case 4 :
						macrostring = $"{prefix},{TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN}";
						break;
					case 5 :
						macrostring = $"{prefix},{TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN}";
						break;
					case 6 :
						macrostring = $"{prefix},{TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL}";
						break;
				}
			}
			return;
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths 7+3+3+6+6+129+0, giving 154, and returns it as text. The Rmr
			// fields are not counted, and ID contributes 0.
			UInt32 payloadLengthInt = TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize + TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = $"{payloadLengthInt}";
		}
		/// <summary>
		/// This appends to the caller's string rather than replacing it. The numeric fields are
		/// encoded in parameter order 1 to 5, each sized by its MaxParameterSize, and the label is
		/// appended last, padded with NUL characters to its MaxParameterSize.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number is passed with its field width and the length of its own text form, for
			// example 4 for "-3.5". The order of these appends is the order SetEPACommandPayload
			// reads back.
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN, TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE, TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY, TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize, TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN, TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN, TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label is padded with NUL characters to 129, matching the fixed
			// 129 characters SetEPACommandPayload reads back.
			payload += TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL.PadRight((int)TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}
		/// <summary>
		/// Reads fields in the order GetEPACommandPayload writes them, passing one payloadIndex by
		/// ref to each numeric read. Every value then goes through its setter, so out-of-range
		/// numbers are clamped and off-step gains are dropped, with the old value kept.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;
			TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws an OverflowException for a number outside 0 to 255 before the
			// setter's clamp to 2 can act.
			TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize));
			TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// The label takes exactly 129 characters after the numbers. Substring throws if the
			// payload is too short. Trim removes NUL padding from both ends, so the setter sees at
			// most 129 characters and accepts the result.
			TIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL = payload.Substring(payloadIndex, 129).Trim('\0');payloadIndex += 129;
		}
		/// <summary>
		/// Turning this off suppresses events from every setter, including those called by
		/// SetValues, SetDefaultValues and SetEPACommandPayload. Values still change.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		protected bool IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_GAIN(Decimal timp014bma360_speakerlevel_level_gain)
		{
			bool isValid = true;
			// Scales the gain to thousandths and rounds to a whole Int64, then checks the range
			// -65000 to 20000. For example, 20.5 gives 20500 and fails here.
			if(Convert.ToInt64(timp014bma360_speakerlevel_level_gain*1000M) < Convert.ToInt64(-65.000M*1000M) || Convert.ToInt64(timp014bma360_speakerlevel_level_gain*1000M) > Convert.ToInt64(20.000M*1000M))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp014bma360_speakerlevel_level_gain*1000M)%Convert.ToInt64(0.500M*1000M) != 0 && timp014bma360_speakerlevel_level_gain != 20.000M)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Accepts 0, 1 and 2. Because the setter clamps first, every byte assigned ends up stored.
		/// </summary>
		protected bool IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_MUTE(Byte timp014bma360_speakerlevel_level_mute)
		{
			bool isValid = true;
			if(timp014bma360_speakerlevel_level_mute < 0 || timp014bma360_speakerlevel_level_mute > 2)
			{
				isValid = false;
			}
			else if(timp014bma360_speakerlevel_level_mute%1 != 0 && timp014bma360_speakerlevel_level_mute != 2)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_POLARITY(Byte timp014bma360_speakerlevel_level_polarity)
		{
			bool isValid = true;
			if(timp014bma360_speakerlevel_level_polarity < 0 || timp014bma360_speakerlevel_level_polarity > 2)
			{
				isValid = false;
			}
			else if(timp014bma360_speakerlevel_level_polarity%1 != 0 && timp014bma360_speakerlevel_level_polarity != 2)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN(Decimal timp014bma360_speakerlevel_level_max_gain)
		{
			bool isValid = true;
			// Same range and 0.5 step as the gain check, applied to the upper limit alone.
			if(Convert.ToInt64(timp014bma360_speakerlevel_level_max_gain*1000M) < Convert.ToInt64(-65.000M*1000M) || Convert.ToInt64(timp014bma360_speakerlevel_level_max_gain*1000M) > Convert.ToInt64(20.000M*1000M))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp014bma360_speakerlevel_level_max_gain*1000M)%Convert.ToInt64(0.500M*1000M) != 0 && timp014bma360_speakerlevel_level_max_gain != 20.000M)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN(Decimal timp014bma360_speakerlevel_level_min_gain)
		{
			bool isValid = true;
			// Same range and 0.5 step again, applied to the lower limit alone.
			if(Convert.ToInt64(timp014bma360_speakerlevel_level_min_gain*1000M) < Convert.ToInt64(-65.000M*1000M) || Convert.ToInt64(timp014bma360_speakerlevel_level_min_gain*1000M) > Convert.ToInt64(20.000M*1000M))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(timp014bma360_speakerlevel_level_min_gain*1000M)%Convert.ToInt64(0.500M*1000M) != 0 && timp014bma360_speakerlevel_level_min_gain != 20.000M)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Fails on null or more than 129 characters. An empty string is accepted.
		/// </summary>
		protected bool IsValidTIMP014Bma360_SpeakerLEVEL_LEVEL_LABEL(string timp014bma360_speakerlevel_level_label)
		{
			bool isValid = true;
			if(timp014bma360_speakerlevel_level_label == null || timp014bma360_speakerlevel_level_label.Length > 129)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Accepts 0 up to 4294967040 inclusive, the same ceiling the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;
			if(id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if(id%1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// Fails on null or more than 255 characters. An empty string, the default, is
			// accepted.
			if(rmrlabel == null || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if(rmrtype == null || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Every setter raises this with its own property name written as a string literal, so
		/// renaming a property also means updating that literal.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises only when a handler is attached and notifications are enabled. Otherwise the
			// call does nothing.
			if(PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
