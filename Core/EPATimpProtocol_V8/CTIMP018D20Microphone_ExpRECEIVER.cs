/*
 * Holds the ten settings of one receiver record and turns them into the text forms the rest of the
 * program sends or stores. Every write goes through a property setter, which skips equal values,
 * clamps numbers into range and checks them with a matching IsValid method. The setter then raises
 * PropertyChanged unless notifications are switched off. The static ParameterNumber,
 * MaxParameterSize and PropertyID properties describe each field. Parameter numbers 1 to 7 label
 * the lines of the config and macro strings, and the sizes fix the width of each field in the
 * command payload. GetEPACommandPayload and SetEPACommandPayload write and read that payload in
 * one shared field order, so the two must change together.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{
	public class CTIMP018D20Microphone_ExpRECEIVER: INotifyPropertyChanged 
	{
		/// <summary>
		/// The layout attributes only affect marshalling. Inside this class the struct is simply
		/// the one value holder for all ten fields, and being a value type it is stored inline in
		/// the object.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP018D20Microphone_ExpRECEIVER
		{
			public string TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME;
			public byte TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE;
			public byte TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER;
			public byte TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT;
			public byte TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE;
			public short TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL;
			public byte TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Read by every setter and again by OnPropertyChanged. SetSendNotification is the only
		/// method here that changes it, and while it is false no PropertyChanged event is raised at
		/// all.
		/// </summary>
		protected bool _SendNotification = true;


		private STIMP018D20Microphone_ExpRECEIVER _TIMP018D20Microphone_ExpRECEIVER;
		
		/// <summary>
		/// A new struct starts with null strings, so they are set to empty first. That keeps them
		/// non-null even if a derived class overrides the virtual SetDefaultValues and leaves the
		/// strings alone.
		/// </summary>
		public CTIMP018D20Microphone_ExpRECEIVER()
		{
			_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME = string.Empty;
			_TIMP018D20Microphone_ExpRECEIVER.RmrLabel = string.Empty;
			_TIMP018D20Microphone_ExpRECEIVER.RmrType = string.Empty;
			
			// Defaults go through the setters, so they are clamped and validated like any other
			// write.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, then copies the fields through the setters. A null
		/// argument makes SetValues throw NullReferenceException.
		/// </summary>
		public CTIMP018D20Microphone_ExpRECEIVER( CTIMP018D20Microphone_ExpRECEIVER timp018d20microphone_expreceiver ) : this()
		{
			SetValues( timp018d20microphone_expreceiver );
		}
		
		~CTIMP018D20Microphone_ExpRECEIVER()
		{
		}

	
		public string TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME
		{
			get { return _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME; }
			// Strings are not clamped. A null, or a value longer than 27 characters, fails
			// validation and is dropped without error, and the old name stays; a 28-character
			// name, for example, is ignored.
			set
			{
				// Do not do anything if the value is unchanged.
				if( value != _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME )
				{
					string newVal = value;
					
					if( IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME(newVal) )
					{
						_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME = newVal;
					}
				}

				// The event is raised after every assignment, even when the value was equal or
				// validation dropped it, so a listener cannot take an event as proof that the
				// value changed.
				if( _SendNotification )
				{					
					OnPropertyChanged( "TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME" );
				}
			}
		}

		public byte TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE
		{
			get { return _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE; }
			set
			{
				// Do not do anything if the value is unchanged.
				if( value != _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE )
				{
					// Clamping comes before validation, so out-of-range input is pulled to the
					// nearest bound instead of being dropped: 7 is stored as 3 and 0 as 1.
					byte newVal = value;
					if(newVal > 3)
						newVal = 3;
					if(newVal < 1)
						newVal = 1;
					
					if( IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE(newVal) )
					{
						_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE = newVal;
					}
				}

				if( _SendNotification )
				{					
					OnPropertyChanged( "TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE" );
				}
			}
		}

		public byte TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER
		{
			get { return _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER; }
			set
			{
				// Do not do anything if the value is unchanged.
				if( value != _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER )
				{
					// Keeps the timer within 1 to 60: 90 is stored as 60 and 0 as 1.
					byte newVal = value;
					if(newVal > 60)
						newVal = 60;
					if(newVal < 1)
						newVal = 1;
					
					if( IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER(newVal) )
					{
						_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER = newVal;
					}
				}

				if( _SendNotification )
				{					
					OnPropertyChanged( "TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER" );
				}
			}
		}

		public byte TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT
		{
			get { return _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT; }
			set
			{
				// Do not do anything if the value is unchanged.
				if( value != _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT )
				{
					// Anything above 2, such as 5, is stored as 2, so the stored value is 0, 1 or
					// 2.
					byte newVal = value;
					if(newVal > 2)
						newVal = 2;
					if(newVal < 0)
						newVal = 0;
					
					if( IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT(newVal) )
					{
						_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT = newVal;
					}
				}

				if( _SendNotification )
				{					
					OnPropertyChanged( "TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT" );
				}
			}
		}

		public byte TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE
		{
			get { return _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE; }
			set
			{
				// Do not do anything if the value is unchanged.
				if( value != _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE )
				{
					// As with REDUNDANT, any value above 2 is stored as 2.
					byte newVal = value;
					if(newVal > 2)
						newVal = 2;
					if(newVal < 0)
						newVal = 0;
					
					if( IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE(newVal) )
					{
						_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE = newVal;
					}
				}

				if( _SendNotification )
				{					
					OnPropertyChanged( "TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE" );
				}
			}
		}

		public short TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL
		{
			get { return _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL; }
			set
			{
				// Do not do anything if the value is unchanged.
				if( value != _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL )
				{
					// The level range runs from -100 up to 0: a setting of 5 is stored as 0 and
					// -150 as -100. It is the only signed numeric parameter.
					short newVal = value;
					if(newVal > 0)
						newVal = 0;
					if(newVal < -100)
						newVal = -100;
					
					if( IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL(newVal) )
					{
						_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL = newVal;
					}
				}

				if( _SendNotification )
				{					
					OnPropertyChanged( "TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL" );
				}
			}
		}

		public byte TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE
		{
			get { return _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE; }
			set
			{
				// Do not do anything if the value is unchanged.
				if( value != _TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE )
				{
					// As with the other 0-to-2 fields, a value above 2 is stored as 2.
					byte newVal = value;
					if(newVal > 2)
						newVal = 2;
					if(newVal < 0)
						newVal = 0;
					
					if( IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE(newVal) )
					{
						_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE = newVal;
					}
				}

				if( _SendNotification )
				{					
					OnPropertyChanged( "TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE" );
				}
			}
		}

		public uint ID
		{
			get { return _TIMP018D20Microphone_ExpRECEIVER.ID; }
			set
			{
				// Do not do anything if the value is unchanged.
				if( value != _TIMP018D20Microphone_ExpRECEIVER.ID )
				{
					// The upper bound is uint.MaxValue - 255, that is 4294967040, so 4294967295 is
					// stored as 4294967040.
					uint newVal = value;
					if(newVal > uint.MaxValue-255)
						newVal = uint.MaxValue-255;
					if(newVal < uint.MinValue+0)
						newVal = uint.MinValue+0;
					
					if( IsValidID(newVal) )
					{
						_TIMP018D20Microphone_ExpRECEIVER.ID = newVal;
					}
				}

				if( _SendNotification )
				{					
					OnPropertyChanged( "ID" );
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP018D20Microphone_ExpRECEIVER.RmrLabel; }
			set
			{
				// Do not do anything if the value is unchanged.
				if( value != _TIMP018D20Microphone_ExpRECEIVER.RmrLabel )
				{
					// Strings of up to 255 characters are kept. Null or longer strings are dropped
					// and the old label stays.
					string newVal = value;
					
					if( IsValidRmrLabel(newVal) )
					{
						_TIMP018D20Microphone_ExpRECEIVER.RmrLabel = newVal;
					}
				}

				if( _SendNotification )
				{					
					OnPropertyChanged( "RmrLabel" );
				}
			}
		}

		public string RmrType
		{
			get { return _TIMP018D20Microphone_ExpRECEIVER.RmrType; }
			set
			{
				// Do not do anything if the value is unchanged.
				if( value != _TIMP018D20Microphone_ExpRECEIVER.RmrType )
				{
					// Same 255-character limit as RmrLabel. A rejected value still raises the
					// event below.
					string newVal = value;
					
					if( IsValidRmrType(newVal) )
					{
						_TIMP018D20Microphone_ExpRECEIVER.RmrType = newVal;
					}
				}

				if( _SendNotification )
				{					
					OnPropertyChanged( "RmrType" );
				}
			}
		}

		/// <summary>
		/// Parameter numbers 1 to 7 match the second number on each line GetEPAConfigString writes
		/// and the cases GetEPAMacroString accepts.
		/// </summary>
		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME_ParameterNumber
		{
			get { return 1;}
		}

		/// <summary>
		/// Width of the name slot in the command payload. It is also the length limit the name
		/// validator enforces, so a stored name always fits its slot.
		/// </summary>
		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize
		{
			get { return 27;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME_PropertyID
		{
			get { return 2439;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_ParameterNumber
		{
			get { return 2;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize
		{
			get { return 3;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_PropertyID
		{
			get { return 2440;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_ParameterNumber
		{
			get { return 3;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize
		{
			get { return 4;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_PropertyID
		{
			get { return 2441;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_ParameterNumber
		{
			get { return 4;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize
		{
			get { return 3;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_PropertyID
		{
			get { return 2442;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_ParameterNumber
		{
			get { return 5;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize
		{
			get { return 3;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_PropertyID
		{
			get { return 2443;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_ParameterNumber
		{
			get { return 6;}
		}

		/// <summary>
		/// The level slot is 8 wide. The seven parameter widths add up to 51, the figure
		/// GetEPAPayloadLength reports.
		/// </summary>
		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize
		{
			get { return 8;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_PropertyID
		{
			get { return 2444;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_ParameterNumber
		{
			get { return 7;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize
		{
			get { return 3;}
		}

		public static uint TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_PropertyID
		{
			get { return 2445;}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0. They take no room in the
		/// command payload and get no line of their own in the config or macro strings.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0;}
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0;}
		}

		public static uint ID_PropertyID
		{
			get { return 5480;}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return 0;}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0;}
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 65538;}
		}

		public static uint RmrType_ParameterNumber
		{
			get { return 0;}
		}

		public static uint RmrType_MaxParameterSize
		{
			get { return 0;}
		}

		public static uint RmrType_PropertyID
		{
			get { return 65539;}
		}

		/// <summary>
		/// Display mode and timer default to 1, their lowest valid value; the other numbers default
		/// to 0 and the strings to empty. Each assignment raises PropertyChanged unless
		/// notifications are off.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME = @"";
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE = 1;
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER = 1;
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT = 0;
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE = 0;
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL = 0;
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE = 0;
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		}

		/// <summary>
		/// Copies all ten fields through this object's own setters, so each one raises its own
		/// PropertyChanged. The unknown node and attribute lists and the notification flag are not
		/// copied.
		/// </summary>
		public void SetValues( CTIMP018D20Microphone_ExpRECEIVER timp018d20microphone_expreceiver )
		{
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME = timp018d20microphone_expreceiver.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME;
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE = timp018d20microphone_expreceiver.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE;
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER = timp018d20microphone_expreceiver.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER;
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT = timp018d20microphone_expreceiver.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT;
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE = timp018d20microphone_expreceiver.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE;
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL = timp018d20microphone_expreceiver.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL;
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE = timp018d20microphone_expreceiver.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE;
			ID = timp018d20microphone_expreceiver.ID;
			RmrLabel = timp018d20microphone_expreceiver.RmrLabel;
			RmrType = timp018d20microphone_expreceiver.RmrType;
		}

		/// <summary>
		/// Compares the ten stored fields directly, with strings compared by value through ==. An
		/// argument of any other type, or null, gives false.
		/// </summary>
		public override bool Equals( object other )
		{
			bool result = false;
			
			if( other is CTIMP018D20Microphone_ExpRECEIVER )
			{
				result = ( (_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME == ((CTIMP018D20Microphone_ExpRECEIVER)other)._TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME ) &&  (_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE == ((CTIMP018D20Microphone_ExpRECEIVER)other)._TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE ) &&  (_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER == ((CTIMP018D20Microphone_ExpRECEIVER)other)._TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER ) &&  (_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT == ((CTIMP018D20Microphone_ExpRECEIVER)other)._TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT ) &&  (_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE == ((CTIMP018D20Microphone_ExpRECEIVER)other)._TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE ) &&  (_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL == ((CTIMP018D20Microphone_ExpRECEIVER)other)._TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL ) &&  (_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE == ((CTIMP018D20Microphone_ExpRECEIVER)other)._TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE ) &&  (_TIMP018D20Microphone_ExpRECEIVER.ID == ((CTIMP018D20Microphone_ExpRECEIVER)other)._TIMP018D20Microphone_ExpRECEIVER.ID ) &&  (_TIMP018D20Microphone_ExpRECEIVER.RmrLabel == ((CTIMP018D20Microphone_ExpRECEIVER)other)._TIMP018D20Microphone_ExpRECEIVER.RmrLabel ) &&  (_TIMP018D20Microphone_ExpRECEIVER.RmrType == ((CTIMP018D20Microphone_ExpRECEIVER)other)._TIMP018D20Microphone_ExpRECEIVER.RmrType ) );
			}
			
			return result;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return ( IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME(_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME ) ||  IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE(_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE ) ||  IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER(_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER ) ||  IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT(_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT ) ||  IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE(_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE ) ||  IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL(_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL ) ||  IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE(_TIMP018D20Microphone_ExpRECEIVER.TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE ) ||  IsValidID(_TIMP018D20Microphone_ExpRECEIVER.ID ) ||  IsValidRmrLabel(_TIMP018D20Microphone_ExpRECEIVER.RmrLabel ) ||  IsValidRmrType(_TIMP018D20Microphone_ExpRECEIVER.RmrType ) );
		}
	
		/// <summary>
		/// Builds the line prefix from sub-block 5 and the ID, then adds one line per parameter.
		/// With ID 12 the prefix is "5,12,", and a name of "Rx" gives the line "5,12,5,1,Rx\r\n".
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString )
	    {
			string configBeginning = string.Format("{0},{1},", (ushort)5,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
	
		/// <summary>
		/// Appends to configString rather than replacing it, so several records can be gathered
		/// into one string. The seven lines come in parameter-number order and each ends in CR LF.
		/// Numbers use their default text, so a level of -20 ends its line in "-20".
		/// </summary>
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
	    {
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME	);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)2, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE	);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)3, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER	);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)4, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT	);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)5, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE	);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)6, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL	);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)7, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE	);
		}
	
		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString. With ID 12 the result is
		/// exactly "5,12", with no trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString )
	    {
			configString = string.Format("{0},{1}", (ushort)5,ID);
		}
	
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
            // Cleared first, so a sub-block other than 5 or a parameter number outside 1 to 7
            // leaves an empty string. For example, prefix "P", sub-block 5, parameter 6 and a
            // level of -20 give "P,-20".
            macrostring = string.Empty;
            if (subBlockNumber == 5)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE);
                        break;
                    default:
                        break;
                }
            }
        }
	
		public virtual void GetEPAPayloadLength(ref string payloadLength)
	    {
			// 27 + 3 + 4 + 3 + 3 + 8 + 3 + 0 = 51, so the result is "51". ID adds 0, and the two
			// string labels are not counted.
			uint payloadTotalLength = TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize
			+ TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize
			+ TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize
			+ TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize
			+ TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize
			+ TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize
			+ TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize
			+ ID_MaxParameterSize;
         	payloadLength = string.Format("{0}", payloadTotalLength);
		}
	
		/// <summary>
		/// Appends to the existing payload, in parameter-number order. Nothing is written for ID,
		/// RmrLabel or RmrType.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
	    {			
			// The name is padded with NUL characters to its 27-character slot, so every later
			// field stays in place when SetEPACommandPayload reads the payload back.
			payload = payload+ TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME.PadRight((int)TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize, '\0');
			// Each number is passed to C1Packet.ConvertNumberToString with its slot width and the
			// length of its decimal text: 1 for a display mode of 2, 2 for a timer of 45, 3 for a
			// level of -20.
			payload = payload+ C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE.ToString().Length);
			payload = payload+ C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER.ToString().Length);
			payload = payload+ C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT.ToString().Length);
			payload = payload+ C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE.ToString().Length);
			payload = payload+ C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL.ToString().Length);
			payload = payload+ C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE.ToString().Length);
		}
	
		public virtual void SetEPACommandPayload( string payload )
	    {
			int startPos = 0;
			
			// The name is cut from the first 27 characters without C1Packet, so startPos is
			// advanced by hand on the next line. A payload shorter than 27 characters makes
			// Substring throw ArgumentOutOfRangeException. Trim removes NUL padding from both
			// ends.
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME = payload.Substring(startPos,(int)TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize).Trim('\0');
			startPos = startPos + (int)TIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize;
			// From here startPos is passed by reference into each read, in the order
			// GetEPACommandPayload writes. Every result still goes through the setters, so a
			// display mode read as 9 is stored as 3.
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize));
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize));
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize));
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize));
			// Only the level is converted to a 16-bit signed value, since it is the one parameter
			// that can be negative.
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize));
			TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize));
		}
	
		/// <summary>
		/// Passing false silences both the setters and OnPropertyChanged, and calling with no
		/// argument turns events back on. Turning them back on does not replay changes made in
		/// between.
		/// </summary>
		public virtual void SetSendNotification( bool send = true )
	    {
			_SendNotification = send;
		}

		/// <summary>
		/// Returns false for null or for more than 27 characters. An empty string is accepted, and
		/// it is the default.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_NAME( string timp018d20microphone_expreceiver_receiver_name )
		{
			bool result = true;
			
			// Validate Data Type
			if( timp018d20microphone_expreceiver_receiver_name == null || timp018d20microphone_expreceiver_receiver_name.Length < 0 || timp018d20microphone_expreceiver_receiver_name.Length > 27 )
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Accepts 1, 2 and 3 only, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE( byte timp018d20microphone_expreceiver_receiver_oled_display_mode )
		{
			bool result = true;
			
			// Validate Data Type
			if( timp018d20microphone_expreceiver_receiver_oled_display_mode < 1 || timp018d20microphone_expreceiver_receiver_oled_display_mode > 3)
			{
				result = false;
			}
			else if( ((timp018d20microphone_expreceiver_receiver_oled_display_mode - 1) % 1 != 0) && timp018d20microphone_expreceiver_receiver_oled_display_mode != 3 )
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Accepts 1 to 60, matching the setter's clamp.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER( byte timp018d20microphone_expreceiver_receiver_oled_timer )
		{
			bool result = true;
			
			// Validate Data Type
			if( timp018d20microphone_expreceiver_receiver_oled_timer < 1 || timp018d20microphone_expreceiver_receiver_oled_timer > 60)
			{
				result = false;
			}
			else if( ((timp018d20microphone_expreceiver_receiver_oled_timer - 1) % 1 != 0) && timp018d20microphone_expreceiver_receiver_oled_timer != 60 )
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Accepts 0, 1 and 2.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT( byte timp018d20microphone_expreceiver_receiver_redundant )
		{
			bool result = true;
			
			// Validate Data Type
			if( timp018d20microphone_expreceiver_receiver_redundant < 0 || timp018d20microphone_expreceiver_receiver_redundant > 2)
			{
				result = false;
			}
			else if( ((timp018d20microphone_expreceiver_receiver_redundant - 0) % 1 != 0) && timp018d20microphone_expreceiver_receiver_redundant != 2 )
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Accepts 0, 1 and 2, like REDUNDANT and CHANNEL_MODE.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE( byte timp018d20microphone_expreceiver_receiver_mixed_output_mute )
		{
			bool result = true;
			
			// Validate Data Type
			if( timp018d20microphone_expreceiver_receiver_mixed_output_mute < 0 || timp018d20microphone_expreceiver_receiver_mixed_output_mute > 2)
			{
				result = false;
			}
			else if( ((timp018d20microphone_expreceiver_receiver_mixed_output_mute - 0) % 1 != 0) && timp018d20microphone_expreceiver_receiver_mixed_output_mute != 2 )
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Accepts -100 to 0 inclusive, so the clamped value always passes.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL( short timp018d20microphone_expreceiver_receiver_mixed_output_level )
		{
			bool result = true;
			
			// Validate Data Type
			if( timp018d20microphone_expreceiver_receiver_mixed_output_level < -100 || timp018d20microphone_expreceiver_receiver_mixed_output_level > 0)
			{
				result = false;
			}
			else if( ((timp018d20microphone_expreceiver_receiver_mixed_output_level - -100) % 1 != 0) && timp018d20microphone_expreceiver_receiver_mixed_output_level != 0 )
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Accepts 0, 1 and 2.
		/// </summary>
		protected bool IsValidTIMP018D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE( byte timp018d20microphone_expreceiver_receiver_channel_mode )
		{
			bool result = true;
			
			// Validate Data Type
			if( timp018d20microphone_expreceiver_receiver_channel_mode < 0 || timp018d20microphone_expreceiver_receiver_channel_mode > 2)
			{
				result = false;
			}
			else if( ((timp018d20microphone_expreceiver_receiver_channel_mode - 0) % 1 != 0) && timp018d20microphone_expreceiver_receiver_channel_mode != 2 )
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Accepts every value up to 4294967040, the bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID( uint id )
		{
			bool result = true;
			
			// Validate Data Type
			if( id < uint.MinValue+0 || id > uint.MaxValue-255)
			{
				result = false;
			}
			else if( ((id - uint.MinValue+0) % 1 != 0) && id != uint.MaxValue-255 )
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Rejects null and anything over 255 characters; an empty label is valid.
		/// </summary>
		protected bool IsValidRmrLabel( string rmrlabel )
		{
			bool result = true;
			
			// Validate Data Type
			if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Same rule as RmrLabel: non-null and at most 255 characters.
		/// </summary>
		protected bool IsValidRmrType( string rmrtype )
		{
			bool result = true;
			
			// Validate Data Type
			if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			{
				result = false;
			}
			
			return result;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check avoids a NullReferenceException when no handler is attached. Each event
		/// carries the property name exactly as the setter spells it, which bindings must match.
		/// </summary>
		protected virtual void OnPropertyChanged( string name )
		{
			if( PropertyChanged != null && _SendNotification )
			{
				PropertyChanged.Invoke( this, new PropertyChangedEventArgs(name) );
			}
		}
	}
	
}
