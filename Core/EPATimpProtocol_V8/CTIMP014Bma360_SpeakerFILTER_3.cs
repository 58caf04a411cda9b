/*
 * Holds the settings of speaker filter 3 in one private struct and exposes each field through a
 * property whose setter clamps numeric input, validates it, stores it only when it passes, and
 * then raises PropertyChanged unless notifications are switched off. The values are turned into
 * text three ways: config lines, a single macro value chosen by sub-block and parameter number,
 * and a fixed-width command payload that SetEPACommandPayload reads back in the same field order.
 * The static parameter members supply the numbers and slot sizes these conversions depend on, so a
 * change to a size or order on one side must be matched on the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;








namespace EPATimpProtocol_V8
{
	/// <summary>
	/// This message is used to set the properties of a speaker filter for filter 3. It contains filter setting parameters for the speaker.
	/// This message does not define when the speaker filter (3) is enabled or disabled, but only defines its settings. Message SetEPADSFilterEnableProperties_V3 is used to enable/disable the speaker filters.
	/// The presence of this message indicates support of speaker filter (3) parameters.
	/// </summary>




	public class CTIMP014Bma360_SpeakerFILTER_3 : INotifyPropertyChanged
	{
 
		
		#region Data Members

		/// <summary>
		/// Sequential layout with Pack=1 keeps the fields in declared order with no padding when
		/// the struct is marshaled. The payload methods do not follow this order; they list their
		/// fields explicitly.
		/// </summary>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP014Bma360_SpeakerFILTER_3
		{
			/// <summary>
			/// Type of filter .
			/// 0: no filter
			/// 1: Peak
			/// 2: Lowpass
			/// 3: Highpass
			/// 4: Bandpass_constantskirtgain
			/// 5: Bandpass_constantpeakgain
			/// 6: Bandstop
			/// 7: Lowshelf
			/// 8: Highshelf
			/// 9: 1st order lowpass
			/// 10: 1st order highpass
			/// 11: Deep notch
			/// </summary>




			public byte TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE;
           
			/// <summary>
			/// Filter center frequency.
			/// </summary>




			public string TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY;
           
			/// <summary>
			/// Filter Gain.
			/// </summary>




			public string TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN;
           
			/// <summary>
			/// Filter Slope.
			/// </summary>




			public string TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE;
           
			/// <summary>
			/// Shift.
			/// </summary>




			public string TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT;
           
			/// <summary>
			/// Filter bandwidth.
			/// </summary>




			public string TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW;
           
			/// <summary>
			/// Filter enable.
			/// </summary>
			/// <value range="0 - 2" default="0" step="1">
			/// This property can accept one of the following values:
			/// 0: Filter disabled 
			/// 1: Filter enabled
			/// 2: Don't care
			/// </value>




			public byte TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE;
           
			/// <summary>
			/// Unique group identifier.
			/// </summary>
			/// <value range="0x00000000 - 0xFFFFFF00" default="0x00000000" step="1">
			/// Other numerical values are reserved.
            /// Property of type ASP data type 0x0B "WSPC1TOplNumber24AlignedULBOOL24".
			/// </value>




            public uint ID;
           
			/// <summary>
			/// RMR's name/label.
			/// </summary>
			/// <value range="0 - 255" default="&quot;&quot;" step="1">
            /// Property of type ASP data type 0x17 "Zero-terminated 8-bit ASCII string (max. 255 characters)".
			/// </value>




			public string RmrLabel;
           
			/// <summary>
			/// RMR's type.
			/// </summary>
			/// <value range="0 - 255" default="&quot;&quot;" step="1">
            /// Property of type ASP data type 0x17 "Zero-terminated 8-bit ASCII string (max. 255 characters)".
			/// </value>




			public string RmrType;
           
		}


		/// <summary>
		/// Single backing store for every property. Getters return its fields directly, and setters
		/// write to it only after clamping and validation. Because it is a struct held by value,
		/// all reads and writes go through this one field.
		/// </summary>
		private STIMP014Bma360_SpeakerFILTER_3 _TIMP014Bma360_SpeakerFILTER_3;
		

		#endregion Data Members

		// protected for derived classes
		/// <summary>
		/// Xml formated data that are not recognized by this library
		/// Note that this will not prevent parsing of such files, Unknown values will be ignored when the properties are set
		/// </summary>




		protected List<XElement>  _UnknownNodes = new List<XElement>();
		
		// protected for derived classes
		/// <summary>
		///  Xml formated data that are not recognized by this library 
		/// </summary>




		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();







		// protected for derived classes
		/// <summary>
		/// Prevent notifying PropertyChanged event when communications (serial or other) are used.
		/// </summary>




		protected bool _SendNotification = true;







		#region Constructors

		/// <summary>
		/// Strings are set to empty before SetDefaultValues runs, so no string field is ever null.
		/// SetDefaultValues is virtual, so a derived override runs here, before the derived
		/// constructor body. Its setter calls raise PropertyChanged before any subscriber can be
		/// attached.
		/// </summary>
		public CTIMP014Bma360_SpeakerFILTER_3()
		{
			// Writing the struct directly skips validation and notification. That causes no
			// problem here because an empty string passes every string validator.
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_3.RmrLabel = string.Empty;
			_TIMP014Bma360_SpeakerFILTER_3.RmrType = string.Empty;
			// When a setter receives "" and the field already holds string.Empty, the equality
			// check skips the store, but the setter still raises a notification.
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first, so every field starts at its default and is then overwritten from the
		/// source through the setters. A null source throws NullReferenceException at the first
		/// property read in SetValues.
		/// </summary>
		public CTIMP014Bma360_SpeakerFILTER_3(CTIMP014Bma360_SpeakerFILTER_3 timp014bma360_speakerfilter_3) : this()
		{
			SetValues(timp014bma360_speakerfilter_3);
		}
    
		~CTIMP014Bma360_SpeakerFILTER_3()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Type of filter .
		/// </summary>




		public  byte TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE
		{
			get 
			{
				return _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE; 
			}




			set
			{
				// Clamping happens only inside this branch. Assigning the current value skips it
				// but still reaches the notification below. For example, 15 differs from the
				// stored 0, is clamped to 11, passes the 0–11 check and is stored, so the getter
				// returns 11 rather than 15.
				if(value != _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE)
				{
					byte newValue = value;
					if (newValue > 11)
					{
						newValue = 11;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if(IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE(newValue))
					{
						_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE = newValue;
					}
				}
				// The notification is raised whether or not the value changed or was accepted.
				// Listeners can therefore see an event for a repeated or rejected value, and every
				// setter in this class behaves the same way.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE");
				}
			}
		}




		/// <summary>
		/// Filter center frequency.
		/// </summary>




		public  string TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY
		{
			get 
			{
				return _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY; 
			}




			set
			{
				// Null, or a string longer than 10 characters, is rejected and the old value is
				// kept. For example, "12345678901" (11 characters) leaves the previous frequency
				// in place while a notification is still raised. The 10-character limit equals
				// FCY_MaxParameterSize, which keeps this payload slot at a fixed width.
				if(value != _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY)
				{
					string newValue = value;
					if(IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY(newValue))
					{
						_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY");
				}
			}
		}




		/// <summary>
		/// Filter Gain.
		/// </summary>




		public  string TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN
		{
			get 
			{
				return _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN; 
			}




			set
			{
				// The gain is accepted only when it is non-null and at most 7 characters long,
				// which matches its 7-position payload slot. Longer input leaves the stored gain
				// unchanged, and no error is reported.
				if(value != _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN)
				{
					string newValue = value;
					if(IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN(newValue))
					{
						_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN");
				}
			}
		}




		/// <summary>
		/// Filter Slope.
		/// </summary>




		public  string TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE
		{
			get 
			{
				return _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE; 
			}




			set
			{
				// The slope follows the same rule as the gain: non-null and at most 7 characters,
				// matching its 7-position payload slot.
				if(value != _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE)
				{
					string newValue = value;
					if(IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE(newValue))
					{
						_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE");
				}
			}
		}




		/// <summary>
		/// Shift.
		/// </summary>




		public  string TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT
		{
			get 
			{
				return _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT; 
			}




			set
			{
				// The shift has the tightest string limit, at most 3 characters, matching its
				// 3-position payload slot. For example, "1234" is rejected.
				if(value != _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT)
				{
					string newValue = value;
					if(IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT(newValue))
					{
						_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT");
				}
			}
		}




		/// <summary>
		/// Filter bandwidth.
		/// </summary>




		public  string TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW
		{
			get 
			{
				return _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW; 
			}




			set
			{
				// The bandwidth is limited to 7 characters and must not be null, matching its
				// 7-position payload slot.
				if(value != _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW)
				{
					string newValue = value;
					if(IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW(newValue))
					{
						_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW");
				}
			}
		}




		/// <summary>
		/// Filter enable.
		/// </summary>
		/// <value range="0 - 2" default="0" step="1">




		public  byte TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE
		{
			get 
			{
				return _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE; 
			}




			set
			{
				// Values above 2 are clamped to 2 before validation, so 9 is stored as 2. The
				// values 0, 1 and 2 are stored as given.
				if(value != _TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE)
				{
					byte newValue = value;
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if(IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE(newValue))
					{
						_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE");
				}
			}
		}




		/// <summary>
		/// Unique group identifier.
		/// </summary>
		/// <value range="0x00000000 - 0xFFFFFF00" default="0x00000000" step="1">




        public  uint ID
		{
			get 
			{
				return _TIMP014Bma360_SpeakerFILTER_3.ID; 
			}




			set
			{
				// The ID is clamped to 0xFFFFFF00, so 0xFFFFFFFF is stored as 0xFFFFFF00. ID has
				// no payload slot; it appears only as the second field of the config and group
				// config strings.
				if(value != _TIMP014Bma360_SpeakerFILTER_3.ID)
				{
					uint newValue = value;
					if (newValue > 0xFFFFFF00)
					{
						newValue = 0xFFFFFF00;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if(IsValidID(newValue))
					{
						_TIMP014Bma360_SpeakerFILTER_3.ID = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
        



		/// <summary>
		/// RMR's name/label.
		/// </summary>
		/// <value range="0 - 255" default="&quot;&quot;" step="1">




		public  string RmrLabel
		{
			get 
			{
				return _TIMP014Bma360_SpeakerFILTER_3.RmrLabel; 
			}




			set
			{
				// The label is limited to 255 characters, and null is rejected. Neither RmrLabel
				// nor RmrType is written by the config, macro or payload methods. They are only
				// copied in SetValues and compared in Equals.
				if(value != _TIMP014Bma360_SpeakerFILTER_3.RmrLabel)
				{
					string newValue = value;
					if(IsValidRmrLabel(newValue))
					{
						_TIMP014Bma360_SpeakerFILTER_3.RmrLabel = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}




		/// <summary>
		/// RMR's type.
		/// </summary>
		/// <value range="0 - 255" default="&quot;&quot;" step="1">




		public  string RmrType
		{
			get 
			{
				return _TIMP014Bma360_SpeakerFILTER_3.RmrType; 
			}




			set
			{
				// RmrType follows the same rule as RmrLabel: it must be non-null and at most 255
				// characters.
				if(value != _TIMP014Bma360_SpeakerFILTER_3.RmrType)
				{
					string newValue = value;
					if(IsValidRmrType(newValue))
					{
						_TIMP014Bma360_SpeakerFILTER_3.RmrType = newValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

        #endregion Properties


        #region Parameter Methods

        /// <summary>
        /// ParameterNumber values 1 to 7 are the numbers written as the fourth field of each config
        /// line and the cases switched on in GetEPAMacroString. PropertyID runs from 4001 to 4007
        /// in the same order.
        /// </summary>
        public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// MaxParameterSize is the width of each field in the command payload and feeds
		/// GetEPAPayloadLength. The type slot is 3 positions wide.
		/// </summary>
		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE_PropertyID
		{
			get { return 4001; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY_ParameterNumber
		{
			get { return 2; }
		}

		/// <summary>
		/// Each string slot size equals the length limit in the matching validator (10 here). A
		/// stored string can therefore never be longer than its slot.
		/// </summary>
		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize
		{
			get { return 10; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY_PropertyID
		{
			get { return 4002; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN_PropertyID
		{
			get { return 4003; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_ParameterNumber
		{
			get { return 4; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_PropertyID
		{
			get { return 4004; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT_ParameterNumber
		{
			get { return 5; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize
		{
			get { return 3; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT_PropertyID
		{
			get { return 4005; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW_ParameterNumber
		{
			get { return 6; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize
		{
			get { return 7; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW_PropertyID
		{
			get { return 4006; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_ParameterNumber
		{
			get { return 7; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize
		{
			// Enable occupies 6 payload positions, twice the type's 3, even though both are held
			// as a byte. Both the writer and the reader use this size.
			get { return 6; }
		}

		public static uint TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_PropertyID
		{
			get { return 4007; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType all have parameter number 0 and size 0. They add nothing to
		/// GetEPAPayloadLength and have no place in the command payload.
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

		/// <summary>
		/// The Rmr property IDs lie in the 0x0001xxxx range, apart from the 4001–4007 and 5480
		/// values used above.
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get { return 0x00010002; }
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
			get { return 0x00010003; }
		}




        #endregion Parameter Methods




        #region Methods Common to C# and C++

        /// <summary>
        /// Sets the values of this message so that they are not considered "Not Set" and they are considered "Set to Default"
        /// </summary>
        
			




		public virtual void SetDefaultValues()
		{
			// Defaults go through the setters, so clamping, validation and notification all apply.
			// Type 0, enable 0 and ID 0 each lie at the lower bound of their valid range.
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE = 0;
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY = "";
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN = "";
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = "";
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT = "";
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW = "";
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Sets the values of this object to the values of the other
        /// Values that were "Not Set" are now set to "Set to default"
		/// </summary>
		/// <param name="timp014bma360_speakerfilter_3">the object to copy</param>
			




		public void SetValues(CTIMP014Bma360_SpeakerFILTER_3 timp014bma360_speakerfilter_3)
		{
			// Each value is copied through this object's setters, so it is validated again and
			// raises PropertyChanged while notifications are on. The source's unknown XML lists
			// and notification flag are not copied.
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE = timp014bma360_speakerfilter_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE;
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY = timp014bma360_speakerfilter_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY;
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN = timp014bma360_speakerfilter_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN;
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = timp014bma360_speakerfilter_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE;
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT = timp014bma360_speakerfilter_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT;
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW = timp014bma360_speakerfilter_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW;
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = timp014bma360_speakerfilter_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE;
			ID = timp014bma360_speakerfilter_3.ID;
			RmrLabel = timp014bma360_speakerfilter_3.RmrLabel;
			RmrType = timp014bma360_speakerfilter_3.RmrType;
		}






		public override bool Equals(Object other)
		{
            // Compares the backing struct field by field, and string == compares contents
            // ordinally. The unknown XML lists and the notification flag play no part. The is test
            // accepts any derived instance as other, not only this exact type.
            return (other is CTIMP014Bma360_SpeakerFILTER_3 &&
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE == ((CTIMP014Bma360_SpeakerFILTER_3)other)._TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE &&
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY == ((CTIMP014Bma360_SpeakerFILTER_3)other)._TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY &&
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN == ((CTIMP014Bma360_SpeakerFILTER_3)other)._TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN &&
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE == ((CTIMP014Bma360_SpeakerFILTER_3)other)._TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE &&
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT == ((CTIMP014Bma360_SpeakerFILTER_3)other)._TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT &&
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW == ((CTIMP014Bma360_SpeakerFILTER_3)other)._TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW &&
			_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE == ((CTIMP014Bma360_SpeakerFILTER_3)other)._TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE &&
			_TIMP014Bma360_SpeakerFILTER_3.ID == ((CTIMP014Bma360_SpeakerFILTER_3)other)._TIMP014Bma360_SpeakerFILTER_3.ID &&
			_TIMP014Bma360_SpeakerFILTER_3.RmrLabel == ((CTIMP014Bma360_SpeakerFILTER_3)other)._TIMP014Bma360_SpeakerFILTER_3.RmrLabel &&
			_TIMP014Bma360_SpeakerFILTER_3.RmrType == ((CTIMP014Bma360_SpeakerFILTER_3)other)._TIMP014Bma360_SpeakerFILTER_3.RmrType);
		}






		public override int GetHashCode()
	    {
	        return base.GetHashCode();
	    }
 


		public  virtual bool IsValid()
		{
			// The validators are joined with ||, so the result is true as soon as any one field
			// passes. It is false only when every field fails its check.
			return IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE(_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE)
			|| IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY(_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY)
			|| IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN(_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN)
			|| IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE(_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE)
			|| IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT(_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT)
			|| IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW(_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW)
			|| IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE(_TIMP014Bma360_SpeakerFILTER_3.TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE)
			|| IsValidID(_TIMP014Bma360_SpeakerFILTER_3.ID)
			|| IsValidRmrLabel(_TIMP014Bma360_SpeakerFILTER_3.RmrLabel)
			|| IsValidRmrType(_TIMP014Bma360_SpeakerFILTER_3.RmrType);
		}
		#endregion Methods Common to C# and C++
       
 

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "4,<ID>,". With ID 7 the prefix is "4,7,", and the overload below
			// puts it in front of each line.
			string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		      
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString and never clears it, adding one line per filter parameter:
			// prefix, sub-block 4, parameter number, value, then CRLF. With prefix "4,7," and type
			// 2, the first line is "4,7,4,1,2". Seven lines are added in parameter order; ID and
			// the Rmr fields get none.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)6, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)7, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending to it. ID 7 gives "4,7", with no
			// trailing comma or line ending.
			configString = string.Format("{0},{1}", (ushort)4, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The output starts empty, so a sub-block other than 4, or a parameter number outside
			// 1–7, returns an empty string.
			macrostring = string.Empty;
			string prefixSub = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
					// The result is the prefix, a comma and the current value. For prefix "P",
					// parameter 3 and gain "-6", it is "P,-6". The case numbers match the
					// ParameterNumber members.
					case 1:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE);
                        break;
                    }
					case 2:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY);
                        break;
                    }
					case 3:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN);
                        break;
                    }
					case 4:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE);
                        break;
                    }
					case 5:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT);
                        break;
                    }
					case 6:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW);
                        break;
                    }
					case 7:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE);
                        break;
                    }
					default:
					{
						break; //invalid
					}
				}
			}
		}
		
		// virtual
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the declared slot sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The total comes
			// only from the static sizes and does not depend on the current values.
			uint length = TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize
	+ TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize
	+ TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize
	+ TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize
	+ TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize
	+ TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize
	+ TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize
	+ ID_MaxParameterSize
			;
			// The length is formatted as plain decimal text, so the caller receives "43".
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends to payload in the order type, frequency, gain, slope, shift, bandwidth, enable.
		/// The string fields are padded with NUL characters to their MaxParameterSize.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The numeric type is passed to C1Packet.ConvertNumberToString with its 3-position
			// slot size and the number of decimal digits in the value. For example, the digit
			// count is 1 for type 7 and 2 for type 11.
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE.ToString().Length);
			// PadRight fills with NUL up to the slot width but never shortens a longer string, so
			// the setters' length limits are what keep each slot fixed. For example, FCY "1000"
			// becomes "1000" followed by six NULs.
			payload += TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY.PadRight((int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
			payload += TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
			payload += TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
			payload += TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT.PadRight((int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
			payload += TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW.PadRight((int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
			// Enable is encoded the same way as type, using its 6-position slot. The field order
			// here must match SetEPACommandPayload exactly, or every later field is read from the
			// wrong place.
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE.ToString().Length);
		}
      
		public virtual void SetEPACommandPayload(string payload)
		{
			// index is the read position in payload and is shared by every step below, so the
			// order of the steps matters.
			int index = 0;
			// index is passed by ref so the conversion can move it past the type field. The string
			// fields are then cut from wherever it is left.
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException when payload is shorter than index plus
			// the slot width. Trim('\0') strips padding from both ends, and the result then goes
			// through the setter.
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY = payload.Substring(index, (int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0');
			// index advances by the full slot width, not by the trimmed length, so the next field
			// starts at its fixed offset.
			index += (int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize;
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN = payload.Substring(index, (int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0');
			index += (int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize;
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = payload.Substring(index, (int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
			index += (int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT = payload.Substring(index, (int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0');
			index += (int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize;
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW = payload.Substring(index, (int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0');
			index += (int)TIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize;
			// Assigning through the setter clamps the value, so a 5 read from the payload is
			// stored as 2.
			TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
		}
		
		/// <summary>
		/// With false, every setter skips OnPropertyChanged. OnPropertyChanged checks the flag
		/// itself, so a direct call from a derived class is suppressed too. Calling with no
		/// argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#region Properties Validation

		protected bool IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_TYPE(byte timp014bma360_speakerfilter_3_filter_3_type)
		{
			bool isValid = true;
			// Accepts 0 through 11 inclusive. The setter has already clamped its input, so any
			// value it passes here lies in this range.
			if(timp014bma360_speakerfilter_3_filter_3_type < 0 || timp014bma360_speakerfilter_3_filter_3_type > 11)
			{
				isValid = false;
			}
			else if((timp014bma360_speakerfilter_3_filter_3_type % 1) != 0 && timp014bma360_speakerfilter_3_filter_3_type != 11)
			{
				isValid = false;
			}
			return isValid;
		}




		protected bool IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_FCY(string timp014bma360_speakerfilter_3_filter_3_fcy)
		{
			bool isValid = true;
			// Null fails, and an empty string passes. An empty frequency is therefore a stored
			// value and is written as ten NULs in the payload.
			if(timp014bma360_speakerfilter_3_filter_3_fcy == null || timp014bma360_speakerfilter_3_filter_3_fcy.Length <0 || timp014bma360_speakerfilter_3_filter_3_fcy.Length > 10)
			{
				isValid = false;
			}




			return isValid;
		}




		protected bool IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_GAIN(string timp014bma360_speakerfilter_3_filter_3_gain)
		{
			bool isValid = true;
			// The gain must be non-null and at most 7 characters long; an empty string is valid.
			if(timp014bma360_speakerfilter_3_filter_3_gain == null || timp014bma360_speakerfilter_3_filter_3_gain.Length <0 || timp014bma360_speakerfilter_3_filter_3_gain.Length > 7)
			{
				isValid = false;
			}




			return isValid;
		}




		protected bool IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_SLOPE(string timp014bma360_speakerfilter_3_filter_3_slope)
		{
			bool isValid = true;
			// The slope must be non-null and at most 7 characters long; an empty string is valid.
			if(timp014bma360_speakerfilter_3_filter_3_slope == null || timp014bma360_speakerfilter_3_filter_3_slope.Length <0 || timp014bma360_speakerfilter_3_filter_3_slope.Length > 7)
			{
				isValid = false;
			}




			return isValid;
		}




		protected bool IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_SFT(string timp014bma360_speakerfilter_3_filter_3_sft)
		{
			bool isValid = true;
			// The shift must be non-null and at most 3 characters long; an empty string is valid.
			if(timp014bma360_speakerfilter_3_filter_3_sft == null || timp014bma360_speakerfilter_3_filter_3_sft.Length <0 || timp014bma360_speakerfilter_3_filter_3_sft.Length > 3)
			{
				isValid = false;
			}




			return isValid;
		}




		protected bool IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_BW(string timp014bma360_speakerfilter_3_filter_3_bw)
		{
			bool isValid = true;
			// The bandwidth must be non-null and at most 7 characters long; an empty string is
			// valid.
			if(timp014bma360_speakerfilter_3_filter_3_bw == null || timp014bma360_speakerfilter_3_filter_3_bw.Length <0 || timp014bma360_speakerfilter_3_filter_3_bw.Length > 7)
			{
				isValid = false;
			}




			return isValid;
		}




		protected bool IsValidTIMP014Bma360_SpeakerFILTER_3_FILTER_3_ENABLE(byte timp014bma360_speakerfilter_3_filter_3_enable)
		{
			bool isValid = true;
			// Accepts 0, 1 and 2. After the setter's clamp, any byte it passes here lies in this
			// range.
			if(timp014bma360_speakerfilter_3_filter_3_enable < 0 || timp014bma360_speakerfilter_3_filter_3_enable > 2)
			{
				isValid = false;
			}
			else if((timp014bma360_speakerfilter_3_filter_3_enable % 1) != 0 && timp014bma360_speakerfilter_3_filter_3_enable != 2)
			{
				isValid = false;
			}
			return isValid;
		}




		/// <summary>
		/// Unique group identifier.
		/// </summary>




		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			// Accepts 0 through 0xFFFFFF00. The setter clamps first, so any value it passes here
			// lies in this range.
			if(id < 0 || id > 0xFFFFFF00)
			{
				isValid = false;
			}
			else if((id % 1) != 0 && id != 0xFFFFFF00)
			{
				isValid = false;
			}
			return isValid;
		}




		/// <summary>
		/// RMR's name/label.
		/// </summary>




		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// The label must be non-null and at most 255 characters long; an empty string is
			// valid.
			if(rmrlabel == null || rmrlabel.Length <0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}




			return isValid;
		}




		/// <summary>
		/// RMR's type.
		/// </summary>




		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			// The RmrType string must be non-null and at most 255 characters long; an empty string
			// is valid.
			if(rmrtype == null || rmrtype.Length <0 || rmrtype.Length > 255)
			{
				isValid = false;
			}




			return isValid;
		}




		#endregion Properties Validation
		#region INotifyPropertyChanged Members
		/// <summary>
		/// Setters raise this event only through OnPropertyChanged, with the public property name
		/// as the argument.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;




		protected virtual void OnPropertyChanged(string name)
		{
			// Raises nothing when there are no subscribers or when notifications are switched off.
			// The sender is always this instance.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion INotifyPropertyChanged Members
	}
}
