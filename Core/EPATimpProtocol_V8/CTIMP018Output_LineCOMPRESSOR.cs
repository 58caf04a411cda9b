/*
 * Holds one set of output-line compressor parameters in a packed struct behind change-notifying
 * properties, and converts them to and from text for the EPA protocol. Defaults, copies and parsed
 * payloads all pass through the property setters. Each setter clamps the value to its range, runs
 * the matching IsValid check, stores the value only if that check passes, and then raises
 * PropertyChanged unless notifications are switched off. The static ParameterNumber and
 * MaxParameterSize getters give each field its slot. GetEPAConfigString and GetEPAMacroString use
 * the numbers 1 to 9, and the payload methods and GetEPAPayloadLength use the sizes in that same
 * order. ID, RmrLabel and RmrType travel with the object and take part in Equals, but are left out
 * of the command payload.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Implements INotifyPropertyChanged so bound views see each setter call. The event is raised
	/// only while _SendNotification is true and at least one handler is attached.
	/// </summary>
	public class CTIMP018Output_LineCOMPRESSOR : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 fixes the field order and removes padding between
		/// fields. CharSet.Auto governs how the two strings are marshaled. All public properties
		/// read and write this struct's fields rather than separate backing fields.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Auto,Pack = 1)]
		private struct STIMP018Output_LineCOMPRESSOR
		{  
			/// <summary>
			/// Backing values for the nine numbered parameters, in the same order as their
			/// ParameterNumber values 1 to 9.
			/// </summary>
			public byte TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE;
			public byte TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP;
			/// <summary>
			/// Decimal keeps the scale it was given, so a clamped 20.000M and a default 0.0M print
			/// with different numbers of decimal places in the generated strings.
			/// </summary>
			public Decimal TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN;
			public Decimal TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD;
			public Decimal TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK;
			public Decimal TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO;
			public ushort TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE;
			public byte TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			public Decimal TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY;
			/// <summary>
			/// ID is not one of the numbered parameters; it only appears in the config prefixes and
			/// in Equals.
			/// </summary>
			public uint ID;
			/// <summary>
			/// Reference fields in a new struct start as null. The constructor replaces them with
			/// string.Empty before any setter compares against them.
			/// </summary>
			public string RmrLabel;
			public string RmrType;
		}
		
		
		//============== CTIMP018Output_LineCOMPRESSOR ==================
		public CTIMP018Output_LineCOMPRESSOR()
		{
			// Both strings are set directly on the struct, bypassing validation and notification,
			// so SetDefaultValues starts from non-null text.
			_TIMP018Output_LineCOMPRESSOR.RmrLabel = string.Empty;
			_TIMP018Output_LineCOMPRESSOR.RmrType = string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here before that
			// class's own constructor body. The defaults pass through the setters, and no
			// PropertyChanged handler can be attached yet, so no event reaches anyone.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Copy constructor. this() first installs the defaults, then SetValues overwrites every
		/// property from the source through the setters, so each copied value is clamped and
		/// checked again.
		/// </summary>
		public CTIMP018Output_LineCOMPRESSOR(CTIMP018Output_LineCOMPRESSOR timp018output_linecompressor):this()
		{
			// A null source throws NullReferenceException inside SetValues, after the defaults are
			// already in place.
			SetValues(timp018output_linecompressor);
		}
		
		~CTIMP018Output_LineCOMPRESSOR()
		{
		}
		
		//= Parameter value property setters/getters
		public byte TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE
		{ 
			get
			{
				return(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE);
			}
			// Setter pattern shared by every property below. A value equal to the stored one is
			// ignored; otherwise the value is clamped into range, the clamped value is validated,
			// and it is stored only if valid. For example, assigning 7 stores 2, and assigning 1
			// when 1 is stored changes nothing.
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE)
				{
					byte v = value;
					if (v > 2)
					{
						 v = 2;
					}
					if (v < 0)
					{
						 v = 0;
					}
					// The clamped value lies within 0 to 2, which
					// IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE accepts, so every
					// assignment leaves the stored value between 0 and 2.
					if(IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE(v))
					{
					_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = v;
					}
					
				}
				
				// The notification is raised even when the value was equal, or was rejected and
				// not stored, so listeners cannot assume the value actually changed.
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE");
				}
				
			}
		}
		public byte TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP
		{ 
			get
			{
				return(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP);
			}
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP)
				{
					byte v = value;
					// GROUP is clamped to 0 to 4; for example, assigning 9 stores 4.
					if (v > 4)
					{
						 v = 4;
					}
					if (v < 0)
					{
						 v = 0;
					}
					if(IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP(v))
					{
					_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP = v;
					}
					
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP");
				}
				
			}
		}
		public decimal TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN
		{ 
			get
			{
				return(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN);
			}
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN)
				{
					Decimal v = value;
					// Out-of-range values are pulled to the nearest bound. For example, 25.3
					// becomes 20.000, which the validator accepts, so the stored gain is 20.000.
					if (v > 20.000M)
					{
						 v = 20.000M;
					}
					if (v < 0.000M)
					{
						 v = 0.000M;
					}
					// For decimals the validator also enforces a 0.5 step. A clamped but off-step
					// value such as 7.25 is dropped and the previous gain stays, while 7.5 is
					// stored.
					if(IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN(v))
					{
					_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = v;
					}
					
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN");
				}
				
			}
		}
		public decimal TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD
		{ 
			get
			{
				return(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD);
			}
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD)
				{
					Decimal v = value;
					if (v > 20.000M)
					{
						 v = 20.000M;
					}
					// Threshold is the only numbered field with a negative floor. Assigning -75
					// stores -60.000, and -12.5 is stored as given because it is on the 0.5 step.
					if (v < -60.000M)
					{
						 v = -60.000M;
					}
					if(IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD(v))
					{
					_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = v;
					}
					
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD");
				}
				
			}
		}
		public decimal TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK
		{ 
			get
			{
				return(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK);
			}
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK)
				{
					Decimal v = value;
					// Attack runs from 0 to 100 on the same 0.5 step: 150 becomes 100.000, and 3.3
					// is rejected.
					if (v > 100.000M)
					{
						 v = 100.000M;
					}
					if (v < 0.000M)
					{
						 v = 0.000M;
					}
					if(IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK(v))
					{
					_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = v;
					}
					
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK");
				}
				
			}
		}
		public decimal TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO
		{ 
			get
			{
				return(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO);
			}
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO)
				{
					Decimal v = value;
					if (v > 20.000M)
					{
						 v = 20.000M;
					}
					// Ratio's floor is 1, not 0, so assigning 0.5 stores 1.000.
					if (v < 1.000M)
					{
						 v = 1.000M;
					}
					if(IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO(v))
					{
					_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO = v;
					}
					
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO");
				}
				
			}
		}
		public ushort TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE
		{ 
			get
			{
				return(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE);
			}
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE)
				{
					ushort v = value;
					// Release is a whole-number field limited to 100 to 2000. Assigning 50 stores
					// 100 and 65000 stores 2000; every whole value in between is accepted.
					if (v > 2000)
					{
						 v = 2000;
					}
					if (v < 100)
					{
						 v = 100;
					}
					if(IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE(v))
					{
					_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = v;
					}
					
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE");
				}
				
			}
		}
		public byte TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE
		{ 
			get
			{
				return(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
			}
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE)
				{
					byte v = value;
					// Same 0 to 2 clamp and check as ENABLE.
					if (v > 2)
					{
						 v = 2;
					}
					if (v < 0)
					{
						 v = 0;
					}
					if(IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(v))
					{
					_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = v;
					}
					
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE");
				}
				
			}
		}
		public decimal TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY
		{ 
			get
			{
				return(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY);
			}
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY)
				{
					Decimal v = value;
					// Delay accepts 0 to 250 in 0.5 steps: 300 becomes 250.000, and 12.75 is
					// rejected.
					if (v > 250.000M)
					{
						 v = 250.000M;
					}
					if (v < 0.000M)
					{
						 v = 0.000M;
					}
					if(IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY(v))
					{
					_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY = v;
					}
					
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY");
				}
				
			}
		}
		public uint ID
		{ 
			get
			{
				return(_TIMP018Output_LineCOMPRESSOR.ID);
			}
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.ID)
				{
					uint v = value;
					// ID is capped at 4294967040, so larger values are stored as that cap.
					if (v > 4294967040)
					{
						 v = 4294967040;
					}
					if (v < 0)
					{
						 v = 0;
					}
					if(IsValidID(v))
					{
					_TIMP018Output_LineCOMPRESSOR.ID = v;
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
				return(_TIMP018Output_LineCOMPRESSOR.RmrLabel);
			}
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.RmrLabel)
				{
					string v = value;
					// Strings are neither trimmed nor clamped. Null or text longer than 255
					// characters is refused and the old label kept, while the empty string is
					// accepted.
					if(IsValidRmrLabel(v))
					{
					_TIMP018Output_LineCOMPRESSOR.RmrLabel = v;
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
				return(_TIMP018Output_LineCOMPRESSOR.RmrType);
			}
			set
			{
				if (value != _TIMP018Output_LineCOMPRESSOR.RmrType)
				{
					string v = value;
					// Same null and 255-character rule as RmrLabel.
					if(IsValidRmrType(v))
					{
					_TIMP018Output_LineCOMPRESSOR.RmrType = v;
					}
					
				}
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
				
			}
		}
		//= Parameter Number getters
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_ParameterNumber
		{
			// ParameterNumber is the position written into config and macro strings; ENABLE is
			// parameter 1.
			get
			{
				return(1);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize
		{
			get
			{
				// MaxParameterSize is the width handed to the payload conversions and summed by
				// GetEPAPayloadLength.
				return(3);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_PropertyID
		{
			get
			{
				// Fixed per-property identifier; the twelve properties each return a different
				// constant.
				return(555);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP_ParameterNumber
		{
			get
			{
				return(2);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize
		{
			get
			{
				return(5);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP_PropertyID
		{
			get
			{
				return(556);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_ParameterNumber
		{
			get
			{
				return(3);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize
		{
			get
			{
				return(6);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_PropertyID
		{
			get
			{
				return(557);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_ParameterNumber
		{
			get
			{
				return(4);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize
		{
			get
			{
				return(7);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_PropertyID
		{
			get
			{
				return(558);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_ParameterNumber
		{
			get
			{
				return(5);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize
		{
			get
			{
				return(7);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_PropertyID
		{
			get
			{
				return(559);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber
		{
			get
			{
				return(6);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize
		{
			get
			{
				return(6);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO_PropertyID
		{
			get
			{
				return(560);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_ParameterNumber
		{
			get
			{
				return(7);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize
		{
			get
			{
				return(8);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_PropertyID
		{
			get
			{
				return(561);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_ParameterNumber
		{
			get
			{
				return(8);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize
		{
			get
			{
				return(3);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_PropertyID
		{
			get
			{
				return(562);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ParameterNumber
		{
			get
			{
				return(9);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize
		{
			get
			{
				return(8);
			}
		}
		static public uint TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_PropertyID
		{
			get
			{
				return(563);
			}
		}
		static public uint ID_ParameterNumber
		{
			get
			{
				// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they get no slot
				// in config, macro or payload text. ID's size still enters the payload-length sum
				// but adds nothing.
				return(0);
			}
		}
		static public uint ID_MaxParameterSize
		{
			get
			{
				return(0);
			}
		}
		static public uint ID_PropertyID
		{
			get
			{
				return(5480);
			}
		}
		static public uint RmrLabel_ParameterNumber
		{
			get
			{
				return(0);
			}
		}
		static public uint RmrLabel_MaxParameterSize
		{
			get
			{
				return(0);
			}
		}
		static public uint RmrLabel_PropertyID
		{
			get
			{
				return(65538);
			}
		}
		static public uint RmrType_ParameterNumber
		{
			get
			{
				return(0);
			}
		}
		static public uint RmrType_MaxParameterSize
		{
			get
			{
				return(0);
			}
		}
		static public uint RmrType_PropertyID
		{
			get
			{
				return(65539);
			}
		}
		//= Set default values.
		public virtual void SetDefaultValues()
		{
			// Defaults go through the setters, so each must sit inside its range and on its step
			// to be stored. ATTACK 10.0 is 10000 ticks of 0.001, a multiple of 500, and RATIO 1.0
			// is exactly its floor.
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = 0;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP = 0;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = 0.0M;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = 0.0M;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = 10.0M;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO = 1.0M;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = 500;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = 0;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY = 0.0M;
			
			// ID 0 and the empty strings pass their checks. When this method is called after
			// construction, these assignments also raise PropertyChanged for each property if
			// notifications are on.
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		//= copy.
		public void SetValues(CTIMP018Output_LineCOMPRESSOR timp018output_linecompressor)
		{
			// Copies through the public properties in declaration order, so each incoming value is
			// clamped and validated again and a notification may fire per property. A null source
			// throws NullReferenceException on the first read.
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = timp018output_linecompressor.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP = timp018output_linecompressor.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = timp018output_linecompressor.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = timp018output_linecompressor.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = timp018output_linecompressor.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO = timp018output_linecompressor.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = timp018output_linecompressor.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = timp018output_linecompressor.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY = timp018output_linecompressor.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY;
			
			ID = timp018output_linecompressor.ID;
			// Strings are immutable, so taking the source's reference gives an independent copy.
			RmrLabel = timp018output_linecompressor.RmrLabel;
			RmrType = timp018output_linecompressor.RmrType;
		}
		
		//= equal.
		public override bool Equals(Object other)
		{
			// Starts true and ANDs in one comparison per field, so a single differing field makes
			// the result false.
			bool equals = true;
 
			// The is test fails for null and for objects of unrelated types; instances of derived
			// classes pass.
			if (!(other is CTIMP018Output_LineCOMPRESSOR)) 
			{ 
				return false; 
			}
 
			CTIMP018Output_LineCOMPRESSOR rhs = (CTIMP018Output_LineCOMPRESSOR)other; 
			// Compares the backing struct fields directly. Decimal.Equals compares numeric value,
			// so 20.0M and 20.000M count as equal despite their different scale.
			equals &= (_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE.Equals(rhs._TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE));
			equals &= (_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP.Equals(rhs._TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP));
			equals &= (_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN.Equals(rhs._TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN));
			equals &= (_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD.Equals(rhs._TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD));
			equals &= (_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK.Equals(rhs._TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK));
			equals &= (_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO.Equals(rhs._TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO));
			equals &= (_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE.Equals(rhs._TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE));
			equals &= (_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE.Equals(rhs._TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE));
			equals &= (_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY.Equals(rhs._TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY));
			
			equals &= (_TIMP018Output_LineCOMPRESSOR.ID.Equals(rhs._TIMP018Output_LineCOMPRESSOR.ID));
			// String == compares contents ordinally, so labels differing only in case are unequal.
			equals &= (_TIMP018Output_LineCOMPRESSOR.RmrLabel == rhs._TIMP018Output_LineCOMPRESSOR.RmrLabel);
			equals &= (_TIMP018Output_LineCOMPRESSOR.RmrType == rhs._TIMP018Output_LineCOMPRESSOR.RmrType);
			return(equals);
		}
		
		//= hash.
		public override int GetHashCode()
		{
			return(base.GetHashCode());
		}
		
		
		public virtual bool IsValid()
		{
			bool success = false;
			success |= IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE);
			success |= IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP);
			success |= IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN);
			success |= IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD);
			success |= IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK);
			success |= IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO);
			success |= IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE);
			success |= IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
			success |= IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY(_TIMP018Output_LineCOMPRESSOR.TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY);
			success |= IsValidID(_TIMP018Output_LineCOMPRESSOR.ID);
			success |= IsValidRmrLabel(_TIMP018Output_LineCOMPRESSOR.RmrLabel);
			success |= IsValidRmrType(_TIMP018Output_LineCOMPRESSOR.RmrType);
			return(success);
		}
		
	
		/// <summary>
		/// Builds the prefix 9, followed by ID and a comma, then delegates; with ID 12 the prefix
		/// is 9,12, and ends in a comma.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",9, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
				// Appends one CRLF-terminated line per numbered parameter, made of the prefix, 9,
				// the parameter number and the value. With prefix 9,12, and ENABLE 1, the first
				// line is 9,12,9,1,1. The string is appended to, not cleared, so the caller
				// decides whether earlier content stays. Values are formatted with the current
				// culture.
				configString += string.Format("{0}{1},{2},{3}\r\n"
	,configBeginning,9,1,TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE);
				configString += string.Format("{0}{1},{2},{3}\r\n"
	,configBeginning,9,2,TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP);
				configString += string.Format("{0}{1},{2},{3}\r\n"
	,configBeginning,9,3,TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN);
				configString += string.Format("{0}{1},{2},{3}\r\n"
	,configBeginning,9,4,TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD);
				configString += string.Format("{0}{1},{2},{3}\r\n"
	,configBeginning,9,5,TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK);
				configString += string.Format("{0}{1},{2},{3}\r\n"
	,configBeginning,9,6,TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO);
				configString += string.Format("{0}{1},{2},{3}\r\n"
	,configBeginning,9,7,TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE);
				configString += string.Format("{0}{1},{2},{3}\r\n"
	,configBeginning,9,8,TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
				configString += string.Format("{0}{1},{2},{3}\r\n"
	,configBeginning,9,9,TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY);
		}
	
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the argument with 9 and ID separated by a comma, with no trailing comma or
			// line break; ID 12 gives 9,12.
			configString = string.Format("{0},{1}",9, ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 9, or a parameter number outside 1 to 9,
			// leaves an empty string.
			macrostring = string.Empty;
 			if(subBlockNumber == 9)
 			{
				// Parameter numbers here match the ParameterNumber getters. With prefix P,
				// parameter 7 and RELEASE 500, the result is P,500.
				switch(parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}",prefix, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}",prefix, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP);
						break;
					case 3:
						macrostring = string.Format("{0},{1}",prefix, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}",prefix, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD);
						break;
					case 5:
						macrostring = string.Format("{0},{1}",prefix, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK);
						break;
					case 6:
						macrostring = string.Format("{0},{1}",prefix, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO);
						break;
					case 7:
						macrostring = string.Format("{0},{1}",prefix, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE);
						break;
					case 8:
						macrostring = string.Format("{0},{1}",prefix, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
						break;
					case 9:
						macrostring = string.Format("{0},{1}",prefix, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY);
						break;
					default:
						  break;
				}
 			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the MaxParameterSize of the nine parameters plus ID: 3+5+6+7+7+6+8+3+8+0 gives
			// 53, returned as the text 53. RmrLabel and RmrType sizes are not added.
			uint length = 0;
			length += TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize;
			length += TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize;
			length += TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize;
			length += TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize;
			length += TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize;
			length += TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize;
			length += TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize;
			length += TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize;
			length += TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize;
			length += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
				// Appends each parameter in parameter-number order with its MaxParameterSize and
				// the character count of its current-culture text. SetEPACommandPayload must read
				// them back in this same order. ID and the strings are not written.
				payload += C1Packet.ConvertNumberToString(TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// The single count variable is passed by reference to every read below, in the same
			// parameter-number order used by GetEPACommandPayload.
			int count = 0;
			
			// Convert.ToByte throws OverflowException when the parsed number falls outside 0 to
			// 255. Otherwise the byte goes through the setter's clamp and check.
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref count, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize));
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref count, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize));
			// Decimal results go straight to the setters, so an off-step value such as 7.25 is
			// dropped and the previous value kept, without any error.
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref count, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize);
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref count, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize);
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref count, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize);
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO = C1Packet.ConvertStringToNumber(payload, ref count, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize);
			// Convert.ToUInt16 throws outside 0 to 65535; inside that range the setter still
			// clamps to 100 to 2000.
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref count, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize));
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref count, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
			TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref count, TIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize);
			
			
		}
		
		
		//= This will block propertychanged notifications for performance.
		public virtual void SetSendNotification(bool send = true)
		{
			// While false, setters and OnPropertyChanged raise nothing. Switching back to true
			// raises no catch-up event for writes made in the meantime.
			_SendNotification = send;
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification again, so a direct call from a derived class is also silenced.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this,new PropertyChangedEventArgs(name));
			}
		}
		
		protected bool IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_ENABLE(byte timp018output_linecompressor_compressor_enable)
		{
			bool success = true;
			// Bytes outside 0 to 2 are refused; every value the setter clamps into that range
			// passes.
			if (timp018output_linecompressor_compressor_enable < 0 || timp018output_linecompressor_compressor_enable > 2)
			{
				success = false;
			}
			else if ((timp018output_linecompressor_compressor_enable % 1) != 0 && timp018output_linecompressor_compressor_enable != 2)
			{
				success = false;
			}
			return success; 
			
		}
		protected bool IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_GROUP(byte timp018output_linecompressor_compressor_group)
		{
			bool success = true;
			// GROUP accepts 0 to 4 inclusive, matching the setter's clamp.
			if (timp018output_linecompressor_compressor_group < 0 || timp018output_linecompressor_compressor_group > 4)
			{
				success = false;
			}
			else if ((timp018output_linecompressor_compressor_group % 1) != 0 && timp018output_linecompressor_compressor_group != 4)
			{
				success = false;
			}
			return success; 
			
		}
		protected bool IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN(decimal timp018output_linecompressor_compressor_post_gain)
		{
			bool success = true;
			// Converts the value to a count of 0.001 ticks with Convert.ToInt64, which rounds to
			// the nearest integer, and compares it with the bounds converted the same way: 0 and
			// 20.0 become 0 and 20000 ticks. A value like 7.2504 becomes 7250 ticks.
			if (Convert.ToInt64(((timp018output_linecompressor_compressor_post_gain / (1)) - (new Decimal(0.0)))/(new Decimal(0.001))) < Convert.ToInt64(((new Decimal(0.0)/(1)) - new Decimal(0.0))/(new Decimal(0.001))) 
				|| Convert.ToInt64(((timp018output_linecompressor_compressor_post_gain/(1)) - (new Decimal(0.0)))/(new Decimal(0.001))) > Convert.ToInt64(((new Decimal(20.0)/(1)) - new Decimal(0.0))/(new Decimal(0.001))))
			{
				success = false;
			}
			else if ((Convert.ToInt64(((timp018output_linecompressor_compressor_post_gain/(1)) - (new Decimal(0.0)))/(new Decimal(0.001))) % Convert.ToInt64(((new Decimal(0.5)/(1)) - new Decimal(0.0))/(new Decimal(0.001)))) != 0 && timp018output_linecompressor_compressor_post_gain != new Decimal(20.0))
			{
				// Reached when the tick count is not a multiple of 500, the 0.5 step; the top
				// bound 20.0 is exempt from this test. So 7.25 gives 7250 ticks, remainder 250,
				// and is refused.
				success = false;
			}
			return success; 
			
		}
		protected bool IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD(decimal timp018output_linecompressor_compressor_threshold)
		{
			bool success = true;
			// Bounds become -60000 and 20000 ticks. The count -12500 for -12.5 leaves remainder 0
			// and passes, while -12.3 gives -12300, remainder -300, and fails.
			if (Convert.ToInt64(((timp018output_linecompressor_compressor_threshold / (1)) - (new Decimal(0.0)))/(new Decimal(0.001))) < Convert.ToInt64(((new Decimal(-60.0)/(1)) - new Decimal(0.0))/(new Decimal(0.001))) 
				|| Convert.ToInt64(((timp018output_linecompressor_compressor_threshold/(1)) - (new Decimal(0.0)))/(new Decimal(0.001))) > Convert.ToInt64(((new Decimal(20.0)/(1)) - new Decimal(0.0))/(new Decimal(0.001))))
			{
				success = false;
			}
			else if ((Convert.ToInt64(((timp018output_linecompressor_compressor_threshold/(1)) - (new Decimal(0.0)))/(new Decimal(0.001))) % Convert.ToInt64(((new Decimal(0.5)/(1)) - new Decimal(0.0))/(new Decimal(0.001)))) != 0 && timp018output_linecompressor_compressor_threshold != new Decimal(20.0))
			{
				success = false;
			}
			return success; 
			
		}
		protected bool IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_ATTACK(decimal timp018output_linecompressor_compressor_attack)
		{
			bool success = true;
			// Bounds are 0 and 100000 ticks, with the same 500-tick step and 100.0 exempt from it.
			if (Convert.ToInt64(((timp018output_linecompressor_compressor_attack / (1)) - (new Decimal(0.0)))/(new Decimal(0.001))) < Convert.ToInt64(((new Decimal(0.0)/(1)) - new Decimal(0.0))/(new Decimal(0.001))) 
				|| Convert.ToInt64(((timp018output_linecompressor_compressor_attack/(1)) - (new Decimal(0.0)))/(new Decimal(0.001))) > Convert.ToInt64(((new Decimal(100.0)/(1)) - new Decimal(0.0))/(new Decimal(0.001))))
			{
				success = false;
			}
			else if ((Convert.ToInt64(((timp018output_linecompressor_compressor_attack/(1)) - (new Decimal(0.0)))/(new Decimal(0.001))) % Convert.ToInt64(((new Decimal(0.5)/(1)) - new Decimal(0.0))/(new Decimal(0.001)))) != 0 && timp018output_linecompressor_compressor_attack != new Decimal(100.0))
			{
				success = false;
			}
			return success; 
			
		}
		protected bool IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_RATIO(decimal timp018output_linecompressor_compressor_ratio)
		{
			bool success = true;
			// Bounds are 1000 and 20000 ticks. For example, 1.5 (1500 ticks) passes and 1.2 (1200
			// ticks, remainder 200) fails.
			if (Convert.ToInt64(((timp018output_linecompressor_compressor_ratio / (1)) - (new Decimal(0.0)))/(new Decimal(0.001))) < Convert.ToInt64(((new Decimal(1.0)/(1)) - new Decimal(0.0))/(new Decimal(0.001))) 
				|| Convert.ToInt64(((timp018output_linecompressor_compressor_ratio/(1)) - (new Decimal(0.0)))/(new Decimal(0.001))) > Convert.ToInt64(((new Decimal(20.0)/(1)) - new Decimal(0.0))/(new Decimal(0.001))))
			{
				success = false;
			}
			else if ((Convert.ToInt64(((timp018output_linecompressor_compressor_ratio/(1)) - (new Decimal(0.0)))/(new Decimal(0.001))) % Convert.ToInt64(((new Decimal(0.5)/(1)) - new Decimal(0.0))/(new Decimal(0.001)))) != 0 && timp018output_linecompressor_compressor_ratio != new Decimal(20.0))
			{
				success = false;
			}
			return success; 
			
		}
		protected bool IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_RELEASE(ushort timp018output_linecompressor_compressor_release)
		{
			bool success = true;
			// Range is 100 to 2000 inclusive; any whole number inside it passes.
			if (timp018output_linecompressor_compressor_release < 100 || timp018output_linecompressor_compressor_release > 2000)
			{
				success = false;
			}
			else if (((timp018output_linecompressor_compressor_release - 100) % 1) != 0 && timp018output_linecompressor_compressor_release != 2000)
			{
				success = false;
			}
			return success; 
			
		}
		protected bool IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(byte timp018output_linecompressor_compressor_delay_enable)
		{
			bool success = true;
			// Same 0 to 2 rule as ENABLE.
			if (timp018output_linecompressor_compressor_delay_enable < 0 || timp018output_linecompressor_compressor_delay_enable > 2)
			{
				success = false;
			}
			else if ((timp018output_linecompressor_compressor_delay_enable % 1) != 0 && timp018output_linecompressor_compressor_delay_enable != 2)
			{
				success = false;
			}
			return success; 
			
		}
		protected bool IsValidTIMP018Output_LineCOMPRESSOR_COMPRESSOR_DELAY(decimal timp018output_linecompressor_compressor_delay)
		{
			bool success = true;
			// Bounds are 0 and 250000 ticks; 250.0 is exempt from the step test.
			if (Convert.ToInt64(((timp018output_linecompressor_compressor_delay / (1)) - (new Decimal(0.0)))/(new Decimal(0.001))) < Convert.ToInt64(((new Decimal(0.0)/(1)) - new Decimal(0.0))/(new Decimal(0.001))) 
				|| Convert.ToInt64(((timp018output_linecompressor_compressor_delay/(1)) - (new Decimal(0.0)))/(new Decimal(0.001))) > Convert.ToInt64(((new Decimal(250.0)/(1)) - new Decimal(0.0))/(new Decimal(0.001))))
			{
				success = false;
			}
			else if ((Convert.ToInt64(((timp018output_linecompressor_compressor_delay/(1)) - (new Decimal(0.0)))/(new Decimal(0.001))) % Convert.ToInt64(((new Decimal(0.5)/(1)) - new Decimal(0.0))/(new Decimal(0.001)))) != 0 && timp018output_linecompressor_compressor_delay != new Decimal(250.0))
			{
				success = false;
			}
			return success; 
			
		}
		protected bool IsValidID(uint id)
		{
			bool success = true;
			// Upper limit is 4294967040 inclusive, matching the ID setter's cap.
			if (id < 0 || id > 4294967040)
			{
				success = false;
			}
			else if ((id % 1) != 0 && id != 4294967040)
			{
				success = false;
			}
			return success; 
			
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool success = true;
			// Only null or a length above 255 fails; the empty string passes.
			if (rmrlabel== null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				success = false;
			}
			return success; 
			
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool success = true;
			// Same rule as IsValidRmrLabel.
			if (rmrtype== null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				success = false;
			}
			return success; 
			
		}
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so a new instance notifies once handlers are attached; it is changed only
		/// through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// Each instance owns its own copy of this struct. SetValues copies field values through
		/// the properties rather than sharing storage.
		/// </summary>
		private STIMP018Output_LineCOMPRESSOR _TIMP018Output_LineCOMPRESSOR;	}
	
}
