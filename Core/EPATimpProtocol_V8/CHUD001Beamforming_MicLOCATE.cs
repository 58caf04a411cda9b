/*
 * Holds one block of three byte settings (mode, timeout and enable), an ID and two text labels,
 * and turns the block into configuration, macro and command payload strings. Every write goes
 * through a property setter. The setter clamps the value into its range, checks it again with the
 * matching IsValid helper, stores it in a private struct and raises PropertyChanged unless
 * notifications are switched off. The constructors fill the block through those same setters, so
 * defaults and copies keep the same limits. The payload writer and SetEPACommandPayload both
 * handle the settings in parameter order 1, 2, 3, so the two must be changed together.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001Beamforming_MicLOCATE : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all six properties. The layout attributes only matter if the struct is
        /// marshaled; inside this class it is an ordinary value held in one field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001Beamforming_MicLOCATE
        {
            public byte HUD001Beamforming_MicLOCATE_LOCATE_MODE;
            public byte HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT;
            public byte HUD001Beamforming_MicLOCATE_LOCATE_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Because this is a field and not a property, the setters can assign members of the struct
        /// in place. Every property getter reads from here.
        /// </summary>
        private SHUD001Beamforming_MicLOCATE _HUD001Beamforming_MicLOCATE = new();
        protected System.Collections.Generic.List<XElement> _UnknownNodes = new();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new();

        /// <summary>
        /// Checked by every setter and again by OnPropertyChanged. SetSendNotification is the only
        /// member here that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs, so the struct never starts
        /// with null text. In SetDefaultValues, values equal to the current ones (mode 0, ID 0,
        /// empty labels) are left alone, and the timeout moves from 0 to 30.
        /// </summary>
        public CHUD001Beamforming_MicLOCATE()
        {
            _HUD001Beamforming_MicLOCATE.RmrLabel = string.Empty;
            _HUD001Beamforming_MicLOCATE.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first. SetValues then overwrites every field from the source
        /// through the setters, so the copy is clamped again and raises one change notice per
        /// property.
        /// </summary>
        public CHUD001Beamforming_MicLOCATE(CHUD001Beamforming_MicLOCATE hud001beamforming_miclocate) : this()
        {
            // copy constructor
            SetValues(hud001beamforming_miclocate);
        }

        ~CHUD001Beamforming_MicLOCATE()
        {
        }

        public byte HUD001Beamforming_MicLOCATE_LOCATE_MODE
        {
            get { return _HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_MODE; }
            // The notification below sits outside the change test, so assigning the same value, or
            // a value the validator rejects, still raises PropertyChanged.
            set
            {
                if (value != _HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_MODE)
                {
                    var tempHUD001Beamforming_MicLOCATE_LOCATE_MODE = value;
                    // Values above 1 are cut to 1 rather than rejected, so setting 5 stores 1.
                    if (tempHUD001Beamforming_MicLOCATE_LOCATE_MODE > 1) tempHUD001Beamforming_MicLOCATE_LOCATE_MODE = 1;
                    if (tempHUD001Beamforming_MicLOCATE_LOCATE_MODE < 0) tempHUD001Beamforming_MicLOCATE_LOCATE_MODE = 0;
                    // validate
                    if (IsValidHUD001Beamforming_MicLOCATE_LOCATE_MODE(tempHUD001Beamforming_MicLOCATE_LOCATE_MODE)) _HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_MODE = tempHUD001Beamforming_MicLOCATE_LOCATE_MODE;
                }
                if (_SendNotification) OnPropertyChanged("HUD001Beamforming_MicLOCATE_LOCATE_MODE");
            }
        }

        public byte HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT
        {
            get { return _HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT; }
            set
            {
                if (value != _HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT)
                {
                    var tempHUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT = value;
                    // Clamps into 1..60: setting 75 stores 60 and setting 0 stores 1, so this
                    // setter never rejects a byte.
                    if (tempHUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT > 60) tempHUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT = 60;
                    if (tempHUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT < 1) tempHUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT = 1;
                    // validate
                    if (IsValidHUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT(tempHUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT)) _HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT = tempHUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT;
                }
                if (_SendNotification) OnPropertyChanged("HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT");
            }
        }

        public byte HUD001Beamforming_MicLOCATE_LOCATE_ENABLE
        {
            get { return _HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_ENABLE; }
            set
            {
                if (value != _HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_ENABLE)
                {
                    var tempHUD001Beamforming_MicLOCATE_LOCATE_ENABLE = value;
                    // Same 0..1 clamp as the mode: setting 9 stores 1.
                    if (tempHUD001Beamforming_MicLOCATE_LOCATE_ENABLE > 1) tempHUD001Beamforming_MicLOCATE_LOCATE_ENABLE = 1;
                    if (tempHUD001Beamforming_MicLOCATE_LOCATE_ENABLE < 0) tempHUD001Beamforming_MicLOCATE_LOCATE_ENABLE = 0;
                    // validate
                    if (IsValidHUD001Beamforming_MicLOCATE_LOCATE_ENABLE(tempHUD001Beamforming_MicLOCATE_LOCATE_ENABLE)) _HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_ENABLE = tempHUD001Beamforming_MicLOCATE_LOCATE_ENABLE;
                }
                if (_SendNotification) OnPropertyChanged("HUD001Beamforming_MicLOCATE_LOCATE_ENABLE");
            }
        }

        public uint ID
        {
            get { return _HUD001Beamforming_MicLOCATE.ID; }
            set
            {
                if (value != _HUD001Beamforming_MicLOCATE.ID)
                {
                    var tempID = value;
                    // IDs above 4294967040 are cut down to that value, which IsValidID still
                    // accepts.
                    if (tempID > 4294967040) tempID = 4294967040;
                    if (tempID < 0) tempID = 0;
                    // validate
                    if (IsValidID(tempID)) _HUD001Beamforming_MicLOCATE.ID = tempID;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _HUD001Beamforming_MicLOCATE.RmrLabel; }
            set
            {
                // Strings compare by value. A null value differs from the stored text but fails
                // IsValidRmrLabel, so the old label stays while the change notice still fires.
                if (value != _HUD001Beamforming_MicLOCATE.RmrLabel)
                {
                    var tempRmrLabel = value;
                    // validate
                    if (IsValidRmrLabel(tempRmrLabel)) _HUD001Beamforming_MicLOCATE.RmrLabel = tempRmrLabel;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _HUD001Beamforming_MicLOCATE.RmrType; }
            set
            {
                // Text longer than 255 characters is rejected rather than trimmed, so the previous
                // type stays in place.
                if (value != _HUD001Beamforming_MicLOCATE.RmrType)
                {
                    var tempRmrType = value;
                    // validate
                    if (IsValidRmrType(tempRmrType)) _HUD001Beamforming_MicLOCATE.RmrType = tempRmrType;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 3 are the same numbers written into the config lines and matched
        /// in GetEPAMacroString. MaxParameterSize gives each field's width for the payload methods.
        /// </summary>
        public static uint HUD001Beamforming_MicLOCATE_LOCATE_MODE_ParameterNumber { get { return 1; } }
        public static uint HUD001Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize { get { return 3; } }
        public static uint HUD001Beamforming_MicLOCATE_LOCATE_MODE_PropertyID { get { return 1663; } }
        public static uint HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber { get { return 2; } }
        public static uint HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize { get { return 5; } }
        public static uint HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT_PropertyID { get { return 1664; } }
        public static uint HUD001Beamforming_MicLOCATE_LOCATE_ENABLE_ParameterNumber { get { return 3; } }
        public static uint HUD001Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint HUD001Beamforming_MicLOCATE_LOCATE_ENABLE_PropertyID { get { return 1665; } }
        /// <summary>
        /// ID and the two labels have size 0, so they add nothing in GetEPAPayloadLength and are
        /// not part of the command payload.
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

        /// <summary>
        /// Virtual so that a subclass can change the defaults. Because it goes through the setters,
        /// calling it on a live object raises a notice for each of the six properties while
        /// notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001Beamforming_MicLOCATE_LOCATE_MODE = 0;
            HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT = 30;
            HUD001Beamforming_MicLOCATE_LOCATE_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Expects a non-null source. It reads the source's public getters and writes through this
        /// object's setters, so every copied value is clamped and checked again.
        /// </summary>
        public void SetValues(CHUD001Beamforming_MicLOCATE hud001beamforming_miclocate)
        {
            HUD001Beamforming_MicLOCATE_LOCATE_MODE = hud001beamforming_miclocate.HUD001Beamforming_MicLOCATE_LOCATE_MODE;
            HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT = hud001beamforming_miclocate.HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT;
            HUD001Beamforming_MicLOCATE_LOCATE_ENABLE = hud001beamforming_miclocate.HUD001Beamforming_MicLOCATE_LOCATE_ENABLE;
            ID = hud001beamforming_miclocate.ID;
            RmrLabel = hud001beamforming_miclocate.RmrLabel;
            RmrType = hud001beamforming_miclocate.RmrType;
        }

        /// <summary>
        /// Compares the six stored fields directly. Strings use value equality, so two separately
        /// built objects with the same settings are equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CHUD001Beamforming_MicLOCATE &&
                   (_HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_MODE == ((CHUD001Beamforming_MicLOCATE)other)._HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_MODE
                    && _HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT == ((CHUD001Beamforming_MicLOCATE)other)._HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT
                    && _HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_ENABLE == ((CHUD001Beamforming_MicLOCATE)other)._HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_ENABLE
                    && _HUD001Beamforming_MicLOCATE.ID == ((CHUD001Beamforming_MicLOCATE)other)._HUD001Beamforming_MicLOCATE.ID
                    && _HUD001Beamforming_MicLOCATE.RmrLabel == ((CHUD001Beamforming_MicLOCATE)other)._HUD001Beamforming_MicLOCATE.RmrLabel
                    && _HUD001Beamforming_MicLOCATE.RmrType == ((CHUD001Beamforming_MicLOCATE)other)._HUD001Beamforming_MicLOCATE.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidHUD001Beamforming_MicLOCATE_LOCATE_MODE(_HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_MODE)
                || IsValidHUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT(_HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT)
                || IsValidHUD001Beamforming_MicLOCATE_LOCATE_ENABLE(_HUD001Beamforming_MicLOCATE.HUD001Beamforming_MicLOCATE_LOCATE_ENABLE)
                || IsValidID(_HUD001Beamforming_MicLOCATE.ID)
                || IsValidRmrLabel(_HUD001Beamforming_MicLOCATE.RmrLabel)
                || IsValidRmrType(_HUD001Beamforming_MicLOCATE.RmrType);
        }
        /// <summary>
        /// Builds the prefix "18,{ID}," and passes it to the overload below; for example, ID 7
        /// gives "18,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var configBeginning = $"{(ushort)18},{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to configString rather than replacing it, so several blocks can be collected
        /// into one string. With prefix "18,7,", mode 1, timeout 30 and enable 0, it adds
        /// "18,7,18,1,1", "18,7,18,2,30" and "18,7,18,3,0", each followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += $"{configBeginning}{(ushort)18},{(ushort)1},{HUD001Beamforming_MicLOCATE_LOCATE_MODE}\r\n";
            configString += $"{configBeginning}{(ushort)18},{(ushort)2},{HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT}\r\n";
            configString += $"{configBeginning}{(ushort)18},{(ushort)3},{HUD001Beamforming_MicLOCATE_LOCATE_ENABLE}\r\n";
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces the string; ID 7 gives "18,7".
            configString = $"{(ushort)18},{ID}";
        }
        /// <summary>
        /// Clears macrostring first, so an unmatched block or parameter number leaves it empty. For
        /// block 18, parameter 2, prefix "P" and timeout 30, the result is "P,30". The block and
        /// parameter numbers do not appear in the output.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            var macrostart = $"{prefix},{subBlockNumber},{parameterNumber},";
            switch (subBlockNumber)
            {   // block number
                case 18:
                    switch (parameterNumber)
                    {   // parameter number
                        case 1:
                            macrostring = $"{prefix},{HUD001Beamforming_MicLOCATE_LOCATE_MODE}";
                            break; // end of parameter number 1

                        case 2:
                            macrostring = $"{prefix},{HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT}";
                            break; // end of parameter number 2

                        case 3:
                            macrostring = $"{prefix},{HUD001Beamforming_MicLOCATE_LOCATE_ENABLE}";
                            break; // end of parameter number 3
                    }
                    break; // end of block number 18

                // Any block number other than 18 returns with macrostring already empty.
                default:
                    {
                        return;
                    }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 5 + 3 + 0 gives 11. The label fields have no size and are not counted.
            uint payloadlength = HUD001Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize + HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize + HUD001Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = $"{payloadlength}";
        }
        /// <summary>
        /// Appends the three values in parameter order. Each call passes the value, its field width
        /// from MaxParameterSize and its count of decimal digits (30 has 2) to
        /// C1Packet.ConvertNumberToString.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicLOCATE_LOCATE_MODE, HUD001Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize, HUD001Beamforming_MicLOCATE_LOCATE_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT, HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize, HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicLOCATE_LOCATE_ENABLE, HUD001Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize, HUD001Beamforming_MicLOCATE_LOCATE_ENABLE.ToString().Length);
        }
        /// <summary>
        /// pos is a single cursor shared by all three reads and passed by reference, so the fields
        /// must be read in the order GetEPACommandPayload writes them. Each decoded number goes
        /// through Convert.ToByte, which throws OverflowException above 255, and then through the
        /// clamping setter.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            var pos = 0;
            HUD001Beamforming_MicLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, HUD001Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize));
            HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, HUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            HUD001Beamforming_MicLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, HUD001Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// With false, the setters and OnPropertyChanged raise nothing until it is called again
        /// with true. Stored values still change while notices are off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 and 1, the same range the setter clamps to, so a clamped value always passes.
        /// </summary>
        protected bool IsValidHUD001Beamforming_MicLOCATE_LOCATE_MODE(byte hud001beamforming_miclocate_locate_mode)
        {
            var ret = true;
            // check range
            if (hud001beamforming_miclocate_locate_mode < 0 || hud001beamforming_miclocate_locate_mode > 1)
            {
                ret = false;
            }
            // check step
            else if ((hud001beamforming_miclocate_locate_mode) % 1 != 0 && hud001beamforming_miclocate_locate_mode != 1)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Range is 1 to 60 inclusive, matching the setter's clamp and the default of 30.
        /// </summary>
        protected bool IsValidHUD001Beamforming_MicLOCATE_LOCATE_TIMEOUT(byte hud001beamforming_miclocate_locate_timeout)
        {
            var ret = true;
            // check range
            if (hud001beamforming_miclocate_locate_timeout < 1 || hud001beamforming_miclocate_locate_timeout > 60)
            {
                ret = false;
            }
            // check step
            else if ((hud001beamforming_miclocate_locate_timeout - 1) % 1 != 0 && hud001beamforming_miclocate_locate_timeout != 60)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Accepts 0 and 1, like the mode check.
        /// </summary>
        protected bool IsValidHUD001Beamforming_MicLOCATE_LOCATE_ENABLE(byte hud001beamforming_miclocate_locate_enable)
        {
            var ret = true;
            // check range
            if (hud001beamforming_miclocate_locate_enable < 0 || hud001beamforming_miclocate_locate_enable > 1)
            {
                ret = false;
            }
            // check step
            else if ((hud001beamforming_miclocate_locate_enable) % 1 != 0 && hud001beamforming_miclocate_locate_enable != 1)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// The upper limit 4294967040 equals the setter's cap, so a capped ID passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            var ret = true;
            // check range
            if (id < 0 || id > 4294967040)
            {
                ret = false;
            }
            // check step
            else if ((id) % 1 != 0 && id != 4294967040)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Rejects null and text over 255 characters. An empty string is accepted, which is what
        /// the constructor and the defaults store.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var ret = true;
            // check length
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Same length rule as the label: null or more than 255 characters fails, and empty passes.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            var ret = true;
            // check length
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                ret = false;
            }
            return ret;
        }

        // Notify property changed
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on. The setters
        /// also test _SendNotification, so calls from subclasses are suppressed the same way.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
