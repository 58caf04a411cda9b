/*
 * Holds one output-channel record, made up of a byte channel number, a uint ID and two strings,
 * all kept in a private sequential struct. Each property setter clamps and validates the incoming
 * value before storing it, then raises PropertyChanged while _SendNotification is set. Static
 * metadata properties give a parameter number, a maximum size and a property ID for each field.
 * The EPA methods turn the channel number into config, group, macro and payload text, using
 * sub-block 7 and parameter 1, and SetEPACommandPayload reads it back through C1Packet.
 */
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL:INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for every property; getters, setters, Equals and the EPA methods
        /// all read or write fields of this one struct value.
        /// </summary>
        private CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.STIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL;

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding
        /// between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL
{
            public byte timp013ct_beamforming_speakeroutput_channel_output_channel_number;
            public uint id;
            public string rmrlabel;
            public string rmrtype;
        }

        /// <summary>
        /// The strings are set to String.Empty before SetDefaultValues, so the setters compare
        /// against a non-null value; PropertyChanged has no subscribers yet, so the defaults raise
        /// no events.
        /// </summary>
        public CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL()
        {
            this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrlabel = String.Empty;
            this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrtype = String.Empty;
            SetDefaultValues();
        }

        public byte TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
        {
            get{return _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.timp013ct_beamforming_speakeroutput_channel_output_channel_number;}
            // A new value is capped at 16, checked, and only then stored; for example, 20 is
            // stored as 16. A value equal to the current one skips this block entirely.
            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.timp013ct_beamforming_speakeroutput_channel_output_channel_number)
                {
                    byte value1 = value;
                    if (value1 > 16)
                        value1 = 16;
                    if (value1 < 0)
                        value1 = 0;

                    if (IsValidTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(value1))
                    {
                        _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.timp013ct_beamforming_speakeroutput_channel_output_channel_number = value1;
                    }
                }
                // The event fires even when the value was unchanged or rejected, so listeners may
                // see repeated notifications.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                }
            }
        }

        public uint ID
        {
            get{return _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.id;}
            // Values above 4294967040 are capped to that limit; for example, 4294967295 is stored
            // as 4294967040.
            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.id)
                {
                    uint value1 = value;
                    if (value1 > 4294967040)
                        value1 = 4294967040;
                    if (value1 < 0)
                        value1 = 0;

                    if (IsValidID(value1))
                    {
                        _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.id = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get{return _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrlabel;}
            // Strings are not trimmed or capped, so a null or a label longer than 255 characters
            // fails IsValidRmrLabel and the previous value stays in place.
            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrlabel)
                {
                    string value1 = value; 
                    if (IsValidRmrLabel(value1))
                    {
                        _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrlabel = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get{return _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrtype;}
            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrtype)
                {
                    string value1 = value; 
                    if (IsValidRmrType(value1))
                    {
                        _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrtype = value1;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Parameter number 1 matches the parameter index 1 written by GetEPAConfigString and
        /// tested by GetEPAMacroString.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Size 6 is the field width passed to C1Packet when the channel number is encoded or
        /// decoded, and it is the whole reported payload length.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            // Each property ID is a high part times 65536 plus a low part, giving 3344 here, 5480
            // for ID, 65538 for RmrLabel and 65539 for RmrType.
            get { return (0*65536)+3344; }
        }

        /// <summary>
        /// ID and the two strings have parameter number 0 and size 0, so they add nothing to the
        /// payload length and are not written into the command payload.
        /// </summary>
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
            get { return (0*65536)+5480; }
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
            get { return (1*65536)+2; }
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
            get { return (1*65536)+3; }
        }


        /// <summary>
        /// Goes through the setters, so defaults are validated and raise notifications when
        /// subscribers exist; because the method is virtual, an override runs from the base
        /// constructor before a derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            this.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies through the setters, so each value is clamped and validated again; a null
        /// argument throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL timp013ct_beamforming_speakeroutput_channel)
        {
            this.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp013ct_beamforming_speakeroutput_channel.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
            this.ID = timp013ct_beamforming_speakeroutput_channel.ID;
            this.RmrLabel = timp013ct_beamforming_speakeroutput_channel.RmrLabel;
            this.RmrType = timp013ct_beamforming_speakeroutput_channel.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all four stored fields match, with the strings compared by
        /// value.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL && this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.timp013ct_beamforming_speakeroutput_channel_output_channel_number == ((CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL) other)._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.timp013ct_beamforming_speakeroutput_channel_output_channel_number	 && this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.id == ((CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL) other)._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.id	 && this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrlabel == ((CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL) other)._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrlabel	 && this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrtype == ((CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL) other)._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrtype	;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            
            return (
                IsValidTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.timp013ct_beamforming_speakeroutput_channel_output_channel_number	) ||
             
                IsValidID(this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.id	) ||
             
                IsValidRmrLabel(this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrlabel	) ||
             
                IsValidRmrType(this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.rmrtype	) ||
             false);
        }

        /// <summary>
        /// Accepts channel numbers from 0 through 16.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp013ct_beamforming_speakeroutput_channel_output_channel_number)
        {
            bool value = true;
            /* Test for non-enum item */
            if ((timp013ct_beamforming_speakeroutput_channel_output_channel_number < 0) ||
                (timp013ct_beamforming_speakeroutput_channel_output_channel_number > 16)) 
            {
                value = false;
            }
            /* Test for enum item */
            else if ((timp013ct_beamforming_speakeroutput_channel_output_channel_number%1 != 0) && (timp013ct_beamforming_speakeroutput_channel_output_channel_number != 16)) 
                value = false;

            return value;
        }

        /// <summary>
        /// Builds the prefix "7,&lt;ID&gt;," and hands it to the overload below; with ID 5 and
        /// channel 3, the text appended is "7,5,7,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
            GetEPAConfigString(configBeginning,ref configString);
        }

        /// <summary>
        /// Appends to configString instead of replacing it, so a caller can gather several lines
        /// into one string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format(
                "{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)7,
                (ushort)1,
                this.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
               );
        }


        /// <summary>
        /// Replaces configString outright with "7,&lt;ID&gt;", for example "7,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format(
            "{0},{1}", 
            (ushort)7,
            ID);

            return;
        }

        /// <summary>
        /// Only sub-block 7 with parameter 1 yields text, as "&lt;prefix&gt;,&lt;channel&gt;", so
        /// prefix "M" with channel 4 gives "M,4"; any other pair leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if ((subBlockNumber == 7) && (parameterNumber == 1))
            {
                macrostring = string.Format(
                 "{0},{1}",
                 prefix,
                (this.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
                );
            }
            

            return;
        }

        /// <summary>
        /// The sum is 6 + 0, so the result is always "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Get the total length of the payload.
            uint payload = TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format(
            "{0}", 
            payload);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The channel number, the width of 6 and the digit count of its decimal text (1 for 3,
            // 2 for 16) go to C1Packet, and the result is appended to payload.
            payload +=  C1Packet.ConvertNumberToString(this.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, this.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
          
        }

        /// <summary>
        /// Decodes one number of width 6 from the start of payload; Convert.ToByte throws if it
        /// lies outside 0..255, and the setter caps 17..255 at 16.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int back = 0;
            this.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref back,TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));

        }

        /// <summary>
        /// Turns notifications on or off; calling it with no argument turns them on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Accepts any ID up to 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool value = true;
            /* Test for non-enum item */
            if ((id < 0) ||
                (id > 4294967040)) 
            {
                value = false;
            }
            /* Test for enum item */
            else if ((id%1 != 0) && (id != 4294967040)) 
                value = false;

            return value;
        }

        /// <summary>
        /// Empty strings pass; null or anything over 255 characters fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValidRmrLabel = true;
            /* Test for non-enum item */
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 0+255))
            {
                isValidRmrLabel = false;
                
            }				

            return isValidRmrLabel;
        }

        /// <summary>
        /// Same rule as RmrLabel: null or more than 255 characters is rejected and empty is
        /// allowed.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValidRmrType = true;
            /* Test for non-enum item */
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 0+255))
            {
                isValidRmrType = false;
                
            }				

            return isValidRmrType;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there are subscribers and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(this.PropertyChanged != null) 
            {
                if (_SendNotification)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        /// <summary>
        /// Runs the parameterless constructor first to set defaults, then copies every field from
        /// the source.
        /// </summary>
        public CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL(CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL timp013ct_beamforming_speakeroutput_channel):this()
        {
            SetValues(timp013ct_beamforming_speakeroutput_channel);
        }

        /// <summary>
        /// Each instance starts with empty lists for unknown XML elements and attributes.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts as true, so setters raise events from construction onward until
        /// SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;

        ~CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL()
        {
        }
    }
}
