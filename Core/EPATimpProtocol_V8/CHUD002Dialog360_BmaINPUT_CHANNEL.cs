/*
 * Holds one input-channel record (a channel number, a numeric ID and two label strings) in a
 * private struct, and formats it as EPA configuration, macro and payload text or reads the channel
 * number back from a payload. Every public setter follows the same path: clamp numeric input to
 * its range, check it with the matching IsValid helper, write the struct field only if that check
 * passes, then raise PropertyChanged. The constructors and SetValues write through these setters,
 * so copied and default values get the same clamping and validation. Only the channel number goes
 * into the EPA strings and the command payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Raises PropertyChanged through OnPropertyChanged while _SendNotification is true, so a bound
    /// view sees every setter call.
    /// </summary>
    public class CHUD002Dialog360_BmaINPUT_CHANNEL : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// The stored value stays within 0 to 16 because the setter clamps first, so setting 200
        /// stores 16.
        /// </summary>
        public byte HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return this._HUD002Dialog360_BmaINPUT_CHANNEL.HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;				
            }
            set
            {
                // An equal value skips the update, but the notification below still fires, because
                // it sits outside this check.
                if (value != this._HUD002Dialog360_BmaINPUT_CHANNEL.HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)  
                {
                    byte workingHUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value;

                    // If the value is above the max, set it to max
					if ( workingHUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER > 16 )
                    {
                         // Clamping makes the validity check pass for any byte, so out-of-range
                         // input is capped at 16, not rejected.
                         workingHUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 16;
                    }
                    // If the value is below the min, set it to min
					if ( workingHUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER < 0 )
                    {
                         workingHUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
                    }

                    // If the value is not valid do not update the value of hud002dialog360_bmainput_channel_input_channel_number internally
					if (this.IsValidHUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(workingHUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
					{
						this._HUD002Dialog360_BmaINPUT_CHANNEL.HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = workingHUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
					}
				}

                // Runs after the update, so listeners read the clamped value, such as 16 after a
                // write of 40.
                if (_SendNotification)
                {
				    this.OnPropertyChanged("HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");				
                }
            }
        }
        
        /// <summary>
        /// Numeric ID, used in the EPA config and group config strings; writes above 4294967040 are
        /// capped at that value.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._HUD002Dialog360_BmaINPUT_CHANNEL.ID;				
            }
            set
            {
                if (value != this._HUD002Dialog360_BmaINPUT_CHANNEL.ID)  
                {
                    uint workingID = value;

                    // If the value is above the max, set it to max
					if ( workingID > 4294967040 )
                    {
                         // After this clamp IsValidID accepts the value, so writes to ID are
                         // capped, not dropped.
                         workingID = 4294967040;
                    }
                    // If the value is below the min, set it to min
					if ( workingID < 0 )
                    {
                         workingID = 0;
                    }

                    // If the value is not valid do not update the value of iD internally
					if (this.IsValidID(workingID))
					{
						this._HUD002Dialog360_BmaINPUT_CHANNEL.ID = workingID;
					}
				}

                if (_SendNotification)
                {
				    this.OnPropertyChanged("ID");				
                }
            }
        }
        
        /// <summary>
        /// Free-text label; a null or a string longer than 255 characters is dropped and the old
        /// value is kept, with no truncation.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrLabel;				
            }
            set
            {
                // String comparison here is by value, so assigning identical text does not rewrite
                // the field.
                if (value != this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrLabel)  
                {
                    string workingRmrLabel = value;

                    // If the value is not valid do not update the value of rmrLabel internally
					if (this.IsValidRmrLabel(workingRmrLabel))
					{
						this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrLabel = workingRmrLabel;
					}
				}

                if (_SendNotification)
                {
				    this.OnPropertyChanged("RmrLabel");				
                }
            }
        }
        
        /// <summary>
        /// Same rules as RmrLabel: null or more than 255 characters leaves the stored text as it
        /// was.
        /// </summary>
        public string RmrType
        {
            get
            {
                return this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrType;				
            }
            set
            {
                if (value != this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrType)  
                {
                    string workingRmrType = value;

                    // If the value is not valid do not update the value of rmrType internally
					if (this.IsValidRmrType(workingRmrType))
					{
						this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrType = workingRmrType;
					}
				}

                if (_SendNotification)
                {
				    this.OnPropertyChanged("RmrType");				
                }
            }
        }
        
        #endregion

        #region Constants
        /// <summary>
        /// Parameter number 1 matches the parameter column written by GetEPAConfigString and tested
        /// by GetEPAMacroString.
        /// </summary>
        public static uint HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber 
        {
            get
            {
                return Convert.ToUInt32(1);
            }
        }

        /// <summary>
        /// Field width of 6 used for the channel number by GetEPAPayloadLength,
        /// GetEPACommandPayload and SetEPACommandPayload.
        /// </summary>
        public static uint HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get
            {
                return Convert.ToUInt32(6);
            }
        } 

        public static uint HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get
            {
                return Convert.ToUInt32(4366);
            }
        }

        public static uint ID_ParameterNumber 
        {
            get
            {
                return Convert.ToUInt32(0);
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                // Adds nothing to the total in GetEPAPayloadLength, and ID is never written into
                // the command payload.
                return Convert.ToUInt32(0);
            }
        } 

        public static uint ID_PropertyID
        {
            get
            {
                return Convert.ToUInt32(5480);
            }
        }

        public static uint RmrLabel_ParameterNumber 
        {
            get
            {
                return Convert.ToUInt32(0);
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return Convert.ToUInt32(0);
            }
        } 

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return Convert.ToUInt32(65538);
            }
        }

        public static uint RmrType_ParameterNumber 
        {
            get
            {
                return Convert.ToUInt32(0);
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return Convert.ToUInt32(0);
            }
        } 

        public static uint RmrType_PropertyID
        {
            get
            {
                return Convert.ToUInt32(65539);
            }
        }
        
        #endregion

        /// <summary>
        /// Backing store for all four properties; Equals and IsValid read its fields directly and
        /// skip the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD002Dialog360_BmaINPUT_CHANNEL
        {
            public byte HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; 
            public uint ID; 
            public string RmrLabel; 
            public string RmrType; 
        }

        /// <summary>
        /// Value-type field, so its byte and uint members start at zero and its strings start null
        /// until the constructor sets them.
        /// </summary>
        private SHUD002Dialog360_BmaINPUT_CHANNEL _HUD002Dialog360_BmaINPUT_CHANNEL;


		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Starts true; SetSendNotification turns it off, and while it is off no setter raises
        /// PropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Public constructor for the CHUD002Dialog360_BmaINPUT_CHANNEL class.
        /// </summary>
        public CHUD002Dialog360_BmaINPUT_CHANNEL()
        {
            // Starts both strings at empty, not null, before SetDefaultValues writes them through
            // the setters.
            this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrLabel = string.Empty;
            this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrType = string.Empty;
            // Virtual call; an override in a derived class runs here, before that class's own
            // constructor body.
            this.SetDefaultValues();
        }


        /// <summary>
        /// Public constructor for the CHUD002Dialog360_BmaINPUT_CHANNEL class with initialization attributes
        /// </summary>
        /// <param name="hud002dialog360_bmainput_channel">The initialization attributes.</param>
        public CHUD002Dialog360_BmaINPUT_CHANNEL(CHUD002Dialog360_BmaINPUT_CHANNEL hud002dialog360_bmainput_channel)
            :this()
        {
            // Copies through the public setters, so a null argument throws a
            // NullReferenceException on the first property read.
            SetValues(hud002dialog360_bmainput_channel);
        }

        /// <summary>
        /// Destructor for the CHUD002Dialog360_BmaINPUT_CHANNEL class
        /// </summary>
        ~CHUD002Dialog360_BmaINPUT_CHANNEL()
        {
        }


        #region Default, Valid, and Set Methods

        /// <summary>
        /// Writes through the setters, so each reset raises PropertyChanged for all four properties
        /// when notification is on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Each value is read through the source's getters and passes this instance's clamping and
        /// validation again.
        /// </summary>
        public void SetValues(CHUD002Dialog360_BmaINPUT_CHANNEL hud002dialog360_bmainput_channel)
        {
            HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = hud002dialog360_bmainput_channel.HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = hud002dialog360_bmainput_channel.ID;
            RmrLabel = hud002dialog360_bmainput_channel.RmrLabel;
            RmrType = hud002dialog360_bmainput_channel.RmrType;
        }

        /// <summary>
        /// Compares all four stored fields; a null argument or an object of another type makes the
        /// 'as' cast yield null, so the result is false.
        /// </summary>
        public override bool Equals(object other)
        {
            CHUD002Dialog360_BmaINPUT_CHANNEL compObj = other as CHUD002Dialog360_BmaINPUT_CHANNEL;
			bool isEqual = this != null && compObj != null && 
			this._HUD002Dialog360_BmaINPUT_CHANNEL.HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == compObj._HUD002Dialog360_BmaINPUT_CHANNEL.HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER && 
			this._HUD002Dialog360_BmaINPUT_CHANNEL.ID == compObj._HUD002Dialog360_BmaINPUT_CHANNEL.ID && 
			this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrLabel == compObj._HUD002Dialog360_BmaINPUT_CHANNEL.RmrLabel && 
			this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrType == compObj._HUD002Dialog360_BmaINPUT_CHANNEL.RmrType;

			return isEqual;
        }
        /// <summary>
        /// Hash is by object identity, so two instances that compare equal can still give different
        /// hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the data members for validity.
        /// </summary>
        public virtual bool IsValid()
        {
			// Runs the four field checks over the stored values and joins their results with OR.
			return 
			
			false ||
			
			this.IsValidHUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(this._HUD002Dialog360_BmaINPUT_CHANNEL.HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
			
			false ||
			
			this.IsValidID(this._HUD002Dialog360_BmaINPUT_CHANNEL.ID) ||
			
			false ||
			
			this.IsValidRmrLabel(this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrLabel) ||
			
			false ||
			
			this.IsValidRmrType(this._HUD002Dialog360_BmaINPUT_CHANNEL.RmrType) ||
			
			false;
			
        }

        #endregion

        #region EPA methods

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "5,<ID>,"; with ID 7 that is "5,7,".
            string configBeginning = string.Format("{0},{1},", Convert.ToUInt16(5), ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line, not replaces; with prefix "5,7," and channel 3 it adds
            // "5,7,5,1,3\r\n", so callers can gather several records into one string.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
				configBeginning,
				Convert.ToUInt16(5), Convert.ToUInt16(1), HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER 
				);
 
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "5,<ID>", with no trailing comma or newline; ID 7 gives
            // "5,7".
            configString = string.Format("{0},{1}", Convert.ToUInt16(5), ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so every pair of numbers except sub-block 5 and parameter 1 returns
            // an empty string.
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == Convert.ToInt32(5) && 
				parameterNumber == Convert.ToInt32(1))
			{
				// With prefix "M" and channel 4 this gives "M,4".
				macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER );
			}
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			uint payloadsize = 0;



			// Only the channel number and ID widths are added, so the total is 6 + 0 and the
			// result is "6"; the two strings are not counted.
			payloadsize = payloadsize + HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize;



			payloadsize = payloadsize + ID_MaxParameterSize;




            payloadLength = string.Format("{0}", payloadsize);
        }
		
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, its width of 6 and the number of decimal digits of the value (2
            // for 12) to C1Packet, and appends the result to the existing payload.
            payload = payload + C1Packet.ConvertNumberToString(HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            // Reads from index 0 with width 6; Convert.ToByte throws OverflowException for results
            // outside 0 to 255, and values from 17 to 255 are then clamped to 16 by the setter.
            HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// With no argument, notification is turned back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion

        #region Set methods


        protected bool IsValidHUD002Dialog360_BmaINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte hud002dialog360_bmainput_channel_input_channel_number)
        {
            bool isValid = true;
            // A byte is never below 0, so in practice only values above 16 fail this check.
            if (hud002dialog360_bmainput_channel_input_channel_number < 0 || hud002dialog360_bmainput_channel_input_channel_number > 16)
            {
                isValid = false;
            }
            // If the value is between the min and max, check the step size
            else if ((hud002dialog360_bmainput_channel_input_channel_number % 1 != 0) && (hud002dialog360_bmainput_channel_input_channel_number != 16))
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts 0 to 4294967040 inclusive; the setter clamps first, so stored IDs always fall in
        /// this range.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            // If the value is between the min and max, check the step size
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // The null check runs first, so Length is never read on a null string.
            if ((rmrlabel == null) || (rmrlabel.Length > 255) || (rmrlabel.Length < 0))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null) || (rmrtype.Length > 255) || (rmrtype.Length < 0))
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion

        #region PropertyChanged
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Both a subscriber and the flag are needed; the setters check the flag too, so turning it
        /// off suppresses events from either place.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
