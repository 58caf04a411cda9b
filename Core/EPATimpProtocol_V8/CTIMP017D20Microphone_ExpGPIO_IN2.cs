using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP017D20Microphone_ExpGPIO_IN2 : INotifyPropertyChanged   
    {
        //Start of all STIMP017D20Microphone_ExpGPIO_IN2 definition for each property in the class
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017D20Microphone_ExpGPIO_IN2
        {
            public byte TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE;
            public byte TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        //End of all STIMP017D20Microphone_ExpGPIO_IN2 definition for each property in the class

        //Start of private variable for each property in the class
        private STIMP017D20Microphone_ExpGPIO_IN2 _TIMP017D20Microphone_ExpGPIO_IN2;
        //End of private variable for each property in the class
        protected List<XElement> _UnknownNodes = new List<XElement>();  ///<summary>Capture un-defined tags for reserialization</summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();		///<summary>Capture un-defined attributes for reserialization</summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// CTIMP017D20Microphone_ExpGPIO_IN2 Constructor
        /// This will initialize to all default values
        /// </summary>
        public CTIMP017D20Microphone_ExpGPIO_IN2()
        {
            // The labels start out as empty strings, so the null check in their validators does
            // not keep SetDefaultValues from setting them.
            _TIMP017D20Microphone_ExpGPIO_IN2.RmrLabel = string.Empty;
            _TIMP017D20Microphone_ExpGPIO_IN2.RmrType = string.Empty;

            //initialize all the values to defaults    
            this.SetDefaultValues();
        }

        /// <summary>
        /// CTIMP017D20Microphone_ExpGPIO_IN2 Constructor
        /// uses the passed in values to init itself
        /// </summary>
        /// <param name="timp017d20microphone_expgpio_in2"></param>
        public CTIMP017D20Microphone_ExpGPIO_IN2(CTIMP017D20Microphone_ExpGPIO_IN2 timp017d20microphone_expgpio_in2) : this()
        {
            // The copy goes through the property setters, so the other object's values are
            // filtered and validated again and notifications are raised.
            this.SetValues(timp017d20microphone_expgpio_in2);
        }

        /// <summary>
        /// ~CTIMP017D20Microphone_ExpGPIO_IN2
        /// Deconstructor
        /// </summary>
        ~CTIMP017D20Microphone_ExpGPIO_IN2()
        {
        }		

        /// <summary>
        /// Gets or sets the TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE
        /// Mic Expansion: GPIO State Triggers: GPIO IN2 Trigger Mode Valid values for this property are <BR/>Disable(0) <BR/>([disable] → Disable.)<BR/> <BR/>GPIO State(1) <BR/>([state or edge] → GPIO State.)<BR/> 
        /// </summary>
        public byte TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE
        {
            get { return _TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE; }
            set
            {
                // Setting the current value skips filtering but still reaches the notification
                // below.
                if (value != _TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE)
                {
                    byte tValue = value;
                    //perform some filtering if neccessary
                    if (tValue > 1) //
                    {
                        tValue = 1;
                    }
                    // A byte is never below 0, so this branch cannot run.
                    if (tValue < 0) //
                    {
                        tValue = 0;
                    }

                    // After clamping, the check always passes for a byte, so every value that
                    // differs from the current one is stored.
                    if (IsValidTIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE(tValue) == true)
                    {
                        _TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = tValue;                            
                    }                    
                }

                // A change is announced even when the value was equal or rejected, so listeners
                // can see an event for a set that changed nothing.
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE
        /// Mic Expansion: GPIO State Triggers: GPIO IN2 Trigger State Valid values for this property are <BR/>Low(0) <BR/>([low] → Trigger state, GPIO low level.)<BR/> <BR/>High(1) <BR/>([high] → Trigger state, GPIO high level.)<BR/> 
        /// </summary>
        public byte TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE
        {
            get { return _TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE; }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE)
                {
                    byte tValue = value;
                    //perform some filtering if neccessary
                    if (tValue > 1) //
                    {
                        tValue = 1;
                    }
                    if (tValue < 0) //
                    {
                        tValue = 0;
                    }

                    if (IsValidTIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE(tValue) == true)
                    {
                        _TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = tValue;                            
                    }                    
                }

                if (_SendNotification == true)
                {
					this.OnPropertyChanged("TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ID
        /// Valid values for this property are <BR/>Test 1(2) <BR/>([Test 1] → Sample Property Type.)<BR/> <BR/>Test 2(3) <BR/>([Test 2] → Sample Property Type.)<BR/>  <BR/> or any interger value in range of (0-4294967040) inclusive
        /// </summary>
        public uint ID
        {
            get { return _TIMP017D20Microphone_ExpGPIO_IN2.ID; }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_IN2.ID)
                {
                    uint tValue = value;
                    //perform some filtering if neccessary
                    if (tValue > 4294967040) //
                    {
                        tValue = 4294967040;
                    }
                    if (tValue < 0) //
                    {
                        tValue = 0;
                    }

                    if (IsValidID(tValue) == true)
                    {
                        _TIMP017D20Microphone_ExpGPIO_IN2.ID = tValue;                            
                    }                    
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RmrLabel
        /// <BR/> 
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017D20Microphone_ExpGPIO_IN2.RmrLabel; }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_IN2.RmrLabel)
                {
                    string tValue = value;
                    // A null or a string longer than 255 characters is dropped without an error
                    // and the old label is kept, though the change is still announced.
                    if (IsValidRmrLabel(tValue) == true)
                    {
                        _TIMP017D20Microphone_ExpGPIO_IN2.RmrLabel = tValue;                            
                    }                    
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RmrType
        /// <BR/> 
        /// </summary>
        public string RmrType
        {
            get { return _TIMP017D20Microphone_ExpGPIO_IN2.RmrType; }
            set
            {
                if (value != _TIMP017D20Microphone_ExpGPIO_IN2.RmrType)
                {
                    string tValue = value;
                    // The same rule as RmrLabel applies: null or more than 255 characters leaves
                    // the stored type unchanged.
                    if (IsValidRmrType(tValue) == true)
                    {
                        _TIMP017D20Microphone_ExpGPIO_IN2.RmrType = tValue;                            
                    }                    
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        public static uint TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_ParameterNumber
        {
            get { return 1; }
        }

        public static uint TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_PropertyID
        {
            get { return 2418; }
        }

        public static uint TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_ParameterNumber
        {
            get { return 2; }
        }

        public static uint TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_PropertyID
        {
            get { return 2419; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        /// <summary>
        /// SetDefaultValues
        /// </summary>
        public virtual void SetDefaultValues ()
        {
			// These assignments go through the setters, so each one raises PropertyChanged unless
			// notifications have been turned off.
			TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = 0;
			TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        
            return;
        }

        /// <summary>
        /// SetValues
        /// </summary>
        /// <param name="timp017d20microphone_expgpio_in2"></param>
        public void SetValues(CTIMP017D20Microphone_ExpGPIO_IN2 timp017d20microphone_expgpio_in2)
        {
			// The source object must not be null. Values are copied one at a time, so listeners
			// can see a partly copied state between the notifications.
			this.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = timp017d20microphone_expgpio_in2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE;
			this.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = timp017d20microphone_expgpio_in2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE;
			this.ID = timp017d20microphone_expgpio_in2.ID;
			this.RmrLabel = timp017d20microphone_expgpio_in2.RmrLabel;
			this.RmrType = timp017d20microphone_expgpio_in2.RmrType;
            return;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public  override bool Equals(object other)
        {
            //compare the two objects and return true if all the same.  False otherwise.
			if (other is EPATimpProtocol_V8.CTIMP017D20Microphone_ExpGPIO_IN2 &&
			    _TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE == ((CTIMP017D20Microphone_ExpGPIO_IN2)other)._TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE &&
			    _TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE == ((CTIMP017D20Microphone_ExpGPIO_IN2)other)._TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE &&
			    _TIMP017D20Microphone_ExpGPIO_IN2.ID == ((CTIMP017D20Microphone_ExpGPIO_IN2)other)._TIMP017D20Microphone_ExpGPIO_IN2.ID &&
			    _TIMP017D20Microphone_ExpGPIO_IN2.RmrLabel == ((CTIMP017D20Microphone_ExpGPIO_IN2)other)._TIMP017D20Microphone_ExpGPIO_IN2.RmrLabel &&
			    _TIMP017D20Microphone_ExpGPIO_IN2.RmrType == ((CTIMP017D20Microphone_ExpGPIO_IN2)other)._TIMP017D20Microphone_ExpGPIO_IN2.RmrType)
			    return true;
            else
                return false;
        }

		/// <summary>
		/// GetHashCode
		/// </summary>
		public override int GetHashCode ()
		{
			// This hash is built from the same values that Equals compares, so equal objects
			// hash alike and match as dictionary or set keys.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE.GetHashCode();
				hash = hash * 31 + _TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE.GetHashCode();
				hash = hash * 31 + _TIMP017D20Microphone_ExpGPIO_IN2.ID.GetHashCode();
				hash = hash * 31 + _TIMP017D20Microphone_ExpGPIO_IN2.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP017D20Microphone_ExpGPIO_IN2.RmrType.GetHashCode();
				return hash;
			}
		}

        /// <summary>
        /// IsValid
        /// </summary>
        /// <returns>bool: is object valid</returns>
        public virtual bool IsValid()
        {
            // perform some basic checks on the values
            if (this.IsValidTIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE(_TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE) == true)
                return true;
            if (this.IsValidTIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE(_TIMP017D20Microphone_ExpGPIO_IN2.TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE) == true)
                return true;
            if (this.IsValidID(_TIMP017D20Microphone_ExpGPIO_IN2.ID) == true)
                return true;
            if (this.IsValidRmrLabel(_TIMP017D20Microphone_ExpGPIO_IN2.RmrLabel) == true)
                return true;
            if (this.IsValidRmrType(_TIMP017D20Microphone_ExpGPIO_IN2.RmrType) == true)
                return true;

            return false;
        }

		/// <summary>
		/// GetEPAConfigString
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the sub-block number 9 followed by the ID, so ID 7 gives "9,7,".
			string strConfigBeginning = string.Format("{0},{1},", (ushort)9, ID);
			this.GetEPAConfigString(strConfigBeginning, ref configString);
		}

		/// <summary>
		/// GetEPAConfigString
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Only the mode is written, for example "9,7,9,1,1\r\n" for ID 7 and mode 1. The state
			// is not part of the config line.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_ParameterNumber, TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE);
		}

		/// <summary>
		/// GetEPAGroupConfigString
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This replaces the caller's string rather than appending to it, unlike
			// GetEPAConfigString.
			configString = string.Format("{0},{1}", (ushort)9, ID);
		}

		/// <summary>
		/// Retrieves Macro String for object based on passed in parametrs
		/// GetEPAMacroString
		/// </summary>
		/// <param name="prefix"></param>
		/// <param name="subBlockNumber"></param>
		/// <param name="parameterNumber"></param>
		/// <param name="macrostring"></param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The output is cleared first, so an empty string means the sub-block or parameter
			// number did not match.
			macrostring = string.Empty;
			string strConfigBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 9 belongs to this setting, and only parameter 1 (the mode) produces
			// macro text.
			if (subBlockNumber != 9)
				return;
			if (parameterNumber == TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_ParameterNumber) {
				macrostring = string.Format("{0},{1}", prefix, TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE);
			}
		}

		/// <summary>
		/// GetEPAPayloadLength
		/// </summary>
		/// <param name="payloadLength"></param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Only the mode, state and ID sizes are summed, so with 3 + 3 + 0 the reported payload
			// length is "6"; the labels add nothing because their sizes are 0.
			uint size = TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize + TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", size);
		}

		/// <summary>
		/// GetEPACommandPayload
		/// </summary>
		/// <param name="payload"></param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Mode is written first and state second, each sized by its MaxParameterSize of 3, and
			// SetEPACommandPayload reads them back in this same order, so the two methods must
			// change together.
			payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE, TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize, TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE, TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize, TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE.ToString().Length);
		}

		/// <summary>
		/// SetEPACommandPayload
		/// </summary>
		/// <param name="payload"></param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// The shared index advances past the mode field so that the state read starts where
			// mode ended; reading state first would swap the two values.
			TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize));
			TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize));
		}
        /// <summary>
        /// SetSendNotification
        /// need to call when about to SetValues to safeguard against sending 
        /// notifications unnecessarily when setting values using the XML 
        /// serializer
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Pass false before bulk loading and true afterwards, because every setter checks this
            // flag.
            _SendNotification = send;
        }

        /// <summary>
        /// IsValidTIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE
        /// </summary>
        /// <param name="timp017d20microphone_expgpio_in2_gpio_in2_mode">byte</param>
        /// <returns>bool: is valid</returns>
        protected bool IsValidTIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE(byte timp017d20microphone_expgpio_in2_gpio_in2_mode)
        {
            bool valid = true;
            // The byte can never be below 0 and the remainder test always holds, so in practice
            // only values 0 and 1 pass.
            if ((timp017d20microphone_expgpio_in2_gpio_in2_mode < 0) || (timp017d20microphone_expgpio_in2_gpio_in2_mode > 1))
            {
                valid = false;
            }
            else
			{
				if (timp017d20microphone_expgpio_in2_gpio_in2_mode % 1 == 0 || timp017d20microphone_expgpio_in2_gpio_in2_mode == 1)
				{
				}
				else
				{
					valid = false;
				}
			}

            return valid;
        }

        /// <summary>
        /// IsValidTIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE
        /// </summary>
        /// <param name="timp017d20microphone_expgpio_in2_gpio_in2_state">byte</param>
        /// <returns>bool: is valid</returns>
        protected bool IsValidTIMP017D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE(byte timp017d20microphone_expgpio_in2_gpio_in2_state)
        {
            bool valid = true;
            if ((timp017d20microphone_expgpio_in2_gpio_in2_state < 0) || (timp017d20microphone_expgpio_in2_gpio_in2_state > 1))
            {
                valid = false;
            }
            else
			{
				if (timp017d20microphone_expgpio_in2_gpio_in2_state % 1 == 0 || timp017d20microphone_expgpio_in2_gpio_in2_state == 1)
				{
				}
				else
				{
					valid = false;
				}
			}

            return valid;
        }

        /// <summary>
        /// IsValidID
        /// </summary>
        /// <param name="id">uint</param>
        /// <returns>bool: is valid</returns>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Any uint up to 4294967040 passes, since the lower bound and remainder test are
            // always met.
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else
			{
				if (id % 1 == 0 || id == 4294967040)
				{
				}
				else
				{
					valid = false;
				}
			}

            return valid;
        }

        /// <summary>
        /// IsValidRmrLabel
        /// </summary>
        /// <param name="rmrlabel">string</param>
        /// <returns>bool: is valid</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        { 
            bool valid = true;
            // The length can never be negative, so only null and lengths above 255 are rejected.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }			
            return valid;
        }

        /// <summary>
        /// IsValidRmrType
        /// </summary>
        /// <param name="rmrtype">string</param>
        /// <returns>bool: is valid</returns>
        protected bool IsValidRmrType(string rmrtype)
        { 
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }			
            return valid;
        }		

        /// <summary>
        /// PropertyChanged SendNotification
        /// </summary>		
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        ///<Summary>
        /// PropertyChanged Trigger
        ///</Summary>
		protected virtual void OnPropertyChanged (string name)
		{
			// Events are skipped when notifications are off, which adds a second gate on top of
			// the one in each setter.
			if (this.PropertyChanged != null && this._SendNotification == true)
				this.PropertyChanged (this, new PropertyChangedEventArgs (name));
		}
    }; //End of Class CTIMP017D20Microphone_ExpGPIO_IN2

} //End of namespace EPATimpProtocol_V8
