/*
 * Holds one beamforming microphone input-channel setting (a channel number kept within 0..16, a
 * numeric ID and two text fields) and turns it into the comma-separated text used for protocol
 * config, macro and payload strings. Every value is written through a property setter that clamps,
 * validates and then raises PropertyChanged unless notifications are switched off. The
 * constructors, SetValues and SetEPACommandPayload all go through that same path. Only the channel
 * number is encoded into or decoded from the command payload, while ID supplies the config prefix.
 * Config strings are appended to the caller's string, but group and macro strings replace it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014CT_Beamforming_MicINPUT_CHANNEL : INotifyPropertyChanged
    {
        #region Internal Structure

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding
        /// between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014CT_Beamforming_MicINPUT_CHANNEL
        {
            public byte TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;

        }

        #endregion

        #region Internal Data

        /// <summary>
        /// Backing store for all four properties; the property getters read it directly and the
        /// setters write into it.
        /// </summary>
        private STIMP014CT_Beamforming_MicINPUT_CHANNEL _TIMP014CT_Beamforming_MicINPUT_CHANNEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch checked both by every setter and by OnPropertyChanged, so turning it off
        /// silences all change events.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Constructors and Destructors

        public CTIMP014CT_Beamforming_MicINPUT_CHANNEL()
        {
            // Starts both strings as empty instead of null. SetDefaultValues then finds "" equal
            // to the current value and skips the assignment.
            _TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: defaults are applied first, then each value is copied through the
        /// setters. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014CT_Beamforming_MicINPUT_CHANNEL(CTIMP014CT_Beamforming_MicINPUT_CHANNEL timp014ct_beamforming_micinput_channel)
            : this()
        {
            SetValues(timp014ct_beamforming_micinput_channel);
        }

        ~CTIMP014CT_Beamforming_MicINPUT_CHANNEL()
        {
        }

        #endregion

        #region Properties

        public byte TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return _TIMP014CT_Beamforming_MicINPUT_CHANNEL.TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }

            // Out-of-range values are clamped instead of rejected, so assigning 200 stores 16.
            // PropertyChanged is raised even when the value did not change or was not stored.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicINPUT_CHANNEL.TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte correctTIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value;

                    if (16 < correctTIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                    {
                        correctTIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 16;
                    }
                    if (0 > correctTIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                    {
                        correctTIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
                    }


                    // The clamp has already brought the value into range, so this check accepts
                    // it.
                    if (IsValidTIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(correctTIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
                    {
                        _TIMP014CT_Beamforming_MicINPUT_CHANNEL.TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = correctTIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }

            }
        }
        public uint ID
        {
            get { return _TIMP014CT_Beamforming_MicINPUT_CHANNEL.ID; }

            // Values above 4294967040 are clamped to that limit before validation, so setting
            // uint.MaxValue stores 4294967040.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicINPUT_CHANNEL.ID)
                {
                    uint correctID = value;

                    if (4294967040 < correctID)
                    {
                        correctID = 4294967040;
                    }
                    if (0 > correctID)
                    {
                        correctID = 0;
                    }


                    if (IsValidID(correctID))
                    {
                        _TIMP014CT_Beamforming_MicINPUT_CHANNEL.ID = correctID;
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
            get { return _TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrLabel; }

            // A null string or one longer than 255 characters fails validation, and the previous
            // label is kept. The change notification still fires.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrLabel)
                {
                    string correctRmrLabel = value;



                    if (IsValidRmrLabel(correctRmrLabel))
                    {
                        _TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrLabel = correctRmrLabel;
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
            get { return _TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrType; }

            // Follows the same rule as RmrLabel: null or more than 255 characters leaves the old
            // value in place.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrType)
                {
                    string correctRmrType = value;



                    if (IsValidRmrType(correctRmrType))
                    {
                        _TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrType = correctRmrType;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }

            }
        }

        public static uint TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Field width of the channel number in the command payload. GetEPACommandPayload,
        /// SetEPACommandPayload and GetEPAPayloadLength all use it.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 3165; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Zero width means ID adds nothing to the payload length.
        /// </summary>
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

        #endregion
        #region Behaviors

        /// <summary>
        /// Resets through the setters, so each assignment raises a notification when notifications
        /// are enabled.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the same clamping and validation apply to
        /// the copied values.
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_MicINPUT_CHANNEL timp014ct_beamforming_micinput_channel)
        {
            TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp014ct_beamforming_micinput_channel.TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            ID = timp014ct_beamforming_micinput_channel.ID;
            RmrLabel = timp014ct_beamforming_micinput_channel.RmrLabel;
            RmrType = timp014ct_beamforming_micinput_channel.RmrType;
        }

        /// <summary>
        /// Compares all four backing fields by value. The strings use ordinal == comparison, and
        /// any object of another type is unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            bool areEqual = false;

            if (other is CTIMP014CT_Beamforming_MicINPUT_CHANNEL)
            {
                areEqual =
                    (_TIMP014CT_Beamforming_MicINPUT_CHANNEL.TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP014CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP014CT_Beamforming_MicINPUT_CHANNEL.TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                    &&
                    (_TIMP014CT_Beamforming_MicINPUT_CHANNEL.ID == ((CTIMP014CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP014CT_Beamforming_MicINPUT_CHANNEL.ID)
                    &&
                    (_TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrLabel == ((CTIMP014CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrLabel)
                    &&
                    (_TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrType == ((CTIMP014CT_Beamforming_MicINPUT_CHANNEL)other)._TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrType);
            }
            return areEqual;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Fields are combined with ||, so the result is true as soon as any one field passes its
        /// check.
        /// </summary>
        public virtual bool IsValid()
        {
            bool valid =
                IsValidTIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP014CT_Beamforming_MicINPUT_CHANNEL.TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                || IsValidID(_TIMP014CT_Beamforming_MicINPUT_CHANNEL.ID)
                || IsValidRmrLabel(_TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrLabel)
                || IsValidRmrType(_TIMP014CT_Beamforming_MicINPUT_CHANNEL.RmrType);

            return valid;
        }

        /// <summary>
        /// Builds the prefix "9,&lt;ID&gt;," and delegates to the overload. For example, ID 5 with
        /// channel 3 appends "9,5,9,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line of the form prefix, 9, 1, channel number. A caller can
        /// pass its own prefix to nest this line under a different block.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            CTIMP014CT_Beamforming_MicINPUT_CHANNEL _property = this;
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)1, _property.TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
        }

        /// <summary>
        /// Overwrites configString instead of appending, producing just "9,&lt;ID&gt;" with no
        /// trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)9, ID);
        }

        /// <summary>
        /// Clears the output first, so any sub-block and parameter pair other than 9 and 1 yields
        /// an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 9 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
            }
        }

        /// <summary>
        /// Sums the field widths: 6 for the channel number plus 0 for ID gives "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint epaPayloadLength = TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", epaPayloadLength);
        }

        /// <summary>
        /// Appends the channel number encoded by C1Packet to the existing payload. It passes the
        /// value, the 6-character field width and the value's own decimal digit count.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            CTIMP014CT_Beamforming_MicINPUT_CHANNEL _property = this;

            // TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
            payload += C1Packet.ConvertNumberToString(_property.TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER,
                TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, _property.TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Decodes from the start of the payload, reading the 6-character field for the channel
        /// number. The index is local, so nothing else in the payload is consumed here.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            CTIMP014CT_Beamforming_MicINPUT_CHANNEL _property = this;

            int payloadIndex = 0;

            // TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
            _property.TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex,
                TIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Lets callers batch several assignments silently. Any events suppressed while it is off
        /// are not replayed when it is turned back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        /// <summary>
        /// Accepts 0 through 16 inclusive. The setter uses this after clamping, and IsValid uses it
        /// on the stored value.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp014ct_beamforming_micinput_channel_input_channel_number)
        {
            bool valid = true;
            if (timp014ct_beamforming_micinput_channel_input_channel_number < 0 || timp014ct_beamforming_micinput_channel_input_channel_number > 16)
            {
                valid = false;
            }
            else if ((timp014ct_beamforming_micinput_channel_input_channel_number % 1) != 0 && (timp014ct_beamforming_micinput_channel_input_channel_number != 16))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts any uint up to 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id % 1) != 0 && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Rejects null and anything longer than 255 characters; an empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }



        #endregion
        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled. During
        /// construction no handler can be attached yet, so no events are delivered.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
