/*
 * Holds a PLink-In sub block, numbered 18 in its strings. It is made of an ID, two RMR text fields
 * and one owned level sub block of type CTIMP017PLink_InLEVEL. The setters clamp and validate
 * values and raise PropertyChanged unless notifications are off. Much of the work passes through
 * to the child: defaults reset it and set its ID to 1, copies build a new child from the source's,
 * and equality compares it. Notification switching is forwarded to the child, and the config lines
 * come from it, because this block's own config overload adds nothing.
 */
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
//-----------------------------------------------------------------------------------------
// File Name : TIMP017PLink_In.cs
//
// Version : 1.0
//
// Programming Language : C#
//
// Description : Contains all of the EPA configuration IDs that correspond to a
// TIMP017PLink_In object
//
//-----------------------------------------------------------------------------------------
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Will Contain All of the EPA configuration IDs that correspond to a TIMP017PLink_In object
	/// 
	/// Sub Block #[18] : PLink-In
	/// </summary>
	public class CTIMP017PLink_In :  INotifyPropertyChanged
	{
		#region Enum and Struct Declarations
		
		#region STIMP017PLink_In Struct
		/// <summary>
		/// Holds only this block's own values; the level child lives in a separate field.
		/// </summary>
		[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017PLink_In
		{
			/// Data Types
			public uint ID;						/// uint
			public string RmrLabel;						/// string
			public string RmrType;						/// string
		}
		#endregion
		
		#endregion
		
		#region Update Notification Fields
		
		/// <summary>
		/// When false, the setters raise no events here, and SetSendNotification pushes the same
		/// setting to the child.
		/// </summary>
		protected bool _SendNotification = true;
		private STIMP017PLink_In _TIMP017PLink_In;
		/// <summary>
		/// The field initializer runs before the constructor body, so SetDefaultValues can already
		/// reset this child.
		/// </summary>
		private CTIMP017PLink_InLEVEL _TIMP017PLink_InLEVEL = new CTIMP017PLink_InLEVEL();
		#endregion
		
		#region Unkown Nodes and Attributes Fields
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		#endregion
		
		#region Constructor and Destructors
		
		/// <summary>
		/// 
		/// </summary>
		public CTIMP017PLink_In()
		{
			// Struct strings start as null; setting them to empty first lets the "" assignments in
			// SetDefaultValues find no change.
			_TIMP017PLink_In.RmrLabel = string.Empty;
			_TIMP017PLink_In.RmrType = string.Empty;
			
			// Besides this block's own values, this also resets the child and gives it ID 1.
			SetDefaultValues();
		}
		
		/// <summary>
		/// 
		/// </summary>
		public CTIMP017PLink_In( CTIMP017PLink_In timp017plink_in ) : this()
		{
			// this() builds the defaults and a fresh child first; SetValues then replaces that
			// child with a copy of the source's child.
			SetValues( timp017plink_in );
		}
		
		/// <summary>
		/// 
		/// </summary>
		~CTIMP017PLink_In()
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
			if( (PropertyChanged != null) && _SendNotification )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
		
		#endregion
		
		#region Methods to Update Input Variables
		
		/// <summary>
		/// ID : 
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP017PLink_In.ID;
			}
			set
			{
				// An equal value skips storing, but the notification below still fires.
				if( value != _TIMP017PLink_In.ID )
				{
					uint __value = value;
					// Values above 4294967040 are lowered to it before validation.
					if( value > 4294967040.0 ) { __value = (uint)4294967040.0; }
					if( value < 0 ) { __value = 0; }
					if( IsValidID( __value ) )
					{
						_TIMP017PLink_In.ID = __value;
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
				return _TIMP017PLink_In.RmrLabel;
			}
			set
			{
				if( value != _TIMP017PLink_In.RmrLabel )
				{
					string __value = value;
					// A null label or one longer than 255 characters is dropped, leaving the
					// previous label in place.
					if( IsValidRmrLabel( __value ) )
					{
						_TIMP017PLink_In.RmrLabel = __value;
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
				return _TIMP017PLink_In.RmrType;
			}
			set
			{
				if( value != _TIMP017PLink_In.RmrType )
				{
					string __value = value;
					// Same rule as RmrLabel for the type text.
					if( IsValidRmrType( __value ) )
					{
						_TIMP017PLink_In.RmrType = __value;
					}
				}
				
				if( _SendNotification )
				{
					OnPropertyChanged( "RmrType" );
				}
			}
		}
				
		/// <summary>
		/// Subblock : TIMP017PLink_InLEVEL
		/// </summary>
		public CTIMP017PLink_InLEVEL TIMP017PLink_InLEVEL
		{
			get
			{
				return _TIMP017PLink_InLEVEL;
			}
			// Assigns the child as given; no PropertyChanged event is raised for it.
			set
			{
				_TIMP017PLink_InLEVEL = value;
			}
		}
				
		#endregion
		
		#region Methods to get to Static variable information
		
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
			ID = 0; 
			RmrLabel = "";
			RmrType = "";
			// The child is reset before its ID is set, so its own defaults do not overwrite the 1.
			TIMP017PLink_InLEVEL.SetDefaultValues();
			TIMP017PLink_InLEVEL.ID = 1;
		}
		
		
		/// <summary>
		/// 
		/// </summary>
		public void SetValues( CTIMP017PLink_In timp017plink_in)
		{
			ID = timp017plink_in.ID; 
			RmrLabel = timp017plink_in.RmrLabel; 
			RmrType = timp017plink_in.RmrType; 
			// A new child is built from the source's child, so the two objects do not share one
			// instance.
			TIMP017PLink_InLEVEL = new CTIMP017PLink_InLEVEL( timp017plink_in.TIMP017PLink_InLEVEL ); 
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
			if( other is CTIMP017PLink_In )
			{
				// Equality also needs the children to be equal, so two blocks with the same ID and
				// labels but different level settings differ.
				return ( _TIMP017PLink_In.ID == ((CTIMP017PLink_In)other)._TIMP017PLink_In.ID
					&& _TIMP017PLink_In.RmrLabel == ((CTIMP017PLink_In)other)._TIMP017PLink_In.RmrLabel
					&& _TIMP017PLink_In.RmrType == ((CTIMP017PLink_In)other)._TIMP017PLink_In.RmrType
					&& _TIMP017PLink_InLEVEL.Equals( ((CTIMP017PLink_In)other)._TIMP017PLink_InLEVEL )
				);
			}
			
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
				IsValidID( _TIMP017PLink_In.ID ) ||
				IsValidRmrLabel( _TIMP017PLink_In.RmrLabel ) ||
				IsValidRmrType( _TIMP017PLink_In.RmrType )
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
			// Prefix for every line of this block; for ID 5 it is "18,5,".
			string configBeginning = string.Format("{0},{1},", (ushort)18, ID); 			
			// This block's own overload adds nothing, so all config lines come from the child,
			// which gets the same prefix.
			GetEPAConfigString(configBeginning, ref configString);
			
			_TIMP017PLink_InLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="configBeginning"></param>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites rather than appends, giving for example "18,5".
			configString = string.Format("{0},{1}", (ushort)18, ID); 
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
			macrostring = string.Empty;
			
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		
			// This block has no macro fields of its own, so its own number yields an empty string.
			if( subBlockNumber == 18 )
			{
				// Add macro strings for fields of this sub block
			}
			// Sub block 1 is routed to the child, which receives "prefix,1,parameterNumber," as
			// its prefix; any other number leaves the string empty.
			switch( subBlockNumber )
			{
				case 1:
					_TIMP017PLink_InLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="payloadLength"></param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			int parameterPayloadLength = 0;
			// Only the ID size counts, and it is 0, so the result is "0"; the child's sizes are
			// not added.
			parameterPayloadLength += (int)ID_MaxParameterSize;
			
			
			payloadLength = string.Format("{0}", parameterPayloadLength);
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="payload"></param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="payload"></param>
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		
		#endregion
		
		#region Logic to handle sending property changes
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="send"></param>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			
			// Forwarded so that one call silences or re-enables both this block and its child.
			_TIMP017PLink_InLEVEL.SetSendNotification(send);
		}

		#endregion
		
		#region Methods to check bounds on Values
		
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
		
		#region Merthods to Check Equals for Sub Blocks
		/// <summary>
		/// 
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool TIMP017PLink_InLEVELEquals( CTIMP017PLink_InLEVEL other )
		{
			// Uses the child's Equals, the same comparison Equals applies to the child part.
			return _TIMP017PLink_InLEVEL.Equals( other );
		}
		
		#endregion
	}
}
