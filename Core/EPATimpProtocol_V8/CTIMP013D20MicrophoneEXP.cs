using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Expansion subblock holding a serial number of up to 32 characters, along with its ID, label
    /// and type.
    /// </summary>
    public class CTIMP013D20MicrophoneEXP : INotifyPropertyChanged
    {
      	// <summary>
      	// The structure containing this objects members
      	// </summary>
				[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      	private struct STIMP013D20MicrophoneEXP
      	{
          	// <summary>
          	// EXP Serial number.
          	// Type = STRING
          	// </summary>
          	public string TIMP013D20MicrophoneEXP_EXP_SN;
          	/// <summary>
          	/// Instance number. Through the setter it is clamped to 0xffffff00 at most.
          	/// </summary>
          	public uint ID;	// cSubblock instance number
          	// <summary>
          	// Rmrflex object label.
          	// Type = STRING
          	// </summary>
          	public string RmrLabel;
          	// <summary>
          	// Rmrflex object type.
          	// Type = STRING
          	// </summary>
          	public string RmrType;
      	}

        /// <summary>
        /// These lists are never read or written in this class.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        protected bool _SendNotification = true;

        private STIMP013D20MicrophoneEXP _TIMP013D20MicrophoneEXP;

      	// <summary>
      	// Default constructor. Initialize the object, then assign default values
      	// to the members.
      	// </summary>
        public CTIMP013D20MicrophoneEXP()
        {
            // The strings start as empty, not null, so the setters' comparisons in
            // SetDefaultValues do not see null.
            _TIMP013D20MicrophoneEXP.TIMP013D20MicrophoneEXP_EXP_SN = string.Empty;
            _TIMP013D20MicrophoneEXP.RmrLabel = string.Empty;
            _TIMP013D20MicrophoneEXP.RmrType = string.Empty;
            // SetDefaultValues is virtual and is called during construction.
            SetDefaultValues();
        }

      	// <summary>
      	// Copy values from "other" into this object.
      	// </summary>
      	// <param name="timp013d20microphoneexp">Source object for copy.</param>
        public CTIMP013D20MicrophoneEXP(CTIMP013D20MicrophoneEXP timp013d20microphoneexp)
            :this()
        {
            // The source must not be null. Every field is copied through its setter, so it is
            // validated again.
            SetValues(timp013d20microphoneexp);
        }
        // <summary>
	    // Class destructor, free any resources here.
	    // </summary>
	    ~CTIMP013D20MicrophoneEXP()
	    {
            // Currently nothing to do here.
	    }
		// Accessor methods for each member
		// <summary>
		// Accessor method for TIMP013D20MicrophoneEXP_EXP_SN.
		// Type = STRING
		// </summary>
		public string TIMP013D20MicrophoneEXP_EXP_SN 
		{ 
				get { return _TIMP013D20MicrophoneEXP.TIMP013D20MicrophoneEXP_EXP_SN; }
				set { 
			        if (value != _TIMP013D20MicrophoneEXP.TIMP013D20MicrophoneEXP_EXP_SN)
			        {
  							// A serial number that is null or longer than 32 characters is
  							// dropped, and the old value is kept.
  							string clampedValue = value;
                        if (IsValidTIMP013D20MicrophoneEXP_EXP_SN(clampedValue))
                    					_TIMP013D20MicrophoneEXP.TIMP013D20MicrophoneEXP_EXP_SN = clampedValue;
            	}
			      // The notification fires even when the value was rejected or is unchanged.
			      if (_SendNotification) OnPropertyChanged("TIMP013D20MicrophoneEXP_EXP_SN");
			   }
		}
				// <summary>
		// Accessor method for ID.
		// </summary>
		public UInt32 ID 
		{ 
				get { return _TIMP013D20MicrophoneEXP.ID; }
				set { 
			        if (value != _TIMP013D20MicrophoneEXP.ID)
			        {
  							// Values above 0xffffff00 are capped. The lower check never fires for
  							// an unsigned type.
  							UInt32 clampedValue = value;
                    if (clampedValue > 0xffffff00)
                        // clampedValue = max (0xffffff00)
                        clampedValue = 0xffffff00;
                    if (clampedValue < 0)
                        // clampedValue = min (0)
                        clampedValue = 0;


                        if (IsValidID(clampedValue))
                    					_TIMP013D20MicrophoneEXP.ID = clampedValue;
            	}
			      // The notification fires regardless of whether the ID changed.
			      if (_SendNotification) OnPropertyChanged("ID");
			   }
		}
		// <summary>
		// Accessor method for RmrLabel.
		// Type = STRING
		// </summary>
		public string RmrLabel 
		{ 
				get { return _TIMP013D20MicrophoneEXP.RmrLabel; }
				set { 
			        if (value != _TIMP013D20MicrophoneEXP.RmrLabel)
			        {
  							// A label that is null or longer than 255 characters is rejected
  							// without an error.
  							string clampedValue = value;
                        if (IsValidRmrLabel(clampedValue))
                    					_TIMP013D20MicrophoneEXP.RmrLabel = clampedValue;
            	}
			      // The notification fires even when the label was rejected or is unchanged.
			      if (_SendNotification) OnPropertyChanged("RmrLabel");
			   }
		}
		// <summary>
		// Accessor method for RmrType.
		// Type = STRING
		// </summary>
		public string RmrType 
		{ 
				get { return _TIMP013D20MicrophoneEXP.RmrType; }
				set { 
			        if (value != _TIMP013D20MicrophoneEXP.RmrType)
			        {
  							string clampedValue = value;
                        // A type that is null or longer than 255 characters is rejected without an
                        // error.
                        if (IsValidRmrType(clampedValue))
                    					_TIMP013D20MicrophoneEXP.RmrType = clampedValue;
            	}
			      // The notification fires even when the type was rejected or is unchanged.
			      if (_SendNotification) OnPropertyChanged("RmrType");
			   }
		}

        // Static read-only properties unique to the class, or passed to the widgets.
        // <summary>
		// Property identifier for TIMP013D20MicrophoneEXP_EXP_SN
        // This property is read-only and CANNOT be changed.
		// </summary>
		public static UInt32 TIMP013D20MicrophoneEXP_EXP_SN_ParameterNumber { get { return 1; }}
		// <summary>
		// Maximum string length for TIMP013D20MicrophoneEXP_EXP_SN
		// </summary>
		public static UInt32 TIMP013D20MicrophoneEXP_EXP_SN_MaxParameterSize { get { return (32); }}


		// <summary>
		// Message property ID (_PropidQrydongleEXP_EXP_SN)
        // This property is read-only and CANNOT be changed.
		// </summary>
		public static UInt32 TIMP013D20MicrophoneEXP_EXP_SN_PropertyID { get { return (0x0000082B); }}

	    // <summary>
		// Property identifier for ID
        // This property is read-only and CANNOT be changed.
		// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0; }}
		// <summary>
		// Maximum string length for ID
		// </summary>
		public static UInt32 ID_MaxParameterSize { get { return (0); }}


		// <summary>
		// Message property ID (_PropidTIMP013D20MicrophoneEXPID)
        // This property is read-only and CANNOT be changed.
		// </summary>
		public static UInt32 ID_PropertyID { get { return (0x00001568); }}

		// <summary>
		// Property identifier for RmrLabel
        // This property is read-only and CANNOT be changed.
		// </summary>
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; }}
		// <summary>
		// Maximum string length for RmrLabel
		// </summary>
		public static UInt32 RmrLabel_MaxParameterSize { get { return (0); }}


		// <summary>
		// Message property ID (_PropidTIMP013D20MicrophoneEXPRmrLabel)
        // This property is read-only and CANNOT be changed.
		// </summary>
		public static UInt32 RmrLabel_PropertyID { get { return (0x00010002); }}

		// <summary>
		// Property identifier for RmrType
        // This property is read-only and CANNOT be changed.
		// </summary>
		public static UInt32 RmrType_ParameterNumber { get { return 0; }}
		// <summary>
		// Maximum string length for RmrType
		// </summary>
		public static UInt32 RmrType_MaxParameterSize { get { return (0); }}


		// <summary>
		// Message property ID (_PropidTIMP013D20MicrophoneEXPRmrType)
        // This property is read-only and CANNOT be changed.
		// </summary>
		public static UInt32 RmrType_PropertyID { get { return (0x00010003); }}


      // <summary>
 		// Assign default values to data members and objects contained in this object.
 		// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment raises PropertyChanged while notifications are on.
            TIMP013D20MicrophoneEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        // <summary>
        // Copy member values from the passed object and perform any necessary cleanup.
        // </summary>
        // <param name="timp013d20microphoneexp">Source object for copy.</param>
        public void SetValues(CTIMP013D20MicrophoneEXP timp013d20microphoneexp)
        {
            // The serial number is copied first. The order matters only for the sequence of change
            // events.
            TIMP013D20MicrophoneEXP_EXP_SN = timp013d20microphoneexp.TIMP013D20MicrophoneEXP_EXP_SN;
            ID = timp013d20microphoneexp.ID;
            RmrLabel = timp013d20microphoneexp.RmrLabel;
            RmrType = timp013d20microphoneexp.RmrType;
        }
        // <summary>
        // Used to compare this to another object.
        // <summary>
        public override bool Equals(Object other)
        {
        	// Equal only when the serial number, ID, label and type all match by value.
        	bool bMatch = false;
        	if (other is CTIMP013D20MicrophoneEXP)
            {
        	    if
                (
        				    ((CTIMP013D20MicrophoneEXP)other)._TIMP013D20MicrophoneEXP.TIMP013D20MicrophoneEXP_EXP_SN == _TIMP013D20MicrophoneEXP.TIMP013D20MicrophoneEXP_EXP_SN
        				    && ((CTIMP013D20MicrophoneEXP)other)._TIMP013D20MicrophoneEXP.ID == _TIMP013D20MicrophoneEXP.ID
        				    && ((CTIMP013D20MicrophoneEXP)other)._TIMP013D20MicrophoneEXP.RmrLabel == _TIMP013D20MicrophoneEXP.RmrLabel
        				    && ((CTIMP013D20MicrophoneEXP)other)._TIMP013D20MicrophoneEXP.RmrType == _TIMP013D20MicrophoneEXP.RmrType
		        )
                    bMatch = true;
            }
        	return bMatch;
        }
        // <summary>
        // Over ride for the Equals method.  This is to address the warning "CS0659"
        // </summary>
        public override int GetHashCode()
        {
            // This combines the same fields that Equals compares, so equal objects share a hash.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP013D20MicrophoneEXP.TIMP013D20MicrophoneEXP_EXP_SN.GetHashCode();
                hash = hash * 31 + _TIMP013D20MicrophoneEXP.ID.GetHashCode();
                hash = hash * 31 + _TIMP013D20MicrophoneEXP.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP013D20MicrophoneEXP.RmrType.GetHashCode();
                return hash;
            }
        }

        // <summary>
        // Used to determine if the data in this object is valid.
        // This implementation checks the validity of each data member.
        // </summary>
        public virtual bool IsValid()
        {
            // The checks are joined with OR, so one valid field is enough for the object to count
            // as valid.
            return (IsValidTIMP013D20MicrophoneEXP_EXP_SN(_TIMP013D20MicrophoneEXP.TIMP013D20MicrophoneEXP_EXP_SN) 
                    || IsValidID(_TIMP013D20MicrophoneEXP.ID) 
                    || IsValidRmrLabel(_TIMP013D20MicrophoneEXP.RmrLabel) 
                    || IsValidRmrType(_TIMP013D20MicrophoneEXP.RmrType));
        }

        // Construct the EPA configuration message.
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "9,<ID>,". For example, ID 1 gives "9,1,". The overload that receives
            // it adds nothing.
            string configBeginning = string.Format("{0},{1},", 9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
				public virtual void GetEPAConfigString(string configBeginning, ref string configString)
				{
				    // Currently nothing to do here.
				}
      // <summary>
       	// Return subblock group configuration string.
       	// </summary>
        // <param name="configString">Returned configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString. For example, ID 1 gives "9,1".
            configString = string.Format("{0},{1}", 9, ID);
        }

        // <summary>
        // Returns the EPA command string used to execute the specified macro on the PTM.
        // </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // With an empty switch, this always leaves the macro string empty.
            macrostring = String.Empty;
            string tempstring = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
            }
        }
        // <summary>
		// Calculate and return the length of the payload
		// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
	        // 32 for the serial number plus 0 for the ID gives "32".
	        UInt32 len = TIMP013D20MicrophoneEXP_EXP_SN_MaxParameterSize
			        	+ ID_MaxParameterSize;		
							payloadLength = String.Format("{0}", len);
        }

        // <summary>
		// Construct and return the payload of an EPA command.
		// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
							// This appends the serial number as it is, with no padding up to the
							// 32-character field that SetEPACommandPayload reads.
							payload += TIMP013D20MicrophoneEXP_EXP_SN;
        }

        // <summary>
		// Parse the payload of an EPA command and assign values to local data members.
		// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
			int offset = 0;
					// The payload must hold at least 32 characters, or Substring throws. Only NUL
					// padding is trimmed, not spaces.
					TIMP013D20MicrophoneEXP_EXP_SN = payload.Substring(offset, 32).Trim(new char[] { '\0' });
			offset += 32;
        }

				// <summary>
				// Event raised when a property value contained by this object has changed.
				// This can be subscribed to in order to enable events to be send when a property has changed.
				// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

       	// <summary>
       	// Notify the main program that a configuration value for a property in this object has changed.
       	// </summary>
        protected virtual void OnPropertyChanged(String name)
       	{
            // Events are raised only when there is a subscriber and notifications are on.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
            return;
       	}


		// <summary>
		// Used to control if the PropertyChanged event is fired when a value is changed.
		// The event is fired when value is true.
		// This is used mainly to prevent subscribers from getting events when all the values
        // in this object are changing at once.  This increases code performance significantly.
		// </summary>
		// <param name="send">Set to true to send events.</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// This subblock has no children, so only its own flag changes.
			_SendNotification = send;
		}
        // Validation method to check that the EXP serial number is set and at most 32 characters long.
        protected bool IsValidTIMP013D20MicrophoneEXP_EXP_SN(string timp013d20microphoneexp_exp_sn)
        {
            bool isValid = true;
												// Length is never negative, so only null or more
												// than 32 characters fails. The empty string passes.
												if (timp013d20microphoneexp_exp_sn == null || timp013d20microphoneexp_exp_sn.Length < 0 || timp013d20microphoneexp_exp_sn.Length > 32) 
					            	 isValid = false;
            return isValid;
        }
       	// <summary>
		// Validation method to check valid range of ID
		// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
												// With the setter's clamp in place, every value that
												// reaches this check passes.
												if ((id < 0) || (id > 0xffffff00))
					            	 isValid = false;
            else if (id % 1 != 0 && id != 0xffffff00)
                isValid = false;
            return isValid;
        }
        // Validation method to check that RmrLabel is set and at most 255 characters long.
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
												// Null or more than 255 characters is invalid. The
												// empty string is valid.
												if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) 
					            	 isValid = false;
            return isValid;
        }
        // Validation method to check that RmrType is set and at most 255 characters long.
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
												// Null or more than 255 characters is invalid. The
												// empty string is valid.
												if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) 
					            	 isValid = false;
            return isValid;
        }
    }
}
