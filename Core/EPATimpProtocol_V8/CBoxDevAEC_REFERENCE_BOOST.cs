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
    /// Gets or sets the AEC reference signal boost/cut gain.
    /// </summary>
    public class CBoxDevAEC_REFERENCE_BOOST: INotifyPropertyChanged
    {
        /// <summary>
        /// Set or get AEC_REFERENCE_BOOST_GAIN.
        /// </summary>
        public Byte AEC_REFERENCE_BOOST_GAIN
        {
            set 
            {
               
                if (value != _BoxDevAEC_REFERENCE_BOOST.AEC_REFERENCE_BOOST_GAIN)
                {
					Byte tmpAEC_REFERENCE_BOOST_GAIN = value;
                    
                    // Values above 18 are stored as 18 rather than refused, e.g. assigning 25
                    // leaves the gain at 18.
                    if (tmpAEC_REFERENCE_BOOST_GAIN > 18) tmpAEC_REFERENCE_BOOST_GAIN = 18;
                    if (tmpAEC_REFERENCE_BOOST_GAIN < 0) tmpAEC_REFERENCE_BOOST_GAIN = 0;
                    if (IsValidAEC_REFERENCE_BOOST_GAIN(tmpAEC_REFERENCE_BOOST_GAIN) == true)
                    {
                        _BoxDevAEC_REFERENCE_BOOST.AEC_REFERENCE_BOOST_GAIN = tmpAEC_REFERENCE_BOOST_GAIN;
                    }
                }
				// The notification is raised on every assignment, even when the value is unchanged
				// or was rejected, so listeners can receive AEC_REFERENCE_BOOST_GAIN events that
				// carry no new value.
				if(_SendNotification) OnPropertyChanged("AEC_REFERENCE_BOOST_GAIN");
            }
            get { return _BoxDevAEC_REFERENCE_BOOST.AEC_REFERENCE_BOOST_GAIN; }
        }

        /// <summary>
        /// Set or get ID. This is the value used in communicating with the device.
        /// </summary>
        public UInt32 ID
        {
            set 
            {
               
                if (value != _BoxDevAEC_REFERENCE_BOOST.ID)
                {
					UInt32 tmpID = value;
                    
                    // IDs above 4294967040 are stored as 4294967040, e.g. UInt32.MaxValue
                    // (4294967295) becomes 4294967040.
                    if (tmpID > 4294967040) tmpID = 4294967040;
                    if (tmpID < 0) tmpID = 0;
                    if (IsValidID(tmpID) == true)
                    {
                        _BoxDevAEC_REFERENCE_BOOST.ID = tmpID;
                    }
                }
				if(_SendNotification) OnPropertyChanged("ID");
            }
            get { return _BoxDevAEC_REFERENCE_BOOST.ID; }
        }

        /// <summary>
        /// Set or get RmrLabel. This is the device NID/label defined in the signal flow for the device or property. It is used for macro support.
        /// </summary>
        public String RmrLabel
        {
            set 
            {
               
                if (value != _BoxDevAEC_REFERENCE_BOOST.RmrLabel)
                {
					String tmpRmrLabel = value;
                    
                    // A null label, or one longer than 255 characters, is ignored and the previous
                    // label is kept. The notification below still fires.
                    if (IsValidRmrLabel(tmpRmrLabel) == true)
                    {
                        _BoxDevAEC_REFERENCE_BOOST.RmrLabel = tmpRmrLabel;
                    }
                }
				if(_SendNotification) OnPropertyChanged("RmrLabel");
            }
            get { return _BoxDevAEC_REFERENCE_BOOST.RmrLabel; }
        }

        /// <summary>
        /// Set or get RmrType. This is the device type defined in the signal flow for the device. It is used for macro support.
        /// </summary>
        public String RmrType
        {
            set 
            {
               
                if (value != _BoxDevAEC_REFERENCE_BOOST.RmrType)
                {
					String tmpRmrType = value;
                    
                    // A null type, or one longer than 255 characters, is ignored and the previous
                    // type is kept. The notification below still fires.
                    if (IsValidRmrType(tmpRmrType) == true)
                    {
                        _BoxDevAEC_REFERENCE_BOOST.RmrType = tmpRmrType;
                    }
                }
				if(_SendNotification) OnPropertyChanged("RmrType");
            }
            get { return _BoxDevAEC_REFERENCE_BOOST.RmrType; }
        }
        

        /// <summary>
        /// Set or get ParameterNumber for the AEC_REFERENCE_BOOST_GAIN property.
        /// </summary>
        public static UInt32 AEC_REFERENCE_BOOST_GAIN_ParameterNumber
        {
            // Matches the 1 written after the 20 in the config string and the parameter number
            // that GetEPAMacroString requires.
            get { return 1; }
        }

        /// <summary>
        /// Set or get the MaxParameterSize for the AEC_REFERENCE_BOOST_GAIN property.
        /// </summary>
        public static UInt32 AEC_REFERENCE_BOOST_GAIN_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Set or get the PropertyID for the AEC_REFERENCE_BOOST_GAIN property.
        /// </summary>
        public static UInt32 AEC_REFERENCE_BOOST_GAIN_PropertyID
        {
            get { return 4558; }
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
            // Zero, so ID adds nothing to GetEPAPayloadLength and is never written into the
            // payload.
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
        /// Contructor that initializes default values for CBoxDevAEC_REFERENCE_BOOST.
        /// </summary>
        public CBoxDevAEC_REFERENCE_BOOST()
        {
            // The strings start empty instead of null, so RmrLabel and RmrType are never null even
            // if an override of SetDefaultValues leaves them untouched.
            _BoxDevAEC_REFERENCE_BOOST.RmrLabel = String.Empty;
            _BoxDevAEC_REFERENCE_BOOST.RmrType = String.Empty;
            // SetDefaultValues is virtual, so an override runs here before any derived constructor
            // body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Contructor that initializes values for CBoxDevAEC_REFERENCE_BOOST given a boxdevaec_reference_boost class.
        /// </summary>
        public CBoxDevAEC_REFERENCE_BOOST(CBoxDevAEC_REFERENCE_BOOST boxdevaec_reference_boost):this()
        {
            // this() has already applied the defaults. The copy then goes through the setters, so
            // the source values are clamped and validated again. No handler can be attached yet,
            // so no notification is delivered. A null source throws a NullReferenceException.
            this.SetValues(boxdevaec_reference_boost);
        }

        /// <summary>
        /// Destructor for CBoxDevAEC_REFERENCE_BOOST.
        /// </summary>
        ~CBoxDevAEC_REFERENCE_BOOST()
        {
            
        }


        /// <summary>
        /// Sets defaults for CBoxDevAEC_REFERENCE_BOOST.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.AEC_REFERENCE_BOOST_GAIN = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
            
        }

        /// <summary>
        /// Sets values given a CBoxDevAEC_REFERENCE_BOOST class.
        /// </summary>
        public void SetValues(CBoxDevAEC_REFERENCE_BOOST boxdevaec_reference_boost)
        {
            // Each value goes through its setter, so it is clamped and validated and, while
            // notifications are enabled, raises PropertyChanged. A null argument throws a
            // NullReferenceException on the first read.
            this.AEC_REFERENCE_BOOST_GAIN = boxdevaec_reference_boost.AEC_REFERENCE_BOOST_GAIN;
            this.ID = boxdevaec_reference_boost.ID;
            this.RmrLabel = boxdevaec_reference_boost.RmrLabel;
            this.RmrType = boxdevaec_reference_boost.RmrType;
            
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
			// Compares the four stored fields, with the strings compared by value. The is test
			// also accepts instances of derived classes.
			return other is CBoxDevAEC_REFERENCE_BOOST && this._BoxDevAEC_REFERENCE_BOOST.AEC_REFERENCE_BOOST_GAIN == ((CBoxDevAEC_REFERENCE_BOOST)other)._BoxDevAEC_REFERENCE_BOOST.AEC_REFERENCE_BOOST_GAIN && this._BoxDevAEC_REFERENCE_BOOST.ID == ((CBoxDevAEC_REFERENCE_BOOST)other)._BoxDevAEC_REFERENCE_BOOST.ID && this._BoxDevAEC_REFERENCE_BOOST.RmrLabel == ((CBoxDevAEC_REFERENCE_BOOST)other)._BoxDevAEC_REFERENCE_BOOST.RmrLabel && this._BoxDevAEC_REFERENCE_BOOST.RmrType == ((CBoxDevAEC_REFERENCE_BOOST)other)._BoxDevAEC_REFERENCE_BOOST.RmrType;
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
        /// Gets whether or not the values set for the members of CBoxDevAEC_REFERENCE_BOOST are valid.
        /// </summary>
        /// <returns>
        /// Returns whether the values set for the members of CBoxDevAEC_REFERENCE_BOOST are valid.
        /// </returns>
        public virtual bool IsValid()
        {
            return IsValidAEC_REFERENCE_BOOST_GAIN(_BoxDevAEC_REFERENCE_BOOST.AEC_REFERENCE_BOOST_GAIN) ||
                IsValidID(_BoxDevAEC_REFERENCE_BOOST.ID) ||
                IsValidRmrLabel(_BoxDevAEC_REFERENCE_BOOST.RmrLabel) ||
                IsValidRmrType(_BoxDevAEC_REFERENCE_BOOST.RmrType);
        }

        /// <summary>
        /// Gets a string that can be used by our macro programs to configure CBoxDevAEC_REFERENCE_BOOST. Used for adding,getting and setting.
        /// </summary>
        /// <returns>
        /// Returns a string to configure CBoxDevAEC_REFERENCE_BOOST.
        /// </returns>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The leading part is 20 followed by the ID, e.g. "20,7," for ID 7.
            String configBeginning = String.Format("{0},{1},", (UInt16)20, ID);
            this.GetEPAConfigString(configBeginning, ref configString);
            
        }

		/// <summary>
        /// Gets a string that can be used by our macro programs to configure CBoxDevAEC_REFERENCE_BOOST. Used for adding,getting and setting.
        /// </summary>
        /// <returns>
        /// Returns a string to configure CBoxDevAEC_REFERENCE_BOOST.
        /// </returns>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
          // Appends one CRLF-terminated line to whatever configString already holds. The 1 matches
          // AEC_REFERENCE_BOOST_GAIN_ParameterNumber. With ID 7 and gain 12 the full line is
          // "20,7,20,1,12\r\n".
          configString = configString +  String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)20, (UInt16)1, AEC_REFERENCE_BOOST_GAIN);
                                  
            
        }

        /// <summary>
        /// This function will get the correct EPA command strings for a group of properties.
        /// </summary>
        /// <param name="configString">
        /// This is the string that is returned with the EPA command string.
        /// </param>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Replaces configString instead of appending to it, and has no trailing comma, e.g.
            // "20,7" for ID 7.
            configString = String.Format("{0},{1}", (UInt16)20 , ID);
        }

        /// <summary>
        /// This function will get the macro command strings to set CBoxDevAEC_REFERENCE_BOOST.
        /// </summary>
        /// <param name="prefix">
        /// The block and property information of the object being sent. This will always be CBoxDevAEC_REFERENCE_BOOST.
        /// </param>
        /// <param name="subBlockNumber">
        /// The subblock number to uniquely differentiate partial macro strings coming from different subsystems. (isn't sent out on wire)
        /// </param>
        /// <param name="parameterNumber">
        /// The parameter number of the property being used. This will be unique to each property.
        /// </param>
        /// <param name="macrostring">
        /// The string returned that has the macro string for the CBoxDevAEC_REFERENCE_BOOST property.
        /// </param>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Cleared first, so any subBlockNumber and parameterNumber pair other than 20 and 1
            // returns an empty string.
            macrostring = String.Empty;
            
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 20 && parameterNumber == 1)
            { 

                // Only the prefix and the gain are written, and the two numbers are not part of
                // the result, e.g. prefix "P" with gain 12 gives "P,12".
                macrostring =String.Format("{0},{1}", prefix, AEC_REFERENCE_BOOST_GAIN);
                return ;
            }
            
        }

		     /// <summary>
        /// Gets a string that can be used by our macro programs to get the payload length for CBoxDevAEC_REFERENCE_BOOST.
        /// </summary>
        /// <returns>
        /// Returns the length of the payload.
        /// </returns>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 len = 0;
            // ID has a MaxParameterSize of 0, so the length is 3 + 0 and the result is "3".
            len = AEC_REFERENCE_BOOST_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}",len);
        }

        /// <summary>
        /// Gets a string that can be used by our macro programs as the payload for CBoxDevAEC_REFERENCE_BOOST.
        /// </summary>
        /// <returns>
        /// Returns the payload for CBoxDevAEC_REFERENCE_BOOST.
        /// </returns>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Appends to the existing payload. The gain is passed with its max parameter size of 3
            // and its decimal digit count, e.g. 2 for a gain of 12 and 1 for a gain of 5.
            payload = payload + C1Packet.ConvertNumberToString(AEC_REFERENCE_BOOST_GAIN,AEC_REFERENCE_BOOST_GAIN_MaxParameterSize,AEC_REFERENCE_BOOST_GAIN.ToString().Length);
        }

        /// <summary>
        /// Sets values for CBoxDevAEC_REFERENCE_BOOST given a string that can be used by our macro programs for the payload for CBoxDevAEC_REFERENCE_BOOST.
        /// </summary>
        /// <param name="payload">
        /// The payload is a string containing the members of CBoxDevAEC_REFERENCE_BOOST whose format can be changed by the product group specifications before it is returned.
        /// </param>
        public virtual void SetEPACommandPayload(String payload)
        {
            // Parsing starts at the first character, and only the gain field is read.
            int currentPos = 0;
            // Convert.ToByte throws an OverflowException when the parsed number lies outside the
            // Byte range. Numbers from 19 to 255 pass it, and the setter stores them as 18.
            AEC_REFERENCE_BOOST_GAIN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPos,AEC_REFERENCE_BOOST_GAIN_MaxParameterSize));
            
        }

        /// <summary>
        /// This function takes care of ignoring notifications when doing a get/set
        /// </summary>
        /// <param name="send">
        /// bool that determines if notification is sent for CBoxDevAEC_REFERENCE_BOOST
        /// </param>
        public virtual void SetSendNotification(Boolean send = true)
        {
            // While this is false, setters skip OnPropertyChanged entirely, so overrides of
            // OnPropertyChanged are not called either.
            _SendNotification = send;
        }

        /// <summary>
        /// Determines whether the AEC_REFERENCE_BOOST_GAIN value passed in is valid..
        /// </summary>
        /// <param name="aec_reference_boost_gain">
        /// AEC_REFERENCE_BOOST_GAIN is the variable passed in that you would like to verify if the value inside of it is valid.
        /// </param>       
        /// <returns>
        ///	Returns whether AEC_REFERENCE_BOOST_GAIN is valid or not.
        /// </returns>
        protected bool IsValidAEC_REFERENCE_BOOST_GAIN(Byte aec_reference_boost_gain)
        {
            bool ret = true;
            
            // Accepts 0 through 18 inclusive. Together with the setter's clamp, every gain that
            // reaches the store lies inside this range.
            if ((aec_reference_boost_gain < 0) || (aec_reference_boost_gain > 18))
            {
                ret = false;
            }
            else if ((aec_reference_boost_gain % 1) != 0 && (aec_reference_boost_gain != 18))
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
            
            // An empty label is accepted. Only null and lengths above 255 fail.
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
            
            // An empty type is accepted. Only null and lengths above 255 fail.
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
            // Nothing is raised while no handler is attached.
            if(PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>The structure that contains CBoxDevAEC_REFERENCE_BOOST values.</summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,Pack=1,CharSet=System.Runtime.InteropServices.CharSet.Auto)]		
        private struct SBoxDevAEC_REFERENCE_BOOST
        {
            /// <summary> Structure member for AEC_REFERENCE_BOOST_GAIN property.</summary>
            public Byte AEC_REFERENCE_BOOST_GAIN;

            /// <summary> Structure member for ID property.</summary>
            public UInt32 ID;

            /// <summary> Structure member for RmrLabel property.</summary>
            public String RmrLabel;

            /// <summary> Structure member for RmrType property.</summary>
            public String RmrType;

        }

        /// <summary>The structure that contains CBoxDevAEC_REFERENCE_BOOST values.</summary>
        private SBoxDevAEC_REFERENCE_BOOST _BoxDevAEC_REFERENCE_BOOST;

        /// <summary>This is the list of unknown child nodes for the XmlElement.</summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>This is the list of unknown child attributes for the XmlElement.</summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>This bool is used to control whether or not the property changed notification is sent when modifying a property.</summary>
		protected bool _SendNotification = true;
		
    }
}
