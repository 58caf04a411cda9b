/*
 * Holds a channel number together with an ID and two label strings in a private struct, and
 * renders them as block 11 protocol text. Assignments go through setters that clamp the channel to
 * 0..999, keep a value only if its IsValid… check accepts it, and then raise PropertyChanged while
 * notifications are enabled. The Get… methods build config lines, a macro value, a payload length
 * and a fixed-width payload from the stored channel. SetEPACommandPayload decodes the channel from
 * that payload and stores it through the setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Works like the delay block, but with a single payload parameter and block number 11 instead
    /// of 13.
    /// </summary>
    public class CTIMP013MicrophoneEBUSS : INotifyPropertyChanged
    {
        #region Version
        #endregion

        # region Members
        # region Local
        // Local data struct that is packed for serialization and deserialization
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013MicrophoneEBUSS
        {
            /// <summary>
            /// The setter keeps this within 0 to 999.
            /// </summary>
            public ushort EBUSS_CHAN;
            public uint ID;
            /// <summary>
            /// Starts empty and stays non-null, since the setter refuses null.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }

        // Local Data
        private STIMP013MicrophoneEBUSS _TIMP013MicrophoneEBUSS;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked by each setter and by OnPropertyChanged; SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;
        # endregion
        #endregion
#region Constructors
        // Constructors
        public CTIMP013MicrophoneEBUSS()
        {
            // Sets both strings to empty before the defaults are applied, so neither is ever null.
            _TIMP013MicrophoneEBUSS.RmrLabel = string.Empty;
            _TIMP013MicrophoneEBUSS.RmrType = string.Empty;

            // Defaults are assigned through the setters and get the same clamping and checks as
            // later assignments.
            SetDefaultValues();
        }

        public CTIMP013MicrophoneEBUSS(CTIMP013MicrophoneEBUSS timp013microphoneebuss)
            : this()
        {
            // The source's values pass through this object's setters, so they are clamped,
            // validated and announced one by one.
            SetValues(timp013microphoneebuss);
        }

        // Destructor
        ~CTIMP013MicrophoneEBUSS()
        {
        }
#endregion
#region Properties
        // Properties
        public ushort EBUSS_CHAN
        {
            get { return _TIMP013MicrophoneEBUSS.EBUSS_CHAN; }
            set 
            {
                // An unchanged value skips clamping and storing, but the event below is still
                // raised, as it is when validation rejects the new value.
                if (value != _TIMP013MicrophoneEBUSS.EBUSS_CHAN)
                {
                    ushort newValue = value;

                    // Clamping happens before validation: 1500 is stored as 999 instead of being
                    // refused.
                    if (newValue > 999)
                    {
                        newValue = 999;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidEBUSS_CHAN(newValue))
                    {
                        _TIMP013MicrophoneEBUSS.EBUSS_CHAN = newValue;
                    }
                }

                if (_SendNotification) { OnPropertyChanged("EBUSS_CHAN"); }
            }
        }

        public uint ID
        {
            get { return _TIMP013MicrophoneEBUSS.ID; }
            set 
            {
                if (value != _TIMP013MicrophoneEBUSS.ID)
                {
                    uint newValue = value;

                    // Anything above 4294967040 is pulled down to that value.
                    if (newValue > 4294967040)
                    {
                        newValue = 4294967040;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidID(newValue))
                    {
                        _TIMP013MicrophoneEBUSS.ID = newValue;
                    }
                }

                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013MicrophoneEBUSS.RmrLabel; }
            set 
            {
                // A null value gets past this comparison but fails IsValidRmrLabel, leaving the
                // previous label in place; strings over 255 characters are dropped the same way.
                if (value != _TIMP013MicrophoneEBUSS.RmrLabel)
                {
                    string newValue = value;

                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013MicrophoneEBUSS.RmrLabel = newValue;
                    }
                }

                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType
        {
            get { return _TIMP013MicrophoneEBUSS.RmrType; }
            set 
            {
                if (value != _TIMP013MicrophoneEBUSS.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013MicrophoneEBUSS.RmrType = newValue;
                    }
                }

                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }

         #region Static Properties
        #region EBUSS_CHAN
        /// <summary>
        /// The parameter number appears in each config line after the block number; the size of 5
        /// is the field width used for the payload.
        /// </summary>
        public static uint EBUSS_CHAN_ParameterNumber
        {
            get {return 1;}
        }
        public static uint EBUSS_CHAN_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint EBUSS_CHAN_PropertyID
        {
            get { return 61; }
        }
        #endregion
        #region ID
        /// <summary>
        /// ID and the label strings have size 0, so the payload length comes from the channel
        /// alone.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get {return 0;}
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        #endregion
        #region RmrLabel
        public static uint RmrLabel_ParameterNumber
        {
            get {return 0;}
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        #endregion
        #region RmrType
        public static uint RmrType_ParameterNumber
        {
            get {return 0;}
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
        #endregion
#endregion
#region Helpers
        // Helpers

        public virtual void SetDefaultValues()
        {
            EBUSS_CHAN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP013MicrophoneEBUSS timp013microphoneebuss)
        {
            EBUSS_CHAN = timp013microphoneebuss.EBUSS_CHAN;
            ID = timp013microphoneebuss.ID;
            RmrLabel = timp013microphoneebuss.RmrLabel;
            RmrType = timp013microphoneebuss.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares the private struct fields one by one; string fields are compared by value.
            return (other is CTIMP013MicrophoneEBUSS)
                    && (_TIMP013MicrophoneEBUSS.EBUSS_CHAN == ((CTIMP013MicrophoneEBUSS)other)._TIMP013MicrophoneEBUSS.EBUSS_CHAN)
                    && (_TIMP013MicrophoneEBUSS.ID == ((CTIMP013MicrophoneEBUSS)other)._TIMP013MicrophoneEBUSS.ID)
                    && (_TIMP013MicrophoneEBUSS.RmrLabel == ((CTIMP013MicrophoneEBUSS)other)._TIMP013MicrophoneEBUSS.RmrLabel)
                    && (_TIMP013MicrophoneEBUSS.RmrType == ((CTIMP013MicrophoneEBUSS)other)._TIMP013MicrophoneEBUSS.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidEBUSS_CHAN(_TIMP013MicrophoneEBUSS.EBUSS_CHAN))
                    || (IsValidID(_TIMP013MicrophoneEBUSS.ID))
                    || (IsValidRmrLabel(_TIMP013MicrophoneEBUSS.RmrLabel))
                    || (IsValidRmrType(_TIMP013MicrophoneEBUSS.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 4 this builds the prefix "11,4,", which the overload below places before the
            // channel line.
            string configBeginning = string.Format("{0},{1},", (UInt16)11, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // With ID 4 and channel 12, this appends "11,4,11,1,12" and a CRLF to whatever
            // configString already held.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11, (UInt16)CTIMP013MicrophoneEBUSS.EBUSS_CHAN_ParameterNumber, EBUSS_CHAN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending; ID 4 gives "11,4".
            configString = string.Format("{0},{1}", (UInt16)11, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string baseStr = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Text is produced only for sub-block 11, parameter 1; for example, prefix "P" with
            // channel 12 gives "P,12". Any other pair leaves macrostring empty.
            if (subBlockNumber == 11)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, EBUSS_CHAN);
                        break;
                    default:
                        break;

                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 5 + 0 gives 5, returned as "5".
            UInt32 length = CTIMP013MicrophoneEBUSS.EBUSS_CHAN_MaxParameterSize + CTIMP013MicrophoneEBUSS.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The last argument is the digit count of the channel, for example 2 for channel 12.
            payload += C1Packet.ConvertNumberToString(EBUSS_CHAN, CTIMP013MicrophoneEBUSS.EBUSS_CHAN_MaxParameterSize, EBUSS_CHAN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int location = 0;
            // Reads one field of width 5 from the start of the payload. The decoded number passes
            // through the setter, so values above 999 are clamped and the change is announced.
            EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref location, CTIMP013MicrophoneEBUSS.EBUSS_CHAN_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 999 and rejects anything larger.
        /// </summary>
        protected bool IsValidEBUSS_CHAN(ushort ebuss_chan)
        {
            bool retValue = true;
            if ((ebuss_chan < 0) || (ebuss_chan > 999))
            {
                retValue = false;
            }
            else if ((ebuss_chan % 1 != 0)&&(ebuss_chan != 999))
            {
                retValue = false;
            }
            return retValue;
        }
        
        protected bool IsValidID(UInt32 id)
        {
            bool retValue = true;
            if ((id < 0) || (id > 4294967040))
            {
                retValue = false;
            }
            else if ((id % 1 != 0)&&(id != 4294967040))
            {
                retValue = false;
            }
            return retValue;
        }
        
        /// <summary>
        /// Empty strings are accepted; only null and lengths above 255 fail. IsValidRmrType uses
        /// the same rule.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retValue = true;
            if (rmrlabel == null)
            {
                retValue = false;
            }
            else if ((rmrlabel.Length < 0)||(rmrlabel.Length > 255))
            {
                retValue = false;
            }
            return retValue;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool retValue = true;
            if (rmrtype == null)
            {
                retValue = false;
            }
            else if ((rmrtype.Length < 0)||(rmrtype.Length > 255))
            {
                retValue = false;
            }
            return retValue;
        }
        
#endregion
#region Events
        // Events
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Reading the event into a local keeps the null check and the call on the same
            // delegate, even if subscribers change in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            // The notification switch is checked here as well as in the setters, so it silences
            // every event raised through this method.
            if (handler != null && _SendNotification)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion
    }
}
