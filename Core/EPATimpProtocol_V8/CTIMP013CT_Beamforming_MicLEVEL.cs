using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// CTIMP013CT_Beamforming_MicLEVEL defines the properties of a Level Control.
	/// </summary>
	public class CTIMP013CT_Beamforming_MicLEVEL : INotifyPropertyChanged
	{
		/// <summary>
		/// _TIMP013CT_Beamforming_MicLEVEL is the struct variable that stores the member variables values.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013CT_Beamforming_MicLEVEL
		{
			/// <summary>
			/// TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN is the value for the Level Gain control property.
			/// This property's valid value is a real number from -65 to +20, +/- 0.5
			/// </summary>
			public decimal TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN;
			/// <summary>
			/// TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE is the value for the Level Mute control property.
			/// This property's valid value is byte
			/// </summary>
			public byte TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE;
			/// <summary>
			/// TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN is the value for the Maximum Gain property.
			/// This property's valid value is a real number from -65 to +20, +/- 0.5
			/// </summary>
			public decimal TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			/// <summary>
			/// TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN is the value for the Minimum Gain property.
			/// This property's valid value is a real number from -65 to +20, +/- 0.5
			/// </summary>
			public decimal TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			/// <summary>
			/// TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL is the value for the Level Name control property.
			/// This property's valid value is byte[129]
			/// </summary>
			public string TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL;
			/// <summary>
			/// ID is an identifier for this instance of the Level Control.
			/// This property's valid value is an unsigned integer from 0x00 to 0xFFFFFF00.
			/// </summary>
			public uint ID;
			/// <summary>
			/// RmrLabel ia a user definable text field. Initial value is an empty string.
			/// This property's valid value is a string.
			/// </summary>
			public string RmrLabel;
			/// <summary>
			/// RmrType is NOT an editable field. It identifies the type of 
			/// Interface Control device that supports this ControlBlock.
			/// </summary>
			public string RmrType;
		}

		/// <summary>
		/// _TIMP013CT_Beamforming_MicLEVEL is the struct that holds the value of this class's member variables. 
		/// </summary>
		private STIMP013CT_Beamforming_MicLEVEL _TIMP013CT_Beamforming_MicLEVEL;
		/// <summary>
		/// For XML serialization and de-serialization purposes. This member variable is used to store all unknown XML nodes when an XML is deserialized.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// For XML serialization and de-serialization purposes. This member variable is used to store all unknown XML attributes when an XML is deserialized.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// A boolean flag used to determine whether the parent instance handles sending property-value-change notification for the changes to the member variables. 
		/// SendNotification indicates whether this CTIMP013CT_Beamforming_MicLEVEL instance will send notification when a member variable is changed or its value is set.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// CTIMP013CT_Beamforming_MicLEVEL is the default constructor.
		/// </summary>
		public CTIMP013CT_Beamforming_MicLEVEL()
		{
			// Initialize all members variables.
			_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL = string.Empty;

			// The strings are set directly on the struct first, so none of the struct's string
			// fields is null before the setters and validators run.
			_TIMP013CT_Beamforming_MicLEVEL.RmrLabel = string.Empty;
			_TIMP013CT_Beamforming_MicLEVEL.RmrType = string.Empty;

			// SetDefaultValues is virtual, so an override in a derived class runs here, before the
			// derived constructor body has run.
			SetDefaultValues();
		}

		/// <summary>
		/// CTIMP013CT_Beamforming_MicLEVEL is the constructor that accepts an instance of this class.
		/// </summary>
		/// <name="timp013ct_beamforming_miclevel">is an instance of CTIMP013CT_Beamforming_MicLEVEL used to initialze the new instance of CTIMP013CT_Beamforming_MicLEVEL.</param>
		public CTIMP013CT_Beamforming_MicLEVEL(CTIMP013CT_Beamforming_MicLEVEL timp013ct_beamforming_miclevel)
			: this()
		{
			// Each value is copied through its public setter, so clamping and validation apply
			// again and one notification is raised per property. A null argument throws.
			SetValues(timp013ct_beamforming_miclevel);
		}

		/// <summary>
		/// CTIMP013CT_Beamforming_MicLEVEL is the destructor.
		/// </summary>
		// This destructor allows clean up to happen as needed when an instance of this class is destroyed.
		~CTIMP013CT_Beamforming_MicLEVEL()
		{
		}

		#region ControlProperties

		#region TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN

		/// <summary>
		/// TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN is the value for the Level Gain control property.
		/// This property's valid value is a real number from -65 to +20, +/- 0.5
		/// </summary>
		/// <exception name="ArgumentOutOfRangeException">May be thrown when the value for this property is below the allowed minimum value or above the miximum allowed value for this property.</exception>
		public decimal TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN
		{
			get { return _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN; }
			set
			{

				if (value != _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN)
				{
                    // Out-of-range input is clamped to the ends of the range before validation, so
                    // -80 is stored as -65 and 25 as +20 rather than rejected.
                    decimal val = value;
                    if (val > 20.000M) { val = 20.000M; }
                    if (val < -65.000M) { val = -65.000M; }

                    // A value inside the range but off the 0.5 dB grid, such as 3.3, fails this
                    // check and is dropped; the old gain stays and no exception is thrown.
                    if (IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN(val))
                    {
                        _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN = val;
                    }
				}
				// The notification is raised whether the value changed, was clamped or was
				// dropped. Listeners can therefore get an event when nothing was stored.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN");
				}
			}
		}
		#endregion

		#region TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE

		/// <summary>
		/// TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE is the value for the Level Mute control property.
		/// This property's valid value is byte
		/// </summary>
		/// <exception name="ArgumentOutOfRangeException">May be thrown when the value for this property is below the allowed minimum value or above the miximum allowed value for this property.</exception>
		public byte TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE
		{
			get { return _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE)
				{
                    // A byte cannot be negative, so only the upper clamp has an effect. Values 3
                    // to 255 are stored as 2.
                    byte val = value;
                    if (val > 2) { val = 2; }
                    if (val < 0) { val = 0; }

                    if (IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE(val))
                    {
                        _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE = val;
                    }
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE");
				}
			}
		}
		#endregion

		#region TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN

		/// <summary>
		/// TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN is the value for the Maximum Gain property.
		/// This property's valid value is a real number from -65 to +20, +/- 0.5
		/// </summary>
		/// <exception name="ArgumentOutOfRangeException">May be thrown when the value for this property is below the allowed minimum value or above the miximum allowed value for this property.</exception>
		public decimal TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN
		{
			get { return _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN; }
			set
			{

				if (value != _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN)
				{
                    // Same clamp-then-validate rule as the gain. Nothing here keeps the max gain
                    // above the min gain.
                    decimal val = value;
                    if (val > 20.000M) { val = 20.000M; }
                    if (val < -65.000M) { val = -65.000M; }

                    if (IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(val))
                    {
                        _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = val;
                    }
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}
		#endregion

		#region TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN

		/// <summary>
		/// TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN is the value for the Minimum Gain property.
		/// This property's valid value is a real number from -65 to +20, +/- 0.5
		/// </summary>
		/// <exception name="ArgumentOutOfRangeException">May be thrown when the value for this property is below the allowed minimum value or above the miximum allowed value for this property.</exception>
		public decimal TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN
		{
			get { return _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN; }
			set
			{

				if (value != _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN)
				{
                    // Same clamp-then-validate rule as the gain. Nothing here keeps the min gain
                    // below the max gain.
                    decimal val = value;
                    if (val > 20.000M) { val = 20.000M; }
                    if (val < -65.000M) { val = -65.000M; }

                    if (IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(val))
                    {
                        _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = val;
                    }
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		#endregion

		#region TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL

		/// <summary>
		/// TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL is the value for the Level Name control property.
		/// This property's valid value is byte[129]
		/// </summary>
		/// <exception name="ArgumentOutOfRangeException">May be thrown when the value for this property is below the allowed minimum value or above the miximum allowed value for this property.</exception>
		public string TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL
		{
			get { return _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL)
				{
					string val = value;
					// A null value or a label longer than 129 characters is dropped and the old
					// label is kept. A notification is still raised.
					if (IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL(val))
					{
						_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL");
				}
			}
		}
		#endregion

		#region ID

		/// <summary>
		/// ID is an identifier for this instance of the Level Control.
		/// This property's valid value is an unsigned integer from 0x00 to 0xFFFFFF00.
		/// </summary>
		/// <exception name="ArgumentOutOfRangeException">May be thrown when the value for this property is below the allowed minimum value or above the miximum allowed value for this property.</exception>
		public uint ID
		{
			get { return _TIMP013CT_Beamforming_MicLEVEL.ID; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicLEVEL.ID)
				{
                    uint val = value;
                    // IDs above 0xFFFFFF00 are clamped to 0xFFFFFF00. Every value from 0 up to
                    // that limit is then accepted.
                    if (val > 0xFFFFFF00) { val = 0xFFFFFF00; }
                    if (val < 0x0) { val = 0x0; }

                    if (IsValidID(val))
					{
						_TIMP013CT_Beamforming_MicLEVEL.ID = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		#endregion

		#region RmrLabel

		/// <summary>
		/// RmrLabel ia a user definable text field. Initial value is an empty string.
		/// This property's valid value is a string.
		/// </summary>
		/// <exception name="ArgumentOutOfRangeException">May be thrown when the value for this property is below the allowed minimum value or above the miximum allowed value for this property.</exception>
		public string RmrLabel
		{
			get { return _TIMP013CT_Beamforming_MicLEVEL.RmrLabel; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicLEVEL.RmrLabel)
				{
					string val = value;
					// A null value or a string longer than 255 characters is dropped, and the old
					// value is kept.
					if (IsValidRmrLabel(val))
					{
						_TIMP013CT_Beamforming_MicLEVEL.RmrLabel = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		#endregion

		#region RmrType

		/// <summary>
		/// RmrType is NOT an editable field. It identifies the type of 
		/// Interface Control device that supports this ControlBlock.
		/// This property's valid value is a string.
		/// </summary>
		/// <exception name="ArgumentOutOfRangeException">May be thrown when the value for this property is below the allowed minimum value or above the miximum allowed value for this property.</exception>
		public string RmrType
		{
			get { return _TIMP013CT_Beamforming_MicLEVEL.RmrType; }
			set
			{
				if (value != _TIMP013CT_Beamforming_MicLEVEL.RmrType)
				{
					string val = value;
					// Same rule as RmrLabel: null or more than 255 characters leaves the stored
					// value unchanged.
					if (IsValidRmrType(val))
					{
						_TIMP013CT_Beamforming_MicLEVEL.RmrType = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		#endregion

		#region Static Properties

		/// <summary>
		/// Gets the TSParameterNumber for TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// Gets the size for a parameter of the type for TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			// The sizes set how many characters each field takes in the command payload and how
			// the payload length is computed. Changing one means writer, reader and length must
			// still agree.
			get { return 8; }
		}

		/// <summary>
		/// Gets the PropertyID for TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN_PropertyID
		{
			get { return 3051; }
		}

		/// <summary>
		/// Gets the TSParameterNumber for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}

		/// <summary>
		/// Gets the size for a parameter of the type for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get { return 3; }
		}

		/// <summary>
		/// Gets the PropertyID for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE_PropertyID
		{
			get { return 3052; }
		}

		/// <summary>
		/// Gets the TSParameterNumber for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 5; }
		}

		/// <summary>
		/// Gets the size for a parameter of the type for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6; }
		}

		/// <summary>
		/// Gets the PropertyID for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 3053; }
		}

		/// <summary>
		/// Gets the TSParameterNumber for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 6; }
		}

		/// <summary>
		/// Gets the size for a parameter of the type for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}

		/// <summary>
		/// Gets the PropertyID for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 3054; }
		}

		/// <summary>
		/// Gets the TSParameterNumber for TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return 7; }
		}

		/// <summary>
		/// Gets the size for a parameter of the type for TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get { return 129; }
		}

		/// <summary>
		/// Gets the PropertyID for TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL.
		/// </summary>
		public static uint TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 3055; }
		}

		/// <summary>
		/// Gets the TSParameterNumber for ID.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they appear in no
			// config line, macro or payload field.
			get { return 0; }
		}

		/// <summary>
		/// Gets the size for a parameter of the type for ID.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the PropertyID for ID.
		/// </summary>
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}

		/// <summary>
		/// Gets the TSParameterNumber for RmrLabel.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the size for a parameter of the type for RmrLabel.
		/// </summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the PropertyID for RmrLabel.
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		/// <summary>
		/// Gets the TSParameterNumber for RmrType.
		/// </summary>
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the size for a parameter of the type for RmrType.
		/// </summary>
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the PropertyID for RmrType.
		/// </summary>
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

		#endregion
		#endregion


		/// <summary>
		/// SetDefaultValues sets all of the member variables to their default values.
		/// Default values are specified in this class's constructors.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN = 0.0M;
			
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE = 0;
			
			// Defaults open the limits to the full allowed range: max +20, min -65, with gain at 0
			// dB and mute at 0.
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = 20.0M;
			
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = -65.0M;
			
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL = "";

			ID = 0x0;

			RmrLabel = string.Empty;

			RmrType = string.Empty;
		}

		/// <summary>
		/// SetValues is a custom function. Takes in an instance of CTIMP013CT_Beamforming_MicLEVEL as the input to set/initialize all of the member variables of this instance of CTIMP013CT_Beamforming_MicLEVEL.
		/// </summary>
		/// <name="timp013ct_beamforming_miclevel">is an instance of CTIMP013CT_Beamforming_MicLEVEL used to initialze the new instance of CTIMP013CT_Beamforming_MicLEVEL.</param>
		public void SetValues(CTIMP013CT_Beamforming_MicLEVEL timp013ct_beamforming_miclevel)
		{
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN = timp013ct_beamforming_miclevel.TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN;
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE = timp013ct_beamforming_miclevel.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE;
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = timp013ct_beamforming_miclevel.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = timp013ct_beamforming_miclevel.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL = timp013ct_beamforming_miclevel.TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL;

			ID = timp013ct_beamforming_miclevel.ID;

			RmrLabel = timp013ct_beamforming_miclevel.RmrLabel;

			RmrType = timp013ct_beamforming_miclevel.RmrType;
		}


		/// <summary>
		/// Equals compares an instance of this class to another instance of CTIMP013CT_Beamforming_MicLEVEL.
		/// </summary>
		/// <name="other">is a candidate instance of CTIMP013CT_Beamforming_MicLEVEL to be equal to the this instance.</param>
		/// <returns>Returns true when the member variables of the two instance are equal; otherwise returns false.</returns>
		public override bool Equals(object other)
		{
			// Equality compares the stored values field by field. Strings are compared by content,
			// so two separate instances with the same settings are equal.
			return other is CTIMP013CT_Beamforming_MicLEVEL &&
				_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN == ((CTIMP013CT_Beamforming_MicLEVEL)other)._TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN &&
				_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE == ((CTIMP013CT_Beamforming_MicLEVEL)other)._TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE &&
				_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN == ((CTIMP013CT_Beamforming_MicLEVEL)other)._TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN &&
				_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN == ((CTIMP013CT_Beamforming_MicLEVEL)other)._TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN &&
				_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL == ((CTIMP013CT_Beamforming_MicLEVEL)other)._TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL &&
				_TIMP013CT_Beamforming_MicLEVEL.ID == ((CTIMP013CT_Beamforming_MicLEVEL)other)._TIMP013CT_Beamforming_MicLEVEL.ID &&
				_TIMP013CT_Beamforming_MicLEVEL.RmrLabel == ((CTIMP013CT_Beamforming_MicLEVEL)other)._TIMP013CT_Beamforming_MicLEVEL.RmrLabel &&
				_TIMP013CT_Beamforming_MicLEVEL.RmrType == ((CTIMP013CT_Beamforming_MicLEVEL)other)._TIMP013CT_Beamforming_MicLEVEL.RmrType;
		}
	  
		/// <summary>
		/// GetHashCode is default implementation.
		/// </summary>
		/// <returns>Returns the object's hash id as an integer.</returns>
		public override int GetHashCode()
		{
			// The hash comes from the object reference and not from the compared fields.
			return base.GetHashCode();
		}

		/// <summary>
		/// IsValid returns true if any of the member variables of this instance of CTIMP013CT_Beamforming_MicLEVEL has a valid value.
		/// </summary>
		/// <returns>Returns true when any member variable of this instance is valid; otherwise returns false.</returns>
		public virtual bool IsValid()
		{
			// The checks are joined with OR, so this returns true as soon as any one field is
			// valid, not only when all of them are.
			return
				IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN(_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN) || 
				IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE(_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE) || 
				IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN) || 
				IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN) || 
				IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL(_TIMP013CT_Beamforming_MicLEVEL.TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL) || 
				IsValidID(_TIMP013CT_Beamforming_MicLEVEL.ID) || 
				IsValidRmrLabel(_TIMP013CT_Beamforming_MicLEVEL.RmrLabel) || 
				IsValidRmrType(_TIMP013CT_Beamforming_MicLEVEL.RmrType);
		}

		/// <summary>
		/// GetEPAConfigString is an overload of GetEPAConfigString function. It takes in a configString that serves as the prefix for each configurable property 
		/// for the command string the function builds.
		/// </summary>
		/// <name="configString">is a string that will be appended to the beginning of the command string that this function will build.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is "1," followed by the ID and a trailing comma. With ID 7 it is "1,7,",
			// and the gain line becomes "1,7,1,1,-6.5" plus CRLF.
			string configBeginning = string.Format("{0},{1},", (ushort)1, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// GetEPAConfigString is a C1Packet function. It builds a command string that can be sent to an end point through a C1Packet.
		/// </summary>
		/// <name="configBeginning">is a string that will be appended to the beginning of each configurable property for the command string the function builds.</param>
		/// <name="configString">is the command string built by this function.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line has the form prefix, sub-block 1, parameter number, value. The parameter
			// numbers 1, 2, 5, 6 and 7 match the ParameterNumber properties. Numeric values are
			// formatted with the invariant culture.
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL);
		}


		/// <summary>
		/// GetEPAGroupConfigString is an overload of GetEPAGroupConfigString function. It takes in a configString that serves as the prefix for each configurable property 
		/// for the command string the function builds.
		/// </summary>
		/// <name="configString">is the command string built by this function.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This replaces configString instead of appending to it, and it leaves no trailing
			// comma, unlike the prefix built for the config string.
			configString = string.Format("{0},{1}", (ushort)1, ID);
		}


		/// <summary>
		/// GetEPAMacroString takes in a configString that serves as the prefix for each configurable property 
		/// for the command string the function builds.
		/// </summary>
		/// <name="prefix">is a string that will be appended to the beginning of command string function builds.</param>
		/// <name="subBlockNumber">is a number that identifies the subblock for this feature.</returns>
		/// <name="parameterNumber">is a number that identifies the TS property for this parameter.</returns>
		/// <name="macrostring">is a string that is built with the proper prefix, value and format as required by the C!Controller module.</returns>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			// Any other sub-block number, or any parameter number other than 1, 2, 5, 6 or 7,
			// leaves macrostring empty.
			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
					case 1:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN);
						break;
					}
					case 2:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE);
						break;
					}
					case 5:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
						break;
					}
					case 6:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
						break;
					}
					case 7:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL);
						break;
					}
				}
			}
		}


		/// <summary>
		/// GetEPAPayloadLength is a C1Packet function. It builds the command string for the payload length that can be sent to an 
		/// end point through a C1Packet to set all of the property values of the end point.
		/// </summary>
		/// <name="payloadLength">is a string that is built with all of the values of the end point. It is used to set all of the end point property values.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payload = 0;
			// The length is the sum of the fixed field sizes: 8 + 3 + 6 + 6 + 129 + 0 = 152. ID
			// adds nothing because its size is 0.
			payload = TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;

			payloadLength = string.Format("{0}", payload);

		}


		/// <summary>
		/// GetEPAPayload is a C1Packet function.
		/// </summary>
		/// <name="payload"></param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number is written using its MaxParameterSize width together with the length of
			// its own text form. The label is appended last, padded with NUL characters to its size.
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN, TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			payload += TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL.PadRight((int)TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}


		/// <summary>
		/// SetEPAPayload is a C1Packet function for setting all of the inner properties of the object.
		/// </summary>
		/// <name="payload"></param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int curVal = 0;
			// curVal is passed by reference and advances past each field. The fields must be read
			// in the same order and with the same sizes that GetEPACommandPayload writes them:
			// gain, mute, max gain, min gain, then label.
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref curVal, TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize);
			// The parsed number is converted to a byte, which throws for values below 0 or above
			// 255. Values from 3 to 255 are then clamped to 2 by the setter.
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref curVal, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref curVal, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref curVal, TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// The label is read as exactly 129 characters starting where the numeric fields ended,
			// and trailing NUL padding is trimmed. Substring throws if the payload is shorter than
			// that.
			TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL = payload.Substring(curVal, 129).Trim('\0');
		}

		/// <summary>
		/// SetSendNotification sets the member variable _SendNotification to the value of the parameter 'send'.
		/// </summary>
		/// <name="send">is bool parameter used to set the member variable _SendNotification.</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// Passing false turns off all change events from the setters until this is called
			// again with true.
			_SendNotification = send;
		}


		/// <summary>
		/// IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN is the validation function for TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN.
		/// This property's valid value is a real number from -65 to +20, +/- 0.5
		/// </summary>
		/// <returns>Returns true if the parameter 'timp013ct_beamforming_miclevel_level_gain' is a valid value for TIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN; otherwise, returns false.</returns>
		protected bool IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_GAIN(decimal timp013ct_beamforming_miclevel_level_gain)
		{
			bool isValid = true;
			// Scaling by 1000 and converting to Int64 turns the half-step test into an integer
			// modulo. Convert.ToInt64 rounds to the nearest integer, so 3.5 gives 3500 and passes
			// (3500 % 500 = 0), while 3.25 gives 3250 and fails (remainder 250).
			if (Convert.ToInt64(timp013ct_beamforming_miclevel_level_gain * 1000) < Convert.ToInt64(-65 * 1000) || Convert.ToInt64(timp013ct_beamforming_miclevel_level_gain * 1000) > Convert.ToInt64(20 * 1000))
			{
				//The value is out of range. Valid values are -65 to +20.
				isValid = false;
			}
			else if (Convert.ToInt64(timp013ct_beamforming_miclevel_level_gain * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && timp013ct_beamforming_miclevel_level_gain != 20)
			{
				//For line control, the value can only be an absolute value of -65 or from -20 to +20 in increments of 0.5 dB.
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE is the validation function for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE.
		/// This property's valid value is byte
		/// </summary>
		/// <returns>Returns true if the parameter 'timp013ct_beamforming_miclevel_level_mute' is a valid value for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE; otherwise, returns false.</returns>
		protected bool IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MUTE(byte timp013ct_beamforming_miclevel_level_mute)
		{
			bool isValid = true;
			// Every byte from 0 to 2 passes. The modulo-1 test can never reject anything.
			if (timp013ct_beamforming_miclevel_level_mute < (uint)0 || timp013ct_beamforming_miclevel_level_mute > (uint)2)
			{
				//The value is out of range. Valid values are 0 to 2.
				isValid = false;
			}
			else if (timp013ct_beamforming_miclevel_level_mute % (uint)1 != 0 && timp013ct_beamforming_miclevel_level_mute != 2)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN is the validation function for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN.
		/// This property's valid value is a real number from -65 to +20, +/- 0.5
		/// </summary>
		/// <returns>Returns true if the parameter 'timp013ct_beamforming_miclevel_level_max_gain' is a valid value for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN; otherwise, returns false.</returns>
		protected bool IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MAX_GAIN(decimal timp013ct_beamforming_miclevel_level_max_gain)
		{
			bool isValid = true;
			if (Convert.ToInt64(timp013ct_beamforming_miclevel_level_max_gain * 1000) < Convert.ToInt64(-65 * 1000) || Convert.ToInt64(timp013ct_beamforming_miclevel_level_max_gain * 1000) > Convert.ToInt64(20 * 1000))
			{
				//The value is out of range. Valid values are -65 to +20.
				isValid = false;
			}
			else if (Convert.ToInt64(timp013ct_beamforming_miclevel_level_max_gain * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && timp013ct_beamforming_miclevel_level_max_gain != 20)
			{
				//For line control, the value can only be an absolute value of -65 or from -20 to +20 in increments of 0.5 dB.
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN is the validation function for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN.
		/// This property's valid value is a real number from -65 to +20, +/- 0.5
		/// </summary>
		/// <returns>Returns true if the parameter 'timp013ct_beamforming_miclevel_level_min_gain' is a valid value for TIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN; otherwise, returns false.</returns>
		protected bool IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_MIN_GAIN(decimal timp013ct_beamforming_miclevel_level_min_gain)
		{
			bool isValid = true;
			if (Convert.ToInt64(timp013ct_beamforming_miclevel_level_min_gain * 1000) < Convert.ToInt64(-65 * 1000) || Convert.ToInt64(timp013ct_beamforming_miclevel_level_min_gain * 1000) > Convert.ToInt64(20 * 1000))
			{
				//The value is out of range. Valid values are -65 to +20.
				isValid = false;
			}
			else if (Convert.ToInt64(timp013ct_beamforming_miclevel_level_min_gain * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && timp013ct_beamforming_miclevel_level_min_gain != 20)
			{
				//For line control, the value can only be an absolute value of -65 or from -20 to +20 in increments of 0.5 dB.
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL is the validation function for TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL.
		/// This property's valid value is byte[129]
		/// </summary>
		/// <returns>Returns true if the parameter 'timp013ct_beamforming_miclevel_level_label' is a valid value for TIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL; otherwise, returns false.</returns>
		protected bool IsValidTIMP013CT_Beamforming_MicLEVEL_LEVEL_LABEL(string timp013ct_beamforming_miclevel_level_label)
		{
			bool isValid = true;
			// A null label is invalid, and an empty string is valid. The 129 limit equals the size
			// that SetEPACommandPayload reads for the label.
			if (timp013ct_beamforming_miclevel_level_label == null || timp013ct_beamforming_miclevel_level_label.Length < 0 || timp013ct_beamforming_miclevel_level_label.Length > 129)
			{
				//The value is out of range.Valid values are strings of length 0 to 129.
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// IsValidID is the validation function for ID.
		/// This property's valid value must be an unsigned 32-bit integer.
		/// </summary>
		/// <name="id">is the value to be validated.</param>
		/// <returns>Returns true if the parameter 'id' is a valid value for ID; otherwise, returns false.</returns>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			// A uint cannot go below zero, so only the upper bound of 0xFFFFFF00 can fail.
			if (id < 0x0 || id > 0xffffff00)
			{
				//The value is out of range. Valid values are 0x0 to 0xffffff00.
				isValid = false;
			}
			else if (id % 1 != 0 && id != 0xffffff00)
			{
				//The value can only be either 0x0, 0xffffff00, or a number in some increments of 0x1.
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// IsValidRmrLabel is the validation function for RmrLabel.
		/// This property's valid value must be a string.
		/// </summary>
		/// <returns>Returns true if the parameter 'rmrlabel' is a valid value for RmrLabel; otherwise, returns false.</returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// Lengths from 0 to 255 are accepted. Null is rejected.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				//The value is out of range. Valid values are strings of length 0 to 255.
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// IsValidRmrType is the validation function for RmrType.
		/// This property's valid value must be a string.
		/// </summary>
		/// <returns>Returns true if the parameter 'rmrtype' is a valid value for RmrType; otherwise, returns false.</returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				//The value is out of range. Valid values are strings of length 0 to 255.
				isValid = false;
			}
			return isValid;
		}


        /// <summary>
        /// PropertyChanged is the event that is triggered when any of this instance's properties values has been changed.
        /// </summary>
        // Triggered when the value for any property is changed.
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged is the event handler that handles when a property's value is changed.
        /// </summary>
        /// <name="name">is the string name of the property that its value is changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // This checks _SendNotification a second time, so calling OnPropertyChanged directly
            // is also silenced while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

	}

}
