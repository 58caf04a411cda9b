/*
 * Holds one notification record in a single private struct: two resync flag bytes limited to 0 or
 * 1, a 32-bit ID capped at 4294967040, and two label strings of at most 255 characters. Each
 * property setter clamps numeric input, runs the matching IsValid check, stores the value only if
 * it passes, and then raises PropertyChanged unless SetSendNotification has turned notifications
 * off. The constructors, SetDefaultValues and SetValues all write through these setters, so copies
 * and defaults get the same clamping and checks. Only the two flags go into and come out of the
 * command payload, in the same order, through C1Packet, while ID feeds the config strings with
 * block number 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using PelreTix;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CStackDevNOTIFICATION : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Every field value of the instance lives in this one struct, which Equals compares member
		/// by member; the public property setters are the only code that writes to it.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SStackDevNOTIFICATION
		{
			public byte NOTIFICATION_SW_RESYNC;
			public byte NOTIFICATION_HW_RESYNC;
			public UInt32 ID;
			public System.String RmrLabel;
			public System.String RmrType;
		};
		SStackDevNOTIFICATION _StackDevNOTIFICATION;
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Gates every PropertyChanged raise; it starts true and changes only through
		/// SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		
		public CStackDevNOTIFICATION()
		{
			// Strings start as empty rather than null before the defaults are applied through the
			// setters.
			_StackDevNOTIFICATION.RmrLabel = String.Empty;
			_StackDevNOTIFICATION.RmrType = String.Empty;
			SetDefaultValues();
    	}
    	
		/// <summary>
		/// Runs the default constructor first, then copies each field of the source through the
		/// setters, so the copy goes through the same clamping and checks; a null source throws
		/// when its first property is read.
		/// </summary>
		public CStackDevNOTIFICATION(CStackDevNOTIFICATION stackdevnotification):this()
		{
			SetValues(stackdevnotification);
		}
		~CStackDevNOTIFICATION()
		{
		}
		public byte NOTIFICATION_SW_RESYNC
		{
			get
			{
				return _StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC;
			}
			set 
			{
				// Assigning the value already held skips the clamp and the store, but the
				// notification below is still raised.
				if (value != _StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC)
				{
					byte _notification_sw_resync = value;
					
					// Values above 1 are cut to 1, so assigning 5 stores 1.
					if (_notification_sw_resync > 1)
					{
						_notification_sw_resync = 1;
					}
					
					if (_notification_sw_resync < 0)
					{
						_notification_sw_resync = 0;
					}
					
						// Only a value that passes IsValidNOTIFICATION_SW_RESYNC is stored; after
						// the clamp above, every byte is 0 or 1 and passes.
						if( IsValidNOTIFICATION_SW_RESYNC(_notification_sw_resync) ){
							_StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC = _notification_sw_resync;
						}
				}
				// Raised on every assignment, including one that changed nothing or was rejected
				// by the validity check.
				if( _SendNotification ){
					OnPropertyChanged("NOTIFICATION_SW_RESYNC");
				}
			}
		}
	    
	    public byte NOTIFICATION_HW_RESYNC
		{
			get
			{
				return _StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC;
			}
			set 
			{
				if (value != _StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC)
				{
					byte _notification_hw_resync = value;
					
					// Same clamp as the software flag: any byte above 1 becomes 1, so assigning
					// 200 stores 1.
					if (_notification_hw_resync > 1)
					{
						_notification_hw_resync = 1;
					}
					
					if (_notification_hw_resync < 0)
					{
						_notification_hw_resync = 0;
					}
					
						if( IsValidNOTIFICATION_HW_RESYNC(_notification_hw_resync) ){
							_StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC = _notification_hw_resync;
						}
				}
				if( _SendNotification ){
					OnPropertyChanged("NOTIFICATION_HW_RESYNC");
				}
			}
		}
	    
	    public UInt32 ID
		{
			get
			{
				return _StackDevNOTIFICATION.ID;
			}
			set 
			{
				if (value != _StackDevNOTIFICATION.ID)
				{
					UInt32 _id = value;
					
					// For example, assigning 4294967295 stores 4294967040, the upper bound that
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
							_StackDevNOTIFICATION.ID = _id;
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
				return _StackDevNOTIFICATION.RmrLabel;
			}
			set 
			{
				// A null string or one longer than 255 characters fails IsValidRmrLabel, so the
				// previous label stays stored while PropertyChanged still fires.
				if (value != _StackDevNOTIFICATION.RmrLabel)
				{
					System.String _rmrlabel = value;
					
						if( IsValidRmrLabel(_rmrlabel) ){
							_StackDevNOTIFICATION.RmrLabel = _rmrlabel;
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
				return _StackDevNOTIFICATION.RmrType;
			}
			set 
			{
				if (value != _StackDevNOTIFICATION.RmrType)
				{
					System.String _rmrtype = value;
					
						// Same rule as RmrLabel: null or more than 255 characters keeps the old
						// value.
						if( IsValidRmrType(_rmrtype) ){
							_StackDevNOTIFICATION.RmrType = _rmrtype;
						}
				}
				if( _SendNotification ){
					OnPropertyChanged("RmrType");
				}
			}
		}
	    
	    // NOTIFICATION_SW_RESYNC Property Properties
		public static UInt32 NOTIFICATION_SW_RESYNC_ParameterNumber
		{
		   get { return 1; }
		}
		public static UInt32 NOTIFICATION_SW_RESYNC_MaxParameterSize
		{
		   // Every MaxParameterSize in this class is 0, so GetEPAPayloadLength always yields "0"
		   // and each C1Packet call receives a size of 0.
		   get { return 0; }
		}
		public static UInt32 NOTIFICATION_SW_RESYNC_PropertyID
		{
		   get { return 4591; }
		}
		// NOTIFICATION_HW_RESYNC Property Properties
		public static UInt32 NOTIFICATION_HW_RESYNC_ParameterNumber
		{
		   get { return 2; }
		}
		public static UInt32 NOTIFICATION_HW_RESYNC_MaxParameterSize
		{
		   get { return 0; }
		}
		public static UInt32 NOTIFICATION_HW_RESYNC_PropertyID
		{
		   get { return 4592; }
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
		
		/// <summary>
		/// Resets through the setters, so each reset raises PropertyChanged when notifications are
		/// on; the constructor also calls this virtual method.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			NOTIFICATION_SW_RESYNC = 0;
			
			NOTIFICATION_HW_RESYNC = 0;
			
			ID = 0;
			
			RmrLabel = "";
			
			RmrType = "";
			
		}
		/// <summary>
		/// Copies in declaration order through the setters, so each value is clamped and checked
		/// again, and one PropertyChanged is raised per field unless SetSendNotification(false) was
		/// called first.
		/// </summary>
		public void SetValues( CStackDevNOTIFICATION stackdevnotification )
		{
			NOTIFICATION_SW_RESYNC = stackdevnotification.NOTIFICATION_SW_RESYNC;
			
			NOTIFICATION_HW_RESYNC = stackdevnotification.NOTIFICATION_HW_RESYNC;
			
			ID = stackdevnotification.ID;
			
			RmrLabel = stackdevnotification.RmrLabel;
			
			RmrType = stackdevnotification.RmrType;
			
		}
		public override bool Equals( object other )
		{
		 	bool isEqual = false;
		 	// A null or differently typed argument fails the is test and yields false; strings are
		 	// compared by content with ==.
		 	if( other is CStackDevNOTIFICATION )
		 	{
				isEqual = ( (_StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC == ((CStackDevNOTIFICATION)other)._StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC)
						 && (_StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC == ((CStackDevNOTIFICATION)other)._StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC)
						 && (_StackDevNOTIFICATION.ID == ((CStackDevNOTIFICATION)other)._StackDevNOTIFICATION.ID)
						 && (_StackDevNOTIFICATION.RmrLabel == ((CStackDevNOTIFICATION)other)._StackDevNOTIFICATION.RmrLabel)
						 && (_StackDevNOTIFICATION.RmrType == ((CStackDevNOTIFICATION)other)._StackDevNOTIFICATION.RmrType) );
			}
			return isEqual;
		}
		public override int GetHashCode()
		{
		    return base.GetHashCode ();
		}
		
		
		public virtual bool IsValid()
		{
		    return (IsValidNOTIFICATION_SW_RESYNC(_StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC))
		      || (IsValidNOTIFICATION_HW_RESYNC(_StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC))
		      || (IsValidID(_StackDevNOTIFICATION.ID))
		      || (IsValidRmrLabel(_StackDevNOTIFICATION.RmrLabel))
		      || (IsValidRmrType(_StackDevNOTIFICATION.RmrType));
		 
		}
				
		public virtual void GetEPAConfigString(ref String configString)
		{
			// Builds the prefix "2,<ID>,", for example "2,7," when ID is 7, and passes it along
			// with configString to the two-argument overload.
			String configBeginning = String.Format("{0},{1},", (UInt16)2, ID );
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			
		}
		
		
		public virtual void GetEPAGroupConfigString(ref String configString)
		{				
			// Overwrites configString with "2,<ID>", for example "2,7" when ID is 7.
			configString = String.Format("{0},{1}", (UInt16)2, ID);
		}
		public virtual void GetEPAMacroString( String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			macrostring = String.Empty;
			String commandBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 2)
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
			// All three sizes are 0, so the resulting string is "0".
			UInt32 length = NOTIFICATION_SW_RESYNC_MaxParameterSize + NOTIFICATION_HW_RESYNC_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}
		public virtual void GetEPACommandPayload(ref String payload)
		{
			// Appends to whatever payload already holds; each flag is passed with a size of 0 and
			// its decimal digit count, which is 1 for a value of 0 or 1.
			payload += C1Packet.ConvertNumberToString(NOTIFICATION_SW_RESYNC, NOTIFICATION_SW_RESYNC_MaxParameterSize, NOTIFICATION_SW_RESYNC.ToString().Length);
			payload += C1Packet.ConvertNumberToString(NOTIFICATION_HW_RESYNC, NOTIFICATION_HW_RESYNC_MaxParameterSize, NOTIFICATION_HW_RESYNC.ToString().Length);
		}
		public virtual void SetEPACommandPayload(String payload)
		{
			// One index is shared by both reads and advanced by ref, so the flags must be parsed
			// in the same order that GetEPACommandPayload writes them.
			int payloadIndex = 0;
			// Convert.ToByte throws if the parsed number does not fit in a byte; a number that
			// fits is then clamped to 0 or 1 by the setter.
			NOTIFICATION_SW_RESYNC = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, NOTIFICATION_SW_RESYNC_MaxParameterSize));
			NOTIFICATION_HW_RESYNC = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, NOTIFICATION_HW_RESYNC_MaxParameterSize));
		}
		
		/// <summary>
		/// Turning this off silences both the setter checks and OnPropertyChanged, for example
		/// around a SetValues call; it stays off until it is called again with true.
		/// </summary>
		public virtual void SetSendNotification( bool send = true )
		{
			_SendNotification = send;
		}
		
		
		
		protected bool IsValidNOTIFICATION_SW_RESYNC( byte notification_sw_resync )
        {
    	bool valid = true;
    	// Accepts only 0 and 1.
    	if (notification_sw_resync < 0 || notification_sw_resync > 1)
    	{
    	    valid = false;
    	}
    	else if (((notification_sw_resync - 0) % 1 != 0) && notification_sw_resync != 1)
    	{
    	    valid = false;
    	}
    	
    		return valid;
    	}
    	
		
    	
		
		protected bool IsValidNOTIFICATION_HW_RESYNC( byte notification_hw_resync )
        {
    	bool valid = true;
    	if (notification_hw_resync < 0 || notification_hw_resync > 1)
    	{
    	    valid = false;
    	}
    	else if (((notification_hw_resync - 0) % 1 != 0) && notification_hw_resync != 1)
    	{
    	    valid = false;
    	}
    	
    		return valid;
    	}
    	
		
    	
		
		protected bool IsValidID( uint id )
        {
    	bool valid = true;
    	// Accepts 0 through 4294967040; the ID setter clamps to this ceiling before checking.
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
    	// Null is rejected, and lengths 0 through 255 are accepted, so an empty label is valid.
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
	        // Raises nothing when no handler is attached or notifications are off; handlers
	        // receive the property name exactly as the setter passes it.
	        if (PropertyChanged != null && _SendNotification)
	        {
	            PropertyChanged(this, new PropertyChangedEventArgs(name));
	        }
	        
	    }
	    
	}
}
