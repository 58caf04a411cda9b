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
    /// Gets or sets the Calranex CODEC setting (0 = Off, 1 = On ).
    /// </summary>
    public class CBoxDevCALRANEX_CODEC: INotifyPropertyChanged
    {
        /// <summary>
        /// Set or get CALRANEX_CODEC_ENABLE.
        /// </summary>
        public Byte CALRANEX_CODEC_ENABLE
        {
            set 
            {
               
                if (value != _BoxDevCALRANEX_CODEC.CALRANEX_CODEC_ENABLE)
                {
					Byte tmpCALRANEX_CODEC_ENABLE = value;
                    
                    // Inputs above 1 become 1 instead of being refused, e.g. 200 stores 1, so the
                    // switch only ever holds 0 or 1.
                    if (tmpCALRANEX_CODEC_ENABLE > 1) tmpCALRANEX_CODEC_ENABLE = 1;
                    if (tmpCALRANEX_CODEC_ENABLE < 0) tmpCALRANEX_CODEC_ENABLE = 0;
                    if (IsValidCALRANEX_CODEC_ENABLE(tmpCALRANEX_CODEC_ENABLE) == true)
                    {
                        _BoxDevCALRANEX_CODEC.CALRANEX_CODEC_ENABLE = tmpCALRANEX_CODEC_ENABLE;
                    }
                }
				// CALRANEX_CODEC_ENABLE is announced after each assignment, whether or not the stored
				// value changed or the new value was accepted.
				if(_SendNotification) OnPropertyChanged("CALRANEX_CODEC_ENABLE");
            }
            get { return _BoxDevCALRANEX_CODEC.CALRANEX_CODEC_ENABLE; }
        }

        /// <summary>
        /// Set or get ID. This is the value used in communicating with the device.
        /// </summary>
        public UInt32 ID
        {
            set 
            {
               
                if (value != _BoxDevCALRANEX_CODEC.ID)
                {
					UInt32 tmpID = value;
                    
                    // Any ID beyond 4294967040 is stored as 4294967040, e.g. 4294967295 becomes
                    // 4294967040.
                    if (tmpID > 4294967040) tmpID = 4294967040;
                    if (tmpID < 0) tmpID = 0;
                    if (IsValidID(tmpID) == true)
                    {
                        _BoxDevCALRANEX_CODEC.ID = tmpID;
                    }
                }
				if(_SendNotification) OnPropertyChanged("ID");
            }
            get { return _BoxDevCALRANEX_CODEC.ID; }
        }

        /// <summary>
        /// Set or get RmrLabel. This is the device NID/label defined in the signal flow for the device or property. It is used for macro support.
        /// </summary>
        public String RmrLabel
        {
            set 
            {
               
                if (value != _BoxDevCALRANEX_CODEC.RmrLabel)
                {
					String tmpRmrLabel = value;
                    
                    // A null label, or one longer than 255 characters, is dropped and the old
                    // label stays, while the notification below is still raised.
                    if (IsValidRmrLabel(tmpRmrLabel) == true)
                    {
                        _BoxDevCALRANEX_CODEC.RmrLabel = tmpRmrLabel;
                    }
                }
				if(_SendNotification) OnPropertyChanged("RmrLabel");
            }
            get { return _BoxDevCALRANEX_CODEC.RmrLabel; }
        }

        /// <summary>
        /// Set or get RmrType. This is the device type defined in the signal flow for the device. It is used for macro support.
        /// </summary>
        public String RmrType
        {
            set 
            {
               
                if (value != _BoxDevCALRANEX_CODEC.RmrType)
                {
					String tmpRmrType = value;
                    
                    // A null type, or one longer than 255 characters, is dropped and the old type
                    // stays, while the notification below is still raised.
                    if (IsValidRmrType(tmpRmrType) == true)
                    {
                        _BoxDevCALRANEX_CODEC.RmrType = tmpRmrType;
                    }
                }
				if(_SendNotification) OnPropertyChanged("RmrType");
            }
            get { return _BoxDevCALRANEX_CODEC.RmrType; }
        }
        

        /// <summary>
        /// Set or get ParameterNumber for the CALRANEX_CODEC_ENABLE property.
        /// </summary>
        public static UInt32 CALRANEX_CODEC_ENABLE_ParameterNumber
        {
            // This 1 is written into the config line and is the parameterNumber that
            // GetEPAMacroString expects.
            get { return 1; }
        }

        /// <summary>
        /// Set or get the MaxParameterSize for the CALRANEX_CODEC_ENABLE property.
        /// </summary>
        public static UInt32 CALRANEX_CODEC_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Set or get the PropertyID for the CALRANEX_CODEC_ENABLE property.
        /// </summary>
        public static UInt32 CALRANEX_CODEC_ENABLE_PropertyID
        {
            get { return 4582; }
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
            // Zero, so ID takes up no room in the payload and is not encoded into it.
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
        /// Contructor that initializes default values for CBoxDevCALRANEX_CODEC.
        /// </summary>
        public CBoxDevCALRANEX_CODEC()
        {
            // Set to empty instead of null so the strings are never null, even when an override of
            // SetDefaultValues skips them.
            _BoxDevCALRANEX_CODEC.RmrLabel = String.Empty;
            _BoxDevCALRANEX_CODEC.RmrType = String.Empty;
            // Because SetDefaultValues is virtual, an override executes here before any derived
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Contructor that initializes values for CBoxDevCALRANEX_CODEC given a boxdevcisco_codec class.
        /// </summary>
        public CBoxDevCALRANEX_CODEC(CBoxDevCALRANEX_CODEC boxdevcisco_codec):this()
        {
            // Defaults are already in place from this(). Assigning through the setters validates
            // and clamps the copied values again. Nothing is subscribed yet, so no notification
            // reaches anyone. A null argument throws a NullReferenceException.
            this.SetValues(boxdevcisco_codec);
        }

        /// <summary>
        /// Destructor for CBoxDevCALRANEX_CODEC.
        /// </summary>
        ~CBoxDevCALRANEX_CODEC()
        {
            
        }


        /// <summary>
        /// Sets defaults for CBoxDevCALRANEX_CODEC.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.CALRANEX_CODEC_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
            
        }

        /// <summary>
        /// Sets values given a CBoxDevCALRANEX_CODEC class.
        /// </summary>
        public void SetValues(CBoxDevCALRANEX_CODEC boxdevcisco_codec)
        {
            // The setters apply their clamps and checks to each copied value and notify when
            // enabled. A null argument throws a NullReferenceException.
            this.CALRANEX_CODEC_ENABLE = boxdevcisco_codec.CALRANEX_CODEC_ENABLE;
            this.ID = boxdevcisco_codec.ID;
            this.RmrLabel = boxdevcisco_codec.RmrLabel;
            this.RmrType = boxdevcisco_codec.RmrType;
            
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
			// Equal when all four stored fields match, with the strings compared by content. The
			// is test also lets derived instances through.
			return other is CBoxDevCALRANEX_CODEC && this._BoxDevCALRANEX_CODEC.CALRANEX_CODEC_ENABLE == ((CBoxDevCALRANEX_CODEC)other)._BoxDevCALRANEX_CODEC.CALRANEX_CODEC_ENABLE && this._BoxDevCALRANEX_CODEC.ID == ((CBoxDevCALRANEX_CODEC)other)._BoxDevCALRANEX_CODEC.ID && this._BoxDevCALRANEX_CODEC.RmrLabel == ((CBoxDevCALRANEX_CODEC)other)._BoxDevCALRANEX_CODEC.RmrLabel && this._BoxDevCALRANEX_CODEC.RmrType == ((CBoxDevCALRANEX_CODEC)other)._BoxDevCALRANEX_CODEC.RmrType;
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
        /// Gets whether or not the values set for the members of CBoxDevCALRANEX_CODEC are valid.
        /// </summary>
        /// <returns>
        /// Returns whether the values set for the members of CBoxDevCALRANEX_CODEC are valid.
        /// </returns>
        public virtual bool IsValid()
        {
            return IsValidCALRANEX_CODEC_ENABLE(_BoxDevCALRANEX_CODEC.CALRANEX_CODEC_ENABLE) ||
                IsValidID(_BoxDevCALRANEX_CODEC.ID) ||
                IsValidRmrLabel(_BoxDevCALRANEX_CODEC.RmrLabel) ||
                IsValidRmrType(_BoxDevCALRANEX_CODEC.RmrType);
        }

        /// <summary>
        /// Gets a string that can be used by our macro programs to configure CBoxDevCALRANEX_CODEC. Used for adding,getting and setting.
        /// </summary>
        /// <returns>
        /// Returns a string to configure CBoxDevCALRANEX_CODEC.
        /// </returns>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The opening part is 26 and the ID, e.g. "26,7," for ID 7.
            String configBeginning = String.Format("{0},{1},", (UInt16)26, ID);
            this.GetEPAConfigString(configBeginning, ref configString);
            
        }

		/// <summary>
        /// Gets a string that can be used by our macro programs to configure CBoxDevCALRANEX_CODEC. Used for adding,getting and setting.
        /// </summary>
        /// <returns>
        /// Returns a string to configure CBoxDevCALRANEX_CODEC.
        /// </returns>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
          // Concatenates one CRLF-terminated line onto the existing text. The 1 equals
          // CALRANEX_CODEC_ENABLE_ParameterNumber. For ID 7 with the codec switch off the line is
          // "26,7,26,1,0\r\n".
          configString = configString +  String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)26, (UInt16)1, CALRANEX_CODEC_ENABLE);
                                  
            
        }

        /// <summary>
        /// This function will get the correct EPA command strings for a group of properties.
        /// </summary>
        /// <param name="configString">
        /// This is the string that is returned with the EPA command string.
        /// </param>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Assigns rather than appends, and ends without a comma, e.g. "26,7" for ID 7.
            configString = String.Format("{0},{1}", (UInt16)26 , ID);
        }

        /// <summary>
        /// This function will get the macro command strings to set CBoxDevCALRANEX_CODEC.
        /// </summary>
        /// <param name="prefix">
        /// The block and property information of the object being sent. This will always be CBoxDevCALRANEX_CODEC.
        /// </param>
        /// <param name="subBlockNumber">
        /// The subblock number to uniquely differentiate partial macro strings coming from different subsystems. (isn't sent out on wire)
        /// </param>
        /// <param name="parameterNumber">
        /// The parameter number of the property being used. This will be unique to each property.
        /// </param>
        /// <param name="macrostring">
        /// The string returned that has the macro string for the CBoxDevCALRANEX_CODEC property.
        /// </param>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Emptied first, so pairs other than 26 and 1 return an empty string.
            macrostring = String.Empty;
            
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 26 && parameterNumber == 1)
            { 

                // Produces the prefix and the switch alone, e.g. prefix "P" with the switch off
                // gives "P,0".
                macrostring =String.Format("{0},{1}", prefix, CALRANEX_CODEC_ENABLE);
                return ;
            }
            
        }

		     /// <summary>
        /// Gets a string that can be used by our macro programs to get the payload length for CBoxDevCALRANEX_CODEC.
        /// </summary>
        /// <returns>
        /// Returns the length of the payload.
        /// </returns>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 len = 0;
            // CALRANEX_CODEC_ENABLE contributes 3 and ID contributes 0, so the string is "3".
            len = CALRANEX_CODEC_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}",len);
        }

        /// <summary>
        /// Gets a string that can be used by our macro programs as the payload for CBoxDevCALRANEX_CODEC.
        /// </summary>
        /// <returns>
        /// Returns the payload for CBoxDevCALRANEX_CODEC.
        /// </returns>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Extends the existing payload. The switch is passed with its max parameter size of 3
            // and a digit count of 1, since only 0 or 1 can be stored.
            payload = payload + C1Packet.ConvertNumberToString(CALRANEX_CODEC_ENABLE,CALRANEX_CODEC_ENABLE_MaxParameterSize,CALRANEX_CODEC_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Sets values for CBoxDevCALRANEX_CODEC given a string that can be used by our macro programs for the payload for CBoxDevCALRANEX_CODEC.
        /// </summary>
        /// <param name="payload">
        /// The payload is a string containing the members of CBoxDevCALRANEX_CODEC whose format can be changed by the product group specifications before it is returned.
        /// </param>
        public virtual void SetEPACommandPayload(String payload)
        {
            // Parsing begins at position 0, and only the switch field is read.
            int currentPos = 0;
            // Convert.ToByte throws an OverflowException if the parsed number does not fit in a
            // Byte. Numbers from 2 to 255 do fit, and the setter turns them into 1.
            CALRANEX_CODEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPos,CALRANEX_CODEC_ENABLE_MaxParameterSize));
            
        }

        /// <summary>
        /// This function takes care of ignoring notifications when doing a get/set
        /// </summary>
        /// <param name="send">
        /// bool that determines if notification is sent for CBoxDevCALRANEX_CODEC
        /// </param>
        public virtual void SetSendNotification(Boolean send = true)
        {
            // With this off, setters bypass OnPropertyChanged, so overrides of it are not invoked.
            _SendNotification = send;
        }

        /// <summary>
        /// Determines whether the CALRANEX_CODEC_ENABLE value passed in is valid..
        /// </summary>
        /// <param name="calranex_codec_enable">
        /// CALRANEX_CODEC_ENABLE is the variable passed in that you would like to verify if the value inside of it is valid.
        /// </param>       
        /// <returns>
        ///	Returns whether CALRANEX_CODEC_ENABLE is valid or not.
        /// </returns>
        protected bool IsValidCALRANEX_CODEC_ENABLE(Byte calranex_codec_enable)
        {
            bool ret = true;
            
            // Accepts only 0 and 1, which the setter's clamp guarantees for every stored value.
            if ((calranex_codec_enable < 0) || (calranex_codec_enable > 1))
            {
                ret = false;
            }
            else if ((calranex_codec_enable % 1) != 0 && (calranex_codec_enable != 1))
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
            
            // Empty labels are accepted. Null and lengths above 255 are rejected.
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
            
            // Empty types are accepted. Null and lengths above 255 are rejected.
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
            // Raised only when at least one handler is attached.
            if(PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>The structure that contains CBoxDevCALRANEX_CODEC values.</summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,Pack=1,CharSet=System.Runtime.InteropServices.CharSet.Auto)]		
        private struct SBoxDevCALRANEX_CODEC
        {
            /// <summary> Structure member for CALRANEX_CODEC_ENABLE property.</summary>
            public Byte CALRANEX_CODEC_ENABLE;

            /// <summary> Structure member for ID property.</summary>
            public UInt32 ID;

            /// <summary> Structure member for RmrLabel property.</summary>
            public String RmrLabel;

            /// <summary> Structure member for RmrType property.</summary>
            public String RmrType;

        }

        /// <summary>The structure that contains CBoxDevCALRANEX_CODEC values.</summary>
        private SBoxDevCALRANEX_CODEC _BoxDevCALRANEX_CODEC;

        /// <summary>This is the list of unknown child nodes for the XmlElement.</summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>This is the list of unknown child attributes for the XmlElement.</summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>This bool is used to control whether or not the property changed notification is sent when modifying a property.</summary>
		protected bool _SendNotification = true;
		
    }
}
