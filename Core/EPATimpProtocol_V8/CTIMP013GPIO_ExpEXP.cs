namespace EPATimpProtocol_V8
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;

using PelreTix;

    /// <summary>
    /// This class holds the settings of the remote measuring instrument or device block.
    /// </summary>
    public class CTIMP013GPIO_ExpEXP : INotifyPropertyChanged
    {

        #region C Remote Measuring Instrument or Device Blocks Structures

        // The remote measuring instrument or device blocks structure is used to store the remote
        // measuring instrument or device block data.
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013GPIO_ExpEXP
        {
            // This parameter sets TIMP013GPIO_ExpEXP_EXP_SN.
            public string TIMP013GPIO_ExpEXP_EXP_SN;

            // This parameter sets TIMP013GPIO_ExpEXP_EXP_DISABLE.
            public Byte TIMP013GPIO_ExpEXP_EXP_DISABLE;

            // The remote measuring instrument or device identifier uniquely identifies
            // the remote measuring instrument or device block.
            public UInt32 ID;

            // The user-defined remote measuring instrument or device label. The remote measuring
            // instrument or device label is a string that identifies the remote measuring instrument 
            // or device block uniquely on the screen and within the remote measuring instrument.
            public string RmrLabel;

            // The user-defined remote measuring instrument or device type. The remote measuring
            // instrument or device type is a string that the interface can use to display this
            // remote measuring instrument or device block in a particular manner such as using a
            // certain picture.
            public string RmrType;
        }

        #endregion

        /// <summary>
        /// This field stores the values of the remote measuring instrument or device structure of the remote
        /// measuring instrument or device.
        /// </summary>
        private STIMP013GPIO_ExpEXP _TIMP013GPIO_ExpEXP;

        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

        protected bool _SendNotification = true;



        /// <summary>
        /// This constructor initializes the class to the default values.
        /// </summary>
        public CTIMP013GPIO_ExpEXP()
        {
            // The struct's three strings start out null, so they are set to empty before the
            // defaults run. The serial, label and type are therefore never null.
            _TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_SN = string.Empty;
            _TIMP013GPIO_ExpEXP.RmrLabel = string.Empty;
            _TIMP013GPIO_ExpEXP.RmrType = string.Empty;
            // Defaults pass through the setters, so the disable flag starts at 0 and the serial
            // starts empty.
            SetDefaultValues();
        }



        /// <summary>
        /// This constructor initializes the class to the passed remote measuring instrument
        /// or device structure block structure.
        /// </summary>
        public CTIMP013GPIO_ExpEXP(CTIMP013GPIO_ExpEXP timp013gpio_expexp)
            : this()
        {
            // The chained this() sets the defaults first. SetValues then copies the source field
            // by field through the setters.
            SetValues(timp013gpio_expexp);
        }



        /// <summary>
        /// This destructor cleans up the class.
        /// </summary>
        ~CTIMP013GPIO_ExpEXP()
        {
        }

        #region Properties

        /// <summary>
        /// This property gets and sets TIMP013GPIO_ExpEXP_EXP_SN.
        /// </summary>
        public string TIMP013GPIO_ExpEXP_EXP_SN
        {
            get
            {
                return (_TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_SN);
            }

            set
            {
                // An identical value skips validation and the store, but the notification is still
                // raised below.
                if (value != _TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_SN)
                {
                    string tIMP013GPIO_ExpEXP_EXP_SN = value;

                    // Serials of up to 32 characters are stored. Null or longer serials are
                    // rejected whole, not truncated, so the old value stays.
                    if (IsValidTIMP013GPIO_ExpEXP_EXP_SN(tIMP013GPIO_ExpEXP_EXP_SN))
                        _TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_SN = tIMP013GPIO_ExpEXP_EXP_SN;
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013GPIO_ExpEXP_EXP_SN");
                }
            }
        }

        /// <summary>
        /// This property gets and sets TIMP013GPIO_ExpEXP_EXP_DISABLE.
        /// </summary>
        public Byte TIMP013GPIO_ExpEXP_EXP_DISABLE
        {
            get
            {
                return (_TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_DISABLE);
            }

            set
            {
                if (value != _TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_DISABLE)
                {
                    // Any byte above 1 is forced to 1, so the stored flag is always 0 or 1. For
                    // example, 7 is stored as 1.
                    Byte tIMP013GPIO_ExpEXP_EXP_DISABLE = value;

                    // The following statements impose the maximum ranges on the measurement values.
                    if (tIMP013GPIO_ExpEXP_EXP_DISABLE > 1)
                        tIMP013GPIO_ExpEXP_EXP_DISABLE = 1;
                    if (tIMP013GPIO_ExpEXP_EXP_DISABLE < 0)
                        tIMP013GPIO_ExpEXP_EXP_DISABLE = 0;

                    if (IsValidTIMP013GPIO_ExpEXP_EXP_DISABLE(tIMP013GPIO_ExpEXP_EXP_DISABLE))
                        _TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_DISABLE = tIMP013GPIO_ExpEXP_EXP_DISABLE;
                }

                // Raised on every assignment while notifications are enabled, whether or not the
                // value changed.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013GPIO_ExpEXP_EXP_DISABLE");
                }
            }
        }

        /// <summary>
        /// This property gets and sets the remote measuring instrument or device identifier.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return (_TIMP013GPIO_ExpEXP.ID);
            }

            set
            {
                if (value != _TIMP013GPIO_ExpEXP.ID)
                {
                    UInt32 id = value;

                    // The following statements impose the maximum ranges on the measurement values.
                    if (id > 4294967040)
                        id = 4294967040;
                    if (id < 0)
                        id = 0;

                    // Values above 4294967040 have already been clamped above, so this check
                    // accepts every value that reaches it.
                    if (IsValidID(id))
                        _TIMP013GPIO_ExpEXP.ID = id;
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// This property gets and sets the user-defined remote measuring instrument or device label.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return (_TIMP013GPIO_ExpEXP.RmrLabel);
            }

            set
            {
                if (value != _TIMP013GPIO_ExpEXP.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP013GPIO_ExpEXP.RmrLabel = rmrlabel;
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// This property gets and sets the user-defined remote measuring instrument or device type.
        /// </summary>
        public string RmrType
        {
            get
            {
                return (_TIMP013GPIO_ExpEXP.RmrType);
            }

            set
            {
                if (value != _TIMP013GPIO_ExpEXP.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                        _TIMP013GPIO_ExpEXP.RmrType = rmrtype;
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion

        #region Parameter Constants

        /// <summary>
        /// The parameter number for the TIMP013GPIO_ExpEXP_EXP_SN parameter.
        /// </summary>
        public static UInt32 TIMP013GPIO_ExpEXP_EXP_SN_ParameterNumber
        {
            get
            {
                return(1);
            }
        }

        /// <summary>
        /// The maximum parameter length for the TIMP013GPIO_ExpEXP_EXP_SN parameter.
        /// </summary>
        public static UInt32 TIMP013GPIO_ExpEXP_EXP_SN_MaxParameterSize
        {
            get
            {
                // The 32 here matches the validator's length limit and the fixed slice width used
                // when reading a payload.
                return(32);
            }
        }

        /// <summary>
        /// The property identifier for the TIMP013GPIO_ExpEXP_EXP_SN property.
        /// </summary>
        public static UInt32 TIMP013GPIO_ExpEXP_EXP_SN_PropertyID
        {
            get
            {
                return(2566);
            }
        }

        /// <summary>
        /// The parameter number for the TIMP013GPIO_ExpEXP_EXP_DISABLE parameter.
        /// </summary>
        public static UInt32 TIMP013GPIO_ExpEXP_EXP_DISABLE_ParameterNumber
        {
            get
            {
                return(2);
            }
        }

        /// <summary>
        /// The maximum parameter length for the TIMP013GPIO_ExpEXP_EXP_DISABLE parameter.
        /// </summary>
        public static UInt32 TIMP013GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize
        {
            get
            {
                // The disable flag takes 3 characters in the payload, although its value is only 0
                // or 1.
                return(3);
            }
        }

        /// <summary>
        /// The property identifier for the TIMP013GPIO_ExpEXP_EXP_DISABLE property.
        /// </summary>
        public static UInt32 TIMP013GPIO_ExpEXP_EXP_DISABLE_PropertyID
        {
            get
            {
                return(2567);
            }
        }

        /// <summary>
        /// The parameter number for the ID parameter.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return(0);
            }
        }

        /// <summary>
        /// The maximum parameter length for the ID parameter.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return(0);
            }
        }

        /// <summary>
        /// The property identifier for the ID property.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return(5480);
            }
        }

        /// <summary>
        /// The parameter number for the RmrLabel property.
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return(0);
            }
        }

        /// <summary>
        /// The maximum parameter length for the RmrLabel parameter.
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return(0);
            }
        }

        /// <summary>
        /// The property identifier for the RmrLabel property.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return(65538);
            }
        }

        /// <summary>
        /// The parameter number for the RmrType parameter.
        /// </summary>
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return(0);
            }
        }

        /// <summary>
        /// The maximum parameter length for the RmrType parameter.
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return(0);
            }
        }

        /// <summary>
        /// The property identifier for the RmrType property.
        /// </summary>
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return(65539);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method sets the remote measuring instrument or device block
        /// to the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults leave the block enabled (flag 0), with an empty serial and ID 0.
            TIMP013GPIO_ExpEXP_EXP_SN = "";
            TIMP013GPIO_ExpEXP_EXP_DISABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }



        /// <summary>
        /// This method sets the current instance of this class to the passed
        /// remote measuring module or device block structure.
        /// </summary>
        public void SetValues(CTIMP013GPIO_ExpEXP timp013gpio_expexp)
        {
            // Copied through the setters, so the serial length limit and the flag clamp apply to
            // the copied values too.
            TIMP013GPIO_ExpEXP_EXP_SN = timp013gpio_expexp.TIMP013GPIO_ExpEXP_EXP_SN;
            TIMP013GPIO_ExpEXP_EXP_DISABLE = timp013gpio_expexp.TIMP013GPIO_ExpEXP_EXP_DISABLE;
            ID = timp013gpio_expexp.ID;
            RmrLabel = timp013gpio_expexp.RmrLabel;
            RmrType = timp013gpio_expexp.RmrType;
        }



        /// <summary>
        /// This method returns whether the passed object is equal to this
        /// instance.
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares all five struct fields by value. String fields use ordinal string equality.
            return ((other is CTIMP013GPIO_ExpEXP) && (_TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_SN == ((CTIMP013GPIO_ExpEXP) other)._TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_SN) && (_TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_DISABLE == ((CTIMP013GPIO_ExpEXP) other)._TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_DISABLE) && (_TIMP013GPIO_ExpEXP.ID == ((CTIMP013GPIO_ExpEXP) other)._TIMP013GPIO_ExpEXP.ID) && (_TIMP013GPIO_ExpEXP.RmrLabel == ((CTIMP013GPIO_ExpEXP) other)._TIMP013GPIO_ExpEXP.RmrLabel) && (_TIMP013GPIO_ExpEXP.RmrType == ((CTIMP013GPIO_ExpEXP) other)._TIMP013GPIO_ExpEXP.RmrType));
        }



        /// <summary>
        /// This method returns the hash code of the current instance.
        /// </summary>
        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }



        /// <summary>
        /// This method returns whether or not the current instance has valid
        /// remote measuring instrument or device parameters.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP013GPIO_ExpEXP_EXP_SN(_TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_SN) || IsValidTIMP013GPIO_ExpEXP_EXP_DISABLE(_TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_DISABLE) || IsValidID(_TIMP013GPIO_ExpEXP.ID) || IsValidRmrLabel(_TIMP013GPIO_ExpEXP.RmrLabel) || IsValidRmrType(_TIMP013GPIO_ExpEXP.RmrType));
        }



        /// <summary>
        /// This method gets the EPA configuration string for the current remote
        /// measuring module or device block object.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix uses the DISPLAY_GPIO_EXP sub-block number and this block's ID, each
            // followed by a comma.
            string configBeginning = string.Format("{0},{1},", (UInt16)6, ID);

            // The overload below adds nothing, so the config string is returned unchanged.
            GetEPAConfigString(configBeginning, ref configString);

        }



        /// <summary>
        /// This method gets the EPA configuration string for the remote measuring module or device configuration 
        /// block.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }



        /// <summary>
        /// This method gets the EPA group configuration string for the remote
        /// measuring module or device block object.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the argument with "<DISPLAY_GPIO_EXP>,<ID>", with no trailing comma.
            configString = string.Format("{0},{1}", (UInt16)6, ID);
        }



        /// <summary>
        /// This method gets the EPA macro string for the current remote
        /// measuring module or device block object.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The switch below has no cases, so the macro string is always empty.
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch((RemoteMeasuringInstrumentOrDeviceBlockSubBlocks)subBlockNumber)
            {
            }
        }

        /// <summary>
        /// This method gets the EPA payload length for the current remote
        /// measuring module or device block object.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the field widths: serial 32 + disable flag 3 + ID 0 = 35.
            UInt32 EPAPayloadLength = TIMP013GPIO_ExpEXP_EXP_SN_MaxParameterSize + TIMP013GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", EPAPayloadLength);
        }
        /// <summary>
        /// This method gets the EPA command string for the current remote
        /// measuring module or device block object.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The serial is appended padded with NUL characters out to its 32-character width.
            payload += TIMP013GPIO_ExpEXP_EXP_SN.PadRight((int) TIMP013GPIO_ExpEXP_EXP_SN_MaxParameterSize, '\0');
            // The disable flag is formatted by C1Packet, given the 3-character maximum size and
            // the digit count of the current value.
            payload += C1Packet.ConvertNumberToString(TIMP013GPIO_ExpEXP_EXP_DISABLE, TIMP013GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP013GPIO_ExpEXP_EXP_DISABLE.ToString().Length);
        }



        /// <summary>
        /// This method sets the EPA command string in the remote measuring
        /// module or device block object.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int paramOffset = 0;
            // The first 32 characters are the serial, with NUL padding trimmed from both ends. A
            // payload shorter than 32 characters makes Substring throw
            // ArgumentOutOfRangeException.
            TIMP013GPIO_ExpEXP_EXP_SN = payload.Substring(paramOffset, (int) TIMP013GPIO_ExpEXP_EXP_SN_MaxParameterSize).Trim(new char[1] { '\0' });
            // Moves the offset to 32, where the disable flag begins.
            paramOffset += (int) TIMP013GPIO_ExpEXP_EXP_SN_MaxParameterSize;
            // The offset is passed by reference for the converter to use and update.
            // Convert.ToByte throws OverflowException outside 0 to 255. A byte above 1 is then
            // clamped to 1 by the setter.
            TIMP013GPIO_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref paramOffset, TIMP013GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize));
        }



        /// <summary>
        /// This method either disables the sending of notification events
        /// or enables it depending on whether the passed argument is true or
        /// false.
        /// </summary>
        /// <remarks>
        /// This method is useful during the loading of settings when a large
        /// number of settings are being changed and notification events are
        /// not desired.
        /// </remarks>
        public virtual void SetSendNotification(bool send = true)
        {
            // This block has no sub-blocks, so only its own flag changes.
            _SendNotification = send;

        }

        #endregion

        #region Validation

        /// <summary>
        /// Determines whether the value is valid.
        /// </summary>
        protected bool IsValidTIMP013GPIO_ExpEXP_EXP_SN(string timp013gpio_expexp_exp_sn)
        {
            bool valid = true;

            // The following statements determine whether the value lies outside
            // its valid range, in which case it is invalid.
            if (timp013gpio_expexp_exp_sn == null || timp013gpio_expexp_exp_sn.Length < 0 || timp013gpio_expexp_exp_sn.Length > 32)
                valid = false;

            return (valid); 
        }

        /// <summary>
        /// Determines whether the value is valid.
        /// </summary>
        protected bool IsValidTIMP013GPIO_ExpEXP_EXP_DISABLE(Byte timp013gpio_expexp_exp_disable)
        {
            // Accepts only 0 and 1, the range the setter clamps to.
            bool valid = true;

            // The following statements determine whether the value lies outside
            // its valid range, in which case it is invalid.
            if ((timp013gpio_expexp_exp_disable < 0) || (timp013gpio_expexp_exp_disable > 1))
                valid = false;
            else if ((timp013gpio_expexp_exp_disable % 1) != 0 && timp013gpio_expexp_exp_disable != 1)
                valid = false;

            return (valid);
        }

        /// <summary>
        /// Determines whether the value is valid.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // The following statements determine whether the value lies outside
            // its valid range, in which case it is invalid.
            if ((id < 0) || (id > 4294967040))
                valid = false;
            else if ((id % 1) != 0 && id != 4294967040)
                valid = false;

            return (valid);
        }

        /// <summary>
        /// Determines whether the value is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // The following statements determine whether the value lies outside
            // its valid range, in which case it is invalid.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;

            return (valid); 
        }

        /// <summary>
        /// Determines whether the value is valid.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            // The following statements determine whether the value lies outside
            // its valid range, in which case it is invalid.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valid = false;

            return (valid); 
        }

        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// A Property changed notification event.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;



        /// <summary>
        /// This method fires the PropertyChanged event to return notification
        /// that the name property has been changed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The null check prevents invoking an event with no subscribers. The flag suppresses
            // events during bulk loads.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
