/*
 * Holds a block of settings tagged with block number 17: a type code, five text values, an enable
 * code, an ID and two label strings, all kept in one private struct. Each value is exposed through
 * a property whose setter clamps or validates before storing and then raises PropertyChanged
 * unless notifications are switched off. The same values are written out as comma-separated config
 * lines, a single macro line or a fixed-width command payload, and SetEPACommandPayload reads that
 * payload back in the same field order. Apart from the constructor's initial empty strings, values
 * enter the struct through the setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
	public class CTIMP017ProcessingFILTER_14 : INotifyPropertyChanged
	{
		#region Structures
		/// <summary>
		/// Backing store for all ten properties; getters, setters, Equals and the payload methods
		/// all read or write the members of the one instance held in _TIMP017ProcessingFILTER_14.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP017ProcessingFILTER_14
		{
			public byte TIMP017ProcessingFILTER_14_FILTER_14_TYPE;
			public string TIMP017ProcessingFILTER_14_FILTER_14_FCY;
			public string TIMP017ProcessingFILTER_14_FILTER_14_GAIN;
			public string TIMP017ProcessingFILTER_14_FILTER_14_SLOPE;
			public string TIMP017ProcessingFILTER_14_FILTER_14_SFT;
			public string TIMP017ProcessingFILTER_14_FILTER_14_BW;
			public byte TIMP017ProcessingFILTER_14_FILTER_14_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		};
		#endregion
		
		#region Fields
		
		/// <summary>
		/// Because this is a struct held in a field, setters write into its members in place;
		/// copying it to a local and changing the copy would leave the stored values untouched.
		/// </summary>
		STIMP017ProcessingFILTER_14 _TIMP017ProcessingFILTER_14;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// Gate for change notifications: true by default, changed only by SetSendNotification, and
		/// checked both in each setter and again in OnPropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region Constructors/Destructor
		/// <summary>
		/// The string members are set to empty before SetDefaultValues runs, so no property starts
		/// as null; the later setter calls then find equal values and skip the assignment. No
		/// handler can be attached yet, so these default assignments raise no event.
		/// </summary>
		public CTIMP017ProcessingFILTER_14()
		{
			_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_FCY = string.Empty;
			_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_GAIN = string.Empty;
			_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SLOPE = string.Empty;
			_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SFT = string.Empty;
			_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_BW = string.Empty;
			_TIMP017ProcessingFILTER_14.RmrLabel = string.Empty;
			_TIMP017ProcessingFILTER_14.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Applies the defaults through this() first, then copies the other instance's values
		/// through the setters, so the copy passes the same clamps and checks; a null argument
		/// fails with NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017ProcessingFILTER_14(CTIMP017ProcessingFILTER_14 timp017processingfilter_14) : this()
		{
			SetValues(timp017processingfilter_14);
		}
		~CTIMP017ProcessingFILTER_14()
		{

		}
		#endregion
	    
		#region Properties
		
		public Byte TIMP017ProcessingFILTER_14_FILTER_14_TYPE
		{
			get
			{
				return _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_TYPE;
			}
			set
			{
				// An equal value skips clamping and assignment, but the notification below is
				// raised either way, so assigning the current value again still reaches
				// subscribers.
				if (value != _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_TYPE)
				{
					Byte newValue = value;
					// Out-of-range input is clamped instead of rejected; e.g. setting 15 stores
					// 11, while 7 passes through unchanged.
					if (newValue > 11)
					{
						newValue = 11;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					
					//Check to see if valid, and assign if it is
					if (IsValidTIMP017ProcessingFILTER_14_FILTER_14_TYPE(newValue))
					{
						_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_TYPE = newValue;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_14_FILTER_14_TYPE");
				}
			}
		}
		
		
		/// <summary>
		/// Text is stored only when the matching IsValid method accepts it: null or anything over
		/// 10 characters leaves the old value in place, with no truncation and no exception, e.g.
		/// an 11-character string is dropped while the notification still fires.
		/// </summary>
		public string TIMP017ProcessingFILTER_14_FILTER_14_FCY
		{
			get
			{
				return _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_FCY;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_FCY)
				{
					string newValue = value;
					
					//Check to see if valid, and assign if it is
					if (IsValidTIMP017ProcessingFILTER_14_FILTER_14_FCY(newValue))
					{
						_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_FCY = newValue;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_14_FILTER_14_FCY");
				}
			}
		}
		
		
		/// <summary>
		/// Same pattern as the other text properties, with a limit of 7 characters; longer or null
		/// input keeps the previous value.
		/// </summary>
		public string TIMP017ProcessingFILTER_14_FILTER_14_GAIN
		{
			get
			{
				return _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_GAIN;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_GAIN)
				{
					string newValue = value;
					
					//Check to see if valid, and assign if it is
					if (IsValidTIMP017ProcessingFILTER_14_FILTER_14_GAIN(newValue))
					{
						_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_GAIN = newValue;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_14_FILTER_14_GAIN");
				}
			}
		}
		
		
		/// <summary>
		/// Accepts up to 7 characters; null or longer text is ignored and the old value stays.
		/// </summary>
		public string TIMP017ProcessingFILTER_14_FILTER_14_SLOPE
		{
			get
			{
				return _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SLOPE;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SLOPE)
				{
					string newValue = value;
					
					//Check to see if valid, and assign if it is
					if (IsValidTIMP017ProcessingFILTER_14_FILTER_14_SLOPE(newValue))
					{
						_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SLOPE = newValue;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_14_FILTER_14_SLOPE");
				}
			}
		}
		
		
		/// <summary>
		/// The shortest text field: up to 3 characters, matching its 3-character payload width.
		/// </summary>
		public string TIMP017ProcessingFILTER_14_FILTER_14_SFT
		{
			get
			{
				return _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SFT;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SFT)
				{
					string newValue = value;
					
					//Check to see if valid, and assign if it is
					if (IsValidTIMP017ProcessingFILTER_14_FILTER_14_SFT(newValue))
					{
						_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SFT = newValue;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_14_FILTER_14_SFT");
				}
			}
		}
		
		
		/// <summary>
		/// Accepts up to 7 characters; null or longer text leaves the stored value unchanged.
		/// </summary>
		public string TIMP017ProcessingFILTER_14_FILTER_14_BW
		{
			get
			{
				return _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_BW;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_BW)
				{
					string newValue = value;
					
					//Check to see if valid, and assign if it is
					if (IsValidTIMP017ProcessingFILTER_14_FILTER_14_BW(newValue))
					{
						_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_BW = newValue;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_14_FILTER_14_BW");
				}
			}
		}
		
		
		public Byte TIMP017ProcessingFILTER_14_FILTER_14_ENABLE
		{
			get
			{
				return _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_ENABLE;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_ENABLE)
				{
					Byte newValue = value;
					// Values above 2 are clamped to 2, so setting 5 stores 2.
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					
					//Check to see if valid, and assign if it is
					if (IsValidTIMP017ProcessingFILTER_14_FILTER_14_ENABLE(newValue))
					{
						_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_ENABLE = newValue;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017ProcessingFILTER_14_FILTER_14_ENABLE");
				}
			}
		}
		
		public UInt32 ID
		{
			get
			{
				return _TIMP017ProcessingFILTER_14.ID;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_14.ID)
				{
					UInt32 newValue = value;
					// Values above 4294967040 are clamped to it, so the top 255 values of UInt32
					// collapse onto that ceiling; e.g. UInt32.MaxValue is stored as 4294967040.
					if (newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					
					//Check to see if valid, and assign if it is
					if (IsValidID(newValue))
					{
						_TIMP017ProcessingFILTER_14.ID = newValue;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Stored only if non-null and at most 255 characters; otherwise the old label is kept and
		/// the notification still fires.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP017ProcessingFILTER_14.RmrLabel;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_14.RmrLabel)
				{
					string newValue = value;
					
					//Check to see if valid, and assign if it is
					if (IsValidRmrLabel(newValue))
					{
						_TIMP017ProcessingFILTER_14.RmrLabel = newValue;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		/// <summary>
		/// Same rule as RmrLabel: null or more than 255 characters leaves the previous value.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP017ProcessingFILTER_14.RmrType;
			}
			set
			{
				if (value != _TIMP017ProcessingFILTER_14.RmrType)
				{
					string newValue = value;
					
					//Check to see if valid, and assign if it is
					if (IsValidRmrType(newValue))
					{
						_TIMP017ProcessingFILTER_14.RmrType = newValue;
					}
				}
				
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		
		#endregion

		#region Constants
		/// <summary>
		/// ParameterNumber is the index written after block 17 in config lines and matched by the
		/// macro switch; MaxParameterSize sets the fixed width in the command payload and, for the
		/// text fields, equals the length limit checked by the matching IsValid method (FCY 10,
		/// GAIN 7, SLOPE 7, SFT 3, BW 7).
		/// </summary>
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_TYPE_ParameterNumber { get { return 1; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize { get { return 3; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_TYPE_PropertyID { get { return 1085; } }
		
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_FCY_ParameterNumber { get { return 2; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize { get { return 10; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_FCY_PropertyID { get { return 1086; } }
		
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_GAIN_ParameterNumber { get { return 3; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize { get { return 7; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_GAIN_PropertyID { get { return 1087; } }
		
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_SLOPE_ParameterNumber { get { return 4; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize { get { return 7; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_SLOPE_PropertyID { get { return 1088; } }
		
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_SFT_ParameterNumber { get { return 5; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize { get { return 3; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_SFT_PropertyID { get { return 1089; } }
		
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_BW_ParameterNumber { get { return 6; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize { get { return 7; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_BW_PropertyID { get { return 1090; } }
		
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_ENABLE_ParameterNumber { get { return 7; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize { get { return 6; } }
		public static UInt32 TIMP017ProcessingFILTER_14_FILTER_14_ENABLE_PropertyID { get { return 1091; } }
		
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0: they appear in no config
		/// line or macro case and add nothing to the payload length.
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 5480; } }
		
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
		
		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrType_PropertyID { get { return 65539; } }
		#endregion

		#region Methods

		/// <summary>
		/// Assigns through the setters, so defaults are validated and raise PropertyChanged when
		/// notifications are on and a handler is attached. Being virtual and called from the
		/// constructor, a derived override runs before the derived constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017ProcessingFILTER_14_FILTER_14_TYPE = 0;
			TIMP017ProcessingFILTER_14_FILTER_14_FCY = "";
			TIMP017ProcessingFILTER_14_FILTER_14_GAIN = "";
			TIMP017ProcessingFILTER_14_FILTER_14_SLOPE = "";
			TIMP017ProcessingFILTER_14_FILTER_14_SFT = "";
			TIMP017ProcessingFILTER_14_FILTER_14_BW = "";
			TIMP017ProcessingFILTER_14_FILTER_14_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies field by field through the setters, so each value is clamped and validated again
		/// and one notification is raised per property; any value the setter rejects is skipped
		/// silently, leaving this instance's previous value.
		/// </summary>
		public void SetValues(CTIMP017ProcessingFILTER_14 timp017processingfilter_14)
		{
			TIMP017ProcessingFILTER_14_FILTER_14_TYPE = timp017processingfilter_14.TIMP017ProcessingFILTER_14_FILTER_14_TYPE;
			TIMP017ProcessingFILTER_14_FILTER_14_FCY = timp017processingfilter_14.TIMP017ProcessingFILTER_14_FILTER_14_FCY;
			TIMP017ProcessingFILTER_14_FILTER_14_GAIN = timp017processingfilter_14.TIMP017ProcessingFILTER_14_FILTER_14_GAIN;
			TIMP017ProcessingFILTER_14_FILTER_14_SLOPE = timp017processingfilter_14.TIMP017ProcessingFILTER_14_FILTER_14_SLOPE;
			TIMP017ProcessingFILTER_14_FILTER_14_SFT = timp017processingfilter_14.TIMP017ProcessingFILTER_14_FILTER_14_SFT;
			TIMP017ProcessingFILTER_14_FILTER_14_BW = timp017processingfilter_14.TIMP017ProcessingFILTER_14_FILTER_14_BW;
			TIMP017ProcessingFILTER_14_FILTER_14_ENABLE = timp017processingfilter_14.TIMP017ProcessingFILTER_14_FILTER_14_ENABLE;
			ID = timp017processingfilter_14.ID;
			RmrLabel = timp017processingfilter_14.RmrLabel;
			RmrType = timp017processingfilter_14.RmrType;
		}
		/// <summary>
		/// Compares all ten struct members directly, strings by value with ==; a null or
		/// other-typed argument fails the is test and returns false.
		/// </summary>
		public override bool Equals(Object other)
		{
			if (other is CTIMP017ProcessingFILTER_14)
			{
				return
				_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_TYPE == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_TYPE &&
				_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_FCY == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_FCY &&
				_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_GAIN == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_GAIN &&
				_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SLOPE == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SLOPE &&
				_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SFT == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SFT &&
				_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_BW == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_BW &&
				_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_ENABLE == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_ENABLE &&
				_TIMP017ProcessingFILTER_14.ID == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.ID &&
				_TIMP017ProcessingFILTER_14.RmrLabel == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.RmrLabel &&
				_TIMP017ProcessingFILTER_14.RmrType == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.RmrType;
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
			return IsValidTIMP017ProcessingFILTER_14_FILTER_14_TYPE(_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_TYPE) || IsValidTIMP017ProcessingFILTER_14_FILTER_14_FCY(_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_FCY) || IsValidTIMP017ProcessingFILTER_14_FILTER_14_GAIN(_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_GAIN) || IsValidTIMP017ProcessingFILTER_14_FILTER_14_SLOPE(_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SLOPE) || IsValidTIMP017ProcessingFILTER_14_FILTER_14_SFT(_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_SFT) || IsValidTIMP017ProcessingFILTER_14_FILTER_14_BW(_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_BW) || IsValidTIMP017ProcessingFILTER_14_FILTER_14_ENABLE(_TIMP017ProcessingFILTER_14.TIMP017ProcessingFILTER_14_FILTER_14_ENABLE) || IsValidID(_TIMP017ProcessingFILTER_14.ID) || IsValidRmrLabel(_TIMP017ProcessingFILTER_14.RmrLabel) || IsValidRmrType(_TIMP017ProcessingFILTER_14.RmrType);
		}

		/// <summary>
		/// Builds the prefix "17,&lt;ID&gt;," and delegates; e.g. with ID 5 and type 0 the first
		/// appended line is "17,5,17,1,0\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 17, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends seven CRLF-terminated lines for parameters 1 to 7, each as prefix, block 17,
		/// parameter number and the value's text. configString is appended to, not replaced, so a
		/// caller can gather several blocks in one string; a null configString acts as empty under
		/// +=.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 17, 1, TIMP017ProcessingFILTER_14_FILTER_14_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 17, 2, TIMP017ProcessingFILTER_14_FILTER_14_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 17, 3, TIMP017ProcessingFILTER_14_FILTER_14_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 17, 4, TIMP017ProcessingFILTER_14_FILTER_14_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 17, 5, TIMP017ProcessingFILTER_14_FILTER_14_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 17, 6, TIMP017ProcessingFILTER_14_FILTER_14_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 17, 7, TIMP017ProcessingFILTER_14_FILTER_14_ENABLE);
		}

		/// <summary>
		/// Replaces configString rather than appending, leaving only "17,&lt;ID&gt;", e.g. "17,5"
		/// for ID 5.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 17, ID);
		}

		/// <summary>
		/// Clears macrostring first, so a block number other than 17 or a parameter number outside
		/// 1 to 7 yields an empty string. A match gives only the prefix and the value, e.g. prefix
		/// "M", block 17, parameter 2 and FCY "1000" give "M,1000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string basicString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 17)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_14_FILTER_14_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_14_FILTER_14_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_14_FILTER_14_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_14_FILTER_14_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_14_FILTER_14_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_14_FILTER_14_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_14_FILTER_14_ENABLE);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength becomes
			// "43"; it changes only with the size constants, not with the current values.
			UInt32 totalPayloadLength = TIMP017ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize + TIMP017ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize + TIMP017ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize + TIMP017ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize + TIMP017ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize + TIMP017ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize + TIMP017ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize + ID_MaxParameterSize;

			payloadLength = string.Format("{0}", totalPayloadLength);
		}

		/// <summary>
		/// Appends fields in parameter order 1 to 7, which SetEPACommandPayload must mirror
		/// exactly. The two byte fields go through C1Packet.ConvertNumberToString with their widths
		/// 3 and 6 and the length of their decimal text.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_14_FILTER_14_TYPE, TIMP017ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_14_FILTER_14_TYPE.ToString().Length);
			// Text fields are padded with NUL to their MaxParameterSize, so every later field keeps
			// its position, and SetEPACommandPayload reads back fixed widths.
			payload += TIMP017ProcessingFILTER_14_FILTER_14_FCY.PadRight((int)TIMP017ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize, '\0');
			// PadRight never shortens a string; the length checks in the setters keep each text
			// field within its width, so the positions of later fields hold.
			payload += TIMP017ProcessingFILTER_14_FILTER_14_GAIN.PadRight((int)TIMP017ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_14_FILTER_14_SLOPE.PadRight((int)TIMP017ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_14_FILTER_14_SFT.PadRight((int)TIMP017ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize, '\0');
			payload += TIMP017ProcessingFILTER_14_FILTER_14_BW.PadRight((int)TIMP017ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_14_FILTER_14_ENABLE, TIMP017ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_14_FILTER_14_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads fields back in the order GetEPACommandPayload wrote them, moving
		/// currentStringIndex past each one. The number fields pass the index to
		/// C1Packet.ConvertStringToNumber by ref, and the next read starts wherever that call
		/// leaves it. Values go through the setters, so they are clamped, validated and announced
		/// like any other assignment.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int currentStringIndex = 0;
			TIMP017ProcessingFILTER_14_FILTER_14_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref  currentStringIndex, TIMP017ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize));
			// Each text field is cut at its fixed width and stripped of NUL characters at both
			// ends; e.g. "1000" followed by six NULs becomes "1000". A payload shorter than the
			// running offset plus the width makes Substring throw ArgumentOutOfRangeException.
			TIMP017ProcessingFILTER_14_FILTER_14_FCY = payload.Substring(currentStringIndex, (int)TIMP017ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize).Trim(new char[] { '\0' });
			// The index moves by the full width, not by the trimmed length, so the next field
			// starts where the writer placed it.
			currentStringIndex += (int)TIMP017ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize;
			TIMP017ProcessingFILTER_14_FILTER_14_GAIN = payload.Substring(currentStringIndex, (int)TIMP017ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize).Trim(new char[] { '\0' });
			currentStringIndex += (int)TIMP017ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize;
			TIMP017ProcessingFILTER_14_FILTER_14_SLOPE = payload.Substring(currentStringIndex, (int)TIMP017ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize).Trim(new char[] { '\0' });
			currentStringIndex += (int)TIMP017ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize;
			TIMP017ProcessingFILTER_14_FILTER_14_SFT = payload.Substring(currentStringIndex, (int)TIMP017ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize).Trim(new char[] { '\0' });
			currentStringIndex += (int)TIMP017ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize;
			TIMP017ProcessingFILTER_14_FILTER_14_BW = payload.Substring(currentStringIndex, (int)TIMP017ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize).Trim(new char[] { '\0' });
			currentStringIndex += (int)TIMP017ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize;
			TIMP017ProcessingFILTER_14_FILTER_14_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref  currentStringIndex, TIMP017ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Called without an argument it turns notifications back on. While false, setters still
		/// store values but raise no PropertyChanged, which lets a caller load many fields, e.g.
		/// through SetEPACommandPayload, without an event per field.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts 0 to 11; since the setter clamps to 11 first, a byte arriving from the setter
		/// passes.
		/// </summary>
		protected Boolean IsValidTIMP017ProcessingFILTER_14_FILTER_14_TYPE(Byte timp017processingfilter_14_filter_14_type)
		{
			Boolean valid = true;
			if ((timp017processingfilter_14_filter_14_type < 0) || (timp017processingfilter_14_filter_14_type > 11))
			{
				valid = false;
			}
			else if ((timp017processingfilter_14_filter_14_type % 1 != 0) && (timp017processingfilter_14_filter_14_type != 11))
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Rejects null and anything over 10 characters; the empty string passes, which is how the
		/// defaults are accepted.
		/// </summary>
		protected Boolean IsValidTIMP017ProcessingFILTER_14_FILTER_14_FCY(string timp017processingfilter_14_filter_14_fcy)
		{
			Boolean valid = true;
			if (timp017processingfilter_14_filter_14_fcy == null)
				valid = false;
			else if ((timp017processingfilter_14_filter_14_fcy.Length < (uint)0) || (timp017processingfilter_14_filter_14_fcy.Length > (uint)10))
				valid = false;
			return valid;
		}
		
		/// <summary>
		/// Rejects null and anything over 7 characters; empty text is valid.
		/// </summary>
		protected Boolean IsValidTIMP017ProcessingFILTER_14_FILTER_14_GAIN(string timp017processingfilter_14_filter_14_gain)
		{
			Boolean valid = true;
			if (timp017processingfilter_14_filter_14_gain == null)
				valid = false;
			else if ((timp017processingfilter_14_filter_14_gain.Length < (uint)0) || (timp017processingfilter_14_filter_14_gain.Length > (uint)7))
				valid = false;
			return valid;
		}
		
		/// <summary>
		/// Rejects null and anything over 7 characters; empty text is valid.
		/// </summary>
		protected Boolean IsValidTIMP017ProcessingFILTER_14_FILTER_14_SLOPE(string timp017processingfilter_14_filter_14_slope)
		{
			Boolean valid = true;
			if (timp017processingfilter_14_filter_14_slope == null)
				valid = false;
			else if ((timp017processingfilter_14_filter_14_slope.Length < (uint)0) || (timp017processingfilter_14_filter_14_slope.Length > (uint)7))
				valid = false;
			return valid;
		}
		
		/// <summary>
		/// Rejects null and anything over 3 characters; empty text is valid.
		/// </summary>
		protected Boolean IsValidTIMP017ProcessingFILTER_14_FILTER_14_SFT(string timp017processingfilter_14_filter_14_sft)
		{
			Boolean valid = true;
			if (timp017processingfilter_14_filter_14_sft == null)
				valid = false;
			else if ((timp017processingfilter_14_filter_14_sft.Length < (uint)0) || (timp017processingfilter_14_filter_14_sft.Length > (uint)3))
				valid = false;
			return valid;
		}
		
		/// <summary>
		/// Rejects null and anything over 7 characters; empty text is valid.
		/// </summary>
		protected Boolean IsValidTIMP017ProcessingFILTER_14_FILTER_14_BW(string timp017processingfilter_14_filter_14_bw)
		{
			Boolean valid = true;
			if (timp017processingfilter_14_filter_14_bw == null)
				valid = false;
			else if ((timp017processingfilter_14_filter_14_bw.Length < (uint)0) || (timp017processingfilter_14_filter_14_bw.Length > (uint)7))
				valid = false;
			return valid;
		}
		
		/// <summary>
		/// Accepts 0 to 2; the setter clamps to 2 first, so a byte arriving from it passes.
		/// </summary>
		protected Boolean IsValidTIMP017ProcessingFILTER_14_FILTER_14_ENABLE(Byte timp017processingfilter_14_filter_14_enable)
		{
			Boolean valid = true;
			if ((timp017processingfilter_14_filter_14_enable < 0) || (timp017processingfilter_14_filter_14_enable > 2))
			{
				valid = false;
			}
			else if ((timp017processingfilter_14_filter_14_enable % 1 != 0) && (timp017processingfilter_14_filter_14_enable != 2))
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Accepts 0 up to 4294967040; the setter clamps to that ceiling first, so any UInt32
		/// arriving from it passes.
		/// </summary>
		protected Boolean IsValidID(UInt32 id)
		{
			Boolean valid = true;
			if ((id < 0) || (id > 4294967040))
			{
				valid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040))
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Rejects null and labels over 255 characters; the empty default passes.
		/// </summary>
		protected Boolean IsValidRmrLabel(string rmrlabel)
		{
			Boolean valid = true;
			if (rmrlabel == null)
				valid = false;
			else if ((rmrlabel.Length < (uint)0) || (rmrlabel.Length > (uint)255))
				valid = false;
			return valid;
		}
		
		/// <summary>
		/// Rejects null and values over 255 characters; the empty default passes.
		/// </summary>
		protected Boolean IsValidRmrType(string rmrtype)
		{
			Boolean valid = true;
			if (rmrtype == null)
				valid = false;
			else if ((rmrtype.Length < (uint)0) || (rmrtype.Length > (uint)255))
				valid = false;
			return valid;
		}
		#endregion
	    
		#region INotifyPropertyChanged
		
		/// <summary>
		/// Starts with no handlers; raised only through OnPropertyChanged.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged = null;

		/// <summary>
		/// Raises the event with the name the caller passes. It checks both for an attached handler
		/// and for _SendNotification, so it stays quiet during construction and while notifications
		/// are off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
