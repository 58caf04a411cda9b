using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// A class representing the GPIO_ExpLOCATE card
    /// </summary>
    public class CTIMP018GPIO_ExpLOCATE : INotifyPropertyChanged
    {
        #region Member Variables
        /// <summary>
        /// The structure containing the definition for the GPIO_ExpLOCATE card
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018GPIO_ExpLOCATE
        {
            /// <summary>
            /// The locateMode value (0 to 1)       
            /// Default value = 0           
            /// </summary>
            public byte TIMP018GPIO_ExpLOCATE_LOCATE_MODE;
            /// <summary>
            /// The locateTimeout value (1 to 60)       
            /// Default value = 30          
            /// </summary>
            public byte TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT;
            /// <summary>
            /// The Enable/Disable Expansion locate (Default=0, 1=Enable)       
            /// Default value = 0           
            /// </summary>
            public byte TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE;
            /// <summary>
            /// The AID of the card
            /// </summary>
            public uint ID;
            /// <summary>
            /// The Label assigned to this card
            /// </summary>
            public string RmrLabel;
            /// <summary>
            /// The Type of card
            /// </summary>
            public string RmrType;
        }

        /// <summary>
        /// The structure that defines the inputs, outputs and configuration status for this card
        /// </summary>
        private STIMP018GPIO_ExpLOCATE _TIMP018GPIO_ExpLOCATE;
        #endregion

        #region CTIMP018GPIO_ExpLOCATE Constructors

        /// <summary>
        /// Constructor that uses the default values set in the device class definition 
        /// </summary>
        public CTIMP018GPIO_ExpLOCATE()
        {
            // The strings are set to empty before SetDefaultValues runs, so the string setters
            // have a non-null value to compare against.
            _TIMP018GPIO_ExpLOCATE.RmrLabel = string.Empty;
            _TIMP018GPIO_ExpLOCATE.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// This is a copy constructor. Defaults are set first through this(), and then every value
        /// is copied through the property setters, so copied values are clamped and validated
        /// again.
        /// </summary>
        public CTIMP018GPIO_ExpLOCATE(CTIMP018GPIO_ExpLOCATE timp018gpio_explocate)
            : this()
        {
            SetValues(timp018gpio_explocate);
        }
        #endregion

        #region CTIMP018GPIO_ExpLOCATE Destructors clean up any resources being used.
        ~CTIMP018GPIO_ExpLOCATE()
        {
        }
        #endregion

        /// <summary>
        /// The public wrappers for the content of the card
        /// </summary>
        #region Properties

        public byte TIMP018GPIO_ExpLOCATE_LOCATE_MODE
        {
            get { return _TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_MODE; }
            set
            {
                if (value != _TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_MODE)
                {
                    byte timp018gpio_explocate_locate_mode = value;

                    // An out-of-range mode is clamped to 1 rather than rejected. For example,
                    // setting 5 stores 1.
                    if (timp018gpio_explocate_locate_mode > 1)
                    {
                        timp018gpio_explocate_locate_mode = 1;
                    }

                    // A byte can never be below zero, so this branch never runs.
                    if (timp018gpio_explocate_locate_mode < 0)
                    {
                        timp018gpio_explocate_locate_mode = 0;
                    }

                    if (IsValidTIMP018GPIO_ExpLOCATE_LOCATE_MODE(timp018gpio_explocate_locate_mode) != false)
                    {
                        _TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_MODE = timp018gpio_explocate_locate_mode;
                    }
                }

                // This notification is raised whenever _SendNotification is set, even when the
                // value did not change or was rejected. A UI bound to this property gets an event
                // on every assignment.
                if (_SendNotification != false)
                {
                    OnPropertyChanged("TIMP018GPIO_ExpLOCATE_LOCATE_MODE");
                }
            }
        }
        public static uint TIMP018GPIO_ExpLOCATE_LOCATE_MODE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// This is the number of characters this field takes in the command payload.
        /// </summary>
        public static uint TIMP018GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP018GPIO_ExpLOCATE_LOCATE_MODE_PropertyID
        {
            get
            {
                return 2620;
            }
        }

        public byte TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT
        {
            get { return _TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT; }
            set
            {
                if (value != _TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT)
                {
                    byte timp018gpio_explocate_locate_timeout = value;

                    // The timeout is clamped into the range 1 to 60, so 0 becomes 1 and 200
                    // becomes 60.
                    if (timp018gpio_explocate_locate_timeout > 60)
                    {
                        timp018gpio_explocate_locate_timeout = 60;
                    }

                    if (timp018gpio_explocate_locate_timeout < 1)
                    {
                        timp018gpio_explocate_locate_timeout = 1;
                    }

                    if (IsValidTIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT(timp018gpio_explocate_locate_timeout) != false)
                    {
                        _TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT = timp018gpio_explocate_locate_timeout;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT");
                }
            }
        }
        public static uint TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// The timeout is written as five characters in the command payload.
        /// </summary>
        public static uint TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT_PropertyID
        {
            get
            {
                return 2621;
            }
        }

        public byte TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE
        {
            get { return _TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE; }
            set
            {
                if (value != _TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE)
                {
                    byte timp018gpio_explocate_locate_enable = value;

                    // An out-of-range value is clamped to 1, so any nonzero input enables the
                    // function.
                    if (timp018gpio_explocate_locate_enable > 1)
                    {
                        timp018gpio_explocate_locate_enable = 1;
                    }

                    if (timp018gpio_explocate_locate_enable < 0)
                    {
                        timp018gpio_explocate_locate_enable = 0;
                    }

                    if (IsValidTIMP018GPIO_ExpLOCATE_LOCATE_ENABLE(timp018gpio_explocate_locate_enable) != false)
                    {
                        _TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE = timp018gpio_explocate_locate_enable;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE");
                }
            }
        }
        public static uint TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE_PropertyID
        {
            get
            {
                return 2622;
            }
        }

        public uint ID
        {
            get { return _TIMP018GPIO_ExpLOCATE.ID; }
            set
            {
                if (value != _TIMP018GPIO_ExpLOCATE.ID)
                {
                    uint id = value;

                    // The value is clamped to 4294967040 before validation, so a larger uint is
                    // stored as that limit instead of being rejected.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }

                    // A uint can never be below zero, so this branch never runs.
                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (IsValidID(id) != false)
                    {
                        _TIMP018GPIO_ExpLOCATE.ID = id;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// The ID takes up no space in the command payload.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        public string RmrLabel
        {
            get { return _TIMP018GPIO_ExpLOCATE.RmrLabel; }
            set
            {
                if (value != _TIMP018GPIO_ExpLOCATE.RmrLabel)
                {
                    string rmrlabel = value;

                    // A null value or one longer than 255 characters is silently ignored and the
                    // old label is kept. The notification below is still raised.
                    if (IsValidRmrLabel(rmrlabel) != false)
                    {
                        _TIMP018GPIO_ExpLOCATE.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The label and type use IDs in the 0x0001xxxx range, which is separate from the card
        /// parameter IDs.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 0x00010002;
            }
        }

        public string RmrType
        {
            get { return _TIMP018GPIO_ExpLOCATE.RmrType; }
            set
            {
                if (value != _TIMP018GPIO_ExpLOCATE.RmrType)
                {
                    string rmrtype = value;

                    // A null value or one longer than 255 characters is silently ignored and the
                    // old type is kept.
                    if (IsValidRmrType(rmrtype) != false)
                    {
                        _TIMP018GPIO_ExpLOCATE.RmrType = rmrtype;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 0x00010003;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// The defaults are mode 0, timeout 30, disabled, ID 0, and an empty label and type. Each
        /// one goes through its setter and can raise a notification.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018GPIO_ExpLOCATE_LOCATE_MODE = 0;
            TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT = 30;
            TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP018GPIO_ExpLOCATE timp018gpio_explocate)
        {
            // Values are assigned through the setters, so each assignment can raise a
            // PropertyChanged event unless notifications are turned off.
            TIMP018GPIO_ExpLOCATE_LOCATE_MODE = timp018gpio_explocate.TIMP018GPIO_ExpLOCATE_LOCATE_MODE;
            TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT = timp018gpio_explocate.TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT;
            TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE = timp018gpio_explocate.TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE;
            ID = timp018gpio_explocate.ID;
            RmrLabel = timp018gpio_explocate.RmrLabel;
            RmrType = timp018gpio_explocate.RmrType;
        }

        public override bool Equals(object other)
        {
            bool result = false;

            // Only the six stored values are compared. Notification state and the unknown XML
            // lists are not part of equality.
            if (other is CTIMP018GPIO_ExpLOCATE)
            {
                if (_TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_MODE == ((CTIMP018GPIO_ExpLOCATE)other)._TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_MODE &&
            _TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP018GPIO_ExpLOCATE)other)._TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT &&
            _TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE == ((CTIMP018GPIO_ExpLOCATE)other)._TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE &&
            _TIMP018GPIO_ExpLOCATE.ID == ((CTIMP018GPIO_ExpLOCATE)other)._TIMP018GPIO_ExpLOCATE.ID &&
            _TIMP018GPIO_ExpLOCATE.RmrLabel == ((CTIMP018GPIO_ExpLOCATE)other)._TIMP018GPIO_ExpLOCATE.RmrLabel &&
            _TIMP018GPIO_ExpLOCATE.RmrType == ((CTIMP018GPIO_ExpLOCATE)other)._TIMP018GPIO_ExpLOCATE.RmrType)
                {
                    result = true;
                }
            }

            return result;
        }
        /// <summary>
        /// This hash is based on object identity, so two instances that compare equal can still
        /// have different hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the parameters are within the defined limits for the card
        /// </summary>
        /// <returns> True if the card is valid</returns>
        public virtual bool IsValid()
        {
            bool result = true;

            // Every check is joined with &&, so this reports false only when all six values fail
            // their checks at once; one bad value on its own still returns true.
            if (IsValidTIMP018GPIO_ExpLOCATE_LOCATE_MODE(_TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_MODE) == false &&
                IsValidTIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT(_TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT) == false &&
                IsValidTIMP018GPIO_ExpLOCATE_LOCATE_ENABLE(_TIMP018GPIO_ExpLOCATE.TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE) == false &&
                IsValidID(_TIMP018GPIO_ExpLOCATE.ID) == false &&
                IsValidRmrLabel(_TIMP018GPIO_ExpLOCATE.RmrLabel) == false &&
                IsValidRmrType(_TIMP018GPIO_ExpLOCATE.RmrType) == false)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Constructs the card configuration string for the card
        /// </summary>
        /// <param name="configString">A return strings containing all the card configurations</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The default prefix is the sub-block number 4 followed by the card ID, for example
            // "4,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is configBeginning, then the sub-block number 4, the parameter number, and
            // the value. For example, with ID 7, timeout 30 and the default beginning, the timeout
            // line is "4,7,4,2,30\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, 1, TIMP018GPIO_ExpLOCATE_LOCATE_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, 2, TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, 3, TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // The configString is replaced here rather than appended to, as it is in
            // GetEPAConfigString.
            configString = string.Format("{0},{1}", (ushort)4, ID);
        }

        /// <summary>
        /// Generate a macro string for the card
        /// </summary>
        /// <param name="prefix">Prepened to the front of the macro string e.g. "macro7_123_4_"</param>
        /// <param name="subBlockNumber">The sub block number of the card</param>
        /// <param name="parameterNumber">The parameter ID of the card</param>
        /// <param name="macrostring">A return string containing the macrostring to prepend to the templates</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The string is cleared first, so an unmatched sub-block or parameter returns an empty
            // string rather than the caller's earlier value.
            macrostring = string.Empty;

            switch (subBlockNumber)
            {
                case 4:
                    {
                        // The parameter numbers here match the _ParameterNumber properties, 1 to
                        // 3. Any other sub-block or parameter leaves macrostring empty.
                        switch (parameterNumber)
                        {
                            case 1:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, TIMP018GPIO_ExpLOCATE_LOCATE_MODE);
                                    break;
                                }
                            case 2:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT);
                                    break;
                                }
                            case 3:
                                {
                                    macrostring = string.Format("{0},{1}", prefix, TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE);
                                    break;
                                }
                            default:
                                break;
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Calculate the payload size for the command held in the structure
        /// </summary>
        /// <param name="payloadLength">A return string containing the calculated payload size</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 3 + 5 + 3 + 0 = 11. The ID counts as zero because it is never written
            // into the command payload.
            System.UInt32 payloadSize = TIMP018GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize + TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize + TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Generate the command payload based on the contents of the structure
        /// </summary>
        /// <param name="payload">A return string containing the command payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each field is written at its MaxParameterSize width (3, 5, 3) in parameter order.
            // SetEPACommandPayload reads the fields back in this same order and at these widths.
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpLOCATE_LOCATE_MODE, TIMP018GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP018GPIO_ExpLOCATE_LOCATE_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT, TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE, TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Unpack the contents from the command payload and insert into the structure
        /// </summary>
        /// <param name="payload">A string containing the command payload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadposition = 0;
            // Fields are read in parameter order 1, 2, 3, and each read advances payloadposition
            // by that field's MaxParameterSize. This order must match GetEPACommandPayload, or
            // every later field is read from the wrong offset.
            TIMP018GPIO_ExpLOCATE_LOCATE_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadposition, TIMP018GPIO_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
            TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadposition, TIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadposition, TIMP018GPIO_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }

        #endregion

        #region INotifyPropertyChanged Members
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Data Validation methods.
        /// <summary>
        /// Test methods to determine if the supplied argument is valid for the GPIO_ExpLOCATE card and the AID of the card.
        /// </summary>
        protected bool IsValidTIMP018GPIO_ExpLOCATE_LOCATE_MODE(byte timp018gpio_explocate_locate_mode)
        {
            bool result = true;

            if (timp018gpio_explocate_locate_mode >= 0 && timp018gpio_explocate_locate_mode <= 1)
            {
                // For an integer type, x % 1 is always 0, so this inner test never fails. The
                // range check above is the only thing that rejects a value.
                if (timp018gpio_explocate_locate_mode % 1 != 0 && timp018gpio_explocate_locate_mode != 1)
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Test methods to determine if the supplied argument is valid for the GPIO_ExpLOCATE card and the AID of the card.
        /// </summary>
        protected bool IsValidTIMP018GPIO_ExpLOCATE_LOCATE_TIMEOUT(byte timp018gpio_explocate_locate_timeout)
        {
            bool result = true;

            if (timp018gpio_explocate_locate_timeout >= 1 && timp018gpio_explocate_locate_timeout <= 60)
            {
                // (x - 1) % 1 is always 0 for an integer, so a timeout from 1 to 60 always passes.
                // The step test has no effect at any value.
                if ((timp018gpio_explocate_locate_timeout - 1) % 1 != 0 && timp018gpio_explocate_locate_timeout != 60)
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Test methods to determine if the supplied argument is valid for the GPIO_ExpLOCATE card and the AID of the card.
        /// </summary>
        protected bool IsValidTIMP018GPIO_ExpLOCATE_LOCATE_ENABLE(byte timp018gpio_explocate_locate_enable)
        {
            bool result = true;

            if (timp018gpio_explocate_locate_enable >= 0 && timp018gpio_explocate_locate_enable <= 1)
            {
                if (timp018gpio_explocate_locate_enable % 1 != 0 && timp018gpio_explocate_locate_enable != 1)
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Test methods to determine if the supplied argument is valid for the GPIO_ExpLOCATE card and the AID of the card.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;

            if (id >= 0 && id <= 4294967040)
            {
                // id % 1 is always 0 for a uint, so only the upper bound of 4294967040 limits the
                // ID.
                if (id % 1 != 0 && id != 4294967040)
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Test methods to determine if the supplied argument is valid for the GPIO_ExpLOCATE card and the AID of the card.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;

            if (rmrlabel != null && rmrlabel.Length >= 0 && rmrlabel.Length <= 255)
            {
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Test methods to determine if the supplied argument is valid for the GPIO_ExpLOCATE card and the AID of the card.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;

            if (rmrtype != null && rmrtype.Length >= 0 && rmrtype.Length <= 255)
            {
            }
            else
            {
                result = false;
            }

            return result;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Protected notification method to be used by derived classes to raise the PropertyChanged event. 
        /// </summary>
        /// <param name="name">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both a subscriber and the _SendNotification flag are needed for the event to be
            // raised.
            if (PropertyChanged != null)
            {
                if (_SendNotification != false)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Determines if the values in the card have changed and need to be nitified to any object subscribing for notifications
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Holds XML nodes not otherwise used by derived classes
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Holds XML attributes not otherwise used by derived classes
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


        #region Validation Methods
        /// <summary>
        /// Calling this with false turns off all change events, for example during a bulk SetValues
        /// call. It defaults to true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            _SendNotification = send;
        }

        #endregion

        #endregion
    }
}
