/*
 * Holds ten values in one private struct: a byte type code, five strings, a byte enable code, a
 * numeric ID and two more strings. It moves them to and from several text forms. Every write goes
 * through a property setter that clamps numeric input, drops strings that fail a length check, and
 * raises PropertyChanged unless notifications are switched off. The static ParameterNumber and
 * MaxParameterSize values tie each field to its slot. The config, macro and payload methods emit
 * fields in parameter order 1 to 7, and the payload writer and reader must agree on the same fixed
 * widths. SetDefaultValues, SetValues and SetEPACommandPayload all assign through the setters, so
 * their input gets the same clamping and checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Xml.Linq;
using PelreTix;
using System.Xml;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{ 
	/// <summary>
	/// Mutable value holder that listeners can watch through INotifyPropertyChanged; two instances
	/// compare equal when all stored members match.
	/// </summary>
	public class CTIMP013Bma360_MicFILTER_2 : INotifyPropertyChanged
	{
	
		/// <summary>
		/// All state lives in this single struct value. Because it is a field and not a property,
		/// the setters assign its members in place rather than on a copy.
		/// </summary>
		private CTIMP013Bma360_MicFILTER_2.STIMP013Bma360_MicFILTER_2 _TIMP013Bma360_MicFILTER_2;
    	
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>(); 
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>(); 
		/// <summary>
		/// Checked both in each setter and again in OnPropertyChanged; SetSendNotification is the
		/// only method here that changes it.
		/// </summary>
		protected bool _SendNotification = true;
		
		public CTIMP013Bma360_MicFILTER_2()
		{
		
			// String members of a fresh struct start as null. These lines give every string an
			// empty value first, so the "" assignments in SetDefaultValues find equal values and
			// store nothing new.
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_FCY = String.Empty;
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN = String.Empty;
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE = String.Empty;
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SFT = String.Empty;
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_BW = String.Empty;
			_TIMP013Bma360_MicFILTER_2.RmrLabel = String.Empty;
			_TIMP013Bma360_MicFILTER_2.RmrType = String.Empty;
				SetDefaultValues();
		}
		
		/// <summary>
		/// Runs this() first so the new object starts from defaults, then SetValues re-applies each
		/// source value through the setters. A null source throws a NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CTIMP013Bma360_MicFILTER_2(CTIMP013Bma360_MicFILTER_2 timp013bma360_micfilter_2)
			 : this()
		{
			SetValues(timp013bma360_micfilter_2);
		}
		~CTIMP013Bma360_MicFILTER_2()
		{
		
		}

		
		
		/// <summary>
		/// Ten members in declaration order; until the constructor fills them, the bytes and the
		/// UInt32 are 0 and the strings are null.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013Bma360_MicFILTER_2
		{
			public byte TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE;
			public string TIMP013Bma360_MicFILTER_2_FILTER_2_FCY;
			public string TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN;
			public string TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE;
			public string TIMP013Bma360_MicFILTER_2_FILTER_2_SFT;
			public string TIMP013Bma360_MicFILTER_2_FILTER_2_BW;
			public byte TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		};
		
		/// <summary>
		/// Accepts 0 to 11: a larger value is clamped to 11 before validation, so setting 20 stores
		/// 11. Setting the value already stored skips the store but still notifies.
		/// </summary>
		public byte TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE
		{
			set
			{
				if (value != _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE)
				{
					byte itimp013bma360_micfilter_2_filter_2_type = value; 
					
					if (itimp013bma360_micfilter_2_filter_2_type > 11) 
					{ 
						itimp013bma360_micfilter_2_filter_2_type = 11;
					}
		
					if (itimp013bma360_micfilter_2_filter_2_type < 0) 
					{ 
						itimp013bma360_micfilter_2_filter_2_type = 0;
					}
					if (IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_TYPE(itimp013bma360_micfilter_2_filter_2_type))
					{
						_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE = itimp013bma360_micfilter_2_filter_2_type;
					}
				}
				// Raised after every set, including when the value equals the stored one or was
				// not stored, so a listener can get an event with no change behind it.
				if (_SendNotification){OnPropertyChanged("TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE");}
			}
			get
			{
				return _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE;
			}
			
		}
		/// <summary>
		/// Strings are not clamped: null, or more than 10 characters, fails the check and the
		/// previous value stays. An 11-character string leaves this field unchanged. The limit
		/// matches FCY_MaxParameterSize.
		/// </summary>
		public string TIMP013Bma360_MicFILTER_2_FILTER_2_FCY
		{
			set
			{
				if (value != _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_FCY)
				{
					string itimp013bma360_micfilter_2_filter_2_fcy = value; 
						
					if (IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_FCY(itimp013bma360_micfilter_2_filter_2_fcy))
					{
						_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_FCY = itimp013bma360_micfilter_2_filter_2_fcy;
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP013Bma360_MicFILTER_2_FILTER_2_FCY");}
			}
			get
			{
				return _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_FCY;
			}
			
		}
		/// <summary>
		/// Same scheme as FCY with a 7-character limit; a rejected value keeps the old gain and
		/// still raises the event.
		/// </summary>
		public string TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN
		{
			set
			{
				if (value != _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN)
				{
					string itimp013bma360_micfilter_2_filter_2_gain = value; 
						
					if (IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_GAIN(itimp013bma360_micfilter_2_filter_2_gain))
					{
						_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN = itimp013bma360_micfilter_2_filter_2_gain;
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN");}
			}
			get
			{
				return _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN;
			}
			
		}
		/// <summary>
		/// Same scheme with a 7-character limit, matching SLOPE_MaxParameterSize.
		/// </summary>
		public string TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE
		{
			set
			{
				if (value != _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE)
				{
					string itimp013bma360_micfilter_2_filter_2_slope = value; 
						
					if (IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE(itimp013bma360_micfilter_2_filter_2_slope))
					{
						_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE = itimp013bma360_micfilter_2_filter_2_slope;
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE");}
			}
			get
			{
				return _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE;
			}
			
		}
		/// <summary>
		/// Same scheme with a 3-character limit, matching SFT_MaxParameterSize.
		/// </summary>
		public string TIMP013Bma360_MicFILTER_2_FILTER_2_SFT
		{
			set
			{
				if (value != _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SFT)
				{
					string itimp013bma360_micfilter_2_filter_2_sft = value; 
						
					if (IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_SFT(itimp013bma360_micfilter_2_filter_2_sft))
					{
						_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SFT = itimp013bma360_micfilter_2_filter_2_sft;
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP013Bma360_MicFILTER_2_FILTER_2_SFT");}
			}
			get
			{
				return _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SFT;
			}
			
		}
		/// <summary>
		/// Same scheme with a 7-character limit, matching BW_MaxParameterSize.
		/// </summary>
		public string TIMP013Bma360_MicFILTER_2_FILTER_2_BW
		{
			set
			{
				if (value != _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_BW)
				{
					string itimp013bma360_micfilter_2_filter_2_bw = value; 
						
					if (IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_BW(itimp013bma360_micfilter_2_filter_2_bw))
					{
						_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_BW = itimp013bma360_micfilter_2_filter_2_bw;
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP013Bma360_MicFILTER_2_FILTER_2_BW");}
			}
			get
			{
				return _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_BW;
			}
			
		}
		/// <summary>
		/// Same clamping scheme as the type code with a ceiling of 2: setting 5 stores 2.
		/// </summary>
		public byte TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE
		{
			set
			{
				if (value != _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE)
				{
					byte itimp013bma360_micfilter_2_filter_2_enable = value; 
					
					if (itimp013bma360_micfilter_2_filter_2_enable > 2) 
					{ 
						itimp013bma360_micfilter_2_filter_2_enable = 2;
					}
		
					if (itimp013bma360_micfilter_2_filter_2_enable < 0) 
					{ 
						itimp013bma360_micfilter_2_filter_2_enable = 0;
					}
					if (IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE(itimp013bma360_micfilter_2_filter_2_enable))
					{
						_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE = itimp013bma360_micfilter_2_filter_2_enable;
					}
				}
				if (_SendNotification){OnPropertyChanged("TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE");}
			}
			get
			{
				return _TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE;
			}
			
		}
		/// <summary>
		/// Values above 4294967040 are clamped to it, so setting 4294967295 stores 4294967040.
		/// </summary>
		public UInt32 ID
		{
			set
			{
				if (value != _TIMP013Bma360_MicFILTER_2.ID)
				{
					UInt32 iid = value; 
					
					if (iid > 4294967040) 
					{ 
						iid = 4294967040;
					}
		
					if (iid < 0) 
					{ 
						iid = 0;
					}
					if (IsValidID(iid))
					{
						_TIMP013Bma360_MicFILTER_2.ID = iid;
					}
				}
				if (_SendNotification){OnPropertyChanged("ID");}
			}
			get
			{
				return _TIMP013Bma360_MicFILTER_2.ID;
			}
			
		}
		/// <summary>
		/// Accepts any non-null string of up to 255 characters; anything else leaves the stored
		/// label as it was.
		/// </summary>
		public string RmrLabel
		{
			set
			{
				if (value != _TIMP013Bma360_MicFILTER_2.RmrLabel)
				{
					string irmrlabel = value; 
						
					if (IsValidRmrLabel(irmrlabel))
					{
						_TIMP013Bma360_MicFILTER_2.RmrLabel = irmrlabel;
					}
				}
				if (_SendNotification){OnPropertyChanged("RmrLabel");}
			}
			get
			{
				return _TIMP013Bma360_MicFILTER_2.RmrLabel;
			}
			
		}
		/// <summary>
		/// Same 255-character, non-null rule as RmrLabel.
		/// </summary>
		public string RmrType
		{
			set
			{
				if (value != _TIMP013Bma360_MicFILTER_2.RmrType)
				{
					string irmrtype = value; 
						
					if (IsValidRmrType(irmrtype))
					{
						_TIMP013Bma360_MicFILTER_2.RmrType = irmrtype;
					}
				}
				if (_SendNotification){OnPropertyChanged("RmrType");}
			}
			get
			{
				return _TIMP013Bma360_MicFILTER_2.RmrType;
			}
			
		}
		
	/// <summary>
	/// Parameter numbers 1 to 7 are the indices GetEPAConfigString writes and GetEPAMacroString
	/// matches as literals, so a change here needs the same change there.
	/// </summary>
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE_ParameterNumber 
	{ 
	  get
	   { 
	   		return 1; 
	   }
	}
	/// <summary>
	/// MaxParameterSize is the width a field takes in the command payload and one term of the sum
	/// in GetEPAPayloadLength.
	/// </summary>
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize 
	{ 
	  get
	   { 
	   		return 3; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE_PropertyID 
	{ 
	  get
	   { 
	   		return 3548; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_FCY_ParameterNumber 
	{ 
	  get
	   { 
	   		return 2; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_FCY_MaxParameterSize 
	{ 
	  get
	   { 
	   		return 10; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_FCY_PropertyID 
	{ 
	  get
	   { 
	   		return 3549; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN_ParameterNumber 
	{ 
	  get
	   { 
	   		return 3; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize 
	{ 
	  get
	   { 
	   		return 7; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN_PropertyID 
	{ 
	  get
	   { 
	   		return 3550; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber 
	{ 
	  get
	   { 
	   		return 4; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize 
	{ 
	  get
	   { 
	   		return 7; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE_PropertyID 
	{ 
	  get
	   { 
	   		return 3551; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_SFT_ParameterNumber 
	{ 
	  get
	   { 
	   		return 5; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_SFT_MaxParameterSize 
	{ 
	  get
	   { 
	   		return 3; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_SFT_PropertyID 
	{ 
	  get
	   { 
	   		return 3552; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_BW_ParameterNumber 
	{ 
	  get
	   { 
	   		return 6; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_BW_MaxParameterSize 
	{ 
	  get
	   { 
	   		return 7; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_BW_PropertyID 
	{ 
	  get
	   { 
	   		return 3553; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber 
	{ 
	  get
	   { 
	   		return 7; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize 
	{ 
	  get
	   { 
	   		return 6; 
	   }
	}
	public static UInt32 TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE_PropertyID 
	{ 
	  get
	   { 
	   		return 3554; 
	   }
	}
	/// <summary>
	/// ID, RmrLabel and RmrType have parameter number 0 and size 0. None of them is written as a
	/// parameter line or payload field, and ID's zero size adds nothing to the payload length.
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
	/// Virtual and called from the constructor, so an override runs before a derived constructor's
	/// body. Each value goes through its setter, so each assignment raises PropertyChanged when
	/// notifications are on.
	/// </summary>
	public virtual void SetDefaultValues()
    {
	
			TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE = 0;
			TIMP013Bma360_MicFILTER_2_FILTER_2_FCY = "";
			TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN = "";
			TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE = "";
			TIMP013Bma360_MicFILTER_2_FILTER_2_SFT = "";
			TIMP013Bma360_MicFILTER_2_FILTER_2_BW = "";
			TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
	}

	/// <summary>
	/// Reads the source through its public getters and writes through this object's setters, so
	/// every value is checked and clamped again on the way in.
	/// </summary>
	public void SetValues(CTIMP013Bma360_MicFILTER_2 timp013bma360_micfilter_2)
    {
		
			TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE = timp013bma360_micfilter_2.TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE;
			TIMP013Bma360_MicFILTER_2_FILTER_2_FCY = timp013bma360_micfilter_2.TIMP013Bma360_MicFILTER_2_FILTER_2_FCY;
			TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN = timp013bma360_micfilter_2.TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN;
			TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE = timp013bma360_micfilter_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE;
			TIMP013Bma360_MicFILTER_2_FILTER_2_SFT = timp013bma360_micfilter_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SFT;
			TIMP013Bma360_MicFILTER_2_FILTER_2_BW = timp013bma360_micfilter_2.TIMP013Bma360_MicFILTER_2_FILTER_2_BW;
			TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE = timp013bma360_micfilter_2.TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE;
			ID = timp013bma360_micfilter_2.ID;
			RmrLabel = timp013bma360_micfilter_2.RmrLabel;
			RmrType = timp013bma360_micfilter_2.RmrType;
	}
	
	/// <summary>
	/// Value equality over all ten stored members. The result is false for null or any other type,
	/// because the is test fails before any cast runs. Strings compare by content through ==.
	/// </summary>
	public override bool Equals(object other)
    {
		return other is CTIMP013Bma360_MicFILTER_2
		&&
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE == ((CTIMP013Bma360_MicFILTER_2)other)._TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE &&
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_FCY == ((CTIMP013Bma360_MicFILTER_2)other)._TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_FCY &&
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN == ((CTIMP013Bma360_MicFILTER_2)other)._TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN &&
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE == ((CTIMP013Bma360_MicFILTER_2)other)._TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE &&
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SFT == ((CTIMP013Bma360_MicFILTER_2)other)._TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SFT &&
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_BW == ((CTIMP013Bma360_MicFILTER_2)other)._TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_BW &&
			_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE == ((CTIMP013Bma360_MicFILTER_2)other)._TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE &&
			_TIMP013Bma360_MicFILTER_2.ID == ((CTIMP013Bma360_MicFILTER_2)other)._TIMP013Bma360_MicFILTER_2.ID &&
			_TIMP013Bma360_MicFILTER_2.RmrLabel == ((CTIMP013Bma360_MicFILTER_2)other)._TIMP013Bma360_MicFILTER_2.RmrLabel &&
			_TIMP013Bma360_MicFILTER_2.RmrType == ((CTIMP013Bma360_MicFILTER_2)other)._TIMP013Bma360_MicFILTER_2.RmrType;
		
	}
	
	public override int GetHashCode()
    {
		return base.GetHashCode();
   }
	
	public virtual bool IsValid()
    {
		return 
		IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_TYPE(_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE) ||
		IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_FCY(_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_FCY) ||
		IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_GAIN(_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN) ||
		IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE(_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE) ||
		IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_SFT(_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_SFT) ||
		IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_BW(_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_BW) ||
		IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE(_TIMP013Bma360_MicFILTER_2.TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE) ||
		IsValidID(_TIMP013Bma360_MicFILTER_2.ID) ||
		IsValidRmrLabel(_TIMP013Bma360_MicFILTER_2.RmrLabel) ||
		IsValidRmrType(_TIMP013Bma360_MicFILTER_2.RmrType);
    }
	
	/// <summary>
	/// Builds the prefix "13,&lt;ID&gt;," and hands it to the overload; with ID 5 the prefix is
	/// "13,5,".
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
    {
		var configNode = "";
		configNode = String.Format("{0},{1},","13",this.ID);
		GetEPAConfigString(configNode, ref configString);
    }
	/// <summary>
	/// Appends to configString and never replaces it, adding seven CRLF-terminated lines for
	/// parameters 1 to 7. With prefix "13,5," and type 2, the first line is "13,5,13,1,2". A null
	/// configString acts as empty under string concatenation.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning,"13",1, TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE);
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning,"13",2, TIMP013Bma360_MicFILTER_2_FILTER_2_FCY);
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning,"13",3, TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN);
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning,"13",4, TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE);
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning,"13",5, TIMP013Bma360_MicFILTER_2_FILTER_2_SFT);
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning,"13",6, TIMP013Bma360_MicFILTER_2_FILTER_2_BW);
		configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning,"13",7, TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE);
	}
	
	/// <summary>
	/// Unlike GetEPAConfigString, this overwrites configString, leaving only "13,&lt;ID&gt;" with
	/// no trailing comma or line break.
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
    {
		configString = String.Format("{0},{1}","13",this.ID);
		
    }
	public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
		// Cleared first, so a subBlockNumber other than 13, or a parameterNumber outside 1 to 7,
		// returns an empty string.
		macrostring = "";
		
		//Make Macro string
		if(subBlockNumber == 13)
		{
			// Example: prefix "P", parameter 3 and a gain of "6.0" give "P,6.0".
			if(parameterNumber == 1)
			macrostring = String.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE);
			else if(parameterNumber == 2)
			macrostring = String.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_2_FILTER_2_FCY);
			else if(parameterNumber == 3)
			macrostring = String.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN);
			else if(parameterNumber == 4)
			macrostring = String.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE);
			else if(parameterNumber == 5)
			macrostring = String.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_2_FILTER_2_SFT);
			else if(parameterNumber == 6)
			macrostring = String.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_2_FILTER_2_BW);
			else if(parameterNumber == 7)
			macrostring = String.Format("{0},{1}", prefix, this.TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE);
		}
    }
	public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
		payloadLength = ""; 
		// Sums the eight MaxParameterSize values: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as
		// the text "43". RmrLabel and RmrType sizes are not part of the sum.
		UInt32 payloadDataSize = TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize + TIMP013Bma360_MicFILTER_2_FILTER_2_FCY_MaxParameterSize + TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize + TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize + TIMP013Bma360_MicFILTER_2_FILTER_2_SFT_MaxParameterSize + TIMP013Bma360_MicFILTER_2_FILTER_2_BW_MaxParameterSize + TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
		payloadLength = String.Format("{0}", (payloadDataSize));
    }
	
	public virtual void GetEPACommandPayload(ref string payload)
    {	
		// Appends to the existing payload in parameter order. Each numeric field is passed to
		// C1Packet.ConvertNumberToString with its MaxParameterSize and the length of its decimal
		// text. PadRight never truncates, but the setters' length limits keep every string within
		// its width.
		payload = payload + C1Packet.ConvertNumberToString(TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE, TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE.ToString().Length);
		// String fields are padded with NULs to their MaxParameterSize, so every later field
		// stays at the offset SetEPACommandPayload reads it from.
		payload = payload + TIMP013Bma360_MicFILTER_2_FILTER_2_FCY.PadRight((int)TIMP013Bma360_MicFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
		payload = payload + TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
		payload = payload + TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
		payload = payload + TIMP013Bma360_MicFILTER_2_FILTER_2_SFT.PadRight((int)TIMP013Bma360_MicFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
		payload = payload + TIMP013Bma360_MicFILTER_2_FILTER_2_BW.PadRight((int)TIMP013Bma360_MicFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
		payload = payload + C1Packet.ConvertNumberToString(TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE, TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE.ToString().Length);
    }

	public virtual void SetEPACommandPayload(String payload)
    {
	 	// Reads fields in the same order and widths that GetEPACommandPayload writes them.
	 	// currByte goes by ref into C1Packet.ConvertStringToNumber, and the first string read
	 	// starts at whatever offset that call leaves. Each string read then advances currByte by
	 	// its own width.
	 	var currByte = 0;
		TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currByte, TIMP013Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize));
		// The widths 10, 7, 7, 3 and 7 repeat the MaxParameterSize values as literals and must be
		// kept in step with them. Trim('\0') drops the padding, along with any NUL at either end
		// of the data. A payload too short for a Substring throws ArgumentOutOfRangeException
		// after the earlier fields have already been updated.
		TIMP013Bma360_MicFILTER_2_FILTER_2_FCY = payload.Substring(currByte, 10).Trim('\0');
		currByte = currByte + 10;
		TIMP013Bma360_MicFILTER_2_FILTER_2_GAIN = payload.Substring(currByte, 7).Trim('\0');
		currByte = currByte + 7;
		TIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE = payload.Substring(currByte, 7).Trim('\0');
		currByte = currByte + 7;
		TIMP013Bma360_MicFILTER_2_FILTER_2_SFT = payload.Substring(currByte, 3).Trim('\0');
		currByte = currByte + 3;
		TIMP013Bma360_MicFILTER_2_FILTER_2_BW = payload.Substring(currByte, 7).Trim('\0');
		currByte = currByte + 7;
		// Decoded values pass through the setters, so a decoded enable code above 2 is stored as
		// 2, and a decoded type above 11 as 11.
		TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currByte, TIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
    }
	
	/// <summary>
	/// With false, both the setters and OnPropertyChanged stay silent until the flag is set back.
	/// No events are raised afterwards for changes made in the meantime.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
    {
		_SendNotification = send;
    }
	
	/// <summary>
	/// Accepts 0 to 11 inclusive; since the setter clamps first, every value it passes here is
	/// accepted.
	/// </summary>
	protected bool IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_TYPE(byte timp013bma360_micfilter_2_filter_2_type)
    {
		bool temp = true;
if (timp013bma360_micfilter_2_filter_2_type < 0 || timp013bma360_micfilter_2_filter_2_type > 11)
		{
			temp = false;
		}
		else
		if ((timp013bma360_micfilter_2_filter_2_type % 1) != 0 && (timp013bma360_micfilter_2_filter_2_type != 11))
		{
			temp = false;
		}
		return temp;
    }
	/// <summary>
	/// Null is rejected and an empty string is accepted; the upper bound of 10 equals
	/// FCY_MaxParameterSize.
	/// </summary>
	protected bool IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_FCY(string timp013bma360_micfilter_2_filter_2_fcy)
    {
		bool temp = true;
if (timp013bma360_micfilter_2_filter_2_fcy == null || timp013bma360_micfilter_2_filter_2_fcy.Length < 0 || timp013bma360_micfilter_2_filter_2_fcy.Length > 10)
		{
			temp = false;
		}
		return temp;
    }
	/// <summary>
	/// Null rejected, empty accepted, at most 7 characters.
	/// </summary>
	protected bool IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_GAIN(string timp013bma360_micfilter_2_filter_2_gain)
    {
		bool temp = true;
if (timp013bma360_micfilter_2_filter_2_gain == null || timp013bma360_micfilter_2_filter_2_gain.Length < 0 || timp013bma360_micfilter_2_filter_2_gain.Length > 7)
		{
			temp = false;
		}
		return temp;
    }
	protected bool IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_SLOPE(string timp013bma360_micfilter_2_filter_2_slope)
    {
		bool temp = true;
if (timp013bma360_micfilter_2_filter_2_slope == null || timp013bma360_micfilter_2_filter_2_slope.Length < 0 || timp013bma360_micfilter_2_filter_2_slope.Length > 7)
		{
			temp = false;
		}
		return temp;
    }
	/// <summary>
	/// Null rejected, empty accepted, at most 3 characters.
	/// </summary>
	protected bool IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_SFT(string timp013bma360_micfilter_2_filter_2_sft)
    {
		bool temp = true;
if (timp013bma360_micfilter_2_filter_2_sft == null || timp013bma360_micfilter_2_filter_2_sft.Length < 0 || timp013bma360_micfilter_2_filter_2_sft.Length > 3)
		{
			temp = false;
		}
		return temp;
    }
	protected bool IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_BW(string timp013bma360_micfilter_2_filter_2_bw)
    {
		bool temp = true;
if (timp013bma360_micfilter_2_filter_2_bw == null || timp013bma360_micfilter_2_filter_2_bw.Length < 0 || timp013bma360_micfilter_2_filter_2_bw.Length > 7)
		{
			temp = false;
		}
		return temp;
    }
	/// <summary>
	/// Accepts 0 to 2 inclusive; a value clamped by the setter always passes.
	/// </summary>
	protected bool IsValidTIMP013Bma360_MicFILTER_2_FILTER_2_ENABLE(byte timp013bma360_micfilter_2_filter_2_enable)
    {
		bool temp = true;
if (timp013bma360_micfilter_2_filter_2_enable < 0 || timp013bma360_micfilter_2_filter_2_enable > 2)
		{
			temp = false;
		}
		else
		if ((timp013bma360_micfilter_2_filter_2_enable % 1) != 0 && (timp013bma360_micfilter_2_filter_2_enable != 2))
		{
			temp = false;
		}
		return temp;
    }
	/// <summary>
	/// Accepts 0 to 4294967040; after the setter's clamp every value passes.
	/// </summary>
	protected bool IsValidID(UInt32 id)
    {
		bool temp = true;
if (id < 0 || id > 4294967040)
		{
			temp = false;
		}
		else
		if ((id % 1) != 0 && (id != 4294967040))
		{
			temp = false;
		}
		return temp;
    }
	/// <summary>
	/// Null rejected; any string of up to 255 characters, including empty, accepted.
	/// </summary>
	protected bool IsValidRmrLabel(string rmrlabel)
    {
		bool temp = true;
if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		{
			temp = false;
		}
		return temp;
    }
	protected bool IsValidRmrType(string rmrtype)
    {
		bool temp = true;
if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		{
			temp = false;
		}
		return temp;
    }
		/// <summary>
		/// Virtual event that OnPropertyChanged raises, carrying the public property name as text.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so a caller that skips the setters' own check still
        /// honours it. Nothing is raised when there are no subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
	       if (PropertyChanged != null && _SendNotification)
            {
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
		
		
	}
}
