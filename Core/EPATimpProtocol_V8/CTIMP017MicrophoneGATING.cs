/*
 * Holds one set of microphone gating parameters in a private packed struct and exposes each one as
 * a property. Each setter clamps the value into its range, checks it with a matching IsValid
 * method, stores it only if the check passes, and raises PropertyChanged when notification is
 * enabled. The stored values are read back out in several text forms: numbered config lines behind
 * an ID prefix, a single macro value picked by sub-block and parameter number, and a fixed-width
 * command payload built through C1Packet, which SetEPACommandPayload parses back in the same field
 * order. Static ParameterNumber, MaxParameterSize and PropertyID constants for each field tie the
 * properties to those encodings. Construction runs SetDefaultValues through the setters, so every
 * field starts at a value its own check accepts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;
        
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Observable holder whose public properties are thin, range-guarded views over one private
    /// struct; derived classes can override SetDefaultValues, IsValid, the EPA string builders and
    /// OnPropertyChanged.
    /// </summary>
    public class CTIMP017MicrophoneGATING : INotifyPropertyChanged
	{
		/// <summary>
		/// Builds an instance in two steps: string fields are made non-null directly, then
		/// SetDefaultValues assigns every field through its setter.
		/// </summary>
		public CTIMP017MicrophoneGATING()
		{
			// These writes go straight into the struct, bypassing the setters, so the three
			// strings are empty rather than null even if an override of the virtual
			// SetDefaultValues leaves them out; the string checks reject null.
			_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_STATUS = string.Empty;
			_TIMP017MicrophoneGATING.RmrLabel = string.Empty;
			_TIMP017MicrophoneGATING.RmrType = string.Empty;
					
			// No handler can be subscribed yet, so the PropertyChanged calls raised by the default
			// assignments reach no one.
			SetDefaultValues();
		}
			
		/// <summary>
		/// Copy constructor: this() first installs the defaults, then SetValues overwrites them
		/// field by field through the setters, so copied values are clamped and checked again.
		/// </summary>
		public CTIMP017MicrophoneGATING(CTIMP017MicrophoneGATING timp017microphonegating) : this()
		{
			// Passing null here throws a NullReferenceException as soon as SetValues reads the
			// first property of the source.
			SetValues(timp017microphonegating);
		}

		~CTIMP017MicrophoneGATING()
		{
		}
				
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_GROUP - Type: byte - DataStructureElementCounter: 0
		//
		public byte TIMP017MicrophoneGATING_GATING_GROUP
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GROUP;
			}
				
			// Setter pipeline shared by all numeric properties: skip work if equal, clamp to the
			// range, run the IsValid check, store only on success, then notify. For example,
			// writing 200 is clamped to 8 and stored as 8.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GROUP)
				{
					byte timp017microphonegating_gating_group = value;
							
					// Clamping snaps out-of-range input to the upper bound instead of rejecting
					// it, so callers never see a failure for too-large values.
					if(timp017microphonegating_gating_group > 8)
					{
						timp017microphonegating_gating_group = 8;
					}
					if(timp017microphonegating_gating_group < 0)
					{
						timp017microphonegating_gating_group = 0;
					}
							
					// After clamping, the value lies in 0..8 and a byte has no fractional part, so
					// this check passes and the value is stored.
					if(IsValidTIMP017MicrophoneGATING_GATING_GROUP(timp017microphonegating_gating_group) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GROUP = timp017microphonegating_gating_group;
					}
				}
						
				// The event fires even when the value was equal or was rejected, so a listener
				// cannot tell from the event alone whether the stored value changed.
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_GROUP");
			}	
		}
			
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_NONE - Type: byte - DataStructureElementCounter: 1
		//
		public byte TIMP017MicrophoneGATING_GATING_NONE
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_NONE;
			}
				
			// Same pipeline with range 0..2; writing 7 stores 2.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_NONE)
				{
					byte timp017microphonegating_gating_none = value;
							
					if(timp017microphonegating_gating_none > 2)
					{
						timp017microphonegating_gating_none = 2;
					}
					if(timp017microphonegating_gating_none < 0)
					{
						timp017microphonegating_gating_none = 0;
					}
							
					if(IsValidTIMP017MicrophoneGATING_GATING_NONE(timp017microphonegating_gating_none) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_NONE = timp017microphonegating_gating_none;
					}
				}
						
				// Notification is raised whether or not the store above happened.
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_NONE");
			}	
		}
			
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_MODE - Type: byte - DataStructureElementCounter: 2
		//
		public byte TIMP017MicrophoneGATING_GATING_MODE
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_MODE;
			}
				
			// Range 1..3 here, unlike the 0-based byte fields; writing 0 is lifted to 1 and
			// writing 9 is lowered to 3.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_MODE)
				{
					byte timp017microphonegating_gating_mode = value;
							
					if(timp017microphonegating_gating_mode > 3)
					{
						timp017microphonegating_gating_mode = 3;
					}
					// This lower clamp is what keeps 0, the struct's initial byte value, out of
					// this field after any assignment.
					if(timp017microphonegating_gating_mode < 1)
					{
						timp017microphonegating_gating_mode = 1;
					}
							
					if(IsValidTIMP017MicrophoneGATING_GATING_MODE(timp017microphonegating_gating_mode) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_MODE = timp017microphonegating_gating_mode;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_MODE");
			}	
		}
			
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_CHAIRMAN - Type: byte - DataStructureElementCounter: 3
		//
		public byte TIMP017MicrophoneGATING_GATING_CHAIRMAN
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_CHAIRMAN;
			}
				
			// Range 0..2; every in-range byte passes the check, so clamping alone decides the
			// stored value.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_CHAIRMAN)
				{
					byte timp017microphonegating_gating_chairman = value;
							
					if(timp017microphonegating_gating_chairman > 2)
					{
						timp017microphonegating_gating_chairman = 2;
					}
					if(timp017microphonegating_gating_chairman < 0)
					{
						timp017microphonegating_gating_chairman = 0;
					}
							
					if(IsValidTIMP017MicrophoneGATING_GATING_CHAIRMAN(timp017microphonegating_gating_chairman) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_CHAIRMAN = timp017microphonegating_gating_chairman;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_CHAIRMAN");
			}	
		}
			
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_PA_ADAPT - Type: byte - DataStructureElementCounter: 4
		//
		public byte TIMP017MicrophoneGATING_GATING_PA_ADAPT
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_PA_ADAPT;
			}
				
			// Range 0..2 with the same clamp-then-check flow; writing 255 stores 2.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_PA_ADAPT)
				{
					byte timp017microphonegating_gating_pa_adapt = value;
							
					if(timp017microphonegating_gating_pa_adapt > 2)
					{
						timp017microphonegating_gating_pa_adapt = 2;
					}
					if(timp017microphonegating_gating_pa_adapt < 0)
					{
						timp017microphonegating_gating_pa_adapt = 0;
					}
							
					if(IsValidTIMP017MicrophoneGATING_GATING_PA_ADAPT(timp017microphonegating_gating_pa_adapt) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_PA_ADAPT = timp017microphonegating_gating_pa_adapt;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_PA_ADAPT");
			}	
		}
			
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_ADAPT_AMB - Type: byte - DataStructureElementCounter: 5
		//
		public byte TIMP017MicrophoneGATING_GATING_ADAPT_AMB
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_ADAPT_AMB;
			}
				
			// Range 0..2; the default set by SetDefaultValues is 1.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_ADAPT_AMB)
				{
					byte timp017microphonegating_gating_adapt_amb = value;
							
					if(timp017microphonegating_gating_adapt_amb > 2)
					{
						timp017microphonegating_gating_adapt_amb = 2;
					}
					if(timp017microphonegating_gating_adapt_amb < 0)
					{
						timp017microphonegating_gating_adapt_amb = 0;
					}
							
					if(IsValidTIMP017MicrophoneGATING_GATING_ADAPT_AMB(timp017microphonegating_gating_adapt_amb) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_ADAPT_AMB = timp017microphonegating_gating_adapt_amb;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_ADAPT_AMB");
			}	
		}
			
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_AMB_LEVEL - Type: decimal - DataStructureElementCounter: 6
		//
		public decimal TIMP017MicrophoneGATING_GATING_AMB_LEVEL
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_AMB_LEVEL;
			}
				
			// Range -80..0 in steps of 0.5. Out-of-range input is clamped (10 becomes 0, -100
			// becomes -80), but an off-step value such as -30.2 fails the check (-30200 % 500 =
			// -200), so the previous value is kept and no error is raised.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_AMB_LEVEL)
				{
					decimal timp017microphonegating_gating_amb_level = value;
							
					if(timp017microphonegating_gating_amb_level > 0.000m)
					{
						timp017microphonegating_gating_amb_level = 0.000m;
					}
					if(timp017microphonegating_gating_amb_level < -80.000m)
					{
						timp017microphonegating_gating_amb_level = -80.000m;
					}
							
					// A failed check leaves the old value in place silently; the notification
					// below still fires.
					if(IsValidTIMP017MicrophoneGATING_GATING_AMB_LEVEL(timp017microphonegating_gating_amb_level) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_AMB_LEVEL = timp017microphonegating_gating_amb_level;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_AMB_LEVEL");
			}	
		}
			
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_OFF_ATTEN - Type: decimal - DataStructureElementCounter: 7
		//
		public decimal TIMP017MicrophoneGATING_GATING_OFF_ATTEN
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_OFF_ATTEN;
			}
				
			// Range 0..60 in steps of 0.5. Writing 60.3 is clamped to 60 and stored; writing 59.7
			// gives 59700 % 500 = 200 and is rejected, keeping the old value.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_OFF_ATTEN)
				{
					decimal timp017microphonegating_gating_off_atten = value;
							
					if(timp017microphonegating_gating_off_atten > 60.000m)
					{
						timp017microphonegating_gating_off_atten = 60.000m;
					}
					if(timp017microphonegating_gating_off_atten < 0.000m)
					{
						timp017microphonegating_gating_off_atten = 0.000m;
					}
							
					if(IsValidTIMP017MicrophoneGATING_GATING_OFF_ATTEN(timp017microphonegating_gating_off_atten) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_OFF_ATTEN = timp017microphonegating_gating_off_atten;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_OFF_ATTEN");
			}	
		}
			
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_GATE_RATIO - Type: decimal - DataStructureElementCounter: 8
		//
		public decimal TIMP017MicrophoneGATING_GATING_GATE_RATIO
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GATE_RATIO;
			}
				
			// Range 0..50 in steps of 0.5. Writing 12.5 is stored (12500 % 500 = 0); writing 12.25
			// gives 12250 % 500 = 250 and is rejected.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GATE_RATIO)
				{
					decimal timp017microphonegating_gating_gate_ratio = value;
							
					if(timp017microphonegating_gating_gate_ratio > 50.000m)
					{
						timp017microphonegating_gating_gate_ratio = 50.000m;
					}
					if(timp017microphonegating_gating_gate_ratio < 0.000m)
					{
						timp017microphonegating_gating_gate_ratio = 0.000m;
					}
							
					if(IsValidTIMP017MicrophoneGATING_GATING_GATE_RATIO(timp017microphonegating_gating_gate_ratio) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GATE_RATIO = timp017microphonegating_gating_gate_ratio;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_GATE_RATIO");
			}	
		}
			
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_HOLD_TIME - Type: decimal - DataStructureElementCounter: 9
		//
		public decimal TIMP017MicrophoneGATING_GATING_HOLD_TIME
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_HOLD_TIME;
			}
				
			// Range 0.1..8 in steps of 0.1. Writing 0.05 is lifted to 0.1 and stored; writing 0.35
			// gives 350 % 100 = 50 and is rejected.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_HOLD_TIME)
				{
					decimal timp017microphonegating_gating_hold_time = value;
							
					if(timp017microphonegating_gating_hold_time > 8.000m)
					{
						timp017microphonegating_gating_hold_time = 8.000m;
					}
					// The lower bound is 0.1, not 0, so zero hold time cannot be stored through
					// this setter.
					if(timp017microphonegating_gating_hold_time < 0.100m)
					{
						timp017microphonegating_gating_hold_time = 0.100m;
					}
							
					if(IsValidTIMP017MicrophoneGATING_GATING_HOLD_TIME(timp017microphonegating_gating_hold_time) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_HOLD_TIME = timp017microphonegating_gating_hold_time;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_HOLD_TIME");
			}	
		}
			
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_DECAY_RATE - Type: byte - DataStructureElementCounter: 10
		//
		public byte TIMP017MicrophoneGATING_GATING_DECAY_RATE
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_DECAY_RATE;
			}
				
			// Range 1..3 like the mode field; the default is 2.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_DECAY_RATE)
				{
					byte timp017microphonegating_gating_decay_rate = value;
							
					if(timp017microphonegating_gating_decay_rate > 3)
					{
						timp017microphonegating_gating_decay_rate = 3;
					}
					if(timp017microphonegating_gating_decay_rate < 1)
					{
						timp017microphonegating_gating_decay_rate = 1;
					}
							
					if(IsValidTIMP017MicrophoneGATING_GATING_DECAY_RATE(timp017microphonegating_gating_decay_rate) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_DECAY_RATE = timp017microphonegating_gating_decay_rate;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_DECAY_RATE");
			}	
		}
			
		//
		// Property definition for Parameter: TIMP017MicrophoneGATING_GATING_STATUS - Type: string - DataStructureElementCounter: 11
		//
		public string TIMP017MicrophoneGATING_GATING_STATUS
		{
			get
			{
				return _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_STATUS;
			}
				
			// There is no clamping for strings. The check accepts only the empty string, and the
			// constructor stores string.Empty directly, so the stored status is always empty and
			// any non-empty write is dropped.
			set
			{
				if(value != _TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_STATUS)
				{
					string timp017microphonegating_gating_status = value;
							
					if(IsValidTIMP017MicrophoneGATING_GATING_STATUS(timp017microphonegating_gating_status) == true)
					{
						_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_STATUS = timp017microphonegating_gating_status;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneGATING_GATING_STATUS");
			}	
		}
			
		//
		// Property definition for Parameter: ID - Type: uint - DataStructureElementCounter: 12
		//
		public uint ID
		{
			get
			{
				return _TIMP017MicrophoneGATING.ID;
			}
				
			// Values above 4294967040 are clamped down to it; every uint at or below that bound
			// passes the check.
			set
			{
				if(value != _TIMP017MicrophoneGATING.ID)
				{
					uint id = value;
							
					if(id > 4294967040)
					{
						id = 4294967040;
					}
					if(id < 0)
					{
						id = 0;
					}
							
					if(IsValidID(id) == true)
					{
						_TIMP017MicrophoneGATING.ID = id;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("ID");
			}	
		}
			
		//
		// Property definition for Parameter: RmrLabel - Type: string - DataStructureElementCounter: 13
		//
		public string RmrLabel
		{
			get
			{
				return _TIMP017MicrophoneGATING.RmrLabel;
			}
				
			// The label is stored only when it is non-null and at most 255 characters; a
			// 300-character or null value leaves the previous label unchanged.
			set
			{
				if(value != _TIMP017MicrophoneGATING.RmrLabel)
				{
					string rmrlabel = value;
							
					if(IsValidRmrLabel(rmrlabel) == true)
					{
						_TIMP017MicrophoneGATING.RmrLabel = rmrlabel;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("RmrLabel");
			}	
		}
			
		//
		// Property definition for Parameter: RmrType - Type: string - DataStructureElementCounter: 14
		//
		public string RmrType
		{
			get
			{
				return _TIMP017MicrophoneGATING.RmrType;
			}
				
			// Same rule as RmrLabel: non-null and at most 255 characters, otherwise the old value
			// stays.
			set
			{
				if(value != _TIMP017MicrophoneGATING.RmrType)
				{
					string rmrtype = value;
							
					if(IsValidRmrType(rmrtype) == true)
					{
						_TIMP017MicrophoneGATING.RmrType = rmrtype;
					}
				}
						
				if(_SendNotification) OnPropertyChanged("RmrType");
			}	
		}
		

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_GROUP
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_GROUP_ParameterNumber
		{
			// Parameter numbers 1 to 12 match the numbers written into the config lines and the
			// cases in GetEPAMacroString, so changing one here without changing them breaks the
			// mapping.
			get { return 1; }
		}
			
		/// <summary>
		/// Byte fields use width 5. The value is passed to C1Packet as the field width in both
		/// directions and summed by GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP017MicrophoneGATING_GATING_GROUP_MaxParameterSize
		{
			get { return 5; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_GROUP_PropertyID
		{
			get { return 155; }
		}
					

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_NONE
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_NONE_ParameterNumber
		{
			get { return 2; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_NONE_MaxParameterSize
		{
			get { return 5; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_NONE_PropertyID
		{
			get { return 156; }
		}
					

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_MODE
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_MODE_ParameterNumber
		{
			get { return 3; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_MODE_MaxParameterSize
		{
			get { return 5; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_MODE_PropertyID
		{
			get { return 157; }
		}
					

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_CHAIRMAN
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_CHAIRMAN_ParameterNumber
		{
			get { return 4; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize
		{
			get { return 5; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_CHAIRMAN_PropertyID
		{
			get { return 158; }
		}
					

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_PA_ADAPT
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_PA_ADAPT_ParameterNumber
		{
			get { return 5; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize
		{
			get { return 5; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_PA_ADAPT_PropertyID
		{
			get { return 159; }
		}
					

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_ADAPT_AMB
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_ADAPT_AMB_ParameterNumber
		{
			get { return 6; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize
		{
			get { return 5; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_ADAPT_AMB_PropertyID
		{
			get { return 160; }
		}
					

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_AMB_LEVEL
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_AMB_LEVEL_ParameterNumber
		{
			get { return 7; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize
		{
			// Decimal fields use width 7, wider than the byte fields, and GetEPACommandPayload and
			// SetEPACommandPayload must use the same widths for the fields to line up.
			get { return 7; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_AMB_LEVEL_PropertyID
		{
			get { return 161; }
		}
					

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_OFF_ATTEN
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_OFF_ATTEN_ParameterNumber
		{
			get { return 8; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize
		{
			get { return 7; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_OFF_ATTEN_PropertyID
		{
			get { return 162; }
		}
					

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_GATE_RATIO
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_GATE_RATIO_ParameterNumber
		{
			get { return 9; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize
		{
			get { return 7; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_GATE_RATIO_PropertyID
		{
			get { return 163; }
		}
					

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_HOLD_TIME
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_HOLD_TIME_ParameterNumber
		{
			get { return 10; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize
		{
			get { return 7; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_HOLD_TIME_PropertyID
		{
			get { return 164; }
		}
					

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_DECAY_RATE
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_DECAY_RATE_ParameterNumber
		{
			get { return 11; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize
		{
			get { return 5; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_DECAY_RATE_PropertyID
		{
			get { return 165; }
		}
					

		//
		// Constant property definition for Parameter: TIMP017MicrophoneGATING_GATING_STATUS
		//
		
		public static uint TIMP017MicrophoneGATING_GATING_STATUS_ParameterNumber
		{
			get { return 12; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_STATUS_MaxParameterSize
		{
			// Width 0: the status adds nothing to the payload length, and GetEPACommandPayload
			// appends it raw rather than padded.
			get { return 0; }
		}
			
		public static uint TIMP017MicrophoneGATING_GATING_STATUS_PropertyID
		{
			get { return 166; }
		}
					

		//
		// Constant property definition for Parameter: ID
		//
		
		public static uint ID_ParameterNumber
		{
			// ID has parameter number 0 and width 0. It is not sent as a numbered parameter but
			// appears in the config prefix built by GetEPAConfigString and
			// GetEPAGroupConfigString.
			get { return 0; }
		}
			
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
			
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}
					

		//
		// Constant property definition for Parameter: RmrLabel
		//
		
		public static uint RmrLabel_ParameterNumber
		{
			// RmrLabel takes no part in the payload, the config lines or the macro strings; only
			// Equals and the setters use it.
			get { return 0; }
		}
			
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
			
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}
					

		//
		// Constant property definition for Parameter: RmrType
		//
		
		public static uint RmrType_ParameterNumber
		{
			// Like RmrLabel, RmrType is not written to any EPA string built in this class.
			get { return 0; }
		}
			
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}
			
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}
					
		
		/// <summary>
		/// Single backing store for all fields. Sequential layout with Pack = 1 fixes the field
		/// order with no alignment padding; Equals compares these fields directly rather than
		/// through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    	private struct STIMP017MicrophoneGATING
    	{
			public byte TIMP017MicrophoneGATING_GATING_GROUP;
			public byte TIMP017MicrophoneGATING_GATING_NONE;
			public byte TIMP017MicrophoneGATING_GATING_MODE;
			public byte TIMP017MicrophoneGATING_GATING_CHAIRMAN;
			public byte TIMP017MicrophoneGATING_GATING_PA_ADAPT;
			public byte TIMP017MicrophoneGATING_GATING_ADAPT_AMB;
			public decimal TIMP017MicrophoneGATING_GATING_AMB_LEVEL;
			public decimal TIMP017MicrophoneGATING_GATING_OFF_ATTEN;
			public decimal TIMP017MicrophoneGATING_GATING_GATE_RATIO;
			public decimal TIMP017MicrophoneGATING_GATING_HOLD_TIME;
			public byte TIMP017MicrophoneGATING_GATING_DECAY_RATE;
	        public string TIMP017MicrophoneGATING_GATING_STATUS;
			public uint ID;
	        public string RmrLabel;
	        public string RmrType;
		}

		/// <summary>
		/// Struct value held inline; the properties read and write its fields in place.
		/// </summary>
		private STIMP017MicrophoneGATING _TIMP017MicrophoneGATING;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();	
		/// <summary>
		/// Gates notifications both in each setter and again in OnPropertyChanged; toggled through
		/// SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// Assigns each default through its setter, so every default is clamped and checked like
		/// any other write. Each default here passes its check, e.g. -30.0 gives -30000 % 500 = 0.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// 0 equals the struct's initial value, so the setter skips the store but still raises
			// a notification.
			TIMP017MicrophoneGATING_GATING_GROUP = 0;
			TIMP017MicrophoneGATING_GATING_NONE = 1;
			TIMP017MicrophoneGATING_GATING_MODE = 1;
			TIMP017MicrophoneGATING_GATING_CHAIRMAN = 0;
			TIMP017MicrophoneGATING_GATING_PA_ADAPT = 0;
			TIMP017MicrophoneGATING_GATING_ADAPT_AMB = 1;
			// -30.0 lies inside -80..0 and on the 0.5 grid, so it is stored.
			TIMP017MicrophoneGATING_GATING_AMB_LEVEL = -30.0m;
			TIMP017MicrophoneGATING_GATING_OFF_ATTEN = 6.0m;
			TIMP017MicrophoneGATING_GATING_GATE_RATIO = 9.0m;
			// 0.3 gives 300 % 100 = 0 and lies inside 0.1..8, so it is stored.
			TIMP017MicrophoneGATING_GATING_HOLD_TIME = 0.3m;
			TIMP017MicrophoneGATING_GATING_DECAY_RATE = 2;
			// The empty string is the only status value the check accepts.
			TIMP017MicrophoneGATING_GATING_STATUS = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies every field from the source through the setters, in the declared order, raising
		/// one notification per property when enabled; a null argument throws on the first read.
		/// </summary>
		public void SetValues(CTIMP017MicrophoneGATING timp017microphonegating)
		{
			TIMP017MicrophoneGATING_GATING_GROUP = timp017microphonegating.TIMP017MicrophoneGATING_GATING_GROUP;
			TIMP017MicrophoneGATING_GATING_NONE = timp017microphonegating.TIMP017MicrophoneGATING_GATING_NONE;
			TIMP017MicrophoneGATING_GATING_MODE = timp017microphonegating.TIMP017MicrophoneGATING_GATING_MODE;
			TIMP017MicrophoneGATING_GATING_CHAIRMAN = timp017microphonegating.TIMP017MicrophoneGATING_GATING_CHAIRMAN;
			TIMP017MicrophoneGATING_GATING_PA_ADAPT = timp017microphonegating.TIMP017MicrophoneGATING_GATING_PA_ADAPT;
			TIMP017MicrophoneGATING_GATING_ADAPT_AMB = timp017microphonegating.TIMP017MicrophoneGATING_GATING_ADAPT_AMB;
			TIMP017MicrophoneGATING_GATING_AMB_LEVEL = timp017microphonegating.TIMP017MicrophoneGATING_GATING_AMB_LEVEL;
			TIMP017MicrophoneGATING_GATING_OFF_ATTEN = timp017microphonegating.TIMP017MicrophoneGATING_GATING_OFF_ATTEN;
			TIMP017MicrophoneGATING_GATING_GATE_RATIO = timp017microphonegating.TIMP017MicrophoneGATING_GATING_GATE_RATIO;
			TIMP017MicrophoneGATING_GATING_HOLD_TIME = timp017microphonegating.TIMP017MicrophoneGATING_GATING_HOLD_TIME;
			TIMP017MicrophoneGATING_GATING_DECAY_RATE = timp017microphonegating.TIMP017MicrophoneGATING_GATING_DECAY_RATE;
			// The source status is always empty, so this write stores the same empty string.
			TIMP017MicrophoneGATING_GATING_STATUS = timp017microphonegating.TIMP017MicrophoneGATING_GATING_STATUS;
			ID = timp017microphonegating.ID;
			RmrLabel = timp017microphonegating.RmrLabel;
			RmrType = timp017microphonegating.RmrType;
		}
		
		/// <summary>
		/// Field-by-field equality over all fifteen struct values, including ID and both Rmr
		/// strings; any non-CTIMP017MicrophoneGATING argument, including null, yields false.
		/// </summary>
		public override bool Equals(object other)
		{
    		// String fields are compared with ==, which compares characters ordinally, not
    		// references; decimals compare by numeric value, so 6.0 equals 6.00.
    		if (other is CTIMP017MicrophoneGATING &&
        		this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GROUP == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GROUP && 
				this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_NONE == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_NONE && 
				this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_MODE == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_MODE && 
				this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_CHAIRMAN == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_CHAIRMAN && 
				this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_PA_ADAPT == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_PA_ADAPT && 
				this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_ADAPT_AMB == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_ADAPT_AMB && 
				this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_AMB_LEVEL == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_AMB_LEVEL && 
				this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_OFF_ATTEN == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_OFF_ATTEN && 
				this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GATE_RATIO == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GATE_RATIO && 
				this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_HOLD_TIME == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_HOLD_TIME && 
				this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_DECAY_RATE == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_DECAY_RATE && 
				this._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_STATUS == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_STATUS && 
				this._TIMP017MicrophoneGATING.ID == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.ID && 
				this._TIMP017MicrophoneGATING.RmrLabel == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.RmrLabel && 
				this._TIMP017MicrophoneGATING.RmrType == ((CTIMP017MicrophoneGATING)other)._TIMP017MicrophoneGATING.RmrType)
    		{
				return true;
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
        		
		/// <summary>
		/// Runs the field checks in declaration order and returns true at the first one that
		/// passes; it returns false only when every one of the fifteen checks fails.
		/// </summary>
		public virtual bool IsValid()
		{
			if (IsValidTIMP017MicrophoneGATING_GATING_GROUP(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GROUP) == true)
			{
				return true;
			}
			if (IsValidTIMP017MicrophoneGATING_GATING_NONE(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_NONE) == true)
			{
				return true;
			}
			if (IsValidTIMP017MicrophoneGATING_GATING_MODE(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_MODE) == true)
			{
				return true;
			}
			if (IsValidTIMP017MicrophoneGATING_GATING_CHAIRMAN(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_CHAIRMAN) == true)
			{
				return true;
			}
			if (IsValidTIMP017MicrophoneGATING_GATING_PA_ADAPT(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_PA_ADAPT) == true)
			{
				return true;
			}
			if (IsValidTIMP017MicrophoneGATING_GATING_ADAPT_AMB(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_ADAPT_AMB) == true)
			{
				return true;
			}
			if (IsValidTIMP017MicrophoneGATING_GATING_AMB_LEVEL(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_AMB_LEVEL) == true)
			{
				return true;
			}
			if (IsValidTIMP017MicrophoneGATING_GATING_OFF_ATTEN(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_OFF_ATTEN) == true)
			{
				return true;
			}
			if (IsValidTIMP017MicrophoneGATING_GATING_GATE_RATIO(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_GATE_RATIO) == true)
			{
				return true;
			}
			if (IsValidTIMP017MicrophoneGATING_GATING_HOLD_TIME(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_HOLD_TIME) == true)
			{
				return true;
			}
			if (IsValidTIMP017MicrophoneGATING_GATING_DECAY_RATE(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_DECAY_RATE) == true)
			{
				return true;
			}
			if (IsValidTIMP017MicrophoneGATING_GATING_STATUS(_TIMP017MicrophoneGATING.TIMP017MicrophoneGATING_GATING_STATUS) == true)
			{
				return true;
			}
			if (IsValidID(_TIMP017MicrophoneGATING.ID) == true)
			{
				return true;
			}
			if (IsValidRmrLabel(_TIMP017MicrophoneGATING.RmrLabel) == true)
			{
				return true;
			}
			if (IsValidRmrType(_TIMP017MicrophoneGATING.RmrType) == true)
			{
				return true;
			}
			// Reached only if all fifteen checks above returned false.
			return false;
		}
		
	    /// <summary>
	    /// Builds the standard prefix "6,&lt;ID&gt;," and appends the twelve parameter lines
	    /// through the overload; the caller's string is extended, not replaced.
	    /// </summary>
	    public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID = 12, configBeginning becomes "6,12,".
			string configBeginning = String.Format("{0},{1},", 6, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// With prefix "6,12," and a group of 3 this appends "6,12,6,1,3\r\n".
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 1, TIMP017MicrophoneGATING_GATING_GROUP);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 2, TIMP017MicrophoneGATING_GATING_NONE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 3, TIMP017MicrophoneGATING_GATING_MODE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 4, TIMP017MicrophoneGATING_GATING_CHAIRMAN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 5, TIMP017MicrophoneGATING_GATING_PA_ADAPT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 6, TIMP017MicrophoneGATING_GATING_ADAPT_AMB);
			// Decimals are formatted with the invariant culture, so the decimal separator is always
			// a dot.
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 7, TIMP017MicrophoneGATING_GATING_AMB_LEVEL);
			// With the default 6.0 this appends "...,6,8,6.0\r\n"; the decimal keeps its stored
			// scale when formatted.
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 8, TIMP017MicrophoneGATING_GATING_OFF_ATTEN);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 9, TIMP017MicrophoneGATING_GATING_GATE_RATIO);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 6, 10, TIMP017MicrophoneGATING_GATING_HOLD_TIME);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 11, TIMP017MicrophoneGATING_GATING_DECAY_RATE);
			// The status is always empty, so this line ends with a bare comma, e.g.
			// "6,12,6,12,\r\n".
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 12, TIMP017MicrophoneGATING_GATING_STATUS);
		}
		
		/// <summary>
		/// Unlike GetEPAConfigString this overwrites the caller's string, producing e.g. "6,12"
		/// with no trailing comma or line break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", 6, ID);
		}

		
		/// <summary>
		/// Looks up one parameter by sub-block and parameter number and formats it as
		/// "&lt;prefix&gt;,&lt;value&gt;".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block other than 6 or a parameter number outside 1..12
			// leaves the result empty rather than stale.
			macrostring = string.Empty;
			if(subBlockNumber == 6)
			{
				switch(parameterNumber)
				{
					case 1: // TIMP017MicrophoneGATING_GATING_GROUP
					    macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_GROUP);
						break;
					case 2: // TIMP017MicrophoneGATING_GATING_NONE
					    macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_NONE);
						break;
					case 3: // TIMP017MicrophoneGATING_GATING_MODE
					    macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_MODE);
						break;
					case 4: // TIMP017MicrophoneGATING_GATING_CHAIRMAN
					    macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_CHAIRMAN);
						break;
					case 5: // TIMP017MicrophoneGATING_GATING_PA_ADAPT
					    macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_PA_ADAPT);
						break;
					case 6: // TIMP017MicrophoneGATING_GATING_ADAPT_AMB
					    macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_ADAPT_AMB);
						break;
					case 7: // TIMP017MicrophoneGATING_GATING_AMB_LEVEL
					    // Decimal cases use the invariant culture so the separator is a dot; the
					    // byte cases carry no separator.
					    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_AMB_LEVEL);
						break;
					case 8: // TIMP017MicrophoneGATING_GATING_OFF_ATTEN
					    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_OFF_ATTEN);
						break;
					case 9: // TIMP017MicrophoneGATING_GATING_GATE_RATIO
					    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_GATE_RATIO);
						break;
					case 10: // TIMP017MicrophoneGATING_GATING_HOLD_TIME
					    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_HOLD_TIME);
						break;
					case 11: // TIMP017MicrophoneGATING_GATING_DECAY_RATE
					    macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_DECAY_RATE);
						break;
					case 12: // TIMP017MicrophoneGATING_GATING_STATUS
					    macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneGATING_GATING_STATUS);
						break;
				}
			}
		}
		
		/// <summary>
		/// Sums the width constants: six byte fields of 5 (30), four decimals of 7 (28), decay rate
		/// 5, status 0 and ID 0, giving "63".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint MaxTelegrammSize =  TIMP017MicrophoneGATING_GATING_GROUP_MaxParameterSize +
									 TIMP017MicrophoneGATING_GATING_NONE_MaxParameterSize +
									 TIMP017MicrophoneGATING_GATING_MODE_MaxParameterSize +
									 TIMP017MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize +
									 TIMP017MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize +
									 TIMP017MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize +
									 TIMP017MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize +
									 TIMP017MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize +
									 TIMP017MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize +
									 TIMP017MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize +
									 TIMP017MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize +
									 TIMP017MicrophoneGATING_GATING_STATUS_MaxParameterSize + 
									 ID_MaxParameterSize;
			// The total is formatted as plain digits into the caller's string, replacing its
			// previous content.
			payloadLength = String.Format("{0}", MaxTelegrammSize);
		}
		
		/// <summary>
		/// Appends each numeric field at its fixed width through C1Packet, in parameter-number
		/// order, then the status text. The order and widths must match SetEPACommandPayload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the character count of the value's default text, e.g. a group
			// of 3 gives "3" and a length of 1.
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneGATING_GATING_GROUP, TIMP017MicrophoneGATING_GATING_GROUP_MaxParameterSize, TIMP017MicrophoneGATING_GATING_GROUP.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneGATING_GATING_NONE, TIMP017MicrophoneGATING_GATING_NONE_MaxParameterSize, TIMP017MicrophoneGATING_GATING_NONE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneGATING_GATING_MODE, TIMP017MicrophoneGATING_GATING_MODE_MaxParameterSize, TIMP017MicrophoneGATING_GATING_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneGATING_GATING_CHAIRMAN, TIMP017MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP017MicrophoneGATING_GATING_CHAIRMAN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneGATING_GATING_PA_ADAPT, TIMP017MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP017MicrophoneGATING_GATING_PA_ADAPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneGATING_GATING_ADAPT_AMB, TIMP017MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP017MicrophoneGATING_GATING_ADAPT_AMB.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneGATING_GATING_AMB_LEVEL, TIMP017MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP017MicrophoneGATING_GATING_AMB_LEVEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneGATING_GATING_OFF_ATTEN, TIMP017MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP017MicrophoneGATING_GATING_OFF_ATTEN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneGATING_GATING_GATE_RATIO, TIMP017MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP017MicrophoneGATING_GATING_GATE_RATIO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneGATING_GATING_HOLD_TIME, TIMP017MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP017MicrophoneGATING_GATING_HOLD_TIME.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneGATING_GATING_DECAY_RATE, TIMP017MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP017MicrophoneGATING_GATING_DECAY_RATE.ToString().Length);
			// Appended without padding or length; since the status is always empty, nothing is
			// added here.
			payload += TIMP017MicrophoneGATING_GATING_STATUS; // zstring -> transport all characters
		}
		
		/// <summary>
		/// Reads the numeric fields back in the same order and with the same widths
		/// GetEPACommandPayload writes them, assigning each through its setter so values are
		/// clamped and checked again.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Starts at 0 and is passed by ref to every call, so each call picks up where the
			// previous one left off; reordering these lines shifts every later field.
			int payloadLength = 0;
			// Convert.ToByte throws an OverflowException for a number outside 0..255, which stops
			// parsing and leaves the remaining fields unchanged.
			TIMP017MicrophoneGATING_GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP017MicrophoneGATING_GATING_GROUP_MaxParameterSize));
			TIMP017MicrophoneGATING_GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP017MicrophoneGATING_GATING_NONE_MaxParameterSize));
			TIMP017MicrophoneGATING_GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP017MicrophoneGATING_GATING_MODE_MaxParameterSize));
			TIMP017MicrophoneGATING_GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP017MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize));
			TIMP017MicrophoneGATING_GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP017MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize));
			TIMP017MicrophoneGATING_GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP017MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize));
			// Decimal fields are converted with Convert.ToDecimal and then pass through the
			// setter's 0.5-step check, so an off-step value is dropped.
			TIMP017MicrophoneGATING_GATING_AMB_LEVEL = (Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP017MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize)));
			TIMP017MicrophoneGATING_GATING_OFF_ATTEN = (Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP017MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize)));
			TIMP017MicrophoneGATING_GATING_GATE_RATIO = (Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP017MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize)));
			TIMP017MicrophoneGATING_GATING_HOLD_TIME = (Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP017MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize)));
			// The status is not read back from the payload, matching its zero width.
			TIMP017MicrophoneGATING_GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLength, TIMP017MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize));
		}
		
		/// <summary>
		/// Turning notification off silences both the setter calls and OnPropertyChanged until it
		/// is switched back on; called with no argument it re-enables.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		/// <summary>
		/// Range-and-step check shared in shape by all numeric fields: outside the bounds fails,
		/// and a value off the step grid fails unless it equals the upper bound. For a byte with
		/// step 1, only the range matters.
		/// </summary>
		protected bool IsValidTIMP017MicrophoneGATING_GATING_GROUP(byte timp017microphonegating_gating_group)
		{
			bool isValid = true;
	
			if (timp017microphonegating_gating_group < 0 || timp017microphonegating_gating_group > 8) 
			{
                isValid = false;
            }
			else if (timp017microphonegating_gating_group % 1 != 0 && timp017microphonegating_gating_group != 8) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidTIMP017MicrophoneGATING_GATING_NONE(byte timp017microphonegating_gating_none)
		{
			bool isValid = true;
	
			if (timp017microphonegating_gating_none < 0 || timp017microphonegating_gating_none > 2) 
			{
                isValid = false;
            }
			else if (timp017microphonegating_gating_none % 1 != 0 && timp017microphonegating_gating_none != 2) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidTIMP017MicrophoneGATING_GATING_MODE(byte timp017microphonegating_gating_mode)
		{
			bool isValid = true;
	
			// Mode must lie in 1..3; the step test subtracts the lower bound 1 before taking the
			// remainder.
			if (timp017microphonegating_gating_mode < 1 || timp017microphonegating_gating_mode > 3) 
			{
                isValid = false;
            }
			else if ((timp017microphonegating_gating_mode - 1) % 1 != 0 && timp017microphonegating_gating_mode != 3) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidTIMP017MicrophoneGATING_GATING_CHAIRMAN(byte timp017microphonegating_gating_chairman)
		{
			bool isValid = true;
	
			if (timp017microphonegating_gating_chairman < 0 || timp017microphonegating_gating_chairman > 2) 
			{
                isValid = false;
            }
			else if (timp017microphonegating_gating_chairman % 1 != 0 && timp017microphonegating_gating_chairman != 2) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidTIMP017MicrophoneGATING_GATING_PA_ADAPT(byte timp017microphonegating_gating_pa_adapt)
		{
			bool isValid = true;
	
			if (timp017microphonegating_gating_pa_adapt < 0 || timp017microphonegating_gating_pa_adapt > 2) 
			{
                isValid = false;
            }
			else if (timp017microphonegating_gating_pa_adapt % 1 != 0 && timp017microphonegating_gating_pa_adapt != 2) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidTIMP017MicrophoneGATING_GATING_ADAPT_AMB(byte timp017microphonegating_gating_adapt_amb)
		{
			bool isValid = true;
	
			if (timp017microphonegating_gating_adapt_amb < 0 || timp017microphonegating_gating_adapt_amb > 2) 
			{
                isValid = false;
            }
			else if (timp017microphonegating_gating_adapt_amb % 1 != 0 && timp017microphonegating_gating_adapt_amb != 2) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidTIMP017MicrophoneGATING_GATING_AMB_LEVEL(decimal timp017microphonegating_gating_amb_level)
		{
			bool isValid = true;
	
			// Compares in thousandths: Convert.ToInt64 rounds the scaled decimal to the nearest
			// integer, ties to even, so -30.0004 becomes -30000 and is judged as -30.000.
			if (Convert.ToInt64(timp017microphonegating_gating_amb_level * 1000) < Convert.ToInt64(Convert.ToDecimal("-80.000",System.Globalization.CultureInfo.InvariantCulture) * 1000) || Convert.ToInt64(timp017microphonegating_gating_amb_level * 1000) > Convert.ToInt64(Convert.ToDecimal("0.000",System.Globalization.CultureInfo.InvariantCulture) * 1000)) 
			{
                isValid = false;
            }
			else if (Convert.ToInt64(timp017microphonegating_gating_amb_level * 1000) % Convert.ToInt64(Convert.ToDecimal("0.500",System.Globalization.CultureInfo.InvariantCulture) * 1000) != 0 && timp017microphonegating_gating_amb_level != Convert.ToDecimal("0.000",System.Globalization.CultureInfo.InvariantCulture)) 
			{
				// Reached when the thousandths are not a multiple of 500 and the value is not the
				// upper bound 0, e.g. -30.2 gives -30200.
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidTIMP017MicrophoneGATING_GATING_OFF_ATTEN(decimal timp017microphonegating_gating_off_atten)
		{
			bool isValid = true;
	
			// Bounds 0..60 in thousandths (0..60000) and a 0.5 step (500); 60 is exempt from the
			// step test as the upper bound.
			if (Convert.ToInt64(timp017microphonegating_gating_off_atten * 1000) < Convert.ToInt64(Convert.ToDecimal("0.000",System.Globalization.CultureInfo.InvariantCulture) * 1000) || Convert.ToInt64(timp017microphonegating_gating_off_atten * 1000) > Convert.ToInt64(Convert.ToDecimal("60.000",System.Globalization.CultureInfo.InvariantCulture) * 1000)) 
			{
                isValid = false;
            }
			else if (Convert.ToInt64(timp017microphonegating_gating_off_atten * 1000) % Convert.ToInt64(Convert.ToDecimal("0.500",System.Globalization.CultureInfo.InvariantCulture) * 1000) != 0 && timp017microphonegating_gating_off_atten != Convert.ToDecimal("60.000",System.Globalization.CultureInfo.InvariantCulture)) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidTIMP017MicrophoneGATING_GATING_GATE_RATIO(decimal timp017microphonegating_gating_gate_ratio)
		{
			bool isValid = true;
	
			// Bounds 0..50 in thousandths (0..50000) with a 0.5 step; 50 is exempt from the step
			// test.
			if (Convert.ToInt64(timp017microphonegating_gating_gate_ratio * 1000) < Convert.ToInt64(Convert.ToDecimal("0.000",System.Globalization.CultureInfo.InvariantCulture) * 1000) || Convert.ToInt64(timp017microphonegating_gating_gate_ratio * 1000) > Convert.ToInt64(Convert.ToDecimal("50.000",System.Globalization.CultureInfo.InvariantCulture) * 1000)) 
			{
                isValid = false;
            }
			else if (Convert.ToInt64(timp017microphonegating_gating_gate_ratio * 1000) % Convert.ToInt64(Convert.ToDecimal("0.500",System.Globalization.CultureInfo.InvariantCulture) * 1000) != 0 && timp017microphonegating_gating_gate_ratio != Convert.ToDecimal("50.000",System.Globalization.CultureInfo.InvariantCulture)) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidTIMP017MicrophoneGATING_GATING_HOLD_TIME(decimal timp017microphonegating_gating_hold_time)
		{
			bool isValid = true;
	
			// Bounds 0.1..8 in thousandths (100..8000) with a 0.1 step (100); 7.95 gives 7950 %
			// 100 = 50 and fails.
			if (Convert.ToInt64(timp017microphonegating_gating_hold_time * 1000) < Convert.ToInt64(Convert.ToDecimal("0.100",System.Globalization.CultureInfo.InvariantCulture) * 1000) || Convert.ToInt64(timp017microphonegating_gating_hold_time * 1000) > Convert.ToInt64(Convert.ToDecimal("8.000",System.Globalization.CultureInfo.InvariantCulture) * 1000)) 
			{
                isValid = false;
            }
			else if (Convert.ToInt64(timp017microphonegating_gating_hold_time * 1000) % Convert.ToInt64(Convert.ToDecimal("0.100",System.Globalization.CultureInfo.InvariantCulture) * 1000) != 0 && timp017microphonegating_gating_hold_time != Convert.ToDecimal("8.000",System.Globalization.CultureInfo.InvariantCulture)) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidTIMP017MicrophoneGATING_GATING_DECAY_RATE(byte timp017microphonegating_gating_decay_rate)
		{
			bool isValid = true;
	
			// Decay rate must lie in 1..3; every byte in that range passes.
			if (timp017microphonegating_gating_decay_rate < 1 || timp017microphonegating_gating_decay_rate > 3) 
			{
                isValid = false;
            }
			else if ((timp017microphonegating_gating_decay_rate - 1) % 1 != 0 && timp017microphonegating_gating_decay_rate != 3) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidTIMP017MicrophoneGATING_GATING_STATUS(string timp017microphonegating_gating_status)
		{
			bool isValid = true;
            int length;
            // Null fails, and any non-empty string fails because the permitted length is 0, so
            // only the empty string passes.
            if (timp017microphonegating_gating_status != null)
            {
                length = timp017microphonegating_gating_status.Length;

                if (length < 0 || length > 0)
                {
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }
			return isValid;
		}
		
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
	
			// Every uint up to 4294967040 passes; step 1 adds no further condition.
			if (id < 0 || id > 4294967040) 
			{
                isValid = false;
            }
			else if (id % 1 != 0 && id != 4294967040) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
            int length;
            if (rmrlabel != null)
            {
                length = rmrlabel.Length;

                // Length may be 0 to 255 characters; null fails.
                if (length < 0 || length > 255)
                {
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }
			return isValid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
            int length;
            if (rmrtype != null)
            {
                length = rmrtype.Length;

                // Length may be 0 to 255 characters; null fails.
                if (length < 0 || length > 255)
                {
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }
			return isValid;
		}

	    //
        // Event definition to detect property changes
        //
        
        public virtual event PropertyChangedEventHandler PropertyChanged;

		// Method called by the property bodys to fire the event.
        // Only fire the Event if 'sendnotification' is activated.
		protected virtual void OnPropertyChanged(string name)
		{
			// The handler is raised only when at least one subscriber exists and notification is
			// enabled, so this call is a no-op during construction.
			if (PropertyChanged != null)
			{
				if(_SendNotification == true)
				{
					// Sender is this instance and the argument carries the property name passed by
					// the setter, which matches the property's own name.
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
  	}
}
