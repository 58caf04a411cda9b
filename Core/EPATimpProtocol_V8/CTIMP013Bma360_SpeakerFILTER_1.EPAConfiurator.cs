/*
 * Keeps one speaker filter block's settings in a private struct and exposes each through a
 * property whose setter clamps numbers, rejects null or over-long strings and raises
 * PropertyChanged. The constructor applies defaults through those same setters, and SetValues
 * copies another instance field by field the same way, so both paths get the same checks. Three
 * text forms come out of the object: comma-separated config lines keyed by block 2 and parameter
 * numbers 1 to 7, single-parameter macro strings, and a fixed-width command payload that
 * SetEPACommandPayload reads back in the same field order. The static ParameterNumber and
 * MaxParameterSize values link these forms, and _SendNotification, read by every setter and by
 * OnPropertyChanged, lets callers silence events during bulk updates.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged so that bound views see each property assignment; all
	/// state lives in the single struct field below, not in separate fields per property.
	/// </summary>
	public class CTIMP013Bma360_SpeakerFILTER_1 : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 and fixed ByValTStr sizes gives the struct a fixed
		/// marshaled layout; the string SizeConst values (10, 7, 7, 3, 7, 255, 255) are the same
		/// limits the IsValid string checks enforce.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP013Bma360_SpeakerFILTER_1
		{
			/// <summary>
			///FILTER_1 TYPE for Speaker					- (%d) 0 = BYPASS 1 = BUTTERWORTH LP 2= BUTTERWORTH HP 3= BUTTERWORTH BP 4= BUTTERWORTH BS 5= CHEBYSHEV 1 LP 6= CHEBYSHEV 1 HP 7= TILT 8= ASYM E 9= ASYM A 10= FREQ LIMITER 11= BASS ENHANCEMENT
			/// </summary>
			public byte TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE;
			/// <summary>
			///FILTER_1 FCY for Speaker					- fcy(%dHz)
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
			public string TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY;
			/// <summary>
			///FILTER_1 GAIN for Speaker					- (%ddB)
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
			public string TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN;
			/// <summary>
			///FILTER_1 SLOPE for Speaker					- SLOPE (%sdB/DEC)
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
			public string TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE;
			/// <summary>
			///FILTER_1 SFT for Speaker					- (%d) use 1 to 5
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
			public string TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT;
			/// <summary>
			///FILTER_1 BW for Speaker					- (%s%%) - percentage of freq
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
			public string TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW;
			/// <summary>
			///FILTER_1 ENABLE for Speaker					- (%d) 0 = DISABLE 1 = ENABLE 2 = BYPASS TO OUTPUT
			/// </summary>
			public byte TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE;
			/// <summary>
			///ID for Speaker					- Unique ID for CPL Element
			/// </summary>
			public uint ID;
			/// <summary>
			///RmrLabel for Speaker					- RMR Label
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = (int)255)]
			public string RmrLabel;
			/// <summary>
			///RmrType for Speaker					- RMR Type
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = (int)255)]
			public string RmrType;
		}

		/// <summary>
		/// Backing store for every public property; getters read it directly, while setters write
		/// it only after clamping and validation.
		/// </summary>
		private STIMP013Bma360_SpeakerFILTER_1 _TIMP013Bma360_SpeakerFILTER_1;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Shared switch read by every setter and by OnPropertyChanged; when false, assignments
		/// still store values but raise no PropertyChanged event.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// ParameterNumber 1 to 7 matches the parameter column written by GetEPAConfigString and
		/// the cases in GetEPAMacroString; MaxParameterSize sets each field's width in the command
		/// payload; PropertyID values run from 3948 (1970*2+8) to 3954 for the seven filter fields.
		/// </summary>
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE_ParameterNumber { get { return 1; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE_PropertyID { get { return 1970*2+8; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY_PropertyID { get { return 1970*2+9; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN_PropertyID { get { return 1970*2+10; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_PropertyID { get { return 1970*2+11; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT_ParameterNumber { get { return 5; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize { get { return 3; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT_PropertyID { get { return 1970*2+12; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW_ParameterNumber { get { return 6; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize { get { return 7; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW_PropertyID { get { return 1970*2+13; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_PropertyID { get { return 1970*2+14; } }

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so ID adds nothing to the
		/// payload length, and the two Rmr strings appear in no config, macro or payload string.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 2740*2; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 0x00010002; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 0x00010003; } }

		/// <summary>
		/// The struct's strings start as null, so they are set to empty first; SetDefaultValues
		/// then assigns "" through the setters, which compare equal and store nothing. No handler
		/// can be attached yet, so the notifications raised here reach nobody.
		/// </summary>
		public CTIMP013Bma360_SpeakerFILTER_1()
		{
			_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY = string.Empty;
			_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN = string.Empty;
			_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = string.Empty;
			_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT = string.Empty;
			_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW = string.Empty;
			_TIMP013Bma360_SpeakerFILTER_1.RmrLabel = string.Empty;
			_TIMP013Bma360_SpeakerFILTER_1.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor first and then copies through the setters, so the source's
		/// values are clamped and validated again; a null argument throws NullReferenceException
		/// inside SetValues.
		/// </summary>
		public CTIMP013Bma360_SpeakerFILTER_1(CTIMP013Bma360_SpeakerFILTER_1 timp013bma360_speakerfilter_1) : this()
		{
			SetValues(timp013bma360_speakerfilter_1);
		}
		~CTIMP013Bma360_SpeakerFILTER_1()
		{
		}
		/// <summary>
		/// Setter clamps to 0..11 before storing, so assigning 20 stores 11 rather than rejecting
		/// it. PropertyChanged is raised after every assignment while notifications are on, even
		/// when the value equals the current one.
		/// </summary>
		public byte TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE
		{
			get
			{
				return  (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE);
			}
			set
			{
				if( value != (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE) )
				{
					byte temp = Convert.ToByte(value);
					byte TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPERangeMaxValue = 11;
					byte TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPERangeMinValue = 0;
					if( temp > TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPERangeMaxValue ) 
					{
						temp = TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPERangeMaxValue;
					}
					if( temp < TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPERangeMinValue ) 
					{
						temp = TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPERangeMinValue;
					}
					if( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE(temp) )
					{
						_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE = temp;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE");
				}
			}
		}
		/// <summary>
		/// A string over 10 characters or a null is ignored and the old value kept, yet
		/// PropertyChanged still fires; an empty string is accepted.
		/// </summary>
		public string TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY
		{
			get
			{
				return  (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY);
			}
			set
			{
				if( value != (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY) )
				{
					string temp = Convert.ToString(value);
					if( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY(temp) )
					{
						_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY = temp;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY");
				}
			}
		}
		/// <summary>
		/// Accepts null-free strings of at most 7 characters, matching the GAIN payload width;
		/// longer input leaves the stored value unchanged.
		/// </summary>
		public string TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN
		{
			get
			{
				return  (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN);
			}
			set
			{
				if( value != (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN) )
				{
					string temp = Convert.ToString(value);
					if( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN(temp) )
					{
						_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN = temp;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN");
				}
			}
		}
		/// <summary>
		/// Same 7-character rule as GAIN; the slope text is stored as given, with no parsing of its
		/// content.
		/// </summary>
		public string TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE
		{
			get
			{
				return  (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE);
			}
			set
			{
				if( value != (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE) )
				{
					string temp = Convert.ToString(value);
					if( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE(temp) )
					{
						_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = temp;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE");
				}
			}
		}
		/// <summary>
		/// Limit is 3 characters, the narrowest string field; the existing text range of 1 to 5 is
		/// not checked here, only length and null.
		/// </summary>
		public string TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT
		{
			get
			{
				return  (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT);
			}
			set
			{
				if( value != (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT) )
				{
					string temp = Convert.ToString(value);
					if( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT(temp) )
					{
						_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT = temp;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT");
				}
			}
		}
		/// <summary>
		/// Limited to 7 characters, matching the BW payload width read back at that offset by
		/// SetEPACommandPayload.
		/// </summary>
		public string TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW
		{
			get
			{
				return  (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW);
			}
			set
			{
				if( value != (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW) )
				{
					string temp = Convert.ToString(value);
					if( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW(temp) )
					{
						_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW = temp;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW");
				}
			}
		}
		/// <summary>
		/// Clamps to 0..2, so assigning 5 stores 2; the value is then written with width 6 in the
		/// command payload.
		/// </summary>
		public byte TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE
		{
			get
			{
				return  (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE);
			}
			set
			{
				if( value != (_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE) )
				{
					byte temp = Convert.ToByte(value);
					byte TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLERangeMaxValue = 2;
					byte TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLERangeMinValue = 0;
					if( temp > TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLERangeMaxValue ) 
					{
						temp = TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLERangeMaxValue;
					}
					if( temp < TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLERangeMinValue ) 
					{
						temp = TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLERangeMinValue;
					}
					if( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE(temp) )
					{
						_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = temp;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE");
				}
			}
		}
		/// <summary>
		/// Clamps to 4294967040, so assigning uint.MaxValue (4294967295) stores 4294967040. The ID
		/// is the second field of every config and group string.
		/// </summary>
		public uint ID
		{
			get
			{
				return  (_TIMP013Bma360_SpeakerFILTER_1.ID);
			}
			set
			{
				if( value != (_TIMP013Bma360_SpeakerFILTER_1.ID) )
				{
					uint temp = Convert.ToUInt32(value);
					uint IDRangeMaxValue = 4294967040;
					uint IDRangeMinValue = 0;
					if( temp > IDRangeMaxValue ) 
					{
						temp = IDRangeMaxValue;
					}
					if( temp < IDRangeMinValue ) 
					{
						temp = IDRangeMinValue;
					}
					if( IsValidID(temp) )
					{
						_TIMP013Bma360_SpeakerFILTER_1.ID = temp;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Accepts up to 255 characters, the struct's SizeConst for this field; RmrType below
		/// follows the same rule.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return  (_TIMP013Bma360_SpeakerFILTER_1.RmrLabel);
			}
			set
			{
				if( value != (_TIMP013Bma360_SpeakerFILTER_1.RmrLabel) )
				{
					string temp = Convert.ToString(value);
					if( IsValidRmrLabel(temp) )
					{
						_TIMP013Bma360_SpeakerFILTER_1.RmrLabel = temp;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public string RmrType
		{
			get
			{
				return  (_TIMP013Bma360_SpeakerFILTER_1.RmrType);
			}
			set
			{
				if( value != (_TIMP013Bma360_SpeakerFILTER_1.RmrType) )
				{
					string temp = Convert.ToString(value);
					if( IsValidRmrType(temp) )
					{
						_TIMP013Bma360_SpeakerFILTER_1.RmrType = temp;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Virtual and called from the base constructor, so an override runs before any derived
		/// constructor body has executed. Values go through the setters, so clamping and
		/// notification apply.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE = 0; //*< FILTER_1 TYPE for Speaker					- (%d) 0 = BYPASS 1 = BUTTERWORTH LP 2= BUTTERWORTH HP 3= BUTTERWORTH BP 4= BUTTERWORTH BS 5= CHEBYSHEV 1 LP 6= CHEBYSHEV 1 HP 7= TILT 8= ASYM E 9= ASYM A 10= FREQ LIMITER 11= BASS ENHANCEMENT */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY = ""; //*< FILTER_1 FCY for Speaker					- fcy(%dHz) */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN = ""; //*< FILTER_1 GAIN for Speaker					- (%ddB) */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = ""; //*< FILTER_1 SLOPE for Speaker					- SLOPE (%sdB/DEC) */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT = ""; //*< FILTER_1 SFT for Speaker					- (%d) use 1 to 5 */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW = ""; //*< FILTER_1 BW for Speaker					- (%s%%) - percentage of freq */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = 0; //*< FILTER_1 ENABLE for Speaker					- (%d) 0 = DISABLE 1 = ENABLE 2 = BYPASS TO OUTPUT */
			ID = 0; //*< ID for Speaker					- Unique ID for CPL Element */
			RmrLabel = ""; //*< RmrLabel for Speaker					- RMR Label */
			RmrType = ""; //*< RmrType for Speaker					- RMR Type */
		}

		/// <summary>
		/// Copies through the public setters rather than assigning the struct, so each value passes
		/// the same clamping and length checks and each raises PropertyChanged while notifications
		/// are on; callers can turn notifications off around it with SetSendNotification.
		/// </summary>
		public void SetValues( CTIMP013Bma360_SpeakerFILTER_1 timp013bma360_speakerfilter_1 )
		{
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE = timp013bma360_speakerfilter_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE; //*< FILTER_1 TYPE for Speaker					- (%d) 0 = BYPASS 1 = BUTTERWORTH LP 2= BUTTERWORTH HP 3= BUTTERWORTH BP 4= BUTTERWORTH BS 5= CHEBYSHEV 1 LP 6= CHEBYSHEV 1 HP 7= TILT 8= ASYM E 9= ASYM A 10= FREQ LIMITER 11= BASS ENHANCEMENT */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY = timp013bma360_speakerfilter_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY; //*< FILTER_1 FCY for Speaker					- fcy(%dHz) */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN = timp013bma360_speakerfilter_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN; //*< FILTER_1 GAIN for Speaker					- (%ddB) */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = timp013bma360_speakerfilter_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE; //*< FILTER_1 SLOPE for Speaker					- SLOPE (%sdB/DEC) */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT = timp013bma360_speakerfilter_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT; //*< FILTER_1 SFT for Speaker					- (%d) use 1 to 5 */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW = timp013bma360_speakerfilter_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW; //*< FILTER_1 BW for Speaker					- (%s%%) - percentage of freq */
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = timp013bma360_speakerfilter_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE; //*< FILTER_1 ENABLE for Speaker					- (%d) 0 = DISABLE 1 = ENABLE 2 = BYPASS TO OUTPUT */
			ID = timp013bma360_speakerfilter_1.ID; //*< ID for Speaker					- Unique ID for CPL Element */
			RmrLabel = timp013bma360_speakerfilter_1.RmrLabel; //*< RmrLabel for Speaker					- RMR Label */
			RmrType = timp013bma360_speakerfilter_1.RmrType; //*< RmrType for Speaker					- RMR Type */
		}

		/// <summary>
		/// Compares all ten backing fields directly, strings by ordinal value; null or a different
		/// type gives false, while a derived instance with equal fields gives true.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP013Bma360_SpeakerFILTER_1 && _TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE == ((CTIMP013Bma360_SpeakerFILTER_1)other)._TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE && _TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY == ((CTIMP013Bma360_SpeakerFILTER_1)other)._TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY && _TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN == ((CTIMP013Bma360_SpeakerFILTER_1)other)._TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN && _TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE == ((CTIMP013Bma360_SpeakerFILTER_1)other)._TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE && _TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT == ((CTIMP013Bma360_SpeakerFILTER_1)other)._TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT && _TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW == ((CTIMP013Bma360_SpeakerFILTER_1)other)._TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW && _TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE == ((CTIMP013Bma360_SpeakerFILTER_1)other)._TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE && _TIMP013Bma360_SpeakerFILTER_1.ID == ((CTIMP013Bma360_SpeakerFILTER_1)other)._TIMP013Bma360_SpeakerFILTER_1.ID && _TIMP013Bma360_SpeakerFILTER_1.RmrLabel == ((CTIMP013Bma360_SpeakerFILTER_1)other)._TIMP013Bma360_SpeakerFILTER_1.RmrLabel && _TIMP013Bma360_SpeakerFILTER_1.RmrType == ((CTIMP013Bma360_SpeakerFILTER_1)other)._TIMP013Bma360_SpeakerFILTER_1.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			if(!( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE(_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE)  )
			&& !( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY(_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY)  )
			&& !( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN(_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN)  )
			&& !( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE(_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE)  )
			&& !( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT(_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT)  )
			&& !( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW(_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW)  )
			&& !( IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE(_TIMP013Bma360_SpeakerFILTER_1.TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE)  )
			&& !( IsValidID(_TIMP013Bma360_SpeakerFILTER_1.ID)  )
			&& !( IsValidRmrLabel(_TIMP013Bma360_SpeakerFILTER_1.RmrLabel)  )
			&& !( IsValidRmrType(_TIMP013Bma360_SpeakerFILTER_1.RmrType)  )
			)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Builds the prefix from block 2 and the ID, then appends one line per filter parameter.
		/// With ID 5 the prefix is "2,5," and a TYPE of 0 yields the line "2,5,2,1,0" followed by
		/// CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			configBeginning = string.Format("{0},{1},", (ushort)2, ID); 
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends to configString rather than replacing it, so callers can accumulate several
		/// blocks; the prefix is taken as given, so a caller can supply a different block and ID.
		/// Strings are written as stored, including empty ones, which give lines ending in a comma.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 2, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 3, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 4, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 5, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 6, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 7, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE); 
		}
		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString; with ID 5 it becomes "2,5" with
		/// no trailing comma or line end.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)2, ID);
		}
		/// <summary>
		/// macrostring is cleared first, so any sub-block other than 2 or a parameter outside 1..7
		/// leaves it empty. Example: prefix "P", sub-block 2, parameter 3 and GAIN "6" give "P,6".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 2)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE); 
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY); 
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN); 
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE); 
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT); 
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW); 
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE); 
						break;
				}
			}
		}
		/// <summary>
		/// Sums the maximum sizes: 3+10+7+7+3+7+6+0 = 43, returned as decimal text. RmrLabel and
		/// RmrType are not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadlength;
			payloadlength = TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize 
					   +  TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize 
					   +  TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize 
					   +  TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize 
					   +  TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize 
					   +  TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize 
					   +  TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize 
					   +  ID_MaxParameterSize 
					   ;
			payloadLength = string.Format("{0}", payloadlength);
		}
		/// <summary>
		/// Appends to the caller's string. It does not replace it. The two numeric fields go
		/// through C1Packet.ConvertNumberToString with their maximum sizes (3 and 6). The string
		/// fields are padded with NUL characters to their maximum sizes, so the fixed offsets used
		/// by SetEPACommandPayload line up.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Field order here must match the read order in SetEPACommandPayload: TYPE, FCY, GAIN,
			// SLOPE, SFT, BW, ENABLE.
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE.ToString().Length);
			payload += TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY.PadRight((int)TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
			payload += TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
			payload += TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
			payload += TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT.PadRight((int)TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
			payload += TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW.PadRight((int)TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE.ToString().Length);
		}
		/// <summary>
		/// Reads fields in the order GetEPACommandPayload writes them, moving position past each
		/// one; the string widths are hard-coded (10, 7, 7, 3, 7) and must stay equal to the
		/// MaxParameterSize values. A payload too short for any Substring call throws
		/// ArgumentOutOfRangeException, leaving the fields already read assigned.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			// ConvertStringToNumber advances position by reference, so the FCY read below starts
			// right after TYPE's bytes.
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize));
			// Trim removes the NUL padding added when the payload was built; the result passes
			// through the setter, so a value over 10 characters cannot arise here.
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY = payload.Substring(position, 10).Trim('\0');
			position += 10;
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN = payload.Substring(position, 7).Trim('\0');
			position += 7;
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = payload.Substring(position, 7).Trim('\0');
			position += 7;
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT = payload.Substring(position, 3).Trim('\0');
			position += 3;
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW = payload.Substring(position, 7).Trim('\0');
			position += 7;
			// Read last and through the setter, so a decoded value above 2 is clamped to 2;
			// Convert.ToByte throws OverflowException if the decoded number exceeds 255.
			TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
		}
		/// <summary>
		/// Default argument is true, so calling it with no argument turns notifications back on
		/// after a bulk update.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		/// <summary>
		/// Accepts 0 through 11, the same range the TYPE setter clamps to, so a clamped value
		/// always passes.
		/// </summary>
		protected bool IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_TYPE(byte timp013bma360_speakerfilter_1_filter_1_type)
		{
			bool isvalid = true;
			if(timp013bma360_speakerfilter_1_filter_1_type < 0 || timp013bma360_speakerfilter_1_filter_1_type > 11)
			{
				return false;
			}
			else if(timp013bma360_speakerfilter_1_filter_1_type % 1 != 0 && timp013bma360_speakerfilter_1_filter_1_type != 11)
			{
				return false;
			}

			return isvalid;
		}
		/// <summary>
		/// Rejects null and strings longer than 10 characters; empty passes. The other string
		/// checks below differ only in their limit.
		/// </summary>
		protected bool IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_FCY(string timp013bma360_speakerfilter_1_filter_1_fcy)
		{
			bool isvalid = true;
			if( timp013bma360_speakerfilter_1_filter_1_fcy == null || timp013bma360_speakerfilter_1_filter_1_fcy.Length < 0 || timp013bma360_speakerfilter_1_filter_1_fcy.Length > 10 )
			{
				return false;
			}

			return isvalid;
		}
		protected bool IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_GAIN(string timp013bma360_speakerfilter_1_filter_1_gain)
		{
			bool isvalid = true;
			if( timp013bma360_speakerfilter_1_filter_1_gain == null || timp013bma360_speakerfilter_1_filter_1_gain.Length < 0 || timp013bma360_speakerfilter_1_filter_1_gain.Length > 7 )
			{
				return false;
			}

			return isvalid;
		}
		protected bool IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_SLOPE(string timp013bma360_speakerfilter_1_filter_1_slope)
		{
			bool isvalid = true;
			if( timp013bma360_speakerfilter_1_filter_1_slope == null || timp013bma360_speakerfilter_1_filter_1_slope.Length < 0 || timp013bma360_speakerfilter_1_filter_1_slope.Length > 7 )
			{
				return false;
			}

			return isvalid;
		}
		protected bool IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_SFT(string timp013bma360_speakerfilter_1_filter_1_sft)
		{
			bool isvalid = true;
			if( timp013bma360_speakerfilter_1_filter_1_sft == null || timp013bma360_speakerfilter_1_filter_1_sft.Length < 0 || timp013bma360_speakerfilter_1_filter_1_sft.Length > 3 )
			{
				return false;
			}

			return isvalid;
		}
		protected bool IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_BW(string timp013bma360_speakerfilter_1_filter_1_bw)
		{
			bool isvalid = true;
			if( timp013bma360_speakerfilter_1_filter_1_bw == null || timp013bma360_speakerfilter_1_filter_1_bw.Length < 0 || timp013bma360_speakerfilter_1_filter_1_bw.Length > 7 )
			{
				return false;
			}

			return isvalid;
		}
		/// <summary>
		/// Accepts 0 through 2, matching the ENABLE setter's clamp range.
		/// </summary>
		protected bool IsValidTIMP013Bma360_SpeakerFILTER_1_FILTER_1_ENABLE(byte timp013bma360_speakerfilter_1_filter_1_enable)
		{
			bool isvalid = true;
			if(timp013bma360_speakerfilter_1_filter_1_enable < 0 || timp013bma360_speakerfilter_1_filter_1_enable > 2)
			{
				return false;
			}
			else if(timp013bma360_speakerfilter_1_filter_1_enable % 1 != 0 && timp013bma360_speakerfilter_1_filter_1_enable != 2)
			{
				return false;
			}

			return isvalid;
		}
		/// <summary>
		/// Upper bound 4294967040 matches the ID setter's clamp, so any clamped ID passes.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isvalid = true;
			if(id < 0 || id > 4294967040)
			{
				return false;
			}
			else if(id % 1 != 0 && id != 4294967040)
			{
				return false;
			}

			return isvalid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isvalid = true;
			if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				return false;
			}

			return isvalid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isvalid = true;
			if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			{
				return false;
			}

			return isvalid;
		}
		/// <summary>
		/// Virtual so a derived class can override how handlers are stored; OnPropertyChanged
		/// raises it with the property name as given.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification again as well as for attached handlers, so a call from a
		/// derived class is silenced too when notifications are off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	};
	////////////////////////////////////////
}
