/*
 * Holds one reserved record in a single private struct: a reserved string of at most one
 * character, a 32-bit ID capped at 4294967040, and two label strings of at most 255 characters.
 * Setters validate before storing, with ID clamped first, keep the old value when a check fails,
 * and raise PropertyChanged unless SetSendNotification has turned notifications off. The
 * constructors, defaults and SetValues all go through these setters. Only the reserved string is
 * appended to the command payload, nothing is read back from a payload, and ID feeds the config
 * strings with block number 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CStackDevRSVD3 : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Every field value of the instance lives in this struct, which Equals compares member by
		/// member.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SStackDevRSVD3
		{
			public System.String StackDevRSVD3_RSVD3_RESERVED;
			public UInt32 ID;
			public System.String RmrLabel;
			public System.String RmrType;
		};
		SStackDevRSVD3 _StackDevRSVD3;
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Gates every PropertyChanged raise; it starts true and changes only through
		/// SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		
		public CStackDevRSVD3()
		{
			// Strings start as empty rather than null before SetDefaultValues runs through the
			// setters.
			_StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED = String.Empty;
			_StackDevRSVD3.RmrLabel = String.Empty;
			_StackDevRSVD3.RmrType = String.Empty;
			SetDefaultValues();
    	}
    	
		/// <summary>
		/// Runs the default constructor, then copies the source through the setters; a null source
		/// throws on its first property read.
		/// </summary>
		public CStackDevRSVD3(CStackDevRSVD3 stackdevrsvd3):this()
		{
			SetValues(stackdevrsvd3);
		}
		~CStackDevRSVD3()
		{
		}
		public System.String StackDevRSVD3_RSVD3_RESERVED
		{
			get
			{
				return _StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED;
			}
			set 
			{
				// Assigning the value already held skips the store, but the notification below
				// still fires.
				if (value != _StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED)
				{
					System.String _stackdevrsvd3_rsvd3_reserved = value;
					
						// Only strings of length 0 or 1 pass, so assigning "AB" keeps the previous
						// value.
						if( IsValidStackDevRSVD3_RSVD3_RESERVED(_stackdevrsvd3_rsvd3_reserved) ){
							_StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED = _stackdevrsvd3_rsvd3_reserved;
						}
				}
				// Raised on every assignment, even one that changed nothing or was rejected.
				if( _SendNotification ){
					OnPropertyChanged("StackDevRSVD3_RSVD3_RESERVED");
				}
			}
		}
	    
	    public UInt32 ID
		{
			get
			{
				return _StackDevRSVD3.ID;
			}
			set 
			{
				if (value != _StackDevRSVD3.ID)
				{
					UInt32 _id = value;
					
					// For example, assigning 4294967295 stores 4294967040, the ceiling that
					// IsValidID accepts.
					if (_id > 4294967040)
					{
						_id = 4294967040;
					}
					
					if (_id < 0)
					{
						_id = 0;
					}
					
						if( IsValidID(_id) ){
							_StackDevRSVD3.ID = _id;
						}
				}
				if( _SendNotification ){
					OnPropertyChanged("ID");
				}
			}
		}
	    
	    public System.String RmrLabel
		{
			get
			{
				return _StackDevRSVD3.RmrLabel;
			}
			set 
			{
				if (value != _StackDevRSVD3.RmrLabel)
				{
					System.String _rmrlabel = value;
					
						// Null or more than 255 characters fails the check and leaves the old
						// label in place.
						if( IsValidRmrLabel(_rmrlabel) ){
							_StackDevRSVD3.RmrLabel = _rmrlabel;
						}
				}
				if( _SendNotification ){
					OnPropertyChanged("RmrLabel");
				}
			}
		}
	    
	    public System.String RmrType
		{
			get
			{
				return _StackDevRSVD3.RmrType;
			}
			set 
			{
				if (value != _StackDevRSVD3.RmrType)
				{
					System.String _rmrtype = value;
					
						// Same 255-character limit as RmrLabel; null is rejected.
						if( IsValidRmrType(_rmrtype) ){
							_StackDevRSVD3.RmrType = _rmrtype;
						}
				}
				if( _SendNotification ){
					OnPropertyChanged("RmrType");
				}
			}
		}
	    
	    // StackDevRSVD3_RSVD3_RESERVED Property Properties
		public static UInt32 StackDevRSVD3_RSVD3_RESERVED_ParameterNumber
		{
		   get { return 1; }
		}
		public static UInt32 StackDevRSVD3_RSVD3_RESERVED_MaxParameterSize
		{
		   // Every MaxParameterSize in this class is 0, so GetEPAPayloadLength always reports "0".
		   get { return 0; }
		}
		public static UInt32 StackDevRSVD3_RSVD3_RESERVED_PropertyID
		{
		   get { return 4593; }
		}
		// ID Property Properties
		public static UInt32 ID_ParameterNumber
		{
		   get { return 0; }
		}
		public static UInt32 ID_MaxParameterSize
		{
		   get { return 0; }
		}
		public static UInt32 ID_PropertyID
		{
		   get { return 5480; }
		}
		// RmrLabel Property Properties
		public static UInt32 RmrLabel_ParameterNumber
		{
		   get { return 0; }
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
		   get { return 0; }
		}
		public static UInt32 RmrLabel_PropertyID
		{
		   get { return 65538; }
		}
		// RmrType Property Properties
		public static UInt32 RmrType_ParameterNumber
		{
		   get { return 0; }
		}
		public static UInt32 RmrType_MaxParameterSize
		{
		   get { return 0; }
		}
		public static UInt32 RmrType_PropertyID
		{
		   get { return 65539; }
		}
		
		public virtual void SetDefaultValues()
		{
			// Resets through the setters, raising PropertyChanged per field when notifications are
			// on.
			StackDevRSVD3_RSVD3_RESERVED = "";
			
			ID = 0;
			
			RmrLabel = "";
			
			RmrType = "";
			
		}
		public void SetValues( CStackDevRSVD3 stackdevrsvd3 )
		{
			// Copies in declaration order through the setters, so each value is checked again and
			// one notification is raised per field unless notifications were switched off first.
			StackDevRSVD3_RSVD3_RESERVED = stackdevrsvd3.StackDevRSVD3_RSVD3_RESERVED;
			
			ID = stackdevrsvd3.ID;
			
			RmrLabel = stackdevrsvd3.RmrLabel;
			
			RmrType = stackdevrsvd3.RmrType;
			
		}
		public override bool Equals( object other )
		{
		 	bool isEqual = false;
		 	// A null or differently typed argument yields false; strings are compared by content.
		 	if( other is CStackDevRSVD3 )
		 	{
				isEqual = ( (_StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED == ((CStackDevRSVD3)other)._StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED)
						 && (_StackDevRSVD3.ID == ((CStackDevRSVD3)other)._StackDevRSVD3.ID)
						 && (_StackDevRSVD3.RmrLabel == ((CStackDevRSVD3)other)._StackDevRSVD3.RmrLabel)
						 && (_StackDevRSVD3.RmrType == ((CStackDevRSVD3)other)._StackDevRSVD3.RmrType) );
			}
			return isEqual;
		}
		public override int GetHashCode()
		{
		    return base.GetHashCode ();
		}
		
		
		public virtual bool IsValid()
		{
		    return (IsValidStackDevRSVD3_RSVD3_RESERVED(_StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED))
		      || (IsValidID(_StackDevRSVD3.ID))
		      || (IsValidRmrLabel(_StackDevRSVD3.RmrLabel))
		      || (IsValidRmrType(_StackDevRSVD3.RmrType));
		 
		}
				
		public virtual void GetEPAConfigString(ref String configString)
		{
			// Builds the prefix "3,<ID>,", for example "3,7," when ID is 7, and passes it to the
			// two-argument overload.
			String configBeginning = String.Format("{0},{1},", (UInt16)3, ID );
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			
		}
		
		
		public virtual void GetEPAGroupConfigString(ref String configString)
		{				
			// Overwrites configString with "3,<ID>", for example "3,7" when ID is 7.
			configString = String.Format("{0},{1}", (UInt16)3, ID);
		}
		public virtual void GetEPAMacroString( String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			macrostring = String.Empty;
			String commandBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 3)
			{
				switch (parameterNumber)
				{
				default:
					break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Both sizes are 0, so the result is "0".
			UInt32 length = StackDevRSVD3_RSVD3_RESERVED_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}
		public virtual void GetEPACommandPayload(ref String payload)
		{
			// Appends the reserved string as it is, at most one character, with no separator or
			// length prefix.
			payload += StackDevRSVD3_RSVD3_RESERVED;
		}
		public virtual void SetEPACommandPayload(String payload)
		{
		}
		
		/// <summary>
		/// When false, setters and OnPropertyChanged raise nothing until this is called again with
		/// true.
		/// </summary>
		public virtual void SetSendNotification( bool send = true )
		{
			_SendNotification = send;
		}
		
		
		
		protected bool IsValidStackDevRSVD3_RSVD3_RESERVED( System.String stackdevrsvd3_rsvd3_reserved )
        {
    	bool valid = true;
    	
    	
    	
    	// Null is rejected, and only lengths 0 and 1 are accepted.
    	if (stackdevrsvd3_rsvd3_reserved == null || stackdevrsvd3_rsvd3_reserved.Length < 0 || stackdevrsvd3_rsvd3_reserved.Length > 1)
    	{
    	    valid = false;
    	}
    	
    		return valid;
    	}
    	
		
    	
		
		protected bool IsValidID( uint id )
        {
    	bool valid = true;
    	// Accepts 0 through 4294967040, the same ceiling the ID setter clamps to.
    	if (id < 0 || id > 4294967040)
    	{
    	    valid = false;
    	}
    	else if (((id - 0) % 1 != 0) && id != 4294967040)
    	{
    	    valid = false;
    	}
    	
    		return valid;
    	}
    	
		
    	
		
		protected bool IsValidRmrLabel( System.String rmrlabel )
        {
    	bool valid = true;
    	// Null is rejected, and lengths 0 through 255 are accepted, including the empty string.
    	if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
    	{
    	    valid = false;
    	}
    	
    	
    	
    	
    		return valid;
    	}
    	
		
    	
		
		protected bool IsValidRmrType( System.String rmrtype )
        {
    	bool valid = true;
    	if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
    	{
    	    valid = false;
    	}
    	
    	
    	
    	
    		return valid;
    	}
    	
		
    	
	    // Notify the client when an property value has changed.
	    public virtual event PropertyChangedEventHandler PropertyChanged;
	
	    // This method is called by the Set accessor of each property.
	    protected virtual void OnPropertyChanged(String name)
	    {
	        // Fires only when a handler is attached and notifications are on, passing the property
	        // name given by the setter.
	        if (PropertyChanged != null && _SendNotification)
	        {
	            PropertyChanged(this, new PropertyChangedEventArgs(name));
	        }
	        
	    }
	    
	}
}
