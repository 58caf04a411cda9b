/*
 * Holds one entry made of a numeric ID and two text fields in a private struct, and exposes each
 * field through a validating property that raises PropertyChanged. Each setter compares the new
 * value with the stored one and runs the matching IsValid check. If the check fails it keeps the
 * old value, and then it notifies unless notifications were turned off with SetSendNotification.
 * Static getters give fixed protocol numbers for each field. The GetEPA methods build text from
 * the ID, and several of them are virtual with empty bodies here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DaldaVan
{
	public class CTIMP017AEC_Reference : INotifyPropertyChanged
	{
		protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
		
		protected bool _SendNotification = true; // internal variable to control PropertyChanged notifications
		
		/// <summary>
		/// Sequential layout with 1-byte packing fixes the field order and spacing only when the
		/// struct is marshalled.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
		private struct STIMP017AEC_Reference
		{
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
		
		private STIMP017AEC_Reference _TIMP017AEC_Reference;
		#region Constructor
		/// <summary>
		/// Strings in a new struct start as null, so they are set to empty before the default
		/// values are applied through the setters.
		/// </summary>
		public CTIMP017AEC_Reference()
		{
			_TIMP017AEC_Reference.RmrLabel = String.Empty;
			_TIMP017AEC_Reference.RmrType = String.Empty;
			
			// Goes through the property setters. A new object has no PropertyChanged subscribers
			// yet, so no event reaches anyone here.
			SetDefaultValues();
		}		
		
		/// <summary>
		/// Runs the default constructor first and then copies each field through the setters, so
		/// the copied values are validated and notifications are raised.
		/// </summary>
		public CTIMP017AEC_Reference( CTIMP017AEC_Reference timp017aec_reference ) : this()
		{
			SetValues( timp017aec_reference );
		}
		
		// Destructor
		~CTIMP017AEC_Reference()
		{
		}
		#endregion
		#region PROPERTIES
		// ID
		public UInt32 ID
		{
			get { return _TIMP017AEC_Reference.ID; }
			set 
			{ 
				// An unchanged value skips the store, but the notification below is still raised.
				if( value != _TIMP017AEC_Reference.ID )
				{
				    UInt32 _ID = value;
					// Values above the ceiling are clamped rather than rejected; for example,
					// 4294967295 is stored as 4294967040.
					if( _ID > 4294967040 ) _ID = 4294967040;
					if( _ID < 0 ) _ID = 0;
					
					if( IsValidID( _ID ) )
					{
						_TIMP017AEC_Reference.ID = _ID;
					}
				}
				
				
				// Raised whether the value was stored, rejected or unchanged.
				if( _SendNotification ) OnPropertyChanged( "ID" );
			}
		}
		
		// RmrLabel
		public String RmrLabel
		{
			get { return _TIMP017AEC_Reference.RmrLabel; }
			set 
			{ 
				if( value != _TIMP017AEC_Reference.RmrLabel )
				{
				    String _RmrLabel = value;
					
					// A null or over-255-character string fails this check, so the previous label
					// stays; assigning null keeps the old value.
					if( IsValidRmrLabel( _RmrLabel ) )
					{
						_TIMP017AEC_Reference.RmrLabel = _RmrLabel;
					}
				}
				
				
				if( _SendNotification ) OnPropertyChanged( "RmrLabel" );
			}
		}
		
		// RmrType
		public String RmrType
		{
			get { return _TIMP017AEC_Reference.RmrType; }
			set 
			{ 
				if( value != _TIMP017AEC_Reference.RmrType )
				{
				    String _RmrType = value;
					
					// Uses the same rule as the label: null or more than 255 characters leaves the
					// old value in place.
					if( IsValidRmrType( _RmrType ) )
					{
						_TIMP017AEC_Reference.RmrType = _RmrType;
					}
				}
				
				
				if( _SendNotification ) OnPropertyChanged( "RmrType" );
			}
		}
		
		#endregion
	    #region PARAMETERS AND PROPERTIES ID
		public static UInt32 ID_ParameterNumber
		{
			get { return 0; } // no parameter
		}
		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; } // no parameter
		}
		public static UInt32 ID_PropertyID
		{
			get { return 5480; }
		}
		#endregion
		#region PARAMETERS AND PROPERTIES RmrLabel
		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; } // no parameter
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; } // no parameter
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		#endregion
		#region PARAMETERS AND PROPERTIES RmrType
		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; } // no parameter
		}
		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; } // no parameter
		}
		public static UInt32 RmrType_PropertyID
		{
			get { return 65539; }
		}
		#endregion
		#region API
		
		public virtual void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues( CTIMP017AEC_Reference timp017aec_reference )
        {
            ID = timp017aec_reference.ID;
            RmrLabel = timp017aec_reference.RmrLabel;
            RmrType = timp017aec_reference.RmrType;
        }

		public override bool Equals( object other )
		{
			// Compares ID and both strings by value, with ordinal string comparison, so separately
			// built objects with the same fields are equal.
			return ( other is CTIMP017AEC_Reference &&
					 _TIMP017AEC_Reference.ID == ( other as CTIMP017AEC_Reference )._TIMP017AEC_Reference.ID && 
					 _TIMP017AEC_Reference.RmrLabel == ( other as CTIMP017AEC_Reference )._TIMP017AEC_Reference.RmrLabel && 
					 _TIMP017AEC_Reference.RmrType == ( other as CTIMP017AEC_Reference )._TIMP017AEC_Reference.RmrType );
        }

		public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		public virtual bool IsValid()
        {
            // Returns true when at least one of the three field checks passes.
            return ( IsValidID( _TIMP017AEC_Reference.ID ) || 
				IsValidRmrLabel( _TIMP017AEC_Reference.RmrLabel ) || 
				IsValidRmrType( _TIMP017AEC_Reference.RmrType ));
        }



		// configString will not contain the "|" character at string start and end
		public virtual void GetEPAConfigString( ref String configString )
		{
				// For ID 3, this gives "17,3," and passes it to the overload, which in this class
				// leaves configString unchanged.
				String configBeginning = String.Format( "{0},{1},", ( UInt16 ) 17, ID );
						GetEPAConfigString( configBeginning, ref configString );
		}
		
		public virtual void GetEPAConfigString( String configBeginning, ref String configString )
		{
		}
		
		// configString will not contain the "|" character at string start and end
		public virtual void GetEPAGroupConfigString( ref String configString )
		{
				// For ID 3, configString becomes "17,3", with no trailing comma.
				configString = String.Format( "{0},{1}", ( UInt16 ) 17, ID );
		}
		
		
		public virtual void GetEPAMacroString( String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring )
		{
			// Always leaves macrostring empty in this class.
			macrostring = String.Empty;
			String configBeginning = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
		}		
		
		public virtual void GetEPAPayloadLength( ref String payloadLength )
		{
			UInt32 maxParameterSize = ID_MaxParameterSize;
			
			// ID_MaxParameterSize is 0, so payloadLength becomes "0".
			payloadLength = String.Format( "{0}", maxParameterSize );
		}
		
		public virtual void GetEPACommandPayload( ref String payload )
		{
		}
		
		public virtual void SetEPACommandPayload( String payload )
		{
		}
		
		public virtual void SetSendNotification( bool send = true )
		{
			// When false, setters skip OnPropertyChanged; OnPropertyChanged also checks this flag.
			_SendNotification = send;
		}

		#endregion
		#region SUBSCRIPTIONS
		
		#endregion
        #region VALIDATION

		protected bool IsValidID( UInt32 id )
		{
			bool valid = true;
			if( ( id < 0 || id > 4294967040 ) )
			{  
 				valid = false;
			} 
			else if( id % 1 != 0 && id != 4294967040 )
			{  
 				valid = false;
			}

			return valid;
		}
		
		protected bool IsValidRmrLabel( String rmrlabel )
		{
			bool valid = true;
			if( ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) )
			{  
 				valid = false;
			} 
			
			return valid;
		}
		
		protected bool IsValidRmrType( String rmrtype )
		{
			bool valid = true;
			if( ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) )
			{  
 				valid = false;
			} 
			
			return valid;
		}
		
        #endregion
		
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged( string name )
		{
			// Raises the event only when there are subscribers and notifications are enabled.
			if( PropertyChanged != null && _SendNotification )
			PropertyChanged( this, new PropertyChangedEventArgs( name ) );
		}

		
	}
}
