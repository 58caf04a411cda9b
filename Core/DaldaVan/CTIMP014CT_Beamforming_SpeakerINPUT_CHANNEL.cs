/*
 * Holds one beamforming speaker input-channel record and keeps it in a packed private struct
 * behind four notifying properties: channel number, ID, label and type. Each setter clamps numbers
 * to a fixed upper bound, checks the value with a matching validator, and then raises
 * PropertyChanged if notifications are on. The EPA methods turn the channel number and ID into
 * comma-separated config, group and macro strings and a payload string, and can parse a payload
 * back in. Only the channel number goes into the payload, with a fixed width of 6 taken from its
 * MaxParameterSize constant.
 */
namespace DaldaVan
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using PelreTix;

    public class CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL : INotifyPropertyChanged
    {
        #region Structs

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding. It
        /// is the only store for the four values, and the properties, Equals and the EPA methods
        /// all read it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014CT_Beamforming_SpeakerINPUT_CHANNEL
        {
            public byte TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        #endregion


        #region Private Fields

        /// <summary>
        /// The single backing instance. The constructor puts empty strings in its string fields
        /// before any setter runs.
        /// </summary>
        private STIMP014CT_Beamforming_SpeakerINPUT_CHANNEL _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
     
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked both in each setter and in OnPropertyChanged, so clearing it through
        /// SetSendNotification(false) silences every property event.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// The strings start as empty rather than null, so the getters never return null even if an
        /// override of the virtual SetDefaultValues skips them.
        /// </summary>
        public CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL()
        {
            this._TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel = string.Empty;
            this._TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() sets the defaults first. SetValues then copies through the setters, so copied
        /// values are clamped and validated again. A null argument throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL(CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL timp014ct_beamforming_speakerinput_channel)
            :
            this()
        {
            SetValues(timp014ct_beamforming_speakerinput_channel);
        }

        ~CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL()
        {
        }

        #endregion 
        #region Public Properties

        /// <summary>
        /// Values above 16 are clamped, so 20 is stored as 16. The event fires whenever
        /// notifications are on, even when the value is unchanged.
        /// </summary>
        public Byte TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        { get { return _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; } set { if (value != _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) { Byte value_adjusted = value; if (value_adjusted > 16) { value_adjusted = 16; } else if(value_adjusted < 0) { value_adjusted = 0; } if (IsValidTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(value_adjusted)) { _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value_adjusted; } } if (this._SendNotification) { OnPropertyChanged("TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER"); } } }
        /// <summary>
        /// Clamped to 0xffffff00, so 0xffffffff is stored as 0xffffff00. The change event is raised
        /// on every assignment while notifications are enabled.
        /// </summary>
        public UInt32 ID
        { get { return _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.ID; } set { if (value != _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.ID) { UInt32 value_adjusted = value; if (value_adjusted > 0xffffff00) { value_adjusted = 0xffffff00; } else if(value_adjusted < 0) { value_adjusted = 0; } if (IsValidID(value_adjusted)) { _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.ID = value_adjusted; } } if (this._SendNotification) { OnPropertyChanged("ID"); } } }
        /// <summary>
        /// A null value or one longer than 255 characters fails IsValidRmrLabel and the old label
        /// stays, but PropertyChanged is still raised.
        /// </summary>
        public string RmrLabel
        { get { return _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel; } set { if (value != _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel) { string value_adjusted = value; if (IsValidRmrLabel(value_adjusted)) { _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel = value_adjusted; } } if (this._SendNotification) { OnPropertyChanged("RmrLabel"); } } }
        /// <summary>
        /// Uses the same rule as RmrLabel. A rejected value leaves the old type in place, and the
        /// event still fires.
        /// </summary>
        public string RmrType
        { get { return _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType; } set { if (value != _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType) { string value_adjusted = value; if (IsValidRmrType(value_adjusted)) { _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType = value_adjusted; } } if (this._SendNotification) { OnPropertyChanged("RmrType"); } } }
        
        /// <summary>
        /// Only the channel number has a nonzero ParameterNumber and MaxParameterSize. Its size of
        /// 6 sets the payload length and the field width used in GetEPACommandPayload.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1;} }
        public static uint TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6;} }
        public static uint TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 3382;} }
        public static uint ID_ParameterNumber { get { return 0;} }
        public static uint ID_MaxParameterSize { get { return 0;} }
        public static uint ID_PropertyID { get { return 5480;} }
        public static uint RmrLabel_ParameterNumber { get { return 0;} }
        public static uint RmrLabel_MaxParameterSize { get { return 0;} }
        public static uint RmrLabel_PropertyID { get { return 65538;} }
        public static uint RmrType_ParameterNumber { get { return 0;} }
        public static uint RmrType_MaxParameterSize { get { return 0;} }
        public static uint RmrType_PropertyID { get { return 65539;} }
        #endregion 
        #region Public Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Event Trigger Methods

        /// <summary>
        /// The null check means no handler has to be attached. A caller that skips the setter's own
        /// flag check is still blocked here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        #endregion

        #region Public Methods
        /// <summary>
        /// Goes through the setters, so it raises events if handlers are attached. When the
        /// constructor calls it, there are none yet.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL timp014ct_beamforming_speakerinput_channel)
        {
            TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014ct_beamforming_speakerinput_channel.TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp014ct_beamforming_speakerinput_channel.ID;
            RmrLabel = timp014ct_beamforming_speakerinput_channel.RmrLabel;
            RmrType = timp014ct_beamforming_speakerinput_channel.RmrType;
        }

        /// <summary>
        /// Compares all four stored fields. A null or any other type returns false because the `is`
        /// test fails first.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL && _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER && _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.ID == ((CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.ID && _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel == ((CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel && _TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType == ((CTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) || IsValidID(_TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.ID) || IsValidRmrLabel(_TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel) || IsValidRmrType(_TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType));
        }

        /// <summary>
        /// For example, with ID 42 and channel 3 this builds the prefix "6,42," and then appends
        /// "6,42,6,1,3\r\n" to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so several records can build up in one string. Each line
        /// is prefix, block 6, parameter 1, channel number, then CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)6, (UInt16)1, TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Overwrites configString instead of appending. With ID 42 it becomes "6,42".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
           configString = string.Format("{0},{1}", (UInt16)6, ID);
        }

        /// <summary>
        /// The result is empty unless the sub-block is 6 and the parameter is 1. With prefix "P"
        /// and channel 3 it becomes "P,3". firstpart is built but not used in the result.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string firstpart = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 6 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }

        /// <summary>
        /// Adds the two MaxParameterSize values, 6 + 0, so the result is always "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint calc_payload_length = 0;
            calc_payload_length += TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize ;
            payloadLength = string.Format("{0}", calc_payload_length);
        }

        /// <summary>
        /// Passes the value, its fixed width of 6 and the number of decimal digits it has. For
        /// channel 12 that digit count is 2. The encoded text is appended to payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Parsing starts at offset 0 with width 6. Convert.ToByte narrows the parsed number, and
        /// the property setter then clamps anything above 16 down to 16.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int byteCounter = 0;
            this.TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion 
        #region Private Methods

        /// <summary>
        /// Accepts 0 through 16. The setter clamps before calling this, so a clamped value always
        /// passes.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(Byte timp014ct_beamforming_speakerinput_channel_input_channel_number)
        {
            bool isValid = true;
            
            if (timp014ct_beamforming_speakerinput_channel_input_channel_number < 0 || timp014ct_beamforming_speakerinput_channel_input_channel_number > 16) 
            {
                isValid = false;
            }
            else if (timp014ct_beamforming_speakerinput_channel_input_channel_number % 1 != 0 && timp014ct_beamforming_speakerinput_channel_input_channel_number != 16) 
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Accepts up to 0xffffff00, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            
            if (id < 0 || id > 0xffffff00) 
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 0xffffff00) 
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// An empty string passes. Only null or a length over 255 fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            
            if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255)) 
            {
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Follows the same rule as IsValidRmrLabel: null, or more than 255 characters, is invalid.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            
            if (rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255)) 
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion
    }
}
