/*
 * Holds one block of two byte settings (enable and depth), an ID and two text labels, and turns
 * the block into configuration, macro and command payload strings. Every setter clamps the value
 * into its range, checks it again with the matching IsValid helper, stores it in a private struct
 * and raises PropertyChanged unless notifications are off. Defaults and copies are written through
 * those same setters, so they keep the same limits. The payload writer and SetEPACommandPayload
 * both handle enable before depth, so they must be changed together.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001Beamforming_MicNC : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all five properties. The layout attributes only matter if the struct
        /// is marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001Beamforming_MicNC
        {
            public byte HUD001Beamforming_MicNC_NC_ENABLE;
            public byte HUD001Beamforming_MicNC_NC_DEPTH;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Being a field, its members can be assigned in place by the setters. Every getter reads
        /// from here.
        /// </summary>
        private SHUD001Beamforming_MicNC _HUD001Beamforming_MicNC = new();
        protected System.Collections.Generic.List<XElement> _UnknownNodes = new();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new();

        /// <summary>
        /// Checked by each setter and again by OnPropertyChanged. It is changed only through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Empty strings are stored before the defaults run, so labels never start as null. In the
        /// defaults, enable and ID stay at 0 and depth moves from 0 to 6.
        /// </summary>
        public CHUD001Beamforming_MicNC()
        {
            _HUD001Beamforming_MicNC.RmrLabel = string.Empty;
            _HUD001Beamforming_MicNC.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults, then SetValues copies every field through the setters,
        /// re-clamping each value and raising a notice per property.
        /// </summary>
        public CHUD001Beamforming_MicNC(CHUD001Beamforming_MicNC hud001beamforming_micnc) : this()
        {
            // copy constructor
            SetValues(hud001beamforming_micnc);
        }

        ~CHUD001Beamforming_MicNC()
        {
        }

        public byte HUD001Beamforming_MicNC_NC_ENABLE
        {
            get { return _HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_ENABLE; }
            // The notice below fires even when the value is unchanged or rejected, because it sits
            // outside the change test.
            set
            {
                if (value != _HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_ENABLE)
                {
                    var tempHUD001Beamforming_MicNC_NC_ENABLE = value;
                    // Values above 2 become 2, so setting 7 stores 2.
                    if (tempHUD001Beamforming_MicNC_NC_ENABLE > 2) tempHUD001Beamforming_MicNC_NC_ENABLE = 2;
                    if (tempHUD001Beamforming_MicNC_NC_ENABLE < 0) tempHUD001Beamforming_MicNC_NC_ENABLE = 0;
                    // validate
                    if (IsValidHUD001Beamforming_MicNC_NC_ENABLE(tempHUD001Beamforming_MicNC_NC_ENABLE)) _HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_ENABLE = tempHUD001Beamforming_MicNC_NC_ENABLE;
                }
                if (_SendNotification) OnPropertyChanged("HUD001Beamforming_MicNC_NC_ENABLE");
            }
        }

        public byte HUD001Beamforming_MicNC_NC_DEPTH
        {
            get { return _HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_DEPTH; }
            set
            {
                if (value != _HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_DEPTH)
                {
                    var tempHUD001Beamforming_MicNC_NC_DEPTH = value;
                    // Clamps into 6..25: setting 3 stores 6 and setting 30 stores 25.
                    if (tempHUD001Beamforming_MicNC_NC_DEPTH > 25) tempHUD001Beamforming_MicNC_NC_DEPTH = 25;
                    if (tempHUD001Beamforming_MicNC_NC_DEPTH < 6) tempHUD001Beamforming_MicNC_NC_DEPTH = 6;
                    // validate
                    if (IsValidHUD001Beamforming_MicNC_NC_DEPTH(tempHUD001Beamforming_MicNC_NC_DEPTH)) _HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_DEPTH = tempHUD001Beamforming_MicNC_NC_DEPTH;
                }
                if (_SendNotification) OnPropertyChanged("HUD001Beamforming_MicNC_NC_DEPTH");
            }
        }

        public uint ID
        {
            get { return _HUD001Beamforming_MicNC.ID; }
            set
            {
                if (value != _HUD001Beamforming_MicNC.ID)
                {
                    var tempID = value;
                    // IDs above 4294967040 are capped at that value, which IsValidID accepts.
                    if (tempID > 4294967040) tempID = 4294967040;
                    if (tempID < 0) tempID = 0;
                    // validate
                    if (IsValidID(tempID)) _HUD001Beamforming_MicNC.ID = tempID;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _HUD001Beamforming_MicNC.RmrLabel; }
            set
            {
                // A null label differs from the stored text but fails validation, so the old label
                // is kept while the notice still fires.
                if (value != _HUD001Beamforming_MicNC.RmrLabel)
                {
                    var tempRmrLabel = value;
                    // validate
                    if (IsValidRmrLabel(tempRmrLabel)) _HUD001Beamforming_MicNC.RmrLabel = tempRmrLabel;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _HUD001Beamforming_MicNC.RmrType; }
            set
            {
                // Text over 255 characters is rejected, leaving the previous type in place.
                if (value != _HUD001Beamforming_MicNC.RmrType)
                {
                    var tempRmrType = value;
                    // validate
                    if (IsValidRmrType(tempRmrType)) _HUD001Beamforming_MicNC.RmrType = tempRmrType;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Parameter numbers 1 and 2 match the numbers in the config lines and in
        /// GetEPAMacroString. MaxParameterSize sets the payload width of each field.
        /// </summary>
        public static uint HUD001Beamforming_MicNC_NC_ENABLE_ParameterNumber { get { return 1; } }
        public static uint HUD001Beamforming_MicNC_NC_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint HUD001Beamforming_MicNC_NC_ENABLE_PropertyID { get { return 1594; } }
        public static uint HUD001Beamforming_MicNC_NC_DEPTH_ParameterNumber { get { return 2; } }
        public static uint HUD001Beamforming_MicNC_NC_DEPTH_MaxParameterSize { get { return 6; } }
        public static uint HUD001Beamforming_MicNC_NC_DEPTH_PropertyID { get { return 1595; } }
        /// <summary>
        /// Size 0 keeps ID and the labels out of the payload length and the command payload.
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
        /// Virtual so a subclass can change the defaults. Because it goes through the setters,
        /// calling it later raises a notice per property while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001Beamforming_MicNC_NC_ENABLE = 0;
            HUD001Beamforming_MicNC_NC_DEPTH = 6;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Expects a non-null source. Every value passes through this object's clamping setters.
        /// </summary>
        public void SetValues(CHUD001Beamforming_MicNC hud001beamforming_micnc)
        {
            HUD001Beamforming_MicNC_NC_ENABLE = hud001beamforming_micnc.HUD001Beamforming_MicNC_NC_ENABLE;
            HUD001Beamforming_MicNC_NC_DEPTH = hud001beamforming_micnc.HUD001Beamforming_MicNC_NC_DEPTH;
            ID = hud001beamforming_micnc.ID;
            RmrLabel = hud001beamforming_micnc.RmrLabel;
            RmrType = hud001beamforming_micnc.RmrType;
        }

        /// <summary>
        /// Compares the five stored fields; strings compare by value.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CHUD001Beamforming_MicNC &&
                   (_HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_ENABLE == ((CHUD001Beamforming_MicNC)other)._HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_ENABLE
                    && _HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_DEPTH == ((CHUD001Beamforming_MicNC)other)._HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_DEPTH
                    && _HUD001Beamforming_MicNC.ID == ((CHUD001Beamforming_MicNC)other)._HUD001Beamforming_MicNC.ID
                    && _HUD001Beamforming_MicNC.RmrLabel == ((CHUD001Beamforming_MicNC)other)._HUD001Beamforming_MicNC.RmrLabel
                    && _HUD001Beamforming_MicNC.RmrType == ((CHUD001Beamforming_MicNC)other)._HUD001Beamforming_MicNC.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidHUD001Beamforming_MicNC_NC_ENABLE(_HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_ENABLE)
                || IsValidHUD001Beamforming_MicNC_NC_DEPTH(_HUD001Beamforming_MicNC.HUD001Beamforming_MicNC_NC_DEPTH)
                || IsValidID(_HUD001Beamforming_MicNC.ID)
                || IsValidRmrLabel(_HUD001Beamforming_MicNC.RmrLabel)
                || IsValidRmrType(_HUD001Beamforming_MicNC.RmrType);
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // ID 4 gives the prefix "2,4,", which the overload below puts in front of each line.
            var configBeginning = $"{(ushort)2},{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends rather than replaces. With prefix "2,4,", enable 1 and depth 12, it adds
        /// "2,4,2,1,1" and "2,4,2,2,12", each followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += $"{configBeginning}{(ushort)2},{(ushort)1},{HUD001Beamforming_MicNC_NC_ENABLE}\r\n";
            configString += $"{configBeginning}{(ushort)2},{(ushort)2},{HUD001Beamforming_MicNC_NC_DEPTH}\r\n";
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces the string rather than appending; ID 4 gives "2,4".
            configString = $"{(ushort)2},{ID}";
        }
        /// <summary>
        /// Starts from an empty result, so an unmatched block or parameter leaves it empty. For
        /// block 2, parameter 2, prefix "P" and depth 12, the result is "P,12".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            var macrostart = $"{prefix},{subBlockNumber},{parameterNumber},";
            switch (subBlockNumber)
            {   // block number
                case 2:
                    switch (parameterNumber)
                    {   // parameter number
                        case 1:
                            macrostring = $"{prefix},{HUD001Beamforming_MicNC_NC_ENABLE}";
                            break; // end of parameter number 1

                        case 2:
                            macrostring = $"{prefix},{HUD001Beamforming_MicNC_NC_DEPTH}";
                            break; // end of parameter number 2
                    }
                    break; // end of block number 2

                // Any block number other than 2 returns with macrostring still empty.
                default:
                    {
                        return;
                    }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 3 + 6 + 0 gives 9.
            uint payloadlength = HUD001Beamforming_MicNC_NC_ENABLE_MaxParameterSize + HUD001Beamforming_MicNC_NC_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = $"{payloadlength}";
        }
        /// <summary>
        /// Writes enable and then depth. Each call passes the value, its width and its digit count
        /// (12 has 2) to C1Packet.ConvertNumberToString.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicNC_NC_ENABLE, HUD001Beamforming_MicNC_NC_ENABLE_MaxParameterSize, HUD001Beamforming_MicNC_NC_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicNC_NC_DEPTH, HUD001Beamforming_MicNC_NC_DEPTH_MaxParameterSize, HUD001Beamforming_MicNC_NC_DEPTH.ToString().Length);
        }
        /// <summary>
        /// The shared cursor pos is passed by reference to both reads, so enable must be read
        /// before depth. Convert.ToByte throws OverflowException above 255; in-range values are
        /// then clamped by the setters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            var pos = 0;
            HUD001Beamforming_MicNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, HUD001Beamforming_MicNC_NC_ENABLE_MaxParameterSize));
            HUD001Beamforming_MicNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, HUD001Beamforming_MicNC_NC_DEPTH_MaxParameterSize));
        }

        /// <summary>
        /// While false, no PropertyChanged is raised, but the values still update.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 to 2, the setter's clamp range.
        /// </summary>
        protected bool IsValidHUD001Beamforming_MicNC_NC_ENABLE(byte hud001beamforming_micnc_nc_enable)
        {
            var ret = true;
            // check range
            if (hud001beamforming_micnc_nc_enable < 0 || hud001beamforming_micnc_nc_enable > 2)
            {
                ret = false;
            }
            // check step
            else if ((hud001beamforming_micnc_nc_enable) % 1 != 0 && hud001beamforming_micnc_nc_enable != 2)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Accepts 6 to 25. The struct's initial 0 would fail here, but the setter clamps first, so
        /// any byte it receives ends up passing.
        /// </summary>
        protected bool IsValidHUD001Beamforming_MicNC_NC_DEPTH(byte hud001beamforming_micnc_nc_depth)
        {
            var ret = true;
            // check range
            if (hud001beamforming_micnc_nc_depth < 6 || hud001beamforming_micnc_nc_depth > 25)
            {
                ret = false;
            }
            // check step
            else if ((hud001beamforming_micnc_nc_depth - 6) % 1 != 0 && hud001beamforming_micnc_nc_depth != 25)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// The upper limit 4294967040 matches the setter's cap.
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
        /// Null or more than 255 characters fails; an empty string passes.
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
        /// Raises the event only with a subscriber and notifications on, so direct calls from
        /// subclasses honor SetSendNotification too.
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
