using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Holds one filter stage's values, clamps and checks each value on set, and raises
	/// PropertyChanged. It also converts the stage to configuration lines, macro strings and
	/// fixed-width payloads, and reads payloads back.
	/// </summary>
	public class CTIMP018ProcessingFILTER_14 : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Private structure used to hold the configuration data
		/// </summary>
		/// <remarks>
		/// This structure is not directly accessible by outside entities.  Instead, use the
		///	public properties to access this private structure.  This allows the value constraints
		///	to be properly set for each and every system.
		///</remarks>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018ProcessingFILTER_14
		{
			/// <summary>
			/// The struct keeps the raw field values. Only the properties below apply clamping and
			/// validation, so write to these fields only through the properties.
			/// </summary>
			public byte TIMP018ProcessingFILTER_14_FILTER_14_TYPE;
			public string TIMP018ProcessingFILTER_14_FILTER_14_FCY;
			public string TIMP018ProcessingFILTER_14_FILTER_14_GAIN;
			public string TIMP018ProcessingFILTER_14_FILTER_14_SLOPE;
			public string TIMP018ProcessingFILTER_14_FILTER_14_SFT;
			public string TIMP018ProcessingFILTER_14_FILTER_14_BW;
			public byte TIMP018ProcessingFILTER_14_FILTER_14_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Equals compares this struct field by field. Any field added here must also be added to
		/// Equals, SetValues and SetDefaultValues.
		/// </summary>
		private STIMP018ProcessingFILTER_14 _TIMP018ProcessingFILTER_14;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters still store values but raise no PropertyChanged. This lets a whole
		/// payload load without one event per field.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Base constructor, sets all the values to default
		/// </summary>
		public CTIMP018ProcessingFILTER_14()
		{
			// Setup default values for strings.
			this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_FCY = String.Empty;
			// The strings start as empty rather than null. The validators reject null, so a null
			// value would never be replaced through a setter.
			this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_GAIN = String.Empty;
			this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SLOPE = String.Empty;
			this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SFT = String.Empty;
			this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_BW = String.Empty;
			this._TIMP018ProcessingFILTER_14.RmrLabel = String.Empty;
			this._TIMP018ProcessingFILTER_14.RmrType = String.Empty;
			// Set all default values.
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor, sets values from supplied class
		/// </summary>
		/// <param name="timp018processingfilter_14">Class to get values from</param>
		public CTIMP018ProcessingFILTER_14(CTIMP018ProcessingFILTER_14 timp018processingfilter_14) : this()
		{
			// The chained base constructor runs SetDefaultValues first, so every field is copied
			// over a defaulted state.
			this.SetValues(timp018processingfilter_14);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP018ProcessingFILTER_14()
		{
		}

		/// <summary>
		/// Type of filter (where 0 - 11 as defined by OIS): Enumeration
		/// </summary>
		/// <remarks>
		/// EPA Parameter ID: 1262
		/// 
		/// Ranging from 0 through 11.
		/// </remarks>
		public byte TIMP018ProcessingFILTER_14_FILTER_14_TYPE
                {
		  get
		  {
		      return _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_TYPE;
		  }
		  set
		  {
                        // Equal values skip clamping and storing, but the notification below still
                        // fires.
                        if (value != _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_TYPE)
                        {
                            // Constrain our values
                            byte new_value = value;
                            // Values above 11 are clamped to 11 rather than rejected. For example,
                            // 200 is stored as 11. A byte can never be below 0, so only the upper
                            // clamp has an effect.
                            if (new_value > 11)
                              new_value = 11;
                            if (new_value < 0)
                              new_value = 0;
                              
                            // After clamping, this check always passes for a byte, so every new
                            // value is stored.
                            if (IsValidTIMP018ProcessingFILTER_14_FILTER_14_TYPE(new_value))
                            {
                              _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_TYPE = new_value;
                            }
                        }
                        // The notification fires on every set, even when the value was unchanged
                        // or rejected. Listeners must tolerate repeated events.
                        if (_SendNotification == true)
                            OnPropertyChanged("TIMP018ProcessingFILTER_14_FILTER_14_TYPE");
		  }
		}
		
		/// <summary>
		/// Center pass freq hz - fractional part (string of numerics): Alphanumeric
		/// </summary>
		/// <remarks>
		/// EPA Parameter ID: 1263
		/// 
		/// Alpha string with length of 0 to a size of 10.
		/// </remarks>
		public string TIMP018ProcessingFILTER_14_FILTER_14_FCY
                {
		  get
		  {
		      return _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_FCY;
		  }
		  set
		  {
                        // Strings are never trimmed or clamped. A value longer than 10 characters
                        // or a null value is dropped silently, and the old value is kept.
                        if (value != _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_FCY)
                        {
                            // Constrain our values
                            string new_value = value;
                            
                            // Only the length is checked, from 0 to 10 characters. The content is
                            // not checked to be numeric.
                            if (IsValidTIMP018ProcessingFILTER_14_FILTER_14_FCY(new_value))
                            {
                              _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_FCY = new_value;
                            }
                        }
                        if (_SendNotification == true)
                            OnPropertyChanged("TIMP018ProcessingFILTER_14_FILTER_14_FCY");
		  }
		}
		
		/// <summary>
		/// Gain of this stage in Db: Alphanumeric
		/// </summary>
		/// <remarks>
		/// EPA Parameter ID: 1264
		/// 
		/// Alpha string with length of 0 to a size of 7.
		/// </remarks>
		public string TIMP018ProcessingFILTER_14_FILTER_14_GAIN
                {
		  get
		  {
		      return _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_GAIN;
		  }
		  set
		  {
                        // A gain value longer than 7 characters or a null value is ignored, and
                        // the previous value is kept.
                        if (value != _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_GAIN)
                        {
                            // Constrain our values
                            string new_value = value;
                            
                            if (IsValidTIMP018ProcessingFILTER_14_FILTER_14_GAIN(new_value))
                            {
                              _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_GAIN = new_value;
                            }
                        }
                        if (_SendNotification == true)
                            OnPropertyChanged("TIMP018ProcessingFILTER_14_FILTER_14_GAIN");
		  }
		}
		
		/// <summary>
		/// Slope of this stage in db / octave (string of numerics): Alphanumeric
		/// </summary>
		/// <remarks>
		/// EPA Parameter ID: 1265
		/// 
		/// Alpha string with length of 0 to a size of 7.
		/// </remarks>
		public string TIMP018ProcessingFILTER_14_FILTER_14_SLOPE
                {
		  get
		  {
		      return _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SLOPE;
		  }
		  set
		  {
                        // A slope value longer than 7 characters or a null value is ignored, and
                        // the previous value is kept.
                        if (value != _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SLOPE)
                        {
                            // Constrain our values
                            string new_value = value;
                            
                            if (IsValidTIMP018ProcessingFILTER_14_FILTER_14_SLOPE(new_value))
                            {
                              _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SLOPE = new_value;
                            }
                        }
                        if (_SendNotification == true)
                            OnPropertyChanged("TIMP018ProcessingFILTER_14_FILTER_14_SLOPE");
		  }
		}
		
		/// <summary>
		/// Transition frequency hz where type differs from type id code or resonance : Alphanumeric
		/// </summary>
		/// <remarks>
		/// EPA Parameter ID: 1266
		/// 
		/// Alpha string with length of 0 to a size of 3.
		/// </remarks>
		public string TIMP018ProcessingFILTER_14_FILTER_14_SFT
                {
		  get
		  {
		      return _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SFT;
		  }
		  set
		  {
                        // The limit here is only 3 characters. A value longer than that or a null
                        // value is ignored.
                        if (value != _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SFT)
                        {
                            // Constrain our values
                            string new_value = value;
                            
                            if (IsValidTIMP018ProcessingFILTER_14_FILTER_14_SFT(new_value))
                            {
                              _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SFT = new_value;
                            }
                        }
                        if (_SendNotification == true)
                            OnPropertyChanged("TIMP018ProcessingFILTER_14_FILTER_14_SFT");
		  }
		}
		
		/// <summary>
		/// Filter bw hz (string of numerics): Alphanumeric
		/// </summary>
		/// <remarks>
		/// EPA Parameter ID: 1267
		/// 
		/// Alpha string with length of 0 to a size of 7.
		/// </remarks>
		public string TIMP018ProcessingFILTER_14_FILTER_14_BW
                {
		  get
		  {
		      return _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_BW;
		  }
		  set
		  {
                        // A bandwidth value longer than 7 characters or a null value is ignored,
                        // and the previous value is kept.
                        if (value != _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_BW)
                        {
                            // Constrain our values
                            string new_value = value;
                            
                            if (IsValidTIMP018ProcessingFILTER_14_FILTER_14_BW(new_value))
                            {
                              _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_BW = new_value;
                            }
                        }
                        if (_SendNotification == true)
                            OnPropertyChanged("TIMP018ProcessingFILTER_14_FILTER_14_BW");
		  }
		}
		
		/// <summary>
		/// Enable or disable this filter stage (0 is off, 1 is on): Enumeration
		/// </summary>
		/// <remarks>
		/// EPA Parameter ID: 1268
		/// 
		/// Ranging from 0 through 2.
		/// </remarks>
		public byte TIMP018ProcessingFILTER_14_FILTER_14_ENABLE
                {
		  get
		  {
		      return _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_ENABLE;
		  }
		  set
		  {
                        if (value != _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_ENABLE)
                        {
                            // Constrain our values
                            byte new_value = value;
                            // Values above 2 are clamped to 2. For example, 5 is stored as 2. The
                            // range is 0 to 2, although the summary describes only 0 and 1.
                            if (new_value > 2)
                              new_value = 2;
                            if (new_value < 0)
                              new_value = 0;
                              
                            if (IsValidTIMP018ProcessingFILTER_14_FILTER_14_ENABLE(new_value))
                            {
                              _TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_ENABLE = new_value;
                            }
                        }
                        if (_SendNotification == true)
                            OnPropertyChanged("TIMP018ProcessingFILTER_14_FILTER_14_ENABLE");
		  }
		}
		
		/// <summary>
		/// Unique ID for the case when there are multiple of the same block: Decimal
		/// </summary>
		/// <remarks>
		/// EPA Parameter ID: 5480
		/// 
		/// Bounded values from 0 to 4294967040.
		/// </remarks>
		public uint ID
                {
		  get
		  {
		      return _TIMP018ProcessingFILTER_14.ID;
		  }
		  set
		  {
                        if (value != _TIMP018ProcessingFILTER_14.ID)
                        {
                            // Constrain our values
                            uint new_value = value;
                            // The upper bound 4294967040 is 255 below uint.MaxValue. For example,
                            // 4294967295 is stored as 4294967040.
                            if (new_value > 4294967040)
                              new_value = 4294967040;
                            if (new_value < 0)
                              new_value = 0;
                              
                            if (IsValidID(new_value))
                            {
                              _TIMP018ProcessingFILTER_14.ID = new_value;
                            }
                        }
                        if (_SendNotification == true)
                            OnPropertyChanged("ID");
		  }
		}
		
		/// <summary>
		/// Rmr Data
		/// </summary>
		/// <remarks>
		/// EPA Parameter ID: 65538
		/// 
		/// Alpha string with length of 0 to a size of 255.
		/// </remarks>
		public string RmrLabel
		{
		  get
		  {
		      return _TIMP018ProcessingFILTER_14.RmrLabel;
		  }
		  set
		  {
                        // Labels longer than 255 characters or null labels are ignored, and the
                        // old value is kept.
                        if (value != _TIMP018ProcessingFILTER_14.RmrLabel)
                        {
                            // Constrain our values
                            string new_value = value;
                            
                            if (IsValidRmrLabel(new_value))
                            {
                              _TIMP018ProcessingFILTER_14.RmrLabel = new_value;
                            }
                        }
                        if (_SendNotification == true)
                            OnPropertyChanged("RmrLabel");
		  }
		}
		
		/// <summary>
		/// Rmr Data
		/// </summary>
		/// <remarks>
		/// EPA Parameter ID: 65539
		/// 
		/// Alpha string with length of 0 to a size of 255.
		/// </remarks>
		public string RmrType
		{
		  get
		  {
		      return _TIMP018ProcessingFILTER_14.RmrType;
		  }
		  set
		  {
                        // Types longer than 255 characters or null types are ignored, and the old
                        // value is kept.
                        if (value != _TIMP018ProcessingFILTER_14.RmrType)
                        {
                            // Constrain our values
                            string new_value = value;
                            
                            if (IsValidRmrType(new_value))
                            {
                              _TIMP018ProcessingFILTER_14.RmrType = new_value;
                            }
                        }
                        if (_SendNotification == true)
                            OnPropertyChanged("RmrType");
		  }
		}
		
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_TYPE parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_TYPE_ParameterNumber { get { return 1; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_TYPE parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize { get { return 3; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_TYPE parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_TYPE_PropertyID { get { return 1262; } }
		
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_FCY parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_FCY_ParameterNumber { get { return 2; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_FCY parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize { get { return 10; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_FCY parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_FCY_PropertyID { get { return 1263; } }
		
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_GAIN parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_GAIN_ParameterNumber { get { return 3; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_GAIN parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize { get { return 7; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_GAIN parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_GAIN_PropertyID { get { return 1264; } }
		
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_SLOPE parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_SLOPE_ParameterNumber { get { return 4; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_SLOPE parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize { get { return 7; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_SLOPE parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_SLOPE_PropertyID { get { return 1265; } }
		
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_SFT parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_SFT_ParameterNumber { get { return 5; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_SFT parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize { get { return 3; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_SFT parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_SFT_PropertyID { get { return 1266; } }
		
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_BW parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_BW_ParameterNumber { get { return 6; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_BW parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize { get { return 7; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_BW parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_BW_PropertyID { get { return 1267; } }
		
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_ENABLE parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_ENABLE_ParameterNumber { get { return 7; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_ENABLE parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize { get { return 6; } }
		/// <summary>
		/// Property name for TIMP018ProcessingFILTER_14_FILTER_14_ENABLE parameter
		/// </summary>
		public static uint TIMP018ProcessingFILTER_14_FILTER_14_ENABLE_PropertyID { get { return 1268; } }
		
		/// <summary>
		/// Property name for ID parameter
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		/// <summary>
		/// Property name for ID parameter
		/// </summary>
		public static uint ID_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// Property name for ID parameter
		/// </summary>
		public static uint ID_PropertyID { get { return 5480; } }
		
		/// <summary>
		/// Property name for RmrLabel parameter
		/// </summary>
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		/// <summary>
		/// Property name for RmrLabel parameter
		/// </summary>
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// Property name for RmrLabel parameter
		/// </summary>
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		
		/// <summary>
		/// Property name for RmrType parameter
		/// </summary>
		public static uint RmrType_ParameterNumber { get { return 0; } }
		/// <summary>
		/// Property name for RmrType parameter
		/// </summary>
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// Property name for RmrType parameter
		/// </summary>
		public static uint RmrType_PropertyID { get { return 65539; } }
		
		/// <summary>
		/// Sets all the values in the memory structure to be default
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// This goes through the property setters, so each default raises a notification when
			// notifications are on.
			TIMP018ProcessingFILTER_14_FILTER_14_TYPE = 0;
			TIMP018ProcessingFILTER_14_FILTER_14_FCY = "";
			TIMP018ProcessingFILTER_14_FILTER_14_GAIN = "";
			TIMP018ProcessingFILTER_14_FILTER_14_SLOPE = "";
			TIMP018ProcessingFILTER_14_FILTER_14_SFT = "";
			TIMP018ProcessingFILTER_14_FILTER_14_BW = "";
			TIMP018ProcessingFILTER_14_FILTER_14_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Sets all the values in the memory structure to the values in the supplied class
		/// </summary>
		/// <param name="timp018processingfilter_14">The class to get the values from</param>
		public void SetValues(CTIMP018ProcessingFILTER_14 timp018processingfilter_14)
		{
			// The copy goes through the setters. Source values are re-clamped and re-validated,
			// and each assignment can raise PropertyChanged.
			TIMP018ProcessingFILTER_14_FILTER_14_TYPE = timp018processingfilter_14.TIMP018ProcessingFILTER_14_FILTER_14_TYPE;
			TIMP018ProcessingFILTER_14_FILTER_14_FCY = timp018processingfilter_14.TIMP018ProcessingFILTER_14_FILTER_14_FCY;
			TIMP018ProcessingFILTER_14_FILTER_14_GAIN = timp018processingfilter_14.TIMP018ProcessingFILTER_14_FILTER_14_GAIN;
			TIMP018ProcessingFILTER_14_FILTER_14_SLOPE = timp018processingfilter_14.TIMP018ProcessingFILTER_14_FILTER_14_SLOPE;
			TIMP018ProcessingFILTER_14_FILTER_14_SFT = timp018processingfilter_14.TIMP018ProcessingFILTER_14_FILTER_14_SFT;
			TIMP018ProcessingFILTER_14_FILTER_14_BW = timp018processingfilter_14.TIMP018ProcessingFILTER_14_FILTER_14_BW;
			TIMP018ProcessingFILTER_14_FILTER_14_ENABLE = timp018processingfilter_14.TIMP018ProcessingFILTER_14_FILTER_14_ENABLE;
			ID = timp018processingfilter_14.ID;
			RmrLabel = timp018processingfilter_14.RmrLabel;
			RmrType = timp018processingfilter_14.RmrType;
		}

		/// <summary>
		/// Override the equals operator
		/// </summary>
		/// <param name="other">Object to compare</param>
		/// <returns>True if equals, false otherwise</returns>
		public override bool Equals(object other)
		{
			// A null or a different type gives false. Subclasses still match, because the test
			// uses "is".
			if (!(other is CTIMP018ProcessingFILTER_14))
				return false;
			// All ten fields must match, including ID, RmrLabel and RmrType, which are not part of
			// the payload. Strings are compared ordinally and are case-sensitive.
			return ((this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_TYPE == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_TYPE) && (this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_FCY == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_FCY) && (this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_GAIN == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_GAIN) && (this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SLOPE == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SLOPE) && (this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SFT == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SFT) && (this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_BW == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_BW) && (this._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_ENABLE == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_ENABLE) && (this._TIMP018ProcessingFILTER_14.ID == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.ID) && (this._TIMP018ProcessingFILTER_14.RmrLabel == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.RmrLabel) && (this._TIMP018ProcessingFILTER_14.RmrType == ((CTIMP018ProcessingFILTER_14)other)._TIMP018ProcessingFILTER_14.RmrType));
		}

		/// <summary>
		/// Override the GetHashCode method
		/// </summary>
		/// <returns>Hash code of the object</returns>
		public override int GetHashCode()
		{
			// This hash comes from object identity, not from the fields compared in Equals.
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks to see if the values in the memory structure are valid
		/// </summary>
		/// <returns>True if any value is valid; False otherwise</returns>
		public virtual bool IsValid()
		{
			// Returns true as soon as any single field passes its check, not only when all fields
			// pass.
			return IsValidTIMP018ProcessingFILTER_14_FILTER_14_TYPE(_TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_TYPE) || IsValidTIMP018ProcessingFILTER_14_FILTER_14_FCY(_TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_FCY) || IsValidTIMP018ProcessingFILTER_14_FILTER_14_GAIN(_TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_GAIN) || IsValidTIMP018ProcessingFILTER_14_FILTER_14_SLOPE(_TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SLOPE) || IsValidTIMP018ProcessingFILTER_14_FILTER_14_SFT(_TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_SFT) || IsValidTIMP018ProcessingFILTER_14_FILTER_14_BW(_TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_BW) || IsValidTIMP018ProcessingFILTER_14_FILTER_14_ENABLE(_TIMP018ProcessingFILTER_14.TIMP018ProcessingFILTER_14_FILTER_14_ENABLE) || IsValidID(_TIMP018ProcessingFILTER_14.ID) || IsValidRmrLabel(_TIMP018ProcessingFILTER_14.RmrLabel) || IsValidRmrType(_TIMP018ProcessingFILTER_14.RmrType);
		}

		/// <summary>
		/// Gets the EPA configuration string for this class
		/// </summary>
		/// <param name="configString">String reference to concatenate to</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is "subblock,ID,". The overload below repeats the subblock number after
			// it on every line.
			string configBeginning = String.Format("{0},{1},", (ushort)17, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Gets the EPA configuration string for this class using a starting string (typically SubblockID,ID,Index,) set in the passed in string reference parameter
		/// </summary>
		/// <param name="configBeginning">String to put at the beginning of the EPA config string</param>
		/// <param name="configString">String reference to concatenate to</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{ 
			// Each line has the form prefix + subblock,parameter,value followed by CRLF, with one
			// line per filter parameter. ID, RmrLabel and RmrType are not emitted as lines.
			configString+=String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)1, TIMP018ProcessingFILTER_14_FILTER_14_TYPE);
			configString+=String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)2, TIMP018ProcessingFILTER_14_FILTER_14_FCY);
			configString+=String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)3, TIMP018ProcessingFILTER_14_FILTER_14_GAIN);
			configString+=String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)4, TIMP018ProcessingFILTER_14_FILTER_14_SLOPE);
			configString+=String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)5, TIMP018ProcessingFILTER_14_FILTER_14_SFT);
			configString+=String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)6, TIMP018ProcessingFILTER_14_FILTER_14_BW);
			configString+=String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)7, TIMP018ProcessingFILTER_14_FILTER_14_ENABLE);
		}

		/// <summary>
		/// Gets the EPA configuration string for a group
		/// </summary>
		/// <param name="configString">String reference to concatenate to</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{ 
			// This replaces the reference rather than appending to it, unlike GetEPAConfigString.
			configString=String.Format("{0},{1}", (ushort)17, ID);
		}

		/// <summary>
		/// Gets the EPA macro string for the property
		/// </summary>
		/// <param name="prefix">String to put in front of the returned configuration</param>
		/// <param name="subBlockNumber">Subblock number to form the configuration with</param>
		/// <param name="parameterNumber">Parameter number to form the configuration with</param>
		/// <param name="macrostring">String reference to contatenate to</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The string is reset first, so an unknown subblock or parameter leaves it empty.
			macrostring = String.Empty;
			
			if (subBlockNumber == 17)
			{
                switch (parameterNumber)
				{

					// Each case emits "prefix,value" with the current value formatted by
					// String.Format.
					case 1:
						macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_14_FILTER_14_TYPE);
                        break;

					case 2:
						macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_14_FILTER_14_FCY);
                        break;

					case 3:
						macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_14_FILTER_14_GAIN);
                        break;

					case 4:
						macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_14_FILTER_14_SLOPE);
                        break;

					case 5:
						macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_14_FILTER_14_SFT);
                        break;

					case 6:
						macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_14_FILTER_14_BW);
                        break;

					case 7:
						macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_14_FILTER_14_ENABLE);
						break;

					// Unknown parameter numbers leave the macro string empty.
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Gets the EPA configuration payload length for the configuration of this class
		/// </summary>
		/// <param name="payloadLength">String reference to set to the length</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// This is the sum of the fixed field widths: 3+10+7+7+3+7+6+0 = 43. ID adds 0, so ID
			// is not part of the payload.
			uint length = TIMP018ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize +  
TIMP018ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize +  
TIMP018ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize +  
TIMP018ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize +  
TIMP018ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize +  
TIMP018ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize +  
TIMP018ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			// The length is returned as decimal text, for example "43".
			payloadLength = String.Format("{0}", length);
		}
		
		/// <summary>
		/// Gets the EPA configuration payload from the class properties
		/// </summary>
		/// <param name="payload">String to set to the payload</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The numeric fields are written through C1Packet.ConvertNumberToString, using the
			// maximum width and the digit count of the current value.
			payload+=C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_14_FILTER_14_TYPE, TIMP018ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_14_FILTER_14_TYPE.ToString().Length);
			// The text fields are padded with NUL characters to their maximum width.
			payload+=(TIMP018ProcessingFILTER_14_FILTER_14_FCY.PadRight((int)TIMP018ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize, '\0'));
			payload+=(TIMP018ProcessingFILTER_14_FILTER_14_GAIN.PadRight((int)TIMP018ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize, '\0'));
			payload+=(TIMP018ProcessingFILTER_14_FILTER_14_SLOPE.PadRight((int)TIMP018ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize, '\0'));
			payload+=(TIMP018ProcessingFILTER_14_FILTER_14_SFT.PadRight((int)TIMP018ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize, '\0'));
			payload+=(TIMP018ProcessingFILTER_14_FILTER_14_BW.PadRight((int)TIMP018ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize, '\0'));
			// The order of the fields here must match the order in which SetEPACommandPayload
			// reads them.
			payload+=C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_14_FILTER_14_ENABLE, TIMP018ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_14_FILTER_14_ENABLE.ToString().Length);
			
		}
		
		/// <summary>
		/// Sets the class properties to the values in the supplied payload, assuming it matches the length of all of the properties from start to end
		/// </summary>
		/// <param name="payload">Payload to set the class properties to</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// The cursor advances across fixed-width fields. ConvertStringToNumber moves pos
			// itself, while the string fields advance it by hand.
			int pos = 0;
			// The field is read through C1Packet.ConvertStringToNumber over 3 characters and
			// converted to a byte. The TYPE setter then clamps the result to 11.
			TIMP018ProcessingFILTER_14_FILTER_14_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP018ProcessingFILTER_14_FILTER_14_TYPE_MaxParameterSize));
			// Each text field takes exactly its maximum width, and trailing and leading NUL
			// padding is removed. A payload shorter than 43 characters makes Substring throw.
			TIMP018ProcessingFILTER_14_FILTER_14_FCY = payload.Substring(pos, (int)TIMP018ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize).Trim('\0');
			pos += (int)TIMP018ProcessingFILTER_14_FILTER_14_FCY_MaxParameterSize;
			TIMP018ProcessingFILTER_14_FILTER_14_GAIN = payload.Substring(pos, (int)TIMP018ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize).Trim('\0');
			pos += (int)TIMP018ProcessingFILTER_14_FILTER_14_GAIN_MaxParameterSize;
			TIMP018ProcessingFILTER_14_FILTER_14_SLOPE = payload.Substring(pos, (int)TIMP018ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize).Trim('\0');
			pos += (int)TIMP018ProcessingFILTER_14_FILTER_14_SLOPE_MaxParameterSize;
			TIMP018ProcessingFILTER_14_FILTER_14_SFT = payload.Substring(pos, (int)TIMP018ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize).Trim('\0');
			pos += (int)TIMP018ProcessingFILTER_14_FILTER_14_SFT_MaxParameterSize;
			TIMP018ProcessingFILTER_14_FILTER_14_BW = payload.Substring(pos, (int)TIMP018ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize).Trim('\0');
			pos += (int)TIMP018ProcessingFILTER_14_FILTER_14_BW_MaxParameterSize;
			// The final 6-character field is ENABLE, which is then clamped to 2 by its setter.
			TIMP018ProcessingFILTER_14_FILTER_14_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP018ProcessingFILTER_14_FILTER_14_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Set the variable to hold off in notifications until full payload is loaded
		/// </summary>
		/// <param name="send">Boolean whether or not to send notifications, true=yes (default), false=no</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// Notifications are not replayed when they are turned back on. Callers must raise
			// their own refresh after a bulk load.
			_SendNotification = send;
		}	
		
		/// <summary>
		/// Checks to see whether the input values fits the constraints
		/// 
		/// INTERVAL: 	[0 - 11]
		/// TYPE: 	Enumeration
		/// </summary>
		/// <param name="timp018processingfilter_14_filter_14_type">Value to check</param>
		/// <returns>True if value is valid, false otherwise</returns>
		protected bool IsValidTIMP018ProcessingFILTER_14_FILTER_14_TYPE(byte timp018processingfilter_14_filter_14_type)
		{
			// This is the shared range check for TYPE. A byte can never be below 0, so only the
			// upper limit of 11 matters.
			bool ret_val = true;
			if ( (timp018processingfilter_14_filter_14_type < 0) || (timp018processingfilter_14_filter_14_type > 11) )
			{
				ret_val=false;
			}
			else if ( (timp018processingfilter_14_filter_14_type % 1 != 0) & (timp018processingfilter_14_filter_14_type != 11) )
			{
				ret_val=false;
			}
			return ret_val;
		}
		
		/// <summary>
		/// Checks to see whether the input values fits the constraints
		/// 
		/// TYPE: 	Alphanumeric
		/// </summary>
		/// <param name="timp018processingfilter_14_filter_14_fcy">Value to check</param>
		/// <returns>True if value is valid, false otherwise</returns>
		protected bool IsValidTIMP018ProcessingFILTER_14_FILTER_14_FCY(string timp018processingfilter_14_filter_14_fcy)
		{
			bool ret_val = true;
			// Null fails. Length can never be below 0, so the effective rule is at most 10
			// characters, and an empty string passes.
			if ((timp018processingfilter_14_filter_14_fcy == null) || (timp018processingfilter_14_filter_14_fcy.Length < 0) || (timp018processingfilter_14_filter_14_fcy.Length > 10) )
			{
				ret_val=false;
			}
			return ret_val;
		}
		
		/// <summary>
		/// Checks to see whether the input values fits the constraints
		/// 
		/// TYPE: 	Alphanumeric
		/// </summary>
		/// <param name="timp018processingfilter_14_filter_14_gain">Value to check</param>
		/// <returns>True if value is valid, false otherwise</returns>
		protected bool IsValidTIMP018ProcessingFILTER_14_FILTER_14_GAIN(string timp018processingfilter_14_filter_14_gain)
		{
			bool ret_val = true;
			// Null fails. At most 7 characters are allowed, and an empty string passes.
			if ((timp018processingfilter_14_filter_14_gain == null) || (timp018processingfilter_14_filter_14_gain.Length < 0) || (timp018processingfilter_14_filter_14_gain.Length > 7) )
			{
				ret_val=false;
			}
			return ret_val;
		}
		
		/// <summary>
		/// Checks to see whether the input values fits the constraints
		/// 
		/// TYPE: 	Alphanumeric
		/// </summary>
		/// <param name="timp018processingfilter_14_filter_14_slope">Value to check</param>
		/// <returns>True if value is valid, false otherwise</returns>
		protected bool IsValidTIMP018ProcessingFILTER_14_FILTER_14_SLOPE(string timp018processingfilter_14_filter_14_slope)
		{
			bool ret_val = true;
			// Null fails. At most 7 characters are allowed, and an empty string passes.
			if ((timp018processingfilter_14_filter_14_slope == null) || (timp018processingfilter_14_filter_14_slope.Length < 0) || (timp018processingfilter_14_filter_14_slope.Length > 7) )
			{
				ret_val=false;
			}
			return ret_val;
		}
		
		/// <summary>
		/// Checks to see whether the input values fits the constraints
		/// 
		/// TYPE: 	Alphanumeric
		/// </summary>
		/// <param name="timp018processingfilter_14_filter_14_sft">Value to check</param>
		/// <returns>True if value is valid, false otherwise</returns>
		protected bool IsValidTIMP018ProcessingFILTER_14_FILTER_14_SFT(string timp018processingfilter_14_filter_14_sft)
		{
			bool ret_val = true;
			// Null fails. At most 3 characters are allowed, and an empty string passes.
			if ((timp018processingfilter_14_filter_14_sft == null) || (timp018processingfilter_14_filter_14_sft.Length < 0) || (timp018processingfilter_14_filter_14_sft.Length > 3) )
			{
				ret_val=false;
			}
			return ret_val;
		}
		
		/// <summary>
		/// Checks to see whether the input values fits the constraints
		/// 
		/// TYPE: 	Alphanumeric
		/// </summary>
		/// <param name="timp018processingfilter_14_filter_14_bw">Value to check</param>
		/// <returns>True if value is valid, false otherwise</returns>
		protected bool IsValidTIMP018ProcessingFILTER_14_FILTER_14_BW(string timp018processingfilter_14_filter_14_bw)
		{
			bool ret_val = true;
			// Null fails. At most 7 characters are allowed, and an empty string passes.
			if ((timp018processingfilter_14_filter_14_bw == null) || (timp018processingfilter_14_filter_14_bw.Length < 0) || (timp018processingfilter_14_filter_14_bw.Length > 7) )
			{
				ret_val=false;
			}
			return ret_val;
		}
		
		/// <summary>
		/// Checks to see whether the input values fits the constraints
		/// 
		/// INTERVAL: 	[0 - 2]
		/// TYPE: 	Enumeration
		/// </summary>
		/// <param name="timp018processingfilter_14_filter_14_enable">Value to check</param>
		/// <returns>True if value is valid, false otherwise</returns>
		protected bool IsValidTIMP018ProcessingFILTER_14_FILTER_14_ENABLE(byte timp018processingfilter_14_filter_14_enable)
		{
			bool ret_val = true;
			// Only values 0 to 2 pass. A byte cannot be negative.
			if ( (timp018processingfilter_14_filter_14_enable < 0) || (timp018processingfilter_14_filter_14_enable > 2) )
			{
				ret_val=false;
			}
			else if ( (timp018processingfilter_14_filter_14_enable % 1 != 0) & (timp018processingfilter_14_filter_14_enable != 2) )
			{
				ret_val=false;
			}
			return ret_val;
		}
		
		/// <summary>
		/// Checks to see whether the input values fits the constraints
		/// 
		/// INTERVAL: 	[0 - 4294967040]
		/// TYPE: 	Decimal
		/// </summary>
		/// <param name="id">Value to check</param>
		/// <returns>True if value is valid, false otherwise</returns>
		protected bool IsValidID(uint id)
		{
			bool ret_val = true;
			// Only values up to 4294967040 pass. A uint cannot be negative.
			if ( (id < 0) || (id > 4294967040) )
			{
				ret_val=false;
			}
			else if ( (id % 1 != 0) & (id != 4294967040) )
			{
				ret_val=false;
			}
			return ret_val;
		}
		
		/// <summary>
		/// Checks to see whether the input values fits the constraints
		/// 
		/// TYPE: 	Alphanumeric
		/// </summary>
		/// <param name="rmrlabel">Value to check</param>
		/// <returns>True if value is valid, false otherwise</returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret_val = true;
			// Null fails. At most 255 characters are allowed, and an empty string passes.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255) )
			{
				ret_val=false;
			}
			return ret_val;
		}
		
		/// <summary>
		/// Checks to see whether the input values fits the constraints
		/// 
		/// TYPE: 	Alphanumeric
		/// </summary>
		/// <param name="rmrtype">Value to check</param>
		/// <returns>True if value is valid, false otherwise</returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret_val = true;
			// Null fails. At most 255 characters are allowed, and an empty string passes.
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255) )
			{
				ret_val=false;
			}
			return ret_val;
		}

		/// <summary>
		/// The event is virtual, so subclasses can override how handlers are added and removed.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called when a parameter has changed.
		/// </summary>
		/// <param name="name">Parameter name</param>
		protected virtual void OnPropertyChanged(string name)
		{
            // The flag is checked here and also in each setter, so raising this directly also
            // respects SetSendNotification(false).
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
	}
}
