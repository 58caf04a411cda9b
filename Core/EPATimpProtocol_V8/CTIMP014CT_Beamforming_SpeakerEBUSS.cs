/*
 * Holds the two EBUSS channel numbers of a beamforming speaker, along with an ID and two free-text
 * Rmr strings. It turns them into EPA config lines, macro strings and a command payload, and reads
 * the payload back. Every value lives in one private struct and changes only through the property
 * setters. Each setter clamps numbers to their limits, drops values that fail the matching IsValid
 * check, then raises PropertyChanged unless SetSendNotification(false) turned notifications off.
 * The constructors, SetDefaultValues, SetValues and SetEPACommandPayload all write through those
 * setters, so they follow the same clamping and notification rules, and the static ParameterNumber
 * and MaxParameterSize values give the parameter numbers and widths used for sub-block 8.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014CT_Beamforming_SpeakerEBUSS : INotifyPropertyChanged
    {
        #region Structures
        /// <summary> 
        /// Structure used to store values for the control
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014CT_Beamforming_SpeakerEBUSS
        {
            public ushort TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN;
            public ushort TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        #endregion
        #region Fields
        /// <summary>
        /// Single backing store for all five values; Equals and IsValid read it directly rather
        /// than through the getters.
        /// </summary>
        private STIMP014CT_Beamforming_SpeakerEBUSS _TIMP014CT_Beamforming_SpeakerEBUSS;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the property setters raise no PropertyChanged; OnPropertyChanged checks the
        /// flag again, so both paths stay silent.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        /// <summary> 
        /// Constructor
        /// </summary> 
        public CTIMP014CT_Beamforming_SpeakerEBUSS()
        {
            // The string members start as empty rather than null before SetDefaultValues runs
            // every member through its setter. No handler can be attached yet, so the
            // notifications those setters raise here reach nobody.
            _TIMP014CT_Beamforming_SpeakerEBUSS.RmrLabel = String.Empty;
            _TIMP014CT_Beamforming_SpeakerEBUSS.RmrType = String.Empty;
            this.SetDefaultValues();
        }
        /// <summary> 
        /// Copy constructor
        /// </summary> 
        public CTIMP014CT_Beamforming_SpeakerEBUSS(CTIMP014CT_Beamforming_SpeakerEBUSS timp014ct_beamforming_speakerebuss) : this()
        {
            // this() has already applied the defaults. Each source value then goes through this
            // instance's setters, so it is clamped and validated again rather than copied raw. A
            // null source throws NullReferenceException when its properties are read.
            this.SetValues(timp014ct_beamforming_speakerebuss);
        }

        ~CTIMP014CT_Beamforming_SpeakerEBUSS()
        {
        }

        #region Properties
        /// <summary>
        /// Gets and sets the EBUSS channel
        /// </summary>
        public UInt16 TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN
        {
            get { return _TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN; }
            set
            {
                // An unchanged value skips clamping and storing, but the notification below still
                // fires, so every assignment raises PropertyChanged while notifications are on.
                if (value != _TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN)
                {
                    UInt16 tmp = value;

                    // Out-of-range input is clamped rather than rejected: assigning 1500 stores
                    // 999. Because 999 is also the validator's upper bound, any clamped value
                    // passes the check below.
                    if (tmp > 999)
                        tmp = 999;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidTIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN(tmp))
                    {
                        _TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN");
                }
            }
        }
        /// <summary>
        /// Gets and sets the EBUSS Reference Channel
        /// </summary>
        public UInt16 TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN
        {
            get { return _TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN; }
            set
            {
                if (value != _TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN)
                {
                    UInt16 tmp = value;

                    // Same clamp as the EBUSS channel: assigning 1000 stores 999.
                    if (tmp > 999)
                        tmp = 999;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidTIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN(tmp))
                    {
                        _TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN");
                }
            }
        }
        /// <summary>
        /// Gets and sets the ID value
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP014CT_Beamforming_SpeakerEBUSS.ID; }
            set
            {
                if (value != _TIMP014CT_Beamforming_SpeakerEBUSS.ID)
                {
                    UInt32 tmp = value;

                    // Values above 4294967040 are clamped down to that limit, which IsValidID also
                    // uses as its upper bound, so the clamped value is stored.
                    if (tmp > 4294967040)
                        tmp = 4294967040;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidID(tmp))
                    {
                        _TIMP014CT_Beamforming_SpeakerEBUSS.ID = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Gets and sets the RmrLabel value
        /// </summary>
        public String RmrLabel
        {
            get { return _TIMP014CT_Beamforming_SpeakerEBUSS.RmrLabel; }
            set
            {
                if (value != _TIMP014CT_Beamforming_SpeakerEBUSS.RmrLabel)
                {
                    String tmp = value;

                    // A null label or one longer than 255 characters fails validation and leaves
                    // the previous label in place; the setter still raises PropertyChanged for it.
                    if (IsValidRmrLabel(tmp))
                    {
                        _TIMP014CT_Beamforming_SpeakerEBUSS.RmrLabel = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Gets and sets the RmrType value
        /// </summary>
        public String RmrType
        {
            get { return _TIMP014CT_Beamforming_SpeakerEBUSS.RmrType; }
            set
            {
                if (value != _TIMP014CT_Beamforming_SpeakerEBUSS.RmrType)
                {
                    String tmp = value;

                    // Same rule as RmrLabel: null or more than 255 characters keeps the old type,
                    // and the notification still fires.
                    if (IsValidRmrType(tmp))
                    {
                        _TIMP014CT_Beamforming_SpeakerEBUSS.RmrType = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter number 1 is the value GetEPAConfigString writes after sub-block 8 and that
        /// GetEPAMacroString matches for the EBUSS channel.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// This width of 5 is used in the payload length sum and passed to the encoding and
        /// decoding of the channel in the command payload.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_PropertyID
        {
            get { return 3384; }
        }

        /// <summary>
        /// Parameter number 2 is the reference channel's slot in the config lines and in the macro
        /// switch.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber
        {
            get { return 2; }
        }

        public static uint TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_PropertyID
        {
            get { return 3385; }
        }

        /// <summary>
        /// ID and the two Rmr strings have parameter number and size 0, so they add nothing to the
        /// payload length and are not part of the command payload.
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

        #region Methods
        /// <summary>
        /// Sets the structure with default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so the defaults are validated and raise PropertyChanged
            // when notifications are on.
            TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = 0;
            TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets the structure with one from a different asset.
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_SpeakerEBUSS timp014ct_beamforming_speakerebuss)
        {
            // Copies in declaration order; each assignment raises its own PropertyChanged on this
            // instance when notifications are on.
            TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = timp014ct_beamforming_speakerebuss.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN;
            TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = timp014ct_beamforming_speakerebuss.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN;
            ID = timp014ct_beamforming_speakerebuss.ID;
            RmrLabel = timp014ct_beamforming_speakerebuss.RmrLabel;
            RmrType = timp014ct_beamforming_speakerebuss.RmrType;
        }

        /// <summary>
        /// Compares to another structure to see if they are the same.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            // Compares the stored struct values of both objects field by field, with strings
            // compared by content through ==. The is test makes a null argument or any other type
            // return false.
            return (other is CTIMP014CT_Beamforming_SpeakerEBUSS && _TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN == ((CTIMP014CT_Beamforming_SpeakerEBUSS)other)._TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN && _TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN == ((CTIMP014CT_Beamforming_SpeakerEBUSS)other)._TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN && _TIMP014CT_Beamforming_SpeakerEBUSS.ID == ((CTIMP014CT_Beamforming_SpeakerEBUSS)other)._TIMP014CT_Beamforming_SpeakerEBUSS.ID && _TIMP014CT_Beamforming_SpeakerEBUSS.RmrLabel == ((CTIMP014CT_Beamforming_SpeakerEBUSS)other)._TIMP014CT_Beamforming_SpeakerEBUSS.RmrLabel && _TIMP014CT_Beamforming_SpeakerEBUSS.RmrType == ((CTIMP014CT_Beamforming_SpeakerEBUSS)other)._TIMP014CT_Beamforming_SpeakerEBUSS.RmrType);
        }
        
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Checks if any fo the fields are valid to be sent
        /// </summary>
        public virtual bool IsValid()
        {
            // Returns true if at least one field passes its check, not only when all of them pass.
            // A freshly constructed instance returns true, since 0 and empty strings all pass.
            return (IsValidTIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN(_TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN) || IsValidTIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN(_TIMP014CT_Beamforming_SpeakerEBUSS.TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN) || IsValidID(_TIMP014CT_Beamforming_SpeakerEBUSS.ID) || IsValidRmrLabel(_TIMP014CT_Beamforming_SpeakerEBUSS.RmrLabel) || IsValidRmrType(_TIMP014CT_Beamforming_SpeakerEBUSS.RmrType));
        }
        /// <summary>
        /// Gets EPA Config String from the structure given some user beginning
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block number 8 followed by the ID, so ID 5 gives "8,5,". The
            // overload below appends one line per channel after it.
            String configBeginning = String.Format("{0},{1},", (UInt16)8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Gets EPA Config String from the structure given some user beginning
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Appends to configString rather than replacing it. With the beginning "8,5,", channel
            // 12 and reference channel 3, the two lines are "8,5,8,1,12" and "8,5,8,2,3", each
            // ending in CR LF.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)1, TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)8, (UInt16)2, TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN);
        }
        /// <summary>
        /// Gets EPA Config String from the structure
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending; ID 5 gives "8,5".
            configString = String.Format("{0},{1}", (UInt16)8, ID);
        }
        /// <summary>
        /// Gets EPA Macro String from the structure given a prefix and the parameter number and sub block number
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Starts empty, so a sub-block other than 8, or a parameter other than 1 or 2, returns
            // an empty string.
            macrostring = String.Empty;
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 8:
                    switch (parameterNumber)
                    {
                        case 1:
                            // Only the prefix and the value are emitted: prefix "M" with channel
                            // 12 gives "M,12".
                            macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN);
                            break;
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN);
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
            uint length = 0;

            // Sums the MaxParameterSize widths: 5 + 5 + 0 gives "10". The Rmr strings are not
            // counted.
            length += TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize;
            length += TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }
        /// <summary>
        /// Gets EPA Command payload from structure
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel and then the reference channel, each with width 5 and its own
            // digit count (12 gives 2). SetEPACommandPayload reads them back in this same order,
            // so the two methods must stay in step.
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN, TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN, TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN.ToString().Length);
        }
        /// <summary>
        /// Sets structure values from EPA Command payload
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            // One offset variable is passed by reference to both reads, so wherever the first read
            // leaves it is where the second read starts.
            int startLength = 0;
            // Convert.ToUInt16 throws if the decoded number does not fit in 0 to 65535. Numbers
            // that fit but exceed 999 are clamped to 999 by the setter. Each assignment raises
            // PropertyChanged when notifications are on.
            TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startLength, TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize));
            TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startLength, TIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Calling with no argument turns notifications back on.
            _SendNotification = send;
        }
        #endregion

        #region Validation
        protected bool IsValidTIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN(UInt16 timp014ct_beamforming_speakerebuss_ebuss_chan)
        {
            bool isValid = true;

            // Accepts 0 to 999 inclusive, the same range the setters clamp to.
            if (timp014ct_beamforming_speakerebuss_ebuss_chan < 0 || timp014ct_beamforming_speakerebuss_ebuss_chan > 999) // Range Information
            {
                isValid = false;
            }
            else if (timp014ct_beamforming_speakerebuss_ebuss_chan % 1 != 0 && timp014ct_beamforming_speakerebuss_ebuss_chan != 999) // Weight Information
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidTIMP014CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN(UInt16 timp014ct_beamforming_speakerebuss_ebuss_ref_chan)
        {
            bool isValid = true;

            if (timp014ct_beamforming_speakerebuss_ebuss_ref_chan < 0 || timp014ct_beamforming_speakerebuss_ebuss_ref_chan > 999) // Range Information
            {
                isValid = false;
            }
            else if (timp014ct_beamforming_speakerebuss_ebuss_ref_chan % 1 != 0 && timp014ct_beamforming_speakerebuss_ebuss_ref_chan != 999) // Weight Information
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            // The upper bound matches the ID setter's clamp, so every clamped ID passes.
            if (id < 0 || id > 4294967040) // Range Information
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040) // Weight Information
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool isValid = true;

            // Null and strings longer than 255 characters fail; the empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion

        #region INotificationInterface

        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when at least one handler is attached and notifications are
            // enabled.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
