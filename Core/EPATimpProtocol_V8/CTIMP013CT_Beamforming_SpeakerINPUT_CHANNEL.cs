/*
 * Wraps one beamforming speaker input channel setting (a channel number, an ID, and two label
 * strings) as a change-notifying object and converts it to and from comma-separated config, macro
 * and payload text. All values live in one private struct. The public property setters are the
 * only write path, and they clamp and validate before storing. SetValues, SetDefaultValues and
 * SetEPACommandPayload all go through those setters, so their input gets the same limits. The EPA
 * string builders read through the properties and pair the channel number with sub-block 6 and
 * parameter 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the four stored values; Equals and GetHashCode read these fields directly rather
        /// than through the properties.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013CT_Beamforming_SpeakerINPUT_CHANNEL
        {
            public byte TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// When false, the setters still store values but raise no PropertyChanged events;
        /// SetSendNotification toggles it.
        /// </summary>
        protected bool _SendNotification = true;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        private STIMP013CT_Beamforming_SpeakerINPUT_CHANNEL _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL;
        public CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL()
        {
            // The struct's string fields start as null, so they are set to empty here before any
            // setter runs. Because the validators reject null, the setters can never put null
            // back, and GetHashCode can call GetHashCode on both strings.
            _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, then copies the source through the setters, so
        /// copied values are clamped and validated again; no handlers can be attached yet, so no
        /// events fire.
        /// </summary>
        public CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL(CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL timp013ct_beamforming_speakerinput_channel):
            this()
        {
            this.SetValues(timp013ct_beamforming_speakerinput_channel);
        }
        ~CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL()
        {
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only if a handler is attached and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        public byte TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }
            // The value is clamped to 16, then validated, then stored; for example, setting 20
            // stores 16. PropertyChanged is raised whenever notifications are on, even if the
            // value was equal to the old one.
            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte newValue = value;
                    if (newValue > 16) newValue = 16; 
                    if (newValue < 0) newValue = 0; 

                    if (IsValidTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(newValue))
                    {
						_TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.ID;
            }
            // Values above 4294967040 are clamped to it before validation. The change event is
            // raised even when the value is unchanged.
            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.ID)
                {
                    uint newValue = value;
                    if (newValue > 4294967040) newValue = 4294967040; 
                    if (newValue < 0) newValue = 0; 

                    if (IsValidID(newValue))
                    {
						_TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.ID = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel;
            }
            // A null value or one longer than 255 characters fails IsValidRmrLabel, so the old
            // label is kept silently, but PropertyChanged is still raised.
            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel)
                {
                    string newValue = value;

                    if (IsValidRmrLabel(newValue))
                    {
						_TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType;
            }
            // Same rules as RmrLabel: null or over 255 characters leaves the stored type
            // unchanged.
            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue))
                    {
						_TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType = newValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// ParameterNumber 1 and MaxParameterSize 6 are the numbers the payload and macro builders
        /// below rely on for the channel number; the ID, label and type have zero sizes and so add
        /// nothing to the payload length.
        /// </summary>
        public static uint TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber { get { return 1;}}
        public static uint TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize { get { return 6;}}
        public static uint TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID { get { return 3343;}}
        public static uint ID_ParameterNumber { get { return 0;}}
        public static uint ID_MaxParameterSize { get { return 0;}}
        public static uint ID_PropertyID { get { return 5480;}}
        public static uint RmrLabel_ParameterNumber { get { return 0;}}
        public static uint RmrLabel_MaxParameterSize { get { return 0;}}
        public static uint RmrLabel_PropertyID { get { return 65538;}}
        public static uint RmrType_ParameterNumber { get { return 0;}}
        public static uint RmrType_MaxParameterSize { get { return 0;}}
        public static uint RmrType_PropertyID { get { return 65539;}}
        /// <summary>
        /// Assigns through the setters, so each assignment may raise PropertyChanged when
        /// notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies one property at a time, so a listener may see a mix of old and new values between
        /// assignments; disable notifications first to avoid that.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL timp013ct_beamforming_speakerinput_channel)
        {
            TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp013ct_beamforming_speakerinput_channel.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp013ct_beamforming_speakerinput_channel.ID;
            RmrLabel = timp013ct_beamforming_speakerinput_channel.RmrLabel;
            RmrType = timp013ct_beamforming_speakerinput_channel.RmrType;

        }
        /// <summary>
        /// Strings are compared by value with ==, and all four stored fields must match.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                other is CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL &&
                this._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER &&
                this._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.ID == ((CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.ID &&
                this._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel == ((CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel &&
                this._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType == ((CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL)other)._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType          );
        }
        /// <summary>
        /// Combines the same four fields that Equals compares, using the 17/31 multiply-add scheme,
        /// so equal objects hash equally; unchecked lets the multiplication wrap instead of
        /// throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.GetHashCode();
                hash = hash * 31 + _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.ID.GetHashCode();
                hash = hash * 31 + _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType.GetHashCode();
                return hash;
            }
        }
        public virtual bool IsValid()
        {
            if (IsValidTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
                IsValidID(_TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.ID) ||
                IsValidRmrLabel(_TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrLabel) ||
                IsValidRmrType(_TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.RmrType) )
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Builds the prefix "6,&lt;ID&gt;," and passes it to the overload; with ID 42 and channel
        /// 3, the text "6,42,6,1,3\r\n" is appended to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so callers can collect several lines in one string; the 6
        /// and 1 are the sub-block and the channel number's ParameterNumber.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format ("{0}{1},{2},{3}\r\n",configBeginning,(ushort)6,(ushort)1,TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);

        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString; with ID 42 it becomes "6,42".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",(ushort)6, ID);

            
        }

        /// <summary>
        /// The result is cleared first, so any sub-block or parameter other than 6/1 yields an
        /// empty string; for 6/1 with prefix "P" and channel 3 it gives "P,3".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 6 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}",prefix,TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }
        /// <summary>
        /// Sums the max sizes, 6 + 0 = 6, so the result is always "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);

        }
        /// <summary>
        /// Passes the channel number, its field width of 6 and the length of its decimal text (e.g.
        /// 12 gives 2) to C1Packet, and appends the result to payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);

        }
        /// <summary>
        /// Reads only the channel number, starting at position 0 with width 6; Convert.ToByte
        /// throws OverflowException if the parsed number is outside 0–255, and the setter then
        /// clamps anything above 16 to 16.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int currentBytePosition = 0;
            TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentBytePosition, TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));



        }
        /// <summary>
        /// Call with false before bulk updates such as SetValues and with true afterward; turning
        /// it back on does not replay the skipped events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts channel numbers from 0 to 16 inclusive.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp013ct_beamforming_speakerinput_channel_input_channel_number)
        {
            bool success = true;
            if (timp013ct_beamforming_speakerinput_channel_input_channel_number < 0 || timp013ct_beamforming_speakerinput_channel_input_channel_number > 16)
            {
                success = false;
            }
            else if (timp013ct_beamforming_speakerinput_channel_input_channel_number % 1 != 0 && timp013ct_beamforming_speakerinput_channel_input_channel_number != 16)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// Accepts IDs up to 4294967040 inclusive, the same limit the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool success = true;
            if (id < 0 || id > 4294967040)
            {
                success = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// An empty label is valid, and so is a label of exactly 255 characters; null or anything
        /// longer is rejected.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool success = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                success = false;
            }
            return success;
        }
        /// <summary>
        /// Uses the same null and 255-character limits as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool success = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                success = false;
            }
            return success;
        }
    }
}
