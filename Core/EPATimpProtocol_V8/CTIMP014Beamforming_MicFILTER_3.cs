/*
 * Holds one set of seven filter parameters plus an ID and two label strings, checks each value as
 * it is assigned, and renders the values as several kinds of EPA protocol text. Every public
 * setter clamps or validates its input, writes it into one private struct, and then raises
 * PropertyChanged unless notifications are switched off. The config, group, macro and payload
 * methods read the values back through the getters, so their output reflects only what passed
 * validation. GetEPACommandPayload and SetEPACommandPayload share one fixed-width layout built
 * from the MaxParameterSize constants, so the field order in the two methods must stay identical.
 */
using System;
using System.Collections.Generic;
using PelreTix;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	public  class CTIMP014Beamforming_MicFILTER_3 : INotifyPropertyChanged
	{
		
		
		
		/// <summary>
		/// Sequential layout with one-byte packing fixes the field order and removes padding if the
		/// struct is marshaled. Inside this class it is simply the single store behind all ten
		/// public properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014Beamforming_MicFILTER_3
		{
		  	public Byte TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE;
			public string TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY;
			public string TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN;
			public string TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE;
			public string TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT;
			public string TIMP014Beamforming_MicFILTER_3_FILTER_3_BW;
			public Byte TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE;
		  	public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Every getter reads this struct, and each setter writes to it only after its validator
		/// accepts the value. Equals compares two instances through these fields directly rather
		/// than through the properties.
		/// </summary>
		private STIMP014Beamforming_MicFILTER_3 _TIMP014Beamforming_MicFILTER_3;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Defaults to true. While it is false, neither the setters nor OnPropertyChanged raise
		/// PropertyChanged. A caller can turn it off to load many values at once, for example
		/// through SetEPACommandPayload, without getting one event per field.
		/// </summary>
		protected bool _SendNotification = true;

	    /// <summary>
	    /// String fields in a fresh struct are null, so they are set to empty before
	    /// SetDefaultValues runs. No handler can be attached to PropertyChanged yet, so the events
	    /// raised during construction reach no one.
	    /// </summary>
	    public CTIMP014Beamforming_MicFILTER_3()
		{
			_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY = string.Empty;
			_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN = string.Empty;
			_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE = string.Empty;
			_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT = string.Empty;
			_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_BW = string.Empty;
			_TIMP014Beamforming_MicFILTER_3.RmrLabel = string.Empty;
			_TIMP014Beamforming_MicFILTER_3.RmrType = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// this() applies the defaults first, then SetValues copies every property from the source
		/// through the setters. A null source throws NullReferenceException on the first property
		/// read.
		/// </summary>
		public CTIMP014Beamforming_MicFILTER_3(CTIMP014Beamforming_MicFILTER_3 timp014beamforming_micfilter_3) : this()
		{
			SetValues(timp014beamforming_micfilter_3);	
		}

		~CTIMP014Beamforming_MicFILTER_3()
		{
		}


		
		public Byte TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE
		{
			get
    		{
                return (_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE);
			}

    		set
    		{                  		
                // Assigning the value already stored skips the clamp and the store, but control
                // still falls through to the notification below.
                if (value != _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE)
                {
                    byte v_timp014beamforming_micfilter_3_filter_3_type = value;
                    
                    // Values above 11 are clamped instead of rejected, so assigning 15 stores 11.
                    if (v_timp014beamforming_micfilter_3_filter_3_type > 11)
                    {
                        v_timp014beamforming_micfilter_3_filter_3_type = 11;
                    }
                                       
                    if (v_timp014beamforming_micfilter_3_filter_3_type < 0)
                    {
                        v_timp014beamforming_micfilter_3_filter_3_type = 0;
                    }
                    
					// At this point the value lies between 0 and 11, so the range check accepts it
					// and it is stored.
					if (IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE(v_timp014beamforming_micfilter_3_filter_3_type))
					{
	                    _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE = v_timp014beamforming_micfilter_3_filter_3_type;
					}
                }
                
                // The event is raised after every assignment while notifications are on, including
                // assignments that changed nothing. OnPropertyChanged then checks the flag a
                // second time.
                if (_SendNotification)
                {
                	OnPropertyChanged("TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE");
				}
    		}  								
		}
		
		public string TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY
		{
			get
    		{
                return (_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY);
			}

    		set
    		{                  		
                // For strings, != compares the contents, so assigning equal text skips the store
                // but still notifies.
                if (value != _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY)
                {
                    string v_timp014beamforming_micfilter_3_filter_3_fcy = value; 
                    
					// A null value, or one longer than 10 characters, is dropped without an
					// exception and the old value stays. The limit equals FCY_MaxParameterSize, so
					// a stored value always fits its payload slot.
					if (IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_FCY(v_timp014beamforming_micfilter_3_filter_3_fcy))
					{
	                    _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY = v_timp014beamforming_micfilter_3_filter_3_fcy;
					}
                }
                
                if (_SendNotification)
                {
                	OnPropertyChanged("TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY");
				}
    		}  								
		}
		
		public string TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN
		{
			get
    		{
                return (_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN);
			}

    		set
    		{                  		
                if (value != _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN)
                {
                    string v_timp014beamforming_micfilter_3_filter_3_gain = value; 
                    
					// Same pattern as FCY, with a 7-character limit that matches
					// GAIN_MaxParameterSize. A rejected value leaves the old one in place, yet
					// PropertyChanged still fires.
					if (IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN(v_timp014beamforming_micfilter_3_filter_3_gain))
					{
	                    _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN = v_timp014beamforming_micfilter_3_filter_3_gain;
					}
                }
                
                if (_SendNotification)
                {
                	OnPropertyChanged("TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN");
				}
    		}  								
		}
		
		public string TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE
		{
			get
    		{
                return (_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE);
			}

    		set
    		{                  		
                if (value != _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE)
                {
                    string v_timp014beamforming_micfilter_3_filter_3_slope = value; 
                    
					// The 7-character limit matches SLOPE_MaxParameterSize, which keeps the padded
					// payload slot exactly 7 wide.
					if (IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE(v_timp014beamforming_micfilter_3_filter_3_slope))
					{
	                    _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE = v_timp014beamforming_micfilter_3_filter_3_slope;
					}
                }
                
                if (_SendNotification)
                {
                	OnPropertyChanged("TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE");
				}
    		}  								
		}
		
		public string TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT
		{
			get
    		{
                return (_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT);
			}

    		set
    		{                  		
                if (value != _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT)
                {
                    string v_timp014beamforming_micfilter_3_filter_3_sft = value; 
                    
					// The 3-character limit matches SFT_MaxParameterSize, the narrowest string
					// slot in the payload.
					if (IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_SFT(v_timp014beamforming_micfilter_3_filter_3_sft))
					{
	                    _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT = v_timp014beamforming_micfilter_3_filter_3_sft;
					}
                }
                
                if (_SendNotification)
                {
                	OnPropertyChanged("TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT");
				}
    		}  								
		}
		
		public string TIMP014Beamforming_MicFILTER_3_FILTER_3_BW
		{
			get
    		{
                return (_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_BW);
			}

    		set
    		{                  		
                if (value != _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_BW)
                {
                    string v_timp014beamforming_micfilter_3_filter_3_bw = value; 
                    
					// The 7-character limit matches BW_MaxParameterSize. Null or longer text is
					// dropped silently.
					if (IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_BW(v_timp014beamforming_micfilter_3_filter_3_bw))
					{
	                    _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_BW = v_timp014beamforming_micfilter_3_filter_3_bw;
					}
                }
                
                if (_SendNotification)
                {
                	OnPropertyChanged("TIMP014Beamforming_MicFILTER_3_FILTER_3_BW");
				}
    		}  								
		}
		
		public Byte TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE
		{
			get
    		{
                return (_TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE);
			}

    		set
    		{                  		
                if (value != _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE)
                {
                    byte v_timp014beamforming_micfilter_3_filter_3_enable = value;
                    
                    // Values above 2 are clamped, so assigning 9 stores 2, while 0, 1 and 2 pass
                    // through unchanged.
                    if (v_timp014beamforming_micfilter_3_filter_3_enable > 2)
                    {
                        v_timp014beamforming_micfilter_3_filter_3_enable = 2;
                    }
                                       
                    if (v_timp014beamforming_micfilter_3_filter_3_enable < 0)
                    {
                        v_timp014beamforming_micfilter_3_filter_3_enable = 0;
                    }
                    
					if (IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE(v_timp014beamforming_micfilter_3_filter_3_enable))
					{
	                    _TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE = v_timp014beamforming_micfilter_3_filter_3_enable;
					}
                }
                
                if (_SendNotification)
                {
                	OnPropertyChanged("TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE");
				}
    		}  								
		}
		
		public UInt32 ID
		{
			get
    		{
                return (_TIMP014Beamforming_MicFILTER_3.ID);
			}

    		set
    		{                  		
                // An ID equal to the current one skips clamping and storing, but the event still
                // fires below.
                if (value != _TIMP014Beamforming_MicFILTER_3.ID)
                {
                    uint v_id = value;
                    
                    // Only the top 255 uint values are affected. For example, 4294967295 is stored
                    // as 4294967040.
                    if (v_id > 4294967040)
                    {
                        v_id = 4294967040;
                    }
                                       
                    if (v_id < 0)
                    {
                        v_id = 0;
                    }
                    
					if (IsValidID(v_id))
					{
	                    _TIMP014Beamforming_MicFILTER_3.ID = v_id;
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
                return (_TIMP014Beamforming_MicFILTER_3.RmrLabel);
			}

    		set
    		{                  		
                if (value != _TIMP014Beamforming_MicFILTER_3.RmrLabel)
                {
                    string v_rmrlabel = value; 
                    
					// Labels may be empty but no longer than 255 characters. Null or longer text
					// leaves the previous label unchanged.
					if (IsValidRmrLabel(v_rmrlabel))
					{
	                    _TIMP014Beamforming_MicFILTER_3.RmrLabel = v_rmrlabel;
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
                return (_TIMP014Beamforming_MicFILTER_3.RmrType);
			}

    		set
    		{                  		
                if (value != _TIMP014Beamforming_MicFILTER_3.RmrType)
                {
                    string v_rmrtype = value; 
                    
					// RmrType follows the same 255-character rule as RmrLabel, and rejected input
					// is ignored without error.
					if (IsValidRmrType(v_rmrtype))
					{
	                    _TIMP014Beamforming_MicFILTER_3.RmrType = v_rmrtype;
					}
                }
                
                if (_SendNotification)
                {
                	OnPropertyChanged("RmrType");
				}
    		}  								
		}
		
		/// <summary>
		/// ParameterNumber is the index written after block number 12 in config and macro lines.
		/// The values 1 to 7 here match the literals used in GetEPAConfigString and the case labels
		/// in GetEPAMacroString, which do not read these properties. Changing one without the other
		/// puts them out of step.
		/// </summary>
		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE_ParameterNumber 
		{ 
			get 
			{ 
				return 1; 			
			} 
		}	


		/// <summary>
		/// MaxParameterSize is the fixed width of this field in the command payload.
		/// GetEPAPayloadLength adds these widths together, and Get/SetEPACommandPayload use them as
		/// slot sizes and offsets.
		/// </summary>
		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize 
		{ 
			get 
			{ 
				return 3; 			
			} 
		}	


		/// <summary>
		/// PropertyID values are constants exposed to callers. Nothing in this class reads them.
		/// </summary>
		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE_PropertyID
		{ 
			get 
			{ 
				return 1472; 			
			} 
		}


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY_ParameterNumber 
		{ 
			get 
			{ 
				return 2; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize 
		{ 
			get 
			{ 
				return 10; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY_PropertyID
		{ 
			get 
			{ 
				return 1473; 			
			} 
		}


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN_ParameterNumber 
		{ 
			get 
			{ 
				return 3; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize 
		{ 
			get 
			{ 
				return 7; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN_PropertyID
		{ 
			get 
			{ 
				return 1474; 			
			} 
		}


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber 
		{ 
			get 
			{ 
				return 4; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize 
		{ 
			get 
			{ 
				return 7; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE_PropertyID
		{ 
			get 
			{ 
				return 1475; 			
			} 
		}


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT_ParameterNumber 
		{ 
			get 
			{ 
				return 5; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize 
		{ 
			get 
			{ 
				return 3; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT_PropertyID
		{ 
			get 
			{ 
				return 1476; 			
			} 
		}


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_BW_ParameterNumber 
		{ 
			get 
			{ 
				return 6; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize 
		{ 
			get 
			{ 
				return 7; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_BW_PropertyID
		{ 
			get 
			{ 
				return 1477; 			
			} 
		}


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber 
		{ 
			get 
			{ 
				return 7; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize 
		{ 
			get 
			{ 
				return 6; 			
			} 
		}	


		public static UInt32 TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE_PropertyID
		{ 
			get 
			{ 
				return 1478; 			
			} 
		}


		/// <summary>
		/// ID, RmrLabel and RmrType have a ParameterNumber and MaxParameterSize of 0. They never
		/// appear as parameters in config, macro or payload text, and ID's zero width adds nothing
		/// to the payload length.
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
		/// Virtual and called from the constructor, so an override runs before a derived
		/// constructor's body. Each reset goes through a setter, so each one raises PropertyChanged
		/// while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{			
			TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE = 0;
			TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY = "";
			TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN = "";
			TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE = "";
			TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT = "";
			TIMP014Beamforming_MicFILTER_3_FILTER_3_BW = "";
			TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies through the public getters and setters. As a result, each value is clamped and
		/// validated again, and one PropertyChanged fires per property, ten in total. The order of
		/// those events follows the order of the assignments below.
		/// </summary>
		public void SetValues(CTIMP014Beamforming_MicFILTER_3 timp014beamforming_micfilter_3)
		{
			TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE = timp014beamforming_micfilter_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE;
			TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY = timp014beamforming_micfilter_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY;
			TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN = timp014beamforming_micfilter_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN;
			TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE = timp014beamforming_micfilter_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE;
			TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT = timp014beamforming_micfilter_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT;
			TIMP014Beamforming_MicFILTER_3_FILTER_3_BW = timp014beamforming_micfilter_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_BW;
			TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE = timp014beamforming_micfilter_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE;
			ID = timp014beamforming_micfilter_3.ID;
			RmrLabel = timp014beamforming_micfilter_3.RmrLabel;
			RmrType = timp014beamforming_micfilter_3.RmrType;
		}
	    

		/// <summary>
		/// Compares all ten stored fields, using value equality for the strings, so two instances
		/// with the same text and numbers are equal. A null argument or an object of any other type
		/// yields false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (other is CTIMP014Beamforming_MicFILTER_3)
			{
				return this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE == ((CTIMP014Beamforming_MicFILTER_3)other)._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE
						&& this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY == ((CTIMP014Beamforming_MicFILTER_3)other)._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY
						&& this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN == ((CTIMP014Beamforming_MicFILTER_3)other)._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN
						&& this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE == ((CTIMP014Beamforming_MicFILTER_3)other)._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE
						&& this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT == ((CTIMP014Beamforming_MicFILTER_3)other)._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT
						&& this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_BW == ((CTIMP014Beamforming_MicFILTER_3)other)._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_BW
						&& this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE == ((CTIMP014Beamforming_MicFILTER_3)other)._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE
						&& this._TIMP014Beamforming_MicFILTER_3.ID == ((CTIMP014Beamforming_MicFILTER_3)other)._TIMP014Beamforming_MicFILTER_3.ID
						&& this._TIMP014Beamforming_MicFILTER_3.RmrLabel == ((CTIMP014Beamforming_MicFILTER_3)other)._TIMP014Beamforming_MicFILTER_3.RmrLabel
						&& this._TIMP014Beamforming_MicFILTER_3.RmrType == ((CTIMP014Beamforming_MicFILTER_3)other)._TIMP014Beamforming_MicFILTER_3.RmrType;
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return 
				IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE(this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE) || 
				IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_FCY(this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY) || 
				IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN(this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN) || 
				IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE(this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE) || 
				IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_SFT(this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT) || 
				IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_BW(this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_BW) || 
				IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE(this._TIMP014Beamforming_MicFILTER_3.TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE) || 
				IsValidID(this._TIMP014Beamforming_MicFILTER_3.ID) || 
				IsValidRmrLabel(this._TIMP014Beamforming_MicFILTER_3.RmrLabel) || 
				IsValidRmrType(this._TIMP014Beamforming_MicFILTER_3.RmrType);
		}
	    
		/// <summary>
		/// Builds the line prefix from block number 12 and the ID, then passes it to the overload
		/// below. With ID 5 the prefix is "12,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = 
				string.Format("{0}{1}", 
				((ushort)12), 
				",") + this.ID + ",";

			GetEPAConfigString(configBeginning, ref configString);
		}


		/// <summary>
		/// Appends seven CRLF-terminated lines to whatever configString already holds, one per
		/// filter parameter in ParameterNumber order. Each line is the prefix, 12, the parameter
		/// number, then the value. With prefix "12,5," and TYPE 3, the first line is "12,5,12,1,3".
		/// The two label strings are not written.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{

			configString += string.Format("{0}{1}{2}{3}{4}", 
				configBeginning, ((UInt16)12),
				",",
				(UInt16)1,
				"," + TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE + "\r\n");
			configString += string.Format("{0}{1}{2}{3}{4}", 
				configBeginning, ((UInt16)12),
				",",
				(UInt16)2,
				"," + TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY + "\r\n");
			configString += string.Format("{0}{1}{2}{3}{4}", 
				configBeginning, ((UInt16)12),
				",",
				(UInt16)3,
				"," + TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN + "\r\n");
			configString += string.Format("{0}{1}{2}{3}{4}", 
				configBeginning, ((UInt16)12),
				",",
				(UInt16)4,
				"," + TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE + "\r\n");
			configString += string.Format("{0}{1}{2}{3}{4}", 
				configBeginning, ((UInt16)12),
				",",
				(UInt16)5,
				"," + TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT + "\r\n");
			configString += string.Format("{0}{1}{2}{3}{4}", 
				configBeginning, ((UInt16)12),
				",",
				(UInt16)6,
				"," + TIMP014Beamforming_MicFILTER_3_FILTER_3_BW + "\r\n");
			configString += string.Format("{0}{1}{2}{3}{4}", 
				configBeginning, ((UInt16)12),
				",",
				(UInt16)7,
				"," + TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE + "\r\n");


		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString instead of appending to it. For
		/// example, ID 5 gives "12,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0}{1}{2}", 
				((ushort)12), 
				",", 
				this.ID);
		}

		/// <summary>
		/// Clears macrostring first, so any sub-block other than 12, or a parameter number outside
		/// 1 to 7, returns an empty string. Otherwise the result is the prefix, a comma and the
		/// single value: prefix "M", sub-block 12, parameter 3 and GAIN "-6" give "M,-6".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string configBeginning = string.Format("{0}{1}{2}{3}{4}{5}", 
				prefix, 
				",",
				subBlockNumber,
				",",
				parameterNumber,
				",");			

			if (subBlockNumber == 12)
			{					
				switch (parameterNumber)
				{
					case 1:
					{
						macrostring = string.Format("{0}{1}{2}", prefix, ",", TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE);
						break;
					}
					case 2:
					{
						macrostring = string.Format("{0}{1}{2}", prefix, ",", TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY);
						break;
					}
					case 3:
					{
						macrostring = string.Format("{0}{1}{2}", prefix, ",", TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN);
						break;
					}
					case 4:
					{
						macrostring = string.Format("{0}{1}{2}", prefix, ",", TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE);
						break;
					}
					case 5:
					{
						macrostring = string.Format("{0}{1}{2}", prefix, ",", TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT);
						break;
					}
					case 6:
					{
						macrostring = string.Format("{0}{1}{2}", prefix, ",", TIMP014Beamforming_MicFILTER_3_FILTER_3_BW);
						break;
					}
					case 7:
					{
						macrostring = string.Format("{0}{1}{2}", prefix, ",", TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE);
						break;
					}
				}												
			}
		}

		/// <summary>
		/// Adds up the fixed slot widths: 3+10+7+7+3+7+6+0 = 43, returned as the text "43". The
		/// result depends only on the constants, never on the current values.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize + 
				TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize + 
				TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize + 
				TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize + 
				TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize + 
				TIMP014Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize + 
				TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize + 
				ID_MaxParameterSize ;

			payloadLength = string.Format("{0}", length);			
		}


		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The numeric fields go through C1Packet.ConvertNumberToString, which receives the
			// slot width and the current digit count, for example 1 for a TYPE of 3.
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE, TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE.ToString().Length);
			// The string fields are padded with NUL to their MaxParameterSize, so
			// SetEPACommandPayload can read them back at fixed offsets.
			payload += TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY.PadRight((int)TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
			// PadRight never shortens a string. Because the setter keeps GAIN within 7 characters,
			// this slot is always exactly 7 wide: "-6" becomes "-6" followed by five NULs.
			payload += TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
			payload += TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
			payload += TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT.PadRight((int)TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
			payload += TIMP014Beamforming_MicFILTER_3_FILTER_3_BW.PadRight((int)TIMP014Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE, TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields back in the same order GetEPACommandPayload wrote them, starting at
		/// offset 0. For the numeric fields, the offset is passed by ref into
		/// C1Packet.ConvertStringToNumber. After each string slot, the offset is moved forward by
		/// that slot's width. Every value goes through its setter, so it is clamped and validated
		/// again and raises PropertyChanged unless notifications are off.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadCount = 0;

			// Convert.ToByte throws if the parsed number does not fit in a byte. Numbers from 12
			// to 255 are clamped to 11 by the setter.
			TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadCount, TIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException when the payload is shorter than the
			// offset plus the slot width. Trim('\0') strips the NUL padding, including any NULs at
			// the start of the slot.
			TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY = (payload.Substring(payloadCount, (int)TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize)).Trim('\0');
			payloadCount += (int)TIMP014Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize;
			TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN = (payload.Substring(payloadCount, (int)TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize)).Trim('\0');
			payloadCount += (int)TIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize;
			TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE = (payload.Substring(payloadCount, (int)TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize)).Trim('\0');
			payloadCount += (int)TIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
			TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT = (payload.Substring(payloadCount, (int)TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize)).Trim('\0');
			payloadCount += (int)TIMP014Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize;
			TIMP014Beamforming_MicFILTER_3_FILTER_3_BW = (payload.Substring(payloadCount, (int)TIMP014Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize)).Trim('\0');
			payloadCount += (int)TIMP014Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize;
			// The last slot, so its length decides whether a payload is long enough. Values from 3
			// to 255 end up stored as 2.
			TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadCount, TIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Changing the flag raises no event by itself. Values changed while it was off are not
		/// announced again when it is turned back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts 0 through 11 inclusive. Because the setter clamps first, a value arriving from
		/// the setter always passes.
		/// </summary>
		protected bool IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_TYPE(byte timp014beamforming_micfilter_3_filter_3_type)
		{
			bool isValid = true;
		
			if ((timp014beamforming_micfilter_3_filter_3_type < 0 ) || (timp014beamforming_micfilter_3_filter_3_type > 11 ))
			{
				isValid = false;
			}
			else if ((timp014beamforming_micfilter_3_filter_3_type  % 1 != 0)  && (timp014beamforming_micfilter_3_filter_3_type != 11 ))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// Rejects null and strings longer than 10 characters. An empty string is accepted, which
		/// is what SetDefaultValues stores.
		/// </summary>
		protected bool IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_FCY(string timp014beamforming_micfilter_3_filter_3_fcy)
		{
			bool isValid = true;
		
			if ((timp014beamforming_micfilter_3_filter_3_fcy == null) || (timp014beamforming_micfilter_3_filter_3_fcy.Length < 0) || (timp014beamforming_micfilter_3_filter_3_fcy.Length > 10))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		protected bool IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_GAIN(string timp014beamforming_micfilter_3_filter_3_gain)
		{
			bool isValid = true;
		
			if ((timp014beamforming_micfilter_3_filter_3_gain == null) || (timp014beamforming_micfilter_3_filter_3_gain.Length < 0) || (timp014beamforming_micfilter_3_filter_3_gain.Length > 7))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		protected bool IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_SLOPE(string timp014beamforming_micfilter_3_filter_3_slope)
		{
			bool isValid = true;
		
			if ((timp014beamforming_micfilter_3_filter_3_slope == null) || (timp014beamforming_micfilter_3_filter_3_slope.Length < 0) || (timp014beamforming_micfilter_3_filter_3_slope.Length > 7))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		protected bool IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_SFT(string timp014beamforming_micfilter_3_filter_3_sft)
		{
			bool isValid = true;
		
			if ((timp014beamforming_micfilter_3_filter_3_sft == null) || (timp014beamforming_micfilter_3_filter_3_sft.Length < 0) || (timp014beamforming_micfilter_3_filter_3_sft.Length > 3))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		protected bool IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_BW(string timp014beamforming_micfilter_3_filter_3_bw)
		{
			bool isValid = true;
		
			if ((timp014beamforming_micfilter_3_filter_3_bw == null) || (timp014beamforming_micfilter_3_filter_3_bw.Length < 0) || (timp014beamforming_micfilter_3_filter_3_bw.Length > 7))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// Accepts 0, 1 and 2, the same range the ENABLE setter clamps to.
		/// </summary>
		protected bool IsValidTIMP014Beamforming_MicFILTER_3_FILTER_3_ENABLE(byte timp014beamforming_micfilter_3_filter_3_enable)
		{
			bool isValid = true;
		
			if ((timp014beamforming_micfilter_3_filter_3_enable < 0 ) || (timp014beamforming_micfilter_3_filter_3_enable > 2 ))
			{
				isValid = false;
			}
			else if ((timp014beamforming_micfilter_3_filter_3_enable  % 1 != 0)  && (timp014beamforming_micfilter_3_filter_3_enable != 2 ))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// Accepts any uint up to and including 4294967040, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
		
			if ((id < 0 ) || (id > 4294967040 ))
			{
				isValid = false;
			}
			else if ((id  % 1 != 0)  && (id != 4294967040 ))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// Rejects null and strings over 255 characters. An empty label is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
		
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
		
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				isValid = false;
			}
			
			return isValid;
		}
	    
		/// <summary>
		/// Each event carries the name of the public property as a string literal copied from its
		/// setter, so renaming a property means updating that literal too.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
	 
	    /// <summary>
	    /// Copies the delegate to a local before the null check, so a handler removed on another
	    /// thread between the check and the call cannot cause a NullReferenceException. The flag
	    /// check here also covers derived classes that call this method directly.
	    /// </summary>
	    protected virtual void OnPropertyChanged(string name)
	    {
	        PropertyChangedEventHandler handler = PropertyChanged;
	        if (handler != null && _SendNotification == true)
	        {
	            handler(this, new PropertyChangedEventArgs(name));
	        }
	    }
	}
}
