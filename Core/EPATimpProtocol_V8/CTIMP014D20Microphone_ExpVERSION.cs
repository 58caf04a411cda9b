/*
 * Holds four VERSION texts plus an ID, RmrLabel and RmrType for one block, checking each value in
 * its property setter and raising PropertyChanged after each assignment while notifications are
 * on. All values live in one private struct. Apart from the constructor's first empty strings,
 * every write goes through the public properties, so SetDefaultValues, SetValues and
 * SetEPACommandPayload all get the same clamping and validation. Static constants give each
 * parameter its number, maximum size and property ID. The 129-character size sets the fixed-width
 * command payload that GetEPACommandPayload builds and SetEPACommandPayload parses, while the
 * config methods start their output with block number 3 and the current ID.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged through the PropertyChanged event and OnPropertyChanged;
    /// SetSendNotification turns every change event of this object off or on at once.
    /// </summary>
    public class CTIMP014D20Microphone_ExpVERSION : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Writes string.Empty straight into the struct so that no text field is null before
        /// SetDefaultValues runs; the setters that SetDefaultValues calls then compare against
        /// these empty values.
        /// </summary>
        public CTIMP014D20Microphone_ExpVERSION()
        {
            _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_MDO = string.Empty;
            _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_FPGA = string.Empty;
            _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = string.Empty;
            _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = string.Empty;
            _TIMP014D20Microphone_ExpVERSION.RmrLabel = string.Empty;
            _TIMP014D20Microphone_ExpVERSION.RmrType = string.Empty;
            // Runs after the direct writes; no handler can be subscribed yet, so the events its
            // setters raise reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// this() first resets every field to its default, then SetValues copies the source through
        /// the setters, so the source values are validated and clamped again; a null source makes
        /// SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP014D20Microphone_ExpVERSION(CTIMP014D20Microphone_ExpVERSION timp014d20microphone_expversion) : this()
        {
            SetValues(timp014d20microphone_expversion);
        }

        ~CTIMP014D20Microphone_ExpVERSION()
        {
        }

        /// <summary>
        /// Sequential layout, Pack = 1 and CharSet.Auto only affect marshaling of this struct to
        /// unmanaged memory; in managed code it is just the backing store behind the properties.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto,     Pack = 1)]
        private struct STIMP014D20Microphone_ExpVERSION
        {
            public string TIMP014D20Microphone_ExpVERSION_VERSION_MDO;
            public string TIMP014D20Microphone_ExpVERSION_VERSION_FPGA;
            public string TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER;
            public string TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE;
            /// <summary>
            /// The only numeric field; its setter never stores more than 4294967040.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Single backing store for all seven properties; Equals reads this struct of the other
        /// instance directly instead of going through its properties.
        /// </summary>
        private STIMP014D20Microphone_ExpVERSION _TIMP014D20Microphone_ExpVERSION;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Read by each setter and again inside OnPropertyChanged, so false suppresses every
        /// PropertyChanged from this object; it changes only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Get/set for parameter TIMP014D20Microphone_ExpVERSION_VERSION_MDO
        /// </summary>
        public string TIMP014D20Microphone_ExpVERSION_VERSION_MDO
        {
            get
            {
                return _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_MDO;
            }
            set
            {
                // String != compares contents ordinally, so assigning a text equal to the stored
                // one skips validation and storage altogether.
                if (value != _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_MDO)
                {
                    string newValue = value;

                    // A null text or one longer than 129 characters fails the check and the old
                    // value is kept without any error; a 130-character text leaves the stored text
                    // as it was.
                    if (IsValidTIMP014D20Microphone_ExpVERSION_VERSION_MDO(newValue))
                    {
                        _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_MDO = newValue;
                    }
                    else
                    {
                    }
                }
                // The event is raised whenever notifications are on, also when the value was equal
                // or was rejected, so a listener can get an event with no change behind it.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP014D20Microphone_ExpVERSION_VERSION_MDO");
                }
            }
        }

        /// <summary>
        /// Get/set for parameter TIMP014D20Microphone_ExpVERSION_VERSION_FPGA
        /// </summary>
        public string TIMP014D20Microphone_ExpVERSION_VERSION_FPGA
        {
            get
            {
                return _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_FPGA;
            }
            set
            {
                if (value != _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_FPGA)
                {
                    string newValue = value;

                    // Same rule as the MDO text: null or more than 129 characters is dropped
                    // silently.
                    if (IsValidTIMP014D20Microphone_ExpVERSION_VERSION_FPGA(newValue))
                    {
                        _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_FPGA = newValue;
                    }
                    else
                    {
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP014D20Microphone_ExpVERSION_VERSION_FPGA");
                }
            }
        }

        /// <summary>
        /// Get/set for parameter TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER
        /// </summary>
        public string TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER
        {
            get
            {
                return _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER;
            }
            set
            {
                if (value != _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER)
                {
                    string newValue = value;

                    // Same 129-character limit; a rejected value leaves the previous text in
                    // place.
                    if (IsValidTIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER(newValue))
                    {
                        _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = newValue;
                    }
                    else
                    {
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER");
                }
            }
        }

        /// <summary>
        /// Get/set for parameter TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE
        /// </summary>
        public string TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE
        {
            get
            {
                return _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE;
            }
            set
            {
                if (value != _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE)
                {
                    string newValue = value;

                    // Same 129-character limit as the other three texts, which keeps every payload
                    // slot exactly 129 wide.
                    if (IsValidTIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE(newValue))
                    {
                        _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = newValue;
                    }
                    else
                    {
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE");
                }
            }
        }

        /// <summary>
        /// Get/set for parameter ID
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014D20Microphone_ExpVERSION.ID;
            }
            set
            {
                if (value != _TIMP014D20Microphone_ExpVERSION.ID)
                {
                    uint newValue = value;
                    // Clamps before validation, so IsValidID never sees a larger value; assigning
                    // 4294967295 stores 4294967040.
                    if (newValue > 4294967040u)
                    {
                        newValue = 4294967040u;
                    }
                    if (newValue < 0u)
                    {
                        newValue = 0u;
                    }

                    if (IsValidID(newValue))
                    {
                        _TIMP014D20Microphone_ExpVERSION.ID = newValue;
                    }
                    else
                    {
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Get/set for parameter RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014D20Microphone_ExpVERSION.RmrLabel;
            }
            set
            {
                if (value != _TIMP014D20Microphone_ExpVERSION.RmrLabel)
                {
                    string newValue = value;

                    // RmrLabel allows up to 255 characters, unlike the 129 of the VERSION texts,
                    // and is not part of the command payload.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP014D20Microphone_ExpVERSION.RmrLabel = newValue;
                    }
                    else
                    {
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Get/set for parameter RmrType
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014D20Microphone_ExpVERSION.RmrType;
            }
            set
            {
                if (value != _TIMP014D20Microphone_ExpVERSION.RmrType)
                {
                    string newValue = value;

                    // Same 255-character limit as RmrLabel; null is rejected and the old value
                    // stays.
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP014D20Microphone_ExpVERSION.RmrType = newValue;
                    }
                    else
                    {
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Get the ParameterNumber for parameter TIMP014D20Microphone_ExpVERSION_VERSION_MDO
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_MDO_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 to 4 follow the order in which the four texts are laid out
                // in the command payload: MDO, FPGA, APP_RX_MASTER, APP_RX_SLAVE.
                return 1u;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for parameter TIMP014D20Microphone_ExpVERSION_VERSION_MDO
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize
        {
            get
            {
                // 129 is the slot width used by GetEPACommandPayload, SetEPACommandPayload and
                // GetEPAPayloadLength; the validators test the literal 129 on their own, so both
                // must change together.
                return 129u;
            }
        }

        /// <summary>
        /// Get the PropertyID for parameter TIMP014D20Microphone_ExpVERSION_VERSION_MDO
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_MDO_PropertyID
        {
            get
            {
                return 2347u;
            }
        }

        /// <summary>
        /// Get the ParameterNumber for parameter TIMP014D20Microphone_ExpVERSION_VERSION_FPGA
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_FPGA_ParameterNumber
        {
            get
            {
                return 2u;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for parameter TIMP014D20Microphone_ExpVERSION_VERSION_FPGA
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize
        {
            get
            {
                // Second slot, read from characters 129 to 257 of the payload.
                return 129u;
            }
        }

        /// <summary>
        /// Get the PropertyID for parameter TIMP014D20Microphone_ExpVERSION_VERSION_FPGA
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_FPGA_PropertyID
        {
            get
            {
                return 2348u;
            }
        }

        /// <summary>
        /// Get the ParameterNumber for parameter TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_ParameterNumber
        {
            get
            {
                return 3u;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for parameter TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize
        {
            get
            {
                // Third slot, read from characters 258 to 386.
                return 129u;
            }
        }

        /// <summary>
        /// Get the PropertyID for parameter TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_PropertyID
        {
            get
            {
                return 2349u;
            }
        }

        /// <summary>
        /// Get the ParameterNumber for parameter TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_ParameterNumber
        {
            get
            {
                return 4u;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for parameter TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize
        {
            get
            {
                // Fourth and last slot, read from characters 387 to 515.
                return 129u;
            }
        }

        /// <summary>
        /// Get the PropertyID for parameter TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE
        /// </summary>
        public static uint TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_PropertyID
        {
            get
            {
                return 2350u;
            }
        }

        /// <summary>
        /// Get the ParameterNumber for parameter ID
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID has parameter number 0 and size 0; GetEPACommandPayload writes only the four
                // texts, never the ID.
                return 0u;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for parameter ID
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                // Adds 0 to the sum in GetEPAPayloadLength, so the length stays 4 × 129 = 516.
                return 0u;
            }
        }

        /// <summary>
        /// Get the PropertyID for parameter ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                // The fader block uses the same ID property ID, 5480.
                return 5480u;
            }
        }

        /// <summary>
        /// Get the ParameterNumber for parameter RmrLabel
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for parameter RmrLabel
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                // RmrLabel and RmrType report size 0 and are left out of the payload and its
                // length, although their setters allow up to 255 characters.
                return 0u;
            }
        }

        /// <summary>
        /// Get the PropertyID for parameter RmrLabel
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                // The fader block uses the same values, 65538 for RmrLabel and 65539 for RmrType.
                return 65538u;
            }
        }

        /// <summary>
        /// Get the ParameterNumber for parameter RmrType
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0u;
            }
        }

        /// <summary>
        /// Get the MaxParameterSize for parameter RmrType
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0u;
            }
        }

        /// <summary>
        /// Get the PropertyID for parameter RmrType
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539u;
            }
        }

        /// <summary>
        /// Assigns defaults through the setters, so with notifications on each assignment raises
        /// PropertyChanged for subscribers; call SetSendNotification(false) first for a quiet
        /// reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP014D20Microphone_ExpVERSION_VERSION_MDO = "";
            this.TIMP014D20Microphone_ExpVERSION_VERSION_FPGA = "";
            this.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = "";
            this.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = "";
            // Zero passes the clamp and IsValidID unchanged.
            this.ID = 0u;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so every value
        /// is checked again and, while notifications are on, listeners get one event per property.
        /// </summary>
        public void SetValues(CTIMP014D20Microphone_ExpVERSION timp014d20microphone_expversion)
        {
            this.TIMP014D20Microphone_ExpVERSION_VERSION_MDO = timp014d20microphone_expversion.TIMP014D20Microphone_ExpVERSION_VERSION_MDO;
            this.TIMP014D20Microphone_ExpVERSION_VERSION_FPGA = timp014d20microphone_expversion.TIMP014D20Microphone_ExpVERSION_VERSION_FPGA;
            this.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = timp014d20microphone_expversion.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER;
            this.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = timp014d20microphone_expversion.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE;
            this.ID = timp014d20microphone_expversion.ID;
            this.RmrLabel = timp014d20microphone_expversion.RmrLabel;
            this.RmrType = timp014d20microphone_expversion.RmrType;
        }

        /// <summary>
        /// Equal only when all seven stored fields match; strings compare by ordinal content, and
        /// null or an object of another type fails the is test and gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014D20Microphone_ExpVERSION &&
                _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_MDO == ((CTIMP014D20Microphone_ExpVERSION)other)._TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_MDO &&
                _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_FPGA == ((CTIMP014D20Microphone_ExpVERSION)other)._TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_FPGA &&
                _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER == ((CTIMP014D20Microphone_ExpVERSION)other)._TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER &&
                _TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE == ((CTIMP014D20Microphone_ExpVERSION)other)._TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE &&
                _TIMP014D20Microphone_ExpVERSION.ID == ((CTIMP014D20Microphone_ExpVERSION)other)._TIMP014D20Microphone_ExpVERSION.ID &&
                _TIMP014D20Microphone_ExpVERSION.RmrLabel == ((CTIMP014D20Microphone_ExpVERSION)other)._TIMP014D20Microphone_ExpVERSION.RmrLabel &&
                _TIMP014D20Microphone_ExpVERSION.RmrType == ((CTIMP014D20Microphone_ExpVERSION)other)._TIMP014D20Microphone_ExpVERSION.RmrType;
        } // Equals()

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP014D20Microphone_ExpVERSION_VERSION_MDO(_TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_MDO) ||
                IsValidTIMP014D20Microphone_ExpVERSION_VERSION_FPGA(_TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_FPGA) ||
                IsValidTIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER(_TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER) ||
                IsValidTIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE(_TIMP014D20Microphone_ExpVERSION.TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE) ||
                IsValidID(_TIMP014D20Microphone_ExpVERSION.ID) ||
                IsValidRmrLabel(_TIMP014D20Microphone_ExpVERSION.RmrLabel) ||
                IsValidRmrType(_TIMP014D20Microphone_ExpVERSION.RmrType);
        }

        /// <summary>
        /// Get string representation for this block to be used in EPA config
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Block number 3 and the ID form the prefix, ending with a comma; for ID 7 the prefix
            // is "3,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)3,ID);

            // The overload below has an empty body here, so configString comes back as it was
            // passed in unless a derived class overrides that overload.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Get string representation for this block to be used in EPA config
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Get string representation for this group block 
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending, and has no trailing comma; ID 7 gives
            // "3,7".
            configString = string.Format("{0},{1}", (ushort)3,ID);
        }


        /// <summary>
        /// Get string representation for a command to fetch all data. This doesn't check visibility!
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so whatever the caller's string held before is discarded.
            macrostring = string.Empty;
            string commandString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 3)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            break;
                        }
                    case 2:
                        {
                            break;
                        }
                    case 3:
                        {
                            break;
                        }
                    case 4:
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Get EPA payload length for this block
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the maximum sizes, 129 + 129 + 129 + 129 + 0 = 516, the same count
            // GetEPACommandPayload appends, and returns it as the decimal text "516".
            uint totalLength = TIMP014D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize + TIMP014D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize + TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize + TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", totalLength);
        }
        /// <summary>
        /// Get string representation for all values to be used as an EPA command payload
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each text is padded with NUL characters to 129 characters, so a reader that cuts
            // fixed 129-character slices gets the fields back.
            payload = payload + TIMP014D20Microphone_ExpVERSION_VERSION_MDO.PadRight((int)TIMP014D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize, '\0');
            // PadRight never shortens a text, but the setters already refuse texts over 129
            // characters, so each slot is exactly 129 wide and the method appends 516 characters
            // to what the payload already held.
            payload = payload + TIMP014D20Microphone_ExpVERSION_VERSION_FPGA.PadRight((int)TIMP014D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize, '\0');
            payload = payload + TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER.PadRight((int)TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize, '\0');
            payload = payload + TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE.PadRight((int)TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Set all values based on payload
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads four back-to-back 129-character slices starting at 0, 129, 258 and 387;
            // payload must be non-null and at least 516 characters long or Substring throws
            // ArgumentOutOfRangeException, and characters after 516 are ignored.
            int index = 0;
            // Trim('\0') strips NULs from both ends, so leading NULs in a slot are lost too; the
            // result then goes through the setter and its check.
            TIMP014D20Microphone_ExpVERSION_VERSION_MDO = payload.Substring(index, (int)TIMP014D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');
            index = index + (int)TIMP014D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize;
            // The index has moved by 129 for each slice already read, so this slice starts at 129.
            TIMP014D20Microphone_ExpVERSION_VERSION_FPGA = payload.Substring(index, (int)TIMP014D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize).Trim('\0');
            index = index + (int)TIMP014D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize;
            TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER = payload.Substring(index, (int)TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize).Trim('\0');
            index = index + (int)TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER_MaxParameterSize;
            TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE = payload.Substring(index, (int)TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize).Trim('\0');
            index = index + (int)TIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE_MaxParameterSize;
        }

        /// <summary>
        /// Only changes the flag; values set while notifications were off are not announced later.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidTIMP014D20Microphone_ExpVERSION_VERSION_MDO(string timp014d20microphone_expversion_version_mdo)
        {
            bool returnValue = true;

            // Empty strings pass; only null and lengths above 129 fail, so 129 characters pass and
            // 130 fail.
            if ((timp014d20microphone_expversion_version_mdo == null) || (timp014d20microphone_expversion_version_mdo.Length < 0) || (timp014d20microphone_expversion_version_mdo.Length > 129))
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidTIMP014D20Microphone_ExpVERSION_VERSION_FPGA(string timp014d20microphone_expversion_version_fpga)
        {
            bool returnValue = true;

            if ((timp014d20microphone_expversion_version_fpga == null) || (timp014d20microphone_expversion_version_fpga.Length < 0) || (timp014d20microphone_expversion_version_fpga.Length > 129))
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidTIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_MASTER(string timp014d20microphone_expversion_version_app_rx_master)
        {
            bool returnValue = true;

            if ((timp014d20microphone_expversion_version_app_rx_master == null) || (timp014d20microphone_expversion_version_app_rx_master.Length < 0) || (timp014d20microphone_expversion_version_app_rx_master.Length > 129))
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidTIMP014D20Microphone_ExpVERSION_VERSION_APP_RX_SLAVE(string timp014d20microphone_expversion_version_app_rx_slave)
        {
            bool returnValue = true;

            if ((timp014d20microphone_expversion_version_app_rx_slave == null) || (timp014d20microphone_expversion_version_app_rx_slave.Length < 0) || (timp014d20microphone_expversion_version_app_rx_slave.Length > 129))
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidID(uint id)
        {
            bool returnValue = true;

            // Accepts 0 through 4294967040, the ceiling the ID setter clamps to, so a value coming
            // from the setter always passes.
            if ((id < 0) || (id > 4294967040))
            {
                returnValue = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool returnValue = true;

            // Null fails; lengths from 0 to 255 pass.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool returnValue = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                returnValue = false;
            }

            return returnValue;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is subscribed and notifications are on; the flag is checked
        /// here as well, so derived classes calling this directly are silenced too.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
