/*
 * Holds an expansion serial-number string for a beamforming speaker, with an ID and two Rmr
 * strings, and maps the serial number to and from a fixed 32-character EPA command payload. All
 * values are stored in one private struct and written only through property setters. A setter
 * keeps the old value when the new one fails validation, then raises PropertyChanged unless
 * SetSendNotification(false) turned notifications off. The constructors, SetDefaultValues,
 * SetValues and SetEPACommandPayload all go through those setters. Sub-block number 9 prefixes the
 * config strings, while the per-parameter config and macro builders emit nothing for this block.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace EPATimpProtocol_V8
{
    public class CTIMP014CT_Beamforming_SpeakerEXP : INotifyPropertyChanged
    {
        #region Structures
        /// <summary> 
        /// Structure used to store values for the control
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014CT_Beamforming_SpeakerEXP
        {
            public String TIMP014CT_Beamforming_SpeakerEXP_EXP_SN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        #endregion
        #region Fields
        /// <summary>
        /// Single backing store for all four values; Equals and IsValid read it directly rather
        /// than through the getters.
        /// </summary>
        private STIMP014CT_Beamforming_SpeakerEXP _TIMP014CT_Beamforming_SpeakerEXP;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters raise no PropertyChanged, and OnPropertyChanged checks the flag
        /// again.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        /// <summary> 
        /// Constructor
        /// </summary> 
        public CTIMP014CT_Beamforming_SpeakerEXP()
        {
            // The string members start empty rather than null before SetDefaultValues assigns them
            // through the setters. No handler can be attached yet, so those notifications reach
            // nobody.
            _TIMP014CT_Beamforming_SpeakerEXP.TIMP014CT_Beamforming_SpeakerEXP_EXP_SN = String.Empty;
            _TIMP014CT_Beamforming_SpeakerEXP.RmrLabel = String.Empty;
            _TIMP014CT_Beamforming_SpeakerEXP.RmrType = String.Empty;
            this.SetDefaultValues();
        }
        /// <summary> 
        /// Copy constructor
        /// </summary> 
        public CTIMP014CT_Beamforming_SpeakerEXP(CTIMP014CT_Beamforming_SpeakerEXP timp014ct_beamforming_speakerexp) : this()
        {
            // this() has already applied the defaults. The source values then pass through this
            // instance's setters and are validated again. A null source throws
            // NullReferenceException.
            this.SetValues(timp014ct_beamforming_speakerexp);
        }

        ~CTIMP014CT_Beamforming_SpeakerEXP()
        {
        }

        #region Properties
        /// <summary>
        /// Gets and sets the EXP Serial number
        /// </summary>
        public String TIMP014CT_Beamforming_SpeakerEXP_EXP_SN
        {
            get { return _TIMP014CT_Beamforming_SpeakerEXP.TIMP014CT_Beamforming_SpeakerEXP_EXP_SN; }
            set
            {
                // An unchanged value skips the store, but the notification below still fires, so
                // every assignment raises PropertyChanged while notifications are on.
                if (value != _TIMP014CT_Beamforming_SpeakerEXP.TIMP014CT_Beamforming_SpeakerEXP_EXP_SN)
                {
                    String tmp = value;

                    // Nothing is truncated: a serial longer than 32 characters, or null, is
                    // rejected and the previous serial stays.
                    if (IsValidTIMP014CT_Beamforming_SpeakerEXP_EXP_SN(tmp))
                    {
                        _TIMP014CT_Beamforming_SpeakerEXP.TIMP014CT_Beamforming_SpeakerEXP_EXP_SN = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_SpeakerEXP_EXP_SN");
                }
            }
        }
        /// <summary>
        /// Gets and sets the ID value
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP014CT_Beamforming_SpeakerEXP.ID; }
            set
            {
                if (value != _TIMP014CT_Beamforming_SpeakerEXP.ID)
                {
                    UInt32 tmp = value;

                    // Clamped to the same upper limit IsValidID uses, so the clamped value is
                    // stored.
                    if (tmp > 4294967040)
                        tmp = 4294967040;
                    if (tmp < 0)
                        tmp = 0;
                    if (IsValidID(tmp))
                    {
                        _TIMP014CT_Beamforming_SpeakerEXP.ID = tmp;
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
            get { return _TIMP014CT_Beamforming_SpeakerEXP.RmrLabel; }
            set
            {
                if (value != _TIMP014CT_Beamforming_SpeakerEXP.RmrLabel)
                {
                    String tmp = value;

                    // A null label or one longer than 255 characters keeps the old label; the
                    // notification still fires.
                    if (IsValidRmrLabel(tmp))
                    {
                        _TIMP014CT_Beamforming_SpeakerEXP.RmrLabel = tmp;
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
            get { return _TIMP014CT_Beamforming_SpeakerEXP.RmrType; }
            set
            {
                if (value != _TIMP014CT_Beamforming_SpeakerEXP.RmrType)
                {
                    String tmp = value;

                    // Same rule as RmrLabel: null or more than 255 characters keeps the old type.
                    if (IsValidRmrType(tmp))
                    {
                        _TIMP014CT_Beamforming_SpeakerEXP.RmrType = tmp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter number 1 for the serial number in this block.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerEXP_EXP_SN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// This 32-character width drives both the payload length and the fixed-size read in
        /// SetEPACommandPayload.
        /// </summary>
        public static uint TIMP014CT_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize
        {
            get { return 32; }
        }

        public static uint TIMP014CT_Beamforming_SpeakerEXP_EXP_SN_PropertyID
        {
            get { return 3386; }
        }

        /// <summary>
        /// ID and the Rmr strings have size 0, so only the serial number counts toward the payload
        /// length.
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
            TIMP014CT_Beamforming_SpeakerEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Sets the structure with one from a different asset.
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_SpeakerEXP timp014ct_beamforming_speakerexp)
        {
            // Copies in declaration order, and each assignment raises its own notification on this
            // instance.
            TIMP014CT_Beamforming_SpeakerEXP_EXP_SN = timp014ct_beamforming_speakerexp.TIMP014CT_Beamforming_SpeakerEXP_EXP_SN;
            ID = timp014ct_beamforming_speakerexp.ID;
            RmrLabel = timp014ct_beamforming_speakerexp.RmrLabel;
            RmrType = timp014ct_beamforming_speakerexp.RmrType;
        }

        /// <summary>
        /// Compares to another structure to see if they are the same.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            // Compares the stored struct values field by field, with strings compared by content.
            // A null argument or another type returns false.
            return (other is CTIMP014CT_Beamforming_SpeakerEXP && _TIMP014CT_Beamforming_SpeakerEXP.TIMP014CT_Beamforming_SpeakerEXP_EXP_SN == ((CTIMP014CT_Beamforming_SpeakerEXP)other)._TIMP014CT_Beamforming_SpeakerEXP.TIMP014CT_Beamforming_SpeakerEXP_EXP_SN && _TIMP014CT_Beamforming_SpeakerEXP.ID == ((CTIMP014CT_Beamforming_SpeakerEXP)other)._TIMP014CT_Beamforming_SpeakerEXP.ID && _TIMP014CT_Beamforming_SpeakerEXP.RmrLabel == ((CTIMP014CT_Beamforming_SpeakerEXP)other)._TIMP014CT_Beamforming_SpeakerEXP.RmrLabel && _TIMP014CT_Beamforming_SpeakerEXP.RmrType == ((CTIMP014CT_Beamforming_SpeakerEXP)other)._TIMP014CT_Beamforming_SpeakerEXP.RmrType);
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
            // True if at least one field passes its check. A default instance returns true, since
            // empty strings and ID 0 all pass.
            return (IsValidTIMP014CT_Beamforming_SpeakerEXP_EXP_SN(_TIMP014CT_Beamforming_SpeakerEXP.TIMP014CT_Beamforming_SpeakerEXP_EXP_SN) || IsValidID(_TIMP014CT_Beamforming_SpeakerEXP.ID) || IsValidRmrLabel(_TIMP014CT_Beamforming_SpeakerEXP.RmrLabel) || IsValidRmrType(_TIMP014CT_Beamforming_SpeakerEXP.RmrType));
        }
        /// <summary>
        /// Gets EPA Config String from the structure given some user beginning
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The beginning is sub-block 9 followed by the ID, so ID 5 gives "9,5,". The overload
            // it calls appends nothing, so configString comes back unchanged.
            String configBeginning = String.Format("{0},{1},", (UInt16)9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Gets EPA Config String from the structure given some user beginning
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Gets EPA Config String from the structure
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString; ID 5 gives "9,5".
            configString = String.Format("{0},{1}", (UInt16)9, ID);
        }
        /// <summary>
        /// Gets EPA Macro String from the structure given a prefix and the parameter number and sub block number
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Both switch branches leave macrostring as set here, so every call returns an empty
            // string.
            macrostring = String.Empty;
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 9:
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;

            // 32 + 0 gives "32".
            length += TIMP014CT_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }
        /// <summary>
        /// Gets EPA Command payload from structure
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the serial exactly as stored, with no padding to the 32-character width.
            payload += TIMP014CT_Beamforming_SpeakerEXP_EXP_SN;
        }
        /// <summary>
        /// Sets structure values from EPA Command payload
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int startLength = 0;
            // Reads exactly 32 characters from the start and strips NUL characters from both ends,
            // so "AB12" followed by 28 NULs becomes "AB12". A payload shorter than 32 characters
            // makes Substring throw ArgumentOutOfRangeException, and a null payload throws
            // NullReferenceException.
            TIMP014CT_Beamforming_SpeakerEXP_EXP_SN = payload.Substring(startLength, Convert.ToInt32(TIMP014CT_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize)).Trim('\0');
            startLength += Convert.ToInt32(TIMP014CT_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize);
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Calling with no argument turns notifications back on.
            _SendNotification = send;
        }
        #endregion

        #region Validation
        protected bool IsValidTIMP014CT_Beamforming_SpeakerEXP_EXP_SN(String timp014ct_beamforming_speakerexp_exp_sn)
        {

            bool isValid = true;
            // Null and strings over 32 characters fail; the empty string passes.
            if (timp014ct_beamforming_speakerexp_exp_sn == null || timp014ct_beamforming_speakerexp_exp_sn.Length < 0 || timp014ct_beamforming_speakerexp_exp_sn.Length > 32)
                isValid = false;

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
            // Raises the event only when a handler is attached and notifications are enabled.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
