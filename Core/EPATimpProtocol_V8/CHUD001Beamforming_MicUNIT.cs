/*
 * Holds three short text fields (UNIT_MODEL, UNIT_SN and UNIT_PCB_NUMBER) with an ID and two
 * labels, and packs the three text fields into a fixed-width command payload for the EPA protocol
 * code. The values live in a private struct. The public setters check each value, store it there
 * and then raise PropertyChanged unless notifications are switched off. SetDefaultValues,
 * SetValues and SetEPACommandPayload all assign through those setters, so copied or decoded text
 * is checked the same way as direct input. Config and group text start with sub-block 16 and the
 * ID, and the reported payload length matches the three 32-character fields written.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;

    /// <summary>
    /// Backing storage with sequential, unpadded layout. Once stored through the class setters, the
    /// three text fields hold at most 32 characters each and the labels at most 255.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct SHUD001Beamforming_MicUNIT
    {
        public String HUD001Beamforming_MicUNIT_UNIT_MODEL;

        public String HUD001Beamforming_MicUNIT_UNIT_SN;

        public String HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER;

        public uint ID;

        public String RmrLabel;

        public String RmrType;
    }

    public class CHUD001Beamforming_MicUNIT : INotifyPropertyChanged
    {
        /// <summary>
        /// The only copy of all six values. It is a field, so the setters' member assignments
        /// update it directly rather than a temporary copy.
        /// </summary>
        SHUD001Beamforming_MicUNIT _HUD001Beamforming_MicUNIT;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Read by every setter and by OnPropertyChanged; false silences all change events from
        /// this object.
        /// </summary>
        protected bool _SendNotification = true;

        public CHUD001Beamforming_MicUNIT()
        {
            // All five strings are made non-null here, so the getters return empty text rather
            // than null even before SetDefaultValues runs. That method is virtual and may be
            // overridden to skip fields.
            _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_MODEL = String.Empty;
            _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_SN = String.Empty;
            _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER = String.Empty;
            _HUD001Beamforming_MicUNIT.RmrLabel = String.Empty;
            _HUD001Beamforming_MicUNIT.RmrType = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() first installs the defaults; SetValues then copies the source through the
        /// setters, so every field is checked again. A null source throws on its first property
        /// read.
        /// </summary>
        public CHUD001Beamforming_MicUNIT(CHUD001Beamforming_MicUNIT hud001beamforming_micunit) : this()
        {
            SetValues(hud001beamforming_micunit);
        }

        ~CHUD001Beamforming_MicUNIT()
        {
        }

        // Beamforming_HUD_001 - Beamforming_MicUNIT
        public string HUD001Beamforming_MicUNIT_UNIT_MODEL
        {
            get
            {
                return _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_MODEL;
            }
            set
            {
                // Text setters neither trim nor clamp. A null value, or one longer than 32
                // characters, is simply not stored (a 40-character string leaves the old value in
                // place), yet the notification below still fires.
                if (value != _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_MODEL)
                {
                    String NewValue = value;
                    if (IsValidHUD001Beamforming_MicUNIT_UNIT_MODEL(NewValue))
                    {
                        _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_MODEL = NewValue;
                    }
                }

                // Always send notification because calling code may try to revert invalid value
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicUNIT_UNIT_MODEL");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1, 2 and 3 give the order of the three text fields, which is also the
        /// order in which they are written to and read from the command payload.
        /// </summary>
        public static uint HUD001Beamforming_MicUNIT_UNIT_MODEL_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// 32 is both this field's fixed width in the command payload and the length limit its
        /// validator enforces.
        /// </summary>
        public static uint HUD001Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize
        {
            get
            {
                return 32;
            }
        }

        public static uint HUD001Beamforming_MicUNIT_UNIT_MODEL_PropertyID
        {
            get
            {
                return 1657;
            }
        }

        public string HUD001Beamforming_MicUNIT_UNIT_SN
        {
            get
            {
                return _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_SN;
            }
            set
            {
                // Same rule as the first text field: null or more than 32 characters leaves the
                // stored value unchanged.
                if (value != _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_SN)
                {
                    String NewValue = value;
                    if (IsValidHUD001Beamforming_MicUNIT_UNIT_SN(NewValue))
                    {
                        _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_SN = NewValue;
                    }
                }

                // Always send notification because calling code may try to revert invalid value
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicUNIT_UNIT_SN");
                }
            }
        }

        public static uint HUD001Beamforming_MicUNIT_UNIT_SN_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint HUD001Beamforming_MicUNIT_UNIT_SN_MaxParameterSize
        {
            get
            {
                return 32;
            }
        }

        public static uint HUD001Beamforming_MicUNIT_UNIT_SN_PropertyID
        {
            get
            {
                return 1658;
            }
        }

        public string HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER
        {
            get
            {
                return _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER;
            }
            set
            {
                // Same 32-character rule; a rejected value still raises the notification so bound
                // callers can read back the unchanged text.
                if (value != _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER)
                {
                    String NewValue = value;
                    if (IsValidHUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER(NewValue))
                    {
                        _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER = NewValue;
                    }
                }

                // Always send notification because calling code may try to revert invalid value
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER");
                }
            }
        }

        public static uint HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize
        {
            get
            {
                return 32;
            }
        }

        public static uint HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER_PropertyID
        {
            get
            {
                return 1659;
            }
        }

        // Min: 0, Max: 4294967040, Resolution: 1
        public uint ID
        {
            get
            {
                return _HUD001Beamforming_MicUNIT.ID;
            }
            set
            {
                // The check runs against the unclamped input, so any value above 4294967040 enters
                // this block and is stored as 4294967040.
                if (value != _HUD001Beamforming_MicUNIT.ID)
                {
                    uint NewValue = value;
                    if (NewValue > 4294967040)
                    {
                        NewValue = 4294967040;
                    }
                    if (NewValue < 0)
                    {
                        NewValue = 0;
                    }
                    if (IsValidID(NewValue))
                    {
                        _HUD001Beamforming_MicUNIT.ID = NewValue;
                    }
                }

                // Always send notification because calling code may try to revert invalid value
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID and both labels report parameter number 0 and size 0, so they add nothing to the
        /// payload length and are not part of the command payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        public string RmrLabel
        {
            get
            {
                return _HUD001Beamforming_MicUNIT.RmrLabel;
            }
            set
            {
                // Null or more than 255 characters fails IsValidRmrLabel; the old label is kept
                // and the RmrLabel event still fires.
                if (value != _HUD001Beamforming_MicUNIT.RmrLabel)
                {
                    String NewValue = value;
                    if (IsValidRmrLabel(NewValue))
                    {
                        _HUD001Beamforming_MicUNIT.RmrLabel = NewValue;
                    }
                }

                // Always send notification because calling code may try to revert invalid value
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        public string RmrType
        {
            get
            {
                return _HUD001Beamforming_MicUNIT.RmrType;
            }
            set
            {
                // Same 255-character rule as RmrLabel.
                if (value != _HUD001Beamforming_MicUNIT.RmrType)
                {
                    String NewValue = value;
                    if (IsValidRmrType(NewValue))
                    {
                        _HUD001Beamforming_MicUNIT.RmrType = NewValue;
                    }
                }

                // Always send notification because calling code may try to revert invalid value
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Assigns through the setters, so with notifications on this raises six events, one per
        /// field.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001Beamforming_MicUNIT_UNIT_MODEL = "";
            HUD001Beamforming_MicUNIT_UNIT_SN = "";
            HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies each field through its setter in declaration order; the source is only read, and
        /// each accepted field raises its own event.
        /// </summary>
        public void SetValues(CHUD001Beamforming_MicUNIT hud001beamforming_micunit)
        {
            HUD001Beamforming_MicUNIT_UNIT_MODEL = hud001beamforming_micunit.HUD001Beamforming_MicUNIT_UNIT_MODEL;
            HUD001Beamforming_MicUNIT_UNIT_SN = hud001beamforming_micunit.HUD001Beamforming_MicUNIT_UNIT_SN;
            HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER = hud001beamforming_micunit.HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER;
            ID = hud001beamforming_micunit.ID;
            RmrLabel = hud001beamforming_micunit.RmrLabel;
            RmrType = hud001beamforming_micunit.RmrType;
        }

        /// <summary>
        /// Compares all six stored values, with string == comparing content, so two distinct
        /// instances with the same text and ID are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CHUD001Beamforming_MicUNIT && _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_MODEL == ((CHUD001Beamforming_MicUNIT)other)._HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_MODEL && _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_SN == ((CHUD001Beamforming_MicUNIT)other)._HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_SN && _HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER == ((CHUD001Beamforming_MicUNIT)other)._HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER && _HUD001Beamforming_MicUNIT.ID == ((CHUD001Beamforming_MicUNIT)other)._HUD001Beamforming_MicUNIT.ID && _HUD001Beamforming_MicUNIT.RmrLabel == ((CHUD001Beamforming_MicUNIT)other)._HUD001Beamforming_MicUNIT.RmrLabel && _HUD001Beamforming_MicUNIT.RmrType == ((CHUD001Beamforming_MicUNIT)other)._HUD001Beamforming_MicUNIT.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidHUD001Beamforming_MicUNIT_UNIT_MODEL(_HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_MODEL) || IsValidHUD001Beamforming_MicUNIT_UNIT_SN(_HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_SN) || IsValidHUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER(_HUD001Beamforming_MicUNIT.HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER) || IsValidID(_HUD001Beamforming_MicUNIT.ID) || IsValidRmrLabel(_HUD001Beamforming_MicUNIT.RmrLabel) || IsValidRmrType(_HUD001Beamforming_MicUNIT.RmrType);
        }

        /// <summary>
        /// Builds the prefix from sub-block 16 and the ID (for example, ID 7 gives 16,7,) and hands
        /// it to the two-argument overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String configBeginning = String.Format("{0},{1},", (ushort)16, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites rather than appends; for example, ID 7 gives 16,7.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)16, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so callers receive empty text for this object whatever sub-block and
            // parameter numbers they pass.
            macrostring = String.Empty;
            switch (subBlockNumber)
            {
                case 16:
                switch (parameterNumber)
                {
                    case 1: break;
                    case 2: break;
                    case 3: break;
                }
                break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 32 + 32 + 32 + 0 = 96, the same number of characters GetEPACommandPayload appends.
            uint payloadLengthInt = HUD001Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize + HUD001Beamforming_MicUNIT_UNIT_SN_MaxParameterSize + HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLengthInt);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each string is padded with NUL characters to 32, so the result is always 96
            // characters long and matches the fixed fields read by SetEPACommandPayload.
            payload += HUD001Beamforming_MicUNIT_UNIT_MODEL.PadRight(32, '\0');
            payload += HUD001Beamforming_MicUNIT_UNIT_SN.PadRight(32, '\0');
            payload += HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER.PadRight(32, '\0');
        }
        public virtual void SetEPACommandPayload(String payload)
        {
            // Fields are read at fixed offsets 0, 32 and 64, so the payload must hold at least 96
            // characters. A shorter one makes Substring throw ArgumentOutOfRangeException, and any
            // fields already assigned before that point stay changed.
            int index = 0;
            // Trim strips padding NUL characters from both ends; for example, ABC followed by 29
            // NULs becomes ABC. The result is non-null and at most 32 characters, so the setter
            // accepts it.
            HUD001Beamforming_MicUNIT_UNIT_MODEL = payload.Substring(index, 32).Trim('\0');
            index += 32;
            HUD001Beamforming_MicUNIT_UNIT_SN = payload.Substring(index, 32).Trim('\0');
            index += 32;
            HUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER = payload.Substring(index, 32).Trim('\0');
            index += 32;
        }

        /// <summary>
        /// Changes made while notifications are off raise nothing, and re-enabling does not replay
        /// them.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Empty text passes; null or more than 32 characters fails. The setter uses this result to
        /// decide whether to store.
        /// </summary>
        protected bool IsValidHUD001Beamforming_MicUNIT_UNIT_MODEL(string hud001beamforming_micunit_unit_model)
        {
            bool valid = true;
            if ((hud001beamforming_micunit_unit_model == null) || (hud001beamforming_micunit_unit_model.Length < 0) || (hud001beamforming_micunit_unit_model.Length > 32))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidHUD001Beamforming_MicUNIT_UNIT_SN(string hud001beamforming_micunit_unit_sn)
        {
            bool valid = true;
            if ((hud001beamforming_micunit_unit_sn == null) || (hud001beamforming_micunit_unit_sn.Length < 0) || (hud001beamforming_micunit_unit_sn.Length > 32))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidHUD001Beamforming_MicUNIT_UNIT_PCB_NUMBER(string hud001beamforming_micunit_unit_pcb_number)
        {
            bool valid = true;
            if ((hud001beamforming_micunit_unit_pcb_number == null) || (hud001beamforming_micunit_unit_pcb_number.Length < 0) || (hud001beamforming_micunit_unit_pcb_number.Length > 32))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The range is 0..4294967040; for example, 4294967041 fails and 4294967040 passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            const uint min = 0;
            const uint max = 4294967040;
            if ((id < min) || (id > max))
            {
                valid = false;
            }
            else if ((((id - min) % 1) != 0) && (id != max))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Null or more than 255 characters fails; empty text passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }

        #region INotifyPropertyChanged Members

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and the flag is on, so handlers run
        /// synchronously inside the setter that triggered them.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
		}
        #endregion
    }
}
