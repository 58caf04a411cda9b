/*
 * Keeps a mode byte, an ID and two label strings in a private packed struct. Each value is exposed
 * through a property whose setter clamps it, validates it and then raises PropertyChanged. The
 * mode is serialized for sub-block 5 in three forms: as a comma-separated config line prefixed by
 * the ID, as a macro string, and as a fixed-width command payload that SetEPACommandPayload reads
 * back. The two Rmr strings take part only in defaults, copying, equality and validation.
 * SetSendNotification gates every change event, so callers can silence notifications during bulk
 * updates and turn them back on afterwards.
 */
using System.Collections.Generic;
using System;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP018SRMicrophoneAGC_ALC : INotifyPropertyChanged
    {
        // Attributes
        public byte TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE
        {
            // Values above 1 are clamped to 1 rather than rejected, so assigning 5 stores 1. A
            // changed value is then validated and stored. PropertyChanged is raised whenever
            // notifications are on, even when the assigned value equals the stored one.
            set
            {
                if (value != _TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE)
                {
                    byte lValueTemp = value;
                    if (lValueTemp > 1U)
                        lValueTemp = 1;
                    if (lValueTemp < 0U)
                        lValueTemp = 0;

                    if (IsValidTIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE(lValueTemp))
                        _TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE = lValueTemp;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE");

            }

            get { return _TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE; }
        }

        public UInt32 ID
        {
            set
            {
                // The value is clamped to 4294967040 before validation, so assigning
                // UInt32.MaxValue (4294967295) stores 4294967040.
                if (value != _TIMP018SRMicrophoneAGC_ALC.ID)
                {
                    UInt32 lValueTemp = value;
                    if (lValueTemp > 4294967040U)
                        lValueTemp = 4294967040U;
                    if (lValueTemp < 0U)
                        lValueTemp = 0U;

                    if (IsValidID(lValueTemp))
                        _TIMP018SRMicrophoneAGC_ALC.ID = lValueTemp;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");

            }

            get { return _TIMP018SRMicrophoneAGC_ALC.ID; }
        }

        public String RmrLabel
        {
            set
            {
                // Strings are not clamped. Null, or text longer than 255 characters, fails
                // IsValidRmrLabel and the old value is silently kept, yet the change notification
                // still fires.
                if (value != _TIMP018SRMicrophoneAGC_ALC.RmrLabel)
                {
                    String lValueTemp = value;
                    if (IsValidRmrLabel(lValueTemp))
                        _TIMP018SRMicrophoneAGC_ALC.RmrLabel = lValueTemp;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");

            }

            get { return _TIMP018SRMicrophoneAGC_ALC.RmrLabel; }
        }

        public String RmrType
        {
            set
            {
                // The same rule as RmrLabel: null or over-long text leaves the previous value in
                // place.
                if (value != _TIMP018SRMicrophoneAGC_ALC.RmrType)
                {
                    String lValueTemp = value;
                    if (IsValidRmrType(lValueTemp))
                        _TIMP018SRMicrophoneAGC_ALC.RmrType = lValueTemp;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");

            }

            get { return _TIMP018SRMicrophoneAGC_ALC.RmrType; }
        }


        // Parameter number definitions
        public static UInt32 TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// MaxParameterSize is the field width used for the command payload and summed by
        /// GetEPAPayloadLength. ID and the Rmr strings have a width of 0, so they add nothing to
        /// the payload.
        /// </summary>
        public static UInt32 TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_PropertyID { get { return 1857; } }

        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }

        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        // XML Element constants
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Member variables
        private STIMP018SRMicrophoneAGC_ALC _TIMP018SRMicrophoneAGC_ALC = new STIMP018SRMicrophoneAGC_ALC();

        // Other private variables
        protected bool _SendNotification = true;

        // Constructors
        public CTIMP018SRMicrophoneAGC_ALC()
        {
            // Starts the string fields as empty instead of the struct's default null before the
            // defaults are applied through the setters.
            _TIMP018SRMicrophoneAGC_ALC.RmrLabel = string.Empty;
            _TIMP018SRMicrophoneAGC_ALC.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies through the public setters, so copied
        /// values are clamped, validated and notified like any other assignment. A null argument
        /// throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018SRMicrophoneAGC_ALC(CTIMP018SRMicrophoneAGC_ALC timp018srmicrophoneagc_alc)
            : this()
        {
            SetValues(timp018srmicrophoneagc_alc);
        }

        ~CTIMP018SRMicrophoneAGC_ALC()
        {
        }

        // Default methods
        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters. SetDefaultValues is virtual and is called from the
            // constructor, so an override runs before any derived constructor body.
            TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP018SRMicrophoneAGC_ALC timp018srmicrophoneagc_alc)
        {
            TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE = timp018srmicrophoneagc_alc.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE;
            ID = timp018srmicrophoneagc_alc.ID;
            RmrLabel = timp018srmicrophoneagc_alc.RmrLabel;
            RmrType = timp018srmicrophoneagc_alc.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the four backing fields, with strings compared by value. An object of
            // another type, including null, gives false.
            return other is CTIMP018SRMicrophoneAGC_ALC && _TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE == ((CTIMP018SRMicrophoneAGC_ALC)other)._TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE && _TIMP018SRMicrophoneAGC_ALC.ID == ((CTIMP018SRMicrophoneAGC_ALC)other)._TIMP018SRMicrophoneAGC_ALC.ID && _TIMP018SRMicrophoneAGC_ALC.RmrLabel == ((CTIMP018SRMicrophoneAGC_ALC)other)._TIMP018SRMicrophoneAGC_ALC.RmrLabel && _TIMP018SRMicrophoneAGC_ALC.RmrType == ((CTIMP018SRMicrophoneAGC_ALC)other)._TIMP018SRMicrophoneAGC_ALC.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Combines the field checks with OR, so the result is true as soon as any one field
            // passes.
            return IsValidTIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE(_TIMP018SRMicrophoneAGC_ALC.TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE) || IsValidID(_TIMP018SRMicrophoneAGC_ALC.ID) || IsValidRmrLabel(_TIMP018SRMicrophoneAGC_ALC.RmrLabel) || IsValidRmrType(_TIMP018SRMicrophoneAGC_ALC.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Example: ID 7 gives the prefix "5,7,", and the overload below then appends
            // "5,7,5,1," followed by the mode and CRLF.
            string configBeginning = string.Format("{0},{1},", (UInt16)5, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so several blocks can accumulate into one config
            // string. Each line is the prefix, then sub-block 5, then parameter number 1, then the
            // mode.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_ParameterNumber, TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods, this overwrites configString; for example, ID 7 yields
            // "5,7".
            configString = string.Format("{0},{1}", (UInt16)5, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 5 together with parameter 1 produces output, written as the prefix
            // and the mode (for example "M,1"). Any other pair leaves macrostring empty.
            if (subBlockNumber == 5 && parameterNumber == TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_ParameterNumber) macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE);
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The length is 3 for the mode plus 0 for ID, so payloadLength becomes "3".
            uint length = TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the mode as formatted by C1Packet, passing its 3-character maximum width and
            // the length of its decimal text. SetEPACommandPayload reads the same width back.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE, TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize, TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int stringPosition = 0;
            // Reads one field of width 3 from the start of payload. stringPosition is passed by
            // ref so the reader can move past the field. The parsed number is converted to byte,
            // which throws OverflowException outside 0–255, and the setter then clamps it, so 7
            // becomes 1.
            TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // OnPropertyChanged also checks this flag, so turning it off suppresses every event
            // from the setters until it is turned back on.
            _SendNotification = send;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Nothing is raised when there are no subscribers or notifications are off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Accepts 0 and 1. Because of the setter's clamp, any value that reaches this check from
        /// the setter is already in range.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE(byte timp018srmicrophoneagc_alc_agc_alc_mode)
        {
            bool isValid = true;
            if ((timp018srmicrophoneagc_alc_agc_alc_mode < 0) || (timp018srmicrophoneagc_alc_agc_alc_mode > 1))
            {
                isValid = false;
            }
            else if ((((timp018srmicrophoneagc_alc_agc_alc_mode % 1) != 0) && timp018srmicrophoneagc_alc_agc_alc_mode != 1))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Accepts 0 through 4294967040, the same bound the ID setter clamps to.
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((((id % 1) != 0) && id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool isValid = true;
            // Null, or text of more than 255 characters, is invalid; an empty string passes.
            if (rmrlabel == null || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || ((rmrtype.Length < 0) || (rmrtype.Length > 255)))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// A packed sequential struct that holds every value. Because it is kept in a field, the
        /// setters' member assignments change the stored struct in place rather than a copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018SRMicrophoneAGC_ALC
        {
            public byte TIMP018SRMicrophoneAGC_ALC_AGC_ALC_MODE;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        };
    }
}
