/*
 * Holds one receiver's settings, keeps each numeric setting inside a fixed range, and turns the
 * settings into text forms: config lines, a group string, macro strings, and a fixed-width command
 * payload that can be parsed back. All values live in one private struct. Each numeric setter
 * clamps its input, checks it, writes it into that struct, and then raises PropertyChanged unless
 * notification is switched off. The static ParameterNumber and MaxParameterSize members tie each
 * setting to a slot: parameter numbers 1 to 7 label the config and macro output, and the sizes fix
 * field widths in the payload. ID appears only as the config prefix, and RmrLabel and RmrType are
 * stored and compared but never serialized.
 */
using System.Xml.Linq;
using System.Collections.Generic;
using System.Security.Cryptography;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
//Begin Custom Usings	
//End Custom Usings	
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Instances are mutable and every setter changes the shared backing struct in place, so all
	/// holders of one object see each update. Use the copy constructor to get a separate instance
	/// with its own struct.
	/// </summary>
	public class CTIMP014D20Microphone_ExpRECEIVER : INotifyPropertyChanged
	{
		//Use to track any xml elements that were not processed
		protected List<XElement> _UnknownNodes = new List<XElement>(); 
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); 
		
		/// <summary>
		/// Gates PropertyChanged. When it is false, setters still store values but raise no event.
		/// SetSendNotification is the only method here that changes it, and setting it back to true
		/// does not replay the changes made while it was off.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// Private backing storage for all ten public properties. Setters write its fields directly
		/// and Equals compares them field by field, so a new setting needs a field here, a
		/// property, and entries in SetValues and Equals.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014D20Microphone_ExpRECEIVER
		{
            //Begin Properties		   
			public string TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME; //Friendly name
			public Byte TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE; //Name to display on OLED when DISPLAY_MODE set to 1
			public Byte TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER; //Time in secs to display ReceiverName on OLED when DISPLAY_MODE set to 3
			public Byte TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT; //Ignored on Prime
			public Byte TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE; //Mix Outputs have Mute ability
			public Int16 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL; //Volume in dB of output
			public Byte TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE; //Whether a Receiver gets Both (0), Left (1), or Right(2) Channels
			public UInt32 ID; 
			public string RmrLabel; 
			public string RmrType; 
			//End Properties		    
		}
		
		/// <summary>
		/// The strings are set to empty before SetDefaultValues runs. The numeric fields start at
		/// zero and are then raised to their defaults; for example, OLED_DISPLAY_MODE and
		/// OLED_TIMER go from 0 to 1. SetDefaultValues is virtual, so an override in a derived
		/// class runs here before that class's own constructor body.
		/// </summary>
		public CTIMP014D20Microphone_ExpRECEIVER()
		{
			//Begin Init
			_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME = string.Empty;
			_TIMP014D20Microphone_ExpRECEIVER.RmrLabel = string.Empty;
			_TIMP014D20Microphone_ExpRECEIVER.RmrType = string.Empty;

			//End Init
			SetDefaultValues();
		}
		
		/// <summary>
		/// Builds the defaults through this() first, then copies each setting from the source
		/// through the public setters. Copied values therefore pass the same clamps and checks. A
		/// null source makes SetValues throw NullReferenceException.
		/// </summary>
		public CTIMP014D20Microphone_ExpRECEIVER(CTIMP014D20Microphone_ExpRECEIVER timp014d20microphone_expreceiver)
			:this()
		{
			SetValues(timp014d20microphone_expreceiver);    
		}

		~CTIMP014D20Microphone_ExpRECEIVER()
		{
		}
		
		/// <summary>
		/// String setting with no clamping. A null value or one longer than 27 characters
		/// (RECEIVER_NAME_MaxParameterSize) fails the check and the old name is kept; it is not
		/// truncated. The empty string is accepted.
		/// </summary>
		public string TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME
		{
			get
			{
				return _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME;
			}
			set
			{
				// The comparison uses the raw input, not the clamped or checked value. This is why
				// the notification below has to sit outside this block to fire at all for equal
				// input.
				if (value != _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME)
				{
					//Begin Set
					string timp014d20microphone_expreceiver_receiver_name = value;
					if(IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME(timp014d20microphone_expreceiver_receiver_name))
					{
						_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME = timp014d20microphone_expreceiver_receiver_name;
					} 
					//End Set
				}
				// This sits outside the change test, so each assignment notifies, even when the
				// value was equal or was rejected. Listeners should re-read the property rather
				// than assume it took the assigned value. Every setter below follows the same
				// pattern.
				if(_SendNotification){OnPropertyChanged("TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME"); }
			}
		}
		
		public Byte TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE
		{
			get
			{
				return _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE;
			}
			set
			{
				if (value != _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE)
				{
					//Begin Set
					byte timp014d20microphone_expreceiver_receiver_oled_display_mode = value;
					// Out-of-range input is saturated, not refused: 7 becomes 3 and 0 becomes 1.
					// The clamped value then lies in 1 to 3, which the check below accepts.
					if (timp014d20microphone_expreceiver_receiver_oled_display_mode > 3)
					{
						timp014d20microphone_expreceiver_receiver_oled_display_mode = 3;
					}
					if (timp014d20microphone_expreceiver_receiver_oled_display_mode < 1)
					{
						timp014d20microphone_expreceiver_receiver_oled_display_mode = 1;
					}

					if(IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE(timp014d20microphone_expreceiver_receiver_oled_display_mode))
					{
						_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE = timp014d20microphone_expreceiver_receiver_oled_display_mode;
					} 
					//End Set
				}
				if(_SendNotification){OnPropertyChanged("TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE"); }
			}
		}
		
		public Byte TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER
		{
			get
			{
				return _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER;
			}
			set
			{
				if (value != _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER)
				{
					//Begin Set
					byte timp014d20microphone_expreceiver_receiver_oled_timer = value;
					// The timer is saturated to 1 to 60: 200 becomes 60 and 0 becomes 1. As a
					// result, SetEPACommandPayload can never store a 0 timer even when the payload
					// carries one.
					if (timp014d20microphone_expreceiver_receiver_oled_timer > 60)
					{
						timp014d20microphone_expreceiver_receiver_oled_timer = 60;
					}
					if (timp014d20microphone_expreceiver_receiver_oled_timer < 1)
					{
						timp014d20microphone_expreceiver_receiver_oled_timer = 1;
					}

					if(IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER(timp014d20microphone_expreceiver_receiver_oled_timer))
					{
						_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER = timp014d20microphone_expreceiver_receiver_oled_timer;
					} 
					//End Set
				}
				if(_SendNotification){OnPropertyChanged("TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER"); }
			}
		}
		
		public Byte TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT
		{
			get
			{
				return _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT;
			}
			set
			{
				if (value != _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT)
				{
					//Begin Set
					byte timp014d20microphone_expreceiver_receiver_redundant = value;
					// A byte cannot be negative, so only the upper clamp has an effect here: 5
					// becomes 2 and the range is 0 to 2.
					if (timp014d20microphone_expreceiver_receiver_redundant > 2)
					{
						timp014d20microphone_expreceiver_receiver_redundant = 2;
					}
					if (timp014d20microphone_expreceiver_receiver_redundant < 0)
					{
						timp014d20microphone_expreceiver_receiver_redundant = 0;
					}

					if(IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT(timp014d20microphone_expreceiver_receiver_redundant))
					{
						_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT = timp014d20microphone_expreceiver_receiver_redundant;
					} 
					//End Set
				}
				if(_SendNotification){OnPropertyChanged("TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT"); }
			}
		}
		
		public Byte TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE
		{
			get
			{
				return _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE;
			}
			set
			{
				if (value != _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE)
				{
					//Begin Set
					byte timp014d20microphone_expreceiver_receiver_mixed_output_mute = value;
					// Same 0 to 2 saturation as REDUNDANT: 9 is stored as 2.
					if (timp014d20microphone_expreceiver_receiver_mixed_output_mute > 2)
					{
						timp014d20microphone_expreceiver_receiver_mixed_output_mute = 2;
					}
					if (timp014d20microphone_expreceiver_receiver_mixed_output_mute < 0)
					{
						timp014d20microphone_expreceiver_receiver_mixed_output_mute = 0;
					}

					if(IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE(timp014d20microphone_expreceiver_receiver_mixed_output_mute))
					{
						_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE = timp014d20microphone_expreceiver_receiver_mixed_output_mute;
					} 
					//End Set
				}
				if(_SendNotification){OnPropertyChanged("TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE"); }
			}
		}
		
		public Int16 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL
		{
			get
			{
				return _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL;
			}
			set
			{
				if (value != _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL)
				{
					//Begin Set
					Int16 timp014d20microphone_expreceiver_receiver_mixed_output_level = value;
					// The level is an Int16 kept within -100 to 0. A positive input such as 6
					// becomes 0, and -250 becomes -100. Values parsed from a payload pass through
					// this clamp too.
					if (timp014d20microphone_expreceiver_receiver_mixed_output_level > 0)
					{
						timp014d20microphone_expreceiver_receiver_mixed_output_level = 0;
					}
					if (timp014d20microphone_expreceiver_receiver_mixed_output_level < -100)
					{
						timp014d20microphone_expreceiver_receiver_mixed_output_level = -100;
					}

					if(IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL(timp014d20microphone_expreceiver_receiver_mixed_output_level))
					{
						_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL = timp014d20microphone_expreceiver_receiver_mixed_output_level;
					} 
					//End Set
				}
				if(_SendNotification){OnPropertyChanged("TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL"); }
			}
		}
		
		public Byte TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE
		{
			get
			{
				return _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE;
			}
			set
			{
				if (value != _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE)
				{
					//Begin Set
					byte timp014d20microphone_expreceiver_receiver_channel_mode = value;
					// Same 0 to 2 saturation: 3 is stored as 2.
					if (timp014d20microphone_expreceiver_receiver_channel_mode > 2)
					{
						timp014d20microphone_expreceiver_receiver_channel_mode = 2;
					}
					if (timp014d20microphone_expreceiver_receiver_channel_mode < 0)
					{
						timp014d20microphone_expreceiver_receiver_channel_mode = 0;
					}

					if(IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE(timp014d20microphone_expreceiver_receiver_channel_mode))
					{
						_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE = timp014d20microphone_expreceiver_receiver_channel_mode;
					} 
					//End Set
				}
				if(_SendNotification){OnPropertyChanged("TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE"); }
			}
		}
		
		public UInt32 ID
		{
			get
			{
				return _TIMP014D20Microphone_ExpRECEIVER.ID;
			}
			set
			{
				if (value != _TIMP014D20Microphone_ExpRECEIVER.ID)
				{
					//Begin Set
					UInt32 id = value;
					// The ceiling is UInt32.MaxValue - 255, which is 4294967040. Input of
					// 4294967295 is stored as 4294967040, and any value up to the ceiling is kept
					// as given.
					if (id > UInt32.MaxValue - 255)
					{
						id = UInt32.MaxValue - 255;
					}
					if (id < UInt32.MinValue)
					{
						id = UInt32.MinValue;
					}

					if(IsValidID(id))
					{
						_TIMP014D20Microphone_ExpRECEIVER.ID = id;
					} 
					//End Set
				}
				if(_SendNotification){OnPropertyChanged("ID"); }
			}
		}
		
		public string RmrLabel
		{
			get
			{
				return _TIMP014D20Microphone_ExpRECEIVER.RmrLabel;
			}
			set
			{
				// Non-null labels of up to 255 characters are stored. A longer or null value is
				// rejected and the previous label stays.
				if (value != _TIMP014D20Microphone_ExpRECEIVER.RmrLabel)
				{
					//Begin Set
					string rmrlabel = value;
					if(IsValidRmrLabel(rmrlabel))
					{
						_TIMP014D20Microphone_ExpRECEIVER.RmrLabel = rmrlabel;
					} 
					//End Set
				}
				if(_SendNotification){OnPropertyChanged("RmrLabel"); }
			}
		}
		
		public string RmrType
		{
			get
			{
				return _TIMP014D20Microphone_ExpRECEIVER.RmrType;
			}
			set
			{
				// Same rule as RmrLabel: non-null and at most 255 characters, otherwise the old
				// value is kept.
				if (value != _TIMP014D20Microphone_ExpRECEIVER.RmrType)
				{
					//Begin Set
					string rmrtype = value;
					if(IsValidRmrType(rmrtype))
					{
						_TIMP014D20Microphone_ExpRECEIVER.RmrType = rmrtype;
					} 
					//End Set
				}
				if(_SendNotification){OnPropertyChanged("RmrType"); }
			}
		}
		
		/// <summary>
		/// The per-setting metadata. ParameterNumber is the slot number written into config lines
		/// and matched by GetEPAMacroString. MaxParameterSize is the field width used by the
		/// payload methods and summed by GetEPAPayloadLength. Changing a size shifts every later
		/// field in the payload.
		/// </summary>
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME_ParameterNumber{ get  { return 1; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize{ get  { return 27; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME_PropertyID{ get  { return 2355; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_ParameterNumber{ get  { return 2; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize{ get  { return 3; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_PropertyID{ get  { return 2356; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_ParameterNumber{ get  { return 3; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize{ get  { return 4; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_PropertyID{ get  { return 2357; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_ParameterNumber{ get  { return 4; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize{ get  { return 3; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_PropertyID{ get  { return 2358; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_ParameterNumber{ get  { return 5; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize{ get  { return 3; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_PropertyID{ get  { return 2359; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_ParameterNumber{ get  { return 6; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize{ get  { return 8; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_PropertyID{ get  { return 2360; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_ParameterNumber{ get  { return 7; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize{ get  { return 3; } }
		public static UInt32 TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_PropertyID{ get  { return 2361; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0. They add nothing to the
		/// payload length and have no slot in the config lines or the macro switch.
		/// </summary>
		public static UInt32 ID_ParameterNumber{ get  { return 0; } }
		public static UInt32 ID_MaxParameterSize{ get  { return 0; } }
		public static UInt32 ID_PropertyID{ get  { return 5480; } }
		public static UInt32 RmrLabel_ParameterNumber{ get  { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize{ get  { return 0; } }
		public static UInt32 RmrLabel_PropertyID{ get  { return 65538; } }
		public static UInt32 RmrType_ParameterNumber{ get  { return 0; } }
		public static UInt32 RmrType_MaxParameterSize{ get  { return 0; } }
		public static UInt32 RmrType_PropertyID{ get  { return 65539; } }
		
		/// <summary>
		/// The single instance of the backing struct. Because it is a field and not a property, the
		/// setters' member assignments change this object's copy in place.
		/// </summary>
		private STIMP014D20Microphone_ExpRECEIVER _TIMP014D20Microphone_ExpRECEIVER;
		/// <summary>
		/// Assigns through the setters, so each default passes the clamps and raises its own
		/// PropertyChanged when notification is on. The defaults are: empty name, display mode 1,
		/// timer 1, and zero for redundant, mute, level, channel mode and ID. Calling it later
		/// resets an existing instance.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME = "";
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE = 1;
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER = 1;
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT = 0;
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE = 0;
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL = 0;
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies in declaration order through the setters, so each value is clamped and checked
		/// again and each one raises its own PropertyChanged. Call SetSendNotification(false) first
		/// to copy without ten events. A null source throws NullReferenceException at the first
		/// read.
		/// </summary>
		public void SetValues(CTIMP014D20Microphone_ExpRECEIVER timp014d20microphone_expreceiver)
		{   		    
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME = timp014d20microphone_expreceiver.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME;
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE = timp014d20microphone_expreceiver.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE;
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER = timp014d20microphone_expreceiver.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER;
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT = timp014d20microphone_expreceiver.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT;
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE = timp014d20microphone_expreceiver.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE;
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL = timp014d20microphone_expreceiver.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL;
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE = timp014d20microphone_expreceiver.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE;
			ID = timp014d20microphone_expreceiver.ID;
			RmrLabel = timp014d20microphone_expreceiver.RmrLabel;
			RmrType = timp014d20microphone_expreceiver.RmrType;
        }

		/// <summary>
		/// Reads the other object's private struct directly and compares strings by value. A null
		/// argument or another type gives false. An instance of a derived class passes the type
		/// test and is equal when these ten fields match.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP014D20Microphone_ExpRECEIVER))
				return false;
			
			CTIMP014D20Microphone_ExpRECEIVER tIMP014D20Microphone_ExpRECEIVER = (CTIMP014D20Microphone_ExpRECEIVER)other;
			return _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME == tIMP014D20Microphone_ExpRECEIVER._TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME
				&& _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE == tIMP014D20Microphone_ExpRECEIVER._TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE
				&& _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER == tIMP014D20Microphone_ExpRECEIVER._TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER
				&& _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT == tIMP014D20Microphone_ExpRECEIVER._TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT
				&& _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE == tIMP014D20Microphone_ExpRECEIVER._TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE
				&& _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL == tIMP014D20Microphone_ExpRECEIVER._TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL
				&& _TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE == tIMP014D20Microphone_ExpRECEIVER._TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE
				&& _TIMP014D20Microphone_ExpRECEIVER.ID == tIMP014D20Microphone_ExpRECEIVER._TIMP014D20Microphone_ExpRECEIVER.ID
				&& _TIMP014D20Microphone_ExpRECEIVER.RmrLabel == tIMP014D20Microphone_ExpRECEIVER._TIMP014D20Microphone_ExpRECEIVER.RmrLabel
				&& _TIMP014D20Microphone_ExpRECEIVER.RmrType == tIMP014D20Microphone_ExpRECEIVER._TIMP014D20Microphone_ExpRECEIVER.RmrType
			;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
				
		public virtual bool IsValid()
		{
			return IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME(_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME)
				|| IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE(_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE)
				|| IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER(_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER)
				|| IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT(_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT)
				|| IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE(_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE)
				|| IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL(_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL)
				|| IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE(_TIMP014D20Microphone_ExpRECEIVER.TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE)
				|| IsValidID(_TIMP014D20Microphone_ExpRECEIVER.ID)
				|| IsValidRmrLabel(_TIMP014D20Microphone_ExpRECEIVER.RmrLabel)
				|| IsValidRmrType(_TIMP014D20Microphone_ExpRECEIVER.RmrType);
		}
		
		/// <summary>
		/// Builds the prefix from sub-block 5 and the ID: ID 12 gives "5,12,". It then appends the
		/// seven parameter lines through the other overload.
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			String configBeginning = String.Format("{0},{1},",(UInt16)5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
		
		/// <summary>
		/// Lets the caller supply its own prefix in place of the "5,ID," one. configString is
		/// extended, not replaced, so the caller decides whether to start from empty.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref String configString)
		{
            // Each line is prefix, sub-block 5, parameter number, then value, ending in CRLF. With
            // prefix "5,12," and name "Stage" this gives "5,12,5,1,Stage\r\n". A level of -20
            // later gives "5,12,5,6,-20\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME_ParameterNumber, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_ParameterNumber, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_ParameterNumber, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_ParameterNumber, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_ParameterNumber, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_ParameterNumber, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_ParameterNumber, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE);
        }
		
		/// <summary>
		/// Replaces configString instead of appending and leaves no trailing comma: ID 12 gives
		/// "5,12".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}",(UInt16)5, ID);
		}
			
		/// <summary>
		/// Returns the current value of one parameter, selected by sub-block and parameter number.
		/// The result holds only the prefix and the value. For example, prefix "P", sub-block 5,
		/// parameter 3 and timer 10 give "P,10".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Cleared first so that an unmatched sub-block or parameter number returns an empty
			// string instead of whatever the caller passed in.
			macrostring = string.Empty;
			string configString = String.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
			// Only sub-block 5, the same number written into the config strings, maps to these
			// parameters. Any other sub-block leaves the result empty.
			if (subBlockNumber == 5)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER);
						break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL);
						break;
					case 7:
						macrostring = String.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE);
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Sums the field widths: 27 + 3 + 4 + 3 + 3 + 8 + 3 + 0 = 51, so payloadLength becomes
		/// "51". ID contributes its size of 0.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			UInt32 length = TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize
				 + TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize
				 + TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize
				 + TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize
				 + TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize
				 + TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize
				 + TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize
				 + ID_MaxParameterSize
			;
			payloadLength = String.Format("{0}", length);
		}			

		/// <summary>
		/// Appends the fields in a fixed order: name, display mode, timer, redundant, mute, level,
		/// channel mode. SetEPACommandPayload reads them back in the same order, so the two must
		/// change together. The name is right-padded with '\0' to 27 characters; the setter caps it
		/// at 27, so this field is always exactly 27 wide.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			//Begin Payload
			payload += TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME.PadRight((Int32)TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize, '\0');
			// Each number is passed to C1Packet.ConvertNumberToString with its field width and the
			// length of its decimal text. For example, a level of -20 passes width 8 and text
			// length 3.
			payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE.ToString().Length);
			//End Payload
        }
                        
		
		/// <summary>
		/// Parses a payload in the layout GetEPACommandPayload writes, starting at index 0. ID,
		/// RmrLabel and RmrType are left untouched. Each value goes through its setter, so clamping
		/// applies and each field raises its own notification.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			//Begin Payload
			Int32 index = 0;
			// Takes the first 27 characters and trims '\0' from both ends. A payload shorter than
			// 27 characters makes Substring throw ArgumentOutOfRangeException.
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME = payload.Substring(index, (Int32)TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize).Trim('\0');
			// Moves past the fixed-width name so the first number is read starting at index 27.
			index += (Int32)TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize;
			// The helper takes index by ref and moves it on for the next field, so the reads must
			// stay in this order. Convert.ToByte throws when the parsed number falls outside 0 to
			// 255.
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize));
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize));
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize));
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize));
			// The level is converted with ToInt16 so negative values parse. It is then clamped by
			// the setter to -100 to 0.
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize));
			TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize));
			//End Payload
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification again, so a derived class calling this directly is also
		/// silenced while notification is off. Nothing is raised when there are no subscribers.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
		}

		/// <summary>
		/// Called with no argument, this turns notification back on. Values set while it was off
		/// raise no catch-up events.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true)
		{
			_SendNotification = send;
		}

		//Begin IsValid functions
		protected bool IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME(string timp014d20microphone_expreceiver_receiver_name)
		{
			// Accepts any non-null name of up to 27 characters, including the empty string. The
			// setter uses the result to refuse a value, not to shorten it.
			bool retval = true;
			if (timp014d20microphone_expreceiver_receiver_name == null || timp014d20microphone_expreceiver_receiver_name.Length < 0 || timp014d20microphone_expreceiver_receiver_name.Length > (Int32)TIMP014D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize)
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Accepts display modes 1 to 3.
		/// </summary>
		protected bool IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE(Byte timp014d20microphone_expreceiver_receiver_oled_display_mode)
		{
			bool retval = true;
			if (timp014d20microphone_expreceiver_receiver_oled_display_mode < 1 || timp014d20microphone_expreceiver_receiver_oled_display_mode > 3)
			{
				retval = false;
			}
			else if (((timp014d20microphone_expreceiver_receiver_oled_display_mode - 1) % 1 != 0) && (timp014d20microphone_expreceiver_receiver_oled_display_mode != 3)){
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Accepts timer values 1 to 60.
		/// </summary>
		protected bool IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER(Byte timp014d20microphone_expreceiver_receiver_oled_timer)
		{
			bool retval = true;
			if (timp014d20microphone_expreceiver_receiver_oled_timer < 1 || timp014d20microphone_expreceiver_receiver_oled_timer > 60)
			{
				retval = false;
			}
			else if (((timp014d20microphone_expreceiver_receiver_oled_timer - 1) % 1 != 0) && (timp014d20microphone_expreceiver_receiver_oled_timer != 60)){
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Accepts 0 to 2.
		/// </summary>
		protected bool IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT(Byte timp014d20microphone_expreceiver_receiver_redundant)
		{
			bool retval = true;
			if (timp014d20microphone_expreceiver_receiver_redundant < 0 || timp014d20microphone_expreceiver_receiver_redundant > 2)
			{
				retval = false;
			}
			else if ((timp014d20microphone_expreceiver_receiver_redundant % 1 != 0) && (timp014d20microphone_expreceiver_receiver_redundant != 2)){
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Accepts 0 to 2.
		/// </summary>
		protected bool IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE(Byte timp014d20microphone_expreceiver_receiver_mixed_output_mute)
		{
			bool retval = true;
			if (timp014d20microphone_expreceiver_receiver_mixed_output_mute < 0 || timp014d20microphone_expreceiver_receiver_mixed_output_mute > 2)
			{
				retval = false;
			}
			else if ((timp014d20microphone_expreceiver_receiver_mixed_output_mute % 1 != 0) && (timp014d20microphone_expreceiver_receiver_mixed_output_mute != 2)){
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Accepts levels from -100 to 0 inclusive.
		/// </summary>
		protected bool IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL(Int16 timp014d20microphone_expreceiver_receiver_mixed_output_level)
		{
			bool retval = true;
			if (timp014d20microphone_expreceiver_receiver_mixed_output_level < -100 || timp014d20microphone_expreceiver_receiver_mixed_output_level > 0)
			{
				retval = false;
			}
			else if (((timp014d20microphone_expreceiver_receiver_mixed_output_level - -100) % 1 != 0) && (timp014d20microphone_expreceiver_receiver_mixed_output_level != 0)){
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Accepts channel modes 0 to 2.
		/// </summary>
		protected bool IsValidTIMP014D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE(Byte timp014d20microphone_expreceiver_receiver_channel_mode)
		{
			bool retval = true;
			if (timp014d20microphone_expreceiver_receiver_channel_mode < 0 || timp014d20microphone_expreceiver_receiver_channel_mode > 2)
			{
				retval = false;
			}
			else if ((timp014d20microphone_expreceiver_receiver_channel_mode % 1 != 0) && (timp014d20microphone_expreceiver_receiver_channel_mode != 2)){
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Accepts IDs from 0 to 4294967040 (UInt32.MaxValue - 255), the same ceiling the ID setter
		/// clamps to.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool retval = true;
			if (id < UInt32.MinValue || id > UInt32.MaxValue - 255)
			{
				retval = false;
			}
			else if ((id % 1 != 0) && (id != UInt32.MaxValue - 255)){
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Accepts any non-null label of up to 255 characters, empty included.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retval = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Accepts any non-null type string of up to 255 characters, empty included.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool retval = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				retval = false;
			}
			return retval;
		}

		//End IsValid functions

	}

}
