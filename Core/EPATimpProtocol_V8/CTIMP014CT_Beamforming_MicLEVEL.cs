using System;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// A class representing the data used between the device and control surface.
	/// </summary>
	public class CTIMP014CT_Beamforming_MicLEVEL: INotifyPropertyChanged
	{
		/// <summary>
		/// A structure to use when converting between byte data and standard properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014CT_Beamforming_MicLEVEL
		{
			public decimal TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN;
			public byte TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE;
			public decimal TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			public string TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		//Pack the structure size to 1 byte
		//This member is the structure that contains the data for the class.
		private STIMP014CT_Beamforming_MicLEVEL _TIMP014CT_Beamforming_MicLEVEL;
		//The nodes from the XElement that couldn't be deserialized.
		protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		//The attributes from the XElement that couldn't be deserialized
		protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

		//This member indicates if notifications should be sent when properties are changed.
		protected bool _SendNotification = true;
		
		/// <summary>
		/// The constructor of the CTIMP014CT_Beamforming_MicLEVEL class.
		/// </summary>
		public CTIMP014CT_Beamforming_MicLEVEL()
		{
			// The strings start as empty rather than null, so they stay non-null even if a later
			// assignment is rejected by validation.
			_TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP014CT_Beamforming_MicLEVEL.RmrLabel = string.Empty;
			_TIMP014CT_Beamforming_MicLEVEL.RmrType = string.Empty;
            // SetDefaultValues is virtual and is called from the base constructor, so an override
            // runs before any derived constructor body has run.
            SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor of the TCTIMP014CT_Beamforming_MicLEVEL class using another TCTIMP014CT_Beamforming_MicLEVEL object.
		/// </summary>
		/// <param name="timp014ct_beamforming_miclevel">The CTIMP014CT_Beamforming_MicLEVEL object to use for initialization.</param>
		public CTIMP014CT_Beamforming_MicLEVEL(CTIMP014CT_Beamforming_MicLEVEL timp014ct_beamforming_miclevel): this()
		{
            // Values are copied through the setters, so they are re-clamped and re-validated and
            // raise notifications like any other assignment.
            SetValues(timp014ct_beamforming_miclevel);
		}
		
		/// <summary>
		/// The destructor of the CTIMP014CT_Beamforming_MicLEVEL class.
		/// </summary>
		~CTIMP014CT_Beamforming_MicLEVEL()
		{
		}
		
		#region Properties
		/// <summary>
		/// Property of the TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN.<br></br>
		/// 
		/// <para>Description: </para>
		/// <para>Constraint: must be greater than or equal to '-65.000'</para>
		/// <para>Constraint: must be less than or equal to '20.000'</para>
		/// <para>Constraint: must be in multiples of '0.500'</para>
		/// </summary>
		public decimal TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN
		{
			get
			{
				return _TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN;
			}
			set
			{
				// Only a differing value is clamped and stored. The change notification below
				// fires whether the value was stored, rejected or unchanged.
				if (value != _TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN)
				{
					var timp014ct_beamforming_miclevel_level_gain = value;
					// Out-of-range input is clamped before validation, so for example 25 becomes
					// 20 and -80 becomes -65. A value within range but off the 0.5 step is then
					// rejected by the check below, and the old value is kept silently. For
					// example, 1.25 gives 1250 % 500 = 250.
					if (timp014ct_beamforming_miclevel_level_gain > 20.000m) timp014ct_beamforming_miclevel_level_gain = 20.000m;
					if (timp014ct_beamforming_miclevel_level_gain < -65.000m) timp014ct_beamforming_miclevel_level_gain = -65.000m;

					// Since clamping has already happened, this check can only fail on the 0.5
					// step rule.
					if (IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN(timp014ct_beamforming_miclevel_level_gain))
					{
						_TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN = timp014ct_beamforming_miclevel_level_gain;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN");
			}
		}
		
		/// <summary>
		/// Property of the TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE.<br></br>
		/// 
		/// <para>Description: </para>
		/// <para>Constraint: must be within the enumerated values: [0, 1, 2]</para>
		/// </summary>
		public byte TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE
		{
			get
			{
				return _TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE)
				{
					var timp014ct_beamforming_miclevel_level_mute = value;
					if (timp014ct_beamforming_miclevel_level_mute < 0) timp014ct_beamforming_miclevel_level_mute = 0;
					if (timp014ct_beamforming_miclevel_level_mute > 2) timp014ct_beamforming_miclevel_level_mute = 2;

					if (IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE(timp014ct_beamforming_miclevel_level_mute))
					{
						_TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE = timp014ct_beamforming_miclevel_level_mute;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE");
			}
		}
		
		/// <summary>
		/// Property of the TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN.<br></br>
		/// 
		/// <para>Description: </para>
		/// <para>Constraint: must be greater than or equal to '-65.000'</para>
		/// <para>Constraint: must be less than or equal to '20.000'</para>
		/// <para>Constraint: must be in multiples of '0.500'</para>
		/// </summary>
		public decimal TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN)
				{
					var timp014ct_beamforming_miclevel_level_max_gain = value;
					// Same clamp and step rule as gain: the value is kept between -65 and 20 in
					// steps of 0.5.
					if (timp014ct_beamforming_miclevel_level_max_gain > 20.000m) timp014ct_beamforming_miclevel_level_max_gain = 20.000m;
					if (timp014ct_beamforming_miclevel_level_max_gain < -65.000m) timp014ct_beamforming_miclevel_level_max_gain = -65.000m;

					if (IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(timp014ct_beamforming_miclevel_level_max_gain))
					{
						_TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = timp014ct_beamforming_miclevel_level_max_gain;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN");
			}
		}
		
		/// <summary>
		/// Property of the TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN.<br></br>
		/// 
		/// <para>Description: </para>
		/// <para>Constraint: must be greater than or equal to '-65.000'</para>
		/// <para>Constraint: must be less than or equal to '20.000'</para>
		/// <para>Constraint: must be in multiples of '0.500'</para>
		/// </summary>
		public decimal TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN)
				{
					var timp014ct_beamforming_miclevel_level_min_gain = value;
					// Same clamp and step rule as gain: the value is kept between -65 and 20 in
					// steps of 0.5.
					if (timp014ct_beamforming_miclevel_level_min_gain > 20.000m) timp014ct_beamforming_miclevel_level_min_gain = 20.000m;
					if (timp014ct_beamforming_miclevel_level_min_gain < -65.000m) timp014ct_beamforming_miclevel_level_min_gain = -65.000m;

					if (IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(timp014ct_beamforming_miclevel_level_min_gain))
					{
						_TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = timp014ct_beamforming_miclevel_level_min_gain;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN");
			}
		}
		
		/// <summary>
		/// Property of the TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL.<br></br>
		/// 
		/// <para>Description: </para>
		/// <para>Constraint: must be within length constraints: '129'</para>
		/// </summary>
		public string TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL
		{
			get
			{
				return _TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL)
				{
					var timp014ct_beamforming_miclevel_level_label = value;

					// A null label or one longer than 129 characters is rejected, and the previous
					// label is kept.
					if (IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL(timp014ct_beamforming_miclevel_level_label))
					{
						_TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL = timp014ct_beamforming_miclevel_level_label;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL");
			}
		}
		
		public uint ID
		{
			get
			{
				return _TIMP014CT_Beamforming_MicLEVEL.ID;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicLEVEL.ID)
				{
					var id = value;
					// ID is clamped to at most 4294967040 before validation, so larger uint values
					// are stored as that ceiling.
					if (id > 4294967040) id = 4294967040;
					if (id < 0) id = 0;

					if (IsValidID(id))
					{
						_TIMP014CT_Beamforming_MicLEVEL.ID = id;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		
		public string RmrLabel
		{
			get
			{
				return _TIMP014CT_Beamforming_MicLEVEL.RmrLabel;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicLEVEL.RmrLabel)
				{
					var rmrlabel = value;

					// Null or longer than 255 characters is rejected, leaving the previous value
					// in place.
					if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP014CT_Beamforming_MicLEVEL.RmrLabel = rmrlabel;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		
		public string RmrType
		{
			get
			{
				return _TIMP014CT_Beamforming_MicLEVEL.RmrType;
			}
			set
			{
				if (value != _TIMP014CT_Beamforming_MicLEVEL.RmrType)
				{
					var rmrtype = value;

					// Null or longer than 255 characters is rejected, leaving the previous value
					// in place.
					if (IsValidRmrType(rmrtype))
					{
						_TIMP014CT_Beamforming_MicLEVEL.RmrType = rmrtype;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		#endregion

		#region Constants
		/// <summary>
		/// Parameter numbers are the ones written into config lines and used to select fields for
		/// macros. ID, RmrLabel and RmrType use 0, which keeps them out of the parameter set.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get
			{
				return 1U;
			}
		}
		
		/// <summary>
		/// The field widths used both to build and to parse the command payload. Changing one
		/// breaks the offsets of every field after it.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get
			{
				return 8U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN_PropertyID
		{
			get
			{
				return 3137U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get
			{
				return 2U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get
			{
				return 3U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE_PropertyID
		{
			get
			{
				return 3138U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get
			{
				return 5U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				return 6U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return 3139U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get
			{
				return 6U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return 6U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return 3140U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get
			{
				return 7U;
			}
		}
		
		/// <summary>
		/// Also used as the fixed label length, 129, when parsing the payload.
		/// </summary>
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get
			{
				return 129U;
			}
		}
		
		public static uint TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL_PropertyID
		{
			get
			{
				return 3141U;
			}
		}
		
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}
		
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}
		
		public static uint ID_PropertyID
		{
			get
			{
				return 5480U;
			}
		}
		
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}
		
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}
		
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538U;
			}
		}
		
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0U;
			}
		}
		
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0U;
			}
		}
		
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539U;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// The default user code, to be overridden in implementation.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Defaults go through the setters. MAX_GAIN and MIN_GAIN start at the range bounds, 20
			// and -65.
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN = 0.0m;
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE = 0;
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = 20.0m;
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = -65.0m;
			// This equals the empty value set in the constructor, so nothing is stored, but a
			// notification is still raised.
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		#endregion

		#region Constructors/Destructors
		
		/// <summary>
		/// Function to set the values of the current CTIMP014CT_Beamforming_MicLEVEL object.
		/// </summary>
		/// <param name="timp014ct_beamforming_miclevel">The CTIMP014CT_Beamforming_MicLEVEL object to use to set the values.</param>
		public void SetValues(CTIMP014CT_Beamforming_MicLEVEL timp014ct_beamforming_miclevel)
		{
			// The source must not be null, or the first read throws.
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN = timp014ct_beamforming_miclevel.TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN;
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE = timp014ct_beamforming_miclevel.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE;
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = timp014ct_beamforming_miclevel.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = timp014ct_beamforming_miclevel.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL = timp014ct_beamforming_miclevel.TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL;
			ID = timp014ct_beamforming_miclevel.ID;
			RmrLabel = timp014ct_beamforming_miclevel.RmrLabel;
			RmrType = timp014ct_beamforming_miclevel.RmrType;
		}
		#endregion

		#region Equality
		public override bool Equals(object other)
		{
			// Equality compares every stored field, including ID, RmrLabel and RmrType, not object
			// identity.
			return (
				other is CTIMP014CT_Beamforming_MicLEVEL &&
				this._TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN == ((CTIMP014CT_Beamforming_MicLEVEL)other)._TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN &&
				this._TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE == ((CTIMP014CT_Beamforming_MicLEVEL)other)._TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE &&
				this._TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN == ((CTIMP014CT_Beamforming_MicLEVEL)other)._TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN &&
				this._TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN == ((CTIMP014CT_Beamforming_MicLEVEL)other)._TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN &&
				this._TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL == ((CTIMP014CT_Beamforming_MicLEVEL)other)._TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL &&
				this._TIMP014CT_Beamforming_MicLEVEL.ID == ((CTIMP014CT_Beamforming_MicLEVEL)other)._TIMP014CT_Beamforming_MicLEVEL.ID &&
				this._TIMP014CT_Beamforming_MicLEVEL.RmrLabel == ((CTIMP014CT_Beamforming_MicLEVEL)other)._TIMP014CT_Beamforming_MicLEVEL.RmrLabel &&
				this._TIMP014CT_Beamforming_MicLEVEL.RmrType == ((CTIMP014CT_Beamforming_MicLEVEL)other)._TIMP014CT_Beamforming_MicLEVEL.RmrType
			);
		}
		#endregion

		#region Hash Code
		/// <summary>
		/// Returns a hash code for the object.
		/// </summary>
		public override int GetHashCode() 
		{
			return base.GetHashCode();
		}
		#endregion

		#region IsValid Functions
		
		/// <summary>
		/// Returns true if any value of the current CTIMP014CT_Beamforming_MicLEVEL object is valid.
		/// </summary>
		public virtual bool IsValid()
		{
			return (
				IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN(_TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN) ||
				IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE(_TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE) ||
				IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(_TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN) ||
				IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(_TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN) ||
				IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL(_TIMP014CT_Beamforming_MicLEVEL.TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL) ||
				IsValidID(_TIMP014CT_Beamforming_MicLEVEL.ID) ||
				IsValidRmrLabel(_TIMP014CT_Beamforming_MicLEVEL.RmrLabel) ||
				IsValidRmrType(_TIMP014CT_Beamforming_MicLEVEL.RmrType)
			);
		}
		#endregion

		#region Generating EPA Config string
		/// <summary>
		/// Generate the EPA Configuration string for the current CTIMP014CT_Beamforming_MicLEVEL object.
		/// </summary>
		/// <param name="configString">A string in which to store the configuration string.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the default prefix "1,<ID>,", so every config line carries block type 1 and
			// this object's ID.
			var configBeginning = string.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Generate the EPA Configuration string with a prefix for the current CTIMP014CT_Beamforming_MicLEVEL object.
		/// </summary>
		/// <param name="configBeginning">A prefix for the configuration string.</param>
		/// <param name="configString">A string in which to store the configuration string.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, sub-block 1, the parameter number and the value, ending in
			// CRLF. The parameter numbers 1, 2, 5, 6 and 7 match the ParameterNumber constants.
			// For example, with ID 12 and default gain, the first line is "1,12,1,1,0.0\r\n".
			// Lines are appended to configString, so the caller's existing text is kept.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL);
		}
		#endregion

		#region Generating EPA Group config
		/// <summary>
		/// Generate the EPA Configuration group for the current CTIMP014CT_Beamforming_MicLEVEL object.
		/// </summary>
		/// <param name="configString">A string in which to store the group configuration.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This assigns rather than appends, so any earlier content of configString is replaced
			// with "1,<ID>".
			configString = string.Format("{0},{1}", (ushort)1, ID);
		}
		#endregion
		
		#region Generating EPA Macro Strings
		/// <summary>
		/// Generate the EPA macro string, with a prefix, for the current parameter of the current CTIMP014CT_Beamforming_MicLEVEL object.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so an unknown sub-block or parameter number yields an empty string.
			// Parameters 3 and 4 have no field here and also return empty.
			macrostring = string.Empty;
			var configString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				// Block
				case 1:
					switch (parameterNumber)
					{
						case 1:
							// The macro holds only the prefix and the value. The sub-block and
							// parameter number are used to pick the field but are not written into
							// the string.
							macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE);
							break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
							break;
						case 6:
							macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
							break;
						case 7:
							macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL);
							break;
						case 3:
						case 4:
						default:
							break;
					}
					break;
				default:
					break;
			}
		}
		#endregion

		#region Payload Length
		/// <summary>
		/// Generate EPA payload length string containing the payload length for the current CTIMP014CT_Beamforming_MicLEVEL.
		/// </summary>
		/// <param name="payloadLength">A string in which to store the payload length.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// This is the sum of the fixed field widths: 8 + 3 + 6 + 6 + 129 + 0 = 152. ID has
			// size 0, and RmrLabel and RmrType are not counted, so only the five device parameters
			// make up the payload.
			var length = 
				TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize +
				TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize +
				TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
				TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
				TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize +
				ID_MaxParameterSize +
				0;
			payloadLength = string.Format("{0}", length);
		}
		#endregion

		#region Payload
		/// <summary>
		/// Generate the EPA command payload and stores it in a string for the current CTIMP014CT_Beamforming_MicLEVEL object.
		/// </summary>
		/// <param name="payload">The EPA command payload string.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The numbers use widths 8, 3, 6 and 6, taken from the MaxParameterSize constants, and
			// each value's text length is passed along with them. The label is padded with NUL
			// characters to the 129-character label field that SetEPACommandPayload expects.
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN, TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			payload += TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL.PadRight((int)TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}
		#endregion

		#region Set from EPA Payload
		/// <summary>
		/// Setup the current object from an EPA command payload string.
		/// </summary>
		/// <param name="payload">The EPA command payload.</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;

			// Fields are read in the same fixed order that GetEPACommandPayload writes them: gain,
			// mute, max gain, min gain, label. Each ConvertStringToNumber call moves index forward
			// by ref, so reordering these lines shifts every later field.
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws if the parsed number falls outside 0 to 255 or is not an
			// integer. A value in range but above 2 is then clamped to 2 by the setter.
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// The label is read as a fixed 129-character field starting where the last number
			// ended, and NUL padding is trimmed from both ends. Substring throws if the payload is
			// shorter than index + 129.
			TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL = payload.Substring(index, 129).Trim('\0');
			index += 129;
		}
		#endregion
		
		/// <summary>
		/// Set whether to send notifications when properties are changed.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// When false, both the setters and OnPropertyChanged skip raising PropertyChanged, so
			// bulk updates stay silent until it is set back to true.
			_SendNotification = send;
		}

		#region Individual IsValid Functions
		/// <summary>
		/// Returns true if the 'TIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN' value is valid.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_GAIN(decimal timp014ct_beamforming_miclevel_level_gain)
		{
			var result = true;
			// Check constraints.
			if (Convert.ToInt64(timp014ct_beamforming_miclevel_level_gain * 1000m) < Convert.ToInt64(-65.000m * 1000) || Convert.ToInt64(timp014ct_beamforming_miclevel_level_gain * 1000m) > Convert.ToInt64(20.000m * 1000))
			{
				result = false;
			}
			else if ((Convert.ToInt64(timp014ct_beamforming_miclevel_level_gain * 1000m) % Convert.ToInt64(500) != 0) && (timp014ct_beamforming_miclevel_level_gain != 20.000m))
			{
				result = false;
			}

			return result;
		}
		
		/// <summary>
		/// Returns true if the 'TIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE' value is valid.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_MUTE(byte timp014ct_beamforming_miclevel_level_mute)
		{
			var result = true;
			// Check constraints.
			if (timp014ct_beamforming_miclevel_level_mute < 0 || timp014ct_beamforming_miclevel_level_mute > 2)
			{
				result = false;
			}
			else if ((timp014ct_beamforming_miclevel_level_mute % 1 != 0) && (timp014ct_beamforming_miclevel_level_mute != 2))
			{
				result = false;
			}

			return result;
		}
		
		/// <summary>
		/// Returns true if the 'TIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN' value is valid.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(decimal timp014ct_beamforming_miclevel_level_max_gain)
		{
			var result = true;
			// Check constraints.
			if (Convert.ToInt64(timp014ct_beamforming_miclevel_level_max_gain * 1000m) < Convert.ToInt64(-65.000m * 1000) || Convert.ToInt64(timp014ct_beamforming_miclevel_level_max_gain * 1000m) > Convert.ToInt64(20.000m * 1000))
			{
				result = false;
			}
			else if ((Convert.ToInt64(timp014ct_beamforming_miclevel_level_max_gain * 1000m) % Convert.ToInt64(500) != 0) && (timp014ct_beamforming_miclevel_level_max_gain != 20.000m))
			{
				result = false;
			}

			return result;
		}
		
		/// <summary>
		/// Returns true if the 'TIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN' value is valid.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(decimal timp014ct_beamforming_miclevel_level_min_gain)
		{
			var result = true;
			// Check constraints.
			if (Convert.ToInt64(timp014ct_beamforming_miclevel_level_min_gain * 1000m) < Convert.ToInt64(-65.000m * 1000) || Convert.ToInt64(timp014ct_beamforming_miclevel_level_min_gain * 1000m) > Convert.ToInt64(20.000m * 1000))
			{
				result = false;
			}
			else if ((Convert.ToInt64(timp014ct_beamforming_miclevel_level_min_gain * 1000m) % Convert.ToInt64(500) != 0) && (timp014ct_beamforming_miclevel_level_min_gain != 20.000m))
			{
				result = false;
			}

			return result;
		}
		
		/// <summary>
		/// Returns true if the 'TIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL' value is valid.
		/// </summary>
		protected bool IsValidTIMP014CT_Beamforming_MicLEVEL_LEVEL_LABEL(string timp014ct_beamforming_miclevel_level_label)
		{
			var result = true;
			// Check constraints.
			if (timp014ct_beamforming_miclevel_level_label == null || timp014ct_beamforming_miclevel_level_label.Length < 0 || timp014ct_beamforming_miclevel_level_label.Length > 129)
			{
				result = false;
			}

			return result;
		}
		
		/// <summary>
		/// Returns true if the 'ID' value is valid.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			var result = true;
			// Check constraints.
			if (id < 0 || id > 4294967040)
			{
				result = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040))
			{
				result = false;
			}

			return result;
		}
		
		/// <summary>
		/// Returns true if the 'RmrLabel' value is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			var result = true;
			// Check constraints.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				result = false;
			}

			return result;
		}
		
		/// <summary>
		/// Returns true if the 'RmrType' value is valid.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			var result = true;
			// Check constraints.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				result = false;
			}

			return result;
		}
		#endregion
		
		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked here as well as in each setter, so a direct call also respects
			// SetSendNotification(false).
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
