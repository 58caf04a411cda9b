/*
 * Holds a serial string, a 0-or-1 disable flag, an ID and two free-text fields behind
 * change-notifying properties, and produces group text tagged with 21 plus a fixed-width command
 * payload. Each setter clamps or length-checks the new value, stores it in the private struct only
 * when its IsValid check passes, and then raises PropertyChanged unless notifications are switched
 * off. The constructor sets strings to empty before routing defaults through the same setters, and
 * the copy constructor reuses them through SetValues. SetEPACommandPayload splits an incoming
 * payload into a 32-character serial slot followed by the flag, the layout whose sizes
 * GetEPAPayloadLength reports.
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
    /// Backing store for the five properties. After construction, the validating setters change it,
    /// while Equals reads it directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct STIMP013Bma360_MicEXP
    {
        public string TIMP013Bma360_MicEXP_EXP_SN;
        public byte TIMP013Bma360_MicEXP_EXP_DISABLE;
        public UInt32 ID;
        public string RmrLabel;
        public string RmrType;
    }

    public class CTIMP013Bma360_MicEXP : INotifyPropertyChanged
    {

        /// <summary>
        /// Single store for every value. Its three strings are set to empty in the constructor, so
        /// none is null afterwards.
        /// </summary>
        private STIMP013Bma360_MicEXP _TIMP013Bma360_MicEXP = new STIMP013Bma360_MicEXP();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, setters skip raising PropertyChanged, and OnPropertyChanged checks it again.
        /// </summary>
        protected Boolean _SendNotification = true;

        #region Constructor
        /// <summary>
        /// Strings are set to empty first, then SetDefaultValues assigns defaults through the
        /// setters. Because SetDefaultValues is virtual, an override runs here before any derived
        /// constructor body.
        /// </summary>
        public CTIMP013Bma360_MicEXP()
        {
            _TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_SN = string.Empty;
            _TIMP013Bma360_MicEXP.RmrLabel = string.Empty;
            _TIMP013Bma360_MicEXP.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first, then the values are copied through the setters, so
        /// each is validated and notified. A null argument fails with NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CTIMP013Bma360_MicEXP(CTIMP013Bma360_MicEXP timp013bma360_micexp)
            : this()
        {
            SetValues(timp013bma360_micexp);
        }

        ~CTIMP013Bma360_MicEXP()
        {
        }

        #endregion

        #region Parameter Properties

        public string TIMP013Bma360_MicEXP_EXP_SN
        {
            get
            {
                return _TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_SN;
            }
            set
            {
                if (value != _TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_SN)
                {
                    string newTIMP013Bma360_MicEXP_EXP_SN = value;
                    // A null serial, or one longer than 32 characters, is dropped and the old
                    // value kept without an exception. PropertyChanged still fires.
                    if (IsValidTIMP013Bma360_MicEXP_EXP_SN(newTIMP013Bma360_MicEXP_EXP_SN))
                    {
                        _TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_SN = newTIMP013Bma360_MicEXP_EXP_SN;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Bma360_MicEXP_EXP_SN");
                }
            }
        }

        public byte TIMP013Bma360_MicEXP_EXP_DISABLE
        {
            get
            {
                return _TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_DISABLE;
            }
            set
            {
                if (value != _TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_DISABLE)
                {
                    byte newTIMP013Bma360_MicEXP_EXP_DISABLE = value;
                    // Clamps to the range 0 to 1, so setting 5 stores 1. An equal value skips the
                    // store but still notifies below.
                    if (newTIMP013Bma360_MicEXP_EXP_DISABLE > 0x1 )
                        newTIMP013Bma360_MicEXP_EXP_DISABLE = 0x1;
                    if (newTIMP013Bma360_MicEXP_EXP_DISABLE < 0x0)
                        newTIMP013Bma360_MicEXP_EXP_DISABLE = 0x0;
                    if (IsValidTIMP013Bma360_MicEXP_EXP_DISABLE(newTIMP013Bma360_MicEXP_EXP_DISABLE))
                    {
                        _TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_DISABLE = newTIMP013Bma360_MicEXP_EXP_DISABLE;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Bma360_MicEXP_EXP_DISABLE");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP013Bma360_MicEXP.ID;
            }
            set
            {
                if (value != _TIMP013Bma360_MicEXP.ID)
                {
                    UInt32 newID = value;
                    // Anything above 0xFFFFFF00 is pulled down to it, so 0xFFFFFFFF is stored as
                    // 0xFFFFFF00.
                    if (newID > 0xFFFFFF00)
                        newID = 0xFFFFFF00;
                    if (newID < 0x0)
                        newID = 0x0;
                    if (IsValidID(newID))
                    {
                        _TIMP013Bma360_MicEXP.ID = newID;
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
                return _TIMP013Bma360_MicEXP.RmrLabel;
            }
            set
            {
                if (value != _TIMP013Bma360_MicEXP.RmrLabel)
                {
                    string newRmrLabel = value;
                    // A null label, or one over 255 characters, leaves the current label in place.
                    // Notification still follows.
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _TIMP013Bma360_MicEXP.RmrLabel = newRmrLabel;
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
                return _TIMP013Bma360_MicEXP.RmrType;
            }
            set
            {
                if (value != _TIMP013Bma360_MicEXP.RmrType)
                {
                    string newRmrType = value;
                    // Same rule as RmrLabel: null or more than 255 characters keeps the old value.
                    if (IsValidRmrType(newRmrType))
                    {
                        _TIMP013Bma360_MicEXP.RmrType = newRmrType;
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
        /// The serial is parameter 1 with a 32-character slot, and SetEPACommandPayload cuts
        /// exactly that many characters for it.
        /// </summary>
        public static uint TIMP013Bma360_MicEXP_EXP_SN_ParameterNumber { get { return 1; } }
        public static uint TIMP013Bma360_MicEXP_EXP_SN_MaxParameterSize { get { return 32; } }
        public static uint TIMP013Bma360_MicEXP_EXP_SN_PropertyID { get { return 3596; } }

        /// <summary>
        /// The flag is parameter 2 with a 3-character slot, read from index 32 when parsing.
        /// </summary>
        public static uint TIMP013Bma360_MicEXP_EXP_DISABLE_ParameterNumber { get { return 2; } }
        public static uint TIMP013Bma360_MicEXP_EXP_DISABLE_MaxParameterSize { get { return 3; } }
        public static uint TIMP013Bma360_MicEXP_EXP_DISABLE_PropertyID { get { return 3597; } }

        /// <summary>
        /// ID and the text fields carry parameter number 0 and size 0, so they add nothing to the
        /// payload length and never appear in the command payload.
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
        /// Each assignment goes through its setter and raises PropertyChanged unless notifications
        /// are off.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Bma360_MicEXP_EXP_SN = "";
            TIMP013Bma360_MicEXP_EXP_DISABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters. Values taken from another instance already
        /// satisfy the checks, so they are stored unchanged.
        /// </summary>
        public void SetValues(CTIMP013Bma360_MicEXP timp013bma360_micexp)
        {
            TIMP013Bma360_MicEXP_EXP_SN = timp013bma360_micexp.TIMP013Bma360_MicEXP_EXP_SN;
            TIMP013Bma360_MicEXP_EXP_DISABLE = timp013bma360_micexp.TIMP013Bma360_MicEXP_EXP_DISABLE;
            ID = timp013bma360_micexp.ID;
            RmrLabel = timp013bma360_micexp.RmrLabel;
            RmrType = timp013bma360_micexp.RmrType;
        }

        #endregion

        #region Properties
        #endregion

        #region Methods

        /// <summary>
        /// Compares all five stored fields directly, strings by value, so two separately built
        /// instances with equal values are equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP013Bma360_MicEXP) &&
               (_TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_SN == ((CTIMP013Bma360_MicEXP)other)._TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_SN) &&
               (_TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_DISABLE == ((CTIMP013Bma360_MicEXP)other)._TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_DISABLE) &&
               (_TIMP013Bma360_MicEXP.ID == ((CTIMP013Bma360_MicEXP)other)._TIMP013Bma360_MicEXP.ID) &&
               (_TIMP013Bma360_MicEXP.RmrLabel == ((CTIMP013Bma360_MicEXP)other)._TIMP013Bma360_MicEXP.RmrLabel) &&
               (_TIMP013Bma360_MicEXP.RmrType == ((CTIMP013Bma360_MicEXP)other)._TIMP013Bma360_MicEXP.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            // Check if the current values are valid values.
            return (
                IsValidTIMP013Bma360_MicEXP_EXP_SN(_TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_SN) ||
                IsValidTIMP013Bma360_MicEXP_EXP_DISABLE(_TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_DISABLE) ||
                IsValidID(_TIMP013Bma360_MicEXP.ID) ||
                IsValidRmrLabel(_TIMP013Bma360_MicEXP.RmrLabel) ||
                IsValidRmrType(_TIMP013Bma360_MicEXP.RmrType)
            );
        }        

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "21,ID,", for example 21,42, for ID 42, and passes it to the
            // overload below.
            string configBeginning = string.Format("{0},{1},", (ushort)21, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending. ID 42 gives 21,42.
            configString = string.Format("{0},{1}", (ushort)21, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string blockMacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        }

        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 32 for the serial, plus 3 for the flag, plus 0 for ID gives the text 35.
            uint length = TIMP013Bma360_MicEXP_EXP_SN_MaxParameterSize + TIMP013Bma360_MicEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The serial is appended as stored, with no padding added here, ahead of the flag.
            payload = payload + TIMP013Bma360_MicEXP_EXP_SN;

            // The flag goes to C1Packet with its 3-character maximum and its digit count, which is
            // 1 for both allowed values, 0 and 1.
            payload = payload + C1Packet.ConvertNumberToString(TIMP013Bma360_MicEXP_EXP_DISABLE, TIMP013Bma360_MicEXP_EXP_DISABLE_MaxParameterSize, TIMP013Bma360_MicEXP_EXP_DISABLE.ToString().Length);
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing starts at the beginning of payload, and the index is advanced by hand past
            // the serial before C1Packet continues from it.
            int payloadIndex = 0;

            // String 
            TIMP013Bma360_MicEXP_EXP_SN = payload.Substring(payloadIndex, (int)TIMP013Bma360_MicEXP_EXP_SN_MaxParameterSize).Trim('\0');
            // The serial occupies characters 0 to 31. The Substring above throws
            // ArgumentOutOfRangeException if payload is shorter than 32 characters, and Trim('\0')
            // strips NUL padding at both ends, so AB12 followed by 28 NULs becomes AB12. The index
            // then moves to 32, where the flag starts.
            payloadIndex += (int)TIMP013Bma360_MicEXP_EXP_SN_MaxParameterSize;
 
            // C1Packet reads at most 3 characters from index 32. Convert.ToByte throws for numbers
            // above 255, and a fitting value above 1 is clamped to 1 by the setter.
            TIMP013Bma360_MicEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Bma360_MicEXP_EXP_DISABLE_MaxParameterSize));
 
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
        /// Rejects null and anything over 32 characters. A 32-character slice from
        /// SetEPACommandPayload always fits, even before trimming.
        /// </summary>
        protected Boolean IsValidTIMP013Bma360_MicEXP_EXP_SN(string timp013bma360_micexp_exp_sn)
        {
            Boolean retValue = true;

            if (timp013bma360_micexp_exp_sn == null ||
                timp013bma360_micexp_exp_sn.Length < 0 ||
                timp013bma360_micexp_exp_sn.Length > 0x20) 
            {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Accepts only 0 and 1, the same range the setter clamps to.
        /// </summary>
        protected Boolean IsValidTIMP013Bma360_MicEXP_EXP_DISABLE(byte timp013bma360_micexp_exp_disable)
        {
            Boolean retValue = true;

            if (timp013bma360_micexp_exp_disable < 0x0 ||
                timp013bma360_micexp_exp_disable > 0x1)
            {
                retValue = false;
            }
            else if (timp013bma360_micexp_exp_disable % 0x1 != 0 &&
                timp013bma360_micexp_exp_disable != 0x1)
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

        /// <summary>
        /// Same limits as IsValidRmrLabel: non-null and at most 255 characters.
        /// </summary>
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
