/*
 * Holds one signed gain setting with an ID and two free-text labels, and turns them into the
 * comma-separated config, group, macro and payload text used by the EPA protocol code. The values
 * live in a private struct. The public setters clamp numeric input, check it, store it there and
 * then raise PropertyChanged unless notifications are switched off. SetDefaultValues, SetValues
 * and SetEPACommandPayload all assign through those setters, so copied or decoded values get the
 * same clamping and events. The output methods read the struct directly and tag the gain with
 * sub-block 6 and parameter 1.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// Plain storage for the four values; sequential layout with Pack = 1 keeps the declared field
    /// order with no padding between fields. The string members are null until the owning class's
    /// constructor sets them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct SHUD001Beamforming_MicREFGAIN
    {
        public short HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN;

        public uint ID;

        public String RmrLabel;

        public String RmrType;
    }

    public class CHUD001Beamforming_MicREFGAIN : INotifyPropertyChanged
    {
        /// <summary>
        /// Declared as a field rather than a property, so statements like
        /// _HUD001Beamforming_MicREFGAIN.ID = x change this stored copy in place; assigning a
        /// member of a struct returned by a property would not compile.
        /// </summary>
        SHUD001Beamforming_MicREFGAIN _HUD001Beamforming_MicREFGAIN;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Both the setters and OnPropertyChanged check this flag, so false suppresses every
        /// PropertyChanged event from this object.
        /// </summary>
        protected bool _SendNotification = true;

        public CHUD001Beamforming_MicREFGAIN()
        {
            // The strings are made non-null before SetDefaultValues runs, so the getters never
            // return null even if an override of that virtual method skips them; such an override
            // runs before any derived constructor body.
            _HUD001Beamforming_MicREFGAIN.RmrLabel = String.Empty;
            _HUD001Beamforming_MicREFGAIN.RmrType = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Chaining to this() resets every field to its default first; SetValues then copies
        /// through the setters, so the source's values are clamped and checked again. A null source
        /// throws when SetValues reads its first property.
        /// </summary>
        public CHUD001Beamforming_MicREFGAIN(CHUD001Beamforming_MicREFGAIN hud001beamforming_micrefgain) : this()
        {
            SetValues(hud001beamforming_micrefgain);
        }

        ~CHUD001Beamforming_MicREFGAIN()
        {
        }

        // Beamforming_HUD_001 - Beamforming_MicREFGAIN
        // Min: -12, Max: 12, Resolution: 1
        public short HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN
        {
            get
            {
                return _HUD001Beamforming_MicREFGAIN.HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN;
            }
            set
            {
                // The comparison happens before clamping. An out-of-range value such as 20 still
                // enters this block when 12 is already stored; it clamps to 12 and rewrites the
                // same value.
                if (value != _HUD001Beamforming_MicREFGAIN.HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN)
                {
                    short NewValue = value;
                    // Clamping keeps the value in -12..12 (for example, -30 becomes -12), so the
                    // check below accepts every clamped value.
                    if (NewValue > 12)
                    {
                        NewValue = 12;
                    }
                    if (NewValue < -12)
                    {
                        NewValue = -12;
                    }
                    if (IsValidHUD001Beamforming_MicREFGAIN_REFGAIN_GAIN(NewValue))
                    {
                        _HUD001Beamforming_MicREFGAIN.HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN = NewValue;
                    }
                }

                // Always send notification because calling code may try to revert invalid value
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN");
                }
            }
        }

        /// <summary>
        /// Static metadata. Parameter number 1 matches the literal 1 written by GetEPAConfigString
        /// and case 1 in GetEPAMacroString. The size 8 feeds GetEPAPayloadLength and both payload
        /// conversion calls.
        /// </summary>
        public static uint HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize
        {
            get
            {
                return 8;
            }
        }

        public static uint HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN_PropertyID
        {
            get
            {
                return 1599;
            }
        }

        // Min: 0, Max: 4294967040, Resolution: 1
        public uint ID
        {
            get
            {
                return _HUD001Beamforming_MicREFGAIN.ID;
            }
            set
            {
                if (value != _HUD001Beamforming_MicREFGAIN.ID)
                {
                    uint NewValue = value;
                    // Values above 4294967040 are stored as 4294967040.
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
                        _HUD001Beamforming_MicREFGAIN.ID = NewValue;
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
        /// payload length and are not written into the command payload.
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
                return _HUD001Beamforming_MicREFGAIN.RmrLabel;
            }
            set
            {
                // A null label, or one longer than 255 characters, fails IsValidRmrLabel. The old
                // value stays in place, and the notification below still fires.
                if (value != _HUD001Beamforming_MicREFGAIN.RmrLabel)
                {
                    String NewValue = value;
                    if (IsValidRmrLabel(NewValue))
                    {
                        _HUD001Beamforming_MicREFGAIN.RmrLabel = NewValue;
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
                return _HUD001Beamforming_MicREFGAIN.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: null or more than 255 characters is silently ignored
                // rather than thrown on.
                if (value != _HUD001Beamforming_MicREFGAIN.RmrType)
                {
                    String NewValue = value;
                    if (IsValidRmrType(NewValue))
                    {
                        _HUD001Beamforming_MicREFGAIN.RmrType = NewValue;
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
        /// Assigns through the setters, so each line raises PropertyChanged while notifications are
        /// on. Because it is virtual and called from the constructor, an override runs before any
        /// derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, raising one event per field; the source
        /// object is only read.
        /// </summary>
        public void SetValues(CHUD001Beamforming_MicREFGAIN hud001beamforming_micrefgain)
        {
            HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN = hud001beamforming_micrefgain.HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN;
            ID = hud001beamforming_micrefgain.ID;
            RmrLabel = hud001beamforming_micrefgain.RmrLabel;
            RmrType = hud001beamforming_micrefgain.RmrType;
        }

        /// <summary>
        /// Compares the four stored values, with string == comparing content, so two separate
        /// instances holding equal values are equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CHUD001Beamforming_MicREFGAIN && _HUD001Beamforming_MicREFGAIN.HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN == ((CHUD001Beamforming_MicREFGAIN)other)._HUD001Beamforming_MicREFGAIN.HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN && _HUD001Beamforming_MicREFGAIN.ID == ((CHUD001Beamforming_MicREFGAIN)other)._HUD001Beamforming_MicREFGAIN.ID && _HUD001Beamforming_MicREFGAIN.RmrLabel == ((CHUD001Beamforming_MicREFGAIN)other)._HUD001Beamforming_MicREFGAIN.RmrLabel && _HUD001Beamforming_MicREFGAIN.RmrType == ((CHUD001Beamforming_MicREFGAIN)other)._HUD001Beamforming_MicREFGAIN.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidHUD001Beamforming_MicREFGAIN_REFGAIN_GAIN(_HUD001Beamforming_MicREFGAIN.HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN) || IsValidID(_HUD001Beamforming_MicREFGAIN.ID) || IsValidRmrLabel(_HUD001Beamforming_MicREFGAIN.RmrLabel) || IsValidRmrType(_HUD001Beamforming_MicREFGAIN.RmrType);
        }

        /// <summary>
        /// The prefix is sub-block 6 then the ID. For example, ID 3 with gain -5 appends 6,3,6,1,-5
        /// followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String configBeginning = String.Format("{0},{1},", (ushort)6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so one string can collect lines from several objects; a
        /// caller may pass its own prefix in place of the sub-block and ID one.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
                configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, _HUD001Beamforming_MicREFGAIN.HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString; for example, ID 3 gives 6,3.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)6, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so that any other sub-block or parameter number returns empty text.
            // For example, prefix P with 6 and 1 and gain 4 gives P,4.
            macrostring = String.Empty;
            switch (subBlockNumber)
            {
                case 6:
                switch (parameterNumber)
                {
                    case 1: macrostring = String.Format("{0},{1}", prefix, _HUD001Beamforming_MicREFGAIN.HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN); break;
                }
                break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the gain has a size, so this is 8 + 0 = 8.
            uint payloadLengthInt = HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLengthInt);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the gain, its maximum size 8, and the length of its decimal text; for
            // example, -12 gives length 3.
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN, HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize, HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN.ToString().Length);
        }
        public virtual void SetEPACommandPayload(String payload)
        {
            // The index starts at the first character and is passed by ref to the decoder.
            // Assigning through the property clamps the decoded value to -12..12 and raises the
            // gain notification.
            int index = 0;
            HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // No catch-up event is raised when notifications are turned back on; changes made
            // while off stay silent.
            _SendNotification = send;
        }

        protected bool IsValidHUD001Beamforming_MicREFGAIN_REFGAIN_GAIN(short hud001beamforming_micrefgain_refgain_gain)
        {
            // Returns false outside -12..12; for example, 13 fails while -12 and 12 pass.
            bool valid = true;
            const short min = -12;
            const short max = 12;
            if ((hud001beamforming_micrefgain_refgain_gain < min) || (hud001beamforming_micrefgain_refgain_gain > max))
            {
                valid = false;
            }
            else if ((((hud001beamforming_micrefgain_refgain_gain - min) % 1) != 0) && (hud001beamforming_micrefgain_refgain_gain != max))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            // For example, 4294967041 fails and 4294967040 passes.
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

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Empty text passes; null and strings longer than 255 characters fail.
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

        protected virtual void OnPropertyChanged(String name)
        {
            // Handlers run only when someone has subscribed and the flag is set, and they run
            // synchronously inside the setter that triggered them.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
		}
        #endregion
    }
}
