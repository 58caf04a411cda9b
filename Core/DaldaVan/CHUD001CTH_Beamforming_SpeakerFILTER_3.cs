/*
 * Keeps one filter's settings in a private struct and exposes them as change-notifying properties:
 * a type code, five text fields, an enable code, an ID and two labels. Each setter follows the
 * same path: skip the work if the value is unchanged, clamp numeric input to its range, run the
 * field's validity check, and store only if the check passes, so rejected input is dropped without
 * an error. The defaults, the copy constructor, SetValues and SetEPACommandPayload all assign
 * through these setters, so every input path obeys the same limits. The settings can be written
 * out as config lines tagged with sub-block 4 and parameter numbers 1 to 7, as a one-parameter
 * macro string, or as a fixed-width payload that SetEPACommandPayload parses back in the same
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.XPath;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
	/// <summary>
	///  SubBlockType: HUD001CTH_Beamforming_SpeakerFILTER_3
	/// </summary>
	public class CHUD001CTH_Beamforming_SpeakerFILTER_3 : INotifyPropertyChanged
	{
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gate shared by all setters and by OnPropertyChanged; while false, assignments still
		/// store values but raise no PropertyChanged. SetSendNotification is the only method here
		/// that changes it.
		/// </summary>
		protected bool _SendNotification = true;
		
		#pragma warning disable 219, 169

		/// <summary>
		/// Holds all of the instance's state, with fields in parameter-number order followed by ID
		/// and the two labels; the class reads and writes it only through the properties and
		/// methods below.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct SHUD001CTH_Beamforming_SpeakerFILTER_3
		{		
			public byte HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE;
			public string HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY;
			public string HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN;
			public string HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE;
			public string HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT;
			public string HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW;
			public byte HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}
		
		#pragma warning restore 219, 169
		
		/// <summary>
		/// Every property getter reads this field, and Equals and GetHashCode compare and hash its
		/// members directly rather than through the properties.
		/// </summary>
		private SHUD001CTH_Beamforming_SpeakerFILTER_3 _HUD001CTH_Beamforming_SpeakerFILTER_3; 
		
		/// <summary>
		/// Raised by each setter after every assignment attempt, including one that changes nothing
		/// or is rejected, as long as notifications are on and a handler is attached.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		// Constructor
		public CHUD001CTH_Beamforming_SpeakerFILTER_3()
		{			
			// The struct's string fields start as null; setting them to empty first means the
			// getters return non-null strings even before SetDefaultValues runs or if an override
			// of it skips a field.
			_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = String.Empty;		
			_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = String.Empty;		
			_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = String.Empty;		
			_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = String.Empty;		
			_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW = String.Empty;		
			_HUD001CTH_Beamforming_SpeakerFILTER_3.RmrLabel = String.Empty;		
			_HUD001CTH_Beamforming_SpeakerFILTER_3.RmrType = String.Empty;		

			// Since SetDefaultValues is virtual and called here, an override in a derived class
			// runs before that class's constructor body has run. No handler can be attached yet,
			// so the notifications its setters raise go nowhere.
			SetDefaultValues();
		}

		// Constructor with inheritance
		public CHUD001CTH_Beamforming_SpeakerFILTER_3(CHUD001CTH_Beamforming_SpeakerFILTER_3 hud001cth_beamforming_speakerfilter_3) : this()
		{
			// Runs the default constructor first and then copies through the setters, so the
			// copied values pass the same clamps and checks. A null source throws a
			// NullReferenceException on its first property read.
			SetValues(hud001cth_beamforming_speakerfilter_3);
		}
		
		// Destructor
		~CHUD001CTH_Beamforming_SpeakerFILTER_3() 
		{
		}
		
		/// <summary>
		/// For each field, ParameterNumber matches the second number in the config lines and the
		/// case label in GetEPAMacroString, and MaxParameterSize is the fixed width the field takes
		/// in the command payload.
		/// </summary>
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_ParameterNumber { get { return 1; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_PropertyID { get { return 4165; } }
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_ParameterNumber { get { return 2; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize { get { return 10; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_PropertyID { get { return 4166; } }
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_ParameterNumber { get { return 3; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_PropertyID { get { return 4167; } }
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_PropertyID { get { return 4168; } }
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_ParameterNumber { get { return 5; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize { get { return 3; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_PropertyID { get { return 4169; } }
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW_ParameterNumber { get { return 6; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize { get { return 7; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW_PropertyID { get { return 4170; } }
		
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_PropertyID { get { return 4171; } }
		
		/// <summary>
		/// ID and the two labels have parameter number 0 and width 0, so they add nothing to
		/// GetEPAPayloadLength and are never written into the payload.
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
		
		public byte HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE; }
			set 
			{
				// The comparison uses the raw value, before clamping. If the field holds 11 and 15
				// is assigned, 15 differs from 11, is clamped to 11, and 11 is stored again.
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE)
				{
					// Min/max range checking for value types
					if (value > 11)
						value = 11;
					if (value < 0)
						value = 0;

					// A value that fails the check leaves the field as it was and raises no error;
					// the notification below still fires.
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE(value))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = value;
					}
				}
				
				// Fires whether or not the value changed, so a listener may receive a
				// PropertyChanged for an assignment that left the field unchanged.
				if (_SendNotification)
				{
    				OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE");
				}
			}
		}
		public string HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY; }
			set 
			{
				// String setters do not clamp. A null value, or one longer than the field's
				// MaxParameterSize, fails its check and is dropped. For example, an 11-character
				// FCY leaves the old value in place, while an empty string is accepted.
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY)
				{
					
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY(value))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = value;
					}
				}
				
				if (_SendNotification)
				{
    				OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY");
				}
			}
		}
		public string HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN; }
			set 
			{
				// The limit is 7 characters, so "-12.345" is accepted and "-12.3456" is dropped
				// without any error.
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN)
				{
					
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN(value))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = value;
					}
				}
				
				if (_SendNotification)
				{
    				OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN");
				}
			}
		}
		public string HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE; }
			set 
			{
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE)
				{
					
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE(value))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = value;
					}
				}
				
				if (_SendNotification)
				{
    				OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE");
				}
			}
		}
		public string HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT; }
			set 
			{
				// SFT allows only 3 characters, the smallest text limit, so a 4-character value is
				// dropped.
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT)
				{
					
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT(value))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = value;
					}
				}
				
				if (_SendNotification)
				{
    				OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT");
				}
			}
		}
		public string HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW; }
			set 
			{
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW)
				{
					
					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW(value))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW = value;
					}
				}
				
				if (_SendNotification)
				{
    				OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW");
				}
			}
		}
		public byte HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE; }
			set 
			{
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE)
				{
					// Min/max range checking for value types
					if (value > 2)
						value = 2;
					if (value < 0)
						value = 0;

					if (IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE(value))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = value;
					}
				}
				
				if (_SendNotification)
				{
    				OnPropertyChanged("HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE");
				}
			}
		}

		public UInt32 ID
		{
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_3.ID; }
			set 
			{
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_3.ID)
				{
					// Min/max range checking for value types
					if (value > 4294967040)
						value = 4294967040;
					if (value < 0)
						value = 0;

					if (IsValidID(value))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_3.ID = value;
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
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_3.RmrLabel; }
			set 
			{
				// The labels accept up to 255 characters. They take part in Equals and GetHashCode
				// but are never written into config lines, macros or payloads.
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_3.RmrLabel)
				{
					
					if (IsValidRmrLabel(value))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_3.RmrLabel = value;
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
			get { return _HUD001CTH_Beamforming_SpeakerFILTER_3.RmrType; }
			set 
			{
				if (value != _HUD001CTH_Beamforming_SpeakerFILTER_3.RmrType)
				{
					
					if (IsValidRmrType(value))
					{
						_HUD001CTH_Beamforming_SpeakerFILTER_3.RmrType = value;
					}
				}
				
				if (_SendNotification)
				{
    				OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// Assigns each field through its setter, so with notifications on, each of the ten
		/// properties raises one PropertyChanged.
		/// </summary>
		public virtual void SetDefaultValues()
		{			
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = 0;
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = "";
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = "";
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = "";
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = "";
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW = "";
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies field by field through this instance's setters. The source's values already meet
		/// the same limits, so each one is stored unchanged.
		/// </summary>
		public void SetValues(CHUD001CTH_Beamforming_SpeakerFILTER_3 hud001cth_beamforming_speakerfilter_3)
		{			
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = hud001cth_beamforming_speakerfilter_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE;
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = hud001cth_beamforming_speakerfilter_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY;
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = hud001cth_beamforming_speakerfilter_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN;
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = hud001cth_beamforming_speakerfilter_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE;
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = hud001cth_beamforming_speakerfilter_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT;
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW = hud001cth_beamforming_speakerfilter_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW;
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = hud001cth_beamforming_speakerfilter_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE;
			ID = hud001cth_beamforming_speakerfilter_3.ID;
			RmrLabel = hud001cth_beamforming_speakerfilter_3.RmrLabel;
			RmrType = hud001cth_beamforming_speakerfilter_3.RmrType;
		}

		/// <summary>
		/// Compares the raw struct fields of both objects. Strings are compared by content, so two
		/// distinct instances with the same ten values are equal. Because the test uses "is", an
		/// instance of a derived class can also compare equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return  other is CHUD001CTH_Beamforming_SpeakerFILTER_3 
			        && this._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE == ((CHUD001CTH_Beamforming_SpeakerFILTER_3)other)._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE
			        && this._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY == ((CHUD001CTH_Beamforming_SpeakerFILTER_3)other)._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY
			        && this._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN == ((CHUD001CTH_Beamforming_SpeakerFILTER_3)other)._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN
			        && this._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE == ((CHUD001CTH_Beamforming_SpeakerFILTER_3)other)._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE
			        && this._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT == ((CHUD001CTH_Beamforming_SpeakerFILTER_3)other)._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT
			        && this._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW == ((CHUD001CTH_Beamforming_SpeakerFILTER_3)other)._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW
			        && this._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE == ((CHUD001CTH_Beamforming_SpeakerFILTER_3)other)._HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE
			        && this._HUD001CTH_Beamforming_SpeakerFILTER_3.ID == ((CHUD001CTH_Beamforming_SpeakerFILTER_3)other)._HUD001CTH_Beamforming_SpeakerFILTER_3.ID
			        && this._HUD001CTH_Beamforming_SpeakerFILTER_3.RmrLabel == ((CHUD001CTH_Beamforming_SpeakerFILTER_3)other)._HUD001CTH_Beamforming_SpeakerFILTER_3.RmrLabel
			        && this._HUD001CTH_Beamforming_SpeakerFILTER_3.RmrType == ((CHUD001CTH_Beamforming_SpeakerFILTER_3)other)._HUD001CTH_Beamforming_SpeakerFILTER_3.RmrType;
		}

		public override int GetHashCode()
		{
			// Overflow in the multiply-and-add chain wraps silently instead of throwing.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE.GetHashCode();
				// A null string hashes the same as an empty one. Every field is mutable, so an
				// instance's hash changes whenever a property does, and an instance used as a
				// dictionary or set key must not be modified while stored.
				hash = hash * 31 + (_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY ?? "").GetHashCode();
				hash = hash * 31 + (_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN ?? "").GetHashCode();
				hash = hash * 31 + (_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE ?? "").GetHashCode();
				hash = hash * 31 + (_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT ?? "").GetHashCode();
				hash = hash * 31 + (_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW ?? "").GetHashCode();
				hash = hash * 31 + _HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE.GetHashCode();
				hash = hash * 31 + _HUD001CTH_Beamforming_SpeakerFILTER_3.ID.GetHashCode();
				hash = hash * 31 + (_HUD001CTH_Beamforming_SpeakerFILTER_3.RmrLabel ?? "").GetHashCode();
				hash = hash * 31 + (_HUD001CTH_Beamforming_SpeakerFILTER_3.RmrType ?? "").GetHashCode();
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return (IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE(_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE) 
			        || IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY(_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY) 
			        || IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN(_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN) 
			        || IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE(_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE) 
			        || IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT(_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT) 
			        || IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW(_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW) 
			        || IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE(_HUD001CTH_Beamforming_SpeakerFILTER_3.HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE) 
			        || IsValidID(_HUD001CTH_Beamforming_SpeakerFILTER_3.ID) 
			        || IsValidRmrLabel(_HUD001CTH_Beamforming_SpeakerFILTER_3.RmrLabel) 
			        || IsValidRmrType(_HUD001CTH_Beamforming_SpeakerFILTER_3.RmrType) 
			);
		}
		/// <summary>
		/// Starts each line with "4,&lt;ID&gt;," and hands that prefix to the overload below. For
		/// example, ID 12 gives the prefix "4,12,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning =  String.Format("{0},{1},", (ushort)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one CRLF-terminated line per parameter, seven in all, using the form prefix,
			// 4, parameter number, value. With ID 12 and TYPE 3 the first line is "4,12,4,1,3".
			// The lines are added to the caller's string and do not replace it.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4 , (ushort)1 , HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4 , (ushort)2 , HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4 , (ushort)3 , HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4 , (ushort)4 , HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4 , (ushort)5 , HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4 , (ushort)6 , HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4 , (ushort)7 , HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)  
		{
			// Replaces the caller's string instead of appending to it; ID 12 gives "4,12".
			configString = String.Format("{0},{1}", (ushort)4, ID);
		}
		
		/// <summary>
		/// The caller's string is cleared first, so it comes back empty when subBlockNumber is not
		/// 4 or parameterNumber is outside 1 to 7.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;

			string macroBegining =  String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if(subBlockNumber == 4)
			{
				switch(parameterNumber)
				{
					case 1:
					// The output is the prefix, a comma and the current value. For example, prefix
					// "M" with parameter 3 and GAIN "2.0" gives "M,2.0".
					macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE);
					break;
					case 2:
					macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY);
					break;
					case 3:
					macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN);
					break;
					case 4:
					macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE);
					break;
					case 5:
					macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT);
					break;
					case 6:
					macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW);
					break;
					case 7:
					macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE);
					break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds the fixed widths 3, 10, 7, 7, 3, 7 and 6, plus 0 for ID, for a total of 43.
			// This matches the number of characters GetEPACommandPayload produces.
			uint totalSize = 
				HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize +
				HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize +
				HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize +
				HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize +
				HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize +
				HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize +
				HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize +
				ID_MaxParameterSize 
			;
			// The length is returned as decimal text, for example "43", instead of as a number.
			payloadLength = String.Format("{0}", totalSize);
		}
		
		/// <summary>
		/// Appends in parameter-number order, and SetEPACommandPayload reads back in the same
		/// order. String fields are padded with NUL to their full width (FCY 10, GAIN 7, SLOPE 7,
		/// SFT 3, BW 7).
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the number of decimal digits in the value; for example, TYPE 7
			// passes length 1 and a width of 3.
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE.ToString().Length);
			
			// PadRight never shortens a string, so the fixed width depends on the setters having
			// rejected any text longer than MaxParameterSize. Every stored value is at most that
			// long, so each field comes out exactly its full width.
			payload += HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
			
			payload += HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
			
			payload += HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
			
			payload += HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
			
			payload += HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW.PadRight((int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
			
			payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE.ToString().Length);
		}
		
		/// <summary>
		/// Reads fixed-width fields in the same order GetEPACommandPayload writes them. The offsets
		/// are TYPE 0, FCY 3, GAIN 13, SLOPE 20, SFT 27, BW 30 and ENABLE 37, for a total of 43
		/// characters.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// A single cursor moves through the payload. The numeric reads advance it through
			// their ref argument, and the text reads advance it by hand after each Substring.
			int index = 0;
		
			// The FCY read below starts at whatever index this call leaves behind. Convert.ToByte
			// throws an OverflowException if the parsed number is outside 0 to 255.
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize));
			
			// Substring throws an ArgumentOutOfRangeException if the payload ends before this
			// field's full width. Trim removes NULs from both ends, so a padded "1000" comes back
			// as "1000".
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY = payload.Substring(index, (int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0');
			index += (int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize;
			
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN = payload.Substring(index, (int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0');
			index += (int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize;
			
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE = payload.Substring(index, (int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
			index += (int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
			
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT = payload.Substring(index, (int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0');
			index += (int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize;
			
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW = payload.Substring(index, (int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0');
			index += (int)HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize;
			
			// Each assignment here goes through its setter, so TYPE and ENABLE are clamped and
			// PropertyChanged fires once per field while notifications are on.
			HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
			
		}
		
		/// <summary>
		/// Calling it with no argument turns notifications back on. Turning them off before a bulk
		/// load such as SetEPACommandPayload stops that load from raising one event per field.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		/// <summary>
		/// Accepts exactly the range from 0 to 11 inclusive; the TYPE setter clamps before calling
		/// it, so every value that setter passes in is already within range.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_TYPE(byte hud001cth_beamforming_speakerfilter_3_filter_3_type)
		{
			bool valid = true;

			if(hud001cth_beamforming_speakerfilter_3_filter_3_type < 0 || hud001cth_beamforming_speakerfilter_3_filter_3_type > 11)
			{
				valid = false;
			}
			else if(hud001cth_beamforming_speakerfilter_3_filter_3_type % 1 != 0 && hud001cth_beamforming_speakerfilter_3_filter_3_type != 11)
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// A null string fails. Any length from 0 to 10 passes, so an empty string is accepted.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_FCY(string hud001cth_beamforming_speakerfilter_3_filter_3_fcy)
		{
			bool valid = true;
			
			if(hud001cth_beamforming_speakerfilter_3_filter_3_fcy == null || hud001cth_beamforming_speakerfilter_3_filter_3_fcy.Length < 0 || hud001cth_beamforming_speakerfilter_3_filter_3_fcy.Length > 10)
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_GAIN(string hud001cth_beamforming_speakerfilter_3_filter_3_gain)
		{
			bool valid = true;
			
			if(hud001cth_beamforming_speakerfilter_3_filter_3_gain == null || hud001cth_beamforming_speakerfilter_3_filter_3_gain.Length < 0 || hud001cth_beamforming_speakerfilter_3_filter_3_gain.Length > 7)
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SLOPE(string hud001cth_beamforming_speakerfilter_3_filter_3_slope)
		{
			bool valid = true;
			
			if(hud001cth_beamforming_speakerfilter_3_filter_3_slope == null || hud001cth_beamforming_speakerfilter_3_filter_3_slope.Length < 0 || hud001cth_beamforming_speakerfilter_3_filter_3_slope.Length > 7)
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_SFT(string hud001cth_beamforming_speakerfilter_3_filter_3_sft)
		{
			bool valid = true;
			
			if(hud001cth_beamforming_speakerfilter_3_filter_3_sft == null || hud001cth_beamforming_speakerfilter_3_filter_3_sft.Length < 0 || hud001cth_beamforming_speakerfilter_3_filter_3_sft.Length > 3)
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_BW(string hud001cth_beamforming_speakerfilter_3_filter_3_bw)
		{
			bool valid = true;
			
			if(hud001cth_beamforming_speakerfilter_3_filter_3_bw == null || hud001cth_beamforming_speakerfilter_3_filter_3_bw.Length < 0 || hud001cth_beamforming_speakerfilter_3_filter_3_bw.Length > 7)
			{
				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidHUD001CTH_Beamforming_SpeakerFILTER_3_FILTER_3_ENABLE(byte hud001cth_beamforming_speakerfilter_3_filter_3_enable)
		{
			bool valid = true;

			// Accepts 0, 1 or 2, which matches the range the ENABLE setter clamps to.
			if(hud001cth_beamforming_speakerfilter_3_filter_3_enable < 0 || hud001cth_beamforming_speakerfilter_3_filter_3_enable > 2)
			{
				valid = false;
			}
			else if(hud001cth_beamforming_speakerfilter_3_filter_3_enable % 1 != 0 && hud001cth_beamforming_speakerfilter_3_filter_3_enable != 2)
			{
				valid = false;
			}
			
			return valid;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;

			// Passes any value up to 4294967040 inclusive, the same ceiling the ID setter clamps
			// to.
			if(id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if(id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			
			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			
			// A null label fails, which keeps null out of the label fields through the setter.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the notification gate again, so calls that do not come through a setter are
			// also suppressed while notifications are off.
			if(PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

	}
}
