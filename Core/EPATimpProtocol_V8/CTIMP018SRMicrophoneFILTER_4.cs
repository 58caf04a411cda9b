/*
 * Holds a record of ten values (a type byte, five text parameters, an enable byte, a numeric ID
 * and two free-text strings) and converts it to and from several text encodings. Each public
 * setter clamps numeric input, runs the matching IsValid check, writes into one private struct,
 * and raises PropertyChanged while notifications are on. Static ParameterNumber, MaxParameterSize
 * and PropertyID getters give fixed metadata for each field, and the parameter numbering reappears
 * in the config lines, the macro switch and the payload layout. GetEPACommandPayload and
 * SetEPACommandPayload write and read a fixed-order payload of the seven parameter fields, each
 * sized by its MaxParameterSize, so the two must keep the same field order and widths.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8 
{
	/// <summary>
	/// Change notifications go through OnPropertyChanged, which a caller can silence with
	/// SetSendNotification. The same flag also guards the call sites inside each setter.
	/// </summary>
	public class CTIMP018SRMicrophoneFILTER_4 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every public property; the properties read and write these fields and
		/// keep no second copy. Because it is a struct held in a field, it is changed in place
		/// through _TIMP018SRMicrophoneFILTER_4.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,
			CharSet=CharSet.Auto,
			Pack=1)]
		private struct STIMP018SRMicrophoneFILTER_4
		{
			public byte TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE;
			
			public string TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY;
			
			public string TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN;
			
			public string TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE;
			
			public string TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT;
			
			public string TIMP018SRMicrophoneFILTER_4_FILTER_4_BW;
			
			public byte TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE;
			
			public UInt32 ID;
			
			public string RmrLabel;
			
			public string RmrType;
		}
		/// <summary>
		/// Single instance of the backing struct; Equals compares its fields directly instead of
		/// going through the property getters.
		/// </summary>
		private STIMP018SRMicrophoneFILTER_4 _TIMP018SRMicrophoneFILTER_4;
		
		public CTIMP018SRMicrophoneFILTER_4()
		{
			// String fields start as empty rather than null, so every getter returns a non-null
			// string from the start and the PadRight calls in GetEPACommandPayload always have a
			// value to work on. SetDefaultValues then runs through the setters; no handler can be
			// attached to PropertyChanged yet, so the notifications it triggers reach nobody.
			_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY = string.Empty;
			_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN = string.Empty;
			_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE = string.Empty;
			_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT = string.Empty;
			_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_BW = string.Empty;
			_TIMP018SRMicrophoneFILTER_4.RmrLabel = string.Empty;
			_TIMP018SRMicrophoneFILTER_4.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs this() first so the defaults are in place, then copies with SetValues; a null
		/// argument throws NullReferenceException at the first property read inside SetValues.
		/// </summary>
		public CTIMP018SRMicrophoneFILTER_4(CTIMP018SRMicrophoneFILTER_4 timp018srmicrophonefilter_4) : this()
		{
			SetValues(timp018srmicrophonefilter_4);
		}

		~CTIMP018SRMicrophoneFILTER_4()
		{
		}
		
		/// <summary>
		/// Accepts 0 through 11; a larger value is clamped rather than rejected, so assigning 20
		/// stores 11. An identical value skips the store, but the notification below still fires
		/// whenever _SendNotification is true.
		/// </summary>
		public Byte TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE;
			}
			set
			{
				if(value != _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE)
				{
					Byte newValue = value;
					if(newValue > 11)
					{
						newValue = 11;
					}
					if(newValue < 0)
					{
						newValue = 0;
					}
					if(IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE(newValue))
					{
						_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE = newValue;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE");
				}
			}
		}
		
		/// <summary>
		/// The string setters do not clamp: a null, or a value longer than its limit (here 10
		/// characters), is dropped and the old value kept, with no exception. Because null is never
		/// stored, the getter never returns null.
		/// </summary>
		public String TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY;
			}
			set
			{
				if(value != _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY)
				{
					String newValue = value;
					
					if(IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_FCY(newValue))
					{
						_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY = newValue;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as FCY with a limit of 7 characters; assigning "abcdefgh" (8 characters)
		/// leaves the old value in place.
		/// </summary>
		public String TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN;
			}
			set
			{
				if(value != _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN)
				{
					String newValue = value;
					
					if(IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN(newValue))
					{
						_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN = newValue;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN");
				}
			}
		}
		
		/// <summary>
		/// Limit of 7 characters, matching SLOPE's payload width.
		/// </summary>
		public String TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE;
			}
			set
			{
				if(value != _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE)
				{
					String newValue = value;
					
					if(IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE(newValue))
					{
						_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE = newValue;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE");
				}
			}
		}
		
		/// <summary>
		/// Limit of 3 characters, the narrowest string field in the payload.
		/// </summary>
		public String TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT;
			}
			set
			{
				if(value != _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT)
				{
					String newValue = value;
					
					if(IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_SFT(newValue))
					{
						_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT = newValue;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT");
				}
			}
		}
		
		/// <summary>
		/// Limit of 7 characters, matching BW's payload width.
		/// </summary>
		public String TIMP018SRMicrophoneFILTER_4_FILTER_4_BW
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_BW;
			}
			set
			{
				if(value != _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_BW)
				{
					String newValue = value;
					
					if(IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_BW(newValue))
					{
						_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_BW = newValue;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_4_FILTER_4_BW");
				}
			}
		}
		
		/// <summary>
		/// Clamped to 0 through 2, so assigning 5 stores 2; after clamping the range check always
		/// passes.
		/// </summary>
		public Byte TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE;
			}
			set
			{
				if(value != _TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE)
				{
					Byte newValue = value;
					if(newValue > 2)
					{
						newValue = 2;
					}
					if(newValue < 0)
					{
						newValue = 0;
					}
					if(IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE(newValue))
					{
						_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE = newValue;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE");
				}
			}
		}
		
		/// <summary>
		/// Clamped at 4294967040, so assigning 4294967295 stores 4294967040. ID is not part of the
		/// command payload, but it starts every config line and the group string.
		/// </summary>
		public UInt32 ID
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_4.ID;
			}
			set
			{
				if(value != _TIMP018SRMicrophoneFILTER_4.ID)
				{
					UInt32 newValue = value;
					if(newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					if(newValue < 0)
					{
						newValue = 0;
					}
					if(IsValidID(newValue))
					{
						_TIMP018SRMicrophoneFILTER_4.ID = newValue;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// RmrLabel and RmrType accept up to 255 characters and take no part in the payload, config
		/// lines or macro strings. They appear only in the properties, SetValues and Equals.
		/// </summary>
		public String RmrLabel
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_4.RmrLabel;
			}
			set
			{
				if(value != _TIMP018SRMicrophoneFILTER_4.RmrLabel)
				{
					String newValue = value;
					
					if(IsValidRmrLabel(newValue))
					{
						_TIMP018SRMicrophoneFILTER_4.RmrLabel = newValue;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		public String RmrType
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_4.RmrType;
			}
			set
			{
				if(value != _TIMP018SRMicrophoneFILTER_4.RmrType)
				{
					String newValue = value;
					
					if(IsValidRmrType(newValue))
					{
						_TIMP018SRMicrophoneFILTER_4.RmrType = newValue;
					}
				}
				
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		
		/// <summary>
		/// Parameter numbers 1 through 7 match the second number on each config line and the cases
		/// in GetEPAMacroString. Those places write the numbers as literals, so changing a value
		/// here does not change them.
		/// </summary>
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// MaxParameterSize is the field width in the command payload. For the string fields it
		/// equals the length limit in the matching validator (FCY 10, GAIN 7, SLOPE 7, SFT 3, BW
		/// 7).
		/// </summary>
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		/// <summary>
		/// Fixed identifiers for each field; 1891 through 1897 run in parameter order.
		/// </summary>
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE_PropertyID
		{
			get
			{
				return 1891;
			}
			
		}

		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY_PropertyID
		{
			get
			{
				return 1892;
			}
			
		}

		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN_PropertyID
		{
			get
			{
				return 1893;
			}
			
		}

		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE_PropertyID
		{
			get
			{
				return 1894;
			}
			
		}

		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT_PropertyID
		{
			get
			{
				return 1895;
			}
			
		}

		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_BW_PropertyID
		{
			get
			{
				return 1896;
			}
			
		}

		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		
		/// <summary>
		/// Width that ENABLE is given when the number helper writes and reads it in the payload.
		/// </summary>
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		public static UInt32 TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE_PropertyID
		{
			get
			{
				return 1897;
			}
			
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0. GetEPAPayloadLength still
		/// adds ID's size, which contributes nothing.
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
		/// Runs every value through its public setter, so the defaults pass the same checks and
		/// raise PropertyChanged when notifications are on. Because the method is virtual, a
		/// derived type can choose other defaults.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE  = 0 ;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY  = "" ;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN  = "" ;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE  = "" ;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT  = "" ;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_BW  = "" ;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE  = 0 ;
			 ID  = 0 ;
			 RmrLabel  = "" ;
			 RmrType  = "" ;
		}
		
		/// <summary>
		/// Copies through the setters, so each value is checked again and one notification per
		/// property goes out. Values read from another instance have already passed these checks,
		/// so every one of them is stored.
		/// </summary>
		public void SetValues(CTIMP018SRMicrophoneFILTER_4 timp018srmicrophonefilter_4)
		{
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE = timp018srmicrophonefilter_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY = timp018srmicrophonefilter_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN = timp018srmicrophonefilter_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE = timp018srmicrophonefilter_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT = timp018srmicrophonefilter_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_BW = timp018srmicrophonefilter_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_BW;
			 TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE = timp018srmicrophonefilter_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE;
			 ID = timp018srmicrophonefilter_4.ID;
			 RmrLabel = timp018srmicrophonefilter_4.RmrLabel;
			 RmrType = timp018srmicrophonefilter_4.RmrType;
		}

		/// <summary>
		/// Returns false for null or any other type, because the is test fails; otherwise all ten
		/// fields must match, with strings compared by value.
		/// </summary>
		public override bool Equals(Object other)
		{
			bool retVal = other is CTIMP018SRMicrophoneFILTER_4;
			if (retVal)
			{
				retVal &= this._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE;
				retVal &= this._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY;
				retVal &= this._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN;
				retVal &= this._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE;
				retVal &= this._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT;
				retVal &= this._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_BW == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_BW;
				retVal &= this._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE;
				retVal &= this._TIMP018SRMicrophoneFILTER_4.ID == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.ID;
				retVal &= this._TIMP018SRMicrophoneFILTER_4.RmrLabel == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.RmrLabel;
				retVal &= this._TIMP018SRMicrophoneFILTER_4.RmrType == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.RmrType;
			}
			return retVal;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool retVal = IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE(_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE) ||
				IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_FCY(_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY) ||
				IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN(_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN) ||
				IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE(_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE) ||
				IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_SFT(_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT) ||
				IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_BW(_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_BW) ||
				IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE(_TIMP018SRMicrophoneFILTER_4.TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE) ||
				IsValidID(_TIMP018SRMicrophoneFILTER_4.ID) ||
				IsValidRmrLabel(_TIMP018SRMicrophoneFILTER_4.RmrLabel) ||
				IsValidRmrType(_TIMP018SRMicrophoneFILTER_4.RmrType);
			return retVal;
		}



		/// <summary>
		/// The prefix is "10," followed by the ID and a comma; with ID 5 it is "10,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",(UInt16)10,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven lines, one per parameter, to whatever configString already holds, so the
		/// caller must pass an initialized string. Each line is the prefix, then 10, the parameter
		/// number and the value; with prefix "10,5," and TYPE 3 the first line is "10,5,10,1,3"
		/// followed by CR LF. String values go in unchanged, so an empty FCY gives "10,5,10,2,"
		/// with nothing after the last comma.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)10,(UInt16)1,TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE);
			
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)10,(UInt16)2,TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY);
			
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)10,(UInt16)3,TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN);
			
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)10,(UInt16)4,TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE);
			
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)10,(UInt16)5,TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT);
			
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)10,(UInt16)6,TIMP018SRMicrophoneFILTER_4_FILTER_4_BW);
			
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)10,(UInt16)7,TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE);
			
		}
		

		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString instead of appending; with ID 5
		/// it becomes "10,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",(UInt16)10,ID);
		}



		/// <summary>
		/// Clears macrostring first, so a sub-block other than 10, or a parameter outside 1 through
		/// 7, leaves it empty. With prefix "P", parameter 2 and FCY "1k" the result is "P,1k"; byte
		/// values print in decimal.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			switch(subBlockNumber)
			{
				case 10:
				{
					switch(parameterNumber)
					{
						case 1:
						{
							macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE);
							break;
						}
						
						case 2:
						{
							macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY);
							break;
						}
						
						case 3:
						{
							macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN);
							break;
						}
						
						case 4:
						{
							macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE);
							break;
						}
						
						case 5:
						{
							macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT);
							break;
						}
						
						case 6:
						{
							macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_4_FILTER_4_BW);
							break;
						}
						
						case 7:
						{
							macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE);
							break;
						}
						
					}
					
					break;
				}
			}
		}


		/// <summary>
		/// Sums the fixed widths, not the lengths of the current values, so the result is always
		/// 3+10+7+7+3+7+6+0 = 43 whatever the fields hold.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 tmpPayloadLength = 0;
			tmpPayloadLength += TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize;
			tmpPayloadLength += TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize;
			tmpPayloadLength += TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize;
			tmpPayloadLength += TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
			tmpPayloadLength += TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize;
			tmpPayloadLength += TIMP018SRMicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize;
			tmpPayloadLength += TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize;
			tmpPayloadLength += ID_MaxParameterSize;

			payloadLength = string.Format("{0}",tmpPayloadLength);
		}


		/// <summary>
		/// Appends to the caller's string, so the caller must pass an initialized string. Only TYPE
		/// and ENABLE go through the number helper with their MaxParameterSize. The string fields
		/// are padded with NUL characters to their MaxParameterSize.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// TYPE goes through the number helper with width 3 and the length of its decimal text,
			// for example 2 for the value 11.
			payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE, TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE.ToString().Length);
			// Setters cap FCY at 10 characters, so PadRight always yields exactly 10 characters
			// here; "abc" becomes "abc" followed by seven NULs.
			payload += TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY.PadRight((int)TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
			payload += TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
			payload += TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
			payload += TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT.PadRight((int)TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
			payload += TIMP018SRMicrophoneFILTER_4_FILTER_4_BW.PadRight((int)TIMP018SRMicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
			// ENABLE goes through the number helper with width 6; its decimal text is always one
			// character long, because the setter keeps it between 0 and 2.
			payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE, TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads fields in the same order and widths that GetEPACommandPayload writes them. index
		/// is passed by ref to the number helper, and the string reads start wherever that call
		/// leaves it, then advance by each field's fixed width.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			
			// Convert.ToByte throws OverflowException if the parsed number is above 255. Smaller
			// values still pass through the TYPE setter, so 15 would be stored as 11.
			TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,TIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE_MaxParameterSize));
			
			// Substring throws ArgumentOutOfRangeException if the payload ends before this field's
			// width. Trim('\0') strips the NUL padding from both ends, so "abc" followed by seven
			// NULs reads back as "abc".
			TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY = payload.Substring(index,(int)TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim('\0');
			index += (int)TIMP018SRMicrophoneFILTER_4_FILTER_4_FCY_MaxParameterSize;
			
			TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN = payload.Substring(index,(int)TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim('\0');
			index += (int)TIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN_MaxParameterSize;
			
			TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE = payload.Substring(index,(int)TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
			index += (int)TIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
			
			TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT = payload.Substring(index,(int)TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim('\0');
			index += (int)TIMP018SRMicrophoneFILTER_4_FILTER_4_SFT_MaxParameterSize;
			
			TIMP018SRMicrophoneFILTER_4_FILTER_4_BW = payload.Substring(index,(int)TIMP018SRMicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize).Trim('\0');
			index += (int)TIMP018SRMicrophoneFILTER_4_FILTER_4_BW_MaxParameterSize;
			
			// A value above 2 that still fits in a byte is clamped to 2 by the setter.
			TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,TIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
			
			
		}

		/// <summary>
		/// Defaults to true; passing false stops both the setters and OnPropertyChanged from
		/// raising events until the flag is set again. Values are still stored while notifications
		/// are off.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();

		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Initialized before any constructor body runs, so notifications are on during the
		/// constructor's call to SetDefaultValues.
		/// </summary>
		protected bool _SendNotification = true;


		/// <summary>
		/// Accepts 0 through 11, the same bound the setter clamps to, so every byte passes once it
		/// has been clamped.
		/// </summary>
		protected bool IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_TYPE(Byte timp018srmicrophonefilter_4_filter_4_type)
    	{
    		bool retVal = true;
    		{
    			if((timp018srmicrophonefilter_4_filter_4_type < 0) || (timp018srmicrophonefilter_4_filter_4_type > 11))
    			{
    				retVal = false;
    			}
    			else if(0 != timp018srmicrophonefilter_4_filter_4_type % 1 && timp018srmicrophonefilter_4_filter_4_type != 11)
    			{
    				retVal = false;
    			}
    		}
    		return retVal;
    	}
		
		/// <summary>
		/// Rejects null and strings longer than 10 characters. An empty string is valid, and the
		/// defaults rely on that.
		/// </summary>
		protected bool IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_FCY(String timp018srmicrophonefilter_4_filter_4_fcy)
    	{
    		bool retVal = true;
    		{
    			if((timp018srmicrophonefilter_4_filter_4_fcy == null) ||(timp018srmicrophonefilter_4_filter_4_fcy.Length < 0) || (timp018srmicrophonefilter_4_filter_4_fcy.Length > 10))
    			{
    				retVal = false;
    			}
    		}
    		return retVal;
    	}
		
		protected bool IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_GAIN(String timp018srmicrophonefilter_4_filter_4_gain)
    	{
    		bool retVal = true;
    		{
    			if((timp018srmicrophonefilter_4_filter_4_gain == null) ||(timp018srmicrophonefilter_4_filter_4_gain.Length < 0) || (timp018srmicrophonefilter_4_filter_4_gain.Length > 7))
    			{
    				retVal = false;
    			}
    		}
    		return retVal;
    	}
		
		protected bool IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_SLOPE(String timp018srmicrophonefilter_4_filter_4_slope)
    	{
    		bool retVal = true;
    		{
    			if((timp018srmicrophonefilter_4_filter_4_slope == null) ||(timp018srmicrophonefilter_4_filter_4_slope.Length < 0) || (timp018srmicrophonefilter_4_filter_4_slope.Length > 7))
    			{
    				retVal = false;
    			}
    		}
    		return retVal;
    	}
		
		protected bool IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_SFT(String timp018srmicrophonefilter_4_filter_4_sft)
    	{
    		bool retVal = true;
    		{
    			if((timp018srmicrophonefilter_4_filter_4_sft == null) ||(timp018srmicrophonefilter_4_filter_4_sft.Length < 0) || (timp018srmicrophonefilter_4_filter_4_sft.Length > 3))
    			{
    				retVal = false;
    			}
    		}
    		return retVal;
    	}
		
		protected bool IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_BW(String timp018srmicrophonefilter_4_filter_4_bw)
    	{
    		bool retVal = true;
    		{
    			if((timp018srmicrophonefilter_4_filter_4_bw == null) ||(timp018srmicrophonefilter_4_filter_4_bw.Length < 0) || (timp018srmicrophonefilter_4_filter_4_bw.Length > 7))
    			{
    				retVal = false;
    			}
    		}
    		return retVal;
    	}
		
		protected bool IsValidTIMP018SRMicrophoneFILTER_4_FILTER_4_ENABLE(Byte timp018srmicrophonefilter_4_filter_4_enable)
    	{
    		bool retVal = true;
    		{
    			if((timp018srmicrophonefilter_4_filter_4_enable < 0) || (timp018srmicrophonefilter_4_filter_4_enable > 2))
    			{
    				retVal = false;
    			}
    			else if(0 != timp018srmicrophonefilter_4_filter_4_enable % 1 && timp018srmicrophonefilter_4_filter_4_enable != 2)
    			{
    				retVal = false;
    			}
    		}
    		return retVal;
    	}
		
		/// <summary>
		/// Accepts values up to 4294967040, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(UInt32 id)
    	{
    		bool retVal = true;
    		{
    			if((id < 0) || (id > 4294967040))
    			{
    				retVal = false;
    			}
    			else if(0 != id % 1 && id != 4294967040)
    			{
    				retVal = false;
    			}
    		}
    		return retVal;
    	}
		
		/// <summary>
		/// Requires a non-null string of at most 255 characters; RmrType uses the same rule.
		/// </summary>
		protected bool IsValidRmrLabel(String rmrlabel)
    	{
    		bool retVal = true;
    		{
    			if((rmrlabel == null) ||(rmrlabel.Length < 0) || (rmrlabel.Length > 255))
    			{
    				retVal = false;
    			}
    		}
    		return retVal;
    	}
		
		protected bool IsValidRmrType(String rmrtype)
    	{
    		bool retVal = true;
    		{
    			if((rmrtype == null) ||(rmrtype.Length < 0) || (rmrtype.Length > 255))
    			{
    				retVal = false;
    			}
    		}
    		return retVal;
    	}

		/// <summary>
		/// Virtual, so a derived type can override how handlers are added and removed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks the flag again, so a direct call from a derived type is also silenced while
		/// notifications are off. With no handlers attached, nothing happens.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
	
}//namespace EPATimpProtocol_V8
