/*
 * Holds one transmit record made of a numeric ID, two strings of up to 255 characters and a nested
 * CTIMP014VoIP_TxLEVEL object, and raises PropertyChanged as values are set. Every public setter
 * checks its value and keeps the old one if the check fails. Construction fills in defaults
 * through those same setters, and the copy constructor then copies a source record over them. The
 * EPA string methods build a prefix from 6 and the ID and pass it to the nested level object.
 * SetSendNotification switches notifications for this object and for that nested object together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014VoIP_Tx : INotifyPropertyChanged
    {
        public const ushort k_IPID = 6;
        #region " Interior classes "
        /// <summary>
        /// Private storage for the three scalar values, kept in one sequential struct with Pack =
        /// 1; it lives inline in this object.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014VoIP_Tx
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        #endregion

        #region " Global declarations "
        private STIMP014VoIP_Tx _TIMP014VoIP_Tx;
        /// <summary>
        /// Created here so the constructor's SetDefaultValues call can reach it before any setter
        /// has run.
        /// </summary>
        private CTIMP014VoIP_TxLEVEL _TIMP014VoIP_TxLEVEL = new CTIMP014VoIP_TxLEVEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Read both by the setters and by OnPropertyChanged; SetSendNotification is the only
        /// method that changes it.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region " Constructors, destructors, initializers "
        public CTIMP014VoIP_Tx() : base()
        {
            // Puts empty strings in place of the null default, so GetHashCode and Equals never see
            // a null string.
            _TIMP014VoIP_Tx.RmrLabel = string.Empty;
            _TIMP014VoIP_Tx.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues overwrites them from the source; a
        /// null source throws when its ID is read.
        /// </summary>
        public CTIMP014VoIP_Tx(CTIMP014VoIP_Tx timp014voip_tx) : this()
        {
            SetValues(timp014voip_tx);
        }

        ~CTIMP014VoIP_Tx()
        {
        }
        #endregion

        #region " Public properties "
        public UInt32 ID
        {
            get
            {
                return _TIMP014VoIP_Tx.ID;
            }
            set
            {
                // PropertyChanged is raised below even when the value is unchanged or rejected,
                // provided notifications are on.
                if (value != _TIMP014VoIP_Tx.ID)
                {
                    uint dbID = value;
                    // Values above 4294967040 are clamped rather than refused; setting 4294967295
                    // stores 4294967040.
                    if (dbID > 4294967040u)
                    {
                        dbID = 4294967040u;
                    }
                    if (dbID < 0)
                    {
                        dbID = 0;
                    }
                    if (IsValidID(dbID))
                    {
                        _TIMP014VoIP_Tx.ID = dbID;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("ID"); }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP014VoIP_Tx.RmrLabel;
            }
            set
            {
                if (value != _TIMP014VoIP_Tx.RmrLabel)
                {
                    string dbRmrLabel = value;
                    // A null string, or one longer than 255 characters, is dropped and the old
                    // label stays; notification still fires.
                    if (IsValidRmrLabel(dbRmrLabel))
                    {
                        _TIMP014VoIP_Tx.RmrLabel = dbRmrLabel;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("RmrLabel"); }
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP014VoIP_Tx.RmrType;
            }
            set
            {
                if (value != _TIMP014VoIP_Tx.RmrType)
                {
                    string dbRmrType = value;
                    // Uses the same rule as RmrLabel: null or more than 255 characters leaves the
                    // stored type unchanged.
                    if (IsValidRmrType(dbRmrType))
                    {
                        _TIMP014VoIP_Tx.RmrType = dbRmrType;
                    }
                }
                if (_SendNotification)
                { OnPropertyChanged("RmrType"); }
            }
        }
        public CTIMP014VoIP_TxLEVEL TIMP014VoIP_TxLEVEL
        {
            get
            {
                return _TIMP014VoIP_TxLEVEL;
            }
            set
            {
                // Stores the given reference as it is, with no copy, no null check and no
                // notification.
                _TIMP014VoIP_TxLEVEL = value;
            }
        }
        #endregion

        #region " EPA Parameter properties "
        /// <summary>
        /// These static parameter properties return fixed constants; only ID_MaxParameterSize is
        /// read in this class, by GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }

        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        #endregion

        #region " Public methods "
        /// <summary>
        /// Routes through the setters, so each default is validated and can raise PropertyChanged;
        /// the level object is reset and then its ID is set to 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP014VoIP_TxLEVEL.SetDefaultValues();
            TIMP014VoIP_TxLEVEL.ID = 1;

        }

        public void SetValues(CTIMP014VoIP_Tx timp014voip_tx)
        {
            ID = timp014voip_tx.ID;
            RmrLabel = timp014voip_tx.RmrLabel;
            RmrType = timp014voip_tx.RmrType;
            // Builds a new level object from the source's level, so the two records never share
            // one nested instance.
            TIMP014VoIP_TxLEVEL = new CTIMP014VoIP_TxLEVEL(timp014voip_tx.TIMP014VoIP_TxLEVEL);

        }
        public override bool Equals(Object other)
        {
            // Compares the stored struct fields directly and hands the nested level comparison to
            // its own Equals.
            return ((other is CTIMP014VoIP_Tx) &&
                    _TIMP014VoIP_Tx.ID == ((CTIMP014VoIP_Tx)other)._TIMP014VoIP_Tx.ID &&
                    _TIMP014VoIP_Tx.RmrLabel == ((CTIMP014VoIP_Tx)other)._TIMP014VoIP_Tx.RmrLabel &&
                    _TIMP014VoIP_Tx.RmrType == ((CTIMP014VoIP_Tx)other)._TIMP014VoIP_Tx.RmrType &&
                    _TIMP014VoIP_TxLEVEL.Equals(((CTIMP014VoIP_Tx)other)._TIMP014VoIP_TxLEVEL));
        }
        public override int GetHashCode()
        {
            // The hash comes from the ID, label and type, so two instances that are Equal give
            // the same hash code.
            unchecked
            {
                int hash = (int)_TIMP014VoIP_Tx.ID;
                hash = hash * 31 + _TIMP014VoIP_Tx.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014VoIP_Tx.RmrType.GetHashCode();
                return hash;
            }
        }
        public virtual bool IsValid()
        {
            // Returns true as soon as any one of the three checks passes.
            return (IsValidID(_TIMP014VoIP_Tx.ID) ||
                    IsValidRmrLabel(_TIMP014VoIP_Tx.RmrLabel) ||
                    IsValidRmrType(_TIMP014VoIP_Tx.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Starts from the literal 6, the same value as k_IPID, and the ID; with ID 12 the
            // prefix is "6,12,".
            string configBeginning = string.Format("{0},{1},", 6, ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP014VoIP_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Empty in this class, so only the level object adds text to configString.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with no trailing comma; ID 12 gives "6,12".
            configString = string.Format("{0},{1}", 6, ID);
        }


        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so sub-block 6 or any number other than 1 returns an empty string.
            macrostring = string.Empty;
            // With prefix "P", sub-block 1 and parameter 2, the level object receives "P,1,2,".
            string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber) {
                case 6: break;
                case 1: 
                    _TIMP014VoIP_TxLEVEL.GetEPAMacroString(macroPrefix, subBlockNumber, parameterNumber, ref macrostring); break;
                default: break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 size = ID_MaxParameterSize;
            // ID_MaxParameterSize is 0, so this always yields "0".
            payloadLength = string.Format("{0}", size);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {

        }
        public virtual void SetEPACommandPayload(string payload)
        {

        }
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            // Passes the same flag to the nested object held at the time of the call.
            _TIMP014VoIP_TxLEVEL.SetSendNotification(send);
        }
        #endregion

        #region " Protected methods "
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Rejects only values above 4294967040, matching the clamp in the ID setter.
            if (id < 0 || id > 4294967040u)
            {
                valid = false;
            }
            else if ((id % 1) != 0 && id != 4294967040u)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        public bool TIMP014VoIP_TxLEVELEquals(CTIMP014VoIP_TxLEVEL other)
        {
            return _TIMP014VoIP_TxLEVEL.Equals(other);
        }
        #endregion

        #region " Interface INotifyPropertyChanged "
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when a handler is attached and notifications are enabled.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
