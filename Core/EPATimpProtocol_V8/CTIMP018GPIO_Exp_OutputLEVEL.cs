using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// This class encapsulate GPIO Output TTL Level.<br />
    /// - <b>TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL:</b> Specify label of TTL level. Must be a non-NULL, zero-terminated string.<br />
    /// - <b>ID:</b> Specify the GPIO TTL level Device ID.<br />
    /// - <b>RmrLabel:</b> <br />
    /// - <b>RmrType:</b> The type of the device - specifies the RMR Group to place it in.<br />
    /// </summary>
    public class CTIMP018GPIO_Exp_OutputLEVEL: INotifyPropertyChanged
    {
        /// <summary>
        /// Prefered constructor.
        /// </summary>
        public CTIMP018GPIO_Exp_OutputLEVEL()
        {
            // The string fields are set to empty before SetDefaultValues runs, so the setters'
            // comparisons and validators never see a null field from the default struct.
            _TIMP018GPIO_Exp_OutputLEVEL.TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP018GPIO_Exp_OutputLEVEL.RmrLabel = string.Empty;
            _TIMP018GPIO_Exp_OutputLEVEL.RmrType = string.Empty;
            // SetDefaultValues is virtual and runs here, so a derived override executes before the
            // derived constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public CTIMP018GPIO_Exp_OutputLEVEL ( CTIMP018GPIO_Exp_OutputLEVEL timp018gpio_exp_outputlevel) : this () 
        {
            // The chained default constructor fills defaults first; each property is then copied
            // through its setter, so a source value that fails validation leaves the default in
            // place. A null argument throws here.
            SetValues(timp018gpio_exp_outputlevel);
        }

        /// <summary>
        /// It is the class destructor.
        /// </summary>
        ~CTIMP018GPIO_Exp_OutputLEVEL() 
        {
        }

        /// <summary>
        /// Parameter TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL.<br />
        /// Specify label of TTL level. Must be a non-NULL, zero-terminated string.
        /// </summary>
        public string TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputLEVEL.TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL;
            }
            set
            {
                // An invalid value is silently dropped and the old label kept; a null value fails
                // validation the same way.
                if (value != _TIMP018GPIO_Exp_OutputLEVEL.TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL)
                {
                    string candidate = value;
                    if (IsValidTIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL(candidate))
                    {
                        _TIMP018GPIO_Exp_OutputLEVEL.TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL = candidate;
                    }
                }
                // The notification fires on every assignment, even when the value was unchanged or
                // rejected.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL");
                }
            }
        }

        /// <summary>
        /// Parameter ID.<br />
        /// Specify the GPIO TTL level Device ID.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputLEVEL.ID;
            }
            set
            {
                if (value != _TIMP018GPIO_Exp_OutputLEVEL.ID)
                {
                    uint candidate = value; // downcast so we use the setter that accepts the downcast type
                    // 4294967040 is the upper bound; the clamp makes any larger value store as
                    // 4294967040 rather than be rejected.
                    if (candidate > 4294967040)
                    {
                        candidate = 4294967040;
                    }
                    // A uint is never below zero, so this branch never runs.
                    if (candidate < 0)
                    {
                        candidate = 0;
                    }
                    // After the clamp this check always passes, so every new ID is stored.
                    if (IsValidID(candidate))
                    {
                        _TIMP018GPIO_Exp_OutputLEVEL.ID = candidate;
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
                return _TIMP018GPIO_Exp_OutputLEVEL.RmrLabel;
            }
            set
            {
                if (value != _TIMP018GPIO_Exp_OutputLEVEL.RmrLabel)
                {
                    string candidate = value;
                    if (IsValidRmrLabel(candidate))
                    {
                        _TIMP018GPIO_Exp_OutputLEVEL.RmrLabel = candidate;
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
                return _TIMP018GPIO_Exp_OutputLEVEL.RmrType;
            }
            set
            {
                if (value != _TIMP018GPIO_Exp_OutputLEVEL.RmrType)
                {
                    string candidate = value;
                    if (IsValidRmrType(candidate))
                    {
                        _TIMP018GPIO_Exp_OutputLEVEL.RmrType = candidate;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Specify the parameter number of the TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL property.<br />
        /// Specify label of TTL level. Must be a non-NULL, zero-terminated string.
        /// </summary>
        public static uint TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Specify the maximum parameter size of TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL property.<br />
        /// Specify label of TTL level. Must be a non-NULL, zero-terminated string.
        /// </summary>
        public static uint TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        /// <summary>
        /// Specify the property ID of TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL property.<br />
        /// Specify label of TTL level. Must be a non-NULL, zero-terminated string.
        /// </summary>
        public static uint TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL_PropertyID { get { return 2297; } }

        /// <summary>
        /// Specify the parameter number of the ID property.<br />
        /// Specify the GPIO TTL level Device ID.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Specify the maximum parameter size of ID property.<br />
        /// Specify the GPIO TTL level Device ID.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Specify the property ID of ID property.<br />
        /// Specify the GPIO TTL level Device ID.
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
            TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL = "";
            // Defaults go through the setters, so each one raises a change notification while
            // notifications are on.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// This method is used to make a copy of the timp018gpio_exp_outputlevel class.
        /// </summary>
        /// <param name="timp018gpio_exp_outputlevel">
        /// The class to copy
        /// </param>
        public void SetValues(CTIMP018GPIO_Exp_OutputLEVEL timp018gpio_exp_outputlevel)
        {
            // Order matters only for the order of notifications; each field is validated
            // independently.
            TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL = timp018gpio_exp_outputlevel.TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL;
            ID = timp018gpio_exp_outputlevel.ID;
            RmrLabel = timp018gpio_exp_outputlevel.RmrLabel;
            RmrType = timp018gpio_exp_outputlevel.RmrType;
        }

        /// <summary>
        /// This method checks if two objects are the same
        /// </summary>
        public override bool Equals(object other)
        {
            bool equal = false;
            // Equality compares the stored fields, but GetHashCode below does not, so two equal
            // instances can hash differently in a dictionary or set.
            if ((other is CTIMP018GPIO_Exp_OutputLEVEL) &&
                (this._TIMP018GPIO_Exp_OutputLEVEL.TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL == ((CTIMP018GPIO_Exp_OutputLEVEL)other)._TIMP018GPIO_Exp_OutputLEVEL.TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL) &&
                (this._TIMP018GPIO_Exp_OutputLEVEL.ID == ((CTIMP018GPIO_Exp_OutputLEVEL)other)._TIMP018GPIO_Exp_OutputLEVEL.ID) &&
                (this._TIMP018GPIO_Exp_OutputLEVEL.RmrLabel == ((CTIMP018GPIO_Exp_OutputLEVEL)other)._TIMP018GPIO_Exp_OutputLEVEL.RmrLabel) &&
                (this._TIMP018GPIO_Exp_OutputLEVEL.RmrType == ((CTIMP018GPIO_Exp_OutputLEVEL)other)._TIMP018GPIO_Exp_OutputLEVEL.RmrType))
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
            // This is an OR: one valid field is enough to return true.
            return (this.IsValidTIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL(this._TIMP018GPIO_Exp_OutputLEVEL.TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL) ||
                this.IsValidID(this._TIMP018GPIO_Exp_OutputLEVEL.ID) ||
                this.IsValidRmrLabel(this._TIMP018GPIO_Exp_OutputLEVEL.RmrLabel) ||
                this.IsValidRmrType(this._TIMP018GPIO_Exp_OutputLEVEL.RmrType));
        }

        /// <summary>
        /// This function return the configuration string for the EPA to use.
        /// </summary>
        /// <returns>configString</returns>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The line starts with the output-levels block number and the ID, then the overload
            // appends the sub-block and parameter numbers and the value; for ID 3 and label "High"
            // the result is "<block>,3,1,1,High" followed by CRLF.
            string begin = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(begin, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The text is appended to configString, so the caller can gather several lines; the
            // label is written raw, so a comma inside it adds another field to the line.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, this.TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending.
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 1, parameter 1 yields text; any other pair leaves the result empty.
            macrostring = string.Empty;
            string tmp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if ((subBlockNumber == 1) && (parameterNumber == 1))
            {
                macrostring = string.Format("{0},{1}", prefix, this.TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL);
                return;
            }
        }

        /// <summary>
        /// This function return the packet length for the command payload.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 129 + 0 = 129, the label's fixed size, since ID adds nothing to the
            // payload.
            uint tmp = 0;
            tmp += TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize;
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
            // Convert TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL into the payload string.
            payload += this.TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL;
        }

        /// <summary>
        /// This function sets the value of the parameters from the payload string.
        /// </summary>
        /// <param name="payload">
        /// payload string that contains converted value of all parameters.
        /// </param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The label occupies a fixed 129 characters padded with NUL, which Trim removes; a
            // payload shorter than 129 characters throws ArgumentOutOfRangeException.
            int startCharIndex = 0;
            // Convert the payload string into TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL.
            TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL = payload.Substring(startCharIndex, 129).Trim('\0'); startCharIndex += 129;
        }

        /// <summary>
        /// Turning notifications off also mutes OnPropertyChanged for direct calls, so batched
        /// updates can be made without events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// This function verify if timp018gpio_exp_outputlevel_level_label is valid according to .xml file
        /// </summary>
        /// <param name="timp018gpio_exp_outputlevel_level_label">
        /// The string to set.
        /// </param>
        protected bool IsValidTIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL(string timp018gpio_exp_outputlevel_level_label)
        {
            bool validation = true;
            // The upper bound matches the 129-character maximum parameter size; the length test
            // against zero is never true.
            if ((timp018gpio_exp_outputlevel_level_label == null) || (timp018gpio_exp_outputlevel_level_label.Length < 0) || (timp018gpio_exp_outputlevel_level_label.Length > 129))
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

        /// <summary>
        /// These lists are kept for XML content that matches no known parameter.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The layout attribute matters only if the struct is marshalled; the class itself reads
        /// the fields by name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018GPIO_Exp_OutputLEVEL
        {
            /// <summary>
            /// Parameter TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL.<br />
            /// Specify label of TTL level. Must be a non-NULL, zero-terminated string.
            /// </summary>
            public string TIMP018GPIO_Exp_OutputLEVEL_LEVEL_LABEL;

            /// <summary>
            /// Parameter ID.<br />
            /// Specify the GPIO TTL level Device ID.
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
    
        private STIMP018GPIO_Exp_OutputLEVEL _TIMP018GPIO_Exp_OutputLEVEL;
    }
}
