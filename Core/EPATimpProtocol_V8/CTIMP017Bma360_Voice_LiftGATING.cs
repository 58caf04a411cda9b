using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using PelreTix;
 
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// This class defines the Voice_LiftGATING (17.4301) product.
	/// </summary>
	public  class CTIMP017Bma360_Voice_LiftGATING : INotifyPropertyChanged
	{
		/// <summary>
		/// The actual data for this class.
		/// </summary>
		STIMP017Bma360_Voice_LiftGATING _TIMP017Bma360_Voice_LiftGATING;

		/// <summary>
		/// This list is maintained to make change to the configuration file exactly as specified in the case where 
		/// there was extra data in the configuration read from File.
		/// This data is never modified by this code and it is up to the user to format this data appropriately.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();

		/// <summary>
		/// This attribute list is maintained to make change to the configuration file exactly as specified in the 
		/// case where there was extra data in the configuration read from File.
		/// This data is never modified by this code and it is up to the user to format this data appropriately.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When this value is set to true, the code will send out a notification when a property is changed.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Default constructor for the CTIMP017Bma360_Voice_LiftGATING object. The default object will 
		/// send out notifications when changes are made.
		/// </summary>
		public CTIMP017Bma360_Voice_LiftGATING()
		{
 			// The strings are set non-null before anything else runs, because the struct starts
 			// with null strings. SetDefaultValues is virtual, and an override runs before any
 			// derived constructor body.
 			_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_STATUS = String.Empty;
			_TIMP017Bma360_Voice_LiftGATING.RmrLabel = String.Empty;
			_TIMP017Bma360_Voice_LiftGATING.RmrType = String.Empty;
			// PropertyChanged is raised for every default, but no handler can be attached yet
			// inside the constructor, so those calls do nothing.
			SetDefaultValues();
		}

		/// <summary>
		/// Standard copy constructor for the class.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating">Source for the data to be copied.</param>
		public CTIMP017Bma360_Voice_LiftGATING(CTIMP017Bma360_Voice_LiftGATING timp017bma360_voice_liftgating):
			this()
		{
			// this() runs first and stores the defaults, and then every value is overwritten
			// through the setters. The source values are therefore clamped and validated again,
			// and one notification per property is raised. A null source throws
			// NullReferenceException.
			SetValues(timp017bma360_voice_liftgating);
		}

		/// <summary>
		/// Standard destructor for the CTIMP017Bma360_Voice_LiftGATING class.
		/// </summary>
		~CTIMP017Bma360_Voice_LiftGATING()
		{
		}

		/// <summary>
		/// Access to the Gating Group parameter. The value is bounded to the range 0 to 8.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  Byte TIMP017Bma360_Voice_LiftGATING_GATING_GROUP
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GROUP; }
			set
			{
				// An equal value skips clamping and validation entirely but still reaches the
				// notification below.
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GROUP)
				{
					Byte adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 8) adjustedValue = 8;
					// A Byte cannot be negative, so only the upper clamp ever changes anything.
					// Example: 12 becomes 8.
					if (adjustedValue < 0) adjustedValue = 0;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_GROUP(adjustedValue))
					{
						// The step is 1, so every clamped value passes validation and is stored.
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GROUP = adjustedValue;
					}
				}

				// The notification is raised even when the value was equal, clamped or rejected. A
				// bound control therefore re-reads the property and shows the stored value instead
				// of what was typed.
				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_GROUP");
			}
		}

		/// <summary>
		/// Access to the Gating None parameter. The value is bounded to the range 0 to 2.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  Byte TIMP017Bma360_Voice_LiftGATING_GATING_NONE
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_NONE; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_NONE)
				{
					Byte adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 2) adjustedValue = 2;
					// Example: 5 is lowered to 2. The lower clamp never applies to a Byte.
					if (adjustedValue < 0) adjustedValue = 0;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_NONE(adjustedValue))
					{
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_NONE = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_NONE");
			}
		}

		/// <summary>
		/// Access to the Gating Mode parameter. The value is bounded to the range 1 to 3.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  Byte TIMP017Bma360_Voice_LiftGATING_GATING_MODE
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_MODE; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_MODE)
				{
					Byte adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 3) adjustedValue = 3;
					// The range starts at 1, so 0 is lifted to 1 and 7 is lowered to 3.
					if (adjustedValue < 1) adjustedValue = 1;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_MODE(adjustedValue))
					{
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_MODE = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_MODE");
			}
		}

		/// <summary>
		/// Access to the Gating Chairman parameter. The value is bounded to the range 0 to 2.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  Byte TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN)
				{
					Byte adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 2) adjustedValue = 2;
					// Example: 9 is lowered to 2 before the check.
					if (adjustedValue < 0) adjustedValue = 0;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN(adjustedValue))
					{
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN");
			}
		}

		/// <summary>
		/// Access to the Gating PAAdapt parameter. The value is bounded to the range 0 to 2.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  Byte TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT)
				{
					Byte adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 2) adjustedValue = 2;
					// Example: 200 is lowered to 2 before the check.
					if (adjustedValue < 0) adjustedValue = 0;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT(adjustedValue))
					{
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT");
			}
		}

		/// <summary>
		/// Access to the Gating AdaptAmb parameter. The value is bounded to the range 0 to 2.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  Byte TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB)
				{
					Byte adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 2) adjustedValue = 2;
					// Example: 3 is lowered to 2 before the check.
					if (adjustedValue < 0) adjustedValue = 0;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB(adjustedValue))
					{
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB");
			}
		}

		/// <summary>
		/// Access to the Gating AmbLevel parameter. The value is bounded to the range -80 to 0.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid (not a multiple of 0.5) are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  Decimal TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL)
				{
					Decimal adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 0.000m) adjustedValue = 0.000m;
					// Clamping comes before validation, so -95 lands on -80 and 3 lands on 0. An
					// in-range value off the 0.5 step, such as -30.2, is still rejected and the
					// old value kept.
					if (adjustedValue < -80.000m) adjustedValue = -80.000m;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL(adjustedValue))
					{
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL");
			}
		}

		/// <summary>
		/// Access to the Gating OffAtten parameter. The value is bounded to the range 0 to 60.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid (not a multiple of 0.5) are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  Decimal TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN)
				{
					Decimal adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 60.000m) adjustedValue = 60.000m;
					// Example: 75 lands on 60 and -4 lands on 0. Then 6.25 is rejected by the 0.5
					// step test.
					if (adjustedValue < 0.000m) adjustedValue = 0.000m;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN(adjustedValue))
					{
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN");
			}
		}

		/// <summary>
		/// Access to the Gating GateRatio parameter. The value is bounded to the range 0 to 50.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid (not a multiple of 0.5) are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  Decimal TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO)
				{
					Decimal adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 50.000m) adjustedValue = 50.000m;
					// Example: 70 lands on 50. Then 9.3 is rejected by the 0.5 step test.
					if (adjustedValue < 0.000m) adjustedValue = 0.000m;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO(adjustedValue))
					{
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO");
			}
		}

		/// <summary>
		/// Access to the Gating HoldTime parameter. The value is bounded to the range 0.1 to 8.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid (not a multiple of 0.1) are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  Decimal TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME)
				{
					Decimal adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 8.000m) adjustedValue = 8.000m;
					// Example: 0.05 is lifted to 0.1 and 9 is lowered to 8. Then 0.35 is rejected
					// by the 0.1 step test.
					if (adjustedValue < 0.100m) adjustedValue = 0.100m;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME(adjustedValue))
					{
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME");
			}
		}

		/// <summary>
		/// Access to the Gating DecayRate parameter. The value is bounded to the range 1 to 3.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  Byte TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE)
				{
					Byte adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 3) adjustedValue = 3;
					// The range starts at 1, so 0 is lifted to 1 and 4 is lowered to 3.
					if (adjustedValue < 1) adjustedValue = 1;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE(adjustedValue))
					{
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE");
			}
		}

		/// <summary>
		/// Access to the Gating Status parameter.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  String TIMP017Bma360_Voice_LiftGATING_GATING_STATUS
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_STATUS; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_STATUS)
				{
					String adjustedValue = value;

					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidTIMP017Bma360_Voice_LiftGATING_GATING_STATUS(adjustedValue))
					{
						// Only an empty string reaches this line. Any non-empty status is
						// discarded.
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_STATUS = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("TIMP017Bma360_Voice_LiftGATING_GATING_STATUS");
			}
		}

		/// <summary>
		/// Access to the ID property. The value is bounded to the range 0 to 4294967040.
		/// Values are limited to the Min and Max settings for this attribute when modified; values that are 
		/// still not valid are ignored.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  UInt32 ID
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.ID; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.ID)
				{
					UInt32 adjustedValue = value; 

					// First adjust the value to the max and min allowed value for this parameter.
					if (adjustedValue > 4294967040) adjustedValue = 4294967040;
					// A value above 4294967040, such as 4294967295, is stored as 4294967040.
					if (adjustedValue < 0) adjustedValue = 0;

					
					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidID(adjustedValue))
					{
						_TIMP017Bma360_Voice_LiftGATING.ID = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Access to the RmrLabel property.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  String RmrLabel
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.RmrLabel; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.RmrLabel)
				{
					String adjustedValue = value;

					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidRmrLabel(adjustedValue))
					{
						// Null, or a label over 255 characters, is discarded and the old label
						// kept. An empty label is accepted.
						_TIMP017Bma360_Voice_LiftGATING.RmrLabel = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		/// <summary>
		/// Access to the RmrType property.
		/// Changing this value will fire the property changed notification PropertyChanged if requested.
		/// </summary>
		public  String RmrType
		{
			get { return _TIMP017Bma360_Voice_LiftGATING.RmrType; }
			set
			{
				if (value != _TIMP017Bma360_Voice_LiftGATING.RmrType)
				{
					String adjustedValue = value;

					// Now check that this value is allowed as a valid value, if not keep the current value
					if (IsValidRmrType(adjustedValue))
					{
						// Null, or a type over 255 characters, is discarded and the old type kept.
						// An empty type is accepted.
						_TIMP017Bma360_Voice_LiftGATING.RmrType = adjustedValue;
					}
				}

				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating Group parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_GROUP_ParameterNumber
		{
			// The parameter numbers 1 to 12 are repeated as literals in GetEPAConfigString and
			// GetEPAMacroString. Keep them in step with these properties.
			get { return 1; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating Group parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize
		{
			// Group has a width of 2, while the other Byte parameters have 5. Each width feeds
			// both the payload length and the field widths used when writing and reading.
			get { return 2; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating Group parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_GROUP_PropertyID
		{
			get { return 4302; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating None parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_NONE_ParameterNumber
		{
			get { return 2; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating None parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize
		{
			get { return 5; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating None parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_NONE_PropertyID
		{
			get { return 4303; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating Mode parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_MODE_ParameterNumber
		{
			get { return 3; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating Mode parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize
		{
			get { return 5; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating Mode parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_MODE_PropertyID
		{
			get { return 4304; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating Chairman parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN_ParameterNumber
		{
			get { return 4; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating Chairman parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize
		{
			get { return 5; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating Chairman parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN_PropertyID
		{
			get { return 4305; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating PAAdapt parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT_ParameterNumber
		{
			get { return 5; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating PAAdapt parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize
		{
			get { return 5; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating PAAdapt parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT_PropertyID
		{
			get { return 4306; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating AdaptAmb parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_ParameterNumber
		{
			get { return 6; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating AdaptAmb parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize
		{
			get { return 5; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating AdaptAmb parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_PropertyID
		{
			get { return 4307; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating AmbLevel parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_ParameterNumber
		{
			get { return 7; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating AmbLevel parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize
		{
			// AmbLevel, OffAtten, GateRatio and HoldTime each use a width of 7 in the payload.
			get { return 7; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating AmbLevel parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_PropertyID
		{
			get { return 4308; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating OffAtten parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_ParameterNumber
		{
			get { return 8; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating OffAtten parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize
		{
			get { return 7; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating OffAtten parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_PropertyID
		{
			get { return 4309; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating GateRatio parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO_ParameterNumber
		{
			get { return 9; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating GateRatio parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize
		{
			get { return 7; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating GateRatio parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO_PropertyID
		{
			get { return 4310; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating HoldTime parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME_ParameterNumber
		{
			get { return 10; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating HoldTime parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize
		{
			get { return 7; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating HoldTime parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME_PropertyID
		{
			get { return 4311; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating DecayRate parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE_ParameterNumber
		{
			get { return 11; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating DecayRate parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize
		{
			get { return 5; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating DecayRate parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE_PropertyID
		{
			get { return 4312; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for the Gating Status parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_STATUS_ParameterNumber
		{
			get { return 12; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for the Gating Status parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_STATUS_MaxParameterSize
		{
			// A width of 0 adds nothing to the payload length. Status is appended without padding.
			get { return 0; }
		}
		/// <summary>
		/// Access to the PropertyID attribute for the Gating Status parameter.
		/// </summary>
		public  static UInt32 TIMP017Bma360_Voice_LiftGATING_GATING_STATUS_PropertyID
		{
			get { return 4313; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for this RMR parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 ID_ParameterNumber
		{
			// ID is not written as its own parameter line. It goes into the prefix built by
			// GetEPAConfigString.
			get { return 0; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for this RMR parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 ID_MaxParameterSize
		{
			// A width of 0 means ID adds nothing to the payload length and is not written into the
			// payload.
			get { return 0; }
		}
		/// <summary>
		/// Access to the PropertyID of this RMR parameter.
		/// </summary>
		public  static UInt32 ID_PropertyID
		{
			get { return 5480; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for this RMR parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for this RMR parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		/// <summary>
		/// Access to the PropertyID of this RMR parameter.
		/// </summary>
		public  static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		/// <summary>
		/// Access to the ParameterNumber attribute for this RMR parameter.
		/// If the attribute is set to 65535, then this is considered an invalid parameter.
		/// </summary>
		public  static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}
		/// <summary>
		/// Access to the MaxParameterSize attribute for this RMR parameter.
		/// This is the maximum number of characters that can be returned when looking at the numberic data. 
		/// The actual value could be aligned to a smaller number of characters.
		/// </summary>
		public  static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		/// <summary>
		/// Access to the PropertyID of this RMR parameter.
		/// </summary>
		public  static UInt32 RmrType_PropertyID
		{
			get { return 65539; }
		}
		/// <summary>
		/// After a call to this method all of the values in the Product will be set to the default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Storage starts zeroed, so assigning 0 here stores nothing new but still notifies.
			// Every default lies inside its range and on its step, so each one is stored.
			TIMP017Bma360_Voice_LiftGATING_GATING_GROUP = 0;
			TIMP017Bma360_Voice_LiftGATING_GATING_NONE = 1;
			// Mode starts at 0 in storage, which is below its minimum of 1. The default of 1
			// replaces it.
			TIMP017Bma360_Voice_LiftGATING_GATING_MODE = 1;
			TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN = 0;
			TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT = 0;
			TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = 1;
			TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = -30.0m;
			TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = 6.0m;
			TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO = 9.0m;
			// The default of 0.3 scales to 300, a multiple of 100, so it passes the HoldTime step
			// test.
			TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME = 0.3m;
			TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE = 2;
			// An empty string is the only status value the validator accepts.
			TIMP017Bma360_Voice_LiftGATING_GATING_STATUS = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Sets all the values of the product to the values of the provided product.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating">The product where all the values are taken from.</param>
		public void SetValues(CTIMP017Bma360_Voice_LiftGATING timp017bma360_voice_liftgating)
		{
			// Values are copied through the setters, so each one is clamped and checked again.
			// Each parameter is validated on its own, so the order of these lines does not change
			// the result.
			TIMP017Bma360_Voice_LiftGATING_GATING_GROUP = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_GROUP;
			TIMP017Bma360_Voice_LiftGATING_GATING_NONE = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_NONE;
			TIMP017Bma360_Voice_LiftGATING_GATING_MODE = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_MODE;
			TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN;
			TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT;
			TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB;
			TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL;
			TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN;
			TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO;
			TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME;
			TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE;
			TIMP017Bma360_Voice_LiftGATING_GATING_STATUS = timp017bma360_voice_liftgating.TIMP017Bma360_Voice_LiftGATING_GATING_STATUS;
			ID = timp017bma360_voice_liftgating.ID;
			RmrLabel = timp017bma360_voice_liftgating.RmrLabel;
			RmrType = timp017bma360_voice_liftgating.RmrType;
		}

		/// <summary>
		/// Equality operator checks to see if the data in the two products match.
		/// </summary>
		/// <param name="other">second CTIMP017Bma360_Voice_LiftGATING object.</param>
		/// <returns>
		/// true if the 2 products are the same, false if they are different.
		/// </returns>
		override public bool Equals( Object other )
		{
			if (other is CTIMP017Bma360_Voice_LiftGATING)
			{
				// Stored fields are compared directly. Decimals compare by numeric value, so 6.0
				// equals 6.000, and strings compare by content. Null or any other type goes to the
				// false branch.
				return (_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GROUP == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GROUP &&
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_NONE == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_NONE &&
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_MODE == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_MODE &&
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN &&
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT &&
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB &&
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL &&
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN &&
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO &&
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME &&
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE &&
						_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_STATUS == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_STATUS &&
						_TIMP017Bma360_Voice_LiftGATING.ID == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.ID &&
						_TIMP017Bma360_Voice_LiftGATING.RmrLabel == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.RmrLabel &&
						_TIMP017Bma360_Voice_LiftGATING.RmrType == ((CTIMP017Bma360_Voice_LiftGATING)other)._TIMP017Bma360_Voice_LiftGATING.RmrType 
				);
			}
			else
			{
				// If the 2 objects are not of the same type then they are automatically considered unequal.
				return( false );
			}
		}

		override public int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks to see if the data contained in the class conforms to the valid ranges for the 
		/// various parameters of the CTIMP017Bma360_Voice_LiftGATING class. Each parameter also conforms to any Skip and 
		/// Default attributes set in the RMR.
		/// </summary>
		/// <returns>
		/// true if at least one of the parameters holds valid data, false if all of the data is invalid.
		/// </returns>
		virtual public bool IsValid()
		{
			// A single valid parameter is enough to return true. The ID setter never stores a
			// value above 4294967040, so IsValidID holds for every stored ID, and this returns
			// true for any instance.
			return ( 
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_GROUP(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GROUP) ||
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_NONE(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_NONE) ||
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_MODE(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_MODE) ||
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN) ||
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT) ||
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB) ||
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL) ||
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN) ||
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO) ||
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME) ||
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE) ||
			           IsValidTIMP017Bma360_Voice_LiftGATING_GATING_STATUS(_TIMP017Bma360_Voice_LiftGATING.TIMP017Bma360_Voice_LiftGATING_GATING_STATUS) ||
			           IsValidID(_TIMP017Bma360_Voice_LiftGATING.ID) ||
			           IsValidRmrLabel(_TIMP017Bma360_Voice_LiftGATING.RmrLabel) ||
			           IsValidRmrType(_TIMP017Bma360_Voice_LiftGATING.RmrType) 
			        );
		}

		/// <summary>
		/// Writes a command string that can be sent to the Epa unit to set the values of the properties in this product.
		/// </summary>
		/// <param name="configString">
		/// The method populates this string with the configuration string upon completion.
		/// </param>
		virtual public void GetEPAConfigString(ref String configString )
		{
			// The prefix is sub-block-independent: "3," followed by the ID and a comma. Example:
			// ID 5 gives "3,5,".
			String configBeginning = String.Format( "{0},{1},", (UInt16)3, ID );
			GetEPAConfigString( configBeginning , ref configString );
		}

		/// <summary>
		/// Writes a command string that can be sent to the Epa unit to set the values of the properties in this product.
		/// </summary>
		/// <param name="configBeginning">
		/// The string to put at the beginning of the configuration string.
		/// </param>
		/// <param name="configString">
		/// The method populates this string with the configuration string upon completion.
		/// </param>
		virtual public void GetEPAConfigString(String configBeginning,  ref String configString )
		{
			// Each line is the prefix, then sub-block 3, then the parameter number, then the
			// value, then CRLF. With ID 0 and the default group the first line is "3,0,3,1,0\r\n".
			// The text is appended to configString, so the caller must clear it first if a fresh
			// string is wanted. The parameter numbers are literals that mirror the
			// *_ParameterNumber properties, so a change to one must be made in both places.
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)1,
				TIMP017Bma360_Voice_LiftGATING_GATING_GROUP);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)2,
				TIMP017Bma360_Voice_LiftGATING_GATING_NONE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)3,
				TIMP017Bma360_Voice_LiftGATING_GATING_MODE);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)4,
				TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)5,
				TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)6,
				TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)7,
				TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)8,
				TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)9,
				TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)10,
				TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)11,
				TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE);
			// Only an empty status is ever stored, so with ID 0 this line is "3,0,3,12,\r\n" and
			// has nothing after the last comma.
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				(UInt16)3,
				(UInt16)12,
				TIMP017Bma360_Voice_LiftGATING_GATING_STATUS);
			return;
		}

		/// <summary>
		/// Writes a command string that can be sent to the Epa unit to connect to the 
		/// group identified by this product.
		/// </summary>
		/// <param name="configString">
		/// The method populates this string with the configuration string upon completion.
		/// </param>
		virtual public void GetEPAGroupConfigString(ref String configString )
		{
			// This assigns rather than appends, and writes no trailing comma or line break.
			// Example: ID 7 gives "3,7".
			configString = String.Format( "{0},{1}", (UInt16)3, ID );
			return;
		}

		/// <summary>
		/// Returns the macro text command that can be used to access a particular parameter.
		/// </summary>
		/// <param name="prefix">
		/// Usually this is a # sign or the coef prefix. It is prepended to the start of the configuration string.
		/// </param>
		/// <param name="subBlockNumber">
		/// The sub block of interest; only sub block 3 produces a macro string.
		/// </param>
		/// <param name="parameterNumber">
		/// The parameter number for the parameter of interest.
		/// </param>
		/// <param name="macrostring">
		/// The macro string for the requested sub block and parameter.
		/// </param>
		virtual public void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			// The output is cleared first, so an unknown sub-block or parameter number returns an
			// empty string rather than the caller's old text.
			macrostring = String.Empty;
			String baseString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 3 holds parameters. Any other number leaves the macro empty.
			if (subBlockNumber == 3)
			{
				switch (parameterNumber)
				{
					case 1:
						// The macro holds only the prefix and the value, not the sub-block or
						// parameter number. Example: prefix "#" with the default group gives
						// "#,0".
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_GROUP);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_NONE);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_MODE);
						break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB);
						break;
					case 7:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL);
						break;
					case 8:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN);
						break;
					case 9:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO);
						break;
					case 10:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME);
						break;
					case 11:
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE);
						break;
					case 12:
						// Status is always empty, so this gives the prefix followed by a lone
						// comma.
						macrostring = String.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftGATING_GATING_STATUS);
						break;
				}
			}
		}

		/// <summary>
		/// Computes the value of the payload length to be included in the communications packet headers.
		/// </summary>
		/// <param name="payloadLength">
		/// The string containing the length of the payload in bytes as a string.
		/// </param>
		virtual public void GetEPAPayloadLength(ref String payloadLength)
		{
			// With the current widths the total is 2+5+5+5+5+5+7+7+7+7+5+0+0 = 60, reported as
			// "60". Status and ID add 0, and RmrLabel and RmrType are not counted at all.
			UInt32 length = 0;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize;
			length += TIMP017Bma360_Voice_LiftGATING_GATING_STATUS_MaxParameterSize;
			length += ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}

		/// <summary>
		/// Take the data stored in the product and turn it into a string that can be sent as a packet to the unit.
		/// </summary>
		/// <param name="payload">
		/// The string containing the payload.
		/// </param>
		virtual public void GetEPACommandPayload(ref String payload)
		{
			// Convert each non string data.
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftGATING_GATING_GROUP, TIMP017Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize, TIMP017Bma360_Voice_LiftGATING_GATING_GROUP.ToString().Length);
			// The fields go out in parameter-number order, each with its MaxParameterSize as
			// width. SetEPACommandPayload reads them back in this same order with the same widths,
			// and GetEPAPayloadLength sums the same widths, so all three must change together.
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftGATING_GATING_NONE, TIMP017Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize, TIMP017Bma360_Voice_LiftGATING_GATING_NONE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftGATING_GATING_MODE, TIMP017Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize, TIMP017Bma360_Voice_LiftGATING_GATING_MODE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN, TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT, TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB, TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL, TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN, TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO, TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME, TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE, TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE.ToString().Length);
			// Status is appended without a width. This matches its MaxParameterSize of 0 only
			// because Status can hold nothing but an empty string.
			payload = payload + TIMP017Bma360_Voice_LiftGATING_GATING_STATUS;
			return;
		}

		/// <summary>
		/// Takes a string from the unit and converts it to data in the product class.
		/// </summary>
		/// <param name="payload">
		/// The string containing the payload.
		/// </param>
		virtual public void SetEPACommandPayload(String payload)
		{
			// The index advances field by field in the order GetEPACommandPayload writes them.
			// Status, ID, RmrLabel and RmrType are not read and keep their current values.
			Int32 currentIndex = 0;

			// Convert.ToByte throws OverflowException for a number below 0 or above 255. An
			// in-range number then passes through the setter, so for example 12 is stored as 8 and
			// raises a notification.
			TIMP017Bma360_Voice_LiftGATING_GATING_GROUP = System.Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize) );
			TIMP017Bma360_Voice_LiftGATING_GATING_NONE = System.Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize) );
			TIMP017Bma360_Voice_LiftGATING_GATING_MODE = System.Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize) );
			TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN = System.Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize) );
			TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT = System.Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize) );
			TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = System.Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize) );
			// Decimal fields go through their setters. A value off the 0.5 step, such as -30.2, is
			// silently ignored, the previous value stays, and no error is raised.
			TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = ( C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize) );
			TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = ( C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize) );
			TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO = ( C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize) );
			TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME = ( C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize) );
			// A decay rate of 0 read from the unit is lifted to 1 by the setter, and 5 is lowered
			// to 3.
			TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE = System.Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize) );
		}

		/// <summary>
		/// This method will set the notifications sent from the object after changes. Set it to 
		/// false if it is important that no notifications are sent.
		/// Set to true if changes made to the internal parameters of this class are to be broadcast
		/// in case somewhere else needs to know about them. This is the default behavior.
		/// </summary>
		/// <param name="send">
		/// false to turn off notifications, true to turn on notifications
		/// </param>
		virtual public void SetSendNotification( bool send = true)
		{
			// This only gates events; values still change while it is false. Turning it back on
			// does not raise anything for changes made in the meantime.
			_SendNotification = send;
		}


		/// <summary>
		/// Checks to see if the data contained for the Gating Group attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_group"> The value for the Gating Group 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating Group attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_GROUP(Byte timp017bma360_voice_liftgating_gating_group)
		{
			bool valid = true;
			// For whole-number parameters the step is 1, so every value inside the range passes
			// the step test. Only the range test can reject.
			if ((timp017bma360_voice_liftgating_gating_group < (0)) || 
			    (timp017bma360_voice_liftgating_gating_group > (8)) 
			   )
			{
				valid = false;
			}
			else if (((timp017bma360_voice_liftgating_gating_group - (0)) % 1 != 0) && (timp017bma360_voice_liftgating_gating_group != 8))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the Gating None attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_none"> The value for the Gating None 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating None attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_NONE(Byte timp017bma360_voice_liftgating_gating_none)
		{
			bool valid = true;
			if ((timp017bma360_voice_liftgating_gating_none < (0)) || 
			    (timp017bma360_voice_liftgating_gating_none > (2)) 
			   )
			{
				valid = false;
			}
			else if (((timp017bma360_voice_liftgating_gating_none - (0)) % 1 != 0) && (timp017bma360_voice_liftgating_gating_none != 2))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the Gating Mode attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_mode"> The value for the Gating Mode 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating Mode attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_MODE(Byte timp017bma360_voice_liftgating_gating_mode)
		{
			bool valid = true;
			// The lower bound is 1, so 0 is out of range for Mode.
			if ((timp017bma360_voice_liftgating_gating_mode < (1)) || 
			    (timp017bma360_voice_liftgating_gating_mode > (3)) 
			   )
			{
				valid = false;
			}
			else if (((timp017bma360_voice_liftgating_gating_mode - (1)) % 1 != 0) && (timp017bma360_voice_liftgating_gating_mode != 3))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the Gating Chairman attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_chairman"> The value for the Gating Chairman 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating Chairman attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN(Byte timp017bma360_voice_liftgating_gating_chairman)
		{
			bool valid = true;
			if ((timp017bma360_voice_liftgating_gating_chairman < (0)) || 
			    (timp017bma360_voice_liftgating_gating_chairman > (2)) 
			   )
			{
				valid = false;
			}
			else if (((timp017bma360_voice_liftgating_gating_chairman - (0)) % 1 != 0) && (timp017bma360_voice_liftgating_gating_chairman != 2))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the Gating PAAdapt attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_pa_adapt"> The value for the Gating PAAdapt 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating PAAdapt attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT(Byte timp017bma360_voice_liftgating_gating_pa_adapt)
		{
			bool valid = true;
			if ((timp017bma360_voice_liftgating_gating_pa_adapt < (0)) || 
			    (timp017bma360_voice_liftgating_gating_pa_adapt > (2)) 
			   )
			{
				valid = false;
			}
			else if (((timp017bma360_voice_liftgating_gating_pa_adapt - (0)) % 1 != 0) && (timp017bma360_voice_liftgating_gating_pa_adapt != 2))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the Gating AdaptAmb attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_adapt_amb"> The value for the Gating AdaptAmb 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating AdaptAmb attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB(Byte timp017bma360_voice_liftgating_gating_adapt_amb)
		{
			bool valid = true;
			if ((timp017bma360_voice_liftgating_gating_adapt_amb < (0)) || 
			    (timp017bma360_voice_liftgating_gating_adapt_amb > (2)) 
			   )
			{
				valid = false;
			}
			else if (((timp017bma360_voice_liftgating_gating_adapt_amb - (0)) % 1 != 0) && (timp017bma360_voice_liftgating_gating_adapt_amb != 2))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the Gating AmbLevel attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_amb_level"> The value for the Gating AmbLevel 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating AmbLevel attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL(Decimal timp017bma360_voice_liftgating_gating_amb_level)
		{
			bool valid = true;
			// The range is checked in thousandths, so -80 becomes -80000 and 0 stays 0.
			// Convert.ToInt64 rounds to the nearest whole number, so a value such as 0.0004 scales
			// to 0 and passes the upper bound.
			if ((Convert.ToInt64(timp017bma360_voice_liftgating_gating_amb_level*1000) < Convert.ToInt64(-80000.000m)) || 
			    (Convert.ToInt64(timp017bma360_voice_liftgating_gating_amb_level*1000) > Convert.ToInt64(0.000m)) 
			   )
			{
				valid = false;
			}
			else if ((Convert.ToInt64(timp017bma360_voice_liftgating_gating_amb_level*1000)%Convert.ToInt64(500.000m) != 0) && (timp017bma360_voice_liftgating_gating_amb_level != (Decimal)(0.0)))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the Gating OffAtten attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_off_atten"> The value for the Gating OffAtten 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating OffAtten attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN(Decimal timp017bma360_voice_liftgating_gating_off_atten)
		{
			bool valid = true;
			if ((Convert.ToInt64(timp017bma360_voice_liftgating_gating_off_atten*1000) < Convert.ToInt64(0.000m)) || 
			    (Convert.ToInt64(timp017bma360_voice_liftgating_gating_off_atten*1000) > Convert.ToInt64(60000.000m)) 
			   )
			{
				valid = false;
			}
			else if ((Convert.ToInt64(timp017bma360_voice_liftgating_gating_off_atten*1000)%Convert.ToInt64(500.000m) != 0) && (timp017bma360_voice_liftgating_gating_off_atten != 60.000m))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the Gating GateRatio attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_gate_ratio"> The value for the Gating GateRatio 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating GateRatio attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO(Decimal timp017bma360_voice_liftgating_gating_gate_ratio)
		{
			bool valid = true;
			if ((Convert.ToInt64(timp017bma360_voice_liftgating_gating_gate_ratio*1000) < Convert.ToInt64(0.000m)) || 
			    (Convert.ToInt64(timp017bma360_voice_liftgating_gating_gate_ratio*1000) > Convert.ToInt64(50000.000m)) 
			   )
			{
				valid = false;
			}
			else if ((Convert.ToInt64(timp017bma360_voice_liftgating_gating_gate_ratio*1000)%Convert.ToInt64(500.000m) != 0) && (timp017bma360_voice_liftgating_gating_gate_ratio != 50.000m))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the Gating HoldTime attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_hold_time"> The value for the Gating HoldTime 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating HoldTime attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME(Decimal timp017bma360_voice_liftgating_gating_hold_time)
		{
			bool valid = true;
			// The lower bound is 0.1, scaled to 100, so a hold time of 0 is out of range here. The
			// setter clamps it to 0.1 before this check is reached.
			if ((Convert.ToInt64(timp017bma360_voice_liftgating_gating_hold_time*1000) < Convert.ToInt64(100.000m)) || 
			    (Convert.ToInt64(timp017bma360_voice_liftgating_gating_hold_time*1000) > Convert.ToInt64(8000.000m)) 
			   )
			{
				valid = false;
			}
			else if ((Convert.ToInt64(timp017bma360_voice_liftgating_gating_hold_time*1000)%Convert.ToInt64(100.000m) != 0) && (timp017bma360_voice_liftgating_gating_hold_time != 8.000m))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the Gating DecayRate attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_decay_rate"> The value for the Gating DecayRate 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating DecayRate attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE(Byte timp017bma360_voice_liftgating_gating_decay_rate)
		{
			bool valid = true;
			// The lower bound is 1, so 0 is out of range for DecayRate.
			if ((timp017bma360_voice_liftgating_gating_decay_rate < (1)) || 
			    (timp017bma360_voice_liftgating_gating_decay_rate > (3)) 
			   )
			{
				valid = false;
			}
			else if (((timp017bma360_voice_liftgating_gating_decay_rate - (1)) % 1 != 0) && (timp017bma360_voice_liftgating_gating_decay_rate != 3))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the Gating Status attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="timp017bma360_voice_liftgating_gating_status"> The value for the Gating Status 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the Gating Status attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidTIMP017Bma360_Voice_LiftGATING_GATING_STATUS(String timp017bma360_voice_liftgating_gating_status)
		{
			bool valid = true;
			// Status is accepted only when it is empty. Null is rejected, and so is any text of
			// one or more characters, so the Status setter keeps whatever it already held.
			if (timp017bma360_voice_liftgating_gating_status == null || timp017bma360_voice_liftgating_gating_status.Length < 0 ||
			    timp017bma360_voice_liftgating_gating_status.Length > 0 )
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Checks to see if the data contained for the ID attribute conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="id"> The value for the ID 
		/// that is to be checked</param>
		/// <returns>
		/// true if the data fits into the bounds for the ID attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			// Every value up to 4294967040 passes. The step is 1, so the second test never
			// rejects.
			if ((id < (0)) || 
			    (id > (4294967040)) 
			   )
			{
				valid = false;
			}
			else if (((id - (0)) % 1 != 0) && (id != 4294967040))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the RmrLabel parameter conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="rmrlabel"> RMR label to check.
		/// </param>
		/// <returns>
		/// true if the data fits into the bounds for the RmrLabel attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool valid = true;
			// A label of up to 255 characters, inclusive, is valid, and 256 is rejected. An empty
			// label passes.
			if (rmrlabel == null || rmrlabel.Length < 0 ||
			    rmrlabel.Length > 255 )
			{
				valid = false;
			}

			return valid;
		}
		/// <summary>
		/// Checks to see if the data contained for the RmrType parameter conforms to the valid ranges for
		/// that attribute.
		/// This parameter also conforms to any Skip and Default attributes set in the RMR.
		/// </summary>
		/// <param name="rmrtype"> RMR type to check.
		/// </param>
		/// <returns>
		/// true if the data fits into the bounds for the RmrType attribute, false if it is outside
		/// the bounds for this attribute.
		/// </returns>
		protected bool IsValidRmrType(String rmrtype)
		{
			bool valid = true;
			// A type of up to 255 characters, inclusive, is valid. Null is rejected.
			if (rmrtype == null || rmrtype.Length < 0 ||
			    rmrtype.Length > 255 )
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// This event is fired when changes are made to properties in the class.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This is the method that is responsible for sending out the notifications of property changes.
		/// </summary>
		/// <param name="name">
		/// The name of the property whose change is being broadcast.
		/// </param>
		virtual protected void OnPropertyChanged(String name)
		{
			// The flag is tested again here, so calls from derived classes also honour
			// SetSendNotification.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Storage layout for the values of this product.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017Bma360_Voice_LiftGATING
		{
			/// <summary>
			/// This is private value-type storage. Every write goes through the properties above,
			/// which keeps each field inside its range, except Status, which holds only the empty
			/// string.
			/// </summary>
			public Byte TIMP017Bma360_Voice_LiftGATING_GATING_GROUP;
			public Byte TIMP017Bma360_Voice_LiftGATING_GATING_NONE;
			public Byte TIMP017Bma360_Voice_LiftGATING_GATING_MODE;
			public Byte TIMP017Bma360_Voice_LiftGATING_GATING_CHAIRMAN;
			public Byte TIMP017Bma360_Voice_LiftGATING_GATING_PA_ADAPT;
			public Byte TIMP017Bma360_Voice_LiftGATING_GATING_ADAPT_AMB;
			public Decimal TIMP017Bma360_Voice_LiftGATING_GATING_AMB_LEVEL;
			public Decimal TIMP017Bma360_Voice_LiftGATING_GATING_OFF_ATTEN;
			public Decimal TIMP017Bma360_Voice_LiftGATING_GATING_GATE_RATIO;
			public Decimal TIMP017Bma360_Voice_LiftGATING_GATING_HOLD_TIME;
			public Byte TIMP017Bma360_Voice_LiftGATING_GATING_DECAY_RATE;
			public String TIMP017Bma360_Voice_LiftGATING_GATING_STATUS;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
	}
}
