using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Configuration model for one microphone: its ID, label and type plus nine owned child
    /// subblocks. Config strings, macro dispatch and notification switching all fan out to the
    /// children in a fixed order.
    /// </summary>
    public class CTIMP013D20Microphone : INotifyPropertyChanged
    {
        public const ushort k_IPID = 28;
      	// <summary>
      	// The structure containing this objects members
      	// </summary>
				[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      	private struct STIMP013D20Microphone
      	{
          	/// <summary>
          	/// Instance number of this subblock. Through the ID setter it stays within 0 to
          	/// 0xffffff00.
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

      	// <summary>
      	// Object(s) contained by this object.
      	// </summary>
        private CTIMP013D20MicrophoneLEVEL  _TIMP013D20MicrophoneLEVEL = new CTIMP013D20MicrophoneLEVEL();
        /// <summary>
        /// Each child is created here, so the child properties are never null after construction
        /// unless a caller assigns null through a setter.
        /// </summary>
        private CTIMP013D20MicrophoneINPUT_CHANNEL  _TIMP013D20MicrophoneINPUT_CHANNEL = new CTIMP013D20MicrophoneINPUT_CHANNEL();
        private CTIMP013D20MicrophoneOUTPUT_CHANNEL  _TIMP013D20MicrophoneOUTPUT_CHANNEL = new CTIMP013D20MicrophoneOUTPUT_CHANNEL();
        private CTIMP013D20MicrophoneGATING  _TIMP013D20MicrophoneGATING = new CTIMP013D20MicrophoneGATING();
        private CTIMP013D20MicrophoneVERSION  _TIMP013D20MicrophoneVERSION = new CTIMP013D20MicrophoneVERSION();
        private CTIMP013D20MicrophoneUNIT  _TIMP013D20MicrophoneUNIT = new CTIMP013D20MicrophoneUNIT();
        private CTIMP013D20MicrophoneNOTIFICATION  _TIMP013D20MicrophoneNOTIFICATION = new CTIMP013D20MicrophoneNOTIFICATION();
        private CTIMP013D20MicrophoneTRANSMITTER  _TIMP013D20MicrophoneTRANSMITTER = new CTIMP013D20MicrophoneTRANSMITTER();
        private CTIMP013D20MicrophoneEXP  _TIMP013D20MicrophoneEXP = new CTIMP013D20MicrophoneEXP();

        /// <summary>
        /// These lists are never read or written in this class.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, the property setters raise no PropertyChanged event. SetSendNotification
        /// also pushes the same value to every child.
        /// </summary>
        protected bool _SendNotification = true;

        private STIMP013D20Microphone _TIMP013D20Microphone;

      	// <summary>
      	// Default constructor. Initialize the object and all objects contained by
      	// this object, then assign default values to the members and to all objects
      	// contained in this object.
      	// </summary>
        public CTIMP013D20Microphone()
        {
            // The struct strings start as null. They are set to empty here so that
            // SetDefaultValues compares against a non-null value.
            _TIMP013D20Microphone.RmrLabel = string.Empty;
            _TIMP013D20Microphone.RmrType = string.Empty;
            // SetDefaultValues is virtual and runs here during construction, so an override runs
            // before any derived constructor body.
            SetDefaultValues();
        }

      	// <summary>
      	// Copy values from "other" into this object.
      	// </summary>
      	// <param name="timp013d20microphone">Source object for copy.</param>
        public CTIMP013D20Microphone(CTIMP013D20Microphone timp013d20microphone)
            :this()
        {
            // The base constructor has already applied defaults, so every value from the source
            // then goes through the setters again.
            SetValues(timp013d20microphone);
        }
        // <summary>
	    // Class destructor, free any resources here.
	    // </summary>
	    ~CTIMP013D20Microphone()
	    {
            // Currently nothing to do here.
	    }
		// Accessor methods for each member
				// <summary>
		// Accessor method for ID.
		// </summary>
		public UInt32 ID 
		{ 
				get { return _TIMP013D20Microphone.ID; }
				set { 
			        if (value != _TIMP013D20Microphone.ID)
			        {
  							// Values above 0xffffff00 are capped, not rejected. For example,
  							// 0xffffffff is stored as 0xffffff00. The lower check can never be
  							// true for an unsigned value.
  							UInt32 clampedValue = value;
                    if (clampedValue > 0xffffff00)
                        // clampedValue = max (0xffffff00)
                        clampedValue = 0xffffff00;
                    if (clampedValue < 0)
                        // clampedValue = min (0)
                        clampedValue = 0;


                        // A value that fails validation is dropped silently, and the old ID is
                        // kept.
                        if (IsValidID(clampedValue))
                    					_TIMP013D20Microphone.ID = clampedValue;
            	}
			      // The event fires whenever the setter runs, even when the value is unchanged or
			      // was rejected.
			      if (_SendNotification) OnPropertyChanged("ID");
			   }
		}
		// <summary>
		// Accessor method for RmrLabel.
		// Type = STRING
		// </summary>
		public string RmrLabel 
		{ 
				get { return _TIMP013D20Microphone.RmrLabel; }
				set { 
			        // Null is not equal to a non-null label, so null reaches IsValidRmrLabel,
			        // fails there, and the old label is kept.
			        if (value != _TIMP013D20Microphone.RmrLabel)
			        {
  							string clampedValue = value;
                        // Labels longer than 255 characters are rejected outright, not truncated.
                        if (IsValidRmrLabel(clampedValue))
                    					_TIMP013D20Microphone.RmrLabel = clampedValue;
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
				get { return _TIMP013D20Microphone.RmrType; }
				set { 
			        if (value != _TIMP013D20Microphone.RmrType)
			        {
  							string clampedValue = value;
                        // Types longer than 255 characters, or null, are dropped and the old value
                        // is kept.
                        if (IsValidRmrType(clampedValue))
                    					_TIMP013D20Microphone.RmrType = clampedValue;
            	}
			      // The notification fires even when the type was rejected or is unchanged.
			      if (_SendNotification) OnPropertyChanged("RmrType");
			   }
		}

        // Accessor methods for each object contained by this object.
        // <summary>
        // Accessor method for _TIMP013D20MicrophoneLEVEL.
        // </summary>
        public CTIMP013D20MicrophoneLEVEL TIMP013D20MicrophoneLEVEL
        {
            get { return _TIMP013D20MicrophoneLEVEL; }
            // The given instance is stored by reference, with no copy. Unlike SetValues, this does
            // not clone it.
            set { _TIMP013D20MicrophoneLEVEL = value; }
        }
        // <summary>
        // Accessor method for _TIMP013D20MicrophoneINPUT_CHANNEL.
        // </summary>
        public CTIMP013D20MicrophoneINPUT_CHANNEL TIMP013D20MicrophoneINPUT_CHANNEL
        {
            get { return _TIMP013D20MicrophoneINPUT_CHANNEL; }
            set { _TIMP013D20MicrophoneINPUT_CHANNEL = value; }
        }
        // <summary>
        // Accessor method for _TIMP013D20MicrophoneOUTPUT_CHANNEL.
        // </summary>
        public CTIMP013D20MicrophoneOUTPUT_CHANNEL TIMP013D20MicrophoneOUTPUT_CHANNEL
        {
            get { return _TIMP013D20MicrophoneOUTPUT_CHANNEL; }
            set { _TIMP013D20MicrophoneOUTPUT_CHANNEL = value; }
        }
        // <summary>
        // Accessor method for _TIMP013D20MicrophoneGATING.
        // </summary>
        public CTIMP013D20MicrophoneGATING TIMP013D20MicrophoneGATING
        {
            get { return _TIMP013D20MicrophoneGATING; }
            set { _TIMP013D20MicrophoneGATING = value; }
        }
        // <summary>
        // Accessor method for _TIMP013D20MicrophoneVERSION.
        // </summary>
        public CTIMP013D20MicrophoneVERSION TIMP013D20MicrophoneVERSION
        {
            get { return _TIMP013D20MicrophoneVERSION; }
            set { _TIMP013D20MicrophoneVERSION = value; }
        }
        // <summary>
        // Accessor method for _TIMP013D20MicrophoneUNIT.
        // </summary>
        public CTIMP013D20MicrophoneUNIT TIMP013D20MicrophoneUNIT
        {
            get { return _TIMP013D20MicrophoneUNIT; }
            set { _TIMP013D20MicrophoneUNIT = value; }
        }
        // <summary>
        // Accessor method for _TIMP013D20MicrophoneNOTIFICATION.
        // </summary>
        public CTIMP013D20MicrophoneNOTIFICATION TIMP013D20MicrophoneNOTIFICATION
        {
            get { return _TIMP013D20MicrophoneNOTIFICATION; }
            set { _TIMP013D20MicrophoneNOTIFICATION = value; }
        }
        // <summary>
        // Accessor method for _TIMP013D20MicrophoneTRANSMITTER.
        // </summary>
        public CTIMP013D20MicrophoneTRANSMITTER TIMP013D20MicrophoneTRANSMITTER
        {
            get { return _TIMP013D20MicrophoneTRANSMITTER; }
            set { _TIMP013D20MicrophoneTRANSMITTER = value; }
        }
        // <summary>
        // Accessor method for _TIMP013D20MicrophoneEXP.
        // </summary>
        public CTIMP013D20MicrophoneEXP TIMP013D20MicrophoneEXP
        {
            get { return _TIMP013D20MicrophoneEXP; }
            set { _TIMP013D20MicrophoneEXP = value; }
        }

        // Static read-only properties unique to the class, or passed to the widgets.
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
		// Message property ID (_PropidTIMP013D20MicrophoneID)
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
		// Message property ID (_PropidTIMP013D20MicrophoneRmrLabel)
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
		// Message property ID (_PropidTIMP013D20MicrophoneRmrType)
        // This property is read-only and CANNOT be changed.
		// </summary>
		public static UInt32 RmrType_PropertyID { get { return (0x00010003); }}


      // <summary>
 		// Assign default values to data members and objects contained in this object.
 		// </summary>
        public virtual void SetDefaultValues()
        {
            // Every assignment goes through a setter, so each one raises PropertyChanged unless
            // notifications are switched off first.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // Each child is reset first and then given ID 1, because the child's own defaults set
            // its ID to 0.
            TIMP013D20MicrophoneLEVEL.SetDefaultValues();
            TIMP013D20MicrophoneLEVEL.ID = 1;
            TIMP013D20MicrophoneINPUT_CHANNEL.SetDefaultValues();
            TIMP013D20MicrophoneINPUT_CHANNEL.ID = 1;
            TIMP013D20MicrophoneOUTPUT_CHANNEL.SetDefaultValues();
            TIMP013D20MicrophoneOUTPUT_CHANNEL.ID = 1;
            TIMP013D20MicrophoneGATING.SetDefaultValues();
            TIMP013D20MicrophoneGATING.ID = 1;
            TIMP013D20MicrophoneVERSION.SetDefaultValues();
            TIMP013D20MicrophoneVERSION.ID = 1;
            TIMP013D20MicrophoneUNIT.SetDefaultValues();
            TIMP013D20MicrophoneUNIT.ID = 1;
            TIMP013D20MicrophoneNOTIFICATION.SetDefaultValues();
            TIMP013D20MicrophoneNOTIFICATION.ID = 1;
            TIMP013D20MicrophoneTRANSMITTER.SetDefaultValues();
            TIMP013D20MicrophoneTRANSMITTER.ID = 1;
            TIMP013D20MicrophoneEXP.SetDefaultValues();
            TIMP013D20MicrophoneEXP.ID = 1;
        }
        // <summary>
        // Copy member values from the passed object and perform any necessary cleanup.
        // </summary>
        // <param name="timp013d20microphone">Source object for copy.</param>
        public void SetValues(CTIMP013D20Microphone timp013d20microphone)
        {
            // The source must not be null. Its ID passes the clamp and validation again on the way
            // in.
            ID = timp013d20microphone.ID;
            RmrLabel = timp013d20microphone.RmrLabel;
            RmrType = timp013d20microphone.RmrType;
            // Children are replaced with copies, so the two microphones share no child instances.
            // Any PropertyChanged subscriptions on the old children are lost.
            TIMP013D20MicrophoneLEVEL = new CTIMP013D20MicrophoneLEVEL(timp013d20microphone.TIMP013D20MicrophoneLEVEL);
            TIMP013D20MicrophoneINPUT_CHANNEL = new CTIMP013D20MicrophoneINPUT_CHANNEL(timp013d20microphone.TIMP013D20MicrophoneINPUT_CHANNEL);
            TIMP013D20MicrophoneOUTPUT_CHANNEL = new CTIMP013D20MicrophoneOUTPUT_CHANNEL(timp013d20microphone.TIMP013D20MicrophoneOUTPUT_CHANNEL);
            TIMP013D20MicrophoneGATING = new CTIMP013D20MicrophoneGATING(timp013d20microphone.TIMP013D20MicrophoneGATING);
            TIMP013D20MicrophoneVERSION = new CTIMP013D20MicrophoneVERSION(timp013d20microphone.TIMP013D20MicrophoneVERSION);
            TIMP013D20MicrophoneUNIT = new CTIMP013D20MicrophoneUNIT(timp013d20microphone.TIMP013D20MicrophoneUNIT);
            TIMP013D20MicrophoneNOTIFICATION = new CTIMP013D20MicrophoneNOTIFICATION(timp013d20microphone.TIMP013D20MicrophoneNOTIFICATION);
            TIMP013D20MicrophoneTRANSMITTER = new CTIMP013D20MicrophoneTRANSMITTER(timp013d20microphone.TIMP013D20MicrophoneTRANSMITTER);
            TIMP013D20MicrophoneEXP = new CTIMP013D20MicrophoneEXP(timp013d20microphone.TIMP013D20MicrophoneEXP);
        }
        // <summary>
        // Used to compare this to another object.
        // <summary>
        public override bool Equals(Object other)
        {
        	// Equality covers the three own fields and all nine children. It compares child
        	// values, not child references.
        	bool bMatch = false;
        	if (other is CTIMP013D20Microphone)
            {
        	    // This compares the fields directly and skips the getters. Strings compare by
        	    // value with ==.
        	    if
                (
        				    ((CTIMP013D20Microphone)other)._TIMP013D20Microphone.ID == _TIMP013D20Microphone.ID
        				    && ((CTIMP013D20Microphone)other)._TIMP013D20Microphone.RmrLabel == _TIMP013D20Microphone.RmrLabel
        				    && ((CTIMP013D20Microphone)other)._TIMP013D20Microphone.RmrType == _TIMP013D20Microphone.RmrType
                    && _TIMP013D20MicrophoneLEVEL.Equals(((CTIMP013D20Microphone)other)._TIMP013D20MicrophoneLEVEL)
                    && _TIMP013D20MicrophoneINPUT_CHANNEL.Equals(((CTIMP013D20Microphone)other)._TIMP013D20MicrophoneINPUT_CHANNEL)
                    && _TIMP013D20MicrophoneOUTPUT_CHANNEL.Equals(((CTIMP013D20Microphone)other)._TIMP013D20MicrophoneOUTPUT_CHANNEL)
                    && _TIMP013D20MicrophoneGATING.Equals(((CTIMP013D20Microphone)other)._TIMP013D20MicrophoneGATING)
                    && _TIMP013D20MicrophoneVERSION.Equals(((CTIMP013D20Microphone)other)._TIMP013D20MicrophoneVERSION)
                    && _TIMP013D20MicrophoneUNIT.Equals(((CTIMP013D20Microphone)other)._TIMP013D20MicrophoneUNIT)
                    && _TIMP013D20MicrophoneNOTIFICATION.Equals(((CTIMP013D20Microphone)other)._TIMP013D20MicrophoneNOTIFICATION)
                    && _TIMP013D20MicrophoneTRANSMITTER.Equals(((CTIMP013D20Microphone)other)._TIMP013D20MicrophoneTRANSMITTER)
                    && _TIMP013D20MicrophoneEXP.Equals(((CTIMP013D20Microphone)other)._TIMP013D20MicrophoneEXP)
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
            // This returns the reference-based hash. Two objects that are Equal can still give
            // different hash codes, so they do not work as keys in hashed collections.
            return base.GetHashCode();
        }

        // <summary>
        // Used to determine if the data in this object is valid.
        // This implementation checks the validity of each data member.
        // </summary>
        public virtual bool IsValid()
        {
            // The checks are joined with OR, so this is true when any single field is valid, not
            // only when all of them are.
            return (IsValidID(_TIMP013D20Microphone.ID) 
                    || IsValidRmrLabel(_TIMP013D20Microphone.RmrLabel) 
                    || IsValidRmrType(_TIMP013D20Microphone.RmrType));
        }

        // Construct the EPA configuration message.
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix for every config line is "28,<ID>,". For example, ID 5 gives "28,5,". The
            // same prefix goes to every child.
            string configBeginning = string.Format("{0},{1},", 28, ID);
            // The call order sets the order of the children's contributions to configString.
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP013D20MicrophoneLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013D20MicrophoneINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013D20MicrophoneOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013D20MicrophoneGATING.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013D20MicrophoneVERSION.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013D20MicrophoneUNIT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013D20MicrophoneNOTIFICATION.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013D20MicrophoneTRANSMITTER.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013D20MicrophoneEXP.GetEPAConfigString(configBeginning, ref configString);
        }
				/// <summary>
				/// This override point adds nothing of its own, so the output comes only from the
				/// children.
				/// </summary>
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
            // This overwrites configString instead of appending to it. For example, ID 3 gives
            // "28,3".
            configString = string.Format("{0},{1}", 28, ID);
        }

        // <summary>
        // Returns the EPA command string used to execute the specified macro on the PTM.
        // </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The macro string is cleared first, so a subBlockNumber outside 1 to 9 returns an
            // empty string.
            macrostring = String.Empty;
            // For example, prefix "M", subblock 2 and parameter 4 give "M,2,4,", which is handed
            // to the child.
            string tempstring = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                // The subblock numbers map to the children in declaration order, from 1 for LEVEL
                // to 9 for EXP.
                case 1:
                    _TIMP013D20MicrophoneLEVEL.GetEPAMacroString(tempstring, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP013D20MicrophoneINPUT_CHANNEL.GetEPAMacroString(tempstring, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP013D20MicrophoneOUTPUT_CHANNEL.GetEPAMacroString(tempstring, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP013D20MicrophoneGATING.GetEPAMacroString(tempstring, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP013D20MicrophoneVERSION.GetEPAMacroString(tempstring, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP013D20MicrophoneUNIT.GetEPAMacroString(tempstring, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _TIMP013D20MicrophoneNOTIFICATION.GetEPAMacroString(tempstring, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP013D20MicrophoneTRANSMITTER.GetEPAMacroString(tempstring, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _TIMP013D20MicrophoneEXP.GetEPAMacroString(tempstring, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }
        // <summary>
		// Calculate and return the length of the payload
		// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
	        // ID_MaxParameterSize is 0, so the payload length reported here is always "0".
	        UInt32 len = ID_MaxParameterSize;		
							payloadLength = String.Format("{0}", len);
        }

        // <summary>
		// Construct and return the payload of an EPA command.
		// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        }

        // <summary>
		// Parse the payload of an EPA command and assign values to local data members.
		// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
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
            // _SendNotification is checked here as well as in the setters, so callers of
            // OnPropertyChanged are gated too.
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
			// The flag is pushed down to each child, so one call silences the whole tree.
			_SendNotification = send;
            _TIMP013D20MicrophoneLEVEL.SetSendNotification(send);
            _TIMP013D20MicrophoneINPUT_CHANNEL.SetSendNotification(send);
            _TIMP013D20MicrophoneOUTPUT_CHANNEL.SetSendNotification(send);
            _TIMP013D20MicrophoneGATING.SetSendNotification(send);
            _TIMP013D20MicrophoneVERSION.SetSendNotification(send);
            _TIMP013D20MicrophoneUNIT.SetSendNotification(send);
            _TIMP013D20MicrophoneNOTIFICATION.SetSendNotification(send);
            _TIMP013D20MicrophoneTRANSMITTER.SetSendNotification(send);
            _TIMP013D20MicrophoneEXP.SetSendNotification(send);
		}
        	// <summary>
		// Validation method to check valid range of ID
		// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
												// The only range limit that matters is the upper
												// bound, 0xffffff00. Since the setter clamps values
												// first, any ID it passes in is valid.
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
												// Length is never negative, so this rejects only
												// null or more than 255 characters. The empty string
												// is allowed.
												if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) 
					            	 isValid = false;
            return isValid;
        }
        // Validation method to check that RmrType is set and at most 255 characters long.
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
												// Null or more than 255 characters is rejected. The
												// empty string is accepted.
												if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) 
					            	 isValid = false;
            return isValid;
        }
        	    // Check the other object against this one
        public bool TIMP013D20MicrophoneLEVELEquals(CTIMP013D20MicrophoneLEVEL other)
        {
            // This delegates to the child's Equals, so passing null gives false and does not
            // throw.
            return _TIMP013D20MicrophoneLEVEL.Equals(other);
        }
        	    // Check the other object against this one
        public bool TIMP013D20MicrophoneINPUT_CHANNELEquals(CTIMP013D20MicrophoneINPUT_CHANNEL other)
        {
            return _TIMP013D20MicrophoneINPUT_CHANNEL.Equals(other);
        }
        	    // Check the other object against this one
        public bool TIMP013D20MicrophoneOUTPUT_CHANNELEquals(CTIMP013D20MicrophoneOUTPUT_CHANNEL other)
        {
            return _TIMP013D20MicrophoneOUTPUT_CHANNEL.Equals(other);
        }
        	    // Check the other object against this one
        public bool TIMP013D20MicrophoneGATINGEquals(CTIMP013D20MicrophoneGATING other)
        {
            return _TIMP013D20MicrophoneGATING.Equals(other);
        }
        	    // Check the other object against this one
        public bool TIMP013D20MicrophoneVERSIONEquals(CTIMP013D20MicrophoneVERSION other)
        {
            return _TIMP013D20MicrophoneVERSION.Equals(other);
        }
        	    // Check the other object against this one
        public bool TIMP013D20MicrophoneUNITEquals(CTIMP013D20MicrophoneUNIT other)
        {
            return _TIMP013D20MicrophoneUNIT.Equals(other);
        }
        	    // Check the other object against this one
        public bool TIMP013D20MicrophoneNOTIFICATIONEquals(CTIMP013D20MicrophoneNOTIFICATION other)
        {
            return _TIMP013D20MicrophoneNOTIFICATION.Equals(other);
        }
        	    // Check the other object against this one
        public bool TIMP013D20MicrophoneTRANSMITTEREquals(CTIMP013D20MicrophoneTRANSMITTER other)
        {
            return _TIMP013D20MicrophoneTRANSMITTER.Equals(other);
        }
        	    // Check the other object against this one
        public bool TIMP013D20MicrophoneEXPEquals(CTIMP013D20MicrophoneEXP other)
        {
            return _TIMP013D20MicrophoneEXP.Equals(other);
        }
    }
}
