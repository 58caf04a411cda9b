using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Linq;
using PelreTix;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds the locate settings (mode 0 to 1, timeout 1 to 60, enable 0 to 1) plus ID and labels.
    /// It clamps and validates assignments and converts the values to and from config lines and a
    /// fixed-order payload under code 14.
    /// </summary>
    public class CHUD002Dialog360_BmaLOCATE : INotifyPropertyChanged
   {
	
		#region Instance Data Members (protected) 
		
		/// <summary>
		/// Written as the first field and again as the sub-block number in every config line, and
		/// matched in GetEPAMacroString.
		/// </summary>
		private const ushort EPA_PROTOCOL_CODE = 14;
		private SHUD002Dialog360_BmaLOCATE _HUD002Dialog360_BmaLOCATE = new SHUD002Dialog360_BmaLOCATE();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		
		#endregion
		
		#region Properties 
		/// <summary>
		/// The property that represents the 'HUD002Dialog360_BmaLOCATE_LOCATE_MODE'
		/// </summary> 
		public byte HUD002Dialog360_BmaLOCATE_LOCATE_MODE
		{
			set
			{
				// The stored value is only replaced when it differs, but the notification below is
				// raised in either case.
				if( value != _HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_MODE )
				{
					byte locate_mode = value;
					
					// Clamps into 0 to 1, so 5 is stored as 1 instead of being rejected.
					if( locate_mode > 1 ) locate_mode = 1;
					if( locate_mode < 0 ) locate_mode = 0;
					if( IsValidHUD002Dialog360_BmaLOCATE_LOCATE_MODE( locate_mode ) )
						_HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_MODE = locate_mode;
				}
				
				// Raised even when the value was unchanged or clamped, so a bound view re-reads
				// the stored value, which may differ from what was entered.
				if( _SendNotification )OnPropertyChanged( "HUD002Dialog360_BmaLOCATE_LOCATE_MODE" );
			}
			get{ return _HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_MODE;}
		}
		
		/// <summary>
		/// The property that represents the 'HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT'
		/// </summary> 
		public byte HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT
		{
			set
			{
				if( value != _HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT )
				{
					byte locate_timeout = value;
					
					// Clamps into 1 to 60; the default is 30. For example 0 becomes 1 and 200
					// becomes 60.
					if( locate_timeout > 60 ) locate_timeout = 60;
					if( locate_timeout < 1 ) locate_timeout = 1;
					if( IsValidHUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT( locate_timeout ) )
						_HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT = locate_timeout;
				}
				
				if( _SendNotification )OnPropertyChanged( "HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT" );
			}
			get{ return _HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT;}
		}
		
		/// <summary>
		/// The property that represents the 'HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE'
		/// </summary> 
		public byte HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE
		{
			set
			{
				if( value != _HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE )
				{
					byte locate_enable = value;
					
					// Clamps into 0 to 1, so any nonzero input above 1 is stored as 1.
					if( locate_enable > 1 ) locate_enable = 1;
					if( locate_enable < 0 ) locate_enable = 0;
					if( IsValidHUD002Dialog360_BmaLOCATE_LOCATE_ENABLE( locate_enable ) )
						_HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE = locate_enable;
				}
				
				if( _SendNotification )OnPropertyChanged( "HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE" );
			}
			get{ return _HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE;}
		}
		
		/// <summary>
		/// Property that represents the property 'Id'
		/// </summary> 
		public uint ID
		{
			set
			{
				if( value != _HUD002Dialog360_BmaLOCATE.ID )
				{
					uint id = value;
					
					// 4294967040 is 0xFFFFFF00, the upper bound IsValidID accepts. Larger IDs are
					// stored as that value.
					if( id > 4294967040 )
					{
						id = 4294967040;
					}
					if( id < 0 ) id = 0;
					if( IsValidID( id ) )
						_HUD002Dialog360_BmaLOCATE.ID = id;
				}
			
				if( _SendNotification )OnPropertyChanged( "ID" );
			}
			get{ return _HUD002Dialog360_BmaLOCATE.ID; }
		}
		
		/// <summary>
		/// The property that represents the 'RmrLabel'
		/// </summary> 
		public string RmrLabel
		{
			set
			{
				// Strings are not clamped. A null or a string longer than 255 characters is
				// rejected by IsValidRmrLabel and the old value kept, but the notification is
				// still raised.
				if( value != _HUD002Dialog360_BmaLOCATE.RmrLabel )
				{
					string rmrlabel = value;
					
					if( IsValidRmrLabel( rmrlabel ) )
						_HUD002Dialog360_BmaLOCATE.RmrLabel = rmrlabel;
				}
				
				if( _SendNotification )OnPropertyChanged( "RmrLabel" );
			}
			get{ return _HUD002Dialog360_BmaLOCATE.RmrLabel;}
		}
		
		/// <summary>
		/// The property that represents the 'RmrType'
		/// </summary> 
		public string RmrType
		{
			set
			{
				// Same rule as RmrLabel: null or longer than 255 characters keeps the old value.
				if( value != _HUD002Dialog360_BmaLOCATE.RmrType )
				{
					string rmrtype = value;
					
					if( IsValidRmrType( rmrtype ) )
						_HUD002Dialog360_BmaLOCATE.RmrType = rmrtype;
				}
				
				if( _SendNotification )OnPropertyChanged( "RmrType" );
			}
			get{ return _HUD002Dialog360_BmaLOCATE.RmrType;}
		}
		#endregion

		#region Constructor(s) 
		/// <summary>
		/// The constructor
		/// </summary> 
		public CHUD002Dialog360_BmaLOCATE()
		{
			// The strings are set before SetDefaultValues runs because that method is virtual. An
			// override that skips them would otherwise leave them null, since a new struct holds
			// null strings.
			_HUD002Dialog360_BmaLOCATE.RmrLabel = string.Empty;
			_HUD002Dialog360_BmaLOCATE.RmrType = string.Empty;
			
			// A virtual call from the constructor runs a derived override before the derived
			// constructor body. No PropertyChanged handler can be attached yet, so the setters
			// raise nothing here.
			SetDefaultValues();
		}
		
		/// <summary>
		/// The constructor
		/// </summary> 
		public CHUD002Dialog360_BmaLOCATE( CHUD002Dialog360_BmaLOCATE hud002dialog360_bmalocate ):this()
		{
			// this() has already applied the defaults. The copied values then pass through the
			// same clamping and validation as user input.
			SetValues( hud002dialog360_bmalocate );
		}
		#endregion

		#region Destructor(s) 
		/// <summary>
		/// Destructor
		/// </summary> 
		~CHUD002Dialog360_BmaLOCATE()
		{
		}
		#endregion

		#region Parameter Properties 
		/// <summary>
		/// The Parameter Number for the property 'HUD002Dialog360_BmaLOCATE_LOCATE_MODE'
		/// </summary> 
		public static uint HUD002Dialog360_BmaLOCATE_LOCATE_MODE_ParameterNumber
		{
			get{ return 1; }
		}
		
		/// <summary>
		/// The Maximum Parameter size for the property 'HUD002Dialog360_BmaLOCATE_LOCATE_MODE'
		/// </summary> 
		public static uint HUD002Dialog360_BmaLOCATE_LOCATE_MODE_MaxParameterSize
		{
			// Width of this field in the payload. The three widths together give the payload
			// length of 11.
			get{ return 3; }
		}
		
		/// <summary>
		/// The Property ID for the property 'HUD002Dialog360_BmaLOCATE_LOCATE_MODE'
		/// </summary> 
		public static uint HUD002Dialog360_BmaLOCATE_LOCATE_MODE_PropertyID
		{
			get{ return 4407; }
		}
		
		/// <summary>
		/// The Parameter Number for the property 'HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT'
		/// </summary> 
		public static uint HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT_ParameterNumber
		{
			get{ return 2; }
		}
		
		/// <summary>
		/// The Maximum Parameter size for the property 'HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT'
		/// </summary> 
		public static uint HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT_MaxParameterSize
		{
			get{ return 5; }
		}
		
		/// <summary>
		/// The Property ID for the property 'HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT'
		/// </summary> 
		public static uint HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT_PropertyID
		{
			get{ return 4408; }
		}
		
		/// <summary>
		/// The Parameter Number for the property 'HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE'
		/// </summary> 
		public static uint HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE_ParameterNumber
		{
			get{ return 3; }
		}
		
		/// <summary>
		/// The Maximum Parameter size for the property 'HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE'
		/// </summary> 
		public static uint HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE_MaxParameterSize
		{
			get{ return 3; }
		}
		
		/// <summary>
		/// The Property ID for the property 'HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE'
		/// </summary> 
		public static uint HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE_PropertyID
		{
			get{ return 4409; }
		}
		
		/// <summary>
		/// The Parameter Number for the property 'ID'
		/// </summary> 
		public static uint ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType have parameter number and size 0. They are not part of the
			// payload or of the parameter lines.
			get{ return 0; }
		}
		
		/// <summary>
		/// The Maximum Parameter size for the property 'ID'
		/// </summary> 
		public static uint ID_MaxParameterSize
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// The Property ID for the property 'ID'
		/// </summary> 
		public static uint ID_PropertyID
		{
			get{ return 5480; }
		}
		
		/// <summary>
		/// The Parameter Number for the property 'RmrLabel'
		/// </summary> 
		public static uint RmrLabel_ParameterNumber
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// The Maximum Parameter size for the property 'RmrLabel'
		/// </summary> 
		public static uint RmrLabel_MaxParameterSize
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// The Property ID for the property 'RmrLabel'
		/// </summary> 
		public static uint RmrLabel_PropertyID
		{
			get{ return 65538; }
		}
		
		/// <summary>
		/// The Parameter Number for the property 'RmrType'
		/// </summary> 
		public static uint RmrType_ParameterNumber
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// The Maximum Parameter size for the property 'RmrType'
		/// </summary> 
		public static uint RmrType_MaxParameterSize
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// The Property ID for the property 'RmrType'
		/// </summary> 
		public static uint RmrType_PropertyID
		{
			get{ return 65539; }
		}
		#endregion

		#region Methods 
		/// <summary>
		/// Set the default values to all the member properties
		/// </summary> 
		public virtual void SetDefaultValues()
		{
			// Assignments go through the setters, so each one is clamped and raises
			// PropertyChanged when notifications are on and a handler is attached.
			HUD002Dialog360_BmaLOCATE_LOCATE_MODE = 0;
			HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT = 30;
			HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies the values of the given instance
		/// </summary> 
		public void SetValues( CHUD002Dialog360_BmaLOCATE hud002dialog360_bmalocate )
		{
			// Copies through the setters, applying the same clamping and validation. A null
			// argument throws a NullReferenceException on the first read.
			HUD002Dialog360_BmaLOCATE_LOCATE_MODE = hud002dialog360_bmalocate.HUD002Dialog360_BmaLOCATE_LOCATE_MODE;
			HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT = hud002dialog360_bmalocate.HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT;
			HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE = hud002dialog360_bmalocate.HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE;
			ID = hud002dialog360_bmalocate.ID;
			RmrLabel = hud002dialog360_bmalocate.RmrLabel;
			RmrType = hud002dialog360_bmalocate.RmrType;
		}
		
		/// <summary>
		/// Compares two <see cref="CHUD002Dialog360_BmaLOCATE"/> values for equality.
		/// </summary>
		/// <returns>
		/// True if the <see cref="CHUD002Dialog360_BmaLOCATE"/> values are equal, otherwise False
		/// </returns>
		public override bool Equals( object other )
		{
			bool comparison = false;
			
			// Returns false for null or any other type. The strings are compared by value.
			if( other is CHUD002Dialog360_BmaLOCATE )
			{
				comparison = (_HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_MODE == ((CHUD002Dialog360_BmaLOCATE)other)._HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_MODE) && 
					(_HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT == ((CHUD002Dialog360_BmaLOCATE)other)._HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT) && 
					(_HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE == ((CHUD002Dialog360_BmaLOCATE)other)._HUD002Dialog360_BmaLOCATE.HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE) && 
					(_HUD002Dialog360_BmaLOCATE.ID == ((CHUD002Dialog360_BmaLOCATE)other)._HUD002Dialog360_BmaLOCATE.ID) && 
					(_HUD002Dialog360_BmaLOCATE.RmrLabel == ((CHUD002Dialog360_BmaLOCATE)other)._HUD002Dialog360_BmaLOCATE.RmrLabel) && 
					(_HUD002Dialog360_BmaLOCATE.RmrType == ((CHUD002Dialog360_BmaLOCATE)other)._HUD002Dialog360_BmaLOCATE.RmrType);
			}
			
			return comparison;
		}
		
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// The hash code of the base object
		/// </returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines whether any property of this instance is valid
		/// </summary>
		/// <returns>
		/// True if any property of this instance is valid, otherwise False
		/// </returns>
		public virtual bool IsValid()
		{
			return (
				IsValidHUD002Dialog360_BmaLOCATE_LOCATE_MODE(HUD002Dialog360_BmaLOCATE_LOCATE_MODE) || 
				IsValidHUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT(HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT) || 
				IsValidHUD002Dialog360_BmaLOCATE_LOCATE_ENABLE(HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE) || 
				IsValidID(ID) || 
				IsValidRmrLabel(RmrLabel) || 
				IsValidRmrType(RmrType));
		}
		
		/// <summary>
		/// This function makes the command string for this class
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString)
		{
			// Every line starts with "<code>,<ID>,". For ID 7, mode 0, timeout 30 and enable 1 the
			// result is "14,7,14,1,0\r\n14,7,14,2,30\r\n14,7,14,3,1\r\n".
			string block = string.Format("{0},{1},", EPA_PROTOCOL_CODE, ID);
			GetEPAConfigString( block, ref configString);
		}
		
		/// <summary>
		/// This function makes the command string for this class
		/// </summary>
		public virtual void GetEPAConfigString( string configBeginning, ref string configString)
		{
			// Lines are appended to whatever configString already holds, so the caller clears it
			// between blocks. ID, RmrLabel and RmrType produce no parameter line.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_PROTOCOL_CODE, ((ushort)HUD002Dialog360_BmaLOCATE_LOCATE_MODE_ParameterNumber), this.HUD002Dialog360_BmaLOCATE_LOCATE_MODE); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_PROTOCOL_CODE, ((ushort)HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT_ParameterNumber), this.HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_PROTOCOL_CODE, ((ushort)HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE_ParameterNumber), this.HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE); 
		}
		
		/// <summary>
		/// This function makes the command string that can be used for group config
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces configString and adds no trailing comma or
			// line break. ID 7 gives "14,7".
			configString = string.Format("{0},{1}", EPA_PROTOCOL_CODE, ID);
		}
		
		/// <summary>
		/// This function makes the command string for this class
		/// </summary>
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			macrostring = string.Empty;
			// Leaves macrostring empty when the sub-block is not this class's code or the
			// parameter number is not 1, 2 or 3.
			switch( subBlockNumber )
			{
				case EPA_PROTOCOL_CODE:
					switch( parameterNumber )
					{
						// These case labels repeat the values of the ParameterNumber properties,
						// which cannot be used as case labels. If those numbers change, change
						// these too.
						case 1:
							macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaLOCATE_LOCATE_MODE ); 
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT ); 
							break;
						case 3:
							macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE ); 
							break;
						default:
							break;
					}
					break;
			}
		}
		
		/// <summary>
		/// This function gets the parameter length
		/// </summary>
		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// The sum must equal the widths written by GetEPACommandPayload. Here 3 + 5 + 3 + 0 =
			// 11, reported as the string "11". ID adds nothing because its size is 0.
			uint iLength = 
				HUD002Dialog360_BmaLOCATE_LOCATE_MODE_MaxParameterSize +
				HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT_MaxParameterSize +
				HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", iLength);
		}
		
		/// <summary>
		/// This function makes the command payload for this class
		/// </summary>
		public virtual void GetEPACommandPayload( ref string payload)
		{
			// Fields are appended in the order mode, timeout, enable, each at its MaxParameterSize
			// width. SetEPACommandPayload reads them back in this same order, so both must change
			// together. The payload is added to, not replaced.
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaLOCATE_LOCATE_MODE, HUD002Dialog360_BmaLOCATE_LOCATE_MODE_MaxParameterSize, HUD002Dialog360_BmaLOCATE_LOCATE_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT, HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT_MaxParameterSize, HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE, HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE_MaxParameterSize, HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE.ToString().Length);
		}
		
		/// <summary>
		/// This function translates the payload and updates this class
		/// </summary>
		public virtual void SetEPACommandPayload( string payload )
		{
			int nIndex = 0;
			// Reads must follow the order GetEPACommandPayload writes, because each call advances
			// nIndex by reference: mode, timeout and enable each start where the previous field
			// ended. Convert.ToByte throws if a parsed value does not fit in 0 to 255.
			HUD002Dialog360_BmaLOCATE_LOCATE_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nIndex, HUD002Dialog360_BmaLOCATE_LOCATE_MODE_MaxParameterSize));
			// The value passes through the setter, so an out-of-range timeout read back from the
			// device is clamped, for example 0 becomes 1 and 90 becomes 60.
			HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nIndex, HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
			HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nIndex, HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE_MaxParameterSize));
		}
		
		/// <summary>
		/// This functions allows eable/disable the notification to update the changes
		/// </summary>
		/// <param name="send">
		/// True to enable, false to disable
		/// </param>
		public virtual void SetSendNotification( bool send = true )
		{
			// While false, the setters and OnPropertyChanged raise nothing. Switching back on does
			// not replay changes made in the meantime.
			_SendNotification = send;
		}

		#endregion

		#region Private/Protected methods 
		/// <summary>
		/// Validation check for 'HUD002Dialog360_BmaLOCATE_LOCATE_MODE'.
		/// </summary>
		/// <returns>
		/// Returns 'true' for valid values, returns 'false' for invalid values
		/// </returns>
		protected bool IsValidHUD002Dialog360_BmaLOCATE_LOCATE_MODE( byte hud002dialog360_bmalocate_locate_mode )
		{
			bool valid = true;
			
			if(((hud002dialog360_bmalocate_locate_mode < 0) || (hud002dialog360_bmalocate_locate_mode > 1)) )
			{
				valid = false;
			}
			else if(((hud002dialog360_bmalocate_locate_mode % 1) != 0) && (hud002dialog360_bmalocate_locate_mode != 1))
			{
				valid = false;
			}
			
			return valid;
		}

		/// <summary>
		/// Validation check for 'HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT'.
		/// </summary>
		/// <returns>
		/// Returns 'true' for valid values, returns 'false' for invalid values
		/// </returns>
		protected bool IsValidHUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT( byte hud002dialog360_bmalocate_locate_timeout )
		{
			bool valid = true;
			
			if(((hud002dialog360_bmalocate_locate_timeout < 1) || (hud002dialog360_bmalocate_locate_timeout > 60)) )
			{
				valid = false;
			}
			else if((((hud002dialog360_bmalocate_locate_timeout - 1) % 1) != 0) && (hud002dialog360_bmalocate_locate_timeout != 60))
			{
				valid = false;
			}
			
			return valid;
		}

		/// <summary>
		/// Validation check for 'HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE'.
		/// </summary>
		/// <returns>
		/// Returns 'true' for valid values, returns 'false' for invalid values
		/// </returns>
		protected bool IsValidHUD002Dialog360_BmaLOCATE_LOCATE_ENABLE( byte hud002dialog360_bmalocate_locate_enable )
		{
			bool valid = true;
			
			if(((hud002dialog360_bmalocate_locate_enable < 0) || (hud002dialog360_bmalocate_locate_enable > 1)) )
			{
				valid = false;
			}
			else if(((hud002dialog360_bmalocate_locate_enable % 1) != 0) && (hud002dialog360_bmalocate_locate_enable != 1))
			{
				valid = false;
			}
			
			return valid;
		}

		/// <summary>
		/// Validation check for 'ID'.
		/// </summary>
		/// <returns>
		/// Returns 'true' for valid values, returns 'false' for invalid values
		/// </returns>
		protected bool IsValidID( uint id )
		{
			bool valid = true;

			if(((id < 0) || (id > 0xffffff00)))
			{
				valid = false;
			}
			else if((((id - 0) % 1) != 0) && (id != 0xffffff00))
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Validation check for 'RmrLabel'.
		/// </summary>
		/// <returns>
		/// Returns 'true' for valid values, returns 'false' for invalid values
		/// </returns>
		protected bool IsValidRmrLabel( string rmrlabel )
		{
			bool valid = true;

			if( (rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 0xff)))
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Validation check for 'RmrType'.
		/// </summary>
		/// <returns>
		/// Returns 'true' for valid values, returns 'false' for invalid values
		/// </returns>
		protected bool IsValidRmrType( string rmrtype )
		{
			bool valid = true;

			if( (rmrtype == null) || ((rmrtype.Length < 0) || (rmrtype.Length > 0xff)))
			{
				valid = false;
			}

			return valid;
		}
		#endregion

		#region INotifyPropertyChanged members 


		/// <summary>
		/// The event saying the given property has changed
		/// </summary>
		public virtual event PropertyChangedEventHandler	PropertyChanged;		


		/// <summary>
		/// Raises the PropertyChanged event
		/// </summary>
		protected virtual void OnPropertyChanged( string name ) 
		{
			// Both this check and the one in each setter must pass for the event to fire.
			if( (PropertyChanged != null) && (_SendNotification))
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
		}
		#endregion

		#region Private Structures 

		/// <summary>
		/// The struct is held in a field, so the setters update its members in place. Copying it to
		/// a local and assigning there would not change the stored values.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SHUD002Dialog360_BmaLOCATE
		{ 
			public byte HUD002Dialog360_BmaLOCATE_LOCATE_MODE;
			public byte HUD002Dialog360_BmaLOCATE_LOCATE_TIMEOUT;
			public byte HUD002Dialog360_BmaLOCATE_LOCATE_ENABLE;
			public uint ID;
			
			public string RmrLabel;
			public string RmrType;
		} 	
		#endregion
	}

    /// <summary>
    /// Same pattern as the locate block, for a single output channel number from 0 to 16 under code
    /// 6.
    /// </summary>
    public class CHUD002Dialog360_BmaOUTPUT_CHANNEL : INotifyPropertyChanged
   {
	
		#region Instance Data Members (protected) 
		
		/// <summary>
		/// Written as the first field and as the sub-block number in the config line, and matched
		/// in GetEPAMacroString.
		/// </summary>
		private const ushort EPA_PROTOCOL_CODE = 6;
		private SHUD002Dialog360_BmaOUTPUT_CHANNEL _HUD002Dialog360_BmaOUTPUT_CHANNEL = new SHUD002Dialog360_BmaOUTPUT_CHANNEL();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		
		#endregion
		
		#region Properties 
		/// <summary>
		/// The property that represents the 'HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER'
		/// </summary> 
		public byte HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		{
			set
			{
				if( value != _HUD002Dialog360_BmaOUTPUT_CHANNEL.HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER )
				{
					byte output_channel_number = value;
					
					// Clamps into 0 to 16, so 20 is stored as 16.
					if( output_channel_number > 16 ) output_channel_number = 16;
					if( output_channel_number < 0 ) output_channel_number = 0;
					if( IsValidHUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( output_channel_number ) )
						_HUD002Dialog360_BmaOUTPUT_CHANNEL.HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = output_channel_number;
				}
				
				if( _SendNotification )OnPropertyChanged( "HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER" );
			}
			get{ return _HUD002Dialog360_BmaOUTPUT_CHANNEL.HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;}
		}
		
		/// <summary>
		/// Property that represents the property 'Id'
		/// </summary> 
		public uint ID
		{
			set
			{
				if( value != _HUD002Dialog360_BmaOUTPUT_CHANNEL.ID )
				{
					uint id = value;
					
					if( id > 4294967040 )
					{
						id = 4294967040;
					}
					if( id < 0 ) id = 0;
					if( IsValidID( id ) )
						_HUD002Dialog360_BmaOUTPUT_CHANNEL.ID = id;
				}
			
				if( _SendNotification )OnPropertyChanged( "ID" );
			}
			get{ return _HUD002Dialog360_BmaOUTPUT_CHANNEL.ID; }
		}
		
		/// <summary>
		/// The property that represents the 'RmrLabel'
		/// </summary> 
		public string RmrLabel
		{
			set
			{
				// Null or a string longer than 255 characters keeps the old value; the
				// notification is still raised.
				if( value != _HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrLabel )
				{
					string rmrlabel = value;
					
					if( IsValidRmrLabel( rmrlabel ) )
						_HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrLabel = rmrlabel;
				}
				
				if( _SendNotification )OnPropertyChanged( "RmrLabel" );
			}
			get{ return _HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrLabel;}
		}
		
		/// <summary>
		/// The property that represents the 'RmrType'
		/// </summary> 
		public string RmrType
		{
			set
			{
				if( value != _HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrType )
				{
					string rmrtype = value;
					
					if( IsValidRmrType( rmrtype ) )
						_HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrType = rmrtype;
				}
				
				if( _SendNotification )OnPropertyChanged( "RmrType" );
			}
			get{ return _HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrType;}
		}
		#endregion

		#region Constructor(s) 
		/// <summary>
		/// The constructor
		/// </summary> 
		public CHUD002Dialog360_BmaOUTPUT_CHANNEL()
		{
			// Set before the virtual SetDefaultValues so an override that skips them cannot leave
			// them null.
			_HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrLabel = string.Empty;
			_HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrType = string.Empty;
			
			// No PropertyChanged handler can be attached yet, so the setters raise nothing during
			// construction.
			SetDefaultValues();
		}
		
		/// <summary>
		/// The constructor
		/// </summary> 
		public CHUD002Dialog360_BmaOUTPUT_CHANNEL( CHUD002Dialog360_BmaOUTPUT_CHANNEL hud002dialog360_bmaoutput_channel ):this()
		{
			SetValues( hud002dialog360_bmaoutput_channel );
		}
		#endregion

		#region Destructor(s) 
		/// <summary>
		/// Destructor
		/// </summary> 
		~CHUD002Dialog360_BmaOUTPUT_CHANNEL()
		{
		}
		#endregion

		#region Parameter Properties 
		/// <summary>
		/// The Parameter Number for the property 'HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER'
		/// </summary> 
		public static uint HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get{ return 1; }
		}
		
		/// <summary>
		/// The Maximum Parameter size for the property 'HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER'
		/// </summary> 
		public static uint HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			get{ return 6; }
		}
		
		/// <summary>
		/// The Property ID for the property 'HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER'
		/// </summary> 
		public static uint HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
		{
			get{ return 4367; }
		}
		
		/// <summary>
		/// The Parameter Number for the property 'ID'
		/// </summary> 
		public static uint ID_ParameterNumber
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// The Maximum Parameter size for the property 'ID'
		/// </summary> 
		public static uint ID_MaxParameterSize
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// The Property ID for the property 'ID'
		/// </summary> 
		public static uint ID_PropertyID
		{
			get{ return 5480; }
		}
		
		/// <summary>
		/// The Parameter Number for the property 'RmrLabel'
		/// </summary> 
		public static uint RmrLabel_ParameterNumber
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// The Maximum Parameter size for the property 'RmrLabel'
		/// </summary> 
		public static uint RmrLabel_MaxParameterSize
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// The Property ID for the property 'RmrLabel'
		/// </summary> 
		public static uint RmrLabel_PropertyID
		{
			get{ return 65538; }
		}
		
		/// <summary>
		/// The Parameter Number for the property 'RmrType'
		/// </summary> 
		public static uint RmrType_ParameterNumber
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// The Maximum Parameter size for the property 'RmrType'
		/// </summary> 
		public static uint RmrType_MaxParameterSize
		{
			get{ return 0; }
		}
		
		/// <summary>
		/// The Property ID for the property 'RmrType'
		/// </summary> 
		public static uint RmrType_PropertyID
		{
			get{ return 65539; }
		}
		#endregion

		#region Methods 
		/// <summary>
		/// Set the default values to all the member properties
		/// </summary> 
		public virtual void SetDefaultValues()
		{
			HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies the values of the given instance
		/// </summary> 
		public void SetValues( CHUD002Dialog360_BmaOUTPUT_CHANNEL hud002dialog360_bmaoutput_channel )
		{
			// Copies through the setters with the same clamping; a null argument throws.
			HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = hud002dialog360_bmaoutput_channel.HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			ID = hud002dialog360_bmaoutput_channel.ID;
			RmrLabel = hud002dialog360_bmaoutput_channel.RmrLabel;
			RmrType = hud002dialog360_bmaoutput_channel.RmrType;
		}
		
		/// <summary>
		/// Compares two <see cref="CHUD002Dialog360_BmaOUTPUT_CHANNEL"/> values for equality.
		/// </summary>
		/// <returns>
		/// True if the <see cref="CHUD002Dialog360_BmaOUTPUT_CHANNEL"/> values are equal, otherwise False
		/// </returns>
		public override bool Equals( object other )
		{
			bool comparison = false;
			
			if( other is CHUD002Dialog360_BmaOUTPUT_CHANNEL )
			{
				comparison = (_HUD002Dialog360_BmaOUTPUT_CHANNEL.HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CHUD002Dialog360_BmaOUTPUT_CHANNEL)other)._HUD002Dialog360_BmaOUTPUT_CHANNEL.HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) && 
					(_HUD002Dialog360_BmaOUTPUT_CHANNEL.ID == ((CHUD002Dialog360_BmaOUTPUT_CHANNEL)other)._HUD002Dialog360_BmaOUTPUT_CHANNEL.ID) && 
					(_HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrLabel == ((CHUD002Dialog360_BmaOUTPUT_CHANNEL)other)._HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrLabel) && 
					(_HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrType == ((CHUD002Dialog360_BmaOUTPUT_CHANNEL)other)._HUD002Dialog360_BmaOUTPUT_CHANNEL.RmrType);
			}
			
			return comparison;
		}
		
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// The hash code of the base object
		/// </returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines whether any property of this instance is valid
		/// </summary>
		/// <returns>
		/// True if any property of this instance is valid, otherwise False
		/// </returns>
		public virtual bool IsValid()
		{
			return (
				IsValidHUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) || 
				IsValidID(ID) || 
				IsValidRmrLabel(RmrLabel) || 
				IsValidRmrType(RmrType));
		}
		
		/// <summary>
		/// This function makes the command string for this class
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString)
		{
			// For ID 3 and channel 5 the result is "6,3,6,1,5\r\n". Lines are appended to
			// configString.
			string block = string.Format("{0},{1},", EPA_PROTOCOL_CODE, ID);
			GetEPAConfigString( block, ref configString);
		}
		
		/// <summary>
		/// This function makes the command string for this class
		/// </summary>
		public virtual void GetEPAConfigString( string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_PROTOCOL_CODE, ((ushort)HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber), this.HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER); 
		}
		
		/// <summary>
		/// This function makes the command string that can be used for group config
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString)
		{
			// Replaces configString with no trailing comma or line break. ID 3 gives "6,3".
			configString = string.Format("{0},{1}", EPA_PROTOCOL_CODE, ID);
		}
		
		/// <summary>
		/// This function makes the command string for this class
		/// </summary>
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			macrostring = string.Empty;
			switch( subBlockNumber )
			{
				case EPA_PROTOCOL_CODE:
					switch( parameterNumber )
					{
						// Matches the channel number's ParameterNumber of 1. Any other sub-block
						// or parameter leaves macrostring empty.
						case 1:
							macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER ); 
							break;
						default:
							break;
					}
					break;
			}
		}
		
		/// <summary>
		/// This function gets the parameter length
		/// </summary>
		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// 6 + 0 = 6, reported as "6". This must match the width written by
			// GetEPACommandPayload.
			uint iLength = 
				HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", iLength);
		}
		
		/// <summary>
		/// This function makes the command payload for this class
		/// </summary>
		public virtual void GetEPACommandPayload( ref string payload)
		{
			// Written at a width of 6 and read back from the start of the payload by
			// SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
		}
		
		/// <summary>
		/// This function translates the payload and updates this class
		/// </summary>
		public virtual void SetEPACommandPayload( string payload )
		{
			int nIndex = 0;
			// Convert.ToByte throws above 255. Values from 17 to 255 are clamped to 16 by the
			// setter.
			HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nIndex, HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
		}
		
		/// <summary>
		/// This functions allows eable/disable the notification to update the changes
		/// </summary>
		/// <param name="send">
		/// True to enable, false to disable
		/// </param>
		public virtual void SetSendNotification( bool send = true )
		{
			// While false, nothing is raised. Changes made in the meantime are not replayed.
			_SendNotification = send;
		}

		#endregion

		#region Private/Protected methods 
		/// <summary>
		/// Validation check for 'HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER'.
		/// </summary>
		/// <returns>
		/// Returns 'true' for valid values, returns 'false' for invalid values
		/// </returns>
		protected bool IsValidHUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( byte hud002dialog360_bmaoutput_channel_output_channel_number )
		{
			bool valid = true;
			
			if(((hud002dialog360_bmaoutput_channel_output_channel_number < 0) || (hud002dialog360_bmaoutput_channel_output_channel_number > 16)) )
			{
				valid = false;
			}
			else if(((hud002dialog360_bmaoutput_channel_output_channel_number % 1) != 0) && (hud002dialog360_bmaoutput_channel_output_channel_number != 16))
			{
				valid = false;
			}
			
			return valid;
		}

		/// <summary>
		/// Validation check for 'ID'.
		/// </summary>
		/// <returns>
		/// Returns 'true' for valid values, returns 'false' for invalid values
		/// </returns>
		protected bool IsValidID( uint id )
		{
			bool valid = true;

			if(((id < 0) || (id > 0xffffff00)))
			{
				valid = false;
			}
			else if((((id - 0) % 1) != 0) && (id != 0xffffff00))
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Validation check for 'RmrLabel'.
		/// </summary>
		/// <returns>
		/// Returns 'true' for valid values, returns 'false' for invalid values
		/// </returns>
		protected bool IsValidRmrLabel( string rmrlabel )
		{
			bool valid = true;

			if( (rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 0xff)))
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Validation check for 'RmrType'.
		/// </summary>
		/// <returns>
		/// Returns 'true' for valid values, returns 'false' for invalid values
		/// </returns>
		protected bool IsValidRmrType( string rmrtype )
		{
			bool valid = true;

			if( (rmrtype == null) || ((rmrtype.Length < 0) || (rmrtype.Length > 0xff)))
			{
				valid = false;
			}

			return valid;
		}
		#endregion

		#region INotifyPropertyChanged members 


		/// <summary>
		/// The event saying the given property has changed
		/// </summary>
		public virtual event PropertyChangedEventHandler	PropertyChanged;		


		/// <summary>
		/// Raises the PropertyChanged event
		/// </summary>
		protected virtual void OnPropertyChanged( string name ) 
		{
			if( (PropertyChanged != null) && (_SendNotification))
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
		}
		#endregion

		#region Private Structures 

		/// <summary>
		/// Held in a field so the setters update its members in place.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SHUD002Dialog360_BmaOUTPUT_CHANNEL
		{ 
			public byte HUD002Dialog360_BmaOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			public uint ID;
			
			public string RmrLabel;
			public string RmrType;
		} 	
		#endregion
	}
}
