/*
 * Keeps seven numbered parameters, two byte codes and five short strings, together with an ID, a
 * label and a type in one private struct, and converts them to and from comma-separated config
 * lines, single-value macro strings and a fixed-width command payload. Every write goes through a
 * property setter that clamps numeric input, checks it, and raises PropertyChanged while the
 * shared _SendNotification flag is on. The constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload all assign through these setters, so the same limits apply to every path.
 * The text outputs all use block number 7 and parameter numbers 1 to 7, and the payload writer and
 * reader must list the fields in the same order and at the same widths.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
	public class CTIMP018SRMicrophoneFILTER_1 : INotifyPropertyChanged
	{
		#region variables
		/// <summary>
		/// Single value-type store for every property. The getters and setters reach its fields
		/// directly, so they change this instance's copy in place; Equals reads the same fields on
		/// the other object.
		/// </summary>
		private STIMP018SRMicrophoneFILTER_1 _TIMP018SRMicrophoneFILTER_1;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Shared switch read by every setter and again by OnPropertyChanged. While it is false,
		/// assignments still store values but raise no events.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region constructors
		/// <summary>
		/// String fields of a new struct start as null. They are set to empty first so no getter
		/// returns null, even from an override of SetDefaultValues that reads them. TYPE, ENABLE
		/// and ID already start at 0.
		/// </summary>
		public CTIMP018SRMicrophoneFILTER_1()
		{
			_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY = String.Empty;
			_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN = String.Empty;
			_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE = String.Empty;
			_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT = String.Empty;
			_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_BW = String.Empty;
			_TIMP018SRMicrophoneFILTER_1.RmrLabel = String.Empty;
			_TIMP018SRMicrophoneFILTER_1.RmrType = String.Empty;
			// SetDefaultValues is virtual, so a derived override runs here before that class's own
			// constructor body. No handler can be attached yet, so these assignments raise no
			// events.
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() first resets every field to its default, and SetValues then copies the source
		/// through the setters, so copied values are clamped and checked again. A null source
		/// throws NullReferenceException on the first property read.
		/// </summary>
		public CTIMP018SRMicrophoneFILTER_1(CTIMP018SRMicrophoneFILTER_1 timp018srmicrophonefilter_1) : this()
		{
			SetValues(timp018srmicrophonefilter_1);
		}
		
		~CTIMP018SRMicrophoneFILTER_1()
		{
		}
		#endregion

		#region properties
		public Byte TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE; 
			}
			set
			{
				// Equal values skip clamping and checking, but the notification below still fires.
				if (value != _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE)
				{
					Byte newTIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE = value;
					// Over-range input is clamped rather than rejected. For example, 200 is stored
					// as 11, which then passes the range check.
					if (value > 11) { newTIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE = 11; }
					if (value < 0) { newTIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE = 0; }
					if (IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE(newTIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE) == true)
					{
						_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE = newTIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE;
					}
				}
				// The event is raised whether the value was stored, unchanged, or refused by the
				// check, so a listener cannot tell from the event alone that anything changed.
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE");
				}
			}
		}
		public string TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY; 
			}
			set
			{
				if (value != _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY)
				{
					string newTIMP018SRMicrophoneFILTER_1_FILTER_1_FCY = value;
					// Only the length is limited, to at most 10 characters, which equals the
					// payload width for this field. Empty is accepted. Null or longer text is
					// refused and the old value stays, so assigning null to a field holding "x"
					// leaves "x" and still raises the event.
					if (IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_FCY(newTIMP018SRMicrophoneFILTER_1_FILTER_1_FCY) == true)
					{
						_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY = newTIMP018SRMicrophoneFILTER_1_FILTER_1_FCY;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY");
				}
			}
		}
		public string TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN; 
			}
			set
			{
				if (value != _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN)
				{
					string newTIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN = value;
					// Text of 0 to 7 characters is accepted, matching the 7-character payload
					// width. For example, "-3.5" is kept and later padded with three NUL
					// characters.
					if (IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN(newTIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN) == true)
					{
						_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN = newTIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN");
				}
			}
		}
		public string TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE; 
			}
			set
			{
				if (value != _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE)
				{
					string newTIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE = value;
					if (IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE(newTIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE) == true)
					{
						_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE = newTIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE");
				}
			}
		}
		public string TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT; 
			}
			set
			{
				if (value != _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT)
				{
					string newTIMP018SRMicrophoneFILTER_1_FILTER_1_SFT = value;
					// The limit here is 3 characters, the narrowest text field, again equal to its
					// payload width.
					if (IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_SFT(newTIMP018SRMicrophoneFILTER_1_FILTER_1_SFT) == true)
					{
						_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT = newTIMP018SRMicrophoneFILTER_1_FILTER_1_SFT;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT");
				}
			}
		}
		public string TIMP018SRMicrophoneFILTER_1_FILTER_1_BW
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_BW; 
			}
			set
			{
				if (value != _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_BW)
				{
					string newTIMP018SRMicrophoneFILTER_1_FILTER_1_BW = value;
					if (IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_BW(newTIMP018SRMicrophoneFILTER_1_FILTER_1_BW) == true)
					{
						_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_BW = newTIMP018SRMicrophoneFILTER_1_FILTER_1_BW;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_1_FILTER_1_BW");
				}
			}
		}
		public Byte TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE; 
			}
			set
			{
				if (value != _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE)
				{
					Byte newTIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE = value;
					// Anything above 2 becomes 2, so the stored value is always 0, 1 or 2.
					if (value > 2) { newTIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE = 2; }
					if (value < 0) { newTIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE = 0; }
					if (IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE(newTIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE) == true)
					{
						_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE = newTIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE");
				}
			}
		}

		public UInt32 ID
		{
			get 
			{ 
				return _TIMP018SRMicrophoneFILTER_1.ID; 
			}
			set
			{
				if(value != _TIMP018SRMicrophoneFILTER_1.ID)
				{
					UInt32 newID = value;
					// IDs above 4294967040 are pulled down to that ceiling, so the top 255 UInt32
					// values can never be stored.
					if (value > 4294967040) { newID = 4294967040; }
					if (value < 0) { newID = 0; }
					if(IsValidID(newID) == true)
					{
						_TIMP018SRMicrophoneFILTER_1.ID = newID;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.RmrLabel; 
			}
			set
			{
				if (value != _TIMP018SRMicrophoneFILTER_1.RmrLabel)
				{
					string newRmrLabel = value;
					// Label text is limited to 255 characters. Like every other property, it has
					// no payload or config column of its own.
					if (IsValidRmrLabel(newRmrLabel) == true)
					{
						_TIMP018SRMicrophoneFILTER_1.RmrLabel = newRmrLabel;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public string RmrType
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.RmrType; 
			}
			set
			{
				if (value != _TIMP018SRMicrophoneFILTER_1.RmrType)
				{
					string newRmrType = value;
					if (IsValidRmrType(newRmrType) == true)
					{
						_TIMP018SRMicrophoneFILTER_1.RmrType = newRmrType;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		#endregion

		#region properties for REGEX Setting file
		/// <summary>
		/// ParameterNumber is the second number written in each config line and the parameterNumber
		/// that GetEPAMacroString matches. MaxParameterSize is the fixed width each value takes in
		/// the command payload.
		/// </summary>
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE_ParameterNumber { get { return 1; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
		/// <summary>
		/// The seven parameters use consecutive PropertyIDs, 1870 to 1876.
		/// </summary>
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE_PropertyID { get { return 1870; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY_PropertyID { get { return 1871; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN_PropertyID { get { return 1872; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE_PropertyID { get { return 1873; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT_ParameterNumber { get { return 5; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize { get { return 3; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT_PropertyID { get { return 1874; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_BW_ParameterNumber { get { return 6; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize { get { return 7; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_BW_PropertyID { get { return 1875; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
		public static UInt32 TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE_PropertyID { get { return 1876; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and width 0, so they occupy no slot in
		/// the numbered lines or in the payload body.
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

		#region methods
		/// <summary>
		/// Going through the setters means an attached handler receives one event per property when
		/// defaults are reapplied after construction, unless notifications are turned off.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE = 0;
			TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY = "";
			TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN = "";
			TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE = "";
			TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT = "";
			TIMP018SRMicrophoneFILTER_1_FILTER_1_BW = "";
			TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies in declaration order. Every value passes through this object's setters, so a
		/// source holding data its own checks would refuse cannot carry it across. The source
		/// object is only read.
		/// </summary>
		public void SetValues(CTIMP018SRMicrophoneFILTER_1 timp018srmicrophonefilter_1)
		{
			TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE = timp018srmicrophonefilter_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE;
			TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY = timp018srmicrophonefilter_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY;
			TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN = timp018srmicrophonefilter_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN;
			TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE = timp018srmicrophonefilter_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE;
			TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT = timp018srmicrophonefilter_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT;
			TIMP018SRMicrophoneFILTER_1_FILTER_1_BW = timp018srmicrophonefilter_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_BW;
			TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE = timp018srmicrophonefilter_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE;
			ID = timp018srmicrophonefilter_1.ID;
			RmrLabel = timp018srmicrophonefilter_1.RmrLabel;
			RmrType = timp018srmicrophonefilter_1.RmrType;
		}

		
		/// <summary>
		/// Compares all ten stored fields. Strings use ordinal ==, so case and NUL characters
		/// matter, and null or any other type gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP018SRMicrophoneFILTER_1))
			{
				return false;
			}
			
			CTIMP018SRMicrophoneFILTER_1 Target = (CTIMP018SRMicrophoneFILTER_1) other;
			return _TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE == Target._TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE &&
			_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY == Target._TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY &&
			_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN == Target._TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN &&
			_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE == Target._TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE &&
			_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT == Target._TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT &&
			_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_BW == Target._TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_BW &&
			_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE == Target._TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE &&
			_TIMP018SRMicrophoneFILTER_1.ID == Target._TIMP018SRMicrophoneFILTER_1.ID &&
			_TIMP018SRMicrophoneFILTER_1.RmrLabel == Target._TIMP018SRMicrophoneFILTER_1.RmrLabel &&
			_TIMP018SRMicrophoneFILTER_1.RmrType == Target._TIMP018SRMicrophoneFILTER_1.RmrType;
		}

		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE(_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE) ||
			IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_FCY(_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY) ||
			IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN(_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN) ||
			IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE(_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE) ||
			IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_SFT(_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT) ||
			IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_BW(_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_BW) ||
			IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE(_TIMP018SRMicrophoneFILTER_1.TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE) ||
			IsValidID(_TIMP018SRMicrophoneFILTER_1.ID) ||
			IsValidRmrLabel(_TIMP018SRMicrophoneFILTER_1.RmrLabel) ||
			IsValidRmrType(_TIMP018SRMicrophoneFILTER_1.RmrType);
		}
		
		/// <summary>
		/// Builds the prefix "7,&lt;ID&gt;," and appends seven lines. With ID 5 and TYPE 3, the
		/// first line is "7,5,7,1,3\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 7, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString and never clears it, so callers can gather several blocks into
		/// one string. A caller-supplied prefix replaces the "7,&lt;ID&gt;," start, while the
		/// "7,&lt;n&gt;," part of each line stays.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is prefix, block 7, parameter number, then the value in its default
			// ToString form. The order and numbers match the ParameterNumber properties.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 1, TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 2, TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 3, TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 4, TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 5, TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 6, TIMP018SRMicrophoneFILTER_1_FILTER_1_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 7, 7, TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config builder, this overwrites configString and writes no trailing
			// comma, for example "7,5".
			configString = string.Format("{0},{1}", 7, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// The output starts empty, so any block number other than 7, or any parameter number
			// outside 1 to 7, returns an empty string.
			macrostring = string.Empty;

			string parameterBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 7)
			{
				if (parameterNumber == 1)
				{
					// The result is only the prefix and one value, for example "P,3" for prefix
					// "P" and TYPE 3. The sub-block and parameter numbers do not appear in it.
					macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE);
				}
				else if (parameterNumber == 2)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY);
				}
				else if (parameterNumber == 3)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN);
				}
				else if (parameterNumber == 4)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE);
				}
				else if (parameterNumber == 5)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT);
				}
				else if (parameterNumber == 6)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_1_FILTER_1_BW);
				}
				else if (parameterNumber == 7)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE);
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds the payload widths: 3+10+7+7+3+7+6+0 = 43, so the result is "43". The value
			// does not depend on the current field contents.
			UInt32 length = TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize + 
			ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Numbers are written through C1Packet at their MaxParameterSize width (3 for TYPE, 6 for
		/// ENABLE). The text fields are padded with NUL characters to their MaxParameterSize
		/// width.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE, TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE.ToString().Length);
			// PadRight only lengthens text, so a field exactly as wide is sent unchanged. The
			// setters cap each string at its width, so every text field here fills exactly its
			// width.
			payload += TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY.PadRight((int)TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
			payload += TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
			payload += TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
			payload += TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT.PadRight((int)TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
			payload += TIMP018SRMicrophoneFILTER_1_FILTER_1_BW.PadRight((int)TIMP018SRMicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE, TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads fields in the same order and at the same widths GetEPACommandPayload writes them.
		/// curIndex carries the read position from field to field.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int curIndex = 0;

			// C1Packet advances curIndex through the ref argument, and FCY is read from the
			// position it leaves behind. The number then passes through the setter, so a decoded
			// TYPE of 15 is stored as 11.
			TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curIndex, TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize));
			// These widths are written as literals and equal the MaxParameterSize values, so
			// changing a width means changing both places. A payload too short for a field makes
			// Substring throw ArgumentOutOfRangeException. Trim removes NUL padding from both
			// ends, leaving the text part.
			TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY = payload.Substring(curIndex, 10).Trim('\0');
			curIndex += 10;
			TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN = payload.Substring(curIndex, 7).Trim('\0');
			curIndex += 7;
			TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE = payload.Substring(curIndex, 7).Trim('\0');
			curIndex += 7;
			TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT = payload.Substring(curIndex, 3).Trim('\0');
			curIndex += 3;
			TIMP018SRMicrophoneFILTER_1_FILTER_1_BW = payload.Substring(curIndex, 7).Trim('\0');
			curIndex += 7;
			// ENABLE is decoded last and clamped by its setter, so a decoded 9 is stored as 2.
			TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curIndex, TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Calling this with false before a bulk update such as SetValues or SetEPACommandPayload
		/// suppresses the one-per-property events. Calling it with no argument turns them back on,
		/// but raises no event for changes made while they were off.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region isvalid
		protected bool IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE(Byte timp018srmicrophonefilter_1_filter_1_type)
		{
			bool valid = true;
			// Accepts 0 to 11, the same range the setter clamps to, so every value reaching this
			// check from the setter passes.
			if (timp018srmicrophonefilter_1_filter_1_type < 0 || timp018srmicrophonefilter_1_filter_1_type > 11) { valid = false; }
			else if (timp018srmicrophonefilter_1_filter_1_type % (0.5 + 0.5) != 0 && timp018srmicrophonefilter_1_filter_1_type != 11) { valid = false; }
			return valid;
		}
		protected bool IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_FCY(string timp018srmicrophonefilter_1_filter_1_fcy)
		{
			bool valid = true;
			// The only conditions enforced are non-null and at most 10 characters. The content is
			// not inspected.
			if (timp018srmicrophonefilter_1_filter_1_fcy == null || timp018srmicrophonefilter_1_filter_1_fcy.Length < 0 || timp018srmicrophonefilter_1_filter_1_fcy.Length > 10) { valid = false; }
			return valid;
		}
		protected bool IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN(string timp018srmicrophonefilter_1_filter_1_gain)
		{
			bool valid = true;
			if (timp018srmicrophonefilter_1_filter_1_gain == null || timp018srmicrophonefilter_1_filter_1_gain.Length < 0 || timp018srmicrophonefilter_1_filter_1_gain.Length > 7) { valid = false; }
			return valid;
		}
		protected bool IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE(string timp018srmicrophonefilter_1_filter_1_slope)
		{
			bool valid = true;
			if (timp018srmicrophonefilter_1_filter_1_slope == null || timp018srmicrophonefilter_1_filter_1_slope.Length < 0 || timp018srmicrophonefilter_1_filter_1_slope.Length > 7) { valid = false; }
			return valid;
		}
		protected bool IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_SFT(string timp018srmicrophonefilter_1_filter_1_sft)
		{
			bool valid = true;
			if (timp018srmicrophonefilter_1_filter_1_sft == null || timp018srmicrophonefilter_1_filter_1_sft.Length < 0 || timp018srmicrophonefilter_1_filter_1_sft.Length > 3) { valid = false; }
			return valid;
		}
		protected bool IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_BW(string timp018srmicrophonefilter_1_filter_1_bw)
		{
			bool valid = true;
			if (timp018srmicrophonefilter_1_filter_1_bw == null || timp018srmicrophonefilter_1_filter_1_bw.Length < 0 || timp018srmicrophonefilter_1_filter_1_bw.Length > 7) { valid = false; }
			return valid;
		}
		protected bool IsValidTIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE(Byte timp018srmicrophonefilter_1_filter_1_enable)
		{
			bool valid = true;
			// Accepts 0 to 2, matching the clamp in the ENABLE setter.
			if (timp018srmicrophonefilter_1_filter_1_enable < 0 || timp018srmicrophonefilter_1_filter_1_enable > 2) { valid = false; }
			else if (timp018srmicrophonefilter_1_filter_1_enable % (0.5 + 0.5) != 0 && timp018srmicrophonefilter_1_filter_1_enable != 2) { valid = false; }
			return valid;
		}
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			// The upper limit equals the ID setter's clamp ceiling, so clamped IDs always pass.
			if (id < 0 || id > 4294967040) { valid = false; }
			else if (id % (0.5 + 0.5) != 0 && id != 4294967040) { valid = false; }
			return valid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// Both label and type allow up to 255 characters, with empty allowed and null refused.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { valid = false; }
			return valid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) { valid = false; }
			return valid;
		}
		
		#endregion

		#region event
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The flag is checked here as well as in the setters, so a derived class calling this
		/// directly is also silenced while notifications are off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion

		#region struct
		/// <summary>
		/// Pack=1 and CharSet only affect how the struct would be marshalled. Inside this class it
		/// serves as a plain value holder.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct STIMP018SRMicrophoneFILTER_1
		{
			public Byte TIMP018SRMicrophoneFILTER_1_FILTER_1_TYPE;
			public string TIMP018SRMicrophoneFILTER_1_FILTER_1_FCY;
			public string TIMP018SRMicrophoneFILTER_1_FILTER_1_GAIN;
			public string TIMP018SRMicrophoneFILTER_1_FILTER_1_SLOPE;
			public string TIMP018SRMicrophoneFILTER_1_FILTER_1_SFT;
			public string TIMP018SRMicrophoneFILTER_1_FILTER_1_BW;
			public Byte TIMP018SRMicrophoneFILTER_1_FILTER_1_ENABLE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion
		
	}
}
