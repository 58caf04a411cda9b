/*
 * Holds a block's NLP_SETTING value, an ID and two text fields (RmrLabel, RmrType) in one private
 * packed struct, and turns them into and out of EPA text. Every write goes through a property
 * setter that clamps to range, checks with the matching IsValid helper, stores the value and
 * raises PropertyChanged while _SendNotification is true. The static ParameterNumber,
 * MaxParameterSize and PropertyID getters describe each field. GetEPAConfigString,
 * GetEPAMacroString and GetEPACommandPayload build text for sub-block 4 from the stored values,
 * and SetEPACommandPayload parses the single field back through its setter.
 * SetSendNotification(false) silences change events while incoming values are loaded.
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
    /// Values live only in the private struct; properties, Equals and the EPA builders all read it,
    /// so a new setting needs a struct field, property, metadata getters and builder lines.
    /// </summary>
    public class CTIMP017Beamforming_MicNLP : INotifyPropertyChanged
    {
        #region Constructors

        public CTIMP017Beamforming_MicNLP()
        {
            // This keeps the text fields from starting as null, so the "" assignments in
            // SetDefaultValues compare equal and keep them empty.
            _TIMP017Beamforming_MicNLP.RmrLabel = string.Empty;
            _TIMP017Beamforming_MicNLP.RmrType= string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body; no handler exists yet, so no events are raised.
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first via this(), then each value is copied through the setters and
        /// clamped again. A null argument throws when SetValues reads it.
        /// </summary>
        public CTIMP017Beamforming_MicNLP(CTIMP017Beamforming_MicNLP timp017beamforming_micnlp)
            :this()
        {
            SetValues(timp017beamforming_micnlp);
        }
        #endregion

        #region Accessors/Mutators

        // Used to store variables over the wire to EPA over the wire
        [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Beamforming_MicNLP
        {
            public byte TIMP017Beamforming_MicNLP_NLP_SETTING;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP017Beamforming_MicNLP _TIMP017Beamforming_MicNLP;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// This flag gates events both in the setters and inside OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true; // Sets whether to send command to EPA; should be turned off temporarily to read EPA messages

        ~CTIMP017Beamforming_MicNLP()
        {
        }

        #region Get/Set methods

        public byte TIMP017Beamforming_MicNLP_NLP_SETTING
        {
            set
            {
                // The change event below fires on every assignment while notifications are on,
                // even when nothing was stored.
                if (value != _TIMP017Beamforming_MicNLP.TIMP017Beamforming_MicNLP_NLP_SETTING)
                {
                    byte newVal = value;
                    // Values above 3 saturate: assigning 9 stores 3.
                    if (newVal > 3)
                    {
                        newVal = 3;
                    }
                    if (newVal < 0)
                    {
                        newVal = 0;
                    }
                    if (IsValidTIMP017Beamforming_MicNLP_NLP_SETTING(newVal))
                    {
                        _TIMP017Beamforming_MicNLP.TIMP017Beamforming_MicNLP_NLP_SETTING = newVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP017Beamforming_MicNLP_NLP_SETTING");
                }
            }
            get
            {
                return _TIMP017Beamforming_MicNLP.TIMP017Beamforming_MicNLP_NLP_SETTING;
            }
        }

        public UInt32 ID
        {
            set
            {
                if (value != _TIMP017Beamforming_MicNLP.ID)
                {
                    UInt32 newVal = value;
                    // IDs above 4294967040 are stored as 4294967040, so UInt32.MaxValue saturates
                    // to that bound.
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
                        _TIMP017Beamforming_MicNLP.ID = newVal;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("ID");
                }
            }
            get
            {
                return _TIMP017Beamforming_MicNLP.ID;
            }
        }

        public string RmrLabel
        {
            set
            {
                // A null value or one longer than 255 characters is not stored, yet the event
                // still fires; the comparison is by string value.
                if (value != _TIMP017Beamforming_MicNLP.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP017Beamforming_MicNLP.RmrLabel = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
            get
            {
                return _TIMP017Beamforming_MicNLP.RmrLabel;
            }
        }

        public string RmrType
        {
            set
            {
                if (value != _TIMP017Beamforming_MicNLP.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP017Beamforming_MicNLP.RmrType = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
            get
            {
                return _TIMP017Beamforming_MicNLP.RmrType;
            }
        }

        #endregion

        #endregion

        #region Get Property Values

        #region TIMP017Beamforming_MicNLP_NLP_SETTING

        /// <summary>
        /// Parameter 1 is the index written after the sub-block number in GetEPAConfigString and
        /// matched in GetEPAMacroString.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicNLP_NLP_SETTING_ParameterNumber
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// This width is passed to C1Packet for building and parsing the payload, and it makes up
        /// the whole payload length, since ID adds 0.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicNLP_NLP_SETTING_MaxParameterSize
        {
            get
            {
                return (3);
            }
        }

        public static UInt32 TIMP017Beamforming_MicNLP_NLP_SETTING_PropertyID
        {
            get
            {
                return (1518);
            }
        }

        #endregion

        #region ID

        /// <summary>
        /// ID is not sent in the payload, so its size of 0 leaves the length sum unchanged.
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
        /// The text fields carry zero parameter number and size, and none of the EPA builders in
        /// this class use them.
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
            // The default of 1 goes through the setter like any other value; 1 lies inside the 0
            // to 3 range.
            TIMP017Beamforming_MicNLP_NLP_SETTING = 1;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        // Function to set all values equal to the passed in object
        public void SetValues(CTIMP017Beamforming_MicNLP timp017beamforming_micnlp)
        {
            TIMP017Beamforming_MicNLP_NLP_SETTING = timp017beamforming_micnlp.TIMP017Beamforming_MicNLP_NLP_SETTING;
            ID = timp017beamforming_micnlp.ID;
            RmrLabel = timp017beamforming_micnlp.RmrLabel;
            RmrType = timp017beamforming_micnlp.RmrType;
        }

        /// <summary>
        /// The fields are compared directly from both structs; strings are compared by value, and
        /// null or another type returns false.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP017Beamforming_MicNLP))
            {
                return false;
            }

            return (_TIMP017Beamforming_MicNLP.TIMP017Beamforming_MicNLP_NLP_SETTING == ((CTIMP017Beamforming_MicNLP)other)._TIMP017Beamforming_MicNLP.TIMP017Beamforming_MicNLP_NLP_SETTING &&
                    _TIMP017Beamforming_MicNLP.ID == ((CTIMP017Beamforming_MicNLP)other)._TIMP017Beamforming_MicNLP.ID &&
                    _TIMP017Beamforming_MicNLP.RmrLabel == ((CTIMP017Beamforming_MicNLP)other)._TIMP017Beamforming_MicNLP.RmrLabel &&
                    _TIMP017Beamforming_MicNLP.RmrType == ((CTIMP017Beamforming_MicNLP)other)._TIMP017Beamforming_MicNLP.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            return (IsValidTIMP017Beamforming_MicNLP_NLP_SETTING(_TIMP017Beamforming_MicNLP.TIMP017Beamforming_MicNLP_NLP_SETTING) ||
                            IsValidID(_TIMP017Beamforming_MicNLP.ID) ||
                            IsValidRmrLabel(_TIMP017Beamforming_MicNLP.RmrLabel) ||
                            IsValidRmrType(_TIMP017Beamforming_MicNLP.RmrType));
        }

        //To get values ready to be sent to EPA.
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 4 followed by the ID; with ID 7 it is "4,7,".
            string configBeginning = String.Format("{0},{1},", (UInt16)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        //To get values ready to be sent to EPA.
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The line is appended to configString. With ID 7 and setting 2, it reads
            // "4,7,4,1,2\r\n".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)4, (UInt16)1, TIMP017Beamforming_MicNLP_NLP_SETTING);
        }
        
        /// <summary>
        /// This overwrites configString with "4,&lt;ID&gt;" instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)4, ID);;
        }

        /// <summary>
        /// Only sub-block 4 with parameter 1 yields "prefix,value"; any other pair leaves
        /// macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            
            string paramPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 4:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Beamforming_MicNLP_NLP_SETTING);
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
            // 3 + 0 gives the string "3".
            UInt32 sum = TIMP017Beamforming_MicNLP_NLP_SETTING_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", sum);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The single field written here is the one that SetEPACommandPayload reads back.
            payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicNLP_NLP_SETTING, TIMP017Beamforming_MicNLP_NLP_SETTING_MaxParameterSize, TIMP017Beamforming_MicNLP_NLP_SETTING.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // The read starts at offset 0 of the payload, and the parsed value passes through the
            // setter, so 5 is stored as 3.
            int position = 0;
            TIMP017Beamforming_MicNLP_NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017Beamforming_MicNLP_NLP_SETTING_MaxParameterSize));
        }

        /// <summary>
        /// Calling this with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion

        #region Property Methods

        /// <summary>
        /// Accepts 0 to 3, the same bounds the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicNLP_NLP_SETTING(byte timp017beamforming_micnlp_nlp_setting)
        {
            bool isValid = true;
            if (timp017beamforming_micnlp_nlp_setting < 0 || timp017beamforming_micnlp_nlp_setting > 3)
            {
                isValid = false;
            }
            else if (timp017beamforming_micnlp_nlp_setting % 1 != 0 && !(timp017beamforming_micnlp_nlp_setting == 3))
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
        /// An empty string is accepted; only null or more than 255 characters is rejected.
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
            // The handler is null when nothing has subscribed; the flag check keeps even direct
            // calls from a derived class silent while notifications are off.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #endregion
    }
}
