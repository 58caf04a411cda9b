/*
 * Holds gain, mute, polarity, gain limit and label values, plus an ID and two free text fields,
 * and converts them to and from several text forms. Every write goes through a property setter.
 * The setter clamps numbers into range, stores the value only if its validator accepts it, and
 * then raises PropertyChanged while notifications are on. The constructors, SetDefaultValues,
 * SetValues and SetEPACommandPayload all assign through these setters, so they get the same
 * clamping and validation. The static ParameterNumber and MaxParameterSize properties shape the
 * config-line, macro and fixed-width payload formats. All three formats use the field order gain,
 * mute, polarity, max gain, min gain, label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013CT_Beamforming_SpeakerLEVEL : INotifyPropertyChanged
{
/// <summary>
/// All nine values live in this one private struct. The public properties read and write its
/// fields, and Equals compares the fields directly rather than going through the getters.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013CT_Beamforming_SpeakerLEVEL
		{
			public decimal TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN;
			public byte TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE;
			public byte TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY;
			public decimal TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN;
			public string TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}

		private STIMP013CT_Beamforming_SpeakerLEVEL _TIMP013CT_Beamforming_SpeakerLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Shared switch read by every setter and again by OnPropertyChanged. It starts true and is
		/// changed only through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		public CTIMP013CT_Beamforming_SpeakerLEVEL()
		{
			
                // The three strings are set to empty before SetDefaultValues runs, so they are
                // non-null from the start. The later assignments of "" then compare equal, and
                // each setter stores only a differing value, so they stay empty.
                _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = String.Empty;
			_TIMP013CT_Beamforming_SpeakerLEVEL.RmrLabel = String.Empty;
			_TIMP013CT_Beamforming_SpeakerLEVEL.RmrType = String.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, then copies every value from the source through the
		/// public setters, so each copied value is clamped and validated again. A null source
		/// throws NullReferenceException when SetValues reads its first property.
		/// </summary>
		public CTIMP013CT_Beamforming_SpeakerLEVEL(CTIMP013CT_Beamforming_SpeakerLEVEL timp013ct_beamforming_speakerlevel)
			: this()
		{			
			SetValues(timp013ct_beamforming_speakerlevel);
		}
        

		~CTIMP013CT_Beamforming_SpeakerLEVEL()
		{
			
		}

		public decimal TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN
		{
			get
			{
				return _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN;				
			}
			set
			{
				// Out-of-range input is clamped before validation, so only off-step values are
				// rejected. A write of 25 becomes 20 and is stored, and -70 becomes -65. A write
				// of 3.25 passes the clamp but fails the 0.5 step check, so the old gain stays.
				if (value != _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN)
				{
					decimal timp013ct_beamforming_speakerlevel_level_gain;
					timp013ct_beamforming_speakerlevel_level_gain = value;	
					if(timp013ct_beamforming_speakerlevel_level_gain > 20)
					{
						timp013ct_beamforming_speakerlevel_level_gain = 20;	
					}
					if(timp013ct_beamforming_speakerlevel_level_gain < -65)
					{
						timp013ct_beamforming_speakerlevel_level_gain = -65;	
					}					
					if(IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN(timp013ct_beamforming_speakerlevel_level_gain))
					{
						_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = timp013ct_beamforming_speakerlevel_level_gain;
					}
				}
				  // Raised on every assignment while notifications are on, whether or not the
				  // stored value changed or was accepted. Listeners can therefore receive an event
				  // when nothing changed.
				  if (_SendNotification)
				  {
				      OnPropertyChanged("TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN");
				  }
			}			
		}

		/// <summary>
		/// ParameterNumber is the per-field index written into config lines and matched by the
		/// GetEPAMacroString switch. Gain is 1, and the payload fields follow in the same 1 to 6
		/// order.
		/// </summary>
		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get
			{
				return 1;								
			}
		}

		/// <summary>
		/// Width of the gain field in the command payload. GetEPAPayloadLength sums these widths,
		/// and GetEPACommandPayload and SetEPACommandPayload use them to place and read the fields.
		/// </summary>
		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_PropertyID
		{
			get
			{
				return 3309;				
			}
		}

		public byte TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE
		{
			get
			{
				return _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE;				
			}
			set
			{
				if (value != _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE)
				{
					byte timp013ct_beamforming_speakerlevel_level_mute;
					timp013ct_beamforming_speakerlevel_level_mute = value;	
					// Values above 2 are clamped to 2, so a write of 5 stores 2. The validator
					// then accepts any of 0, 1 and 2.
					if(timp013ct_beamforming_speakerlevel_level_mute > 2)
					{
						timp013ct_beamforming_speakerlevel_level_mute = 2;	
					}
					if(timp013ct_beamforming_speakerlevel_level_mute < 0)
					{
						timp013ct_beamforming_speakerlevel_level_mute = 0;	
					}					
					if(IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE(timp013ct_beamforming_speakerlevel_level_mute))
					{
						_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = timp013ct_beamforming_speakerlevel_level_mute;
					}
				}
				  if (_SendNotification)
				  {
				      OnPropertyChanged("TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE");
				  }
			}			
		}

		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get
			{
				return 2;								
			}
		}

		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_PropertyID
		{
			get
			{
				return 3310;				
			}
		}

		public byte TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY
		{
			get
			{
				return _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY;				
			}
			set
			{
				if (value != _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY)
				{
					byte timp013ct_beamforming_speakerlevel_level_polarity;
					timp013ct_beamforming_speakerlevel_level_polarity = value;	
					// Same clamp as the mute: a polarity of 7 is stored as 2.
					if(timp013ct_beamforming_speakerlevel_level_polarity > 2)
					{
						timp013ct_beamforming_speakerlevel_level_polarity = 2;	
					}
					if(timp013ct_beamforming_speakerlevel_level_polarity < 0)
					{
						timp013ct_beamforming_speakerlevel_level_polarity = 0;	
					}					
					if(IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(timp013ct_beamforming_speakerlevel_level_polarity))
					{
						_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = timp013ct_beamforming_speakerlevel_level_polarity;
					}
				}
				  if (_SendNotification)
				  {
				      OnPropertyChanged("TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY");
				  }
			}			
		}

		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_ParameterNumber
		{
			get
			{
				return 3;								
			}
		}

		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_PropertyID
		{
			get
			{
				return 3311;				
			}
		}

		public decimal TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN;				
			}
			set
			{
				if (value != _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN)
				{
					decimal timp013ct_beamforming_speakerlevel_level_max_gain;
					timp013ct_beamforming_speakerlevel_level_max_gain = value;	
					// Uses the same -65 to 20 clamp and 0.5 step check as the gain. This setter
					// does not look at the min gain or the current gain.
					if(timp013ct_beamforming_speakerlevel_level_max_gain > 20)
					{
						timp013ct_beamforming_speakerlevel_level_max_gain = 20;	
					}
					if(timp013ct_beamforming_speakerlevel_level_max_gain < -65)
					{
						timp013ct_beamforming_speakerlevel_level_max_gain = -65;	
					}					
					if(IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(timp013ct_beamforming_speakerlevel_level_max_gain))
					{
						_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = timp013ct_beamforming_speakerlevel_level_max_gain;
					}
				}
				  if (_SendNotification)
				  {
				      OnPropertyChanged("TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN");
				  }
			}			
		}

		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get
			{
				return 4;								
			}
		}

		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return 3312;				
			}
		}

		public decimal TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN;				
			}
			set
			{
				if (value != _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN)
				{
					decimal timp013ct_beamforming_speakerlevel_level_min_gain;
					timp013ct_beamforming_speakerlevel_level_min_gain = value;	
					// Same clamp and step check as the max gain. A write of -80 is stored as -65.
					if(timp013ct_beamforming_speakerlevel_level_min_gain > 20)
					{
						timp013ct_beamforming_speakerlevel_level_min_gain = 20;	
					}
					if(timp013ct_beamforming_speakerlevel_level_min_gain < -65)
					{
						timp013ct_beamforming_speakerlevel_level_min_gain = -65;	
					}					
					if(IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(timp013ct_beamforming_speakerlevel_level_min_gain))
					{
						_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = timp013ct_beamforming_speakerlevel_level_min_gain;
					}
				}
				  if (_SendNotification)
				  {
				      OnPropertyChanged("TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN");
				  }
			}			
		}

		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get
			{
				return 5;								
			}
		}

		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return 3313;				
			}
		}

		public string TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL
		{
			get
			{
				return _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL;				
			}
			set
			{
				// Text is not clamped. A null label, or one longer than 129 characters, fails
				// validation, and the old label is kept.
				if (value != _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL)
				{
					string timp013ct_beamforming_speakerlevel_level_label;
					timp013ct_beamforming_speakerlevel_level_label = value;					
					if(IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL(timp013ct_beamforming_speakerlevel_level_label))
					{
						_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = timp013ct_beamforming_speakerlevel_level_label;
					}
				}
				  if (_SendNotification)
				  {
				      OnPropertyChanged("TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL");
				  }
			}			
		}

		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get
			{
				return 6;								
			}
		}

		/// <summary>
		/// 129 is both the label validator's length limit and the fixed payload width, so any label
		/// the setter accepts fits the padded payload field.
		/// </summary>
		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get
			{
				return 129;
			}
		}
		public static UInt32 TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_PropertyID
		{
			get
			{
				return 3314;				
			}
		}

		public UInt32 ID
		{
			get
			{
				return _TIMP013CT_Beamforming_SpeakerLEVEL.ID;				
			}
			set
			{
				if (value != _TIMP013CT_Beamforming_SpeakerLEVEL.ID)
				{
					UInt32 id;
					id = value;	
					// Values above 4294967040 are clamped to it, so writing UInt32.MaxValue stores
					// 4294967040.
					if(id > 4294967040)
					{
						id = 4294967040;	
					}
					if(id < 0)
					{
						id = 0;	
					}					
					if(IsValidID(id))
					{
						_TIMP013CT_Beamforming_SpeakerLEVEL.ID = id;
					}
				}
				  if (_SendNotification)
				  {
				      OnPropertyChanged("ID");
				  }
			}			
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0. They are not fields of the
		/// command payload or of the per-parameter config lines, although ID appears in the config
		/// line prefix.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;								
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 5480;				
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP013CT_Beamforming_SpeakerLEVEL.RmrLabel;				
			}
			set
			{
				if (value != _TIMP013CT_Beamforming_SpeakerLEVEL.RmrLabel)
				{
					string rmrlabel;
					rmrlabel = value;					
					// Accepts up to 255 characters. A null or longer string leaves the previous
					// RmrLabel in place.
					if(IsValidRmrLabel(rmrlabel))
					{
						_TIMP013CT_Beamforming_SpeakerLEVEL.RmrLabel = rmrlabel;
					}
				}
				  if (_SendNotification)
				  {
				      OnPropertyChanged("RmrLabel");
				  }
			}			
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;								
			}
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;				
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP013CT_Beamforming_SpeakerLEVEL.RmrType;				
			}
			set
			{
				if (value != _TIMP013CT_Beamforming_SpeakerLEVEL.RmrType)
				{
					string rmrtype;
					rmrtype = value;					
					// Same 255-character limit and null rejection as RmrLabel.
					if(IsValidRmrType(rmrtype))
					{
						_TIMP013CT_Beamforming_SpeakerLEVEL.RmrType = rmrtype;
					}
				}
				  if (_SendNotification)
				  {
				      OnPropertyChanged("RmrType");
				  }
			}			
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;								
			}
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539;				
			}
		}

		/// <summary>
		/// Assigns through the setters, so each default is validated and raises PropertyChanged
		/// while notifications are on. Max gain and min gain default to the clamp bounds, 20 and
		/// -65.
		/// </summary>
		public virtual void SetDefaultValues()
		{
						
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = 0;			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = 0;			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = 0;			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = 20;			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = -65;			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = @"";			
			ID = 0;			
			RmrLabel = @"";			
			RmrType = @"";			
		}
		/// <summary>
		/// Copies in payload order through the setters. The source's values were themselves stored
		/// through the same setters, so each passes the checks and is stored as is.
		/// </summary>
		public void SetValues(CTIMP013CT_Beamforming_SpeakerLEVEL timp013ct_beamforming_speakerlevel)
		{

			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = timp013ct_beamforming_speakerlevel.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN;			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = timp013ct_beamforming_speakerlevel.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE;			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = timp013ct_beamforming_speakerlevel.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY;			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = timp013ct_beamforming_speakerlevel.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN;			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = timp013ct_beamforming_speakerlevel.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN;			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = timp013ct_beamforming_speakerlevel.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL;			
			ID = timp013ct_beamforming_speakerlevel.ID;			
			RmrLabel = timp013ct_beamforming_speakerlevel.RmrLabel;			
			RmrType = timp013ct_beamforming_speakerlevel.RmrType;			
		}
		/// <summary>
		/// Compares all nine stored values of another instance of this class. Decimals compare by
		/// value, so 1.0 equals 1.00, and strings compare ordinally. Null or any other type gives
		/// false.
		/// </summary>
		public override bool Equals(System.Object other)
		{
			return (other is CTIMP013CT_Beamforming_SpeakerLEVEL &&

_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN == ((CTIMP013CT_Beamforming_SpeakerLEVEL)other)._TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN && _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE == ((CTIMP013CT_Beamforming_SpeakerLEVEL)other)._TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE && _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY == ((CTIMP013CT_Beamforming_SpeakerLEVEL)other)._TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY && _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN == ((CTIMP013CT_Beamforming_SpeakerLEVEL)other)._TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN && _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN == ((CTIMP013CT_Beamforming_SpeakerLEVEL)other)._TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN && _TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL == ((CTIMP013CT_Beamforming_SpeakerLEVEL)other)._TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL && _TIMP013CT_Beamforming_SpeakerLEVEL.ID == ((CTIMP013CT_Beamforming_SpeakerLEVEL)other)._TIMP013CT_Beamforming_SpeakerLEVEL.ID && _TIMP013CT_Beamforming_SpeakerLEVEL.RmrLabel == ((CTIMP013CT_Beamforming_SpeakerLEVEL)other)._TIMP013CT_Beamforming_SpeakerLEVEL.RmrLabel && _TIMP013CT_Beamforming_SpeakerLEVEL.RmrType == ((CTIMP013CT_Beamforming_SpeakerLEVEL)other)._TIMP013CT_Beamforming_SpeakerLEVEL.RmrType

            );
		}

		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}
        public virtual bool IsValid()
		{
			return
			IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN(_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN) ||
			IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE(_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE) ||
			IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY) ||
			IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN) ||
			IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN) ||
			IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL(_TIMP013CT_Beamforming_SpeakerLEVEL.TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL) ||
			IsValidID(_TIMP013CT_Beamforming_SpeakerLEVEL.ID) ||
			IsValidRmrLabel(_TIMP013CT_Beamforming_SpeakerLEVEL.RmrLabel) ||
			IsValidRmrType(_TIMP013CT_Beamforming_SpeakerLEVEL.RmrType);			
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix from the constant 1 and the ID, so ID 5 gives "1,5,", then hands
			// it to the overload that appends the parameter lines.
			string configBegining = string.Format("{0},{1},", (UInt16)1, ID);
			GetEPAConfigString(configBegining,ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		    
			// Appends one CRLF-terminated line per payload field, made of the prefix, 1, the
			// parameter number and the value. With prefix "1,5," and a gain of -3.5, the first
			// line is "1,5,1,1,-3.5". ID, RmrLabel and RmrType are not written as lines. Values
			// are formatted with the current culture.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)1, (UInt16) 1, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)1, (UInt16) 2, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)1, (UInt16) 3, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)1, (UInt16) 4, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)1, (UInt16) 5, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)1, (UInt16) 6, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL);
		}

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it. ID
            // 5 yields "1,5", with no trailing comma or newline.
            configString = string.Format("{0},{1}", (UInt16)1, ID);
        }

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The result is cleared first, so a sub-block other than 1, or a parameter number
			// outside 1 to 6, returns an empty string.
			macrostring = string.Empty;
			string prefixs = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 1)
			{
			switch (parameterNumber)
			{
			
			case 1: /* TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN */				
                
				// The output is the given prefix, a comma and the value. Prefix "M" with a gain of
				// -3.5 gives "M,-3.5".
				macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN);
				break;
			
			case 2: /* TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE */				
                
				macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE);
				break;
			
			case 3: /* TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY */				
                
				macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY);
				break;
			
			case 4: /* TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN */				
                
				macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN);
				break;
			
			case 5: /* TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN */				
                
				macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN);
				break;
			
			case 6: /* TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL */				
                
				macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL);
				break;
			
			}
			}
		}

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {		    
			uint payloadLen;
			 // Sums the fixed widths: 7 + 3 + 3 + 6 + 6 + 129 + 0 = 154, returned as text. The ID
			 // term adds nothing because its width is 0.
			 payloadLen = TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize +
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize +
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize +
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize +
			ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLen);
        }
        /// <summary>
        /// Appends to the existing payload. The field order and widths must match
        /// SetEPACommandPayload, which reads the fields back by position. The label is padded with
        /// NUL characters to 129 characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Each number goes to C1Packet.ConvertNumberToString with its field width and the
			// length of its default ToString text. A gain of -3.5 passes width 7 and length 4.
			payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN , TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize, (TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN).ToString().Length);			
			payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE , TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize, (TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE).ToString().Length);			
			payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY , TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize, (TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY).ToString().Length);			
			payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN , TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, (TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN).ToString().Length);			
			payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN , TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, (TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN).ToString().Length);			
			// PadRight only adds characters, so a label of exactly 129 characters is written with
			// no NUL padding. An empty label becomes 129 NUL characters.
			payload = payload + (TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL ).PadRight((int)TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize, (char)0);			
        }
        public virtual void SetEPACommandPayload(string payload)
        {		    
			// i is the read cursor passed by ref, so each ConvertStringToNumber call moves it past
			// the field it read. The reads must keep the same order and widths that
			// GetEPACommandPayload writes.
			int i = 0;
			// Decoded values go through the setters, so an off-step gain such as 3.25 is not
			// stored and the previous gain stays.
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload,ref i, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize);			
			// Convert.ToByte throws OverflowException if the decoded number lies outside 0 to 255.
			// Values from 3 to 255 are then clamped to 2 by the setter.
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref i, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize));			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref i, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize));			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload,ref i, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);			
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload,ref i, TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);			
			int lenstr = (int)TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize;
			
			// Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain.
			// Trim strips NUL characters from both ends, so a label that itself begins or ends
			// with NUL loses them.
			TIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = (payload.Substring(i, lenstr)).Trim((char)0);
			i += lenstr;			
        }

        /// <summary>
        /// While false, setters still store values, but no PropertyChanged event is raised.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		protected bool IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN(decimal timp013ct_beamforming_speakerlevel_level_gain)
		{
			bool ret = true;
			
			// Scales by 1000 and converts to Int64, so the range and step checks run on whole
			// numbers: -65 to 20 in steps of 0.5. For example, -64.5 gives -64500, a multiple of
			// 500, and is valid. 3.25 gives 3250, which leaves a remainder of 250, and is invalid.
			if(Convert.ToInt64(timp013ct_beamforming_speakerlevel_level_gain * 1000) < Convert.ToInt64((decimal)-65000.0)  || Convert.ToInt64(timp013ct_beamforming_speakerlevel_level_gain * 1000) > Convert.ToInt64((decimal)20000.0) )
			{
				ret = false;				
			}
			else if (Convert.ToInt64(timp013ct_beamforming_speakerlevel_level_gain * 1000) % Convert.ToInt64((decimal)500.0) != 0)
			{
				if(timp013ct_beamforming_speakerlevel_level_gain != (decimal)20.0)
				{
					ret = false;
				}
			}
			
			return ret;
			
		}
		protected bool IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE(byte timp013ct_beamforming_speakerlevel_level_mute)
		{
			bool ret = true;
			
			// Accepts 0, 1 and 2. Any larger byte is out of range.
			if(timp013ct_beamforming_speakerlevel_level_mute < 0 || timp013ct_beamforming_speakerlevel_level_mute > 2 )
			{
				ret = false;				
			}
			else if (timp013ct_beamforming_speakerlevel_level_mute % 1 != 0)
			{
				if(timp013ct_beamforming_speakerlevel_level_mute != 2)
				{
					ret = false;
				}
			}
			
			return ret;
			
		}
		protected bool IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(byte timp013ct_beamforming_speakerlevel_level_polarity)
		{
			bool ret = true;
			
			if(timp013ct_beamforming_speakerlevel_level_polarity < 0 || timp013ct_beamforming_speakerlevel_level_polarity > 2 )
			{
				ret = false;				
			}
			else if (timp013ct_beamforming_speakerlevel_level_polarity % 1 != 0)
			{
				if(timp013ct_beamforming_speakerlevel_level_polarity != 2)
				{
					ret = false;
				}
			}
			
			return ret;
			
		}
		protected bool IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(decimal timp013ct_beamforming_speakerlevel_level_max_gain)
		{
			bool ret = true;
			
			// Same -65 to 20 range and 0.5 step as the gain check. A max gain of 19.5 gives 19500
			// and passes.
			if(Convert.ToInt64(timp013ct_beamforming_speakerlevel_level_max_gain * 1000) < Convert.ToInt64((decimal)-65000.0)  || Convert.ToInt64(timp013ct_beamforming_speakerlevel_level_max_gain * 1000) > Convert.ToInt64((decimal)20000.0) )
			{
				ret = false;				
			}
			else if (Convert.ToInt64(timp013ct_beamforming_speakerlevel_level_max_gain * 1000) % Convert.ToInt64((decimal)500.0) != 0)
			{
				if(timp013ct_beamforming_speakerlevel_level_max_gain != (decimal)20.0)
				{
					ret = false;
				}
			}
			
			return ret;
			
		}
		protected bool IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(decimal timp013ct_beamforming_speakerlevel_level_min_gain)
		{
			bool ret = true;
			
			// Identical rule to the max gain check. A min gain of -65 gives -65000, which is the
			// lower bound and a multiple of 500, so it is valid.
			if(Convert.ToInt64(timp013ct_beamforming_speakerlevel_level_min_gain * 1000) < Convert.ToInt64((decimal)-65000.0)  || Convert.ToInt64(timp013ct_beamforming_speakerlevel_level_min_gain * 1000) > Convert.ToInt64((decimal)20000.0) )
			{
				ret = false;				
			}
			else if (Convert.ToInt64(timp013ct_beamforming_speakerlevel_level_min_gain * 1000) % Convert.ToInt64((decimal)500.0) != 0)
			{
				if(timp013ct_beamforming_speakerlevel_level_min_gain != (decimal)20.0)
				{
					ret = false;
				}
			}
			
			return ret;
			
		}
		protected bool IsValidTIMP013CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL(string timp013ct_beamforming_speakerlevel_level_label)
		{
			bool ret = true;
			
			// Null is invalid. Any other string up to 129 characters, including the empty string,
			// is accepted.
			if(timp013ct_beamforming_speakerlevel_level_label == null)
			{
				ret = false;				
			}
			else if(timp013ct_beamforming_speakerlevel_level_label.Length<0 || timp013ct_beamforming_speakerlevel_level_label.Length>129 )
			{
				ret = false;				
			}
			
			return ret;
			
		}
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			
			// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
			if(id < 0 || id > 4294967040 )
			{
				ret = false;				
			}
			else if (id % 1 != 0)
			{
				if(id != 4294967040)
				{
					ret = false;
				}
			}
			
			return ret;
			
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			
			// Null is rejected, and otherwise up to 255 characters are allowed. RmrType uses the
			// same rule.
			if(rmrlabel == null)
			{
				ret = false;				
			}
			else if(rmrlabel.Length<0 || rmrlabel.Length>255 )
			{
				ret = false;				
			}
			
			return ret;
			
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			
			if(rmrtype == null)
			{
				ret = false;				
			}
			else if(rmrtype.Length<0 || rmrtype.Length>255 )
			{
				ret = false;				
			}
			
			return ret;
			
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Checks _SendNotification again, so a direct call while notifications are off raises
			// nothing. With no subscribers attached, it also does nothing.
			if (PropertyChanged != null && _SendNotification)
			    PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
} 
