/*
 * Holds a block's NC_ENABLE and NC_DEPTH settings, an ID and two text fields (RmrLabel, RmrType)
 * in one private packed struct, and turns them into and out of EPA text. Every write goes through
 * a property setter that clamps numbers into range, checks them with the matching IsValid helper,
 * stores them in the struct and then raises PropertyChanged while _SendNotification is true. The
 * static ParameterNumber, MaxParameterSize and PropertyID getters describe each field.
 * GetEPAConfigString, GetEPAMacroString and GetEPACommandPayload build text from the stored
 * values, and SetEPACommandPayload parses a payload back through the same setters in the same
 * field order. Callers that load values from incoming messages can call SetSendNotification(false)
 * first so those writes raise no events.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;                       // For serialize and deserialize for xml
using System.Xml;
using System.Xml.Serialization;             // For serialize and deserialize
using System.ComponentModel;                // To use INotifyPropertyChanged
using System.Runtime.InteropServices;       // Needed for Struct keywords
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// The struct field is the only store of values; the public properties, Equals and the EPA
    /// string builders all read from it, so any new setting needs a struct field, a property,
    /// metadata getters and a line in each builder.
    /// </summary>
    public class CTIMP017Beamforming_MicNC : INotifyPropertyChanged
    {
        #region Constructors

        public CTIMP017Beamforming_MicNC()
        {
            // Without these two lines the string fields would start as null; with them, the ""
            // assignments in SetDefaultValues compare equal and leave the fields as empty strings.
            _TIMP017Beamforming_MicNC.RmrLabel = string.Empty;
            _TIMP017Beamforming_MicNC.RmrType= string.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that derived class's own constructor body. No handler can be subscribed yet, so the
            // setters raise no events during construction.
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first and applies the defaults, then every value is copied through the
        /// setters, so the copied values are clamped and validated again. Passing null throws a
        /// NullReferenceException when SetValues reads the first property.
        /// </summary>
        public CTIMP017Beamforming_MicNC(CTIMP017Beamforming_MicNC timp017beamforming_micnc)
            :this()
        {
            SetValues(timp017beamforming_micnc);
        }
        #endregion

        #region Accessors/Mutators

        // Used to store variables over the wire to EPA over the wire
        [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Beamforming_MicNC
        {
            public byte TIMP017Beamforming_MicNC_NC_ENABLE;
            /// <summary>
            /// The setter keeps this field between 6 and 25; the struct's zero default is replaced
            /// by 6 in the constructor.
            /// </summary>
            public byte TIMP017Beamforming_MicNC_NC_DEPTH;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP017Beamforming_MicNC _TIMP017Beamforming_MicNC;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// This flag is checked both in each setter and again in OnPropertyChanged, so turning it
        /// off silences every change event from this object.
        /// </summary>
        protected bool _SendNotification = true; // Sets whether to send command to EPA; should be turned off temporarily to read EPA messages

        ~CTIMP017Beamforming_MicNC()
        {
        }

        #region Get/Set methods

        public byte TIMP017Beamforming_MicNC_NC_ENABLE
        {
            set
            {
                // The event below is raised on every assignment while notifications are on, even
                // when the value is unchanged or fails validation, so subscribers can see events
                // that changed nothing.
                if (value != _TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_ENABLE)
                {
                    byte newVal = value;
                    // Values above 2 saturate rather than being rejected: assigning 7 stores 2.
                    if (newVal > 2)
                    {
                        newVal = 2;
                    }
                    if (newVal < 0)
                    {
                        newVal = 0;
                    }
                    if (IsValidTIMP017Beamforming_MicNC_NC_ENABLE(newVal))
                    {
                        _TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_ENABLE = newVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP017Beamforming_MicNC_NC_ENABLE");
                }
            }
            get
            {
                return _TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_ENABLE;
            }
        }

        public byte TIMP017Beamforming_MicNC_NC_DEPTH
        {
            set
            {
                // Depth saturates at both ends: assigning 3 stores 6, and assigning 40 stores 25.
                if (value != _TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_DEPTH)
                {
                    byte newVal = value;
                    if (newVal > 25)
                    {
                        newVal = 25;
                    }
                    if (newVal < 6)
                    {
                        newVal = 6;
                    }
                    if (IsValidTIMP017Beamforming_MicNC_NC_DEPTH(newVal))
                    {
                        _TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_DEPTH = newVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP017Beamforming_MicNC_NC_DEPTH");
                }
            }
            get
            {
                return _TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_DEPTH;
            }
        }

        public UInt32 ID
        {
            set
            {
                if (value != _TIMP017Beamforming_MicNC.ID)
                {
                    UInt32 newVal = value;
                    // Anything above 4294967040 is stored as 4294967040; for example,
                    // UInt32.MaxValue saturates to that bound.
                    if (newVal > 4294967040)
                    {
                        newVal = 4294967040;
                    }
                    if (newVal < 0)
                    {
                        newVal = 0;
                    }
                    if (IsValidID(newVal))
                    {
                        _TIMP017Beamforming_MicNC.ID = newVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("ID");
                }
            }
            get
            {
                return _TIMP017Beamforming_MicNC.ID;
            }
        }

        public string RmrLabel
        {
            set
            {
                // Strings are not clamped. A null value or a value longer than 255 characters
                // fails IsValidRmrLabel and leaves the old value in place, but the event below
                // still fires. The comparison uses string value equality.
                if (value != _TIMP017Beamforming_MicNC.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP017Beamforming_MicNC.RmrLabel = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
            get
            {
                return _TIMP017Beamforming_MicNC.RmrLabel;
            }
        }

        public string RmrType
        {
            set
            {
                if (value != _TIMP017Beamforming_MicNC.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP017Beamforming_MicNC.RmrType = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
            get
            {
                return _TIMP017Beamforming_MicNC.RmrType;
            }
        }

        #endregion

        #endregion

        #region Get Property Values

        #region TIMP017Beamforming_MicNC_NC_ENABLE

        /// <summary>
        /// Parameter number 1 is the same index written as the fourth field of the NC_ENABLE line
        /// in GetEPAConfigString and matched in GetEPAMacroString.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicNC_NC_ENABLE_ParameterNumber
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// This width is passed to C1Packet when the payload is built and parsed, and it is added
        /// into the total from GetEPAPayloadLength.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicNC_NC_ENABLE_MaxParameterSize
        {
            get
            {
                return (3);
            }
        }

        public static UInt32 TIMP017Beamforming_MicNC_NC_ENABLE_PropertyID
        {
            get
            {
                return (1515);
            }
        }

        #endregion

        #region TIMP017Beamforming_MicNC_NC_DEPTH

        public static UInt32 TIMP017Beamforming_MicNC_NC_DEPTH_ParameterNumber
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// Width 6 is the NC_DEPTH share of the 9 reported by GetEPAPayloadLength.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicNC_NC_DEPTH_MaxParameterSize
        {
            get
            {
                return (6);
            }
        }

        public static UInt32 TIMP017Beamforming_MicNC_NC_DEPTH_PropertyID
        {
            get
            {
                return (1516);
            }
        }

        #endregion

        #region ID

        /// <summary>
        /// ID is not a payload parameter; its size of 0 adds nothing to the payload length sum.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return (5480);
            }
        }

        #endregion
 
        #region RmrLabel

        /// <summary>
        /// RmrLabel and RmrType have zero parameter number and size; none of the EPA string or
        /// payload methods in this class use them.
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                    return (0);
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                    return (0);
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                    return (65538);
            }
        }
        #endregion
 
        #region RmrType

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                    return (0);
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                    return (0);
            }
        }

        public static UInt32 RmrType_PropertyID
        {
            get
            {
                    return (65539);
            }
        }
        #endregion
 
        #endregion

        #region Methods

        #region Class Methods

        // Function to set all values to default
        public virtual void SetDefaultValues()
        {
            // Defaults are written through the setters, so they are clamped, validated and
            // announced like any other assignment.
            TIMP017Beamforming_MicNC_NC_ENABLE = 0;
            // 6 is the smallest depth the setter accepts.
            TIMP017Beamforming_MicNC_NC_DEPTH = 6;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        // Function to set all values equal to the passed in object
        public void SetValues(CTIMP017Beamforming_MicNC timp017beamforming_micnc)
        {
            TIMP017Beamforming_MicNC_NC_ENABLE = timp017beamforming_micnc.TIMP017Beamforming_MicNC_NC_ENABLE;
            TIMP017Beamforming_MicNC_NC_DEPTH = timp017beamforming_micnc.TIMP017Beamforming_MicNC_NC_DEPTH;
            ID = timp017beamforming_micnc.ID;
            RmrLabel = timp017beamforming_micnc.RmrLabel;
            RmrType = timp017beamforming_micnc.RmrType;
        }

        /// <summary>
        /// The fields are compared straight from both structs. Strings are compared by value, and a
        /// null argument returns false because "is" fails on null.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP017Beamforming_MicNC))
            {
                return false;
            }

            return (_TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_ENABLE == ((CTIMP017Beamforming_MicNC)other)._TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_ENABLE &&
                    _TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_DEPTH == ((CTIMP017Beamforming_MicNC)other)._TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_DEPTH &&
                    _TIMP017Beamforming_MicNC.ID == ((CTIMP017Beamforming_MicNC)other)._TIMP017Beamforming_MicNC.ID &&
                    _TIMP017Beamforming_MicNC.RmrLabel == ((CTIMP017Beamforming_MicNC)other)._TIMP017Beamforming_MicNC.RmrLabel &&
                    _TIMP017Beamforming_MicNC.RmrType == ((CTIMP017Beamforming_MicNC)other)._TIMP017Beamforming_MicNC.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            return (IsValidTIMP017Beamforming_MicNC_NC_ENABLE(_TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_ENABLE) ||
                           IsValidTIMP017Beamforming_MicNC_NC_DEPTH(_TIMP017Beamforming_MicNC.TIMP017Beamforming_MicNC_NC_DEPTH) ||
                           IsValidID(_TIMP017Beamforming_MicNC.ID) ||
                            IsValidRmrLabel(_TIMP017Beamforming_MicNC.RmrLabel) ||
                            IsValidRmrType(_TIMP017Beamforming_MicNC.RmrType));
        }

        //To get values ready to be sent to EPA.
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block number 2 followed by the ID; with ID 7 it is "2,7,".
            string configBeginning = String.Format("{0},{1},", (UInt16)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        //To get values ready to be sent to EPA.
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Lines are appended, so text already in configString is kept. With ID 7, enable 1 and
            // depth 10, the two lines are "2,7,2,1,1\r\n" and "2,7,2,2,10\r\n".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)1, TIMP017Beamforming_MicNC_NC_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)2, TIMP017Beamforming_MicNC_NC_DEPTH);
        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString with just "2,&lt;ID&gt;", for
        /// example "2,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)2, ID);;
        }

        /// <summary>
        /// Only sub-block 2 with parameter 1 or 2 produces text, in the form "prefix,value"; every
        /// other combination leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            
            string paramPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 2:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Beamforming_MicNC_NC_ENABLE);
                            break;
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Beamforming_MicNC_NC_DEPTH);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 6 + 0 gives the string "9".
            UInt32 sum = TIMP017Beamforming_MicNC_NC_ENABLE_MaxParameterSize + TIMP017Beamforming_MicNC_NC_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", sum);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The order here (enable, then depth) must match the order in which
            // SetEPACommandPayload reads the fields back.
            payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicNC_NC_ENABLE, TIMP017Beamforming_MicNC_NC_ENABLE_MaxParameterSize, TIMP017Beamforming_MicNC_NC_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicNC_NC_DEPTH, TIMP017Beamforming_MicNC_NC_DEPTH_MaxParameterSize, TIMP017Beamforming_MicNC_NC_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // The same position variable is passed by ref to both reads, so the two fields are
            // read from one cursor in the order they were written.
            int position = 0;
            TIMP017Beamforming_MicNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017Beamforming_MicNC_NC_ENABLE_MaxParameterSize));
            // Parsed values go through the setters, so a depth of 3 in the payload is stored as 6.
            TIMP017Beamforming_MicNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017Beamforming_MicNC_NC_DEPTH_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion

        #region Property Methods

        /// <summary>
        /// Accepts 0 to 2, the same bounds the NC_ENABLE setter clamps to, so a clamped value
        /// passes.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicNC_NC_ENABLE(byte timp017beamforming_micnc_nc_enable)
        {
            bool isValid = true;
            if (timp017beamforming_micnc_nc_enable < 0 || timp017beamforming_micnc_nc_enable > 2)
            {
                isValid = false;
            }
            else if (timp017beamforming_micnc_nc_enable % 1 != 0 && !(timp017beamforming_micnc_nc_enable == 2))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 6 to 25, matching the clamp in the NC_DEPTH setter.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicNC_NC_DEPTH(byte timp017beamforming_micnc_nc_depth)
        {
            bool isValid = true;
            if (timp017beamforming_micnc_nc_depth < 6 || timp017beamforming_micnc_nc_depth > 25)
            {
                isValid = false;
            }
            else if (((timp017beamforming_micnc_nc_depth - 6) % 1) != 0 && !(timp017beamforming_micnc_nc_depth == 25))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && !(id == 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// An empty string passes; only null or a length over 255 fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion

        #endregion

        #region Events

        #region PropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;
        // Event to execute when members are changed. Client must subscribe  to handle this event.
        // This function is called when a value is set.
        // Call this function with name = the name of the value being returned.
        protected virtual void OnPropertyChanged(string name)
        {
            // The handler is null when nothing has subscribed, and the flag is checked again here,
            // so even calls from a derived class stay silent while notifications are off.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #endregion
    }
}
