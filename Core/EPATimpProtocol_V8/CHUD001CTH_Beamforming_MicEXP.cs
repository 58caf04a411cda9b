/*
 * Holds a serial-number string, a disable byte, a 32-bit ID and label and type strings in one
 * packed private struct. Each setter validates, and clamps where numeric, before it stores a
 * value, then raises PropertyChanged. Both constructors run SetDefaultValues, and the copy
 * constructor then copies the source through the same setters. The group-config methods use
 * sub-block number 20. The payload methods write the serial number as a 32-character field padded
 * with NUL characters, then the disable byte through C1Packet, and SetEPACommandPayload reads the
 * two back in the same order at the same offsets.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001CTH_Beamforming_MicEXP : INotifyPropertyChanged
    {
        #region private
        /// <summary>
        /// Sequential layout with 1-byte packing; the string fields are set non-null in the
        /// constructor and are otherwise written only by the setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SHUD001CTH_Beamforming_MicEXP
        {
            public string HUD001CTH_Beamforming_MicEXP_EXP_SN;
            public byte HUD001CTH_Beamforming_MicEXP_EXP_DISABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        SHUD001CTH_Beamforming_MicEXP _HUD001CTH_Beamforming_MicEXP;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked by every setter and by OnPropertyChanged; SetSendNotification is the only method
        /// that changes it.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors
        public CHUD001CTH_Beamforming_MicEXP()
        {
            // Giving all three strings "" before SetDefaultValues runs means its "" assignments
            // find no change and only raise notifications.
            _HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_SN = string.Empty;
            _HUD001CTH_Beamforming_MicEXP.RmrLabel = string.Empty;
            _HUD001CTH_Beamforming_MicEXP.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first, then each source field is copied through its setter, so the
        /// copy is validated again and raises events; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public CHUD001CTH_Beamforming_MicEXP(CHUD001CTH_Beamforming_MicEXP hud001cth_beamforming_micexp)
            : this()
        {
            SetValues(hud001cth_beamforming_micexp);
        }

        ~CHUD001CTH_Beamforming_MicEXP()
        {
        }
        #endregion

        #region Properties
        public string HUD001CTH_Beamforming_MicEXP_EXP_SN
        {
            set
            {
                // The serial number is not clamped: a 40-character value fails the validator and
                // the old value stays, while a 32-character value is stored as is.
                if (value != _HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_SN)
                {
                    string hud001cth_beamforming_micexp_exp_sn = value;
                    if (IsValidHUD001CTH_Beamforming_MicEXP_EXP_SN(hud001cth_beamforming_micexp_exp_sn))
                    {
                        _HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_SN = hud001cth_beamforming_micexp_exp_sn;
                    }
                }
                // Raised whether or not the value was stored, including for rejected or unchanged
                // input.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicEXP_EXP_SN");
                }
            }
            get { return _HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_SN; }
        }
        
        public byte HUD001CTH_Beamforming_MicEXP_EXP_DISABLE
        {
            set
            {
                if (value != _HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_DISABLE)
                {
                    byte hud001cth_beamforming_micexp_exp_disable = value;
                    // Anything above 1 is clamped to 1, so setting 5 stores 1; the stored byte is
                    // always 0 or 1.
                    if (hud001cth_beamforming_micexp_exp_disable > 1)
                    {
                        hud001cth_beamforming_micexp_exp_disable = 1;
                    }
                    if (hud001cth_beamforming_micexp_exp_disable < 0)
                    {
                        hud001cth_beamforming_micexp_exp_disable = 0;
                    }
                    if (IsValidHUD001CTH_Beamforming_MicEXP_EXP_DISABLE(hud001cth_beamforming_micexp_exp_disable))
                    {
                        _HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_DISABLE = hud001cth_beamforming_micexp_exp_disable;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicEXP_EXP_DISABLE");
                }
            }
            get { return _HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_DISABLE; }
        }
        
        public UInt32 ID
        {
            set
            {
                if (value != _HUD001CTH_Beamforming_MicEXP.ID)
                {
                    UInt32 id = value;
                    // Values above 4294967040 are clamped to it before validation, so 4294967295
                    // is stored as 4294967040.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    if (IsValidID(id))
                    {
                        _HUD001CTH_Beamforming_MicEXP.ID = id;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
            get { return _HUD001CTH_Beamforming_MicEXP.ID; }
        }
        
        public string RmrLabel
        {
            set
            {
                // A null label or one longer than 255 characters is rejected and the old label
                // stays, but PropertyChanged still fires.
                if (value != _HUD001CTH_Beamforming_MicEXP.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _HUD001CTH_Beamforming_MicEXP.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
            get { return _HUD001CTH_Beamforming_MicEXP.RmrLabel; }
        }
        
        public string RmrType
        {
            set
            {
                if (value != _HUD001CTH_Beamforming_MicEXP.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _HUD001CTH_Beamforming_MicEXP.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
            get { return _HUD001CTH_Beamforming_MicEXP.RmrType; }
        }
        #endregion

        #region Static Properties
        /// <summary>
        /// The widths here set the payload layout: 32 characters for the serial number and 3 for
        /// the disable byte.
        /// </summary>
        public static UInt32 HUD001CTH_Beamforming_MicEXP_EXP_SN_ParameterNumber { get { return 1; } }
        public static UInt32 HUD001CTH_Beamforming_MicEXP_EXP_SN_MaxParameterSize { get { return 32; } }
        public static UInt32 HUD001CTH_Beamforming_MicEXP_EXP_SN_PropertyID { get { return 4143; } }
        
        public static UInt32 HUD001CTH_Beamforming_MicEXP_EXP_DISABLE_ParameterNumber { get { return 2; } }
        public static UInt32 HUD001CTH_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize { get { return 3; } }
        public static UInt32 HUD001CTH_Beamforming_MicEXP_EXP_DISABLE_PropertyID { get { return 4144; } }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have width zero and are not part of the command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Methods
        
        /// <summary>
        /// Virtual and called from the constructor, so an override runs before a derived
        /// constructor's body; no listeners can be attached at that point.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001CTH_Beamforming_MicEXP_EXP_SN = "";
            HUD001CTH_Beamforming_MicEXP_EXP_DISABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies in declaration order through the setters; each assignment can raise its own
        /// PropertyChanged event.
        /// </summary>
        public void SetValues(CHUD001CTH_Beamforming_MicEXP hud001cth_beamforming_micexp)
        {
            HUD001CTH_Beamforming_MicEXP_EXP_SN = hud001cth_beamforming_micexp.HUD001CTH_Beamforming_MicEXP_EXP_SN;
            HUD001CTH_Beamforming_MicEXP_EXP_DISABLE = hud001cth_beamforming_micexp.HUD001CTH_Beamforming_MicEXP_EXP_DISABLE;
            ID = hud001cth_beamforming_micexp.ID;
            RmrLabel = hud001cth_beamforming_micexp.RmrLabel;
            RmrType = hud001cth_beamforming_micexp.RmrType;
        }

        /// <summary>
        /// Compares all five stored fields; the strings are compared by content with ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CHUD001CTH_Beamforming_MicEXP) && (_HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_SN == ((CHUD001CTH_Beamforming_MicEXP)other)._HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_SN) && (_HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_DISABLE == ((CHUD001CTH_Beamforming_MicEXP)other)._HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_DISABLE) && (_HUD001CTH_Beamforming_MicEXP.ID == ((CHUD001CTH_Beamforming_MicEXP)other)._HUD001CTH_Beamforming_MicEXP.ID) && (_HUD001CTH_Beamforming_MicEXP.RmrLabel == ((CHUD001CTH_Beamforming_MicEXP)other)._HUD001CTH_Beamforming_MicEXP.RmrLabel) && (_HUD001CTH_Beamforming_MicEXP.RmrType == ((CHUD001CTH_Beamforming_MicEXP)other)._HUD001CTH_Beamforming_MicEXP.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// True when at least one field passes its validator.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidHUD001CTH_Beamforming_MicEXP_EXP_SN(_HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_SN)) || (IsValidHUD001CTH_Beamforming_MicEXP_EXP_DISABLE(_HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_DISABLE)) || (IsValidID(_HUD001CTH_Beamforming_MicEXP.ID)) || (IsValidRmrLabel(_HUD001CTH_Beamforming_MicEXP.RmrLabel)) || (IsValidRmrType(_HUD001CTH_Beamforming_MicEXP.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 the prefix passed on is "20,7,".
            string configBeginning = String.Format("{0},{1},", (UInt16)20, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString: ID 7 gives "20,7".
            configString = String.Format("{0},{1}", (UInt16)20, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 20 && parameterNumber != 1)
            {
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Calculate payload length
            UInt32 PayloadLength = (HUD001CTH_Beamforming_MicEXP_EXP_SN_MaxParameterSize + HUD001CTH_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = String.Format("{0}", PayloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // EXP_SN
            payload += HUD001CTH_Beamforming_MicEXP_EXP_SN.PadRight((int)HUD001CTH_Beamforming_MicEXP_EXP_SN_MaxParameterSize, '\0');
            // EXP_DISABLE
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicEXP_EXP_DISABLE, HUD001CTH_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize, HUD001CTH_Beamforming_MicEXP_EXP_DISABLE.ToString().Length);
        }
        /// <summary>
        /// Reads the fields in the order GetEPACommandPayload writes them; a payload shorter than
        /// 32 characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int currentIndex = 0;
            // EXP_SN
            HUD001CTH_Beamforming_MicEXP_EXP_SN = payload.Substring(currentIndex, 32).Trim('\0');
            // Substring does not move the index, so it is moved past the 32-character field here
            // before the number is parsed.
            currentIndex += 32;
            // EXP_DISABLE
            HUD001CTH_Beamforming_MicEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001CTH_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Validators
        /// <summary>
        /// Null is rejected, an empty serial number is accepted, and one longer than 32 characters
        /// is rejected, matching the payload field width.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicEXP_EXP_SN(string hud001cth_beamforming_micexp_exp_sn)
        {
            bool isvalid = true;
            if (hud001cth_beamforming_micexp_exp_sn == null)
            {
                isvalid = false;
            }
            else if (hud001cth_beamforming_micexp_exp_sn.Length < 0 || hud001cth_beamforming_micexp_exp_sn.Length > 32)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Accepts only 0 and 1, which is what the setter's clamping leaves.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicEXP_EXP_DISABLE(byte hud001cth_beamforming_micexp_exp_disable)
        {
            bool isvalid = true;
            if (hud001cth_beamforming_micexp_exp_disable < 0 || hud001cth_beamforming_micexp_exp_disable > 1)
            {
                isvalid = false;
            }
            else if (hud001cth_beamforming_micexp_exp_disable % 1 != 0 && hud001cth_beamforming_micexp_exp_disable != 1)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Accepts any value up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isvalid = true;
            if (id < 0 || id > 4294967040)
            {
                isvalid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Rejects null and labels over 255 characters; an empty label passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
            if (rmrlabel == null)
            {
                isvalid = false;
            }
            else if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Rejects null and types over 255 characters; an empty type passes.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isvalid = true;
            if (rmrtype == null)
            {
                isvalid = false;
            }
            else if (rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }
        #endregion
        #region Notifications
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks for subscribers and for the flag, so subclass calls also stay silent after
        /// SetSendNotification(false).
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion
    }
}
