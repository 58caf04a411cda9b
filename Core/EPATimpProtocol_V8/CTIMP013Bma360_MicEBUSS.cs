/*
 * Holds a channel number, an ID and two free-text fields behind change-notifying properties, and
 * turns them into comma-separated config, group and macro text tagged with 17, plus a fixed-width
 * command payload. Each setter clamps numbers into range, runs the matching IsValid check, writes
 * to the private struct only on success, and then raises PropertyChanged unless notifications are
 * switched off. Construction first sets the strings to empty, then sends defaults through the same
 * setters. Copying goes through SetValues, so copied values are checked again.
 * SetEPACommandPayload reads the channel back from the start of a payload string, the reverse of
 * GetEPACommandPayload.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Backing store for the four properties. After construction, changes go through the validating
    /// setters, while Equals and GetHashCode read these fields directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct STIMP013Bma360_MicEBUSS
    {
        public UInt16 TIMP013Bma360_MicEBUSS_EBUSS_CHAN;
        public UInt32 ID;
        public string RmrLabel;
        public string RmrType;
    }

    public class CTIMP013Bma360_MicEBUSS : INotifyPropertyChanged
    {

        /// <summary>
        /// Single store for every value. The constructor sets its strings to empty before anything
        /// reads them, so GetHashCode never meets a null string.
        /// </summary>
        private STIMP013Bma360_MicEBUSS _TIMP013Bma360_MicEBUSS = new STIMP013Bma360_MicEBUSS();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, setters skip raising PropertyChanged. OnPropertyChanged checks it again, so
        /// both paths respect it.
        /// </summary>
        protected Boolean _SendNotification = true;

        #region Constructor
        /// <summary>
        /// Strings are set to empty first so the struct never holds null, and SetDefaultValues then
        /// pushes zeros and empty strings through the setters. Because SetDefaultValues is virtual,
        /// an override runs here before any derived constructor body.
        /// </summary>
        public CTIMP013Bma360_MicEBUSS()
        {
            _TIMP013Bma360_MicEBUSS.RmrLabel = string.Empty;
            _TIMP013Bma360_MicEBUSS.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first, then values are copied through the setters, so each
        /// is clamped, validated and notified again. A null argument fails with
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013Bma360_MicEBUSS(CTIMP013Bma360_MicEBUSS timp013bma360_micebuss)
            : this()
        {
            SetValues(timp013bma360_micebuss);
        }

        ~CTIMP013Bma360_MicEBUSS()
        {
        }

        #endregion

        #region Parameter Properties

        public UInt16 TIMP013Bma360_MicEBUSS_EBUSS_CHAN
        {
            get
            {
                return _TIMP013Bma360_MicEBUSS.TIMP013Bma360_MicEBUSS_EBUSS_CHAN;
            }
            set
            {
                // Order is clamp to at most 999 (0x3E7), then validate, then store. For example,
                // 1500 is stored as 999. An equal value skips the store, but the notification
                // below still fires, as it also does for a rejected value.
                if (value != _TIMP013Bma360_MicEBUSS.TIMP013Bma360_MicEBUSS_EBUSS_CHAN)
                {
                    UInt16 newTIMP013Bma360_MicEBUSS_EBUSS_CHAN = value;
                    if (newTIMP013Bma360_MicEBUSS_EBUSS_CHAN > 0x3E7)
                        newTIMP013Bma360_MicEBUSS_EBUSS_CHAN = 0x3E7;
                    if (newTIMP013Bma360_MicEBUSS_EBUSS_CHAN < 0x0)
                        newTIMP013Bma360_MicEBUSS_EBUSS_CHAN = 0x0;
                    if (IsValidTIMP013Bma360_MicEBUSS_EBUSS_CHAN(newTIMP013Bma360_MicEBUSS_EBUSS_CHAN))
                    {
                        _TIMP013Bma360_MicEBUSS.TIMP013Bma360_MicEBUSS_EBUSS_CHAN = newTIMP013Bma360_MicEBUSS_EBUSS_CHAN;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Bma360_MicEBUSS_EBUSS_CHAN");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP013Bma360_MicEBUSS.ID;
            }
            set
            {
                if (value != _TIMP013Bma360_MicEBUSS.ID)
                {
                    UInt32 newID = value;
                    // Anything above 0xFFFFFF00 is pulled down to it, so 0xFFFFFFFF is stored as
                    // 0xFFFFFF00. Every value at or below that limit passes IsValidID.
                    if (newID > 0xFFFFFF00)
                        newID = 0xFFFFFF00;
                    if (newID < 0x0)
                        newID = 0x0;
                    if (IsValidID(newID))
                    {
                        _TIMP013Bma360_MicEBUSS.ID = newID;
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
                return _TIMP013Bma360_MicEBUSS.RmrLabel;
            }
            set
            {
                if (value != _TIMP013Bma360_MicEBUSS.RmrLabel)
                {
                    string newRmrLabel = value;
                    // A null label, or one longer than 255 characters, fails the check and the old
                    // label stays without any exception. PropertyChanged is still raised.
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _TIMP013Bma360_MicEBUSS.RmrLabel = newRmrLabel;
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
                return _TIMP013Bma360_MicEBUSS.RmrType;
            }
            set
            {
                if (value != _TIMP013Bma360_MicEBUSS.RmrType)
                {
                    string newRmrType = value;
                    // Same rule as RmrLabel: null or more than 255 characters leaves the current
                    // value in place.
                    if (IsValidRmrType(newRmrType))
                    {
                        _TIMP013Bma360_MicEBUSS.RmrType = newRmrType;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion

        #region Parameter Attributes
        /// <summary>
        /// The channel is parameter 1, which GetEPAMacroString matches, and takes at most 5
        /// characters, which drive both GetEPAPayloadLength and the payload encoding width.
        /// </summary>
        public static uint TIMP013Bma360_MicEBUSS_EBUSS_CHAN_ParameterNumber { get { return 1; } }
        public static uint TIMP013Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize { get { return 5; } }
        public static uint TIMP013Bma360_MicEBUSS_EBUSS_CHAN_PropertyID { get { return 3581; } }

        /// <summary>
        /// ID and the two text fields have parameter number 0 and size 0, so they add nothing to
        /// the payload length and are never written into the command payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        #endregion

        #region Can Functions

        /// <summary>
        /// Assigns through the setters, so each field raises PropertyChanged unless notifications
        /// are off.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Bma360_MicEBUSS_EBUSS_CHAN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters. Values taken from another instance are
        /// already in range, so they are stored unchanged.
        /// </summary>
        public void SetValues(CTIMP013Bma360_MicEBUSS timp013bma360_micebuss)
        {
            TIMP013Bma360_MicEBUSS_EBUSS_CHAN = timp013bma360_micebuss.TIMP013Bma360_MicEBUSS_EBUSS_CHAN;
            ID = timp013bma360_micebuss.ID;
            RmrLabel = timp013bma360_micebuss.RmrLabel;
            RmrType = timp013bma360_micebuss.RmrType;
        }

        #endregion

        #region Properties
        #endregion

        #region Methods

        /// <summary>
        /// Compares the four stored fields directly, strings by value, so two separately built
        /// instances holding equal values are equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP013Bma360_MicEBUSS) &&
               (_TIMP013Bma360_MicEBUSS.TIMP013Bma360_MicEBUSS_EBUSS_CHAN == ((CTIMP013Bma360_MicEBUSS)other)._TIMP013Bma360_MicEBUSS.TIMP013Bma360_MicEBUSS_EBUSS_CHAN) &&
               (_TIMP013Bma360_MicEBUSS.ID == ((CTIMP013Bma360_MicEBUSS)other)._TIMP013Bma360_MicEBUSS.ID) &&
               (_TIMP013Bma360_MicEBUSS.RmrLabel == ((CTIMP013Bma360_MicEBUSS)other)._TIMP013Bma360_MicEBUSS.RmrLabel) &&
               (_TIMP013Bma360_MicEBUSS.RmrType == ((CTIMP013Bma360_MicEBUSS)other)._TIMP013Bma360_MicEBUSS.RmrType);
        }

        /// <summary>
        /// Combines the fields with the 17 and 31 multiply-add scheme, and unchecked lets the
        /// arithmetic wrap instead of throwing. Example first step: channel 5 gives 17 * 31 + 5 =
        /// 532.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP013Bma360_MicEBUSS.TIMP013Bma360_MicEBUSS_EBUSS_CHAN.GetHashCode();
                hash = hash * 31 + _TIMP013Bma360_MicEBUSS.ID.GetHashCode();
                hash = hash * 31 + _TIMP013Bma360_MicEBUSS.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP013Bma360_MicEBUSS.RmrType.GetHashCode();
                return hash;
            }
        }

        public virtual Boolean IsValid()
        {
            // Check if the current values are valid values.
            return (
                IsValidTIMP013Bma360_MicEBUSS_EBUSS_CHAN(_TIMP013Bma360_MicEBUSS.TIMP013Bma360_MicEBUSS_EBUSS_CHAN) ||
                IsValidID(_TIMP013Bma360_MicEBUSS.ID) ||
                IsValidRmrLabel(_TIMP013Bma360_MicEBUSS.RmrLabel) ||
                IsValidRmrType(_TIMP013Bma360_MicEBUSS.RmrType)
            );
        }        

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "17,ID," from the same 17 that GetEPAMacroString matches as
            // sub-block number, then hands it to the overload below.
            string configBeginning = string.Format("{0},{1},", (ushort)17, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so several blocks can be collected into one string.
            // For example, ID 42 and channel 3 add 17,42,17,1,3 followed by a carriage return and
            // line feed.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)17, (ushort)1, TIMP013Bma360_MicEBUSS_EBUSS_CHAN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString. ID 42 gives 17,42.
            configString = string.Format("{0},{1}", (ushort)17, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any pair other than sub-block 17 with parameter 1 returns an empty
            // string.
            macrostring = string.Empty;
            string blockMacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 17)
            {
                if (parameterNumber == 1)
                {
                    // Example: prefix M and channel 3 give M,3.
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicEBUSS_EBUSS_CHAN);
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 5 for the channel plus 0 for ID, so the result is always the text 5.
            uint length = TIMP013Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes C1Packet the channel, its 5-character maximum and its decimal digit count (3
            // for 999), and appends the result to whatever payload already holds.
            payload = payload + C1Packet.ConvertNumberToString(TIMP013Bma360_MicEBUSS_EBUSS_CHAN, TIMP013Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP013Bma360_MicEBUSS_EBUSS_CHAN.ToString().Length);
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing starts at the beginning of payload. C1Packet takes the index by reference
            // and reads at most 5 characters for the channel.
            int payloadIndex = 0;

            // Convert.ToUInt16 throws if the parsed number does not fit 0 to 65535. A value that
            // fits but exceeds 999 is then clamped to 999 by the setter.
            TIMP013Bma360_MicEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize));
 
        }

        /// <summary>
        /// Turning this off before SetValues or SetDefaultValues silences their per-field events,
        /// and turning it back on does not replay them.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 999. The setter clamps before calling this, so values arriving from
        /// the setter always pass.
        /// </summary>
        protected Boolean IsValidTIMP013Bma360_MicEBUSS_EBUSS_CHAN(UInt16 timp013bma360_micebuss_ebuss_chan)
        {
            Boolean retValue = true;

            if (timp013bma360_micebuss_ebuss_chan < 0x0 ||
                timp013bma360_micebuss_ebuss_chan > 0x3E7)
            {
                retValue = false;
            }
            else if (timp013bma360_micebuss_ebuss_chan % 0x1 != 0 &&
                timp013bma360_micebuss_ebuss_chan != 0x3E7)
            {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Accepts any value up to 0xFFFFFF00.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean retValue = true;

            if (id < 0x0 ||
                id > 0xFFFFFF00)
            {
                retValue = false;
            }
            else if (id % 0x1 != 0 &&
                id != 0xFFFFFF00)
            {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Rejects null and anything over 255 characters. An empty string is accepted.
        /// </summary>
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean retValue = true;

            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 0xFF)
            {
                retValue = false;
            }

            return retValue;
        }

        protected Boolean IsValidRmrType(string rmrtype)
        {
            Boolean retValue = true;

            if (rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 0xFF)
            {
                retValue = false;
            }

            return retValue;
        }
        #endregion
        #region IPropertyNotify
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when there is at least one subscriber and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
