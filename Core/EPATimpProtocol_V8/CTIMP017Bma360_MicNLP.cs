using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
 
namespace EPATimpProtocol_V8
{
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
	struct STIMP017Bma360_MicNLP
	{
		public byte TIMP017Bma360_MicNLP_NLP_SETTING; // 3784   
		public uint ID;
		public string RmrLabel;
		public string RmrType;
	};

	// Hierarchical Notification Class 'CTIMP017Bma360_MicNLP'
	  	public class CTIMP017Bma360_MicNLP : System.ComponentModel.INotifyPropertyChanged 
	{
			/// <summary>
			/// Backing store for all four values; the public setters are the only path that clamps
			/// and validates before writing here.
			/// </summary>
			private STIMP017Bma360_MicNLP _TIMP017Bma360_MicNLP = new STIMP017Bma360_MicNLP();
			protected System.Collections.Generic.List< System.Xml.Linq.XElement > _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
			protected System.Collections.Generic.List< System.Xml.Linq.XAttribute > _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
			protected bool _SendNotification = true;
		
			/// <summary>
			/// Default Blank Constructor
			/// </summary>
			public CTIMP017Bma360_MicNLP()
		    {
		    	// Defaults the label and type to empty strings so they are never null, which keeps
		    	// Equals and the config and macro builders working on an unset instance.
		    	_TIMP017Bma360_MicNLP.RmrLabel = string.Empty;
		    	_TIMP017Bma360_MicNLP.RmrType = string.Empty;
		    	// Runs through the property setters, so the defaults are validated and announced
		    	// like any other assignment.
		    	SetDefaultValues();
		    }
		
			/// <summary>
			/// Chains to the blank constructor first, so defaults are in place before the copy
			/// overwrites them. A null argument throws NullReferenceException from SetValues.
			/// </summary>
			public CTIMP017Bma360_MicNLP( CTIMP017Bma360_MicNLP timp017bma360_micnlp ) : this()
		    {
		    	SetValues(timp017bma360_micnlp);
		    }
		
			/// <summary>
			/// Destructor
			/// </summary>
		    ~CTIMP017Bma360_MicNLP()
			{
			}
			
			/// <summary>
			/// Setting range is 0 to 3. Larger input is clamped rather than rejected, so assigning
			/// 200 stores 3.
			/// </summary>
			public  byte TIMP017Bma360_MicNLP_NLP_SETTING {
 			get {return _TIMP017Bma360_MicNLP.TIMP017Bma360_MicNLP_NLP_SETTING; } 
 			set {
 				// An equal value skips the write but still falls through to the notification
 				// below, so listeners hear about every assignment, even ones that change nothing.
 				if ( value != _TIMP017Bma360_MicNLP.TIMP017Bma360_MicNLP_NLP_SETTING)  {
					Byte newValue; 
			    	newValue = value;
			    	if ( newValue > 3)
			    		newValue = 3;
		        	else  if (newValue < 0)
			        	newValue = 0;
			        else
			        	newValue = (Byte)( newValue / 1 );
			    	// The clamped value is checked again before it is stored; a value that fails
			    	// is dropped silently and the old value is kept.
			    	if ( IsValidTIMP017Bma360_MicNLP_NLP_SETTING( newValue ) ) 
 				  		_TIMP017Bma360_MicNLP.TIMP017Bma360_MicNLP_NLP_SETTING = newValue;
			    }	
			    // The notification fires whether or not the store happened, including when the
			    // value was rejected.
			    if (_SendNotification)
			    	OnPropertyChanged("TIMP017Bma360_MicNLP_NLP_SETTING");
 			} 
			}
			/// <summary>
			/// Node ID is capped at 4294967040, so 4294967295 is stored as 4294967040.
			/// </summary>
			public  uint ID {
 			get {return _TIMP017Bma360_MicNLP.ID; } 
 			set {
 				if ( value != _TIMP017Bma360_MicNLP.ID)  {
					UInt32 newValue; 
			    	newValue = value;
			    	if ( newValue > 4294967040)
			    		newValue = 4294967040;
		        	else  if (newValue < 0)
			        	newValue = 0;
			        else
			        	newValue =  newValue / 1 ;
			    	if ( IsValidID( newValue ) ) 
 				  		_TIMP017Bma360_MicNLP.ID = newValue;
			    }	
			    if (_SendNotification)
			    	OnPropertyChanged("ID");
 			} 
			}
			/// <summary>
			/// Labels longer than 255 characters, or null, fail validation and leave the previous
			/// label in place, with no exception.
			/// </summary>
			public  string RmrLabel {
 			get {return _TIMP017Bma360_MicNLP.RmrLabel; } 
 			set {
 				if ( value != _TIMP017Bma360_MicNLP.RmrLabel)  {
					string newValue; 
			    	newValue = value;
			    	if ( IsValidRmrLabel( newValue ) ) 
 				  		_TIMP017Bma360_MicNLP.RmrLabel = newValue;
			    }	
			    if (_SendNotification)
			    	OnPropertyChanged("RmrLabel");
 			} 
			}
			/// <summary>
			/// Follows the same rule as RmrLabel: null or more than 255 characters keeps the old
			/// value.
			/// </summary>
			public  string RmrType {
 			get {return _TIMP017Bma360_MicNLP.RmrType; } 
 			set {
 				if ( value != _TIMP017Bma360_MicNLP.RmrType)  {
					string newValue; 
			    	newValue = value;
			    	if ( IsValidRmrType( newValue ) ) 
 				  		_TIMP017Bma360_MicNLP.RmrType = newValue;
			    }	
			    if (_SendNotification)
			    	OnPropertyChanged("RmrType");
 			} 
			}

		    	/// <summary>
		    	/// Specifies the unique parameter number within sub-block 6
		    	/// CTIMP017Bma360_MicNLP.TIMP017Bma360_MicNLP_NLP_SETTING
		    	/// </summary>
		    	public static uint TIMP017Bma360_MicNLP_NLP_SETTING_ParameterNumber {
			        // Parameter 1 is the number written after the sub-block in config lines and
			        // matched in GetEPAMacroString.
			        get {return 1;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the parameter maximum data length in bytes within sub-block 6
		    	/// CTIMP017Bma360_MicNLP.TIMP017Bma360_MicNLP_NLP_SETTING
		    	/// </summary>
		    	public static uint TIMP017Bma360_MicNLP_NLP_SETTING_MaxParameterSize {
			        // This width is passed when the setting is encoded and decoded, and it is also
			        // what GetEPAPayloadLength reports.
			        get {return 3;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the unique property id within sub-block 6
		    	/// CTIMP017Bma360_MicNLP.TIMP017Bma360_MicNLP_NLP_SETTING
		    	/// </summary>
		    	public static uint TIMP017Bma360_MicNLP_NLP_SETTING_PropertyID {
			        get {return 3784;}
		    	}
		    	/// <summary>
		    	/// Specifies the unique parameter number for Node ID Property
		    	/// CTIMP017Bma360_MicNLP.ID
		    	/// </summary>
		    	public static uint ID_ParameterNumber {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the parameter maximum data length in bytes for Node ID Property
		    	/// CTIMP017Bma360_MicNLP.ID
		    	/// </summary>
		    	public static uint ID_MaxParameterSize {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the unique property id for Node ID Property
		    	/// CTIMP017Bma360_MicNLP.ID
		    	/// </summary>
		    	public static uint ID_PropertyID {
			        get {return 5480;}
		    	}
		    	/// <summary>
		    	/// Specifies the unique parameter number for Node Label
		    	/// CTIMP017Bma360_MicNLP.RmrLabel
		    	/// </summary>
		    	public static uint RmrLabel_ParameterNumber {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the parameter maximum data length in bytes for Node Label
		    	/// CTIMP017Bma360_MicNLP.RmrLabel
		    	/// </summary>
		    	public static uint RmrLabel_MaxParameterSize {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the unique property id for Node Label
		    	/// CTIMP017Bma360_MicNLP.RmrLabel
		    	/// </summary>
		    	public static uint RmrLabel_PropertyID {
			        get {return 65538;}
		    	}
		    	/// <summary>
		    	/// Specifies the unique parameter number for Node Type
		    	/// CTIMP017Bma360_MicNLP.RmrType
		    	/// </summary>
		    	public static uint RmrType_ParameterNumber {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the parameter maximum data length in bytes for Node Type
		    	/// CTIMP017Bma360_MicNLP.RmrType
		    	/// </summary>
		    	public static uint RmrType_MaxParameterSize {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the unique property id for Node Type
		    	/// CTIMP017Bma360_MicNLP.RmrType
		    	/// </summary>
		    	public static uint RmrType_PropertyID {
			        get {return 65539;}
		    	}		    	/// <summary>
		    	/// Resets the instance default values
		    	/// </summary>
		    	public virtual void SetDefaultValues()
			    {
			        // The default noise setting is 1, not 0. Because the setters run, a listener
			        // attached before construction ends could not see this, since none can attach
			        // that early.
			        TIMP017Bma360_MicNLP_NLP_SETTING = 1; 
			        ID = 0; 
			        RmrLabel = ""; 
			        RmrType = ""; 
				}
				
		    	/// <summary>
		    	/// Copies all values from another class of the same type into this instance
		    	/// </summary>
		    	/// <param name="timp017bma360_micnlp"> Another class instance from which to copy values. </param>
		    	public void SetValues( CTIMP017Bma360_MicNLP timp017bma360_micnlp) 
			    {
			    	// Copies through the setters, so each value is clamped and checked again and
			    	// one notification is raised per property.
			    	TIMP017Bma360_MicNLP_NLP_SETTING = timp017bma360_micnlp.TIMP017Bma360_MicNLP_NLP_SETTING;
			    	ID = timp017bma360_micnlp.ID;
			    	RmrLabel = timp017bma360_micnlp.RmrLabel;
			    	RmrType = timp017bma360_micnlp.RmrType;
			    }
		    	/// <summary>
		    	/// Tests the values of this instance and another for equality.
		    	/// </summary>
		    	/// <param name="other"> Another class instance with which to test equality. </param>
		    	/// <returns> True if the class members have equal values. False if not. </returns>
			    public override bool Equals(Object other) 
			    {
			    	// Compares all four values, using ordinal comparison for the strings. An
			    	// object of any other type, or null, is unequal.
			    	return other is CTIMP017Bma360_MicNLP && TIMP017Bma360_MicNLP_NLP_SETTING == ((CTIMP017Bma360_MicNLP)other).TIMP017Bma360_MicNLP_NLP_SETTING && ID == ((CTIMP017Bma360_MicNLP)other).ID && RmrLabel == ((CTIMP017Bma360_MicNLP)other).RmrLabel && RmrType == ((CTIMP017Bma360_MicNLP)other).RmrType;
			    }
		
				public override int GetHashCode()
			    {
			        return base.GetHashCode();
			    }
		    	/// <summary>
		    	/// Checks the properties for valid values. 
		    	/// </summary>
		    	/// <returns> true if any property holds a valid value; false otherwise. </returns>
			    public virtual bool IsValid()
			    {
			        return (
			            IsValidTIMP017Bma360_MicNLP_NLP_SETTING( TIMP017Bma360_MicNLP_NLP_SETTING ) ||
			            IsValidID( ID ) ||
			            IsValidRmrLabel( RmrLabel ) ||
			            IsValidRmrType( RmrType ) 
			            	);
			    }
		    	/// <summary>
		    	/// Gets a configuration string representing all configured parameters in EPA format
		    	/// </summary>
		    	/// <param name="configString"> Returned configured parameter configuration string. </param>
			    public virtual void GetEPAConfigString( ref string configString)
				{
					string nodePiece;
					// Builds the node prefix as "sub-block,ID,". With ID 12 this gives "6,12,".
					nodePiece = ((UInt16)6).ToString() + "," + ID + ",";
            		GetEPAConfigString(nodePiece, ref configString);
				}
		
		    	/// <summary>
		    	/// Gets a configuration string representing all configured parameters in EPA format
		    	/// </summary>
		    	/// <param name="configBeginning"> The header portion that will be at the beginning of each configured parameter string. </param>
		    	/// <param name="configString"> Returned configured parameter configuration string. </param>
				public virtual void GetEPAConfigString( string configBeginning, ref string configString) 
				{
				    // Appends one CRLF-terminated line: prefix, sub-block, parameter number, then
				    // the value. With prefix "6,12," and setting 2 the line is "6,12,6,1,2\r\n".
				    // The text is appended, so the caller must start with an empty or accumulated
				    // string.
				    configString += configBeginning
				    				+ ((UInt16)6).ToString()
		                			+ "," + ((UInt16)1).ToString()
		                			+ "," + TIMP017Bma360_MicNLP_NLP_SETTING.ToString() + "\r\n";
				}
		
		    	/// <summary>
		    	/// Gets the group configuration string made of sub-block number and node ID
		    	/// </summary>
		    	/// <param name="configString"> Returned configured parameter configuration string. </param>
				public virtual void GetEPAGroupConfigString( ref string configString)
				{
		            // Overwrites rather than appends. With ID 12 the result is "6,12".
		            configString = ((UInt16)6).ToString() + "," + ID.ToString();
				}

		    	/// <summary>
		    	/// Gets Macro EPA formatted strings given a prefix, managed or un-managed nodeID, sub-block number and parameter number
		    	/// </summary>
		    	/// <param name="prefix"> The text message that brings attention to this set of data. </param>
		    	/// <param name="subBlockNumber"> The target sub-block instance number within this node. </param>
		    	/// <param name="parameterNumber"> The target parameter instance number within the sub-block. </param>
		    	/// <param name="macrostring"> The returned macro string. </param>
				public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
				{
		            string format = "{0},{1}";

		            // The output is cleared first, so a call that matches nothing returns an empty
		            // string instead of stale text.
		            macrostring = string.Empty;
		            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

					// Only sub-block 6, parameter 1 produces output. With prefix "P" and setting 2
					// the result is "P,2".
					if(subBlockNumber == 6 && parameterNumber == 1)
						macrostring = string.Format(format, prefix, TIMP017Bma360_MicNLP_NLP_SETTING);
				}

		    	/// <summary>
		    	/// Gets the data length, in the form of a string, to be used in an EPA command.
		    	/// </summary>
		    	/// <param name="payloadLength"> The returned payload length as a string. </param>
				public virtual void GetEPAPayloadLength(ref string payloadLength)
				{
		            // The node ID contributes 0 bytes, so the length is just the setting width: 3
		            // + 0 gives "3".
		            uint size = TIMP017Bma360_MicNLP_NLP_SETTING_MaxParameterSize + ID_MaxParameterSize ;
		            payloadLength = string.Format("{0}", size);
				}

		    	/// <summary>
		    	/// Gets this instances value for EPA interface purpose (Advanced and special user only).
		    	/// </summary>
		    	/// <param name="payload"> The target string to store this instance's payload. </param>
				public virtual void GetEPACommandPayload(ref string payload)
				{
					// Appends the setting to the payload at its fixed maximum width, passing its
					// printed digit count, so several payloads can be concatenated in order.
					payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicNLP_NLP_SETTING,TIMP017Bma360_MicNLP_NLP_SETTING_MaxParameterSize,TIMP017Bma360_MicNLP_NLP_SETTING.ToString().Length);
				}

		    	/// <summary>
		    	/// Sets an instance of 'CTIMP017Bma360_MicNLP' from a payload string
		    	/// </summary>
		    	/// <param name="payload"> payload string. </param>
				public virtual void SetEPACommandPayload(string payload)
				{ int index = 0;

					// Reads from the start of the payload at the setting's fixed width. The result
					// goes through the setter, so it is clamped to 3 and announced like any other
					// assignment.
					TIMP017Bma360_MicNLP_NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,TIMP017Bma360_MicNLP_NLP_SETTING_MaxParameterSize));
				}
		    	/// <summary>
		    	/// Specifies if this structure should send notifications.
		    	/// </summary>
		    	/// <param name="send"> True if notifications should be sent. </param>
			    public virtual void SetSendNotification(bool send = true) {
			    	// Turning notifications off suppresses PropertyChanged from every setter until
			    	// this is called again with true; the stored values still update.
			    	_SendNotification = send;
			    }
		
		
			    /// <summary>
			    /// Accepts 0 to 3 inclusive; the setter's clamping means a stored value always
			    /// passes.
			    /// </summary>
			    protected bool IsValidTIMP017Bma360_MicNLP_NLP_SETTING( byte timp017bma360_micnlp_nlp_setting) {
			        bool ret = true;
			        if (timp017bma360_micnlp_nlp_setting < 0 || timp017bma360_micnlp_nlp_setting > 3)
				       ret = false;
			        else if( timp017bma360_micnlp_nlp_setting % 1 != 0 && timp017bma360_micnlp_nlp_setting != 3)
			        	ret = false;
			        return ret;
			    }
			    /// <summary>
			    /// Accepts IDs up to 4294967040 inclusive.
			    /// </summary>
			    protected bool IsValidID( uint id) {
			        bool ret = true;
			        if (id < 0 || id > 4294967040)
				       ret = false;
			        else if( id % 1 != 0 && id != 4294967040)
			        	ret = false;
			        return ret;
			    }
			    /// <summary>
			    /// A null label is invalid; an empty label is valid.
			    /// </summary>
			    protected bool IsValidRmrLabel( string rmrlabel) {
			        bool ret = true;
			        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				       ret = false;
			        return ret;
			    }
			    protected bool IsValidRmrType( string rmrtype) {
			        bool ret = true;
			        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				       ret = false;
			        return ret;
			    }

			    
				#region INotifyPropertyChanged Members
				
				public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
				
				protected virtual void OnPropertyChanged( string name) {
				    // Both the subscriber check and the flag are tested, so calling this directly
				    // also respects SetSendNotification(false).
				    if (PropertyChanged != null && _SendNotification)
				        PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( name ) );
				}
				#endregion
		};

	
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
	struct STIMP017Bma360_MicOUTPUT_CHANNEL
	{
		public byte TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; // 3884   
		public uint ID;
		public string RmrLabel;
		public string RmrType;
	};

	// Hierarchical Notification Class 'CTIMP017Bma360_MicOUTPUT_CHANNEL'
	  	public class CTIMP017Bma360_MicOUTPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged 
	{
			/// <summary>
			/// Backing store for all four values; the public setters are the only path that clamps
			/// and validates before writing here.
			/// </summary>
			private STIMP017Bma360_MicOUTPUT_CHANNEL _TIMP017Bma360_MicOUTPUT_CHANNEL = new STIMP017Bma360_MicOUTPUT_CHANNEL();
			protected System.Collections.Generic.List< System.Xml.Linq.XElement > _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
			protected System.Collections.Generic.List< System.Xml.Linq.XAttribute > _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
			protected bool _SendNotification = true;
		
			/// <summary>
			/// Default Blank Constructor
			/// </summary>
			public CTIMP017Bma360_MicOUTPUT_CHANNEL()
		    {
		    	// Defaults the label and type to empty strings so they are never null, which keeps
		    	// Equals and the string builders working on an unset instance.
		    	_TIMP017Bma360_MicOUTPUT_CHANNEL.RmrLabel = string.Empty;
		    	_TIMP017Bma360_MicOUTPUT_CHANNEL.RmrType = string.Empty;
		    	SetDefaultValues();
		    }
		
			/// <summary>
			/// Chains to the blank constructor first, so defaults are in place before the copy. A
			/// null argument throws NullReferenceException from SetValues.
			/// </summary>
			public CTIMP017Bma360_MicOUTPUT_CHANNEL( CTIMP017Bma360_MicOUTPUT_CHANNEL timp017bma360_micoutput_channel ) : this()
		    {
		    	SetValues(timp017bma360_micoutput_channel);
		    }
		
			/// <summary>
			/// Destructor
			/// </summary>
		    ~CTIMP017Bma360_MicOUTPUT_CHANNEL()
			{
			}
			
			/// <summary>
			/// Channel range is 0 to 16. Larger input is clamped, so assigning 40 stores 16.
			/// </summary>
			public  byte TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER {
 			get {return _TIMP017Bma360_MicOUTPUT_CHANNEL.TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; } 
 			set {
 				// An equal value skips the write but still raises the notification below.
 				if ( value != _TIMP017Bma360_MicOUTPUT_CHANNEL.TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)  {
					Byte newValue; 
			    	newValue = value;
			    	if ( newValue > 16)
			    		newValue = 16;
		        	else  if (newValue < 0)
			        	newValue = 0;
			        else
			        	newValue = (Byte)( newValue / 1 );
			    	// A value that fails validation is dropped silently and the old value is kept.
			    	if ( IsValidTIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( newValue ) ) 
 				  		_TIMP017Bma360_MicOUTPUT_CHANNEL.TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = newValue;
			    }	
			    // The notification fires whether or not the store happened.
			    if (_SendNotification)
			    	OnPropertyChanged("TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
 			} 
			}
			/// <summary>
			/// Node ID is capped at 4294967040.
			/// </summary>
			public  uint ID {
 			get {return _TIMP017Bma360_MicOUTPUT_CHANNEL.ID; } 
 			set {
 				if ( value != _TIMP017Bma360_MicOUTPUT_CHANNEL.ID)  {
					UInt32 newValue; 
			    	newValue = value;
			    	if ( newValue > 4294967040)
			    		newValue = 4294967040;
		        	else  if (newValue < 0)
			        	newValue = 0;
			        else
			        	newValue =  newValue / 1 ;
			    	if ( IsValidID( newValue ) ) 
 				  		_TIMP017Bma360_MicOUTPUT_CHANNEL.ID = newValue;
			    }	
			    if (_SendNotification)
			    	OnPropertyChanged("ID");
 			} 
			}
			/// <summary>
			/// Labels longer than 255 characters, or null, are ignored and the previous label is
			/// kept.
			/// </summary>
			public  string RmrLabel {
 			get {return _TIMP017Bma360_MicOUTPUT_CHANNEL.RmrLabel; } 
 			set {
 				if ( value != _TIMP017Bma360_MicOUTPUT_CHANNEL.RmrLabel)  {
					string newValue; 
			    	newValue = value;
			    	if ( IsValidRmrLabel( newValue ) ) 
 				  		_TIMP017Bma360_MicOUTPUT_CHANNEL.RmrLabel = newValue;
			    }	
			    if (_SendNotification)
			    	OnPropertyChanged("RmrLabel");
 			} 
			}
			/// <summary>
			/// Follows the same rule as RmrLabel: null or more than 255 characters keeps the old
			/// value.
			/// </summary>
			public  string RmrType {
 			get {return _TIMP017Bma360_MicOUTPUT_CHANNEL.RmrType; } 
 			set {
 				if ( value != _TIMP017Bma360_MicOUTPUT_CHANNEL.RmrType)  {
					string newValue; 
			    	newValue = value;
			    	if ( IsValidRmrType( newValue ) ) 
 				  		_TIMP017Bma360_MicOUTPUT_CHANNEL.RmrType = newValue;
			    }	
			    if (_SendNotification)
			    	OnPropertyChanged("RmrType");
 			} 
			}

		    	/// <summary>
		    	/// Specifies the unique parameter number within sub-block 11
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		    	/// </summary>
		    	public static uint TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber {
			        get {return 1;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the parameter maximum data length in bytes within sub-block 11
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		    	/// </summary>
		    	public static uint TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize {
			        // This width is used for both encoding and decoding the channel, and it is the
			        // figure GetEPAPayloadLength reports.
			        get {return 6;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the unique property id within sub-block 11
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		    	/// </summary>
		    	public static uint TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID {
			        get {return 3884;}
		    	}
		    	/// <summary>
		    	/// Specifies the unique parameter number for Node ID Property
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.ID
		    	/// </summary>
		    	public static uint ID_ParameterNumber {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the parameter maximum data length in bytes for Node ID Property
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.ID
		    	/// </summary>
		    	public static uint ID_MaxParameterSize {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the unique property id for Node ID Property
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.ID
		    	/// </summary>
		    	public static uint ID_PropertyID {
			        get {return 5480;}
		    	}
		    	/// <summary>
		    	/// Specifies the unique parameter number for Node Label
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.RmrLabel
		    	/// </summary>
		    	public static uint RmrLabel_ParameterNumber {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the parameter maximum data length in bytes for Node Label
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.RmrLabel
		    	/// </summary>
		    	public static uint RmrLabel_MaxParameterSize {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the unique property id for Node Label
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.RmrLabel
		    	/// </summary>
		    	public static uint RmrLabel_PropertyID {
			        get {return 65538;}
		    	}
		    	/// <summary>
		    	/// Specifies the unique parameter number for Node Type
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.RmrType
		    	/// </summary>
		    	public static uint RmrType_ParameterNumber {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the parameter maximum data length in bytes for Node Type
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.RmrType
		    	/// </summary>
		    	public static uint RmrType_MaxParameterSize {
			        get {return 0;}
		    	}
		
		    	/// <summary>
		    	/// Specifies the unique property id for Node Type
		    	/// CTIMP017Bma360_MicOUTPUT_CHANNEL.RmrType
		    	/// </summary>
		    	public static uint RmrType_PropertyID {
			        get {return 65539;}
		    	}		    	/// <summary>
		    	/// Resets the instance default values
		    	/// </summary>
		    	public virtual void SetDefaultValues()
			    {
			        // The default output channel is 0, unlike the noise setting's default of 1.
			        TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0; 
			        ID = 0; 
			        RmrLabel = ""; 
			        RmrType = ""; 
				}
				
		    	/// <summary>
		    	/// Copies all values from another class of the same type into this instance
		    	/// </summary>
		    	/// <param name="timp017bma360_micoutput_channel"> Another class instance from which to copy values. </param>
		    	public void SetValues( CTIMP017Bma360_MicOUTPUT_CHANNEL timp017bma360_micoutput_channel) 
			    {
			    	// Copies through the setters, so each value is clamped and checked again and
			    	// one notification is raised per property.
			    	TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp017bma360_micoutput_channel.TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			    	ID = timp017bma360_micoutput_channel.ID;
			    	RmrLabel = timp017bma360_micoutput_channel.RmrLabel;
			    	RmrType = timp017bma360_micoutput_channel.RmrType;
			    }
		    	/// <summary>
		    	/// Tests the values of this instance and another for equality.
		    	/// </summary>
		    	/// <param name="other"> Another class instance with which to test equality. </param>
		    	/// <returns> True if the class members have equal values. False if not. </returns>
			    public override bool Equals(Object other) 
			    {
			    	return other is CTIMP017Bma360_MicOUTPUT_CHANNEL && TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP017Bma360_MicOUTPUT_CHANNEL)other).TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && ID == ((CTIMP017Bma360_MicOUTPUT_CHANNEL)other).ID && RmrLabel == ((CTIMP017Bma360_MicOUTPUT_CHANNEL)other).RmrLabel && RmrType == ((CTIMP017Bma360_MicOUTPUT_CHANNEL)other).RmrType;
			    }
		
				public override int GetHashCode()
			    {
			        return base.GetHashCode();
			    }
		    	/// <summary>
		    	/// Checks the properties for valid values. 
		    	/// </summary>
		    	/// <returns> true if any property holds a valid value; false otherwise. </returns>
			    public virtual bool IsValid()
			    {
			        return (
			            IsValidTIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER ) ||
			            IsValidID( ID ) ||
			            IsValidRmrLabel( RmrLabel ) ||
			            IsValidRmrType( RmrType ) 
			            	);
			    }
		    	/// <summary>
		    	/// Gets a configuration string representing all configured parameters in EPA format
		    	/// </summary>
		    	/// <param name="configString"> Returned configured parameter configuration string. </param>
			    public virtual void GetEPAConfigString( ref string configString)
				{
					string nodePiece;
					// Builds the node prefix as "sub-block,ID,". With ID 12 this gives "11,12,".
					nodePiece = ((UInt16)11).ToString() + "," + ID + ",";
            		GetEPAConfigString(nodePiece, ref configString);
				}
		
		    	/// <summary>
		    	/// Gets a configuration string representing all configured parameters in EPA format
		    	/// </summary>
		    	/// <param name="configBeginning"> The header portion that will be at the beginning of each configured parameter string. </param>
		    	/// <param name="configString"> Returned configured parameter configuration string. </param>
				public virtual void GetEPAConfigString( string configBeginning, ref string configString) 
				{
				    // Appends one CRLF-terminated line. With prefix "11,12," and channel 4 the
				    // line is "11,12,11,1,4\r\n".
				    configString += configBeginning
				    				+ ((UInt16)11).ToString()
		                			+ "," + ((UInt16)1).ToString()
		                			+ "," + TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString() + "\r\n";
				}
		
		    	/// <summary>
		    	/// Gets the group configuration string made of sub-block number and node ID
		    	/// </summary>
		    	/// <param name="configString"> Returned configured parameter configuration string. </param>
				public virtual void GetEPAGroupConfigString( ref string configString)
				{
		            // Overwrites rather than appends. With ID 12 the result is "11,12".
		            configString = ((UInt16)11).ToString() + "," + ID.ToString();
				}

		    	/// <summary>
		    	/// Gets Macro EPA formatted strings given a prefix, managed or un-managed nodeID, sub-block number and parameter number
		    	/// </summary>
		    	/// <param name="prefix"> The text message that brings attention to this set of data. </param>
		    	/// <param name="subBlockNumber"> The target sub-block instance number within this node. </param>
		    	/// <param name="parameterNumber"> The target parameter instance number within the sub-block. </param>
		    	/// <param name="macrostring"> The returned macro string. </param>
				public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
				{
		            string format = "{0},{1}";

		            // The output is cleared first, so a non-matching request returns an empty
		            // string.
		            macrostring = string.Empty;
		            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

					// Only sub-block 11, parameter 1 produces output. With prefix "P" and channel
					// 4 the result is "P,4".
					if(subBlockNumber == 11 && parameterNumber == 1)
						macrostring = string.Format(format, prefix, TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
				}

		    	/// <summary>
		    	/// Gets the data length, in the form of a string, to be used in an EPA command.
		    	/// </summary>
		    	/// <param name="payloadLength"> The returned payload length as a string. </param>
				public virtual void GetEPAPayloadLength(ref string payloadLength)
				{
		            // The node ID contributes 0 bytes: 6 + 0 gives "6".
		            uint size = TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize ;
		            payloadLength = string.Format("{0}", size);
				}

		    	/// <summary>
		    	/// Gets this instances value for EPA interface purpose (Advanced and special user only).
		    	/// </summary>
		    	/// <param name="payload"> The target string to store this instance's payload. </param>
				public virtual void GetEPACommandPayload(ref string payload)
				{
					// Appends the channel at its fixed maximum width, so payloads from several
					// settings can be concatenated in order.
					payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER,TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize,TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
				}

		    	/// <summary>
		    	/// Sets an instance of 'CTIMP017Bma360_MicOUTPUT_CHANNEL' from a payload string
		    	/// </summary>
		    	/// <param name="payload"> payload string. </param>
				public virtual void SetEPACommandPayload(string payload)
				{ int index = 0;

					// Reads from the start of the payload at the channel's fixed width. The setter
					// then clamps the result to 16 and announces it.
					TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref index,TIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
				}
		    	/// <summary>
		    	/// Specifies if this structure should send notifications.
		    	/// </summary>
		    	/// <param name="send"> True if notifications should be sent. </param>
			    public virtual void SetSendNotification(bool send = true) {
			    	// While notifications are off the setters still store values but raise no
			    	// PropertyChanged.
			    	_SendNotification = send;
			    }
		
		
			    /// <summary>
			    /// Accepts 0 to 16 inclusive; the setter's clamping means a stored value always
			    /// passes.
			    /// </summary>
			    protected bool IsValidTIMP017Bma360_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( byte timp017bma360_micoutput_channel_output_channel_number) {
			        bool ret = true;
			        if (timp017bma360_micoutput_channel_output_channel_number < 0 || timp017bma360_micoutput_channel_output_channel_number > 16)
				       ret = false;
			        else if( timp017bma360_micoutput_channel_output_channel_number % 1 != 0 && timp017bma360_micoutput_channel_output_channel_number != 16)
			        	ret = false;
			        return ret;
			    }
			    protected bool IsValidID( uint id) {
			        bool ret = true;
			        if (id < 0 || id > 4294967040)
				       ret = false;
			        else if( id % 1 != 0 && id != 4294967040)
			        	ret = false;
			        return ret;
			    }
			    /// <summary>
			    /// A null label is invalid; an empty label is valid.
			    /// </summary>
			    protected bool IsValidRmrLabel( string rmrlabel) {
			        bool ret = true;
			        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				       ret = false;
			        return ret;
			    }
			    protected bool IsValidRmrType( string rmrtype) {
			        bool ret = true;
			        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				       ret = false;
			        return ret;
			    }

			    
				#region INotifyPropertyChanged Members
				
				public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
				
				protected virtual void OnPropertyChanged( string name) {
				    // Both the subscriber check and the flag are tested, so a direct call also
				    // respects SetSendNotification(false).
				    if (PropertyChanged != null && _SendNotification)
				        PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( name ) );
				}
				#endregion
		};
}
