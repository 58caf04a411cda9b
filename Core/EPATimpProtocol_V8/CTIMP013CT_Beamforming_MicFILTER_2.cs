namespace EPATimpProtocol_V8
{
   using EPATimpProtocol_V8;
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using PelreTix;

  #pragma warning disable 0219 // Disable compiler warning 'variable assigned but never used'.

	/// <summary>"TIMP013CT_Beamforming_MicFILTER_2" nested class in "TIMP".<br />
	/// </summary>
	public class CTIMP013CT_Beamforming_MicFILTER_2 : INotifyPropertyChanged
	{
		/// <summary>
		/// Structure containing the current values of "TIMP013CT_Beamforming_MicFILTER_2" data.<br />
		/// </summary>
		#pragma warning disable 1591 // Disable compiler warning for missing XML comment.
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013CT_Beamforming_MicFILTER_2
		{
			public byte TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE;
			public string TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY;
			public string TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN;
			public string TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
			public string TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT;
			public string TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW;
			public byte TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#pragma warning restore 1591 // Restore compiler warning for missing XML comment.

		private STIMP013CT_Beamforming_MicFILTER_2 _TIMP013CT_Beamforming_MicFILTER_2;

		/// <summary>
		/// List of unknown XML child nodes used for "TIMP013CT_Beamforming_MicFILTER_2" deserialization.<br />
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// List of unknown XML child attributes used for "TIMP013CT_Beamforming_MicFILTER_2" deserialization.<br />
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected bool _SendNotification = true;

		/// <summary>
		/// Default constructor, for generic type.
		/// </summary>		
   		public CTIMP013CT_Beamforming_MicFILTER_2()
		{
			// The string fields are initialised to empty before SetDefaultValues runs. The
			// property setters compare against the current value, and the validators reject null.
			this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY = string.Empty;
			this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = string.Empty;
			this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = string.Empty;
			this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT = string.Empty;
			this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW = string.Empty;
			this._TIMP013CT_Beamforming_MicFILTER_2.RmrLabel = string.Empty;
			this._TIMP013CT_Beamforming_MicFILTER_2.RmrType = string.Empty;
			// SetDefaultValues goes through the public setters, so it raises PropertyChanged for
			// every property when subscribers exist.
			this.SetDefaultValues();
   		}

		/// <summary>
		/// Copy constructor.
		/// </summary>	
   		public CTIMP013CT_Beamforming_MicFILTER_2(CTIMP013CT_Beamforming_MicFILTER_2 timp013ct_beamforming_micfilter_2) : this()
   		{
      		// This() has already applied the defaults. SetValues then copies each property through
      		// its setter, so the source's values pass the same clamping and validation again.
      		this.SetValues(timp013ct_beamforming_micfilter_2);
   		}

		/// <summary>
		/// (Public) Destructor, used for "CTIMP013CT_Beamforming_MicFILTER_2" class.<br />
		/// </summary>	
		~CTIMP013CT_Beamforming_MicFILTER_2()
		{
		}


		/// <summary>
		/// Gets/sets the "TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE" property value to the provided value.<br />
		/// </summary>
		public byte TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE
		{
			get
			{
				return _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE;
			}			
			set 
			{
				// When the value is unchanged, the range coercion is skipped, yet PropertyChanged
				// is still raised when notifications are on.
				if(value != _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE)
				{
					byte newValue = value;
					// Coerce the value to be within the valid range.
					if (newValue > 11)
					{
						newValue = 11;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}

					// After clamping, this check always passes for TYPE.
					if(IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE(newValue)) 
					{
						_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = newValue;
					}				
				}
				
				// This runs whether or not the stored value changed, including when validation
				// rejects a string value.
				if(this._SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE"); }
			}
		}
		
		/// <summary>
		/// Gets/sets the "TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY" property value to the provided value.<br />
		/// </summary>
		public string TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY
		{
			get
			{
				return _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY;
			}			
			set 
			{
				if(value != _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY)
				{
					string newValue = value;
					
					
					// A string that is null or longer than the field limit is ignored and the
					// previous value is kept. No exception is thrown, and the property still
					// notifies.
					if(IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY(newValue)) 
					{
						_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY = newValue;
					}				
				}
				
				if(this._SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY"); }
			}
		}
		
		/// <summary>
		/// Gets/sets the "TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN" property value to the provided value.<br />
		/// </summary>
		public string TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN
		{
			get
			{
				return _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN;
			}			
			set 
			{
				if(value != _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN)
				{
					string newValue = value;
					
					
					if(IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN(newValue)) 
					{
						_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = newValue;
					}				
				}
				
				if(this._SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN"); }
			}
		}
		
		/// <summary>
		/// Gets/sets the "TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE" property value to the provided value.<br />
		/// </summary>
		public string TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE
		{
			get
			{
				return _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
			}			
			set 
			{
				if(value != _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE)
				{
					string newValue = value;
					
					
					if(IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE(newValue)) 
					{
						_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = newValue;
					}				
				}
				
				if(this._SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE"); }
			}
		}
		
		/// <summary>
		/// Gets/sets the "TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT" property value to the provided value.<br />
		/// </summary>
		public string TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT
		{
			get
			{
				return _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT;
			}			
			set 
			{
				if(value != _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT)
				{
					string newValue = value;
					
					
					if(IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT(newValue)) 
					{
						_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT = newValue;
					}				
				}
				
				if(this._SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT"); }
			}
		}
		
		/// <summary>
		/// Gets/sets the "TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW" property value to the provided value.<br />
		/// </summary>
		public string TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW
		{
			get
			{
				return _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW;
			}			
			set 
			{
				if(value != _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW)
				{
					string newValue = value;
					
					
					if(IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW(newValue)) 
					{
						_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW = newValue;
					}				
				}
				
				if(this._SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW"); }
			}
		}
		
		/// <summary>
		/// Gets/sets the "TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE" property value to the provided value.<br />
		/// </summary>
		public byte TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE
		{
			get
			{
				return _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
			}			
			set 
			{
				if(value != _TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE)
				{
					byte newValue = value;
					// Coerce the value to be within the valid range.
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}

					if(IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE(newValue)) 
					{
						_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = newValue;
					}				
				}
				
				if(this._SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE"); }
			}
		}
		
		/// <summary>
		/// Gets/sets the "ID" property value to the provided value.<br />
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP013CT_Beamforming_MicFILTER_2.ID;
			}			
			set 
			{
				if(value != _TIMP013CT_Beamforming_MicFILTER_2.ID)
				{
					uint newValue = value;
					// Coerce the value to be within the valid range.
					if (newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}

					if(IsValidID(newValue)) 
					{
						_TIMP013CT_Beamforming_MicFILTER_2.ID = newValue;
					}				
				}
				
				if(this._SendNotification) { OnPropertyChanged("ID"); }
			}
		}
		
		/// <summary>
		/// Gets/sets the "RmrLabel" property value to the provided value.<br />
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP013CT_Beamforming_MicFILTER_2.RmrLabel;
			}			
			set 
			{
				if(value != _TIMP013CT_Beamforming_MicFILTER_2.RmrLabel)
				{
					string newValue = value;
					
					
					if(IsValidRmrLabel(newValue)) 
					{
						_TIMP013CT_Beamforming_MicFILTER_2.RmrLabel = newValue;
					}				
				}
				
				if(this._SendNotification) { OnPropertyChanged("RmrLabel"); }
			}
		}
		
		/// <summary>
		/// Gets/sets the "RmrType" property value to the provided value.<br />
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP013CT_Beamforming_MicFILTER_2.RmrType;
			}			
			set 
			{
				if(value != _TIMP013CT_Beamforming_MicFILTER_2.RmrType)
				{
					string newValue = value;
					
					
					if(IsValidRmrType(newValue)) 
					{
						_TIMP013CT_Beamforming_MicFILTER_2.RmrType = newValue;
					}				
				}
				
				if(this._SendNotification) { OnPropertyChanged("RmrType"); }
			}
		}


		/// <summary>
		/// Gets the parameter number for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Gets the max parameter size for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// Gets the property ID for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_PropertyID
		{
			get
			{
				return 3088;
			}
		}
		/// <summary>
		/// Gets the parameter number for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Gets the max parameter size for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize
		{
			get
			{
				// FCY is the widest field at 10. Both the payload parsing and the FCY validator
				// rely on this width.
				return 10;
			}
		}

		/// <summary>
		/// Gets the property ID for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY_PropertyID
		{
			get
			{
				return 3089;
			}
		}
		/// <summary>
		/// Gets the parameter number for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// Gets the max parameter size for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Gets the property ID for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get
			{
				return 3090;
			}
		}
		/// <summary>
		/// Gets the parameter number for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// Gets the max parameter size for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Gets the property ID for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_PropertyID
		{
			get
			{
				return 3091;
			}
		}
		/// <summary>
		/// Gets the parameter number for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		/// <summary>
		/// Gets the max parameter size for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// Gets the property ID for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT_PropertyID
		{
			get
			{
				return 3092;
			}
		}
		/// <summary>
		/// Gets the parameter number for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Gets the max parameter size for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Gets the property ID for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW_PropertyID
		{
			get
			{
				return 3093;
			}
		}
		/// <summary>
		/// Gets the parameter number for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Gets the max parameter size for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize
		{
			get
			{
				// ENABLE has a maximum width of 6 in the command payload, even though its value
				// never exceeds 2.
				return 6;
			}
		}

		/// <summary>
		/// Gets the property ID for the TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE property in this group.<br />
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_PropertyID
		{
			get
			{
				return 3094;
			}
		}
		/// <summary>
		/// Gets the parameter number for the ID property in this group.<br />
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				// ID, RmrLabel and RmrType have parameter number 0 and max size 0, so they
				// contribute nothing to the payload or the configuration lines.
				return 0;
			}
		}

		/// <summary>
		/// Gets the max parameter size for the ID property in this group.<br />
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the property ID for the ID property in this group.<br />
		/// </summary>
		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}
		/// <summary>
		/// Gets the parameter number for the RmrLabel property in this group.<br />
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the max parameter size for the RmrLabel property in this group.<br />
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the property ID for the RmrLabel property in this group.<br />
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		/// <summary>
		/// Gets the parameter number for the RmrType property in this group.<br />
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the max parameter size for the RmrType property in this group.<br />
		/// </summary>
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the property ID for the RmrType property in this group.<br />
		/// </summary>
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		/// <summary>
		/// This function sets all the values to default according to the data type.<br />
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = 0;
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY =  @"";
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN =  @"";
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE =  @"";
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT =  @"";
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW =  @"";
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = 0;
			this.ID = 0;
			this.RmrLabel =  @"";
			this.RmrType =  @"";
		}

		/// <summary>
		/// Sets all the values the same as the provided object.<br />
		/// </summary>
		public void SetValues(CTIMP013CT_Beamforming_MicFILTER_2 timp013ct_beamforming_micfilter_2)
		{
			// A null argument throws NullReferenceException on this first access.
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = timp013ct_beamforming_micfilter_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE;
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY = timp013ct_beamforming_micfilter_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY;
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = timp013ct_beamforming_micfilter_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN;
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = timp013ct_beamforming_micfilter_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT = timp013ct_beamforming_micfilter_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT;
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW = timp013ct_beamforming_micfilter_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW;
			this.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = timp013ct_beamforming_micfilter_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
			this.ID = timp013ct_beamforming_micfilter_2.ID;
			this.RmrLabel = timp013ct_beamforming_micfilter_2.RmrLabel;
			this.RmrType = timp013ct_beamforming_micfilter_2.RmrType;
		}

		/// <summary>
		/// Compares if the current instance is equal to the provided object.<br />
		/// </summary>
		public override bool Equals(Object other)
		{
			// Equals compares the raw stored fields directly, bypassing the getters.
			return other is CTIMP013CT_Beamforming_MicFILTER_2 && 
				this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE == ((CTIMP013CT_Beamforming_MicFILTER_2)other)._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE &&
				this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY == ((CTIMP013CT_Beamforming_MicFILTER_2)other)._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY &&
				this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN == ((CTIMP013CT_Beamforming_MicFILTER_2)other)._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN &&
				this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE == ((CTIMP013CT_Beamforming_MicFILTER_2)other)._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE &&
				this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT == ((CTIMP013CT_Beamforming_MicFILTER_2)other)._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT &&
				this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW == ((CTIMP013CT_Beamforming_MicFILTER_2)other)._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW &&
				this._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE == ((CTIMP013CT_Beamforming_MicFILTER_2)other)._TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE &&
				this._TIMP013CT_Beamforming_MicFILTER_2.ID == ((CTIMP013CT_Beamforming_MicFILTER_2)other)._TIMP013CT_Beamforming_MicFILTER_2.ID &&
				this._TIMP013CT_Beamforming_MicFILTER_2.RmrLabel == ((CTIMP013CT_Beamforming_MicFILTER_2)other)._TIMP013CT_Beamforming_MicFILTER_2.RmrLabel &&
				this._TIMP013CT_Beamforming_MicFILTER_2.RmrType == ((CTIMP013CT_Beamforming_MicFILTER_2)other)._TIMP013CT_Beamforming_MicFILTER_2.RmrType ;
		}

		/// <summary>
		/// Calculates the hash code for this value.<br />
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				// The hash comes from object identity, so two instances that are Equal can still
				// return different hash codes.
				return base.GetHashCode();
			}
		}

		/// <summary>
		/// Returns whether the current data is valid or not.<br />
		/// </summary>
		public virtual bool IsValid()
		{
			// The checks are joined with OR, so this returns true when any single field passes its
			// check.
			return IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE(_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE) ||
				IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY(_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY) ||
				IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN(_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN) ||
				IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE(_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE) ||
				IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT(_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT) ||
				IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW(_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW) ||
				IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE(_TIMP013CT_Beamforming_MicFILTER_2.TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE) ||
				IsValidID(_TIMP013CT_Beamforming_MicFILTER_2.ID) ||
				IsValidRmrLabel(_TIMP013CT_Beamforming_MicFILTER_2.RmrLabel) ||
				IsValidRmrType(_TIMP013CT_Beamforming_MicFILTER_2.RmrType) ;
		}


		/// <summary>
		/// Generates a string command to configure the all the values in a EPA "set configuration value" command, i.e. "<macro>9,0x9,0x2,0x0,0x0,0x2</macro>".<br />
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)12, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Generates a string command to configure the values in a EPA "set configuration value" command, i.e. "<macro>9,0x9,0x2,0x0,0x0,0x2</macro>" with a specific beginning provided.<br />
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Parameter numbers 1 to 7 match the *_ParameterNumber properties. Each line ends with
			// CRLF, and the lines are appended to the caller's existing configString rather than
			// replacing it.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)1, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)2, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)3, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)4, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)5, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)6, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)7, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE);
		}

		/// <summary>
		/// Generates a string command to configure the group ID in a EPA "set configuration value" command, i.e. "<macro>9,0x9</macro>".<br />
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This replaces configString instead of appending to it, unlike GetEPAConfigString.
			configString = string.Format("{0},{1}", (ushort)12, this.ID);
		}

		/// <summary>
		/// Generates a macro command to configure the values in a EPA "set configuration value" command based on a supplied macro prefix value, i.e. "<macro>$MACROPREFIX$,9,0x9,0x2,0x0,0x0,0x2</macro>"<br />
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The result stays empty unless subBlockNumber is 12 and parameterNumber is between 1
			// and 7. Callers can test for an empty result to detect an unmatched parameter.
			macrostring = "";
			// macroBeginning is built here, but the cases below format only the prefix and the
			// value.
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 12)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE);
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Generates a string with the expected payload length for this group to be used in EPA EBL validation, i.e. "24".<br />
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. It must equal the total width that
			// SetEPACommandPayload consumes.
			uint num = TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize +
				TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize +
				TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize +
				TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
				TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize +
				TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize +
				TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", num);
		}

		/// <summary>
		/// Generates a byte array payload used in a EPA "command message" command, i.e. "0x9 0x9 0x0 0x0 ..."<br />
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The numeric fields are converted to fixed-width text using their MaxParameterSize.
			// The string fields are right-padded with NUL characters to their MaxParameterSize,
			// so every field sits at the fixed offset that SetEPACommandPayload reads.
			payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize, (TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE).ToString().Length);
			payload = payload + TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY.PadRight((int)TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
			payload = payload + TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
			payload = payload + TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
			payload = payload + TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT.PadRight((int)TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
			payload = payload + TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW.PadRight((int)TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
			payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize, (TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE).ToString().Length);
		}

		/// <summary>
		/// Sets all the values based on a received EPA "command message" command.<br />
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int nPos = 0;
			// The payload is read in the same field order and at the same widths that
			// GetEPACommandPayload writes. ConvertStringToNumber advances nPos past the bytes it
			// reads, so every later field starts at the right offset only if TYPE is read first
			// with its maximum size of 3.
			TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nPos, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize));
			// The string fields sit at fixed widths of 10, 7, 7, 3 and 7, matching each
			// MaxParameterSize, and are right-padded with NUL characters. Trim('\0') strips that
			// padding. Substring throws if the payload is shorter than the running offset plus the
			// width.
			TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY = payload.Substring(nPos, 10).Trim('\0');
			// Each advance must equal the width just read. If a MaxParameterSize value changes,
			// these literals must change with it, or every later field is read from the wrong
			// offset.
			nPos += 10;
			TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = payload.Substring(nPos, 7).Trim('\0');
			nPos += 7;
			TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = payload.Substring(nPos, 7).Trim('\0');
			nPos += 7;
			TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT = payload.Substring(nPos, 3).Trim('\0');
			nPos += 3;
			TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW = payload.Substring(nPos, 7).Trim('\0');
			nPos += 7;
			// ENABLE is read last. ConvertStringToNumber consumes up to 6 characters here, per
			// ENABLE_MaxParameterSize.
			TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nPos, TIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Sets whether or not to send a notification when data is updated in this group.<br />
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// Pass false to batch updates, such as a payload parse, without raising events for
			// each field.
			_SendNotification = send;
		}

		/// <summary>
		/// "PropertyChanged" event used for notifying other classes that a value
		/// in this group has been changed.<br />
		/// 
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Notifies other classes that a value in this group has been changed.<br />
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Notifications are sent only when a handler is attached and _SendNotification is
			// true. The setters also check _SendNotification, so turning it off suppresses every
			// notification.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Accepts TYPE values from 0 to 11. The modulo test is always zero for whole numbers, so
		/// only the range check decides the result.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_TYPE(byte timp013ct_beamforming_micfilter_2_filter_2_type){
			// Check if the data is of the correct type.
			bool valid = true;
			
			// Check if the data might be out of range.
			if (timp013ct_beamforming_micfilter_2_filter_2_type < 0 || timp013ct_beamforming_micfilter_2_filter_2_type > 11)
			{
				valid = false;
			}
			else if (timp013ct_beamforming_micfilter_2_filter_2_type % 1 != 0 && timp013ct_beamforming_micfilter_2_filter_2_type != 11)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any non-null string of up to 10 characters, including an empty string.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_FCY(string timp013ct_beamforming_micfilter_2_filter_2_fcy){
			// Check if the data is of the correct type.
			bool valid = true;
			
			// Check if the data might be out of range.
			if (timp013ct_beamforming_micfilter_2_filter_2_fcy == null || timp013ct_beamforming_micfilter_2_filter_2_fcy.Length < 0 || timp013ct_beamforming_micfilter_2_filter_2_fcy.Length > 10)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any non-null string of up to 7 characters.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_GAIN(string timp013ct_beamforming_micfilter_2_filter_2_gain){
			// Check if the data is of the correct type.
			bool valid = true;
			
			// Check if the data might be out of range.
			if (timp013ct_beamforming_micfilter_2_filter_2_gain == null || timp013ct_beamforming_micfilter_2_filter_2_gain.Length < 0 || timp013ct_beamforming_micfilter_2_filter_2_gain.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any non-null string of up to 7 characters.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE(string timp013ct_beamforming_micfilter_2_filter_2_slope){
			// Check if the data is of the correct type.
			bool valid = true;
			
			// Check if the data might be out of range.
			if (timp013ct_beamforming_micfilter_2_filter_2_slope == null || timp013ct_beamforming_micfilter_2_filter_2_slope.Length < 0 || timp013ct_beamforming_micfilter_2_filter_2_slope.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any non-null string of up to 3 characters.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_SFT(string timp013ct_beamforming_micfilter_2_filter_2_sft){
			// Check if the data is of the correct type.
			bool valid = true;
			
			// Check if the data might be out of range.
			if (timp013ct_beamforming_micfilter_2_filter_2_sft == null || timp013ct_beamforming_micfilter_2_filter_2_sft.Length < 0 || timp013ct_beamforming_micfilter_2_filter_2_sft.Length > 3)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any non-null string of up to 7 characters.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_BW(string timp013ct_beamforming_micfilter_2_filter_2_bw){
			// Check if the data is of the correct type.
			bool valid = true;
			
			// Check if the data might be out of range.
			if (timp013ct_beamforming_micfilter_2_filter_2_bw == null || timp013ct_beamforming_micfilter_2_filter_2_bw.Length < 0 || timp013ct_beamforming_micfilter_2_filter_2_bw.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts ENABLE values from 0 to 2.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE(byte timp013ct_beamforming_micfilter_2_filter_2_enable){
			// Check if the data is of the correct type.
			bool valid = true;
			
			// Check if the data might be out of range.
			if (timp013ct_beamforming_micfilter_2_filter_2_enable < 0 || timp013ct_beamforming_micfilter_2_filter_2_enable > 2)
			{
				valid = false;
			}
			else if (timp013ct_beamforming_micfilter_2_filter_2_enable % 1 != 0 && timp013ct_beamforming_micfilter_2_filter_2_enable != 2)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts IDs from 0 to 4294967040.
		/// </summary>
		protected bool IsValidID(uint id){
			// Check if the data is of the correct type.
			bool valid = true;
			
			// Check if the data might be out of range.
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any non-null label of up to 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel){
			// Check if the data is of the correct type.
			bool valid = true;
			
			// Check if the data might be out of range.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any non-null type string of up to 255 characters.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype){
			// Check if the data is of the correct type.
			bool valid = true;
			
			// Check if the data might be out of range.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}


	}

  #pragma warning restore 0219 // Restore compiler warning.
}
