/*
 * Holds one speaker output channel record for the beamforming block: a channel number limited to
 * 0..16, a 32-bit ID, and two strings of at most 255 characters, and turns them into
 * comma-separated protocol text. All four values live in one private struct. Each public setter
 * clamps the value, validates it, and stores it only if it passes, then raises PropertyChanged
 * unless notifications are switched off. Both constructors fill the fields through those same
 * setters. The config, macro and payload methods format the channel number and ID, and C1Packet
 * encodes and decodes the channel number with a maximum size of 6.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
using PelreTix;


    public class CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL : INotifyPropertyChanged
    {

        /// <summary>
        /// Groups the four backing values; the sequential, packed layout matters only if the struct
        /// is marshaled, since the class itself reads and writes its fields by name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL
        {
            public byte TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Single backing store for every property; because this is a field and not a property, the
        /// setters write straight into it rather than into a copy.
        /// </summary>
        private STIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL _TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL;       
        protected List<XElement> _UnknownNodes = new List<XElement>();        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are made empty before the virtual SetDefaultValues runs, so they are
        /// non-null even if an override skips them; GetHashCode calls GetHashCode on both strings
        /// and relies on that.
        /// </summary>
        public CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL()         {                        this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel = string.Empty;            this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType = string.Empty;                      SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so copied values
        /// are re-clamped and re-validated; a null argument throws NullReferenceException in
        /// SetValues.
        /// </summary>
        public CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL( CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL timp014ct_beamforming_speakeroutput_channel) : this()
        {
            SetValues( timp014ct_beamforming_speakeroutput_channel);
        }
        ~CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL()
        {
        }



        /// <summary>
        /// Channel number, limited to 0..16; a set of 200 is clamped to 16 and then stored.
        /// </summary>
        public Byte TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get { return this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
            set
            {
                if ( value != this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                {
                    var newValue = value;                    if (newValue > 16)                    {                        newValue = 16;                    }                    if (newValue < 0)                    {                        newValue = 0;                    }                    if ( this.IsValidTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(newValue))
                    {
                        this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER= newValue;
                    }
                } 
                // The notification sits outside the change check, so it is raised even when the
                // value is unchanged or was rejected.
                if ( this._SendNotification)
                {                
                    this.OnPropertyChanged("TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");                }
            }
        }
        /// <summary>
        /// ID, clamped to at most 4294967040; a set of 4294967295 stores 4294967040.
        /// </summary>
        public UInt32 ID
        {
             get { return this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID; }
            set
            {
                if ( value != this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID)
                {
                    var newValue = value;                    if (newValue > 4294967040)                    {                        newValue = 4294967040;                    }                    if (newValue < 0)                    {                        newValue = 0;                    }                    if ( this.IsValidID(newValue))
                    {
                        this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID= newValue;
                    }
                } 
                if ( this._SendNotification)
                {                
                    this.OnPropertyChanged("ID");                }
            }
        }
        /// <summary>
        /// A null or over-255-character value fails validation, so the old label is kept, yet
        /// PropertyChanged still fires.
        /// </summary>
        public String RmrLabel
        {
             get { return this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel; }
            set
            {
                if ( value != this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel)
                {
                    var newValue = value;                    if ( this.IsValidRmrLabel(newValue))
                    {
                        this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel= newValue;
                    }
                } 
                if ( this._SendNotification)
                {                
                    this.OnPropertyChanged("RmrLabel");                }
            }
        }
        /// <summary>
        /// Same rules as RmrLabel: the value must be non-null and at most 255 characters long, or
        /// it is not stored.
        /// </summary>
        public String RmrType
        {
             get { return this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType; }
            set
            {
                if ( value != this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType)
                {
                    var newValue = value;                    if ( this.IsValidRmrType(newValue))
                    {
                        this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType= newValue;
                    }
                } 
                if ( this._SendNotification)
                {                
                    this.OnPropertyChanged("RmrType");                }
            }
        }
        /// <summary>
        /// Static protocol metadata for each property: a parameter number, a maximum encoded size
        /// and a property ID. Only the channel number has a nonzero parameter number and size.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }
        public static uint TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 3383; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }


        /// <summary>
        /// Resets every field through its setter, so each reset can raise PropertyChanged; it is
        /// virtual and is called from the constructor before any derived constructor body runs.
        /// </summary>
        public virtual void SetDefaultValues() {            this.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;        this.ID = 0;        this.RmrLabel = "";        this.RmrType = "";        }
        /// <summary>
        /// Copies field by field through the setters in a fixed order, so each assignment is
        /// validated and may notify separately.
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL timp014ct_beamforming_speakeroutput_channel)
        {
             	this.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014ct_beamforming_speakeroutput_channel.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
             	this.ID = timp014ct_beamforming_speakeroutput_channel.ID;
             	this.RmrLabel = timp014ct_beamforming_speakeroutput_channel.RmrLabel;
             	this.RmrType = timp014ct_beamforming_speakeroutput_channel.RmrType;
        }

        /// <summary>
        /// Value equality over all four fields; the strings use ==, an ordinal content comparison,
        /// and any non-matching type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL?
             this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL)other).TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && 
             this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID == ((CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL)other).ID && 
             this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel == ((CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL)other).RmrLabel && 
             this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType == ((CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL)other).RmrType : false;
        }
        /// <summary>
        /// Hashes the same four fields Equals compares, so equal objects hash alike; unchecked lets
        /// the 17/31 multiply-add wrap on overflow instead of throwing.
        /// </summary>
        public override Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.GetHashCode();
                hash = hash * 31 + this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID.GetHashCode();
                hash = hash * 31 + this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel.GetHashCode();
                hash = hash * 31 + this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType.GetHashCode();
                return hash;
            }
        }
        /// <summary>
        /// The checks are joined with ||, so the result is true when at least one field passes its
        /// check, and evaluation stops at the first that does.
        /// </summary>
        public virtual bool IsValid()
        {            return  this.IsValidTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) || 
 this.IsValidID(this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID) || 
 this.IsValidRmrLabel(this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrLabel) || 
 this.IsValidRmrType(this._TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.RmrType);
        }

        /// <summary>
        /// Builds the prefix "7,&lt;ID&gt;," and delegates; for ID 12 and channel 3 it appends
        /// "7,12,7,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {            string configBeginning = String.Format("{0},{1},", (ushort)7, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to, and does not replace, the caller's string, so one string can collect lines
        /// from several objects.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)1, this.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Overwrites configString with "7,&lt;ID&gt;" instead of appending, for example "7,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {            configString = string.Format("{0},{1}", (ushort)7, this.ID);
        }

        /// <summary>
        /// Clears the output first, so any request other than sub-block 7 with parameter 1 yields
        /// an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {            macrostring = String.Empty;            string parameters = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
                        // For prefix "P" and channel 5 the macro is "P,5". The payload length that
                        // follows adds the two maximum sizes, 6 + 0, and returns "6".
                        if (subBlockNumber == 7 && parameterNumber == 1)            {                macrostring = string.Format("{0},{1}", prefix, this.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);            }        }        public virtual void GetEPAPayloadLength(ref string payloadLength)        {            ulong length = TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;            payloadLength = string.Format("{0}", length);        }

        /// <summary>
        /// Appends the encoded channel number, passing its maximum size of 6 and its decimal digit
        /// count, for example 2 for channel 12.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {              payload = payload + C1Packet.ConvertNumberToString(this.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, this.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length); 
        }

        /// <summary>
        /// Decodes from position 0 with the same maximum size used for encoding; Convert.ToByte
        /// throws when the parsed number does not fit a byte, and the setter then clamps anything
        /// above 16.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
             int pos = 0;
             this.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, CTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL.TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Turning this off silences both the setters' notification check and OnPropertyChanged
        /// until it is switched back on; with no argument it turns notifications on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Accepts 0..16 inclusive; the clamping in the setter means only values in that range
        /// reach it from there.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(Byte timp014ct_beamforming_speakeroutput_channel_output_channel_number)
        {                        bool valid=true;            if( timp014ct_beamforming_speakeroutput_channel_output_channel_number < 0 || timp014ct_beamforming_speakeroutput_channel_output_channel_number > 16)            {                return false;            }                                    if(timp014ct_beamforming_speakeroutput_channel_output_channel_number % 1 != 0 && timp014ct_beamforming_speakeroutput_channel_output_channel_number != 16)            {                return false;            }            return valid;        }
        protected bool IsValidID(UInt32 id)
        {                        bool valid=true;            if( id < 0 || id > 4294967040)            {                return false;            }                                    if(id % 1 != 0 && id != 4294967040)            {                return false;            }            return valid;        }
        /// <summary>
        /// A label is valid when it is non-null and at most 255 characters long, so the empty
        /// string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {                        bool valid=true;            if( rmrlabel == null || (rmrlabel != null && rmrlabel.Length < 0) ||  (rmrlabel != null && rmrlabel.Length > 255) )            {                return false;            }            return valid;        }
        protected bool IsValidRmrType(String rmrtype)
        {                        bool valid=true;            if( rmrtype == null || (rmrtype != null && rmrtype.Length < 0) ||  (rmrtype != null && rmrtype.Length > 255) )            {                return false;            }            return valid;        }

        /// <summary>
        /// Raises the event only when there is at least one subscriber and notifications are
        /// enabled, so a setter call while they are off leaves no pending notification.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;        protected virtual void OnPropertyChanged(string name)        {            if (this.PropertyChanged != null && this._SendNotification)            {                this.PropertyChanged(this, new PropertyChangedEventArgs(name));            }        }    }}
