/*
 * Holds one filter block's settings as a change-notifying object and converts them to and from the
 * text formats the protocol layer uses. Every public property reads and writes one private struct,
 * and each setter clamps numeric input, checks the value with its IsValid helper and keeps the old
 * value when the check fails. The static ParameterNumber, MaxParameterSize and PropertyID members
 * describe each field. The config, macro and payload methods write the seven filter fields in
 * parameter order 1 to 7 under block number 7, and SetEPACommandPayload reads them back in the
 * same order and widths. ID appears only in the config prefixes, while RmrLabel and RmrType are
 * stored, copied and compared but never written to any output string.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Xml.Linq;
	using System.Collections.Generic;
	using PelreTix;

	/// <summary>
	/// Raises PropertyChanged from every setter, even when the value was unchanged or rejected,
	/// unless notifications have been turned off through SetSendNotification.
	/// </summary>
	public class CTIMP013ProcessingFILTER_4 : INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing storage for all ten properties. Equals compares these fields directly instead of
		/// going through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013ProcessingFILTER_4
		{
			public byte TIMP013ProcessingFILTER_4_FILTER_4_TYPE;
			public string TIMP013ProcessingFILTER_4_FILTER_4_FCY;
			public string TIMP013ProcessingFILTER_4_FILTER_4_GAIN;
			public string TIMP013ProcessingFILTER_4_FILTER_4_SLOPE;
			public string TIMP013ProcessingFILTER_4_FILTER_4_SFT;
			public string TIMP013ProcessingFILTER_4_FILTER_4_BW;
			public byte TIMP013ProcessingFILTER_4_FILTER_4_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		
		private STIMP013ProcessingFILTER_4 _TIMP013ProcessingFILTER_4;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// The string fields are set to empty before SetDefaultValues runs, so none of them is null
		/// at any point. SetDefaultValues then assigns the same empty strings, which the setters
		/// skip as unchanged. No handler can be attached yet, so the notifications raised during
		/// construction reach nobody.
		/// </summary>
		public CTIMP013ProcessingFILTER_4()
		{	
			_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_FCY = string.Empty;
			_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_GAIN = string.Empty;
			_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SLOPE = string.Empty;
			_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SFT = string.Empty;
			_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_BW = string.Empty;
			_TIMP013ProcessingFILTER_4.RmrLabel = string.Empty;
			_TIMP013ProcessingFILTER_4.RmrType = string.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, then copies through the public setters, so every
		/// value from the source is clamped and validated again. A null source throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP013ProcessingFILTER_4(CTIMP013ProcessingFILTER_4 timp013processingfilter_4) : this()
		{
			SetValues(timp013processingfilter_4);
		}
		
		~CTIMP013ProcessingFILTER_4()
		{
		}
	
 
		/// <summary>
		/// Accepts 0 to 11. A larger value is clamped rather than rejected, so assigning 20 stores
		/// 11.
		/// </summary>
		public byte TIMP013ProcessingFILTER_4_FILTER_4_TYPE
		{
			get
			{
				return _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_TYPE;
			}
			set
			{
				if(value != _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_TYPE)
				{
					byte val_Value = value;
					if(val_Value > 11)
					{
						val_Value = 11;
					}
					if(val_Value < 0)
					{
						val_Value = 0;
					}
					if(IsValidTIMP013ProcessingFILTER_4_FILTER_4_TYPE(val_Value))
					{
						_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_TYPE = val_Value;
					}
				}
				// Runs whether or not the value changed or was accepted, so listeners also hear
				// about repeated or rejected assignments.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP013ProcessingFILTER_4_FILTER_4_TYPE");
				}
			}
		} 

		/// <summary>
		/// A null string or one longer than 10 characters fails validation and leaves the stored
		/// value unchanged without any error. The empty string is accepted.
		/// </summary>
		public string TIMP013ProcessingFILTER_4_FILTER_4_FCY
		{
			get
			{
				return _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_FCY;
			}
			set
			{
				if(value != _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_FCY)
				{
					string val_Value = value;
					if(IsValidTIMP013ProcessingFILTER_4_FILTER_4_FCY(val_Value))
					{
						_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_FCY = val_Value;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP013ProcessingFILTER_4_FILTER_4_FCY");
				}
			}
		} 

		/// <summary>
		/// Follows the same rules as FCY, with a limit of 7 characters that matches this field's
		/// payload width.
		/// </summary>
		public string TIMP013ProcessingFILTER_4_FILTER_4_GAIN
		{
			get
			{
				return _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_GAIN;
			}
			set
			{
				if(value != _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_GAIN)
				{
					string val_Value = value;
					if(IsValidTIMP013ProcessingFILTER_4_FILTER_4_GAIN(val_Value))
					{
						_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_GAIN = val_Value;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP013ProcessingFILTER_4_FILTER_4_GAIN");
				}
			}
		} 

		/// <summary>
		/// Limited to 7 characters. A longer string is silently dropped and the previous value
		/// stays.
		/// </summary>
		public string TIMP013ProcessingFILTER_4_FILTER_4_SLOPE
		{
			get
			{
				return _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SLOPE;
			}
			set
			{
				if(value != _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SLOPE)
				{
					string val_Value = value;
					if(IsValidTIMP013ProcessingFILTER_4_FILTER_4_SLOPE(val_Value))
					{
						_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SLOPE = val_Value;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP013ProcessingFILTER_4_FILTER_4_SLOPE");
				}
			}
		} 

		/// <summary>
		/// Limited to 3 characters, the narrowest string field in the payload.
		/// </summary>
		public string TIMP013ProcessingFILTER_4_FILTER_4_SFT
		{
			get
			{
				return _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SFT;
			}
			set
			{
				if(value != _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SFT)
				{
					string val_Value = value;
					if(IsValidTIMP013ProcessingFILTER_4_FILTER_4_SFT(val_Value))
					{
						_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SFT = val_Value;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP013ProcessingFILTER_4_FILTER_4_SFT");
				}
			}
		} 

		/// <summary>
		/// Limited to 7 characters. Null is rejected like an over-long string.
		/// </summary>
		public string TIMP013ProcessingFILTER_4_FILTER_4_BW
		{
			get
			{
				return _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_BW;
			}
			set
			{
				if(value != _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_BW)
				{
					string val_Value = value;
					if(IsValidTIMP013ProcessingFILTER_4_FILTER_4_BW(val_Value))
					{
						_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_BW = val_Value;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP013ProcessingFILTER_4_FILTER_4_BW");
				}
			}
		} 

		/// <summary>
		/// Accepts 0 to 2. Assigning 5 is clamped and stored as 2.
		/// </summary>
		public byte TIMP013ProcessingFILTER_4_FILTER_4_ENABLE
		{
			get
			{
				return _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_ENABLE;
			}
			set
			{
				if(value != _TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_ENABLE)
				{
					byte val_Value = value;
					if(val_Value > 2)
					{
						val_Value = 2;
					}
					if(val_Value < 0)
					{
						val_Value = 0;
					}
					if(IsValidTIMP013ProcessingFILTER_4_FILTER_4_ENABLE(val_Value))
					{
						_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_ENABLE = val_Value;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP013ProcessingFILTER_4_FILTER_4_ENABLE");
				}
			}
		} 

		/// <summary>
		/// Clamped to at most 4294967040, so assigning uint.MaxValue stores 4294967040. Any smaller
		/// value is stored as given.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP013ProcessingFILTER_4.ID;
			}
			set
			{
				if(value != _TIMP013ProcessingFILTER_4.ID)
				{
					uint val_Value = value;
					if(val_Value > 4294967040)
					{
						val_Value = 4294967040;
					}
					if(val_Value < 0)
					{
						val_Value = 0;
					}
					if(IsValidID(val_Value))
					{
						_TIMP013ProcessingFILTER_4.ID = val_Value;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		} 

		/// <summary>
		/// Accepts up to 255 characters. A null or longer string is dropped without error.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP013ProcessingFILTER_4.RmrLabel;
			}
			set
			{
				if(value != _TIMP013ProcessingFILTER_4.RmrLabel)
				{
					string val_Value = value;
					if(IsValidRmrLabel(val_Value))
					{
						_TIMP013ProcessingFILTER_4.RmrLabel = val_Value;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		} 

		/// <summary>
		/// Follows the same 255-character rule as RmrLabel.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP013ProcessingFILTER_4.RmrType;
			}
			set
			{
				if(value != _TIMP013ProcessingFILTER_4.RmrType)
				{
					string val_Value = value;
					if(IsValidRmrType(val_Value))
					{
						_TIMP013ProcessingFILTER_4.RmrType = val_Value;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		} 

		
		/// <summary>
		/// The ParameterNumber values 1 to 7 match the parameter numbers written by
		/// GetEPAConfigString and the cases handled in GetEPAMacroString.
		/// </summary>
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Each MaxParameterSize gives that field's width in the command payload.
		/// GetEPAPayloadLength adds these widths together.
		/// </summary>
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_TYPE_PropertyID
		{
			get
			{
				return 661;
			}
		}

		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		/// <summary>
		/// FCY is the widest string field at 10 characters. SetEPACommandPayload hard-codes the
		/// same width, so the two must be changed together.
		/// </summary>
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_FCY_PropertyID
		{
			get
			{
				return 662;
			}
		}

		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_GAIN_PropertyID
		{
			get
			{
				return 663;
			}
		}

		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_SLOPE_PropertyID
		{
			get
			{
				return 664;
			}
		}

		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_SFT_PropertyID
		{
			get
			{
				return 665;
			}
		}

		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_BW_PropertyID
		{
			get
			{
				return 666;
			}
		}

		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		
		/// <summary>
		/// This width of 6 is passed to the number conversion helper both when the payload is
		/// written and when it is read.
		/// </summary>
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		public static uint TIMP013ProcessingFILTER_4_FILTER_4_ENABLE_PropertyID
		{
			get
			{
				return 667;
			}
		}

		
		/// <summary>
		/// ID, RmrLabel and RmrType report a parameter number and size of 0, so they add nothing to
		/// the payload length and have no macro case.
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


		
		/// <summary>
		/// Assigns through the setters, so when notifications are enabled each field raises its
		/// notification. Values already at their defaults are not rewritten.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013ProcessingFILTER_4_FILTER_4_TYPE = 0;
			TIMP013ProcessingFILTER_4_FILTER_4_FCY = "";
			TIMP013ProcessingFILTER_4_FILTER_4_GAIN = "";
			TIMP013ProcessingFILTER_4_FILTER_4_SLOPE = "";
			TIMP013ProcessingFILTER_4_FILTER_4_SFT = "";
			TIMP013ProcessingFILTER_4_FILTER_4_BW = "";
			TIMP013ProcessingFILTER_4_FILTER_4_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Assigns through the setters in declaration order. The source's values already passed the
		/// same clamps and checks, so each one is stored unchanged, and a notification is raised
		/// per field.
		/// </summary>
		public void SetValues(CTIMP013ProcessingFILTER_4 timp013processingfilter_4)
		{
			TIMP013ProcessingFILTER_4_FILTER_4_TYPE = timp013processingfilter_4.TIMP013ProcessingFILTER_4_FILTER_4_TYPE;
			TIMP013ProcessingFILTER_4_FILTER_4_FCY = timp013processingfilter_4.TIMP013ProcessingFILTER_4_FILTER_4_FCY;
			TIMP013ProcessingFILTER_4_FILTER_4_GAIN = timp013processingfilter_4.TIMP013ProcessingFILTER_4_FILTER_4_GAIN;
			TIMP013ProcessingFILTER_4_FILTER_4_SLOPE = timp013processingfilter_4.TIMP013ProcessingFILTER_4_FILTER_4_SLOPE;
			TIMP013ProcessingFILTER_4_FILTER_4_SFT = timp013processingfilter_4.TIMP013ProcessingFILTER_4_FILTER_4_SFT;
			TIMP013ProcessingFILTER_4_FILTER_4_BW = timp013processingfilter_4.TIMP013ProcessingFILTER_4_FILTER_4_BW;
			TIMP013ProcessingFILTER_4_FILTER_4_ENABLE = timp013processingfilter_4.TIMP013ProcessingFILTER_4_FILTER_4_ENABLE;
			ID = timp013processingfilter_4.ID;
			RmrLabel = timp013processingfilter_4.RmrLabel;
			RmrType = timp013processingfilter_4.RmrType;
		}
		
		/// <summary>
		/// Compares all ten stored values, with strings compared by content. Null or an object of
		/// another type gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			if(!(other is CTIMP013ProcessingFILTER_4))
			{
				return false;
			}
			
			return (_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_TYPE == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_TYPE)
				&& (_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_FCY == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_FCY)
				&& (_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_GAIN == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_GAIN)
				&& (_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SLOPE == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SLOPE)
				&& (_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SFT == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SFT)
				&& (_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_BW == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_BW)
				&& (_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_ENABLE == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_ENABLE)
				&& (_TIMP013ProcessingFILTER_4.ID == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.ID)
				&& (_TIMP013ProcessingFILTER_4.RmrLabel == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.RmrLabel)
				&& (_TIMP013ProcessingFILTER_4.RmrType == ((CTIMP013ProcessingFILTER_4)other)._TIMP013ProcessingFILTER_4.RmrType);
		}
	
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

 
		/// <summary>
		/// Evaluates left to right and returns true as soon as any one field passes its check.
		/// </summary>
		public virtual bool IsValid()
		{
			return 	(IsValidTIMP013ProcessingFILTER_4_FILTER_4_TYPE(_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_TYPE))
				|| (IsValidTIMP013ProcessingFILTER_4_FILTER_4_FCY(_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_FCY))
				|| (IsValidTIMP013ProcessingFILTER_4_FILTER_4_GAIN(_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_GAIN))
				|| (IsValidTIMP013ProcessingFILTER_4_FILTER_4_SLOPE(_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SLOPE))
				|| (IsValidTIMP013ProcessingFILTER_4_FILTER_4_SFT(_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_SFT))
				|| (IsValidTIMP013ProcessingFILTER_4_FILTER_4_BW(_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_BW))
				|| (IsValidTIMP013ProcessingFILTER_4_FILTER_4_ENABLE(_TIMP013ProcessingFILTER_4.TIMP013ProcessingFILTER_4_FILTER_4_ENABLE))
				|| (IsValidID(_TIMP013ProcessingFILTER_4.ID))
				|| (IsValidRmrLabel(_TIMP013ProcessingFILTER_4.RmrLabel))
				|| (IsValidRmrType(_TIMP013ProcessingFILTER_4.RmrType));
		}
		
		/// <summary>
		/// Builds the prefix "7,&lt;ID&gt;," and passes it to the overload. With ID 12 and TYPE 3,
		/// the first appended line is "7,12,7,1,3" followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format(
				"{0},{1},",
				(ushort)7,
				ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString rather than replacing it. It writes one CRLF-terminated line per
		/// filter field: the prefix, block 7, the parameter number from 1 to 7, then the value.
		/// String values are written exactly as stored, so an empty field ends its line with a
		/// comma.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format(
				"{0}{1},{2},{3}\r\n", 
				configBeginning,
				(ushort)7,
				(ushort)1,
				TIMP013ProcessingFILTER_4_FILTER_4_TYPE);
			configString = configString + string.Format(
				"{0}{1},{2},{3}\r\n", 
				configBeginning,
				(ushort)7,
				(ushort)2,
				TIMP013ProcessingFILTER_4_FILTER_4_FCY);
			configString = configString + string.Format(
				"{0}{1},{2},{3}\r\n", 
				configBeginning,
				(ushort)7,
				(ushort)3,
				TIMP013ProcessingFILTER_4_FILTER_4_GAIN);
			configString = configString + string.Format(
				"{0}{1},{2},{3}\r\n", 
				configBeginning,
				(ushort)7,
				(ushort)4,
				TIMP013ProcessingFILTER_4_FILTER_4_SLOPE);
			configString = configString + string.Format(
				"{0}{1},{2},{3}\r\n", 
				configBeginning,
				(ushort)7,
				(ushort)5,
				TIMP013ProcessingFILTER_4_FILTER_4_SFT);
			configString = configString + string.Format(
				"{0}{1},{2},{3}\r\n", 
				configBeginning,
				(ushort)7,
				(ushort)6,
				TIMP013ProcessingFILTER_4_FILTER_4_BW);
			configString = configString + string.Format(
				"{0}{1},{2},{3}\r\n", 
				configBeginning,
				(ushort)7,
				(ushort)7,
				TIMP013ProcessingFILTER_4_FILTER_4_ENABLE);
		}

		/// <summary>
		/// Overwrites configString with only "7,&lt;ID&gt;" and adds no line ending. For ID 12 the
		/// result is "7,12".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format(
				"{0},{1}",
				(ushort)7,
				ID);
		}

		/// <summary>
		/// The macrostring is cleared first, so it stays empty unless subBlockNumber is 7 and
		/// parameterNumber is between 1 and 7. The result is the prefix, a comma and the field
		/// value. For prefix "P", block 7, parameter 3 and GAIN "1.5", the result is "P,1.5".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macroPrefix = string.Format(
				"{0},{1},{2},",
				prefix,
				subBlockNumber,
				parameterNumber);
			if(subBlockNumber == 7)
			{
				switch(parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_4_FILTER_4_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_4_FILTER_4_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_4_FILTER_4_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_4_FILTER_4_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_4_FILTER_4_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_4_FILTER_4_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingFILTER_4_FILTER_4_ENABLE);
						break;
					default:
						return;
				}
			}
		}
		
		/// <summary>
		/// Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The payloadLength is
		/// therefore "43" whatever the current field values are.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadLengthNumber =
				TIMP013ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize +
				TIMP013ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize +
				TIMP013ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize +
				TIMP013ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize +
				TIMP013ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize +
				TIMP013ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize +
				TIMP013ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize +
				ID_MaxParameterSize +
				0;
			payloadLength = string.Format("{0}", payloadLengthNumber);
		}

		/// <summary>
		/// Appends the seven filter fields in parameter order to whatever payload already holds.
		/// The setters refuse strings longer than their limit, and PadRight never truncates, so
		/// each string field fills exactly its MaxParameterSize characters.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(TIMP013ProcessingFILTER_4_FILTER_4_TYPE, TIMP013ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP013ProcessingFILTER_4_FILTER_4_TYPE.ToString().Length);
			// String fields are padded with NUL characters to their maximum sizes, matching the
			// fixed widths that SetEPACommandPayload reads.
			payload = payload + TIMP013ProcessingFILTER_4_FILTER_4_FCY.PadRight((int)TIMP013ProcessingFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
			payload = payload + TIMP013ProcessingFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP013ProcessingFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
			payload = payload + TIMP013ProcessingFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP013ProcessingFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
			payload = payload + TIMP013ProcessingFILTER_4_FILTER_4_SFT.PadRight((int)TIMP013ProcessingFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
			payload = payload + TIMP013ProcessingFILTER_4_FILTER_4_BW.PadRight((int)TIMP013ProcessingFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
			payload = payload + C1Packet.ConvertNumberToString(TIMP013ProcessingFILTER_4_FILTER_4_ENABLE, TIMP013ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP013ProcessingFILTER_4_FILTER_4_ENABLE.ToString().Length);
		}
		
		/// <summary>
		/// Reads the fields in the same order GetEPACommandPayload writes them, starting at index
		/// 0. The number helper advances index itself through ref. The string widths 10, 7, 7, 3
		/// and 7 are advanced by hand here and must stay equal to the matching MaxParameterSize
		/// values.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Convert.ToByte throws OverflowException for a parsed number outside 0 to 255. A
			// value from 12 to 255 passes the conversion and is then clamped to 11 by the setter.
			TIMP013ProcessingFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013ProcessingFILTER_4_FILTER_4_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if the payload ends before this field
			// does. Trim removes NUL padding from both ends, so a field of ten NULs becomes the
			// empty string.
			TIMP013ProcessingFILTER_4_FILTER_4_FCY = payload.Substring(index, 10).Trim('\0');
			index += 10;
			TIMP013ProcessingFILTER_4_FILTER_4_GAIN = payload.Substring(index, 7).Trim('\0');
			index += 7;
			TIMP013ProcessingFILTER_4_FILTER_4_SLOPE = payload.Substring(index, 7).Trim('\0');
			index += 7;
			TIMP013ProcessingFILTER_4_FILTER_4_SFT = payload.Substring(index, 3).Trim('\0');
			index += 3;
			TIMP013ProcessingFILTER_4_FILTER_4_BW = payload.Substring(index, 7).Trim('\0');
			index += 7;
			// The setter clamps a parsed ENABLE above 2 down to 2. Anything after this field in
			// the payload is ignored.
			TIMP013ProcessingFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013ProcessingFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
		}
		
		/// <summary>
		/// Turning notifications off silences every setter and OnPropertyChanged. The flag is not
		/// restored automatically, so a caller that disables it for a batch of assignments must
		/// call this again with true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Returns false above 11. The setter calls it after clamping, and IsValid calls it on the
		/// stored value.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_4_FILTER_4_TYPE(byte timp013processingfilter_4_filter_4_type)
		{
			bool returnValue = true;
			if((timp013processingfilter_4_filter_4_type < 0) || (timp013processingfilter_4_filter_4_type > 11))
			{
				returnValue = false;
			}
			else if((timp013processingfilter_4_filter_4_type % 1 != 0) && (timp013processingfilter_4_filter_4_type != 11))
			{
				returnValue = false;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Rejects null and strings over 10 characters, and allows length 0.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_4_FILTER_4_FCY(string timp013processingfilter_4_filter_4_fcy)
		{
			bool returnValue = true;
			if((timp013processingfilter_4_filter_4_fcy == null) || (timp013processingfilter_4_filter_4_fcy.Length < 0) || (timp013processingfilter_4_filter_4_fcy.Length > 10))
			{
				returnValue = false;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Rejects null and strings over 7 characters.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_4_FILTER_4_GAIN(string timp013processingfilter_4_filter_4_gain)
		{
			bool returnValue = true;
			if((timp013processingfilter_4_filter_4_gain == null) || (timp013processingfilter_4_filter_4_gain.Length < 0) || (timp013processingfilter_4_filter_4_gain.Length > 7))
			{
				returnValue = false;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Rejects null and strings over 7 characters, the same limit as GAIN and BW.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_4_FILTER_4_SLOPE(string timp013processingfilter_4_filter_4_slope)
		{
			bool returnValue = true;
			if((timp013processingfilter_4_filter_4_slope == null) || (timp013processingfilter_4_filter_4_slope.Length < 0) || (timp013processingfilter_4_filter_4_slope.Length > 7))
			{
				returnValue = false;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Rejects null and strings over 3 characters.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_4_FILTER_4_SFT(string timp013processingfilter_4_filter_4_sft)
		{
			bool returnValue = true;
			if((timp013processingfilter_4_filter_4_sft == null) || (timp013processingfilter_4_filter_4_sft.Length < 0) || (timp013processingfilter_4_filter_4_sft.Length > 3))
			{
				returnValue = false;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Rejects null and strings over 7 characters.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_4_FILTER_4_BW(string timp013processingfilter_4_filter_4_bw)
		{
			bool returnValue = true;
			if((timp013processingfilter_4_filter_4_bw == null) || (timp013processingfilter_4_filter_4_bw.Length < 0) || (timp013processingfilter_4_filter_4_bw.Length > 7))
			{
				returnValue = false;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Returns false above 2. It is reached after the setter has already clamped its input.
		/// </summary>
		protected bool IsValidTIMP013ProcessingFILTER_4_FILTER_4_ENABLE(byte timp013processingfilter_4_filter_4_enable)
		{
			bool returnValue = true;
			if((timp013processingfilter_4_filter_4_enable < 0) || (timp013processingfilter_4_filter_4_enable > 2))
			{
				returnValue = false;
			}
			else if((timp013processingfilter_4_filter_4_enable % 1 != 0) && (timp013processingfilter_4_filter_4_enable != 2))
			{
				returnValue = false;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Rejects values above 4294967040. The setter clamps first, so from the setter this check
		/// does not fail.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool returnValue = true;
			if((id < 0) || (id > 4294967040))
			{
				returnValue = false;
			}
			else if((id % 1 != 0) && (id != 4294967040))
			{
				returnValue = false;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Rejects null and strings longer than 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool returnValue = true;
			if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				returnValue = false;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Uses the same 255-character limit as IsValidRmrLabel.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool returnValue = true;
			if((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				returnValue = false;
			}
			return returnValue;
		}


		/// <summary>
		/// Declared virtual, so a subclass can replace the event. Handlers receive the exact
		/// property name string used by each setter.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Starts as true, so notifications are on from construction. Both the setters and
		/// OnPropertyChanged test it.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
