/*
 * Stores the settings of one VISCA device record (mode, IP, active preset, switch delay, enable
 * flag, port, ID and two Rmr strings) in a private struct. Each value sits behind a property that
 * validates it, clamps it if numeric, and raises PropertyChanged. The constructor seeds the
 * strings and applies defaults through the setters, and SetValues copies another record the same
 * way. The EPA builders turn the values into config lines, macro strings and a fixed-width command
 * payload under sub-block 25. SetEPACommandPayload reads such a payload back in the same field
 * order, through the setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Linq;
using PelreTix;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace EPATimpProtocol_V8
{
    public class CBoxDevVISCA : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Backing store for every property. Setters write here only after validation, while Equals
        /// and IsValid read it directly.
        /// </summary>
        private SBoxDevVISCA _BoxDevVISCA;
        /// <summary>
        /// Gates PropertyChanged in both the setters and OnPropertyChanged. It changes only through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Only the strings need seeding, because the numeric members start at 0. Defaults that
        /// differ from 0, such as mode 1 and port 5678, are then stored by the setters.
        /// </summary>
        public CBoxDevVISCA()
        {
            _BoxDevVISCA.VISCA_IP = string.Empty;
            _BoxDevVISCA.RmrLabel = string.Empty;
            _BoxDevVISCA.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() applies defaults first, then each source value is copied through the setters. A
        /// null source throws NullReferenceException in SetValues.
        /// </summary>
        public CBoxDevVISCA(CBoxDevVISCA boxdevvisca)
            : this()
        {
            SetValues(boxdevvisca);
        }


        ~CBoxDevVISCA()
        {
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        public byte VISCA_MODE
        {
            get { return _BoxDevVISCA.VISCA_MODE; }
            set
            {
                if (_BoxDevVISCA.VISCA_MODE != value)
                {
                    byte newValue = value;
                    // Values above 1 are clamped before validation, so assigning 7 stores 1. The
                    // stored mode is therefore always 0 or 1.
                    if (newValue > 1)
                        newValue = 1;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidVISCA_MODE(newValue))
                    {
                        _BoxDevVISCA.VISCA_MODE = newValue;
                    }
                }
                // Raised even when the value was equal and nothing was written.
                if (_SendNotification)
                    OnPropertyChanged("VISCA_MODE");
            }
        }


        public string VISCA_IP
        {
            get { return _BoxDevVISCA.VISCA_IP; }
            set
            {
                if (_BoxDevVISCA.VISCA_IP != value)
                {
                    string newValue = value;
                    // Null, or more than 20 characters, fails IsValidVISCA_IP and is dropped. The
                    // 20 limit matches the width GetEPACommandPayload pads the IP to.
                    if (IsValidVISCA_IP(newValue))
                    {
                        _BoxDevVISCA.VISCA_IP = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("VISCA_IP");
            }
        }


        public byte VISCA_ACTIVE_PRESET
        {
            get { return _BoxDevVISCA.VISCA_ACTIVE_PRESET; }
            set
            {
                if (_BoxDevVISCA.VISCA_ACTIVE_PRESET != value)
                {
                    byte newValue = value;
                    // Clamped to 13, so 40 becomes 13 and the stored preset stays in 0 to 13.
                    if (newValue > 13)
                        newValue = 13;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidVISCA_ACTIVE_PRESET(newValue))
                    {
                        _BoxDevVISCA.VISCA_ACTIVE_PRESET = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("VISCA_ACTIVE_PRESET");
            }
        }


        public byte VISCA_SWITCH_DELAY
        {
            get { return _BoxDevVISCA.VISCA_SWITCH_DELAY; }
            set
            {
                if (_BoxDevVISCA.VISCA_SWITCH_DELAY != value)
                {
                    byte newValue = value;
                    // Clamped to 10, so 200 becomes 10. The default set in SetDefaultValues is 3.
                    if (newValue > 10)
                        newValue = 10;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidVISCA_SWITCH_DELAY(newValue))
                    {
                        _BoxDevVISCA.VISCA_SWITCH_DELAY = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("VISCA_SWITCH_DELAY");
            }
        }


        public byte VISCA_ENABLE
        {
            get { return _BoxDevVISCA.VISCA_ENABLE; }
            set
            {
                if (_BoxDevVISCA.VISCA_ENABLE != value)
                {
                    byte newValue = value;
                    // Clamped like VISCA_MODE, so any nonzero byte above 1 is stored as 1.
                    if (newValue > 1)
                        newValue = 1;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidVISCA_ENABLE(newValue))
                    {
                        _BoxDevVISCA.VISCA_ENABLE = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("VISCA_ENABLE");
            }
        }


        public ushort VISCA_PORT
        {
            get { return _BoxDevVISCA.VISCA_PORT; }
            set
            {
                if (_BoxDevVISCA.VISCA_PORT != value)
                {
                    ushort newValue = value;
                    // Every ushort is at most 65535, so neither the clamp nor the validator
                    // changes a port value; only equality decides whether it is written.
                    if (newValue > 65535)
                        newValue = 65535;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidVISCA_PORT(newValue))
                    {
                        _BoxDevVISCA.VISCA_PORT = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("VISCA_PORT");
            }
        }


        public uint ID
        {
            get { return _BoxDevVISCA.ID; }
            set
            {
                if (_BoxDevVISCA.ID != value)
                {
                    uint newValue = value;
                    // Values above 4294967040 are clamped, so 4294967295 is stored as 4294967040.
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidID(newValue))
                    {
                        _BoxDevVISCA.ID = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }


        public string RmrLabel
        {
            get { return _BoxDevVISCA.RmrLabel; }
            // Accepts any non-null string of up to 255 characters. A null or longer value is
            // dropped.
            set
            {
                if (_BoxDevVISCA.RmrLabel != value)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _BoxDevVISCA.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }


        public string RmrType
        {
            get { return _BoxDevVISCA.RmrType; }
            set
            {
                if (_BoxDevVISCA.RmrType != value)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _BoxDevVISCA.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }


        /// <summary>
        /// Numbers 1 to 6 follow the payload field order. GetEPAConfigString writes them into its
        /// lines and GetEPAMacroString switches on them.
        /// </summary>
        public static uint VISCA_MODE_ParameterNumber
        {
            get { return 1; }
        }
        public static uint VISCA_IP_ParameterNumber
        {
            get { return 2; }
        }
        public static uint VISCA_ACTIVE_PRESET_ParameterNumber
        {
            get { return 3; }
        }
        public static uint VISCA_SWITCH_DELAY_ParameterNumber
        {
            get { return 4; }
        }
        public static uint VISCA_ENABLE_ParameterNumber
        {
            get { return 5; }
        }
        public static uint VISCA_PORT_ParameterNumber
        {
            get { return 6; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Payload widths: 3 characters for each byte field, 20 for the IP and 10 for the port. ID
        /// and the Rmr fields count as 0.
        /// </summary>
        public static uint VISCA_MODE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint VISCA_IP_MaxParameterSize
        {
            get { return 20; }
        }
        public static uint VISCA_ACTIVE_PRESET_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint VISCA_SWITCH_DELAY_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint VISCA_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint VISCA_PORT_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// The six device fields have consecutive property IDs. ID and the Rmr fields share theirs
        /// with CBoxDevUSB_PORT.
        /// </summary>
        public static uint VISCA_MODE_PropertyID
        {
            get { return 4576; }
        }
        public static uint VISCA_IP_PropertyID
        {
            get { return 4577; }
        }
        public static uint VISCA_ACTIVE_PRESET_PropertyID
        {
            get { return 4578; }
        }
        public static uint VISCA_SWITCH_DELAY_PropertyID
        {
            get { return 4579; }
        }
        public static uint VISCA_ENABLE_PropertyID
        {
            get { return 4580; }
        }
        public static uint VISCA_PORT_PropertyID
        {
            get { return 4581; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        /// <summary>
        /// Applied through the setters on a zeroed struct. Active preset 0 and enable 0 equal the
        /// existing values and only notify, while mode 1, delay 3 and port 5678 are actually
        /// written.
        /// </summary>
        public virtual void SetDefaultValues()
        {


            VISCA_MODE = 1;

            VISCA_IP = "";

            VISCA_ACTIVE_PRESET = 0;

            VISCA_SWITCH_DELAY = 3;

            VISCA_ENABLE = 0;

            VISCA_PORT = 5678;

            ID = 0;

            RmrLabel = "";

            RmrType = "";


        }//SetDefaultValues


        /// <summary>
        /// Copies through the setters, so each source value is re-validated and raises a
        /// notification when enabled.
        /// </summary>
        public void SetValues(CBoxDevVISCA boxdevvisca)
        {
            VISCA_MODE = boxdevvisca.VISCA_MODE;
            VISCA_IP = boxdevvisca.VISCA_IP;
            VISCA_ACTIVE_PRESET = boxdevvisca.VISCA_ACTIVE_PRESET;
            VISCA_SWITCH_DELAY = boxdevvisca.VISCA_SWITCH_DELAY;
            VISCA_ENABLE = boxdevvisca.VISCA_ENABLE;
            VISCA_PORT = boxdevvisca.VISCA_PORT;
            ID = boxdevvisca.ID;
            RmrLabel = boxdevvisca.RmrLabel;
            RmrType = boxdevvisca.RmrType;

        }//SetValues

        /// <summary>
        /// Compares all nine backing fields, using ordinal string equality. Null or a different
        /// type gives false, and derived instances pass the type test.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CBoxDevVISCA))
            {
                return false;
            }

            if (_BoxDevVISCA.VISCA_MODE != ((CBoxDevVISCA)other)._BoxDevVISCA.VISCA_MODE)
                return false;
            if (_BoxDevVISCA.VISCA_IP != ((CBoxDevVISCA)other)._BoxDevVISCA.VISCA_IP)
                return false;
            if (_BoxDevVISCA.VISCA_ACTIVE_PRESET != ((CBoxDevVISCA)other)._BoxDevVISCA.VISCA_ACTIVE_PRESET)
                return false;
            if (_BoxDevVISCA.VISCA_SWITCH_DELAY != ((CBoxDevVISCA)other)._BoxDevVISCA.VISCA_SWITCH_DELAY)
                return false;
            if (_BoxDevVISCA.VISCA_ENABLE != ((CBoxDevVISCA)other)._BoxDevVISCA.VISCA_ENABLE)
                return false;
            if (_BoxDevVISCA.VISCA_PORT != ((CBoxDevVISCA)other)._BoxDevVISCA.VISCA_PORT)
                return false;
            if (_BoxDevVISCA.ID != ((CBoxDevVISCA)other)._BoxDevVISCA.ID)
                return false;
            if (_BoxDevVISCA.RmrLabel != ((CBoxDevVISCA)other)._BoxDevVISCA.RmrLabel)
                return false;
            if (_BoxDevVISCA.RmrType != ((CBoxDevVISCA)other)._BoxDevVISCA.RmrType)
                return false;


            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one field passes. Since the mode setter clamps to 0 or 1,
        /// the first check passes for any stored mode.
        /// </summary>
        public virtual bool IsValid()
        {
            if (IsValidVISCA_MODE(_BoxDevVISCA.VISCA_MODE)) return true;
            if (IsValidVISCA_IP(_BoxDevVISCA.VISCA_IP)) return true;
            if (IsValidVISCA_ACTIVE_PRESET(_BoxDevVISCA.VISCA_ACTIVE_PRESET)) return true;
            if (IsValidVISCA_SWITCH_DELAY(_BoxDevVISCA.VISCA_SWITCH_DELAY)) return true;
            if (IsValidVISCA_ENABLE(_BoxDevVISCA.VISCA_ENABLE)) return true;
            if (IsValidVISCA_PORT(_BoxDevVISCA.VISCA_PORT)) return true;
            if (IsValidID(_BoxDevVISCA.ID)) return true;
            if (IsValidRmrLabel(_BoxDevVISCA.RmrLabel)) return true;
            if (IsValidRmrType(_BoxDevVISCA.RmrType)) return true;

            return false;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {

            // Builds the prefix from sub-block 25 and the ID (ID 3 gives "25,3,") for the overload
            // below.
            string configBeginning = string.Format("{0},{1},", 25, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, one CRLF-terminated line for each of parameters 1, 2, 4, 5
        /// and 6. With ID 3 and default values, the first line is "25,3,25,1,1". The active preset,
        /// parameter 3, is not written. A null configString is treated as empty by the string
        /// concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 25, 1, VISCA_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 25, 2, VISCA_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 25, 4, VISCA_SWITCH_DELAY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 25, 5, VISCA_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 25, 6, VISCA_PORT);
        }//GetEPAConfigString
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString, with no trailing comma: ID 3 gives "25,3".
            configString = string.Format("{0},{1}", 25, ID);


        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 25, parameter 3 or an unknown parameter
            // returns an empty string.
            macrostring = string.Empty;
            string format = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 25)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The result is the prefix and one value. For example, prefix "M" with
                        // parameter 6 and port 5678 gives "M,5678".
                        macrostring = string.Format("{0},{1}", prefix, VISCA_MODE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_IP);
                        break;
                    case 3:
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_SWITCH_DELAY);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_ENABLE);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_PORT);
                        break;

                    default:
                        break;

                }


            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint array_length;
            // 3 + 20 + 3 + 3 + 3 + 10 + 0 = 42, so the result is "42". The Rmr fields are not
            // counted.
            array_length = VISCA_MODE_MaxParameterSize + VISCA_IP_MaxParameterSize + VISCA_ACTIVE_PRESET_MaxParameterSize + VISCA_SWITCH_DELAY_MaxParameterSize + VISCA_ENABLE_MaxParameterSize + VISCA_PORT_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", array_length);


        }


        /// <summary>
        /// Field order here must match SetEPACommandPayload: mode, IP, preset, delay, enable, port.
        /// The IP is padded with NULs to its 20-character width.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number goes to the helper together with its field width and its own digit
            // count. For port 5678 that is width 10 and 4 digits.
            payload = payload + C1Packet.ConvertNumberToString(VISCA_MODE, VISCA_MODE_MaxParameterSize, VISCA_MODE.ToString().Length);
            // A 12-character IP gets 8 NUL characters. Because IsValidVISCA_IP caps the IP at 20
            // characters, this field is always exactly 20 wide.
            payload = payload + VISCA_IP.PadRight((int)VISCA_IP_MaxParameterSize, '\0');
            payload = payload + C1Packet.ConvertNumberToString(VISCA_ACTIVE_PRESET, VISCA_ACTIVE_PRESET_MaxParameterSize, VISCA_ACTIVE_PRESET.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(VISCA_SWITCH_DELAY, VISCA_SWITCH_DELAY_MaxParameterSize, VISCA_SWITCH_DELAY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(VISCA_ENABLE, VISCA_ENABLE_MaxParameterSize, VISCA_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(VISCA_PORT, VISCA_PORT_MaxParameterSize, VISCA_PORT.ToString().Length);
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads the fields back in the order GetEPACommandPayload writes them. Every value
            // goes through its setter, so it is clamped or dropped as on a normal assignment and
            // raises a notification.
            int startindex = 0;
            // startindex is passed by ref so the helper can move it past the field it reads. The
            // IP slice below starts wherever the helper left it.
            VISCA_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, VISCA_MODE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when fewer than 20 characters remain.
            // Trim('\0') strips the padding added by GetEPACommandPayload from both ends.
            VISCA_IP = payload.Substring(startindex, 20).Trim('\0');
            // Advanced by hand because the IP is not read through the helper.
            startindex += 20;
            // Convert.ToByte throws OverflowException for a parsed value above 255 before the
            // setter's clamp can act. An in-range value such as 50 is clamped to 13.
            VISCA_ACTIVE_PRESET = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, VISCA_ACTIVE_PRESET_MaxParameterSize));
            VISCA_SWITCH_DELAY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, VISCA_SWITCH_DELAY_MaxParameterSize));
            VISCA_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startindex, VISCA_ENABLE_MaxParameterSize));
            // Convert.ToUInt16 throws OverflowException for a parsed value outside 0 to 65535.
            VISCA_PORT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startindex, VISCA_PORT_MaxParameterSize));
        }


        /// <summary>
        /// Calling it with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }



        /// <summary>
        /// Accepts only 0 and 1, the same range the mode setter clamps to.
        /// </summary>
        protected bool IsValidVISCA_MODE(byte visca_mode)
        {
            bool valid = true;
            // Range check
            if ((visca_mode < 0) || (visca_mode > 1)) 
            {
                valid = false;
            } 
            // Step check
            else if ((visca_mode % 1 != 0) && (visca_mode != 1))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Valid means non-null and at most 20 characters. The empty string, which is the default,
        /// passes.
        /// </summary>
        protected bool IsValidVISCA_IP(string visca_ip)
        {
            bool valid = true;
            // Range check
            if (visca_ip == null) { valid = false; } else
            if ((visca_ip.Length < 0) || (visca_ip.Length > 20 ))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 through 13, matching the setter's clamp.
        /// </summary>
        protected bool IsValidVISCA_ACTIVE_PRESET(byte visca_active_preset)
        {
            bool valid = true;
            // Range check
            if ((visca_active_preset < 0) || (visca_active_preset > 13)) 
            {
                valid = false;
            } 
            // Step check
            else if ((visca_active_preset % 1 != 0) && (visca_active_preset != 13))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 through 10, matching the setter's clamp.
        /// </summary>
        protected bool IsValidVISCA_SWITCH_DELAY(byte visca_switch_delay)
        {
            bool valid = true;
            // Range check
            if ((visca_switch_delay < 0) || (visca_switch_delay > 10)) 
            {
                valid = false;
            } 
            // Step check
            else if ((visca_switch_delay % 1 != 0) && (visca_switch_delay != 10))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidVISCA_ENABLE(byte visca_enable)
        {
            bool valid = true;
            // Range check
            if ((visca_enable < 0) || (visca_enable > 1)) 
            {
                valid = false;
            } 
            // Step check
            else if ((visca_enable % 1 != 0) && (visca_enable != 1))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Every ushort lies within 0 to 65535, so any port passes.
        /// </summary>
        protected bool IsValidVISCA_PORT(ushort visca_port)
        {
            bool valid = true;
            // Range check
            if ((visca_port < 0) || (visca_port > 65535)) 
            {
                valid = false;
            } 
            // Step check
            else if ((visca_port % 1 != 0) && (visca_port != 65535))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 through 4294967040, the ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Range check
            if ((id < 0) || (id > 4294967040)) 
            {
                valid = false;
            } 
            // Step check
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Valid means non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Range check
            if (rmrlabel == null) { valid = false; } else
            if ((rmrlabel.Length < 0) || (rmrlabel.Length > 255 ))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Range check
            if (rmrtype == null) { valid = false; } else
            if ((rmrtype.Length < 0) || (rmrtype.Length > 255 ))
            {
                valid = false;
            }
            return valid;
        }


        /// <summary>
        /// Private value store. Because it is a struct held in a field, the setters change its
        /// members in place on this instance.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)] 
        private struct SBoxDevVISCA 
        { 
            public byte VISCA_MODE; 
            public string VISCA_IP; 
            public byte VISCA_ACTIVE_PRESET; 
            public byte VISCA_SWITCH_DELAY; 
            public byte VISCA_ENABLE; 
            public ushort VISCA_PORT; 
            public uint ID; 
            public string RmrLabel; 
            public string RmrType; 
        }
    }
}
