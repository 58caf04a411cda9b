using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace EPATimpProtocol_V8
{
	//Define what the class members represent
	/// <i>
	/// Sub-block 16<br/>
	/// </i>
	public class CTIMP017Virtual_Reference : System.ComponentModel.INotifyPropertyChanged
	{
    	/// <summary>
    	/// Constructor that sets the default property values.
    	/// </summary>
    	public CTIMP017Virtual_Reference()
    	{
			
			// The struct's string fields start as null. Setting them to empty here means the label
			// and type are never null, even before SetDefaultValues runs.
			_TIMP017Virtual_Reference.RmrLabel = string.Empty;
			_TIMP017Virtual_Reference.RmrType = string.Empty;
        	SetDefaultValues();
    	}
    	
		/// <summary>
		/// Runs the default constructor first, so every field is initialised before the copy
		/// overwrites it.
		/// </summary>
		public CTIMP017Virtual_Reference(CTIMP017Virtual_Reference timp017virtual_reference) : this()
		{
			// The nested records are replaced by new copies, so the new object shares no nested
			// record with the source.
			SetValues(timp017virtual_reference);
		}
    	/// <summary>
    	/// Default destructor.
    	/// </summary>
    	~CTIMP017Virtual_Reference()
    	{
    	}

    	#region virtual properties
    	/// <summary>
    	/// Gets or sets the ID property.
    	/// Valid values are {0<= x <=4,294,967,040; at increments of 1}
    	/// </summary>
    	public uint ID
		{
		   	get
			{
		      	return _TIMP017Virtual_Reference.ID;
		   	} 
			
		   	set
		   	{
				if(value != _TIMP017Virtual_Reference.ID)
		      	{
					UInt32 v = value;
					// Clamps to the top of the valid range instead of rejecting the value. For
					// example, 0xFFFFFFFF is stored as 0xFFFFFF00 (4,294,967,040).
					if (v > 0xFFFFFF00)
					{
						v = 0xFFFFFF00;
					}
					
					if (v < 0)
					{
						v = 0;
					}
					
					// A value that fails validation leaves the stored ID unchanged, with no error
					// raised.
					if(IsValidID(v))
					{
						_TIMP017Virtual_Reference.ID = v;
					}
		      	}
				
				// The notification fires whenever the setter is called, even when the value is the
				// same or was rejected.
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
    	/// <summary>
    	/// Gets or sets the RmrLabel property.
    	/// String identifying the virtual RMR.
    	/// </summary>
    	public string RmrLabel
		{
		   	get
			{
		      	return _TIMP017Virtual_Reference.RmrLabel;
		   	} 
			
		   	set
		   	{
				if(value != _TIMP017Virtual_Reference.RmrLabel)
		      	{
					string v = value;
					// Null or strings longer than 255 characters are ignored and the old label is
					// kept. The empty string is accepted.
					if(IsValidRmrLabel(v))
					{
						_TIMP017Virtual_Reference.RmrLabel = v;
					}
		      	}
				
				// As with ID, this notifies on every set, whether or not the value changed.
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
    	/// <summary>
    	/// Gets or sets the RmrType property.
    	/// Type of the virtual RMR.
    	/// </summary>
    	public string RmrType
		{
		   	get
			{
		      	return _TIMP017Virtual_Reference.RmrType;
		   	} 
			
		   	set
		   	{
				if(value != _TIMP017Virtual_Reference.RmrType)
		      	{
					string v = value;
					// Same rule as the label: null or more than 255 characters keeps the old
					// value.
					if(IsValidRmrType(v))
					{
						_TIMP017Virtual_Reference.RmrType = v;
					}
		      	}
				
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
    	
		public CTIMP017Virtual_ReferenceLEVEL TIMP017Virtual_ReferenceLEVEL
    	{
    		get { return _TIMP017Virtual_ReferenceLEVEL; }
    	   	set { _TIMP017Virtual_ReferenceLEVEL = value; }
    	}
    	
		public CTIMP017Virtual_ReferenceMIRROR TIMP017Virtual_ReferenceMIRROR
    	{
    		get { return _TIMP017Virtual_ReferenceMIRROR; }
    	   	set { _TIMP017Virtual_ReferenceMIRROR = value; }
    	}
    	
		public CTIMP017Virtual_ReferenceEBUSS TIMP017Virtual_ReferenceEBUSS
    	{
    		get { return _TIMP017Virtual_ReferenceEBUSS; }
    	   	set { _TIMP017Virtual_ReferenceEBUSS = value; }
    	}
    	
		public CTIMP017Virtual_ReferenceBMA360 TIMP017Virtual_ReferenceBMA360
    	{
    		get { return _TIMP017Virtual_ReferenceBMA360; }
    	   	set { _TIMP017Virtual_ReferenceBMA360 = value; }
    	}
    	#endregion
    	#region Parameters

		//Static Properties
		//These are the same for all instances of the class and hence
		//are defined as static

    	#region public static properties
		public static UInt32 ID_ParameterNumber
    	{
     	 	// The static parameter numbers, sizes and property IDs are the same for every
     	 	// instance. The property IDs are fixed per field: 5480, 65538 and 65539.
     	 	get { return 0; }
    	}
    
		public static UInt32 ID_MaxParameterSize
    	{
     	 	get { return 0; }
    	}
		
		public static uint ID_PropertyID
		{
     	 	get { return 5480; }
		}
		
		public static UInt32 RmrLabel_ParameterNumber
    	{
     	 	get { return 0; }
    	}
    
		public static UInt32 RmrLabel_MaxParameterSize
    	{
     	 	get { return 0; }
    	}
		
		public static uint RmrLabel_PropertyID
		{
     	 	get { return 65538; }
		}
		
		public static UInt32 RmrType_ParameterNumber
    	{
     	 	get { return 0; }
    	}
    
		public static UInt32 RmrType_MaxParameterSize
    	{
     	 	get { return 0; }
    	}
		
		public static uint RmrType_PropertyID
		{
     	 	get { return 65539; }
		}

    	#endregion


		
		#endregion
		#region public methods
    	/// <summary>
    	/// Sets the property values to defaults.
    	/// </summary>
    	public virtual void SetDefaultValues()
    	{
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			
    		// Each nested record is reset first and its ID is set to 1 afterwards. Reversing the
    		// two calls would let the reset overwrite the ID.
    		TIMP017Virtual_ReferenceLEVEL.SetDefaultValues();
			TIMP017Virtual_ReferenceLEVEL.ID = 1;
    		TIMP017Virtual_ReferenceMIRROR.SetDefaultValues();
			TIMP017Virtual_ReferenceMIRROR.ID = 1;
    		TIMP017Virtual_ReferenceEBUSS.SetDefaultValues();
			TIMP017Virtual_ReferenceEBUSS.ID = 1;
    		TIMP017Virtual_ReferenceBMA360.SetDefaultValues();
			TIMP017Virtual_ReferenceBMA360.ID = 1;
    	}

		public void SetValues(CTIMP017Virtual_Reference timp017virtual_reference)
		{
			// Copying through the public setters applies the same clamping and validation as any
			// other assignment. It also raises PropertyChanged when notifications are on.
			ID = timp017virtual_reference.ID;
			RmrLabel = timp017virtual_reference.RmrLabel;
			RmrType = timp017virtual_reference.RmrType;
    		// A copy constructor is used rather than assigning the source's object, so later edits
    		// to either object do not affect the other.
    		TIMP017Virtual_ReferenceLEVEL = new CTIMP017Virtual_ReferenceLEVEL(timp017virtual_reference.TIMP017Virtual_ReferenceLEVEL);
    		TIMP017Virtual_ReferenceMIRROR = new CTIMP017Virtual_ReferenceMIRROR(timp017virtual_reference.TIMP017Virtual_ReferenceMIRROR);
    		TIMP017Virtual_ReferenceEBUSS = new CTIMP017Virtual_ReferenceEBUSS(timp017virtual_reference.TIMP017Virtual_ReferenceEBUSS);
    		TIMP017Virtual_ReferenceBMA360 = new CTIMP017Virtual_ReferenceBMA360(timp017virtual_reference.TIMP017Virtual_ReferenceBMA360);
		}
    	
    	public override bool Equals(object other)
		{
			bool retVal = true;
			
			// The is test makes a null or a different type compare as false before any cast is
			// attempted. The nested records are compared with their own Equals.
			retVal = other is CTIMP017Virtual_Reference && 			_TIMP017Virtual_Reference.ID == ((CTIMP017Virtual_Reference)other)._TIMP017Virtual_Reference.ID &&
			_TIMP017Virtual_Reference.RmrLabel == ((CTIMP017Virtual_Reference)other)._TIMP017Virtual_Reference.RmrLabel &&
			_TIMP017Virtual_Reference.RmrType == ((CTIMP017Virtual_Reference)other)._TIMP017Virtual_Reference.RmrType &&
			_TIMP017Virtual_ReferenceLEVEL.Equals(((CTIMP017Virtual_Reference)other)._TIMP017Virtual_ReferenceLEVEL) &&
			_TIMP017Virtual_ReferenceMIRROR.Equals(((CTIMP017Virtual_Reference)other)._TIMP017Virtual_ReferenceMIRROR) &&
			_TIMP017Virtual_ReferenceEBUSS.Equals(((CTIMP017Virtual_Reference)other)._TIMP017Virtual_ReferenceEBUSS) &&
			_TIMP017Virtual_ReferenceBMA360.Equals(((CTIMP017Virtual_Reference)other)._TIMP017Virtual_ReferenceBMA360);

			return retVal;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Determines whether the class properties are valid.
		/// 
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidID(_TIMP017Virtual_Reference.ID) || IsValidRmrLabel(_TIMP017Virtual_Reference.RmrLabel) || IsValidRmrType(_TIMP017Virtual_Reference.RmrType);
		}
		
    	#endregion

		#region public methods to get class info for building messages
		//Get all the data that will be used to build the command part
		/// <summary>
		/// Add data describing the properties to the specified string
		/// </summary>
		/// <param name="configString">result string</param>
    	public virtual void GetEPAConfigString(ref string configString)
    	{
    		// The prefix is the sub-block number and the ID. For example, ID 7 gives "16,7,".
    		string configBeginning = string.Format("{0:D},{1:D},", 16, ID);
    		GetEPAConfigString(configBeginning, ref configString);
			
			// Every nested record receives the same prefix and appends in a fixed order: LEVEL,
			// MIRROR, EBUSS, BMA360. Changing the order changes the text that is produced.
			TIMP017Virtual_ReferenceLEVEL.GetEPAConfigString(configBeginning, ref configString);
			TIMP017Virtual_ReferenceMIRROR.GetEPAConfigString(configBeginning, ref configString);
			TIMP017Virtual_ReferenceEBUSS.GetEPAConfigString(configBeginning, ref configString);
			TIMP017Virtual_ReferenceBMA360.GetEPAConfigString(configBeginning, ref configString);
    	}
    	
    	/// <summary>
    	/// Add data describing the properties to the specified string
    	/// </summary>
		/// <param name="configBeginning">Macro beginning composed of subblockid, subblock instance and parameterid</param>
		/// <param name="configString">result string</param>
    	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    	{
    	}
    	
    	/// <summary>
    	/// Get EPA group configuration string
    	/// </summary>
		/// <param name="configString">result string</param>
    	public virtual void GetEPAGroupConfigString(ref string configString)
    	{
    		// This replaces configString rather than appending to it. For example, ID 7 gives
    		// "16,7".
    		configString = string.Format("{0:D},{1:D}", 16, ID);
    	}
    	
    	/// <summary>
    	/// Add data for the specified RMR to a macrostring
    	/// </summary>
		/// <param name="prefix"> any data before subblock number, subBlockNumber and ID</param>
		/// <param name="subBlockNumber">subblock number</param>
		/// <param name="parameterNumber">parameter number</param>
		/// <param name="macrostring">result string</param>
    	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block number with no matching case returns an empty string.
			macrostring = string.Empty;
    		// For example, prefix "A", sub-block 2 and parameter 5 give "A,2,5,".
    		string sendString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			// Sub-block 16 is this block itself, and it adds nothing to the macro string.
			if(subBlockNumber != 16)
    		{
	   			switch(subBlockNumber)
				{
    		   	// Cases 1 to 4 select the nested records in the same order used for the config
    		   	// string.
    		   	case 1:
    					TIMP017Virtual_ReferenceLEVEL.GetEPAMacroString(sendString, subBlockNumber, parameterNumber, ref macrostring);
    					break;
    		   	case 2:
    					TIMP017Virtual_ReferenceMIRROR.GetEPAMacroString(sendString, subBlockNumber, parameterNumber, ref macrostring);
    					break;
    		   	case 3:
    					TIMP017Virtual_ReferenceEBUSS.GetEPAMacroString(sendString, subBlockNumber, parameterNumber, ref macrostring);
    					break;
    		   	case 4:
    					TIMP017Virtual_ReferenceBMA360.GetEPAMacroString(sendString, subBlockNumber, parameterNumber, ref macrostring);
    					break;

    		   	default:
              			break;
				}
			}
		}
    	
		/// <summary>
		/// Get payload data length.
		/// </summary>
    	public virtual void GetEPAPayloadLength(ref string payloadLength)
    	{
    		UInt32 payloadSize = 0;
    			// The length comes only from ID_MaxParameterSize, which is 0. The result is
    			// therefore "0".
    			payloadSize = ID_MaxParameterSize;
    		
    		payloadLength = string.Format("{0}",payloadSize );
    	}
    	
    	/// <summary>
    	/// Get payload data.
		/// </summary>
    	public virtual void GetEPACommandPayload(ref string payload)
    	{
    	}
    	
		//This is called by the received data to set the values
		/// <summary>
		/// Set payload data.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
    	{
    	}
    	#endregion
    	#region public methods
		/// <summary>
		/// Sets the flag indicating whether or not the class should send notification when property changes.
		/// </summary>
    	public virtual void SetSendNotification(bool send = true)
    	{
    		// The flag is pushed down to every nested record, so a single call silences or enables
    		// the whole tree.
    		_SendNotification = send;
			TIMP017Virtual_ReferenceLEVEL.SetSendNotification(send);
			TIMP017Virtual_ReferenceMIRROR.SetSendNotification(send);
			TIMP017Virtual_ReferenceEBUSS.SetSendNotification(send);
			TIMP017Virtual_ReferenceBMA360.SetSendNotification(send);
    	}
    	#endregion

		#region Protected methods
		//Validate property values.
		/// <summary>
		/// Method that returns whether the new value is valid or not.
		/// </summary>
		/// <param name="id">
		/// new value to be validated.
		/// </param>
		protected bool IsValidID(UInt32 id)
		{
			bool retval = true;
			// The upper bound matches the clamp in the ID setter, so a clamped value always passes
			// this check.
			if(id < 0 || id > 0xFFFFFF00)
			{
				retval = false;
			}
			else if(id%1 != 0 && id != 0xFFFFFF00)
			{
				retval = false;
			}
			
			return retval;
		}
		
		/// <summary>
		/// Method that returns whether the new value is valid or not.
		/// </summary>
		/// <param name="rmrlabel">
		/// new value to be validated.
		/// </param>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retval = true;
			// A limit of 255 characters, shared with RmrType.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				retval = false;
			}
			return retval;
		}
		
		/// <summary>
		/// Method that returns whether the new value is valid or not.
		/// </summary>
		/// <param name="rmrtype">
		/// new value to be validated.
		/// </param>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool retval = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				retval = false;
			}
			return retval;
		}
    	
		#endregion
		#region Public Methods for structs

    	public bool TIMP017Virtual_ReferenceLEVELEquals(CTIMP017Virtual_ReferenceLEVEL other)
		{
			return this._TIMP017Virtual_ReferenceLEVEL.Equals(other);
		}
		
    	public bool TIMP017Virtual_ReferenceMIRROREquals(CTIMP017Virtual_ReferenceMIRROR other)
		{
			return this._TIMP017Virtual_ReferenceMIRROR.Equals(other);
		}
		
    	public bool TIMP017Virtual_ReferenceEBUSSEquals(CTIMP017Virtual_ReferenceEBUSS other)
		{
			return this._TIMP017Virtual_ReferenceEBUSS.Equals(other);
		}
		
    	public bool TIMP017Virtual_ReferenceBMA360Equals(CTIMP017Virtual_ReferenceBMA360 other)
		{
			return this._TIMP017Virtual_ReferenceBMA360.Equals(other);
		}
		

		#endregion

    	#region Private and protected members
		//Event notifier
		/// <summary>
		/// Notify client application when a property value changes.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// An event is raised only when there is at least one subscriber and notifications are
			// enabled.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
    	/// <summary>
    	/// Auto generated structure that stores the variables as a block of memory (struct).
    	/// </summary>
    	[StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Auto,Pack = 1)]
    	private struct STIMP017Virtual_Reference
    	{
        	/// <summary>
        	/// Store for data in the ID property.
        	/// </summary>
        	public UInt32 ID;

        	/// <summary>
        	/// Store for data in the RmrLabel property.
        	/// </summary>
        	public string RmrLabel;

        	/// <summary>
        	/// Store for data in the RmrType property.
        	/// </summary>
        	public string RmrType;

		}
		
		//store
		private STIMP017Virtual_Reference _TIMP017Virtual_Reference;
		
		//unknown nodes and attributes
		protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Notifications are on by default, so setting values in the constructor already raises
		/// PropertyChanged (although no listener can be attached yet).
		/// </summary>
		protected bool _SendNotification = true;
    	
    	/// <summary>
    	/// The nested records are created when the fields are initialised, which happens before the
    	/// constructor body runs. SetDefaultValues can therefore call into them without a null
    	/// check.
    	/// </summary>
    	private CTIMP017Virtual_ReferenceLEVEL _TIMP017Virtual_ReferenceLEVEL = new CTIMP017Virtual_ReferenceLEVEL();
    	private CTIMP017Virtual_ReferenceMIRROR _TIMP017Virtual_ReferenceMIRROR = new CTIMP017Virtual_ReferenceMIRROR();
    	private CTIMP017Virtual_ReferenceEBUSS _TIMP017Virtual_ReferenceEBUSS = new CTIMP017Virtual_ReferenceEBUSS();
    	private CTIMP017Virtual_ReferenceBMA360 _TIMP017Virtual_ReferenceBMA360 = new CTIMP017Virtual_ReferenceBMA360();
    	
    	#endregion
	}
}//EPATimpProtocol_V8
