using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Gets or sets the Avahi setting (0 = Off, 1 = On ).
    /// </summary>
    public class CBoxDevAVAHI: INotifyPropertyChanged
    {
        /// <summary>
        /// Set or get AVAHI_ENABLE.
        /// </summary>
        public Byte AVAHI_ENABLE
        {
            set 
            {
               
                if (value != _BoxDevAVAHI.AVAHI_ENABLE)
                {
					Byte tmpAVAHI_ENABLE = value;
                    
                    // Any value above 1 is treated as on, e.g. assigning 5 stores 1, so the stored
                    // switch is always 0 or 1.
                    if (tmpAVAHI_ENABLE > 1) tmpAVAHI_ENABLE = 1;
                    if (tmpAVAHI_ENABLE < 0) tmpAVAHI_ENABLE = 0;
                    if (IsValidAVAHI_ENABLE(tmpAVAHI_ENABLE) == true)
                    {
                        _BoxDevAVAHI.AVAHI_ENABLE = tmpAVAHI_ENABLE;
                    }
                }
				// AVAHI_ENABLE is announced after every assignment, including ones that leave the
				// stored value as it was or that failed validation.
				if(_SendNotification) OnPropertyChanged("AVAHI_ENABLE");
            }
            get { return _BoxDevAVAHI.AVAHI_ENABLE; }
        }

        /// <summary>
        /// Set or get ID. This is the value used in communicating with the device.
        /// </summary>
        public UInt32 ID
        {
            set 
            {
               
                if (value != _BoxDevAVAHI.ID)
                {
					UInt32 tmpID = value;
                    
                    // IDs larger than 4294967040 are stored as 4294967040, e.g. 4294967295 becomes
                    // 4294967040.
                    if (tmpID > 4294967040) tmpID = 4294967040;
                    if (tmpID < 0) tmpID = 0;
                    if (IsValidID(tmpID) == true)
                    {
                        _BoxDevAVAHI.ID = tmpID;
                    }
                }
				if(_SendNotification) OnPropertyChanged("ID");
            }
            get { return _BoxDevAVAHI.ID; }
        }

        /// <summary>
        /// Set or get RmrLabel. This is the device NID/label defined in the signal flow for the device or property. It is used for macro support.
        /// </summary>
        public String RmrLabel
        {
            set 
            {
               
                if (value != _BoxDevAVAHI.RmrLabel)
                {
					String tmpRmrLabel = value;
                    
                    // Null or over-long labels (more than 255 characters) leave the old label in
                    // place, but the notification below is still raised.
                    if (IsValidRmrLabel(tmpRmrLabel) == true)
                    {
                        _BoxDevAVAHI.RmrLabel = tmpRmrLabel;
                    }
                }
				if(_SendNotification) OnPropertyChanged("RmrLabel");
            }
            get { return _BoxDevAVAHI.RmrLabel; }
        }

        /// <summary>
        /// Set or get RmrType. This is the device type defined in the signal flow for the device. It is used for macro support.
        /// </summary>
        public String RmrType
        {
            set 
            {
               
                if (value != _BoxDevAVAHI.RmrType)
                {
					String tmpRmrType = value;
                    
                    // Null or over-long types (more than 255 characters) leave the old type in
                    // place, but the notification below is still raised.
                    if (IsValidRmrType(tmpRmrType) == true)
                    {
                        _BoxDevAVAHI.RmrType = tmpRmrType;
                    }
                }
				if(_SendNotification) OnPropertyChanged("RmrType");
            }
            get { return _BoxDevAVAHI.RmrType; }
        }
        

        /// <summary>
        /// Set or get ParameterNumber for the AVAHI_ENABLE property.
        /// </summary>
        public static UInt32 AVAHI_ENABLE_ParameterNumber
        {
            // The same 1 appears in the config line and is what GetEPAMacroString matches as
            // parameterNumber.
            get { return 1; }
        }

        /// <summary>
        /// Set or get the MaxParameterSize for the AVAHI_ENABLE property.
        /// </summary>
        public static UInt32 AVAHI_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Set or get the PropertyID for the AVAHI_ENABLE property.
        /// </summary>
        public static UInt32 AVAHI_ENABLE_PropertyID
        {
            get { return 4527; }
        }

        /// <summary>
        /// Set or get ParameterNumber for the ID property.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Set or get the MaxParameterSize for the ID property.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            // Zero, so ID adds nothing to the payload length and is not written into the payload.
            get { return 0; }
        }

        /// <summary>
        /// Set or get the PropertyID for the ID property.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// Set or get ParameterNumber for the RmrLabel property.
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Set or get the MaxParameterSize for the RmrLabel property.
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Set or get the PropertyID for the RmrLabel property.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Set or get ParameterNumber for the RmrType property.
        /// </summary>
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Set or get the MaxParameterSize for the RmrType property.
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Set or get the PropertyID for the RmrType property.
        /// </summary>
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        
        /// <summary>
        /// Contructor that initializes default values for CBoxDevAVAHI.
        /// </summary>
        public CBoxDevAVAHI()
        {
            // Empty rather than null, so both strings stay non-null even if an override of
            // SetDefaultValues does not assign them.
            _BoxDevAVAHI.RmrLabel = String.Empty;
            _BoxDevAVAHI.RmrType = String.Empty;
            // This virtual call lets an override run before any derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Contructor that initializes values for CBoxDevAVAHI given a boxdevavahi class.
        /// </summary>
        public CBoxDevAVAHI(CBoxDevAVAHI boxdevavahi):this()
        {
            // The parameterless constructor has already set the defaults. Copying through the
            // setters re-applies clamping and validation. No handler can be subscribed yet, so
            // none is notified. A null source throws a NullReferenceException.
            this.SetValues(boxdevavahi);
        }

        /// <summary>
        /// Destructor for CBoxDevAVAHI.
        /// </summary>
        ~CBoxDevAVAHI()
        {
            
        }


        /// <summary>
        /// Sets defaults for CBoxDevAVAHI.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.AVAHI_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
            
        }

        /// <summary>
        /// Sets values given a CBoxDevAVAHI class.
        /// </summary>
        public void SetValues(CBoxDevAVAHI boxdevavahi)
        {
            // Every assignment passes through a setter, with its clamping, validation and, if
            // enabled, a notification. Passing null throws a NullReferenceException.
            this.AVAHI_ENABLE = boxdevavahi.AVAHI_ENABLE;
            this.ID = boxdevavahi.ID;
            this.RmrLabel = boxdevavahi.RmrLabel;
            this.RmrType = boxdevavahi.RmrType;
            
        }

       
        /// <summary>
		/// Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <returns>
		/// true if obj and this instance are the same type and represent the same value; otherwise, false.
		/// </returns>
		/// <param name="other">Another object to compare to. </param><filterpriority>2</filterpriority>
		public override bool Equals(object other) 
		{
			// Field-by-field comparison of the stored values, with strings compared by content.
			// Derived instances also satisfy the is test.
			return other is CBoxDevAVAHI && this._BoxDevAVAHI.AVAHI_ENABLE == ((CBoxDevAVAHI)other)._BoxDevAVAHI.AVAHI_ENABLE && this._BoxDevAVAHI.ID == ((CBoxDevAVAHI)other)._BoxDevAVAHI.ID && this._BoxDevAVAHI.RmrLabel == ((CBoxDevAVAHI)other)._BoxDevAVAHI.RmrLabel && this._BoxDevAVAHI.RmrType == ((CBoxDevAVAHI)other)._BoxDevAVAHI.RmrType;
		}

	    /// <summary>
        /// Provides a hashing function for this class object.
        /// </summary>
        /// <returns>
        /// Returns the default hash function for this class.
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Gets whether or not the values set for the members of CBoxDevAVAHI are valid.
        /// </summary>
        /// <returns>
        /// Returns whether the values set for the members of CBoxDevAVAHI are valid.
        /// </returns>
        public virtual bool IsValid()
        {
            return IsValidAVAHI_ENABLE(_BoxDevAVAHI.AVAHI_ENABLE) ||
                IsValidID(_BoxDevAVAHI.ID) ||
                IsValidRmrLabel(_BoxDevAVAHI.RmrLabel) ||
                IsValidRmrType(_BoxDevAVAHI.RmrType);
        }

        /// <summary>
        /// Gets a string that can be used by our macro programs to configure CBoxDevAVAHI. Used for adding,getting and setting.
        /// </summary>
        /// <returns>
        /// Returns a string to configure CBoxDevAVAHI.
        /// </returns>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // Starts with 13 and the ID, e.g. "13,7," for ID 7.
            String configBeginning = String.Format("{0},{1},", (UInt16)13, ID);
            this.GetEPAConfigString(configBeginning, ref configString);
            
        }

		/// <summary>
        /// Gets a string that can be used by our macro programs to configure CBoxDevAVAHI. Used for adding,getting and setting.
        /// </summary>
        /// <returns>
        /// Returns a string to configure CBoxDevAVAHI.
        /// </returns>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
          // Adds one CRLF-terminated line after the existing contents. The 1 is
          // AVAHI_ENABLE_ParameterNumber. With ID 7 and the switch on, the line reads
          // "13,7,13,1,1\r\n".
          configString = configString +  String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)13, (UInt16)1, AVAHI_ENABLE);
                                  
            
        }

        /// <summary>
        /// This function will get the correct EPA command strings for a group of properties.
        /// </summary>
        /// <param name="configString">
        /// This is the string that is returned with the EPA command string.
        /// </param>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Overwrites configString rather than appending, with no trailing comma, e.g. "13,7"
            // for ID 7.
            configString = String.Format("{0},{1}", (UInt16)13 , ID);
        }

        /// <summary>
        /// This function will get the macro command strings to set CBoxDevAVAHI.
        /// </summary>
        /// <param name="prefix">
        /// The block and property information of the object being sent. This will always be CBoxDevAVAHI.
        /// </param>
        /// <param name="subBlockNumber">
        /// The subblock number to uniquely differentiate partial macro strings coming from different subsystems. (isn't sent out on wire)
        /// </param>
        /// <param name="parameterNumber">
        /// The parameter number of the property being used. This will be unique to each property.
        /// </param>
        /// <param name="macrostring">
        /// The string returned that has the macro string for the CBoxDevAVAHI property.
        /// </param>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Reset first, so a request for any pair other than 13 and 1 yields an empty string.
            macrostring = String.Empty;
            
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 13 && parameterNumber == 1)
            { 

                // The result is the prefix and the switch only, e.g. prefix "P" with the switch on
                // gives "P,1".
                macrostring =String.Format("{0},{1}", prefix, AVAHI_ENABLE);
                return ;
            }
            
        }

		     /// <summary>
        /// Gets a string that can be used by our macro programs to get the payload length for CBoxDevAVAHI.
        /// </summary>
        /// <returns>
        /// Returns the length of the payload.
        /// </returns>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 len = 0;
            // 3 from AVAHI_ENABLE plus 0 from ID, giving "3".
            len = AVAHI_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}",len);
        }

        /// <summary>
        /// Gets a string that can be used by our macro programs as the payload for CBoxDevAVAHI.
        /// </summary>
        /// <returns>
        /// Returns the payload for CBoxDevAVAHI.
        /// </returns>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Appends to the caller's payload. The switch is passed with its max parameter size of
            // 3 and its digit count, which is always 1 for a stored value of 0 or 1.
            payload = payload + C1Packet.ConvertNumberToString(AVAHI_ENABLE,AVAHI_ENABLE_MaxParameterSize,AVAHI_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Sets values for CBoxDevAVAHI given a string that can be used by our macro programs for the payload for CBoxDevAVAHI.
        /// </summary>
        /// <param name="payload">
        /// The payload is a string containing the members of CBoxDevAVAHI whose format can be changed by the product group specifications before it is returned.
        /// </param>
        public virtual void SetEPACommandPayload(String payload)
        {
            // Reading begins at the start of the payload, and only the switch field is taken from
            // it.
            int currentPos = 0;
            // Convert.ToByte throws an OverflowException when the parsed number is outside the
            // Byte range. Any number from 2 to 255 passes it and the setter stores it as 1.
            AVAHI_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPos,AVAHI_ENABLE_MaxParameterSize));
            
        }

        /// <summary>
        /// This function takes care of ignoring notifications when doing a get/set
        /// </summary>
        /// <param name="send">
        /// bool that determines if notification is sent for CBoxDevAVAHI
        /// </param>
        public virtual void SetSendNotification(Boolean send = true)
        {
            // When false, setters never call OnPropertyChanged, so no override of it is reached.
            _SendNotification = send;
        }

        /// <summary>
        /// Determines whether the AVAHI_ENABLE value passed in is valid..
        /// </summary>
        /// <param name="avahi_enable">
        /// AVAHI_ENABLE is the variable passed in that you would like to verify if the value inside of it is valid.
        /// </param>       
        /// <returns>
        ///	Returns whether AVAHI_ENABLE is valid or not.
        /// </returns>
        protected bool IsValidAVAHI_ENABLE(Byte avahi_enable)
        {
            bool ret = true;
            
            // Only 0 and 1 pass. The setter's clamp means every stored value does.
            if ((avahi_enable < 0) || (avahi_enable > 1))
            {
                ret = false;
            }
            else if ((avahi_enable % 1) != 0 && (avahi_enable != 1))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Determines whether the ID value passed in is valid..
        /// </summary>
        /// <param name="id">
        /// ID is the variable passed in that you would like to verify if the value inside of it is valid.
        /// </param>       
        /// <returns>
        ///	Returns whether ID is valid or not.
        /// </returns>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            
            if ((id < 0) || (id > 4294967040))
            {
                ret = false;
            }
            else if ((id % 1) != 0 && (id != 4294967040))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Determines whether the RmrLabel value passed in is valid..
        /// </summary>
        /// <param name="rmrlabel">
        /// RmrLabel is the variable passed in that you would like to verify if the value inside of it is valid.
        /// </param>       
        /// <returns>
        ///	Returns whether RmrLabel is valid or not.
        /// </returns>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool ret = true;
            
            // The empty string passes. Null and lengths above 255 do not.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Determines whether the RmrType value passed in is valid..
        /// </summary>
        /// <param name="rmrtype">
        /// RmrType is the variable passed in that you would like to verify if the value inside of it is valid.
        /// </param>       
        /// <returns>
        ///	Returns whether RmrType is valid or not.
        /// </returns>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool ret = true;
            
            // The empty string passes. Null and lengths above 255 do not.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// This function will indicate when a property has been changed.
        /// </summary>
        /// <param name="name"> Is the property name in the class that has changed. </param>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This function will send the notification to all subscribed listeners.
        /// </summary>
        /// <param name="name"> 
        /// Is the property name in the class that has changed. 
        /// </param>
        protected virtual void OnPropertyChanged(String name)
        {
            // No event is raised when there are no subscribers.
            if(PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>The structure that contains CBoxDevAVAHI values.</summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,Pack=1,CharSet=System.Runtime.InteropServices.CharSet.Auto)]		
        private struct SBoxDevAVAHI
        {
            /// <summary> Structure member for AVAHI_ENABLE property.</summary>
            public Byte AVAHI_ENABLE;

            /// <summary> Structure member for ID property.</summary>
            public UInt32 ID;

            /// <summary> Structure member for RmrLabel property.</summary>
            public String RmrLabel;

            /// <summary> Structure member for RmrType property.</summary>
            public String RmrType;

        }

        /// <summary>The structure that contains CBoxDevAVAHI values.</summary>
        private SBoxDevAVAHI _BoxDevAVAHI;

        /// <summary>This is the list of unknown child nodes for the XmlElement.</summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>This is the list of unknown child attributes for the XmlElement.</summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>This bool is used to control whether or not the property changed notification is sent when modifying a property.</summary>
		protected bool _SendNotification = true;
		
    }
}
