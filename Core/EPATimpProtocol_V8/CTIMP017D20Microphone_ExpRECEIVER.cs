/*
 * Models one receiver's settings as an object that raises change notifications. It holds seven
 * device parameters, an ID and two free-text strings in one private struct. Each property setter
 * skips a value equal to the stored one, clamps numbers into their range, runs the matching
 * IsValid check, and then raises PropertyChanged while notifications are on. The static
 * ParameterNumber and MaxParameterSize values drive the text formats: config lines, single macro
 * values, and a fixed-width command payload. GetEPACommandPayload and SetEPACommandPayload must
 * keep the same field order. Both constructors route defaults and copies through the setters, so
 * every stored value passes the same clamping and checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

using PelreTix;


namespace EPATimpProtocol_V8
{
	using TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_FieldType = System.String;
	using TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_FieldType = System.Byte;
	using TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_FieldType = System.Byte;
	using TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_FieldType = System.Byte;
	using TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_FieldType = System.Byte;
	using TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_FieldType = System.Int16;
	using TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_FieldType = System.Byte;
	using ID_FieldType = System.UInt32;
	using RmrLabel_FieldType = System.String;
	using RmrType_FieldType = System.String;	

	public partial class CTIMP017D20Microphone_ExpRECEIVER : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Holds the backing value of every public property in one value-type instance. The
		/// properties go through it, while Equals, IsValid and the constructor read or write its
		/// fields directly, bypassing the setters' clamping and notification.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
		private struct STIMP017D20Microphone_ExpRECEIVER
		{      
			public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME;      
			public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE;      
			public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER;      
			public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT;      
			public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE;      
			public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL;      
			public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE;                         
			public ID_FieldType ID;			
			public RmrLabel_FieldType RmrLabel;
			public RmrType_FieldType RmrType;			
		}

		/// <summary>
		/// Being a struct, its numeric fields start at zero and its string fields at null until the
		/// constructor runs.
		/// </summary>
		STIMP017D20Microphone_ExpRECEIVER _TIMP017D20Microphone_ExpRECEIVER; 
		 
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true. It is read by every setter and again inside OnPropertyChanged, and only
		/// SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification = true;


		/// <summary>
		/// Sets the string fields to String.Empty before anything else, so no setter or validator
		/// ever sees a null stored string.
		/// </summary>
		public CTIMP017D20Microphone_ExpRECEIVER() 
		{ 
			this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME = String.Empty;									
			this._TIMP017D20Microphone_ExpRECEIVER.RmrLabel = String.Empty;			
			this._TIMP017D20Microphone_ExpRECEIVER.RmrType = String.Empty;			
			// SetDefaultValues is virtual, so a subclass override runs here, before that
			// subclass's own constructor body.
			SetDefaultValues();
		}

		/// <summary>
		/// Builds a default instance first and then copies the other instance's values over it
		/// through the setters.
		/// </summary>
		public CTIMP017D20Microphone_ExpRECEIVER( CTIMP017D20Microphone_ExpRECEIVER timp017d20microphone_expreceiver ) : this()
		{
			// A null argument throws NullReferenceException inside SetValues at the first property
			// read.
			SetValues(timp017d20microphone_expreceiver);
		}


	  ~CTIMP017D20Microphone_ExpRECEIVER() {}
 

		/// <summary>
		/// The name has no clamping step. A null value or one longer than 27 characters fails the
		/// validator and is dropped rather than truncated, so a 30-character name leaves the old
		/// name in place.
		/// </summary>
		public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME
		{
			get{		  
				return this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME;
			}		

			set 
			{
				// String != in C# compares contents, so assigning an equal string skips validation
				// and storage but still reaches the notification below.
				if (value != this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME)
				{		
					TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_FieldType newValue = value;
					if (IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME(newValue)) 
					{
						this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME = newValue;
					}
				}
				// The event fires whether the value was stored, unchanged or rejected, so
				// listeners must not take an event as proof that the value changed.
				if (this._SendNotification) {
					OnPropertyChanged("TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME");
				}
			}
		}		

		
		/// <summary>
		/// Valid range is 1 to 3. The setter clamps first, so out-of-range input is stored as the
		/// nearest bound rather than being rejected.
		/// </summary>
		public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE
		{
			get{		  
				return this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE;
			}		

			set 
			{
				if (value != this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE)
				{		
					TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_FieldType newValue = value;
					// Clamping is done in two steps, upper bound then lower bound. For example, 7
					// becomes 3 and 0 becomes 1, and the validator then accepts either.
					newValue = (newValue >  3 ) ? ((System.Byte)( 3  )) : newValue;
					newValue = (newValue <  1 ) ? ((System.Byte)( 1  )) : newValue;					
					if (IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE(newValue)) 
					{
						this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE = newValue;
					}
				}
				if (this._SendNotification) {
					OnPropertyChanged("TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE");
				}
			}
		}		

		
		/// <summary>
		/// Range 1 to 60 by clamping. For example, setting 200 stores 60 and setting 0 stores 1.
		/// </summary>
		public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER
		{
			get{		  
				return this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER;
			}		

			set 
			{
				// The equality test uses the raw input, so with 60 stored, setting 200 passes this
				// test, clamps to 60, and rewrites the same value.
				if (value != this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER)
				{		
					TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_FieldType newValue = value;
					newValue = (newValue >  60 ) ? ((System.Byte)( 60  )) : newValue;
					newValue = (newValue <  1 ) ? ((System.Byte)( 1  )) : newValue;					
					if (IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER(newValue)) 
					{
						this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER = newValue;
					}
				}
				if (this._SendNotification) {
					OnPropertyChanged("TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER");
				}
			}
		}		

		
		/// <summary>
		/// Range 0 to 2. For example, setting 5 stores 2. The mute and channel-mode setters below
		/// follow the same pattern with the same bounds.
		/// </summary>
		public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT
		{
			get{		  
				return this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT;
			}		

			set 
			{
				if (value != this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT)
				{		
					TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_FieldType newValue = value;
					newValue = (newValue >  2 ) ? ((System.Byte)( 2  )) : newValue;
					newValue = (newValue <  0 ) ? ((System.Byte)( 0  )) : newValue;					
					if (IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT(newValue)) 
					{
						this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT = newValue;
					}
				}
				if (this._SendNotification) {
					OnPropertyChanged("TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT");
				}
			}
		}		

		
		public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE
		{
			get{		  
				return this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE;
			}		

			set 
			{
				if (value != this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE)
				{		
					TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_FieldType newValue = value;
					newValue = (newValue >  2 ) ? ((System.Byte)( 2  )) : newValue;
					newValue = (newValue <  0 ) ? ((System.Byte)( 0  )) : newValue;					
					if (IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE(newValue)) 
					{
						this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE = newValue;
					}
				}
				if (this._SendNotification) {
					OnPropertyChanged("TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE");
				}
			}
		}		

		
		/// <summary>
		/// Signed 16-bit, kept between -100 and 0. For example, 5 becomes 0 and -150 becomes -100.
		/// </summary>
		public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL
		{
			get{		  
				return this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL;
			}		

			set 
			{
				if (value != this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL)
				{		
					TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_FieldType newValue = value;
					newValue = (newValue >  0 ) ? ((System.Int16)( 0  )) : newValue;
					newValue = (newValue <  -100 ) ? ((System.Int16)( -100  )) : newValue;					
					if (IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL(newValue)) 
					{
						this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL = newValue;
					}
				}
				if (this._SendNotification) {
					OnPropertyChanged("TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL");
				}
			}
		}		

		
		public TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_FieldType TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE
		{
			get{		  
				return this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE;
			}		

			set 
			{
				if (value != this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE)
				{		
					TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_FieldType newValue = value;
					newValue = (newValue >  2 ) ? ((System.Byte)( 2  )) : newValue;
					newValue = (newValue <  0 ) ? ((System.Byte)( 0  )) : newValue;					
					if (IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE(newValue)) 
					{
						this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE = newValue;
					}
				}
				if (this._SendNotification) {
					OnPropertyChanged("TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE");
				}
			}
		}		

						
		/// <summary>
		/// Clamped to at most 4294967040. For example, uint.MaxValue is stored as 4294967040. The
		/// ID appears in config and group strings but not in the command payload.
		/// </summary>
		public ID_FieldType ID
		{
			get{		  
				return this._TIMP017D20Microphone_ExpRECEIVER.ID;
			}		

			set 
			{
				if (value != this._TIMP017D20Microphone_ExpRECEIVER.ID)
				{		
					ID_FieldType newValue = value;
					newValue = (newValue >  4294967040 ) ?  4294967040   : newValue;
					newValue = (newValue <  0 ) ?  0   : newValue;					
					if (IsValidID(newValue)) 
					{
						this._TIMP017D20Microphone_ExpRECEIVER.ID = newValue;
					}
				}
				if (this._SendNotification) {
					OnPropertyChanged("ID");
				}
			}
		}		

		
		/// <summary>
		/// Holds up to 255 characters with no clamping. A null or longer value fails
		/// IsValidRmrLabel and is ignored. RmrType below behaves the same.
		/// </summary>
		public RmrLabel_FieldType RmrLabel
		{
			get{		  
				return this._TIMP017D20Microphone_ExpRECEIVER.RmrLabel;
			}		

			set 
			{
				if (value != this._TIMP017D20Microphone_ExpRECEIVER.RmrLabel)
				{		
					RmrLabel_FieldType newValue = value;					
					if (IsValidRmrLabel(newValue)) 
					{
						this._TIMP017D20Microphone_ExpRECEIVER.RmrLabel = newValue;
					}
				}
				if (this._SendNotification) {
					OnPropertyChanged("RmrLabel");
				}
			}
		}		

		
		public RmrType_FieldType RmrType
		{
			get{		  
				return this._TIMP017D20Microphone_ExpRECEIVER.RmrType;
			}		

			set 
			{
				if (value != this._TIMP017D20Microphone_ExpRECEIVER.RmrType)
				{		
					RmrType_FieldType newValue = value;					
					if (IsValidRmrType(newValue)) 
					{
						this._TIMP017D20Microphone_ExpRECEIVER.RmrType = newValue;
					}
				}
				if (this._SendNotification) {
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// The ParameterNumber values 1 to 7 give each device parameter's position. That position
		/// is used in the config lines, matched by the macro switch cases, and mirrors the payload
		/// field order.
		/// </summary>
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_ParameterNumber
		{
			get{ return 1; }	
		}
	
		/// <summary>
		/// 27 is used three times: as the name's payload slot width, as its PadRight width, and as
		/// the length limit in the validator. All three must stay equal for payload reads to line
		/// up.
		/// </summary>
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize
		{
			get{ return 27; }	
		}
		
		/// <summary>
		/// The seven device parameters carry PropertyID values 2397 through 2403, following
		/// ParameterNumber order.
		/// </summary>
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_PropertyID
		{
			get{ return 2397; }	
		}

		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_ParameterNumber
		{
			get{ return 2; }	
		}
	
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize
		{
			get{ return 3; }	
		}
		
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_PropertyID
		{
			get{ return 2398; }	
		}

		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_ParameterNumber
		{
			get{ return 3; }	
		}
	
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize
		{
			get{ return 4; }	
		}
		
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_PropertyID
		{
			get{ return 2399; }	
		}

		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_ParameterNumber
		{
			get{ return 4; }	
		}
	
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize
		{
			get{ return 3; }	
		}
		
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_PropertyID
		{
			get{ return 2400; }	
		}

		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_ParameterNumber
		{
			get{ return 5; }	
		}
	
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize
		{
			get{ return 3; }	
		}
		
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_PropertyID
		{
			get{ return 2401; }	
		}

		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_ParameterNumber
		{
			get{ return 6; }	
		}
	
		/// <summary>
		/// Payload slot width for the level. This 8 counts toward the total returned by
		/// GetEPAPayloadLength.
		/// </summary>
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize
		{
			get{ return 8; }	
		}
		
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_PropertyID
		{
			get{ return 2402; }	
		}

		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_ParameterNumber
		{
			get{ return 7; }	
		}
	
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize
		{
			get{ return 3; }	
		}
		
		public static UInt32 TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_PropertyID
		{
			get{ return 2403; }	
		}

		/// <summary>
		/// ID, RmrLabel and RmrType use 0 for both ParameterNumber and MaxParameterSize. They
		/// appear in no per-parameter config line, macro case or payload slot. ID_MaxParameterSize
		/// is added into the payload length but contributes nothing.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get{ return 0; }	
		}

		
		public static UInt32 ID_MaxParameterSize
		{
			get{ return 0; }	
		}
		
		public static UInt32 ID_PropertyID
		{
			get{ return 5480; }	
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get{ return 0; }	
		}

		
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get{ return 0; }	
		}
		
		public static UInt32 RmrLabel_PropertyID
		{
			get{ return 65538; }	
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get{ return 0; }	
		}

		
		public static UInt32 RmrType_MaxParameterSize
		{
			get{ return 0; }	
		}
		
		public static UInt32 RmrType_PropertyID
		{
			get{ return 65539; }	
		}
        
		
		/// <summary>
		/// Every default goes through its setter, so each one is clamped and checked, and each
		/// assignment can raise PropertyChanged.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			
			// The name is already String.Empty from the constructor, so this assignment changes
			// nothing and only raises an event.
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME = "";
			// The struct holds 0 here, so this differs from the stored value, passes the 1-to-3
			// check, and is stored. The timer on the next line is handled the same way.
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE =1;
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER =1;
			// The remaining numeric defaults equal the struct's zeroes, so they store nothing and
			// only notify.
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT =0;
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE =0;
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL =0;
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE =0;			
			this.ID = 0; 
			
			this.RmrLabel = "";
			this.RmrType = "";			
		}
		
		
		/// <summary>
		/// Copies in field order through the setters, so each value is clamped and checked again
		/// and can raise one event per field. Turning notifications off beforehand suppresses those
		/// events.
		/// </summary>
		public void SetValues(CTIMP017D20Microphone_ExpRECEIVER timp017d20microphone_expreceiver)
		{			
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME = timp017d20microphone_expreceiver.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME;		
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE = timp017d20microphone_expreceiver.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE;		
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER = timp017d20microphone_expreceiver.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER;		
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT = timp017d20microphone_expreceiver.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT;		
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE = timp017d20microphone_expreceiver.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE;		
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL = timp017d20microphone_expreceiver.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL;		
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE = timp017d20microphone_expreceiver.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE;								
			this.ID = timp017d20microphone_expreceiver.ID;
			this.RmrLabel = timp017d20microphone_expreceiver.RmrLabel;
			this.RmrType = timp017d20microphone_expreceiver.RmrType;
		}

		/// <summary>
		/// Compares the stored struct fields directly, with strings compared by contents.
		/// _UnknownNodes and _UnknownAttributes play no part in the comparison.
		/// </summary>
		public override bool Equals( object other )
		{
			// The is test is false for null and for unrelated types, so those cases fall through
			// to return false.
			if (other is CTIMP017D20Microphone_ExpRECEIVER)
			{
				return this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME == ((CTIMP017D20Microphone_ExpRECEIVER)other)._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME &&
					this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE == ((CTIMP017D20Microphone_ExpRECEIVER)other)._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE &&
					this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER == ((CTIMP017D20Microphone_ExpRECEIVER)other)._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER &&
					this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT == ((CTIMP017D20Microphone_ExpRECEIVER)other)._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT &&
					this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE == ((CTIMP017D20Microphone_ExpRECEIVER)other)._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE &&
					this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL == ((CTIMP017D20Microphone_ExpRECEIVER)other)._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL &&
					this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE == ((CTIMP017D20Microphone_ExpRECEIVER)other)._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE &&
					this._TIMP017D20Microphone_ExpRECEIVER.ID == ((CTIMP017D20Microphone_ExpRECEIVER)other)._TIMP017D20Microphone_ExpRECEIVER.ID &&
					this._TIMP017D20Microphone_ExpRECEIVER.RmrLabel == ((CTIMP017D20Microphone_ExpRECEIVER)other)._TIMP017D20Microphone_ExpRECEIVER.RmrLabel &&
					this._TIMP017D20Microphone_ExpRECEIVER.RmrType == ((CTIMP017D20Microphone_ExpRECEIVER)other)._TIMP017D20Microphone_ExpRECEIVER.RmrType;
			}
			return false;
		}
	
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}	
	
		
		public virtual bool IsValid()
		{			
			// The checks are joined with &&, so this returns true only when every field passes
			// its check.
			return		
				IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME(this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME) &&
				IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE(this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE) &&
				IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER(this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER) &&
				IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT(this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT) &&
				IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE(this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE) &&
				IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL(this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL) &&
				IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE(this._TIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE) &&
				IsValidID(this._TIMP017D20Microphone_ExpRECEIVER.ID) &&
				IsValidRmrLabel(this._TIMP017D20Microphone_ExpRECEIVER.RmrLabel) &&
				IsValidRmrType(this._TIMP017D20Microphone_ExpRECEIVER.RmrType);
		}
		
		
		
		/// <summary>
		/// The prefix is "5," followed by the ID and a comma. For example, with ID 12 and OLED
		/// timer 30, one of the appended lines reads "5,12,5,3,30".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", (ushort)5, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		
		/// <summary>
		/// Appends seven CRLF-terminated lines to whatever configString already holds. Each line is
		/// the caller's prefix, then 5, the parameter number, and the value's default text form.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{									
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_ParameterNumber, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_ParameterNumber, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_ParameterNumber, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_ParameterNumber, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_ParameterNumber, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_ParameterNumber, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_ParameterNumber, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE);
		}
		
		
		/// <summary>
		/// Replaces configString instead of appending to it, and writes "5," plus the ID with no
		/// trailing comma or line end. For example, ID 12 gives "5,12".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{																
			configString = string.Format("{0},{1}", (ushort)5, ID);
			
		}
		
		/// <summary>
		/// Produces "prefix,value" for one parameter. For example, prefix "M", sub-block 5,
		/// parameter 6 and a level of -20 give "M,-20".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{									
			// Cleared first, so any sub-block other than 5, or any parameter number outside 1 to
			// 7, returns an empty string.
			macrostring = string.Empty;		
		
			string commonBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		
			if (subBlockNumber == 5)
			{
				switch (parameterNumber)
				{
					case 1:							
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME);
						break;
					case 2:							
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE);
						break;
					case 3:							
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER);
						break;
					case 4:							
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT);
						break;
					case 5:							
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE);
						break;
					case 6:							
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL);
						break;
					case 7:							
						macrostring = string.Format("{0},{1}", prefix, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE);
						break;
				}
			}
		}
		
		
		/// <summary>
		/// Adds the slot widths 27+3+4+3+3+8+3+0 and returns the total, 51, as decimal text.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{													
			uint commandLength = TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize + TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize + TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize + TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize + TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize + TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize + TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize + ID_MaxParameterSize;			
			payloadLength = string.Format("{0}", commandLength);

		}
		
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The name is NUL-padded to its 27-character slot, matching SetEPACommandPayload which
			// always consumes 27 characters for it.
			payload = payload + this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME.PadRight((int)TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize, '\0');			
			// Each numeric field is passed to C1Packet.ConvertNumberToString with its slot width
			// and the digit count of its decimal text. For example, a timer of 30 goes in with
			// width 4 and length 2.
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE, TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize, this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE.ToString().Length);

		}
		
		
		/// <summary>
		/// Reads fields in the same order GetEPACommandPayload writes them, starting at index 0.
		/// Every value then goes through its setter, so out-of-range numbers are clamped.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadPosition = 0;
			// Substring throws ArgumentOutOfRangeException when the payload is shorter than 27
			// characters. Trim('\0') removes the NUL padding from both ends.
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME = payload.Substring(payloadPosition, (int)CTIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize).Trim('\0');
			// The name slot has a fixed width and is skipped by hand. The numeric reads below
			// advance payloadPosition themselves through the ref argument.
			payloadPosition = payloadPosition + (int)CTIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_MaxParameterSize;
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_MaxParameterSize));
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_MaxParameterSize));
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_MaxParameterSize));
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_MaxParameterSize));
			// The only signed field. It is converted with Convert.ToInt16 so negative levels down
			// to -100 survive.
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_MaxParameterSize));
			this.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, CTIMP017D20Microphone_ExpRECEIVER.TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_MaxParameterSize));
		}
		
		
		/// <summary>
		/// With send false, the setters still store values but raise no events. OnPropertyChanged
		/// also checks the flag, so direct calls are silenced as well.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{			
			_SendNotification = send;
		}
			
		
		
		/// <summary>
		/// Rejects null and any name longer than 27 characters. An empty string is accepted.
		/// </summary>
		protected bool IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME(TIMP017D20Microphone_ExpRECEIVER_RECEIVER_NAME_FieldType timp017d20microphone_expreceiver_receiver_name)
		{
			bool isValid=true;
			if (	timp017d20microphone_expreceiver_receiver_name == null			||
					timp017d20microphone_expreceiver_receiver_name.Length < 0 	||
					timp017d20microphone_expreceiver_receiver_name.Length > 27	
				) 
			{
				isValid = false;
			}
			return isValid;
		}
		
		
		/// <summary>
		/// Accepts 1 to 3 inclusive. In the setter, clamping has already brought the value into
		/// this range before the check.
		/// </summary>
		protected bool IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE(TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_DISPLAY_MODE_FieldType timp017d20microphone_expreceiver_receiver_oled_display_mode)
		{
			bool isValid=true;
			if (	timp017d20microphone_expreceiver_receiver_oled_display_mode < 1 		||
					timp017d20microphone_expreceiver_receiver_oled_display_mode > 3		
				) 
			{
				isValid = false;
			}			
			else if (((timp017d20microphone_expreceiver_receiver_oled_display_mode - 1) % (1)) != 0 &&							
							 timp017d20microphone_expreceiver_receiver_oled_display_mode != 3)
			{
				isValid = false;
			}            
			return isValid;
		
		}
		
		/// <summary>
		/// Accepts 1 to 60 inclusive. Because the setter clamps to the same bounds first, its check
		/// accepts every value that reaches it.
		/// </summary>
		protected bool IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER(TIMP017D20Microphone_ExpRECEIVER_RECEIVER_OLED_TIMER_FieldType timp017d20microphone_expreceiver_receiver_oled_timer)
		{
			bool isValid=true;
			if (	timp017d20microphone_expreceiver_receiver_oled_timer < 1 		||
					timp017d20microphone_expreceiver_receiver_oled_timer > 60		
				) 
			{
				isValid = false;
			}			
			else if (((timp017d20microphone_expreceiver_receiver_oled_timer - 1) % (1)) != 0 &&							
							 timp017d20microphone_expreceiver_receiver_oled_timer != 60)
			{
				isValid = false;
			}            
			return isValid;
		
		}
		
		/// <summary>
		/// The upper-bound test is what enforces the rule: 3 or more fails. The mute and
		/// channel-mode validators below use the same 0-to-2 bounds.
		/// </summary>
		protected bool IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT(TIMP017D20Microphone_ExpRECEIVER_RECEIVER_REDUNDANT_FieldType timp017d20microphone_expreceiver_receiver_redundant)
		{
			bool isValid=true;
			if (	timp017d20microphone_expreceiver_receiver_redundant < 0 		||
					timp017d20microphone_expreceiver_receiver_redundant > 2		
				) 
			{
				isValid = false;
			}			
			else if (((timp017d20microphone_expreceiver_receiver_redundant - 0) % (1)) != 0 &&							
							 timp017d20microphone_expreceiver_receiver_redundant != 2)
			{
				isValid = false;
			}            
			return isValid;
		
		}
		
		protected bool IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE(TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_MUTE_FieldType timp017d20microphone_expreceiver_receiver_mixed_output_mute)
		{
			bool isValid=true;
			if (	timp017d20microphone_expreceiver_receiver_mixed_output_mute < 0 		||
					timp017d20microphone_expreceiver_receiver_mixed_output_mute > 2		
				) 
			{
				isValid = false;
			}			
			else if (((timp017d20microphone_expreceiver_receiver_mixed_output_mute - 0) % (1)) != 0 &&							
							 timp017d20microphone_expreceiver_receiver_mixed_output_mute != 2)
			{
				isValid = false;
			}            
			return isValid;
		
		}
		
		/// <summary>
		/// Accepts -100 through 0. IsValid uses it to check the stored level directly, without
		/// clamping.
		/// </summary>
		protected bool IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL(TIMP017D20Microphone_ExpRECEIVER_RECEIVER_MIXED_OUTPUT_LEVEL_FieldType timp017d20microphone_expreceiver_receiver_mixed_output_level)
		{
			bool isValid=true;
			if (	timp017d20microphone_expreceiver_receiver_mixed_output_level < -100 		||
					timp017d20microphone_expreceiver_receiver_mixed_output_level > 0		
				) 
			{
				isValid = false;
			}			
			else if (((timp017d20microphone_expreceiver_receiver_mixed_output_level - -100) % (1)) != 0 &&							
							 timp017d20microphone_expreceiver_receiver_mixed_output_level != 0)
			{
				isValid = false;
			}            
			return isValid;
		
		}
		
		protected bool IsValidTIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE(TIMP017D20Microphone_ExpRECEIVER_RECEIVER_CHANNEL_MODE_FieldType timp017d20microphone_expreceiver_receiver_channel_mode)
		{
			bool isValid=true;
			if (	timp017d20microphone_expreceiver_receiver_channel_mode < 0 		||
					timp017d20microphone_expreceiver_receiver_channel_mode > 2		
				) 
			{
				isValid = false;
			}			
			else if (((timp017d20microphone_expreceiver_receiver_channel_mode - 0) % (1)) != 0 &&							
							 timp017d20microphone_expreceiver_receiver_channel_mode != 2)
			{
				isValid = false;
			}            
			return isValid;
		
		}
				
		/// <summary>
		/// Accepts values up to 4294967040 inclusive. Anything above that fails, and the ID setter
		/// clamps to the same limit.
		/// </summary>
		protected bool IsValidID(ID_FieldType id)
		{
			bool isValid=true;
			if (	id < 0 		||
					id > 4294967040		
				) 
			{
				isValid = false;
			}			
			else if (((id - 0) % (1)) != 0 &&							
							 id != 4294967040)
			{
				isValid = false;
			}            
			return isValid;
		
		}
		
		/// <summary>
		/// Allows 0 to 255 characters and rejects null. IsValidRmrType below applies the same rule
		/// to RmrType.
		/// </summary>
		protected bool IsValidRmrLabel(RmrLabel_FieldType rmrlabel)
		{
			bool isValid=true;
			if (	rmrlabel == null			||
					rmrlabel.Length < 0 	||
					rmrlabel.Length > 255	
				) 
			{
				isValid = false;
			}
			return isValid;
		
		}
		
		protected bool IsValidRmrType(RmrType_FieldType rmrtype)
		{
			bool isValid=true;
			if (	rmrtype == null			||
					rmrtype.Length < 0 	||
					rmrtype.Length > 255	
				) 
			{
				isValid = false;
			}
			return isValid;
		
		}
		
		

		
		
		// Notification Code
		public virtual event PropertyChangedEventHandler PropertyChanged;		
	
		/// <summary>
		/// Fires only when at least one handler is attached and notifications are on. The sender is
		/// this instance, and the argument carries the property name as given.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
