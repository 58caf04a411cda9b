using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Class which encapsulates an EPA configuration block of type ProcessingFILTER_5.
	/// </summary>
	public class CTIMP013ProcessingFILTER_5 : INotifyPropertyChanged
	{
		#region Variables

		/// <summary>
		/// Layout attributes describe the field order; the string members make this a managed
		/// struct, so the wire format comes from the EPA methods, not from this layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP013ProcessingFILTER_5
		{
			public byte    FILTER_5_TYPE;
			public string  FILTER_5_FCY;
			public string  FILTER_5_GAIN;
			public string  FILTER_5_SLOPE;
			public string  FILTER_5_SFT;
			public string  FILTER_5_BW;
			public byte    FILTER_5_ENABLE;
			public uint    ID;
			public string  RmrLabel;
			public string  RmrType;
		};

		/// <summary>
		/// All property values live in this single struct; Equals compares it field by field.
		/// </summary>
		private STIMP013ProcessingFILTER_5 _TIMP013ProcessingFILTER_5;
		
		protected List<XElement> _UnknownNodes = new List<XElement>(); 
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Checked both by each setter and by OnPropertyChanged, so clearing it silences every
		/// property event.
		/// </summary>
		protected bool _SendNotification = true; // Used to suppress notifications if not needed
		
		#endregion

		#region Constructors
		
		/// <summary>
		/// String fields are set to empty before SetDefaultValues so no getter ever returns null.
		/// The setters then see "" equal to the current value and only raise notifications.
		/// </summary>
		public CTIMP013ProcessingFILTER_5()
		{
			_TIMP013ProcessingFILTER_5.FILTER_5_FCY     = string.Empty;
			_TIMP013ProcessingFILTER_5.FILTER_5_GAIN    = string.Empty;
			_TIMP013ProcessingFILTER_5.FILTER_5_SLOPE   = string.Empty;
			_TIMP013ProcessingFILTER_5.FILTER_5_SFT     = string.Empty;
			_TIMP013ProcessingFILTER_5.FILTER_5_BW      = string.Empty;
			_TIMP013ProcessingFILTER_5.RmrLabel         = string.Empty;
			_TIMP013ProcessingFILTER_5.RmrType          = string.Empty;

			SetDefaultValues();
		}
		
		/// <summary>
		/// Copies through the public setters, so each value is validated and clamped again. A null
		/// argument throws NullReferenceException.
		/// </summary>
		public CTIMP013ProcessingFILTER_5(CTIMP013ProcessingFILTER_5 timp013processingfilter_5) : this()
		{
			SetValues( timp013processingfilter_5);
		}
		
		~CTIMP013ProcessingFILTER_5()
		{
		}
		
		#endregion

		#region Properties
		
		public byte FILTER_5_TYPE
		{
			get { return _TIMP013ProcessingFILTER_5.FILTER_5_TYPE; }
			// An invalid value is dropped silently and the old value kept. The change event is
			// still raised, even when nothing changed.
			set
			{
				if ( value != _TIMP013ProcessingFILTER_5.FILTER_5_TYPE )
				{
					var temp = value;

					// A byte above 11 is clamped to 11 rather than rejected, so 200 is stored as
					// 11.
					if (temp > 11)
						temp = 11;
					if (temp < 0)
						temp = 0;
									
					if ( IsValidFILTER_5_TYPE(temp) )
						_TIMP013ProcessingFILTER_5.FILTER_5_TYPE = temp;
						
				}
				if ( _SendNotification )
					OnPropertyChanged( "FILTER_5_TYPE" );
			}
		}

		public string FILTER_5_FCY
		{
			get { return _TIMP013ProcessingFILTER_5.FILTER_5_FCY; }
			set
			{
				// Strings longer than 10 characters fail validation and are ignored, not
				// truncated. Null is ignored the same way.
				if ( value != _TIMP013ProcessingFILTER_5.FILTER_5_FCY )
				{
					var temp = value;

									
					if ( IsValidFILTER_5_FCY(temp) )
						_TIMP013ProcessingFILTER_5.FILTER_5_FCY = temp;
						
				}
				if ( _SendNotification )
					OnPropertyChanged( "FILTER_5_FCY" );
			}
		}

		public string FILTER_5_GAIN
		{
			get { return _TIMP013ProcessingFILTER_5.FILTER_5_GAIN; }
			set
			{
				// Values longer than 7 characters are ignored; the old value stays.
				if ( value != _TIMP013ProcessingFILTER_5.FILTER_5_GAIN )
				{
					var temp = value;

									
					if ( IsValidFILTER_5_GAIN(temp) )
						_TIMP013ProcessingFILTER_5.FILTER_5_GAIN = temp;
						
				}
				if ( _SendNotification )
					OnPropertyChanged( "FILTER_5_GAIN" );
			}
		}

		public string FILTER_5_SLOPE
		{
			get { return _TIMP013ProcessingFILTER_5.FILTER_5_SLOPE; }
			set
			{
				// Values longer than 7 characters are ignored; the old value stays.
				if ( value != _TIMP013ProcessingFILTER_5.FILTER_5_SLOPE )
				{
					var temp = value;

									
					if ( IsValidFILTER_5_SLOPE(temp) )
						_TIMP013ProcessingFILTER_5.FILTER_5_SLOPE = temp;
						
				}
				if ( _SendNotification )
					OnPropertyChanged( "FILTER_5_SLOPE" );
			}
		}

		public string FILTER_5_SFT
		{
			get { return _TIMP013ProcessingFILTER_5.FILTER_5_SFT; }
			set
			{
				// Values longer than 3 characters are ignored; the old value stays.
				if ( value != _TIMP013ProcessingFILTER_5.FILTER_5_SFT )
				{
					var temp = value;

									
					if ( IsValidFILTER_5_SFT(temp) )
						_TIMP013ProcessingFILTER_5.FILTER_5_SFT = temp;
						
				}
				if ( _SendNotification )
					OnPropertyChanged( "FILTER_5_SFT" );
			}
		}

		public string FILTER_5_BW
		{
			get { return _TIMP013ProcessingFILTER_5.FILTER_5_BW; }
			set
			{
				// Values longer than 7 characters are ignored; the old value stays.
				if ( value != _TIMP013ProcessingFILTER_5.FILTER_5_BW )
				{
					var temp = value;

									
					if ( IsValidFILTER_5_BW(temp) )
						_TIMP013ProcessingFILTER_5.FILTER_5_BW = temp;
						
				}
				if ( _SendNotification )
					OnPropertyChanged( "FILTER_5_BW" );
			}
		}

		public byte FILTER_5_ENABLE
		{
			get { return _TIMP013ProcessingFILTER_5.FILTER_5_ENABLE; }
			set
			{
				if ( value != _TIMP013ProcessingFILTER_5.FILTER_5_ENABLE )
				{
					var temp = value;

					// Values above 2 are clamped to 2, so 9 is stored as 2.
					if (temp > 2)
						temp = 2;
					if (temp < 0)
						temp = 0;
									
					if ( IsValidFILTER_5_ENABLE(temp) )
						_TIMP013ProcessingFILTER_5.FILTER_5_ENABLE = temp;
						
				}
				if ( _SendNotification )
					OnPropertyChanged( "FILTER_5_ENABLE" );
			}
		}

		public uint ID
		{
			get { return _TIMP013ProcessingFILTER_5.ID; }
			set
			{
				if ( value != _TIMP013ProcessingFILTER_5.ID )
				{
					var temp = value;

					// IDs above 4294967040 are clamped to that limit instead of being rejected.
					if (temp > 4294967040)
						temp = 4294967040;
					if (temp < 0)
						temp = 0;
									
					if ( IsValidID(temp) )
						_TIMP013ProcessingFILTER_5.ID = temp;
						
				}
				if ( _SendNotification )
					OnPropertyChanged( "ID" );
			}
		}

		public string RmrLabel
		{
			get { return _TIMP013ProcessingFILTER_5.RmrLabel; }
			set
			{
				// Labels longer than 255 characters or null are ignored.
				if ( value != _TIMP013ProcessingFILTER_5.RmrLabel )
				{
					var temp = value;

									
					if ( IsValidRmrLabel(temp) )
						_TIMP013ProcessingFILTER_5.RmrLabel = temp;
						
				}
				if ( _SendNotification )
					OnPropertyChanged( "RmrLabel" );
			}
		}

		public string RmrType
		{
			get { return _TIMP013ProcessingFILTER_5.RmrType; }
			set
			{
				// Types longer than 255 characters or null are ignored.
				if ( value != _TIMP013ProcessingFILTER_5.RmrType )
				{
					var temp = value;

									
					if ( IsValidRmrType(temp) )
						_TIMP013ProcessingFILTER_5.RmrType = temp;
						
				}
				if ( _SendNotification )
					OnPropertyChanged( "RmrType" );
			}
		}


		// EPA parameter numbers and IDs
		public static uint FILTER_5_TYPE_ParameterNumber { get { return 1; } }
		/// <summary>
		/// Each MaxParameterSize is the fixed width of that field in the command payload.
		/// SetEPACommandPayload reads the string fields at these widths: 10, 7, 7, 3 and 7.
		/// </summary>
		public static uint FILTER_5_TYPE_MaxParameterSize { get { return 3; } }
		public static uint FILTER_5_TYPE_PropertyID { get { return 668; } }
		public static uint FILTER_5_FCY_ParameterNumber { get { return 2; } }
		public static uint FILTER_5_FCY_MaxParameterSize { get { return 10; } }
		public static uint FILTER_5_FCY_PropertyID { get { return 669; } }
		public static uint FILTER_5_GAIN_ParameterNumber { get { return 3; } }
		public static uint FILTER_5_GAIN_MaxParameterSize { get { return 7; } }
		public static uint FILTER_5_GAIN_PropertyID { get { return 670; } }
		public static uint FILTER_5_SLOPE_ParameterNumber { get { return 4; } }
		public static uint FILTER_5_SLOPE_MaxParameterSize { get { return 7; } }
		public static uint FILTER_5_SLOPE_PropertyID { get { return 671; } }
		public static uint FILTER_5_SFT_ParameterNumber { get { return 5; } }
		public static uint FILTER_5_SFT_MaxParameterSize { get { return 3; } }
		public static uint FILTER_5_SFT_PropertyID { get { return 672; } }
		public static uint FILTER_5_BW_ParameterNumber { get { return 6; } }
		public static uint FILTER_5_BW_MaxParameterSize { get { return 7; } }
		public static uint FILTER_5_BW_PropertyID { get { return 673; } }
		public static uint FILTER_5_ENABLE_ParameterNumber { get { return 7; } }
		public static uint FILTER_5_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint FILTER_5_ENABLE_PropertyID { get { return 674; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they are not part of the
		/// device payload.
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
		#endregion

		#region Methods

		/// <summary>
		/// Each default goes through its setter, so a change event fires for every property unless
		/// notifications are off.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_5_TYPE = 0;
			FILTER_5_FCY = "";
			FILTER_5_GAIN = "";
			FILTER_5_SLOPE = "";
			FILTER_5_SFT = "";
			FILTER_5_BW = "";
			FILTER_5_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues( CTIMP013ProcessingFILTER_5 timp013processingfilter_5 )
		{
			FILTER_5_TYPE = timp013processingfilter_5.FILTER_5_TYPE;
			FILTER_5_FCY = timp013processingfilter_5.FILTER_5_FCY;
			FILTER_5_GAIN = timp013processingfilter_5.FILTER_5_GAIN;
			FILTER_5_SLOPE = timp013processingfilter_5.FILTER_5_SLOPE;
			FILTER_5_SFT = timp013processingfilter_5.FILTER_5_SFT;
			FILTER_5_BW = timp013processingfilter_5.FILTER_5_BW;
			FILTER_5_ENABLE = timp013processingfilter_5.FILTER_5_ENABLE;
			ID = timp013processingfilter_5.ID;
			RmrLabel = timp013processingfilter_5.RmrLabel;
			RmrType = timp013processingfilter_5.RmrType;
		}

		/// <summary>
		/// Compares stored values only, including ID and the Rmr fields.
		/// </summary>
		public override bool Equals(object other )
		{
			return other is CTIMP013ProcessingFILTER_5 &&
			       (_TIMP013ProcessingFILTER_5.FILTER_5_TYPE == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_TYPE) &&
				   (_TIMP013ProcessingFILTER_5.FILTER_5_FCY == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_FCY) &&
				   (_TIMP013ProcessingFILTER_5.FILTER_5_GAIN == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_GAIN) &&
				   (_TIMP013ProcessingFILTER_5.FILTER_5_SLOPE == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_SLOPE) &&
				   (_TIMP013ProcessingFILTER_5.FILTER_5_SFT == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_SFT) &&
				   (_TIMP013ProcessingFILTER_5.FILTER_5_BW == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_BW) &&
				   (_TIMP013ProcessingFILTER_5.FILTER_5_ENABLE == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.FILTER_5_ENABLE) &&
				   (_TIMP013ProcessingFILTER_5.ID == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.ID) &&
				   (_TIMP013ProcessingFILTER_5.RmrLabel == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.RmrLabel) &&
				   (_TIMP013ProcessingFILTER_5.RmrType == ((CTIMP013ProcessingFILTER_5)other)._TIMP013ProcessingFILTER_5.RmrType)
				;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Check if the block is valid
		/// </summary>
		/// <returns>true if any element of the block is valid</returns>
		public virtual bool IsValid()
		{
			// Uses OR, so one valid field makes the whole block report valid.
			return  IsValidFILTER_5_TYPE(_TIMP013ProcessingFILTER_5.FILTER_5_TYPE) || 
					IsValidFILTER_5_FCY(_TIMP013ProcessingFILTER_5.FILTER_5_FCY) || 
					IsValidFILTER_5_GAIN(_TIMP013ProcessingFILTER_5.FILTER_5_GAIN) || 
					IsValidFILTER_5_SLOPE(_TIMP013ProcessingFILTER_5.FILTER_5_SLOPE) || 
					IsValidFILTER_5_SFT(_TIMP013ProcessingFILTER_5.FILTER_5_SFT) || 
					IsValidFILTER_5_BW(_TIMP013ProcessingFILTER_5.FILTER_5_BW) || 
					IsValidFILTER_5_ENABLE(_TIMP013ProcessingFILTER_5.FILTER_5_ENABLE) || 
					IsValidID(_TIMP013ProcessingFILTER_5.ID) || 
					IsValidRmrLabel(_TIMP013ProcessingFILTER_5.RmrLabel) || 
					IsValidRmrType(_TIMP013ProcessingFILTER_5.RmrType);
		}

		/// <summary>
		/// Get the configuration string - i.e. what would be used in EPA *_conf_get to get the config
		/// </summary>
		/// <param name="configString">Returns the configuration string.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// 8 is the sub block number used throughout this class. With ID 5 the prefix is
			// "8,5,".
			string strConfigBeginning = string.Format("{0},{1},", 8, ID);	
			GetEPAConfigString( strConfigBeginning, ref configString );
		}
		
		/// <summary>
		/// Get the configuration string - i.e. what would be used in EPA *_conf_get to get the config
		/// </summary>
		/// <param name="configBeginning">Specifies the beginning of the get_conf query e.g. *_conf_get,timp,0  </param>
		/// <param name="configString">Returns the configuration string.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString and never clears it, so callers can build several blocks
			// into one string. With prefix "8,5," and type 0 the first line is "8,5,8,1,0"
			// followed by CRLF.
			configString         += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_TYPE_ParameterNumber, FILTER_5_TYPE );
			configString         += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_FCY_ParameterNumber, FILTER_5_FCY );
			configString         += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_GAIN_ParameterNumber, FILTER_5_GAIN );
			configString         += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_SLOPE_ParameterNumber, FILTER_5_SLOPE );
			configString         += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_SFT_ParameterNumber, FILTER_5_SFT );
			configString         += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_BW_ParameterNumber, FILTER_5_BW );
			configString         += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 8, FILTER_5_ENABLE_ParameterNumber, FILTER_5_ENABLE );
			
		}
		
		/// <summary>
		/// Get the configuration string for all blocks in the group - i.e. what would be used in EPA *_conf_get to get all the config in the block group
		/// </summary>
		/// <param name="configString">Returns the configuration string.</param>
		public virtual void GetEPAGroupConfigString(ref string configString )
		{
			// Overwrites configString. With ID 5 it becomes "8,5".
			configString = string.Format( "{0},{1}", 8, ID );
		}
		
		/// <summary>
		/// Get the macro string - i.e. get only the parameter required instead of the whole payload.
		/// </summary>
		/// <param name="subBlockNumber">Specifies sub block number of macro</param>
		/// <param name="prefix">Specifies the prefix such as set_conf or may be used for UI manager - so can specify a UI variable that macro will set to the value of the parameter.</param>
		/// <param name="parameterNumber">Specifies the parameter number of the config string</param>
		/// <param name="macrostring">Returns the configuration string.</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Stays empty for any sub block other than 8 or any parameter number outside 1 to 7.
			macrostring = string.Empty;
			
			if ( subBlockNumber == 8 )
			{ 
				switch ( parameterNumber )
				{
					case 1:macrostring = string.Format( "{0},{1}", prefix, FILTER_5_TYPE );break;
					case 2:macrostring = string.Format( "{0},{1}", prefix, FILTER_5_FCY );break;
					case 3:macrostring = string.Format( "{0},{1}", prefix, FILTER_5_GAIN );break;
					case 4:macrostring = string.Format( "{0},{1}", prefix, FILTER_5_SLOPE );break;
					case 5:macrostring = string.Format( "{0},{1}", prefix, FILTER_5_SFT );break;
					case 6:macrostring = string.Format( "{0},{1}", prefix, FILTER_5_BW );break;
					case 7:macrostring = string.Format( "{0},{1}", prefix, FILTER_5_ENABLE );break;
				}
			}

		}
		
		/// <summary>
		/// Returns the maximum size of the block payload.
		/// </summary>
		/// <param name="payloadLength">Returns the payloadlength.</param>
		/// 
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, reported as "43".
			uint length = FILTER_5_TYPE_MaxParameterSize + FILTER_5_FCY_MaxParameterSize + FILTER_5_GAIN_MaxParameterSize + FILTER_5_SLOPE_MaxParameterSize + FILTER_5_SFT_MaxParameterSize + FILTER_5_BW_MaxParameterSize + FILTER_5_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format( "{0}", length );
		}
		
		/// <summary>
		/// Returns the formatted EPA payload string created from the values.
		/// </summary>
		/// <param name="payload">Returns the payload string.</param>
		public virtual void GetEPACommandPayload( ref string payload )
		{
			// Appends to payload. The field order must match the order read back in
			// SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString(FILTER_5_TYPE, FILTER_5_TYPE_MaxParameterSize, FILTER_5_TYPE.ToString().Length);
			// String fields are padded with NUL characters to their MaxParameterSize.
			payload += FILTER_5_FCY.PadRight((int)FILTER_5_FCY_MaxParameterSize, '\0');
			payload += FILTER_5_GAIN.PadRight((int)FILTER_5_GAIN_MaxParameterSize, '\0');
			payload += FILTER_5_SLOPE.PadRight((int)FILTER_5_SLOPE_MaxParameterSize, '\0');
			payload += FILTER_5_SFT.PadRight((int)FILTER_5_SFT_MaxParameterSize, '\0');
			payload += FILTER_5_BW.PadRight((int)FILTER_5_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_5_ENABLE, FILTER_5_ENABLE_MaxParameterSize, FILTER_5_ENABLE.ToString().Length);
}

		/// <summary>
		/// Initialise the values using the supplied EPA payload string.
		/// </summary>
		/// <param name="payload">The payload string.</param>
		public virtual void SetEPACommandPayload( string payload )
		{
			// Fields are read strictly in payload order. Each Substring starts where the previous
			// field ended, so a payload shorter than the fixed widths throws
			// ArgumentOutOfRangeException.
			int offset = 0;
			
			// The converter takes offset by ref, so the string fields start wherever it leaves
			// offset.
			FILTER_5_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_5_TYPE_MaxParameterSize));
			// Trailing or leading NUL padding is removed so the value fits the length check in the
			// setter.
			FILTER_5_FCY = payload.Substring(offset, 10).Trim('\0');
			offset  += 10;
			FILTER_5_GAIN = payload.Substring(offset, 7).Trim('\0');
			offset  += 7;
			FILTER_5_SLOPE = payload.Substring(offset, 7).Trim('\0');
			offset  += 7;
			FILTER_5_SFT = payload.Substring(offset, 3).Trim('\0');
			offset  += 3;
			FILTER_5_BW = payload.Substring(offset, 7).Trim('\0');
			offset  += 7;
			// Convert.ToByte throws OverflowException if the number read exceeds 255. Values from
			// 3 to 255 are then clamped to 2 by the setter.
			FILTER_5_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_5_ENABLE_MaxParameterSize));	}
		
		/// <summary>
		/// Set _SendNotification - When true will raise event when a property is set.
		/// </summary>
		/// <param name="send">Set to false to suppress the event when a property is changed</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// Callers that turn this off for bulk updates must turn it back on, or bound views
			// stop updating.
			_SendNotification = send;
		}
		
		#endregion

		#region Validation
		/// <summary>
		/// Validation function for property FILTER_5_TYPE
		/// </summary>
		/// <param name="filter_5_type"></param>
		/// <returns>true if valid, else false</returns>
		protected bool IsValidFILTER_5_TYPE( byte filter_5_type)
		{
			bool isValid = true;

			// The increment test with % 1 is never true for integers, so the range check alone
			// decides.
			if ( filter_5_type < 0 || filter_5_type > 11 ) // Check range
				isValid = false;
			else if ( (filter_5_type % 1) != 0 && filter_5_type != 11 ) // Check increment - or is max value
				isValid = false;
							
			return isValid;
		}
		
		/// <summary>
		/// Validation function for property FILTER_5_FCY
		/// </summary>
		/// <param name="filter_5_fcy"></param>
		/// <returns>true if valid, else false</returns>
		protected bool IsValidFILTER_5_FCY( string filter_5_fcy)
		{
			bool isValid = true;

				
			// Length is never negative, so only null and length over 10 fail. The empty string is
			// valid.
			if ( filter_5_fcy == null || filter_5_fcy.Length < 0 || filter_5_fcy.Length > 10 ) // Check string
				isValid = false;
							
			return isValid;
		}
		
		/// <summary>
		/// Validation function for property FILTER_5_GAIN
		/// </summary>
		/// <param name="filter_5_gain"></param>
		/// <returns>true if valid, else false</returns>
		protected bool IsValidFILTER_5_GAIN( string filter_5_gain)
		{
			bool isValid = true;

				
			if ( filter_5_gain == null || filter_5_gain.Length < 0 || filter_5_gain.Length > 7 ) // Check string
				isValid = false;
							
			return isValid;
		}
		
		/// <summary>
		/// Validation function for property FILTER_5_SLOPE
		/// </summary>
		/// <param name="filter_5_slope"></param>
		/// <returns>true if valid, else false</returns>
		protected bool IsValidFILTER_5_SLOPE( string filter_5_slope)
		{
			bool isValid = true;

				
			if ( filter_5_slope == null || filter_5_slope.Length < 0 || filter_5_slope.Length > 7 ) // Check string
				isValid = false;
							
			return isValid;
		}
		
		/// <summary>
		/// Validation function for property FILTER_5_SFT
		/// </summary>
		/// <param name="filter_5_sft"></param>
		/// <returns>true if valid, else false</returns>
		protected bool IsValidFILTER_5_SFT( string filter_5_sft)
		{
			bool isValid = true;

				
			if ( filter_5_sft == null || filter_5_sft.Length < 0 || filter_5_sft.Length > 3 ) // Check string
				isValid = false;
							
			return isValid;
		}
		
		/// <summary>
		/// Validation function for property FILTER_5_BW
		/// </summary>
		/// <param name="filter_5_bw"></param>
		/// <returns>true if valid, else false</returns>
		protected bool IsValidFILTER_5_BW( string filter_5_bw)
		{
			bool isValid = true;

				
			if ( filter_5_bw == null || filter_5_bw.Length < 0 || filter_5_bw.Length > 7 ) // Check string
				isValid = false;
							
			return isValid;
		}
		
		/// <summary>
		/// Validation function for property FILTER_5_ENABLE
		/// </summary>
		/// <param name="filter_5_enable"></param>
		/// <returns>true if valid, else false</returns>
		protected bool IsValidFILTER_5_ENABLE( byte filter_5_enable)
		{
			bool isValid = true;

			// Only 0, 1 and 2 pass.
			if ( filter_5_enable < 0 || filter_5_enable > 2 ) // Check range
				isValid = false;
			else if ( (filter_5_enable % 1) != 0 && filter_5_enable != 2 ) // Check increment - or is max value
				isValid = false;
							
			return isValid;
		}
		
		/// <summary>
		/// Validation function for property ID
		/// </summary>
		/// <param name="id"></param>
		/// <returns>true if valid, else false</returns>
		protected bool IsValidID( uint id)
		{
			bool isValid = true;

			// Any uint up to 4294967040 passes.
			if ( id < 0 || id > 4294967040 ) // Check range
				isValid = false;
			else if ( (id % 1) != 0 && id != 4294967040 ) // Check increment - or is max value
				isValid = false;
						return isValid;
		}
		
		/// <summary>
		/// Validation function for property RmrLabel
		/// </summary>
		/// <param name="rmrlabel"></param>
		/// <returns>true if valid, else false</returns>
		protected bool IsValidRmrLabel( string rmrlabel)
		{
			bool isValid = true;

				
			// Empty is valid; only null or more than 255 characters fail.
			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) // Check string
				isValid = false;
							
			return isValid;
		}
		
		/// <summary>
		/// Validation function for property RmrType
		/// </summary>
		/// <param name="rmrtype"></param>
		/// <returns>true if valid, else false</returns>
		protected bool IsValidRmrType( string rmrtype)
		{
			bool isValid = true;

				
			if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) // Check string
				isValid = false;
							
			return isValid;
		}
		#endregion

		#region Event Handlers
			public virtual event PropertyChangedEventHandler PropertyChanged;
			
			protected virtual void OnPropertyChanged(String name)
			{
				// Raised on every setter call, changed or not, while the flag is on and a handler
				// is attached.
				if ( PropertyChanged != null && _SendNotification )
				{
					PropertyChanged( this, 
			                 new PropertyChangedEventArgs( name ) );
	   		}
			}
		#endregion

	}
}
