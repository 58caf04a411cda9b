using DaldaVan;
namespace EPATimpProtocol_V8
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;


    /// <summary>
    /// This class holds the settings of the remote measuring instrument or device block.
    /// </summary>
    public class CTIMP013GPIO_Exp : INotifyPropertyChanged
    {

        #region C Remote Measuring Instrument or Device Blocks Structures

        // The remote measuring instrument or device blocks structure is used to store the remote
        // measuring instrument or device block data.
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013GPIO_Exp
        {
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
        private STIMP013GPIO_Exp _TIMP013GPIO_Exp;

        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

        protected bool _SendNotification = true;



        /// <summary>
        /// This constructor initializes the class to the default values.
        /// </summary>
        public CTIMP013GPIO_Exp()
        {
            // The struct's strings start out null, so they are set to empty here. This keeps the
            // label and type non-null even before SetDefaultValues runs.
            _TIMP013GPIO_Exp.RmrLabel = string.Empty;
            _TIMP013GPIO_Exp.RmrType = string.Empty;
            // SetDefaultValues goes through the property setters, so the same clamping and
            // validation apply as for any later assignment. No handler can be attached yet, so no
            // event reaches anyone during construction.
            SetDefaultValues();
        }



        /// <summary>
        /// This constructor initializes the class to the passed remote measuring instrument
        /// or device structure block structure.
        /// </summary>
        public CTIMP013GPIO_Exp(CTIMP013GPIO_Exp timp013gpio_exp)
            : this()
        {
            // The chained this() runs first, so every sub-block object exists and holds defaults.
            // SetValues then overwrites them with copies of the source.
            SetValues(timp013gpio_exp);
        }



        /// <summary>
        /// This destructor cleans up the class.
        /// </summary>
        ~CTIMP013GPIO_Exp()
        {
        }

        /// <summary>
        /// The sub-block fields are created by their initializers, which run before the constructor
        /// body. The constructor's call to SetDefaultValues depends on them already being non-null.
        /// </summary>
        private CTIMP013GPIO_ExpLEVEL _TIMP013GPIO_ExpLEVEL = new CTIMP013GPIO_ExpLEVEL();
        private CTIMP013GPIO_ExpSERIAL_PORT _TIMP013GPIO_ExpSERIAL_PORT = new CTIMP013GPIO_ExpSERIAL_PORT();
        private CTIMP013GPIO_ExpUNIT _TIMP013GPIO_ExpUNIT = new CTIMP013GPIO_ExpUNIT();
        private CTIMP013GPIO_ExpLOCATE _TIMP013GPIO_ExpLOCATE = new CTIMP013GPIO_ExpLOCATE();
        private CTIMP013GPIO_ExpVERSION _TIMP013GPIO_ExpVERSION = new CTIMP013GPIO_ExpVERSION();
        /// <summary>
        /// This instance owns all six sub-block objects. SetValues replaces each one with a fresh
        /// copy rather than sharing the source's objects.
        /// </summary>
        private CTIMP013GPIO_ExpEXP _TIMP013GPIO_ExpEXP = new CTIMP013GPIO_ExpEXP();
        #region Properties

        /// <summary>
        /// This property gets and sets the remote measuring instrument or device identifier.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return (_TIMP013GPIO_Exp.ID);
            }

            set
            {
                // When the new value equals the stored one, the clamping, validation and store are
                // skipped. The notification below is still raised.
                if (value != _TIMP013GPIO_Exp.ID)
                {
                    // Values above 4294967040 are clamped to that value rather than rejected. For
                    // example, 4294967295 is stored as 4294967040.
                    UInt32 id = value;

                    // The following statements impose the maximum ranges on the measurement values.
                    if (id > 4294967040)
                        id = 4294967040;
                    if (id < 0)
                        id = 0;

                    // A value that fails validation leaves the stored ID unchanged, and no error
                    // is reported.
                    if (IsValidID(id))
                        _TIMP013GPIO_Exp.ID = id;
                }
                
                // The event is raised on every assignment while notifications are enabled, even
                // when the value is unchanged or rejected.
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
                return (_TIMP013GPIO_Exp.RmrLabel);
            }

            set
            {
                // A null value differs from the stored string, so it reaches validation.
                // Validation rejects it, and the old label is kept.
                if (value != _TIMP013GPIO_Exp.RmrLabel)
                {
                    string rmrlabel = value;

                    // Labels of 0 to 255 characters are stored. Longer ones are rejected whole,
                    // not truncated.
                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP013GPIO_Exp.RmrLabel = rmrlabel;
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
                return (_TIMP013GPIO_Exp.RmrType);
            }

            set
            {
                if (value != _TIMP013GPIO_Exp.RmrType)
                {
                    string rmrtype = value;

                    // The same rule applies as for the label: null or more than 255 characters
                    // leaves the stored type unchanged.
                    if (IsValidRmrType(rmrtype))
                        _TIMP013GPIO_Exp.RmrType = rmrtype;
                }
                
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// This property gets and sets the CTIMP013GPIO_ExpLEVEL object for the remote measuring module or device 
        /// block.
        /// </summary>
        public CTIMP013GPIO_ExpLEVEL TIMP013GPIO_ExpLEVEL
        {
            get
            {
                return (_TIMP013GPIO_ExpLEVEL);
            }

            set
            {
                // The reference is stored as given, with no copy and no notification. The caller
                // and this block then share the same sub-block object.
                _TIMP013GPIO_ExpLEVEL = value;
            }
        }

        /// <summary>
        /// This property gets and sets the CTIMP013GPIO_ExpSERIAL_PORT object for the remote measuring module or device 
        /// block.
        /// </summary>
        public CTIMP013GPIO_ExpSERIAL_PORT TIMP013GPIO_ExpSERIAL_PORT
        {
            get
            {
                return (_TIMP013GPIO_ExpSERIAL_PORT);
            }

            set
            {
                _TIMP013GPIO_ExpSERIAL_PORT = value;
            }
        }

        /// <summary>
        /// This property gets and sets the CTIMP013GPIO_ExpUNIT object for the remote measuring module or device 
        /// block.
        /// </summary>
        public CTIMP013GPIO_ExpUNIT TIMP013GPIO_ExpUNIT
        {
            get
            {
                return (_TIMP013GPIO_ExpUNIT);
            }

            set
            {
                _TIMP013GPIO_ExpUNIT = value;
            }
        }

        /// <summary>
        /// This property gets and sets the CTIMP013GPIO_ExpLOCATE object for the remote measuring module or device 
        /// block.
        /// </summary>
        public CTIMP013GPIO_ExpLOCATE TIMP013GPIO_ExpLOCATE
        {
            get
            {
                return (_TIMP013GPIO_ExpLOCATE);
            }

            set
            {
                _TIMP013GPIO_ExpLOCATE = value;
            }
        }

        /// <summary>
        /// This property gets and sets the CTIMP013GPIO_ExpVERSION object for the remote measuring module or device 
        /// block.
        /// </summary>
        public CTIMP013GPIO_ExpVERSION TIMP013GPIO_ExpVERSION
        {
            get
            {
                return (_TIMP013GPIO_ExpVERSION);
            }

            set
            {
                _TIMP013GPIO_ExpVERSION = value;
            }
        }

        /// <summary>
        /// This property gets and sets the CTIMP013GPIO_ExpEXP object for the remote measuring module or device 
        /// block.
        /// </summary>
        public CTIMP013GPIO_ExpEXP TIMP013GPIO_ExpEXP
        {
            get
            {
                return (_TIMP013GPIO_ExpEXP);
            }

            set
            {
                _TIMP013GPIO_ExpEXP = value;
            }
        }
        #endregion

        #region Parameter Constants

        /// <summary>
        /// The parameter number for the ID parameter.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                // ID has parameter number 0 and maximum size 0, so it adds nothing to the payload
                // length computed below.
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
                // The ID, label and type property identifiers have the same values in the
                // sub-block class.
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
            // The block's own fields are reset first. Then each sub-block is reset and its ID is
            // set to 1, so every default sub-block carries ID 1 while this block carries ID 0.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP013GPIO_ExpLEVEL.SetDefaultValues();
            TIMP013GPIO_ExpLEVEL.ID = 1;
            TIMP013GPIO_ExpSERIAL_PORT.SetDefaultValues();
            TIMP013GPIO_ExpSERIAL_PORT.ID = 1;
            TIMP013GPIO_ExpUNIT.SetDefaultValues();
            TIMP013GPIO_ExpUNIT.ID = 1;
            TIMP013GPIO_ExpLOCATE.SetDefaultValues();
            TIMP013GPIO_ExpLOCATE.ID = 1;
            TIMP013GPIO_ExpVERSION.SetDefaultValues();
            TIMP013GPIO_ExpVERSION.ID = 1;
            TIMP013GPIO_ExpEXP.SetDefaultValues();
            TIMP013GPIO_ExpEXP.ID = 1;
        }



        /// <summary>
        /// This method sets the current instance of this class to the passed
        /// remote measuring module or device block structure.
        /// </summary>
        public void SetValues(CTIMP013GPIO_Exp timp013gpio_exp)
        {
            // Values are copied through the setters, so clamping and validation apply. Change
            // events fire if notifications are enabled.
            ID = timp013gpio_exp.ID;
            RmrLabel = timp013gpio_exp.RmrLabel;
            RmrType = timp013gpio_exp.RmrType;
            // Each sub-block is copied with its copy constructor, so later edits to the source
            // never reach this instance. Each new copy starts with its own notification flag set
            // to true.
            TIMP013GPIO_ExpLEVEL = new CTIMP013GPIO_ExpLEVEL(timp013gpio_exp.TIMP013GPIO_ExpLEVEL);
            TIMP013GPIO_ExpSERIAL_PORT = new CTIMP013GPIO_ExpSERIAL_PORT(timp013gpio_exp.TIMP013GPIO_ExpSERIAL_PORT);
            TIMP013GPIO_ExpUNIT = new CTIMP013GPIO_ExpUNIT(timp013gpio_exp.TIMP013GPIO_ExpUNIT);
            TIMP013GPIO_ExpLOCATE = new CTIMP013GPIO_ExpLOCATE(timp013gpio_exp.TIMP013GPIO_ExpLOCATE);
            TIMP013GPIO_ExpVERSION = new CTIMP013GPIO_ExpVERSION(timp013gpio_exp.TIMP013GPIO_ExpVERSION);
            TIMP013GPIO_ExpEXP = new CTIMP013GPIO_ExpEXP(timp013gpio_exp.TIMP013GPIO_ExpEXP);
        }



        /// <summary>
        /// This method returns whether the passed object is equal to this
        /// instance.
        /// </summary>
        public override bool Equals(object other)
        {
            // Equality compares the private struct fields directly and each sub-block through its
            // own Equals. Event subscribers and the notification flag are not part of it.
            return ((other is CTIMP013GPIO_Exp) && (_TIMP013GPIO_Exp.ID == ((CTIMP013GPIO_Exp) other)._TIMP013GPIO_Exp.ID) && (_TIMP013GPIO_Exp.RmrLabel == ((CTIMP013GPIO_Exp) other)._TIMP013GPIO_Exp.RmrLabel) && (_TIMP013GPIO_Exp.RmrType == ((CTIMP013GPIO_Exp) other)._TIMP013GPIO_Exp.RmrType) && _TIMP013GPIO_ExpLEVEL.Equals(((CTIMP013GPIO_Exp)other)._TIMP013GPIO_ExpLEVEL) && _TIMP013GPIO_ExpSERIAL_PORT.Equals(((CTIMP013GPIO_Exp)other)._TIMP013GPIO_ExpSERIAL_PORT) && _TIMP013GPIO_ExpUNIT.Equals(((CTIMP013GPIO_Exp)other)._TIMP013GPIO_ExpUNIT) && _TIMP013GPIO_ExpLOCATE.Equals(((CTIMP013GPIO_Exp)other)._TIMP013GPIO_ExpLOCATE) && _TIMP013GPIO_ExpVERSION.Equals(((CTIMP013GPIO_Exp)other)._TIMP013GPIO_ExpVERSION) && _TIMP013GPIO_ExpEXP.Equals(((CTIMP013GPIO_Exp)other)._TIMP013GPIO_ExpEXP));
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
            return (IsValidID(_TIMP013GPIO_Exp.ID) || IsValidRmrLabel(_TIMP013GPIO_Exp.RmrLabel) || IsValidRmrType(_TIMP013GPIO_Exp.RmrType));
        }



        /// <summary>
        /// This method gets the EPA configuration string for the current remote
        /// measuring module or device block object.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the DISPLAY_GPIO sub-block number, then the ID, each followed by a
            // comma. For ID 3 that gives "<DISPLAY_GPIO>,3,".
            string configBeginning = string.Format("{0},{1},", (UInt16)35, ID);

            // This block's own overload adds nothing. The sub-blocks append after it in a fixed
            // order, all using the same prefix.
            GetEPAConfigString(configBeginning, ref configString);

            _TIMP013GPIO_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013GPIO_ExpSERIAL_PORT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013GPIO_ExpUNIT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013GPIO_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013GPIO_ExpVERSION.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013GPIO_ExpEXP.GetEPAConfigString(configBeginning, ref configString);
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
            // Unlike the config string, this overwrites the argument rather than appending. It
            // ends without a trailing comma.
            configString = string.Format("{0},{1}", (UInt16)35, ID);
        }



        /// <summary>
        /// This method gets the EPA macro string for the current remote
        /// measuring module or device block object.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The string is cleared first, so a sub-block number that matches no case returns an
            // empty string.
            macrostring = string.Empty;
            // For example, prefix "M", sub-block 5 and parameter 2 give "M,5,2,". Each sub-block
            // receives this as its own prefix.
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Casting the number to the enum does not check it. A number with no matching case
            // simply falls through.
            switch((RemoteMeasuringInstrumentOrDeviceBlockSubBlocks)subBlockNumber)
            {
                case RemoteMeasuringInstrumentOrDeviceBlockSubBlocks.DISPLAY_GPIO_EXP_LEVEL:
                    _TIMP013GPIO_ExpLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case RemoteMeasuringInstrumentOrDeviceBlockSubBlocks.DISPLAY_GPIO_EXP_SERIAL_PORT:
                    _TIMP013GPIO_ExpSERIAL_PORT.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case RemoteMeasuringInstrumentOrDeviceBlockSubBlocks.DISPLAY_GPIO_EXP_UNIT:
                    _TIMP013GPIO_ExpUNIT.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case RemoteMeasuringInstrumentOrDeviceBlockSubBlocks.DISPLAY_GPIO_EXP_LOCATE:
                    _TIMP013GPIO_ExpLOCATE.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case RemoteMeasuringInstrumentOrDeviceBlockSubBlocks.DISPLAY_GPIO_EXP_VERSION:
                    _TIMP013GPIO_ExpVERSION.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case RemoteMeasuringInstrumentOrDeviceBlockSubBlocks.DISPLAY_GPIO_EXP_EXP:
                    _TIMP013GPIO_ExpEXP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// This method gets the EPA payload length for the current remote
        /// measuring module or device block object.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID's maximum size is 0, so this block always reports "0".
            UInt32 EPAPayloadLength = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", EPAPayloadLength);
        }
        /// <summary>
        /// This method gets the EPA command string for the current remote
        /// measuring module or device block object.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }



        /// <summary>
        /// This method sets the EPA command string in the remote measuring
        /// module or device block object.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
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
            // The flag is pushed down to all six current sub-blocks, so one call silences the
            // whole tree. A sub-block assigned afterwards keeps its own flag.
            _SendNotification = send;

            _TIMP013GPIO_ExpLEVEL.SetSendNotification(send);
            _TIMP013GPIO_ExpSERIAL_PORT.SetSendNotification(send);
            _TIMP013GPIO_ExpUNIT.SetSendNotification(send);
            _TIMP013GPIO_ExpLOCATE.SetSendNotification(send);
            _TIMP013GPIO_ExpVERSION.SetSendNotification(send);
            _TIMP013GPIO_ExpEXP.SetSendNotification(send);
        }

        #endregion

        #region Validation

        /// <summary>
        /// Determines whether the value is valid.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            // Accepts 0 through 4294967040 inclusive, the same range that the ID setter clamps to.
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
            // Null or more than 255 characters is invalid. An empty string is valid, which is what
            // the defaults use.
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
            // Same limits as the label: null or more than 255 characters is invalid, and empty is
            // valid.
            bool valid = true;

            // The following statements determine whether the value lies outside
            // its valid range, in which case it is invalid.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valid = false;

            return (valid); 
        }

        #endregion
        #region Structure Comparisons

        /// <summary>
        /// Determines whether the CTIMP013GPIO_ExpLEVEL objects are identical.
        /// </summary>
        public bool TIMP013GPIO_ExpLEVELEquals(CTIMP013GPIO_ExpLEVEL other)
        {
            // This delegates to the sub-block's Equals, so it compares values, not references.
            return (_TIMP013GPIO_ExpLEVEL.Equals(other));
        }

        /// <summary>
        /// Determines whether the CTIMP013GPIO_ExpSERIAL_PORT objects are identical.
        /// </summary>
        public bool TIMP013GPIO_ExpSERIAL_PORTEquals(CTIMP013GPIO_ExpSERIAL_PORT other)
        {
            return (_TIMP013GPIO_ExpSERIAL_PORT.Equals(other));
        }

        /// <summary>
        /// Determines whether the CTIMP013GPIO_ExpUNIT objects are identical.
        /// </summary>
        public bool TIMP013GPIO_ExpUNITEquals(CTIMP013GPIO_ExpUNIT other)
        {
            return (_TIMP013GPIO_ExpUNIT.Equals(other));
        }

        /// <summary>
        /// Determines whether the CTIMP013GPIO_ExpLOCATE objects are identical.
        /// </summary>
        public bool TIMP013GPIO_ExpLOCATEEquals(CTIMP013GPIO_ExpLOCATE other)
        {
            return (_TIMP013GPIO_ExpLOCATE.Equals(other));
        }

        /// <summary>
        /// Determines whether the CTIMP013GPIO_ExpVERSION objects are identical.
        /// </summary>
        public bool TIMP013GPIO_ExpVERSIONEquals(CTIMP013GPIO_ExpVERSION other)
        {
            return (_TIMP013GPIO_ExpVERSION.Equals(other));
        }

        /// <summary>
        /// Determines whether the CTIMP013GPIO_ExpEXP objects are identical.
        /// </summary>
        public bool TIMP013GPIO_ExpEXPEquals(CTIMP013GPIO_ExpEXP other)
        {
            return (_TIMP013GPIO_ExpEXP.Equals(other));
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
            // Both conditions are needed. Without the null check, invoking the event with no
            // subscribers would throw. The flag lets callers silence events during bulk loads.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
