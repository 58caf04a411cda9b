using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
//-----------------------------------------------------------------------------------------
// File Name : TIMP017PLinkReference.cs
//
// Version : 1.0
//
// Programming Language : C#
//
// Description : Contains all of the EPA configuration IDs that correspond to a
// TIMP017PLinkReference object
//
//-----------------------------------------------------------------------------------------
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Will Contain All of the EPA configuration IDs that correspond to a TIMP017PLinkReference object
	/// 
	/// Sub Block #[23] : PLink Reference
	/// </summary>
	public class CTIMP017PLinkReference :  INotifyPropertyChanged
	{
		#region Enum and Struct Declarations
		
		#region STIMP017PLinkReference Struct
		/// <summary>
		/// Sequential layout with Pack=1. The struct is only used as private storage.
		/// </summary>
		[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017PLinkReference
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
		/// Gates every PropertyChanged raise from this object.
		/// </summary>
		protected bool _SendNotification = true;
		private STIMP017PLinkReference _TIMP017PLinkReference;
		
		#endregion
		
		#region Unkown Nodes and Attributes Fields
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		#endregion
		
		#region Constructor and Destructors
		
		/// <summary>
		/// 
		/// </summary>
		public CTIMP017PLinkReference()
		{
			// The strings are made non-null before the virtual SetDefaultValues runs, in case an
			// override does not assign them.
			_TIMP017PLinkReference.RmrLabel = string.Empty;
			_TIMP017PLinkReference.RmrType = string.Empty;
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// 
		/// </summary>
		public CTIMP017PLinkReference( CTIMP017PLinkReference timp017plinkreference ) : this()
		{
			// The copy goes through the setters, so the ID is clamped and the strings are
			// validated again.
			SetValues( timp017plinkreference );
		}
		
		/// <summary>
		/// 
		/// </summary>
		~CTIMP017PLinkReference()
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
			// Notification needs both a subscriber and the _SendNotification flag.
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
				return _TIMP017PLinkReference.ID;
			}
			set
			{
				// The value is clamped to the cap and then validated. The notification below is
				// raised even when the value was unchanged or rejected.
				if( value != _TIMP017PLinkReference.ID )
				{
					uint __value = value;
					// ID is capped at 4294967040. Larger values are stored as the cap.
					if( value > 4294967040.0 ) { __value = (uint)4294967040.0; }
					if( value < 0 ) { __value = 0; }
					if( IsValidID( __value ) )
					{
						_TIMP017PLinkReference.ID = __value;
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
				return _TIMP017PLinkReference.RmrLabel;
			}
			set
			{
				if( value != _TIMP017PLinkReference.RmrLabel )
				{
					string __value = value;
					// A null label, or one longer than 255 characters, is rejected and the old
					// label stays.
					if( IsValidRmrLabel( __value ) )
					{
						_TIMP017PLinkReference.RmrLabel = __value;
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
				return _TIMP017PLinkReference.RmrType;
			}
			set
			{
				if( value != _TIMP017PLinkReference.RmrType )
				{
					string __value = value;
					// A null type, or one longer than 255 characters, is rejected and the old type
					// stays.
					if( IsValidRmrType( __value ) )
					{
						_TIMP017PLinkReference.RmrType = __value;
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
			// The defaults are assigned through the setters and raise notifications when they are
			// enabled.
			ID = 0; 
			RmrLabel = "";
			RmrType = "";
		}
		
		
		/// <summary>
		/// 
		/// </summary>
		public void SetValues( CTIMP017PLinkReference timp017plinkreference)
		{
			ID = timp017plinkreference.ID; 
			RmrLabel = timp017plinkreference.RmrLabel; 
			RmrType = timp017plinkreference.RmrType; 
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
			if( other is CTIMP017PLinkReference )
			{
				// Equality compares the ID, label and type only.
				return ( _TIMP017PLinkReference.ID == ((CTIMP017PLinkReference)other)._TIMP017PLinkReference.ID
					&& _TIMP017PLinkReference.RmrLabel == ((CTIMP017PLinkReference)other)._TIMP017PLinkReference.RmrLabel
					&& _TIMP017PLinkReference.RmrType == ((CTIMP017PLinkReference)other)._TIMP017PLinkReference.RmrType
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
			// The hash is the base reference hash, not one derived from the compared fields.
			return base.GetHashCode();
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public virtual bool IsValid()
		{
			// The field checks are combined with OR, so this is true as soon as any one field
			// passes.
			return(
				IsValidID( _TIMP017PLinkReference.ID ) ||
				IsValidRmrLabel( _TIMP017PLinkReference.RmrLabel ) ||
				IsValidRmrType( _TIMP017PLinkReference.RmrType )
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
			// The prefix is sub block 23, then the ID. This block adds no parameter lines, so
			// configString is left unchanged.
			string configBeginning = string.Format("{0},{1},", (ushort)23, ID); 			
			GetEPAConfigString(configBeginning, ref configString);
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
			// This replaces configString rather than appending. For example, ID 4 gives "23,4".
			configString = string.Format("{0},{1}", (ushort)23, ID); 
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
			// The macro is always empty for this block, including for sub block 23.
			macrostring = string.Empty;
			
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		
			if( subBlockNumber == 23 )
			{
				// Add macro strings for fields of this sub block
			}
		
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="payloadLength"></param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			int parameterPayloadLength = 0;
			// The only size counted is ID_MaxParameterSize, which is 0, so the result is always
			// "0".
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
			// Only this object's flag is changed. It has no child blocks to pass it on to.
			_SendNotification = send;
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
			
			// Any uint up to 4294967040 passes. The modulo-1 test never rejects a value.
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
			
			// A null string is rejected, and so is one over 255 characters. An empty string is
			// accepted.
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
