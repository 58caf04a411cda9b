/*
 * Holds one set of filter parameters in a private struct: a type code, five text fields, an enable
 * code, an ID and two Rmr strings. Each value is exposed through a property whose setter clamps or
 * length-checks it before storing it, then raises PropertyChanged. Values arrive through the
 * setters, through SetDefaultValues and SetValues, or by decoding a fixed-width payload in
 * SetEPACommandPayload. GetEPACommandPayload writes the same seven fields back in the same order
 * and widths. The static parameter tables give each field a number and a width, which the config,
 * macro and payload-length builders use to address and size the fields.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Xml.Linq;


using PelreTix;

	// CLASS: CTIMP018ProcessingFILTER_3
	public class CTIMP018ProcessingFILTER_3: INotifyPropertyChanged
	{
		// Type: sTIMP018ProcessingFILTER_3
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]			
		private struct STIMP018ProcessingFILTER_3
		{
			/// <summary>
			/// Backing storage for every property. Getters read these fields directly, Equals
			/// compares them directly, and setters write them only after clamping or validation has
			/// passed.
			/// </summary>
			public byte TIMP018ProcessingFILTER_3_FILTER_3_TYPE;
			public string TIMP018ProcessingFILTER_3_FILTER_3_FCY;
			public string TIMP018ProcessingFILTER_3_FILTER_3_GAIN;
			public string TIMP018ProcessingFILTER_3_FILTER_3_SLOPE;
			public string TIMP018ProcessingFILTER_3_FILTER_3_SFT;
			public string TIMP018ProcessingFILTER_3_FILTER_3_BW;
			public byte TIMP018ProcessingFILTER_3_FILTER_3_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// The single instance of the backing struct. Its string fields start as null until the
		/// constructor assigns them.
		/// </summary>
		private STIMP018ProcessingFILTER_3 _TIMP018ProcessingFILTER_3;

		#region Limit definitions

		/// <summary>
		/// Range used by the TYPE setter to clamp input, so any stored TYPE lies between 0 and 11.
		/// </summary>
		private const byte TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MinValue = 0;
		private const byte TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MaxValue = 11;

		/// <summary>
		/// Each string field's MaxLength equals its MaxParameterSize further down (FCY 10, GAIN 7,
		/// SLOPE 7, SFT 3, BW 7). Because the setters enforce these limits, the fixed-width payload
		/// fields always fit; change a length and its width together.
		/// </summary>
		private const long TIMP018ProcessingFILTER_3_FILTER_3_FCY_MinLength = 0;
		private const long TIMP018ProcessingFILTER_3_FILTER_3_FCY_MaxLength = 10;

		private const long TIMP018ProcessingFILTER_3_FILTER_3_GAIN_MinLength = 0;
		private const long TIMP018ProcessingFILTER_3_FILTER_3_GAIN_MaxLength = 7;

		private const long TIMP018ProcessingFILTER_3_FILTER_3_SLOPE_MinLength = 0;
		private const long TIMP018ProcessingFILTER_3_FILTER_3_SLOPE_MaxLength = 7;

		private const long TIMP018ProcessingFILTER_3_FILTER_3_SFT_MinLength = 0;
		private const long TIMP018ProcessingFILTER_3_FILTER_3_SFT_MaxLength = 3;

		private const long TIMP018ProcessingFILTER_3_FILTER_3_BW_MinLength = 0;
		private const long TIMP018ProcessingFILTER_3_FILTER_3_BW_MaxLength = 7;

		/// <summary>
		/// ENABLE is clamped to 0..2 by its setter.
		/// </summary>
		private const byte TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MinValue = 0;
		private const byte TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MaxValue = 2;

		private const uint ID_MinValue = 0u;
		/// <summary>
		/// ID values above this bound are clamped to it. For example, assigning uint.MaxValue
		/// stores 4294967040.
		/// </summary>
		private const uint ID_MaxValue = 4294967040u;

		/// <summary>
		/// RmrLabel and RmrType accept up to 255 characters and are not part of any payload or
		/// config line.
		/// </summary>
		private const long RmrLabel_MinLength = 0;
		private const long RmrLabel_MaxLength = 255;

		private const long RmrType_MinLength = 0;
		private const long RmrType_MaxLength = 255;

		#endregion Limit definitions

		public CTIMP018ProcessingFILTER_3()
		{ // constructor
			// The string fields are given empty values directly, bypassing the validating setters,
			// so none of them is null once construction finishes.
			_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_FCY = "";
			_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_GAIN = "";
			_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SLOPE = "";
			_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SFT = "";
			_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_BW = "";
			_TIMP018ProcessingFILTER_3.RmrLabel = "";
			_TIMP018ProcessingFILTER_3.RmrType = "";

			// Then every property, including ID and the Rmr strings, is reset through its setter.
			// This raises a PropertyChanged event per property while notifications are on.
			SetDefaultValues();
		}
		/// <summary>
		/// Copy constructor: this() first sets defaults, then SetValues copies each value through
		/// the setters, so every copied value is clamped or validated again. A null argument throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP018ProcessingFILTER_3(CTIMP018ProcessingFILTER_3 timp018processingfilter_3) : this()
		{ // constructor 2
			SetValues(timp018processingfilter_3);
		}

		~CTIMP018ProcessingFILTER_3()
		{ // destructor
		}


		/// <summary>
		/// Byte setter pattern shared with ENABLE and ID: skip if unchanged, clamp into range,
		/// validate, store.
		/// </summary>
		public byte TIMP018ProcessingFILTER_3_FILTER_3_TYPE
		{
			get { return _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_TYPE; }
			set 
			{ // do data validation before set data value
				// Assigning the value already stored skips the clamp and store, but the
				// notification further down still fires.
				if (value != _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_TYPE)
				{
					byte newValue = value;
					// Out-of-range input is clamped, not rejected. For example, assigning 20
					// stores 11.
					if (newValue > TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MaxValue) { newValue = TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MaxValue; }
					if (newValue < TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MinValue) { newValue = TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MinValue; }
					if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_TYPE(newValue))
					{
						_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_TYPE = newValue;
					}
						
				}
				// The event is raised whenever notifications are on, even if the value was
				// unchanged or not stored.
				if (_SendNotification == true) { OnPropertyChanged("TIMP018ProcessingFILTER_3_FILTER_3_TYPE"); }
			}
		}
		/// <summary>
		/// String setter pattern shared by the other text properties: no trimming or truncation is
		/// done. A null value or one longer than the limit is silently ignored and the old value
		/// stays. For example, an 11-character FCY leaves FCY unchanged.
		/// </summary>
		public string TIMP018ProcessingFILTER_3_FILTER_3_FCY
		{
			get { return _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_FCY; }
			set 
			{ // do data validation before set data value
				if (value != _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_FCY)
				{
					string newValue = value;
					if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_FCY(newValue))
					{
						_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_FCY = newValue;
					}
						
				}
				if (_SendNotification == true) { OnPropertyChanged("TIMP018ProcessingFILTER_3_FILTER_3_FCY"); }
			}
		}
		/// <summary>
		/// GAIN accepts null-free strings of up to 7 characters.
		/// </summary>
		public string TIMP018ProcessingFILTER_3_FILTER_3_GAIN
		{
			get { return _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_GAIN; }
			set 
			{ // do data validation before set data value
				if (value != _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_GAIN)
				{
					string newValue = value;
					if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_GAIN(newValue))
					{
						_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_GAIN = newValue;
					}
						
				}
				if (_SendNotification == true) { OnPropertyChanged("TIMP018ProcessingFILTER_3_FILTER_3_GAIN"); }
			}
		}
		/// <summary>
		/// SLOPE accepts up to 7 characters; longer values leave the old value in place.
		/// </summary>
		public string TIMP018ProcessingFILTER_3_FILTER_3_SLOPE
		{
			get { return _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SLOPE; }
			set 
			{ // do data validation before set data value
				if (value != _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SLOPE)
				{
					string newValue = value;
					if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_SLOPE(newValue))
					{
						_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SLOPE = newValue;
					}
						
				}
				if (_SendNotification == true) { OnPropertyChanged("TIMP018ProcessingFILTER_3_FILTER_3_SLOPE"); }
			}
		}
		/// <summary>
		/// SFT accepts up to 3 characters, the shortest text field and the shortest payload slot.
		/// </summary>
		public string TIMP018ProcessingFILTER_3_FILTER_3_SFT
		{
			get { return _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SFT; }
			set 
			{ // do data validation before set data value
				if (value != _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SFT)
				{
					string newValue = value;
					if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_SFT(newValue))
					{
						_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SFT = newValue;
					}
						
				}
				if (_SendNotification == true) { OnPropertyChanged("TIMP018ProcessingFILTER_3_FILTER_3_SFT"); }
			}
		}
		/// <summary>
		/// BW accepts up to 7 characters.
		/// </summary>
		public string TIMP018ProcessingFILTER_3_FILTER_3_BW
		{
			get { return _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_BW; }
			set 
			{ // do data validation before set data value
				if (value != _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_BW)
				{
					string newValue = value;
					if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_BW(newValue))
					{
						_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_BW = newValue;
					}
						
				}
				if (_SendNotification == true) { OnPropertyChanged("TIMP018ProcessingFILTER_3_FILTER_3_BW"); }
			}
		}
		/// <summary>
		/// ENABLE follows the TYPE pattern with range 0..2. For example, assigning 5 stores 2.
		/// </summary>
		public byte TIMP018ProcessingFILTER_3_FILTER_3_ENABLE
		{
			get { return _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_ENABLE; }
			set 
			{ // do data validation before set data value
				if (value != _TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_ENABLE)
				{
					byte newValue = value;
					if (newValue > TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MaxValue) { newValue = TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MaxValue; }
					if (newValue < TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MinValue) { newValue = TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MinValue; }
					if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_ENABLE(newValue))
					{
						_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_ENABLE = newValue;
					}
						
				}
				if (_SendNotification == true) { OnPropertyChanged("TIMP018ProcessingFILTER_3_FILTER_3_ENABLE"); }
			}
		}
		/// <summary>
		/// ID follows the same clamp-then-validate pattern with the upper bound defined above.
		/// </summary>
		public uint ID
		{
			get { return _TIMP018ProcessingFILTER_3.ID; }
			set 
			{ // do data validation before set data value
				if (value != _TIMP018ProcessingFILTER_3.ID)
				{
					uint newValue = value;
					if (newValue > ID_MaxValue) { newValue = ID_MaxValue; }
					if (newValue < ID_MinValue) { newValue = ID_MinValue; }
					if (IsValidID(newValue))
					{
						_TIMP018ProcessingFILTER_3.ID = newValue;
					}
						
				}
				if (_SendNotification == true) { OnPropertyChanged("ID"); }
			}
		}
		/// <summary>
		/// RmrLabel accepts up to 255 characters; null is ignored and keeps the current value.
		/// </summary>
		public string RmrLabel
		{
			get { return _TIMP018ProcessingFILTER_3.RmrLabel; }
			set 
			{ // do data validation before set data value
				if (value != _TIMP018ProcessingFILTER_3.RmrLabel)
				{
					string newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_TIMP018ProcessingFILTER_3.RmrLabel = newValue;
					}
						
				}
				if (_SendNotification == true) { OnPropertyChanged("RmrLabel"); }
			}
		}
		/// <summary>
		/// RmrType follows the same rule as RmrLabel.
		/// </summary>
		public string RmrType
		{
			get { return _TIMP018ProcessingFILTER_3.RmrType; }
			set 
			{ // do data validation before set data value
				if (value != _TIMP018ProcessingFILTER_3.RmrType)
				{
					string newValue = value;
					if (IsValidRmrType(newValue))
					{
						_TIMP018ProcessingFILTER_3.RmrType = newValue;
					}
						
				}
				if (_SendNotification == true) { OnPropertyChanged("RmrType"); }
			}
		}
		#region Parameter related definitions

		/// <summary>
		/// ParameterNumber 1..7 identifies each field in config lines and matches the case labels
		/// in GetEPAMacroString. MaxParameterSize is the field's width in the command payload. TYPE
		/// is encoded in 3 characters.
		/// </summary>
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_TYPE_ParameterNumber { get { return 1; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_TYPE_PropertyID { get { return 1185; } }

		public static uint TIMP018ProcessingFILTER_3_FILTER_3_FCY_ParameterNumber { get { return 2; } }
		/// <summary>
		/// FCY occupies 10 characters in the payload, matching its length limit.
		/// </summary>
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize { get { return 10; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_FCY_PropertyID { get { return 1186; } }

		public static uint TIMP018ProcessingFILTER_3_FILTER_3_GAIN_ParameterNumber { get { return 3; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_GAIN_PropertyID { get { return 1187; } }

		public static uint TIMP018ProcessingFILTER_3_FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_SLOPE_PropertyID { get { return 1188; } }

		public static uint TIMP018ProcessingFILTER_3_FILTER_3_SFT_ParameterNumber { get { return 5; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize { get { return 3; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_SFT_PropertyID { get { return 1189; } }

		public static uint TIMP018ProcessingFILTER_3_FILTER_3_BW_ParameterNumber { get { return 6; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize { get { return 7; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_BW_PropertyID { get { return 1190; } }

		public static uint TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
		/// <summary>
		/// ENABLE is encoded in 6 characters, wider than the 3 used for TYPE.
		/// </summary>
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_PropertyID { get { return 1191; } }

		/// <summary>
		/// ID, RmrLabel and RmrType carry ParameterNumber 0 and size 0. They are not in the
		/// payload, and ID's zero width adds nothing to GetEPAPayloadLength.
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


		#endregion Parameter related definitions

		// Function to Set Default Values
		public virtual void  SetDefaultValues()
		{ 	// SetDefaultValues
			// Defaults are applied through the setters, so each one is validated and raises a
			// notification while notifications are on. Derived classes may override this method.
			TIMP018ProcessingFILTER_3_FILTER_3_TYPE = 0;
			TIMP018ProcessingFILTER_3_FILTER_3_FCY = "";
			TIMP018ProcessingFILTER_3_FILTER_3_GAIN = "";
			TIMP018ProcessingFILTER_3_FILTER_3_SLOPE = "";
			TIMP018ProcessingFILTER_3_FILTER_3_SFT = "";
			TIMP018ProcessingFILTER_3_FILTER_3_BW = "";
			TIMP018ProcessingFILTER_3_FILTER_3_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		// Function to Set Values
		public void SetValues(CTIMP018ProcessingFILTER_3 timp018processingfilter_3)
		{ 	// SetValues
			// Copies all ten values through the public properties, in declaration order. The
			// source object is read but not changed, and a null source throws
			// NullReferenceException on the first line.
			TIMP018ProcessingFILTER_3_FILTER_3_TYPE = timp018processingfilter_3.TIMP018ProcessingFILTER_3_FILTER_3_TYPE;
			TIMP018ProcessingFILTER_3_FILTER_3_FCY = timp018processingfilter_3.TIMP018ProcessingFILTER_3_FILTER_3_FCY;
			TIMP018ProcessingFILTER_3_FILTER_3_GAIN = timp018processingfilter_3.TIMP018ProcessingFILTER_3_FILTER_3_GAIN;
			TIMP018ProcessingFILTER_3_FILTER_3_SLOPE = timp018processingfilter_3.TIMP018ProcessingFILTER_3_FILTER_3_SLOPE;
			TIMP018ProcessingFILTER_3_FILTER_3_SFT = timp018processingfilter_3.TIMP018ProcessingFILTER_3_FILTER_3_SFT;
			TIMP018ProcessingFILTER_3_FILTER_3_BW = timp018processingfilter_3.TIMP018ProcessingFILTER_3_FILTER_3_BW;
			TIMP018ProcessingFILTER_3_FILTER_3_ENABLE = timp018processingfilter_3.TIMP018ProcessingFILTER_3_FILTER_3_ENABLE;
			ID = timp018processingfilter_3.ID;
			RmrLabel = timp018processingfilter_3.RmrLabel;
			RmrType = timp018processingfilter_3.RmrType;
		}

		// overridden base class functions
		public override bool Equals(object other)
		{
			// The is test returns false for null and for unrelated types, and accepts derived
			// types. All ten struct fields must match, with strings compared by value.
			if (!(other is CTIMP018ProcessingFILTER_3)) { return false; }
			return ((_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_TYPE == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_TYPE) && (_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_FCY == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_FCY) && (_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_GAIN == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_GAIN) && (_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SLOPE == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SLOPE) && (_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SFT == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SFT) && (_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_BW == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_BW) && (_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_ENABLE == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_ENABLE) && (_TIMP018ProcessingFILTER_3.ID == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.ID) && (_TIMP018ProcessingFILTER_3.RmrLabel == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.RmrLabel) && (_TIMP018ProcessingFILTER_3.RmrType == ((CTIMP018ProcessingFILTER_3)other)._TIMP018ProcessingFILTER_3.RmrType));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// Function to Validate
		public virtual bool IsValid()
		{ // IsValid()
			// Check Valid
			if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_TYPE(_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_TYPE)) { return true; }
			if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_FCY(_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_FCY)) { return true; }
			if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_GAIN(_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_GAIN)) { return true; }
			if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_SLOPE(_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SLOPE)) { return true; }
			if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_SFT(_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_SFT)) { return true; }
			if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_BW(_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_BW)) { return true; }
			if (IsValidTIMP018ProcessingFILTER_3_FILTER_3_ENABLE(_TIMP018ProcessingFILTER_3.TIMP018ProcessingFILTER_3_FILTER_3_ENABLE)) { return true; }
			if (IsValidID(_TIMP018ProcessingFILTER_3.ID)) { return true; }
			if (IsValidRmrLabel(_TIMP018ProcessingFILTER_3.RmrLabel)) { return true; }
			if (IsValidRmrType(_TIMP018ProcessingFILTER_3.RmrType)) { return true; }
			return false;
		} // IsValid()

		public virtual void GetEPAConfigString(ref string configString)
		{ // GetEPAConfigString()
			// Builds the line prefix from the constant 6 and ID. For example, ID 12 gives "6,12,".
			// The overload below appends the field lines after this prefix.
			string xmlstring = string.Format("{0},{1},", (ushort)6, ID);
			GetEPAConfigString(xmlstring, ref configString);
		} // GetEPAConfigString()

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{ // GetEPAConfigString()
			// Appends one CRLF-terminated line per field, TYPE through ENABLE, to the caller's
			// string rather than replacing it. With prefix "6,12," and TYPE 3, the first line is
			// "6,12,6,1,3". ID and the Rmr strings get no line of their own.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)TIMP018ProcessingFILTER_3_FILTER_3_TYPE_ParameterNumber, TIMP018ProcessingFILTER_3_FILTER_3_TYPE);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)TIMP018ProcessingFILTER_3_FILTER_3_FCY_ParameterNumber, TIMP018ProcessingFILTER_3_FILTER_3_FCY);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)TIMP018ProcessingFILTER_3_FILTER_3_GAIN_ParameterNumber, TIMP018ProcessingFILTER_3_FILTER_3_GAIN);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)TIMP018ProcessingFILTER_3_FILTER_3_SLOPE_ParameterNumber, TIMP018ProcessingFILTER_3_FILTER_3_SLOPE);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)TIMP018ProcessingFILTER_3_FILTER_3_SFT_ParameterNumber, TIMP018ProcessingFILTER_3_FILTER_3_SFT);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)TIMP018ProcessingFILTER_3_FILTER_3_BW_ParameterNumber, TIMP018ProcessingFILTER_3_FILTER_3_BW);
	configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_ParameterNumber, TIMP018ProcessingFILTER_3_FILTER_3_ENABLE);
		} // GetEPAConfigString()

		public virtual void GetEPAGroupConfigString(ref string configString)
		{ // GetEPAGroupConfigString()
			// Unlike the config builder above, this overwrites configString. For example, ID 12
			// yields "6,12".
			configString = string.Format("{0},{1}", (ushort)6, ID);
		} // GetEPAGroupConfigString()

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{ // GetEPAMacroString(string prefix)
			// The result is empty unless subBlockNumber is 6 and parameterNumber is one of 1..7.
			macrostring = "";
			string xmlstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 6)
			{ // supported block
				// Each case returns the prefix and the current value of the field with that
				// ParameterNumber. For example, prefix "P", parameter 3 and GAIN "1.5" give
				// "P,1.5"; the block and parameter numbers are not repeated in the result.
				switch(parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_3_FILTER_3_TYPE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_3_FILTER_3_FCY);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_3_FILTER_3_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_3_FILTER_3_SLOPE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_3_FILTER_3_SFT);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_3_FILTER_3_BW);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_3_FILTER_3_ENABLE);
						break;
				}
			}
		} // GetEPAMacroString(string prefix)

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{ // GetEPAPayloadLength()
			// Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, the length of the string
			// GetEPACommandPayload produces.
			uint length = TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize + TIMP018ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize + TIMP018ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize + TIMP018ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize + TIMP018ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize + TIMP018ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize + TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		} // GetEPAPayloadLength()

		/// <summary>
		/// Appends in the order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE. SetEPACommandPayload reads
		/// the fields back in this same order. The two numeric fields use widths 3 and 6 from their
		/// MaxParameterSize. The strings are padded with NUL characters to their fixed widths.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{ // GetEPACommandPayload()
			// The last argument is the decimal digit count of the value. For example, TYPE 11
			// passes 2, and the field width passed is 3.
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_3_FILTER_3_TYPE, TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP018ProcessingFILTER_3_FILTER_3_TYPE.ToString().Length);
			// PadRight only lengthens a string, never shortens it. The fixed width therefore holds
			// only because the setter caps FCY at 10 characters.
			payload += TIMP018ProcessingFILTER_3_FILTER_3_FCY.PadRight((int)TIMP018ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
			payload += TIMP018ProcessingFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP018ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
			payload += TIMP018ProcessingFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP018ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
			payload += TIMP018ProcessingFILTER_3_FILTER_3_SFT.PadRight((int)TIMP018ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
			payload += TIMP018ProcessingFILTER_3_FILTER_3_BW.PadRight((int)TIMP018ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
			// ENABLE closes the payload, encoded in its 6-character width.
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_3_FILTER_3_ENABLE, TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP018ProcessingFILTER_3_FILTER_3_ENABLE.ToString().Length);
		} // GetEPACommandPayload()

		public virtual void SetEPACommandPayload(string payload)
		{ // SetEPACommandPayload()
			// Read cursor into payload. Each field is read from the current position, which then
			// moves past it.
			int bitPosition = 0;
			// bitPosition is passed by ref so the conversion can move it past the numeric field;
			// the text fields that follow start wherever it is left. Convert.ToByte throws
			// OverflowException for a number above 255, and a value that fits but exceeds 11 is
			// then clamped by the setter.
			TIMP018ProcessingFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bitPosition, TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize));
			// Widths here are literals that must stay equal to the MaxParameterSize values.
			// Substring throws ArgumentOutOfRangeException if the payload is shorter than the
			// fields it should hold. Trim removes NUL padding from both ends before the value
			// passes through the validating setter.
			TIMP018ProcessingFILTER_3_FILTER_3_FCY = payload.Substring(bitPosition, 10).Trim('\0');
			bitPosition += 10;
			TIMP018ProcessingFILTER_3_FILTER_3_GAIN = payload.Substring(bitPosition, 7).Trim('\0');
			bitPosition += 7;
			TIMP018ProcessingFILTER_3_FILTER_3_SLOPE = payload.Substring(bitPosition, 7).Trim('\0');
			bitPosition += 7;
			// SFT is the 3-character slot, so the cursor advances by 3 here instead of 7.
			TIMP018ProcessingFILTER_3_FILTER_3_SFT = payload.Substring(bitPosition, 3).Trim('\0');
			bitPosition += 3;
			TIMP018ProcessingFILTER_3_FILTER_3_BW = payload.Substring(bitPosition, 7).Trim('\0');
			bitPosition += 7;
			// The enable code is read last with its 6-character width. As with TYPE, an
			// out-of-range value that fits in a byte is clamped to 2 by the setter.
			TIMP018ProcessingFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bitPosition, TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
		} // SetEPACommandPayload()

		public virtual void SetSendNotification(bool send = true)
		{ // SetSendNotification
			// When false, setters still store values but raise no events, and OnPropertyChanged
			// also stays silent. The flag stays in effect until this is called again with true.
			_SendNotification = send;
		} // SetSendNotification

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// Flag used to turn off notification events from properties when
		// you are initializing many CConfigurations at once.
		protected bool _SendNotification = true;

		#region Validation Routines

		/// <summary>
		/// Validate TIMP018ProcessingFILTER_3_FILTER_3_TYPE
		/// </summary>
		/// <param name="timp018processingfilter_3_filter_3_type"></param>
		/// <returns></returns>
		protected bool IsValidTIMP018ProcessingFILTER_3_FILTER_3_TYPE(byte timp018processingfilter_3_filter_3_type)
		{ // IsValidTIMP018ProcessingFILTER_3_FILTER_3_TYPE()
			bool validNumber = true;
			if ((timp018processingfilter_3_filter_3_type < TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MinValue) || (timp018processingfilter_3_filter_3_type > TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MaxValue)) { return false; } //: TimpLimitRange
			if (((timp018processingfilter_3_filter_3_type - TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MinValue) % 1 != 0) && (timp018processingfilter_3_filter_3_type != TIMP018ProcessingFILTER_3_FILTER_3_TYPE_MaxValue)) {return false;}
			return (validNumber);
		} // IsValidTIMP018ProcessingFILTER_3_FILTER_3_TYPE()

		/// <summary>
		/// Validate TIMP018ProcessingFILTER_3_FILTER_3_FCY
		/// </summary>
		/// <param name="timp018processingfilter_3_filter_3_fcy"></param>
		/// <returns></returns>
		protected bool IsValidTIMP018ProcessingFILTER_3_FILTER_3_FCY(string timp018processingfilter_3_filter_3_fcy)
		{ // IsValidTIMP018ProcessingFILTER_3_FILTER_3_FCY()
			bool validNumber = true;
			if ((timp018processingfilter_3_filter_3_fcy == null) || (timp018processingfilter_3_filter_3_fcy.Length < TIMP018ProcessingFILTER_3_FILTER_3_FCY_MinLength) || (timp018processingfilter_3_filter_3_fcy.Length > TIMP018ProcessingFILTER_3_FILTER_3_FCY_MaxLength)) {return false;}
			return (validNumber);
		} // IsValidTIMP018ProcessingFILTER_3_FILTER_3_FCY()

		/// <summary>
		/// Validate TIMP018ProcessingFILTER_3_FILTER_3_GAIN
		/// </summary>
		/// <param name="timp018processingfilter_3_filter_3_gain"></param>
		/// <returns></returns>
		protected bool IsValidTIMP018ProcessingFILTER_3_FILTER_3_GAIN(string timp018processingfilter_3_filter_3_gain)
		{ // IsValidTIMP018ProcessingFILTER_3_FILTER_3_GAIN()
			bool validNumber = true;
			if ((timp018processingfilter_3_filter_3_gain == null) || (timp018processingfilter_3_filter_3_gain.Length < TIMP018ProcessingFILTER_3_FILTER_3_GAIN_MinLength) || (timp018processingfilter_3_filter_3_gain.Length > TIMP018ProcessingFILTER_3_FILTER_3_GAIN_MaxLength)) {return false;}
			return (validNumber);
		} // IsValidTIMP018ProcessingFILTER_3_FILTER_3_GAIN()

		/// <summary>
		/// Validate TIMP018ProcessingFILTER_3_FILTER_3_SLOPE
		/// </summary>
		/// <param name="timp018processingfilter_3_filter_3_slope"></param>
		/// <returns></returns>
		protected bool IsValidTIMP018ProcessingFILTER_3_FILTER_3_SLOPE(string timp018processingfilter_3_filter_3_slope)
		{ // IsValidTIMP018ProcessingFILTER_3_FILTER_3_SLOPE()
			bool validNumber = true;
			if ((timp018processingfilter_3_filter_3_slope == null) || (timp018processingfilter_3_filter_3_slope.Length < TIMP018ProcessingFILTER_3_FILTER_3_SLOPE_MinLength) || (timp018processingfilter_3_filter_3_slope.Length > TIMP018ProcessingFILTER_3_FILTER_3_SLOPE_MaxLength)) {return false;}
			return (validNumber);
		} // IsValidTIMP018ProcessingFILTER_3_FILTER_3_SLOPE()

		/// <summary>
		/// Validate TIMP018ProcessingFILTER_3_FILTER_3_SFT
		/// </summary>
		/// <param name="timp018processingfilter_3_filter_3_sft"></param>
		/// <returns></returns>
		protected bool IsValidTIMP018ProcessingFILTER_3_FILTER_3_SFT(string timp018processingfilter_3_filter_3_sft)
		{ // IsValidTIMP018ProcessingFILTER_3_FILTER_3_SFT()
			bool validNumber = true;
			if ((timp018processingfilter_3_filter_3_sft == null) || (timp018processingfilter_3_filter_3_sft.Length < TIMP018ProcessingFILTER_3_FILTER_3_SFT_MinLength) || (timp018processingfilter_3_filter_3_sft.Length > TIMP018ProcessingFILTER_3_FILTER_3_SFT_MaxLength)) {return false;}
			return (validNumber);
		} // IsValidTIMP018ProcessingFILTER_3_FILTER_3_SFT()

		/// <summary>
		/// Validate TIMP018ProcessingFILTER_3_FILTER_3_BW
		/// </summary>
		/// <param name="timp018processingfilter_3_filter_3_bw"></param>
		/// <returns></returns>
		protected bool IsValidTIMP018ProcessingFILTER_3_FILTER_3_BW(string timp018processingfilter_3_filter_3_bw)
		{ // IsValidTIMP018ProcessingFILTER_3_FILTER_3_BW()
			bool validNumber = true;
			if ((timp018processingfilter_3_filter_3_bw == null) || (timp018processingfilter_3_filter_3_bw.Length < TIMP018ProcessingFILTER_3_FILTER_3_BW_MinLength) || (timp018processingfilter_3_filter_3_bw.Length > TIMP018ProcessingFILTER_3_FILTER_3_BW_MaxLength)) {return false;}
			return (validNumber);
		} // IsValidTIMP018ProcessingFILTER_3_FILTER_3_BW()

		/// <summary>
		/// Validate TIMP018ProcessingFILTER_3_FILTER_3_ENABLE
		/// </summary>
		/// <param name="timp018processingfilter_3_filter_3_enable"></param>
		/// <returns></returns>
		protected bool IsValidTIMP018ProcessingFILTER_3_FILTER_3_ENABLE(byte timp018processingfilter_3_filter_3_enable)
		{ // IsValidTIMP018ProcessingFILTER_3_FILTER_3_ENABLE()
			bool validNumber = true;
			if ((timp018processingfilter_3_filter_3_enable < TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MinValue) || (timp018processingfilter_3_filter_3_enable > TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MaxValue)) { return false; } //: TimpLimitRange
			if (((timp018processingfilter_3_filter_3_enable - TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MinValue) % 1 != 0) && (timp018processingfilter_3_filter_3_enable != TIMP018ProcessingFILTER_3_FILTER_3_ENABLE_MaxValue)) {return false;}
			return (validNumber);
		} // IsValidTIMP018ProcessingFILTER_3_FILTER_3_ENABLE()

		/// <summary>
		/// Validate ID
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		protected bool IsValidID(uint id)
		{ // IsValidID()
			bool validNumber = true;
			if ((id < ID_MinValue) || (id > ID_MaxValue)) { return false; } //: TimpLimitRange
			if (((id - ID_MinValue) % 1 != 0) && (id != ID_MaxValue)) {return false;}
			return (validNumber);
		} // IsValidID()

		/// <summary>
		/// Validate RmrLabel
		/// </summary>
		/// <param name="rmrlabel"></param>
		/// <returns></returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{ // IsValidRmrLabel()
			bool validNumber = true;
			if ((rmrlabel == null) || (rmrlabel.Length < RmrLabel_MinLength) || (rmrlabel.Length > RmrLabel_MaxLength)) {return false;}
			return (validNumber);
		} // IsValidRmrLabel()

		/// <summary>
		/// Validate RmrType
		/// </summary>
		/// <param name="rmrtype"></param>
		/// <returns></returns>
		protected bool IsValidRmrType(string rmrtype)
		{ // IsValidRmrType()
			bool validNumber = true;
			if ((rmrtype == null) || (rmrtype.Length < RmrType_MinLength) || (rmrtype.Length > RmrType_MaxLength)) {return false;}
			return (validNumber);
		} // IsValidRmrType()

		#endregion Validation Routines

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Handles the PropertyChanged event raised when any
		/// CConfiguration Property has changed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Function to call the PropertyChanged event.  If no method
		/// has subscribed to the PropertyChanged event then do nothing.
		/// </summary>
		/// <param name="name">Name of the Property</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked here as well as in the setters, so derived classes calling this
			// method directly also respect it.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
