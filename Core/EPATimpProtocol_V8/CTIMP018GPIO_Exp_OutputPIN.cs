using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// This class encapsulate GPIO Output.<br />
    /// - <b>TIMP018GPIO_Exp_OutputPIN_PIN_STATE:</b> GPIO Pin Output Value :<br />
    /// - <b>ID:</b> Specify the GPIO Output Device ID.<br />
    /// - <b>RmrLabel:</b> <br />
    /// - <b>RmrType:</b> The type of the device - specifies the RMR Group to place it in.<br />
    /// </summary>
    public class CTIMP018GPIO_Exp_OutputPIN: INotifyPropertyChanged
    {
        /// <summary>
        /// Prefered constructor.
        /// </summary>
        public CTIMP018GPIO_Exp_OutputPIN()
        {
            // PIN_STATE is a byte and already defaults to 0, so only the strings need to be set
            // before SetDefaultValues runs.
            _TIMP018GPIO_Exp_OutputPIN.RmrLabel = string.Empty;
            _TIMP018GPIO_Exp_OutputPIN.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public CTIMP018GPIO_Exp_OutputPIN ( CTIMP018GPIO_Exp_OutputPIN timp018gpio_exp_outputpin) : this () 
        {
            // Values are copied through the setters, so a source PIN_STATE above 2 would be
            // clamped rather than copied as is.
            SetValues(timp018gpio_exp_outputpin);
        }

        /// <summary>
        /// It is the class destructor.
        /// </summary>
        ~CTIMP018GPIO_Exp_OutputPIN() 
        {
        }

        /// <summary>
        /// Parameter TIMP018GPIO_Exp_OutputPIN_PIN_STATE.<br />
        /// GPIO Pin Output Value :
        /// </summary>
        public byte TIMP018GPIO_Exp_OutputPIN_PIN_STATE
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputPIN.TIMP018GPIO_Exp_OutputPIN_PIN_STATE;
            }
            set
            {
                // An assignment equal to the current value skips the clamp but still notifies
                // below.
                if (value != _TIMP018GPIO_Exp_OutputPIN.TIMP018GPIO_Exp_OutputPIN_PIN_STATE)
                {
                    byte candidate = value; // downcast so we use the setter that accepts the downcast type
                    // States run from 0 to 2; a larger value is clamped to 2 rather than rejected,
                    // so 7 becomes 2.
                    if (candidate > 2)
                    {
                        candidate = 2;
                    }
                    // A byte is never below zero, so this branch never runs.
                    if (candidate < 0)
                    {
                        candidate = 0;
                    }
                    if (IsValidTIMP018GPIO_Exp_OutputPIN_PIN_STATE(candidate))
                    {
                        _TIMP018GPIO_Exp_OutputPIN.TIMP018GPIO_Exp_OutputPIN_PIN_STATE = candidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018GPIO_Exp_OutputPIN_PIN_STATE");
                }
            }
        }

        /// <summary>
        /// Parameter ID.<br />
        /// Specify the GPIO Output Device ID.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputPIN.ID;
            }
            set
            {
                if (value != _TIMP018GPIO_Exp_OutputPIN.ID)
                {
                    uint candidate = value; // downcast so we use the setter that accepts the downcast type
                    // 4294967040 is the upper bound; any larger ID is clamped to it rather than
                    // refused.
                    if (candidate > 4294967040)
                    {
                        candidate = 4294967040;
                    }
                    if (candidate < 0)
                    {
                        candidate = 0;
                    }
                    if (IsValidID(candidate))
                    {
                        _TIMP018GPIO_Exp_OutputPIN.ID = candidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Parameter RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputPIN.RmrLabel;
            }
            set
            {
                if (value != _TIMP018GPIO_Exp_OutputPIN.RmrLabel)
                {
                    string candidate = value;
                    // An invalid RmrLabel, including null or one longer than 255 characters, is
                    // dropped and the old value stays.
                    if (IsValidRmrLabel(candidate))
                    {
                        _TIMP018GPIO_Exp_OutputPIN.RmrLabel = candidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Parameter RmrType.<br />
        /// The type of the device - specifies the RMR Group to place it in.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputPIN.RmrType;
            }
            set
            {
                if (value != _TIMP018GPIO_Exp_OutputPIN.RmrType)
                {
                    string candidate = value;
                    if (IsValidRmrType(candidate))
                    {
                        _TIMP018GPIO_Exp_OutputPIN.RmrType = candidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Specify the parameter number of the TIMP018GPIO_Exp_OutputPIN_PIN_STATE property.<br />
        /// GPIO Pin Output Value :
        /// </summary>
        public static uint TIMP018GPIO_Exp_OutputPIN_PIN_STATE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Specify the maximum parameter size of TIMP018GPIO_Exp_OutputPIN_PIN_STATE property.<br />
        /// GPIO Pin Output Value :
        /// </summary>
        public static uint TIMP018GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// Specify the property ID of TIMP018GPIO_Exp_OutputPIN_PIN_STATE property.<br />
        /// GPIO Pin Output Value :
        /// </summary>
        public static uint TIMP018GPIO_Exp_OutputPIN_PIN_STATE_PropertyID { get { return 2298; } }

        /// <summary>
        /// Specify the parameter number of the ID property.<br />
        /// Specify the GPIO Output Device ID.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Specify the maximum parameter size of ID property.<br />
        /// Specify the GPIO Output Device ID.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Specify the property ID of ID property.<br />
        /// Specify the GPIO Output Device ID.
        /// </summary>
        public static uint ID_PropertyID { get { return 5480; } }

        /// <summary>
        /// Specify the parameter number of the RmrLabel property
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Specify the maximum parameter size of RmrLabel property
        /// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Specify the property ID of RmrLabel property
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// Specify the parameter number of the RmrType property.<br />
        /// The type of the device - specifies the RMR Group to place it in.
        /// </summary>
        public static uint RmrType_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Specify the maximum parameter size of RmrType property.<br />
        /// The type of the device - specifies the RMR Group to place it in.
        /// </summary>
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Specify the property ID of RmrType property.<br />
        /// The type of the device - specifies the RMR Group to place it in.
        /// </summary>
        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// This method set the default values for the C# class.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The constructor runs this, and each setter fires a notification while notifications
            // are enabled.
            TIMP018GPIO_Exp_OutputPIN_PIN_STATE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// This method is used to make a copy of the timp018gpio_exp_outputpin class.
        /// </summary>
        /// <param name="timp018gpio_exp_outputpin">
        /// The class to copy
        /// </param>
        public void SetValues(CTIMP018GPIO_Exp_OutputPIN timp018gpio_exp_outputpin)
        {
            TIMP018GPIO_Exp_OutputPIN_PIN_STATE = timp018gpio_exp_outputpin.TIMP018GPIO_Exp_OutputPIN_PIN_STATE;
            ID = timp018gpio_exp_outputpin.ID;
            RmrLabel = timp018gpio_exp_outputpin.RmrLabel;
            RmrType = timp018gpio_exp_outputpin.RmrType;
        }

        /// <summary>
        /// This method checks if two objects are the same
        /// </summary>
        public override bool Equals(object other)
        {
            bool equal = false;
            // Equality compares stored fields, while GetHashCode uses the reference hash, so equal
            // instances need not share a hash code.
            if ((other is CTIMP018GPIO_Exp_OutputPIN) &&
                (this._TIMP018GPIO_Exp_OutputPIN.TIMP018GPIO_Exp_OutputPIN_PIN_STATE == ((CTIMP018GPIO_Exp_OutputPIN)other)._TIMP018GPIO_Exp_OutputPIN.TIMP018GPIO_Exp_OutputPIN_PIN_STATE) &&
                (this._TIMP018GPIO_Exp_OutputPIN.ID == ((CTIMP018GPIO_Exp_OutputPIN)other)._TIMP018GPIO_Exp_OutputPIN.ID) &&
                (this._TIMP018GPIO_Exp_OutputPIN.RmrLabel == ((CTIMP018GPIO_Exp_OutputPIN)other)._TIMP018GPIO_Exp_OutputPIN.RmrLabel) &&
                (this._TIMP018GPIO_Exp_OutputPIN.RmrType == ((CTIMP018GPIO_Exp_OutputPIN)other)._TIMP018GPIO_Exp_OutputPIN.RmrType))
            {
                equal = true;
            }
            return equal;
        }

        /// <summary>
        /// This method return a hash code for this object
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true if at least one value of the class is valid.
        /// </summary>
        public virtual bool IsValid()
        {
            // This is an OR across fields, so an object returns true once any single field passes
            // validation.
            return (this.IsValidTIMP018GPIO_Exp_OutputPIN_PIN_STATE(this._TIMP018GPIO_Exp_OutputPIN.TIMP018GPIO_Exp_OutputPIN_PIN_STATE) ||
                this.IsValidID(this._TIMP018GPIO_Exp_OutputPIN.ID) ||
                this.IsValidRmrLabel(this._TIMP018GPIO_Exp_OutputPIN.RmrLabel) ||
                this.IsValidRmrType(this._TIMP018GPIO_Exp_OutputPIN.RmrType));
        }

        /// <summary>
        /// This function return the configuration string for the EPA to use.
        /// </summary>
        /// <returns>configString</returns>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string begin = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(begin, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The sub-block number here is 2 where the level class uses 1; for ID 5 and state 1
            // the line is "<block>,5,2,1,1" followed by CRLF, appended to configString.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, this.TIMP018GPIO_Exp_OutputPIN_PIN_STATE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Assignment, not append: any previous text in configString is replaced.
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string tmp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only the pair of sub-block 2, parameter 1 produces a macro; the string built above
            // is not used.
            if ((subBlockNumber == 2) && (parameterNumber == 1))
            {
                macrostring = string.Format("{0},{1}", prefix, this.TIMP018GPIO_Exp_OutputPIN_PIN_STATE);
                return;
            }
        }

        /// <summary>
        /// This function return the packet length for the command payload.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The payload is 3 + 0 = 3 characters, the width for a state of 0 to 2.
            uint tmp = 0;
            tmp += TIMP018GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize;
            tmp += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", tmp);
        }

        /// <summary>
        /// This function return the payload of the command for the EPA to use.
        /// </summary>
        /// <param name="payload">
        /// payload string that need to be filled with command information.
        /// </param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Convert TIMP018GPIO_Exp_OutputPIN_PIN_STATE into the payload string.
            payload += C1Packet.ConvertNumberToString(this.TIMP018GPIO_Exp_OutputPIN_PIN_STATE, TIMP018GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize, this.TIMP018GPIO_Exp_OutputPIN_PIN_STATE.ToString().Length);
        }

        /// <summary>
        /// This function sets the value of the parameters from the payload string.
        /// </summary>
        /// <param name="payload">
        /// payload string that contains converted value of all parameters.
        /// </param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The state is read from a field of MaxParameterSize characters starting at index 0;
            // Convert.ToByte throws OverflowException on values outside 0 to 255, and a value in
            // range but above 2 is clamped by the setter.
            int startCharIndex = 0;
            // Convert the payload string into TIMP018GPIO_Exp_OutputPIN_PIN_STATE.
            this.TIMP018GPIO_Exp_OutputPIN_PIN_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startCharIndex, TIMP018GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// This function verify if timp018gpio_exp_outputpin_pin_state is valid according to .xml file
        /// </summary>
        /// <param name="timp018gpio_exp_outputpin_pin_state">
        /// The byte to set.
        /// </param>
        protected bool IsValidTIMP018GPIO_Exp_OutputPIN_PIN_STATE(byte timp018gpio_exp_outputpin_pin_state)
        {
            bool validation = true;
            // The range matches the clamp in the setter, 0 to 2; a byte can never be below zero.
            if ((timp018gpio_exp_outputpin_pin_state < 0) || (timp018gpio_exp_outputpin_pin_state > 2))
            {
                validation = false;
            }
            else if (((timp018gpio_exp_outputpin_pin_state % 1) != 0) && (timp018gpio_exp_outputpin_pin_state != 2))
            {
                validation = false;
            }
            return validation;
        }

        /// <summary>
        /// This function verify if id is valid according to .xml file
        /// </summary>
        /// <param name="id">
        /// The uint32_t to set.
        /// </param>
        protected bool IsValidID(uint id)
        {
            bool validation = true;
            // IDs up to 4294967040 pass; a uint can never be below zero.
            if ((id < 0) || (id > 4294967040))
            {
                validation = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                validation = false;
            }
            return validation;
        }

        /// <summary>
        /// This function verify if rmrlabel is valid according to .xml file
        /// </summary>
        /// <param name="rmrlabel">
        /// The string to set.
        /// </param>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool validation = true;
            // Null and strings longer than 255 characters fail; an empty string passes.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                validation = false;
            }
            return validation;
        }

        /// <summary>
        /// This function verify if rmrtype is valid according to .xml file
        /// </summary>
        /// <param name="rmrtype">
        /// The string to set.
        /// </param>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool validation = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                validation = false;
            }
            return validation;
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Both PropertyChanged and the mute flag are checked, so setters calling this directly
        /// still respect SetSendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018GPIO_Exp_OutputPIN
        {
            /// <summary>
            /// Parameter TIMP018GPIO_Exp_OutputPIN_PIN_STATE.<br />
            /// GPIO Pin Output Value :
            /// </summary>
            public byte TIMP018GPIO_Exp_OutputPIN_PIN_STATE;

            /// <summary>
            /// Parameter ID.<br />
            /// Specify the GPIO Output Device ID.
            /// </summary>
            public uint ID;

            /// <summary>
            /// Parameter RmrLabel
            /// </summary>
            public string RmrLabel;

            /// <summary>
            /// Parameter RmrType.<br />
            /// The type of the device - specifies the RMR Group to place it in.
            /// </summary>
            public string RmrType;
        }
    
        private STIMP018GPIO_Exp_OutputPIN _TIMP018GPIO_Exp_OutputPIN;
    }
}
