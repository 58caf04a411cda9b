using System.Collections.Generic;
using System.Linq;
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    #region C-TIMP017ProcessingFBE_INIT

    /// <summary>
    /// This subblock can be sent by the DCP to the EPA to associate a Room-r with a ProcessingFBE from a given List.
    /// </summary>
    public class CTIMP017ProcessingFBE_INIT : INotifyPropertyChanged
    {
        #region structure(s)

        /// <summary>
        /// This subblock can be sent by the DCP to the EPA to associate a Room-r with a ProcessingFBE from a given List.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFBE_INIT
        {
            /// <summary>
            /// Number of Actual Fixed Nodes
            /// </summary>
            public byte TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES;
            /// <summary>
            /// ID of the Room-r (0 means the Main Timpani Room-r)
            /// </summary>
            public uint ID;
            /// <summary>
            /// Mixer5.1 Room-r Name
            /// </summary>
            public string RmrLabel;
            /// <summary>
            /// Type of Room-r
            /// 0 = typeNormal
            /// 1 = typeChatSpatial
            /// 2 = typePhone
            /// 3 = typePhoneSpatial
            /// </summary>
            public string RmrType;

        };


        #endregion
        #region private fields

        /// <summary>
        /// STIMP017ProcessingFBE_INIT is the internal structure containing the current values for the CTIMP017ProcessingFBE_INIT  class
        /// </summary>
        private STIMP017ProcessingFBE_INIT _TIMP017ProcessingFBE_INIT;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// SendNotification may be disabled if properties are set in rapid sucession
        /// </summary>
        protected bool _SendNotification = true;

        #endregion
        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP017ProcessingFBE_INIT()
        {
            // allocate the variable length strings

            _TIMP017ProcessingFBE_INIT.RmrLabel = string.Empty;
            // The strings start empty rather than null, so the validators accept them and the
            // setters' comparisons have a value to compare against.
            _TIMP017ProcessingFBE_INIT.RmrType = string.Empty;

            // Defaults go through the property setters, so they get the same clamping and
            // validation as any other value. No handler can be attached yet, so the notices raised
            // here reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name=" value ">C-TIMP017ProcessingFBE_INIT</param>
        public CTIMP017ProcessingFBE_INIT(CTIMP017ProcessingFBE_INIT timp017processingfbe_init)
            : this()
        {
            // Values are copied through the setters, so each one is validated and clamped again,
            // and one notice per property is raised.
            SetValues(timp017processingfbe_init);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP017ProcessingFBE_INIT()
        {

        }

        #endregion
        #region properties

        #region TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES

        public byte TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES
        {
            get
            {
                return _TIMP017ProcessingFBE_INIT.TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES;
            }

            set
            {
                // A value equal to the current one skips clamping and validation, but the change
                // notice below is still raised.
                if (value != _TIMP017ProcessingFBE_INIT.TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES)
                {
                    byte temp = value;

                    // check range and limit if required
                    if (temp > 16)
                        temp = 16;
                    if (temp < 0)
                        temp = 0;

                    // validate the value
                    if (IsValidTIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES(temp))
                    {
                        _TIMP017ProcessingFBE_INIT.TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = temp;
                    }
                }
                // The notice is raised even when the value was unchanged or rejected, so bound
                // controls can re-read the stored value.
                if (_SendNotification)
                {
                    // send the notification regardless so that any other binding controls may revert
                    // back to their previous values if necessary
                    OnPropertyChanged("TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES");
                }
            }
        }

        #endregion
        #region ID

        /// <summary>
        /// ID of the Room-r (0 means the Main Timpani Room-r)
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017ProcessingFBE_INIT.ID;
            }

            set
            {
                if (value != _TIMP017ProcessingFBE_INIT.ID)
                {
                    uint temp = value;

                    // check range and limit if required
                    if (temp > 4294967040u)
                        temp = 4294967040u;
                    if (temp < 0)
                        temp = 0;

                    // validate the value
                    if (IsValidID(temp))
                    {
                        _TIMP017ProcessingFBE_INIT.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                    // send the notification regardless so that any other binding controls may revert
                    // back to their previous values if necessary
                    OnPropertyChanged("ID");
                }
            }
        }

        #endregion

        #region RmrLabel

        /// <summary>
        /// Mixer5.1 Room-r Name
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017ProcessingFBE_INIT.RmrLabel;
            }

            set
            {
                if (value != _TIMP017ProcessingFBE_INIT.RmrLabel)
                {
                    string val = value;
                    // A null label or one over 255 characters is not stored; the old label stays
                    // and the notice still fires.
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP017ProcessingFBE_INIT.RmrLabel = val;
                    }
                }
                if (_SendNotification)
                {
                    // send the notification regardless so that any other binding controls may revert
                    // back to their previous values if necessary
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        #endregion

        #region RmrType

        /// <summary>
        /// Type of Room-r
        /// 0 = typeNormal
        /// 1 = typeChatSpatial
        /// 2 = typePhone
        /// 3 = typePhoneSpatial
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017ProcessingFBE_INIT.RmrType;
            }

            set
            {
                if (value != _TIMP017ProcessingFBE_INIT.RmrType)
                {
                    string val = value;
                    // Same rule as the label: a null type or one over 255 characters leaves the
                    // old type in place.
                    if (IsValidRmrType(val))
                    {
                        _TIMP017ProcessingFBE_INIT.RmrType = val;
                    }
                }
                if (_SendNotification)
                {
                    // send the notification regardless so that any other binding controls may revert
                    // back to their previous values if necessary
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion
        #endregion
        #region properties (metadata)

        #region TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES

        /// <summary>
        /// Parameter number of the TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES property
        /// </summary>
        public static uint TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_ParameterNumber
        {
            get
            {
                // Parameter number 1 matches the "20,1" pair written by the config and macro
                // strings for this value.
                return 1;
            }
        }

        /// <summary>
        /// Maximum possible length/size of the TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES property
        /// </summary>
        public static uint TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize
        {
            get
            {
                // A size of 3 is the payload width used when the fixed node count is encoded and
                // decoded.
                return 3;
            }
        }

        public static uint TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_PropertyID
        {
            get
            {
                return 1099;
            }
        }

        #endregion

        #region ID

        /// <summary>
        /// Parameter number of the ID property
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Maximum possible length/size of the ID property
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

        #endregion

        #region RmrLabel

        /// <summary>
        /// Parameter number of the RmrLabel property
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Maximum possible length/size of the RmrLabel property
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        #endregion

        #region RmrType

        /// <summary>
        /// Parameter number of the RmrType property
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Maximum possible length/size of the RmrType property
        /// </summary>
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
                return 65539;
            }
        }

        #endregion


        #endregion
        #region public methods

        /// <summary>
        /// SetDefaultValues
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // set default value for TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES
            TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = 0;

            // set default value for ID
            ID = 0; // ID of the Room-r (0 means the Main Timpani Room-r)

            // set default value for RmrLabel
            RmrLabel = ""; // Mixer5.1 Room-r Name

            // set default value for RmrType
            RmrType = ""; // Type of Room-r\r\n0 = typeNormal\r\n1 = typeChatSpatial\r\n2 = typePhone\r\n3 = typePhoneSpatial
        }

        /// <summary>
        /// Set
        /// </summary>
        /// <param name=" value ">C-TIMP017ProcessingFBE_INIT</param>
        public void SetValues(CTIMP017ProcessingFBE_INIT timp017processingfbe_init)
        {
            // set value for TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES
            TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = timp017processingfbe_init.TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES;

            // set value for ID
            ID = timp017processingfbe_init.ID;

            // set value for RmrLabel
            RmrLabel = timp017processingfbe_init.RmrLabel;

            // set value for RmrType
            RmrType = timp017processingfbe_init.RmrType;

        }

        #region notification methods

        /// <summary>
        /// PropertyChanged
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// OnPropertyChanged
        /// </summary>
        /// <param name=" name ">string</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // A notice is raised only when a handler is attached and notices are enabled. While
            // SetSendNotification(false) is in effect, every change is silent.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
        #region object override methods

        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(object other)
        {
            // Fields are compared directly, so no setter logic runs. Strings use ordinal equality.
            return other is CTIMP017ProcessingFBE_INIT
            && _TIMP017ProcessingFBE_INIT.TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES == ((CTIMP017ProcessingFBE_INIT)other)._TIMP017ProcessingFBE_INIT.TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES
            && _TIMP017ProcessingFBE_INIT.ID == ((CTIMP017ProcessingFBE_INIT)other)._TIMP017ProcessingFBE_INIT.ID
            && _TIMP017ProcessingFBE_INIT.RmrLabel == ((CTIMP017ProcessingFBE_INIT)other)._TIMP017ProcessingFBE_INIT.RmrLabel
            && _TIMP017ProcessingFBE_INIT.RmrType == ((CTIMP017ProcessingFBE_INIT)other)._TIMP017ProcessingFBE_INIT.RmrType;
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
        #endregion
        #region protected methods

        /// <summary>
        /// IsValid
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES(_TIMP017ProcessingFBE_INIT.TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES)
              || IsValidID(_TIMP017ProcessingFBE_INIT.ID)
              || IsValidRmrLabel(_TIMP017ProcessingFBE_INIT.RmrLabel)
              || IsValidRmrType(_TIMP017ProcessingFBE_INIT.RmrType);
        }

        /// <summary>
        /// Return the EPA configuration string.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix holds the sub block number and the room id, for example "20,7," for ID 7.
            var configBeginning = String.Format("{0},{1},", (UInt16)20, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends sub block configuration string to the given configString buffer.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so several sub blocks can be built into one buffer.
            // With prefix "20,7," and 3 fixed nodes the line is "20,7,20,1,3\r\n".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)20, (UInt16)1, TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES);
        }

        /// <summary>
        /// Returns the part of EPA configuration string with the group initialization sub block only.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the buffer instead of appending and adds no trailing comma. ID 7 gives
            // "20,7".
            configString = string.Format("{0},{1}", (UInt16)20, ID);
        }

        /// <summary>
        /// Fills the macrostring with a string containing the macro for initialization of the subblock for the given macro prefix, subBlockNumber, parameterNumber.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The macro string stays empty unless sub block 20, parameter 1 is asked for.
            macrostring = string.Empty;
            var macropart = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if ((subBlockNumber == 20) && (parameterNumber == 1))
            {
                // With prefix "M" and 5 fixed nodes, the result is "M,5".
                macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES);
            }
        }

        /// <summary>
        /// Fills the given string with payloadLength needed for command.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the fixed node count adds to the length, because the ID size is 0. The total is
            // 3 + 0 = 3, written as "3".
            uint fullsize = TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize
              + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", fullsize);
        }

        /// <summary>
        /// Fills the given string with the command payload needed for C1EPACommandPacket.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the fixed node count using the 3-wide parameter size and the number of
            // decimal digits of the value. The label, type and ID are not part of the payload.
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES, TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize, TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Decoding always starts at the front of the payload, and only the fixed node count is
            // read from it.
            var payloadIndex = 0;
            // The decoded value is assigned through the setter, so anything above 16 is clamped to
            // 16.
            TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES = Convert.ToByte(
              C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize));
        }

        /// <summary>
        /// Turn on/off property change notification
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // While this is false, every setter skips its notice. Callers must turn it back on
            // themselves after a batch of changes.
            _SendNotification = send;
        }

        /// <summary>
        /// IsValidTIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES
        /// </summary>
        /// <param name=" timp017processingfbe_init_fbe_init_actual_fixed_nodes ">byte</param>
        protected bool IsValidTIMP017ProcessingFBE_INIT_FBE_INIT_ACTUAL_FIXED_NODES(byte timp017processingfbe_init_fbe_init_actual_fixed_nodes)
        {
            // A byte can never be below 0, so only the upper limit of 16 can fail here.
            bool isValid = true;
            // check range
            if ((timp017processingfbe_init_fbe_init_actual_fixed_nodes < 0) || (timp017processingfbe_init_fbe_init_actual_fixed_nodes > 16))
            {
                isValid = false;
            }
            // check incremental value
            else if ((timp017processingfbe_init_fbe_init_actual_fixed_nodes % 1 != 0) && (timp017processingfbe_init_fbe_init_actual_fixed_nodes != 16)) // the 'remainder' of the closest increment must be 0 to be valid
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// IsValidID
        /// </summary>
        /// <param name=" id ">uint</param>
        protected bool IsValidID(uint id)
        {
            // Valid IDs run from 0 to 4294967040. Because the setter clamps first, a stored ID
            // always passes this check.
            bool isValid = true;
            // check range
            if ((id < 0) || (id > 4294967040u))
            {
                isValid = false;
            }
            // check incremental value
            else if ((id % 1 != 0) && (id != 4294967040u)) // the 'remainder' of the closest increment must be 0 to be valid
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// IsValidRmrLabel
        /// </summary>
        /// <param name=" rmrLabel ">string</param>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // check length
            if (rmrlabel == null || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// IsValidRmrType
        /// </summary>
        /// <param name=" rmrType ">string</param>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // check length
            if (rmrtype == null || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion
    }

    #endregion
}
