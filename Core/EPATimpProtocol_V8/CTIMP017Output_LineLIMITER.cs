/*
 * Holds the settings of one limiter sub block, numbered 7 in the strings it builds: an enable
 * byte, a threshold, an ID and two free-text RMR strings, all kept in one private struct. Every
 * write goes through a property setter. The setter clamps numeric input to its range, checks it
 * with the matching IsValid method, stores it only if it passes, and then raises PropertyChanged
 * unless notifications are switched off. The constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload all fill the object through those same setters, so defaults, copies and
 * decoded payloads obey the same rules. The EPA methods turn the enable and threshold values into
 * configuration lines, macro strings and a command payload, and SetEPACommandPayload reads that
 * payload back in the same order.
 */
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using PelreTix;
//-----------------------------------------------------------------------------------------
// File Name : TIMP017Output_LineLIMITER.cs
//
// Version : 1.0
//
// Programming Language : C#
//
// Description : Contains all of the EPA configuration IDs that correspond to a
// TIMP017Output_LineLIMITER object
//
//-----------------------------------------------------------------------------------------
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// 
	/// </summary>
	public class CTIMP017Output_LineLIMITER :  INotifyPropertyChanged
	{
		#region Enum and Struct Declarations
		
		#region STIMP017Output_LineLIMITER Struct
		/// <summary>
		/// Sequential layout with Pack=1 keeps the fields in declaration order with no padding;
		/// this struct is the only storage for the property values, and Equals compares its fields
		/// directly.
		/// </summary>
		[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017Output_LineLIMITER
		{
			/// Data Types
			public byte TIMP017Output_LineLIMITER_LIMITER_ENABLE;						/// byte
			/// <summary>
			/// Allowed range is -65 to 20 in steps of 0.5, enforced by the setter together with
			/// IsValidTIMP017Output_LineLIMITER_LIMITER_THRESHOLD.
			/// </summary>
			public decimal TIMP017Output_LineLIMITER_LIMITER_THRESHOLD;		/// decimal
			/// <summary>
			/// Capped at 4294967040 by its setter; it is written into the config and group strings
			/// but not into the command payload.
			/// </summary>
			public uint ID;						/// uint
			/// <summary>
			/// RmrLabel and RmrType accept any non-null text of at most 255 characters and take no
			/// part in the EPA strings or payload.
			/// </summary>
			public string RmrLabel;						/// string
			public string RmrType;						/// string
		}
		#endregion
		
		#endregion
		
		#region Update Notification Fields
		
		/// <summary>
		/// When false, the property setters and OnPropertyChanged raise no PropertyChanged events;
		/// it starts true and is switched by SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		private STIMP017Output_LineLIMITER _TIMP017Output_LineLIMITER;
		
		#endregion
		
		#region Unkown Nodes and Attributes Fields
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		#endregion
		
		#region Constructor and Destructors
		
		/// <summary>
		/// 
		/// </summary>
		public CTIMP017Output_LineLIMITER()
		{
			// Struct strings start as null; setting them to empty first means the RmrLabel and
			// RmrType assignments in SetDefaultValues find no change and leave them empty.
			_TIMP017Output_LineLIMITER.RmrLabel = string.Empty;
			_TIMP017Output_LineLIMITER.RmrType = string.Empty;
			
			// Defaults are assigned through the public setters, so they are clamped and validated
			// like any other value.
			SetDefaultValues();
		}
		
		/// <summary>
		/// 
		/// </summary>
		public CTIMP017Output_LineLIMITER( CTIMP017Output_LineLIMITER timp017output_linelimiter ) : this()
		{
			// this() applies the defaults first, then every value is copied through the setters
			// and validated again; a null source throws NullReferenceException.
			SetValues( timp017output_linelimiter );
		}
		
		/// <summary>
		/// 
		/// </summary>
		~CTIMP017Output_LineLIMITER()
		{
		}
		
		#endregion
		
		#region Events
		
		/// <summary>
		/// 
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="name"></param>
		protected virtual void OnPropertyChanged( string name )
		{		
			// Raises nothing when no handler is attached or when notifications are off.
			if( (PropertyChanged != null) && _SendNotification )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
		
		#endregion
		
		#region Methods to Update Input Variables
		
		/// <summary>
		/// TIMP017Output_LineLIMITER_LIMITER_ENABLE : Enable or disable this limiter
		/// </summary>
		public byte TIMP017Output_LineLIMITER_LIMITER_ENABLE
		{
			get
			{
				return _TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_ENABLE;
			}
			set
			{
				// An equal value skips clamping and storing, but the notification below still
				// fires.
				if( value != _TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_ENABLE )
				{
					byte __value = value;
					// Input above 2 is clamped to 2 rather than rejected, so for example 200
					// becomes 2, passes the 0 to 2 check and is stored.
					if( value > 2 ) { __value = 2; }
					if( value < 0 ) { __value = 0; }
					if( IsValidTIMP017Output_LineLIMITER_LIMITER_ENABLE( __value ) )
					{
						_TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_ENABLE = __value;
					}
				}
				
				// Raised whether or not the stored value changed, including when the value was
				// rejected.
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP017Output_LineLIMITER_LIMITER_ENABLE" );
				}
			}
		}
				
		/// <summary>
		/// TIMP017Output_LineLIMITER_LIMITER_THRESHOLD : 
		/// </summary>
		public decimal TIMP017Output_LineLIMITER_LIMITER_THRESHOLD
		{
			get
			{
				return _TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_THRESHOLD;
			}
			set
			{
				if( value != _TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_THRESHOLD )
				{
					decimal __value = value;
					// Out-of-range input is clamped, not rejected: 30 becomes 20.000 and -70
					// becomes -65.000, both of which then pass validation.
					if( value > 20.000m ) { __value = 20.000m; }
					if( value < -65.000m ) { __value = -65.000m; }
					// In-range values off the 0.5 grid are rejected and the old value is kept; for
					// example 12.25 scales to 12250, whose remainder by 500 is 250, so nothing is
					// stored.
					if( IsValidTIMP017Output_LineLIMITER_LIMITER_THRESHOLD( __value ) )
					{
						_TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_THRESHOLD = __value;
					}
				}
				
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP017Output_LineLIMITER_LIMITER_THRESHOLD" );
				}
			}
		}
				
		/// <summary>
		/// ID : 
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP017Output_LineLIMITER.ID;
			}
			set
			{
				if( value != _TIMP017Output_LineLIMITER.ID )
				{
					uint __value = value;
					// Values above 4294967040 are lowered to it; for example 4294967295 is stored
					// as 4294967040.
					if( value > 4294967040.0 ) { __value = (uint)4294967040.0; }
					if( value < 0 ) { __value = 0; }
					if( IsValidID( __value ) )
					{
						_TIMP017Output_LineLIMITER.ID = __value;
					}
				}
				
				if( _SendNotification )
				{
					OnPropertyChanged( "ID" );
				}
			}
		}
				
		/// <summary>
		/// RmrLabel : Used by the RMR.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP017Output_LineLIMITER.RmrLabel;
			}
			set
			{
				if( value != _TIMP017Output_LineLIMITER.RmrLabel )
				{
					string __value = value;
					// A null label or one longer than 255 characters is dropped without error,
					// leaving the previous label in place.
					if( IsValidRmrLabel( __value ) )
					{
						_TIMP017Output_LineLIMITER.RmrLabel = __value;
					}
				}
				
				if( _SendNotification )
				{
					OnPropertyChanged( "RmrLabel" );
				}
			}
		}
				
		/// <summary>
		/// RmrType : Used by the RMR.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP017Output_LineLIMITER.RmrType;
			}
			set
			{
				if( value != _TIMP017Output_LineLIMITER.RmrType )
				{
					string __value = value;
					// Same rule as RmrLabel: null or over 255 characters leaves the old type
					// unchanged.
					if( IsValidRmrType( __value ) )
					{
						_TIMP017Output_LineLIMITER.RmrType = __value;
					}
				}
				
				if( _SendNotification )
				{
					OnPropertyChanged( "RmrType" );
				}
			}
		}
				
		#endregion
		
		#region Methods to get to Static variable information
		
		/// <summary>
		/// TIMP017Output_LineLIMITER_LIMITER_ENABLE_ParameterNumber
		/// </summary>
		public static uint TIMP017Output_LineLIMITER_LIMITER_ENABLE_ParameterNumber{ get { return 1; } }
		
		/// <summary>
		/// TIMP017Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize
		/// </summary>
		public static uint TIMP017Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize{ get { return 3; } }
		
		/// <summary>
		/// TIMP017Output_LineLIMITER_LIMITER_ENABLE_PropertyID
		/// </summary>
		public static uint TIMP017Output_LineLIMITER_LIMITER_ENABLE_PropertyID{ get { return 490; } }
		
		/// <summary>
		/// TIMP017Output_LineLIMITER_LIMITER_THRESHOLD_ParameterNumber
		/// </summary>
		public static uint TIMP017Output_LineLIMITER_LIMITER_THRESHOLD_ParameterNumber{ get { return 2; } }
		
		/// <summary>
		/// TIMP017Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize
		/// </summary>
		public static uint TIMP017Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize{ get { return 6; } }
		
		/// <summary>
		/// TIMP017Output_LineLIMITER_LIMITER_THRESHOLD_PropertyID
		/// </summary>
		public static uint TIMP017Output_LineLIMITER_LIMITER_THRESHOLD_PropertyID{ get { return 491; } }
		
		/// <summary>
		/// ID_ParameterNumber
		/// </summary>
		public static uint ID_ParameterNumber{ get { return 0; } }
		
		/// <summary>
		/// ID_MaxParameterSize
		/// </summary>
		public static uint ID_MaxParameterSize{ get { return 0; } }
		
		/// <summary>
		/// ID_PropertyID
		/// </summary>
		public static uint ID_PropertyID{ get { return 5480; } }
		
		/// <summary>
		/// RmrLabel_ParameterNumber
		/// </summary>
		public static uint RmrLabel_ParameterNumber{ get { return 0; } }
		
		/// <summary>
		/// RmrLabel_MaxParameterSize
		/// </summary>
		public static uint RmrLabel_MaxParameterSize{ get { return 0; } }
		
		/// <summary>
		/// RmrLabel_PropertyID
		/// </summary>
		public static uint RmrLabel_PropertyID{ get { return 65538; } }
		
		/// <summary>
		/// RmrType_ParameterNumber
		/// </summary>
		public static uint RmrType_ParameterNumber{ get { return 0; } }
		
		/// <summary>
		/// RmrType_MaxParameterSize
		/// </summary>
		public static uint RmrType_MaxParameterSize{ get { return 0; } }
		
		/// <summary>
		/// RmrType_PropertyID
		/// </summary>
		public static uint RmrType_PropertyID{ get { return 65539; } }
		#endregion
		
		#region Methods to Set Object Values
	
		/// <summary>
		/// 
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so with notifications on, each default
			// raises its own PropertyChanged.
			TIMP017Output_LineLIMITER_LIMITER_ENABLE = 0x00;
			TIMP017Output_LineLIMITER_LIMITER_THRESHOLD = 0.000m;
			ID = 0; 
			RmrLabel = "";
			RmrType = "";
		}
		
		
		/// <summary>
		/// 
		/// </summary>
		public void SetValues( CTIMP017Output_LineLIMITER timp017output_linelimiter)
		{
			// Values are read through the source's getters and written through this object's
			// setters in declaration order, so each may raise a notification.
			TIMP017Output_LineLIMITER_LIMITER_ENABLE = timp017output_linelimiter.TIMP017Output_LineLIMITER_LIMITER_ENABLE; 
			TIMP017Output_LineLIMITER_LIMITER_THRESHOLD = timp017output_linelimiter.TIMP017Output_LineLIMITER_LIMITER_THRESHOLD; 
			ID = timp017output_linelimiter.ID; 
			RmrLabel = timp017output_linelimiter.RmrLabel; 
			RmrType = timp017output_linelimiter.RmrType; 
		}
		#endregion
		
		#region Helper Methods
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public override bool Equals( object other )
		{
			if( other is CTIMP017Output_LineLIMITER )
			{
				// Compares the raw struct fields of both objects, so two limiters are equal only
				// when all five values match; the strings compare by content.
				return ( _TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_ENABLE == ((CTIMP017Output_LineLIMITER)other)._TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_ENABLE
					&& _TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_THRESHOLD == ((CTIMP017Output_LineLIMITER)other)._TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_THRESHOLD
					&& _TIMP017Output_LineLIMITER.ID == ((CTIMP017Output_LineLIMITER)other)._TIMP017Output_LineLIMITER.ID
					&& _TIMP017Output_LineLIMITER.RmrLabel == ((CTIMP017Output_LineLIMITER)other)._TIMP017Output_LineLIMITER.RmrLabel
					&& _TIMP017Output_LineLIMITER.RmrType == ((CTIMP017Output_LineLIMITER)other)._TIMP017Output_LineLIMITER.RmrType
				);
			}
			
			// Null or an object of any other type is never equal.
			return false;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode() 
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public virtual bool IsValid()
		{
			return(
				IsValidTIMP017Output_LineLIMITER_LIMITER_ENABLE( _TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_ENABLE ) ||
				IsValidTIMP017Output_LineLIMITER_LIMITER_THRESHOLD( _TIMP017Output_LineLIMITER.TIMP017Output_LineLIMITER_LIMITER_THRESHOLD ) ||
				IsValidID( _TIMP017Output_LineLIMITER.ID ) ||
				IsValidRmrLabel( _TIMP017Output_LineLIMITER.RmrLabel ) ||
				IsValidRmrType( _TIMP017Output_LineLIMITER.RmrType )
			);
		}
		#endregion
		
		#region Methods to interact with EPA  
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix that starts every line for this sub block; for ID 3 it is "7,3,".
			string configBeginning = string.Format("{0},{1},", (ushort)7, ID); 			
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="configBeginning"></param>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one line per parameter: sub block 7, then parameter 1 or 2, then the value.
			// With prefix "7,3,", enable 1 and threshold -10.5, it adds "7,3,7,1,1" and
			// "7,3,7,2,-10.5", each ending in CR LF. Values are formatted with the current
			// culture.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, TIMP017Output_LineLIMITER_LIMITER_ENABLE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)2, TIMP017Output_LineLIMITER_LIMITER_THRESHOLD);
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config methods, this overwrites configString instead of appending to it,
			// giving for example "7,3".
			configString = string.Format("{0},{1}", (ushort)7, ID); 
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="prefix"></param>
		/// <param name="subBlockNumber"></param>
		/// <param name="parameterNumber"></param>
		/// <param name="macrostring"></param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any other sub block or parameter number returns an empty string.
			macrostring = string.Empty;
			
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		
			if( subBlockNumber == 7 )
			{
				// Add macro strings for fields of this sub block
				switch( parameterNumber )
				{
					case 1:
						// Produces only the prefix and the value, for example "P,1" for prefix P
						// and enable 1.
						macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineLIMITER_LIMITER_ENABLE);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Output_LineLIMITER_LIMITER_THRESHOLD);
						break;
				}
			}
		
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="payloadLength"></param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			int parameterPayloadLength = 0;
			// Sum of the maximum sizes: 3 for enable, 6 for threshold and 0 for ID, so the result
			// is "9".
			parameterPayloadLength += (int)TIMP017Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize;
			parameterPayloadLength += (int)TIMP017Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize;
			parameterPayloadLength += (int)ID_MaxParameterSize;
			
			
			payloadLength = string.Format("{0}", parameterPayloadLength);
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="payload"></param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			// Appends enable and then threshold, each passed to C1Packet with its maximum size and
			// the length of its plain text; SetEPACommandPayload must read them back in this same
			// order.
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineLIMITER_LIMITER_ENABLE, TIMP017Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize, TIMP017Output_LineLIMITER_LIMITER_ENABLE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017Output_LineLIMITER_LIMITER_THRESHOLD, TIMP017Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize, TIMP017Output_LineLIMITER_LIMITER_THRESHOLD.ToString().Length);
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="payload"></param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Passed by reference to both reads, which must follow the order used by
			// GetEPACommandPayload.
			int offset = 0;
			
			// Decoded values go through the setters, so they are clamped and validated like any
			// other assignment.
			TIMP017Output_LineLIMITER_LIMITER_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Output_LineLIMITER_LIMITER_ENABLE_MaxParameterSize));
			TIMP017Output_LineLIMITER_LIMITER_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Output_LineLIMITER_LIMITER_THRESHOLD_MaxParameterSize);
		}
		
		#endregion
		
		#region Logic to handle sending property changes
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="send"></param>
		public virtual void SetSendNotification(bool send = true)
		{
			// Only changes the flag; events that would have been raised while it was off are not
			// replayed.
			_SendNotification = send;
		}

		#endregion
		
		#region Methods to check bounds on Values
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="timp017output_linelimiter_limiter_enable"></param>
		/// <returns></returns>
		protected bool IsValidTIMP017Output_LineLIMITER_LIMITER_ENABLE(byte timp017output_linelimiter_limiter_enable)
		{
			bool ret = true; 
			
			// Accepts 0, 1 and 2; the setter clamps anything larger to 2 before calling this.
			if(timp017output_linelimiter_limiter_enable < 0 || timp017output_linelimiter_limiter_enable > 2)
			{
				ret = false;
			}
			else
			if( timp017output_linelimiter_limiter_enable % (byte)1.00 != 0 && timp017output_linelimiter_limiter_enable != 2 )
			{
				ret = false; 
			}
			return ret;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="timp017output_linelimiter_limiter_threshold"></param>
		/// <returns></returns>
		protected bool IsValidTIMP017Output_LineLIMITER_LIMITER_THRESHOLD(decimal timp017output_linelimiter_limiter_threshold)
		{
			bool ret = true; 
			
			// Scales by 1000 and converts to Int64 so the range and step checks run on whole
			// numbers: -65.000 becomes -65000 and 20.000 becomes 20000.
			if(Convert.ToInt64(timp017output_linelimiter_limiter_threshold * 1000) < Convert.ToInt64(-65.000m * 1000) || Convert.ToInt64(timp017output_linelimiter_limiter_threshold * 1000) > Convert.ToInt64(20.000m * 1000))
			{
				ret = false;
			}
			else
			if( Convert.ToInt64(timp017output_linelimiter_limiter_threshold * 1000) % Convert.ToInt64(0.500m * 1000) != 0 && timp017output_linelimiter_limiter_threshold != 20.000m )
			{
				ret = false; 
			}
			return ret;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		protected bool IsValidID(uint id)
		{
			bool ret = true; 
			
			// The upper bound 4294967040 matches the clamp in the ID setter.
			if(id < 0 || id > 4294967040.0)
			{
				ret = false;
			}
			else
			if( id % 1 != 0 && id != (uint)4294967040.0 )
			{
				ret = false; 
			}
			return ret;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="rmrlabel"></param>
		/// <returns></returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true; 
			
			// Null and strings over 255 characters fail; the empty string passes.
			if( ( rmrlabel == null ) || ( rmrlabel.Length < 0) || ( rmrlabel.Length > 255) )
			{
				ret = false; 
			}
			return ret;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="rmrtype"></param>
		/// <returns></returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true; 
			
			if( ( rmrtype == null ) || ( rmrtype.Length < 0) || ( rmrtype.Length > 255) )
			{
				ret = false; 
			}
			return ret;
		}
		#endregion
	}
}
