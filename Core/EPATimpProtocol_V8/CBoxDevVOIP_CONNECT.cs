/*
 * Holds one set of VOIP_CONNECT device settings (three 0/1 byte flags, two strings, a numeric ID
 * and two label strings) in a private struct, behind clamping and validating property setters that
 * raise PropertyChanged. The constructors seed defaults through those same setters, and SetValues
 * copies another instance field by field through them. The GetEPA* methods turn the three byte
 * flags into text under sub-block number 16, either as config lines, macro strings, a payload
 * length or a command payload. SetEPACommandPayload reads the flags back in the same order. One
 * _SendNotification flag, switched by SetSendNotification, gates every change notification.
 */
namespace EPATimpProtocol_V8
{
using PelreTix;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Linq;
    using EPATimpProtocol_V8;

    public class CBoxDevVOIP_CONNECT : INotifyPropertyChanged {
        /// <summary>
        /// The struct's string fields start out null, so they are set to empty first. Only then
        /// does the virtual SetDefaultValues run its setters. A derived override of
        /// SetDefaultValues runs before the derived constructor body.
        /// </summary>
        public CBoxDevVOIP_CONNECT()
        {
            _BoxDevVOIP_CONNECT.VOIP_CONNECT_IP = string.Empty;
            _BoxDevVOIP_CONNECT.VOIP_CONNECT_LINK_STATUS = string.Empty;
            _BoxDevVOIP_CONNECT.RmrLabel = string.Empty;
            _BoxDevVOIP_CONNECT.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then overwrites through SetValues, so each copied
        /// value is clamped and validated again. A null argument throws NullReferenceException at
        /// its first property read.
        /// </summary>
        public CBoxDevVOIP_CONNECT(CBoxDevVOIP_CONNECT boxdevvoip_connect) : this()
        {
            SetValues(boxdevvoip_connect);
        }

        ~CBoxDevVOIP_CONNECT()
        {
        }

        /// <summary>
        /// The setter clamps any value above 1 down to 1 before validating, so setting 5 stores 1.
        /// When the value equals the stored one, nothing is written, but PropertyChanged is still
        /// raised while notifications are on.
        /// </summary>
        public byte VOIP_CONNECT_PORT
        {
            get
            {
                return _BoxDevVOIP_CONNECT.VOIP_CONNECT_PORT;
            }
            set
            {
                if (value != _BoxDevVOIP_CONNECT.VOIP_CONNECT_PORT)
                {
                    byte _value__;
                    _value__ = value;
                    if ((_value__ > 1))
                    {
                        _value__ = 1;
                    }
                    if ((_value__ < 0))
                    {
                        _value__ = 0;
                    }
                    if (IsValidVOIP_CONNECT_PORT(_value__))
                    {
                        _BoxDevVOIP_CONNECT.VOIP_CONNECT_PORT = _value__;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_CONNECT_PORT");
                }
            }
        }

        /// <summary>
        /// Used as the parameter index in the config lines and the macro switch (1 = port, 2 =
        /// VLAN, 3 = update).
        /// </summary>
        public static uint VOIP_CONNECT_PORT_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gives the field width, which is passed to the packet conversion calls and summed by
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint VOIP_CONNECT_PORT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint VOIP_CONNECT_PORT_PropertyID
        {
            get
            {
                return 4546;
            }
        }

        /// <summary>
        /// Uses the same clamp-to-1, validate, store and notify sequence as VOIP_CONNECT_PORT.
        /// </summary>
        public byte VOIP_CONNECT_VLAN
        {
            get
            {
                return _BoxDevVOIP_CONNECT.VOIP_CONNECT_VLAN;
            }
            set
            {
                if (value != _BoxDevVOIP_CONNECT.VOIP_CONNECT_VLAN)
                {
                    byte _value__;
                    _value__ = value;
                    if ((_value__ > 1))
                    {
                        _value__ = 1;
                    }
                    if ((_value__ < 0))
                    {
                        _value__ = 0;
                    }
                    if (IsValidVOIP_CONNECT_VLAN(_value__))
                    {
                        _BoxDevVOIP_CONNECT.VOIP_CONNECT_VLAN = _value__;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_CONNECT_VLAN");
                }
            }
        }

        public static uint VOIP_CONNECT_VLAN_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint VOIP_CONNECT_VLAN_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint VOIP_CONNECT_VLAN_PropertyID
        {
            get
            {
                return 4547;
            }
        }

        /// <summary>
        /// Defaults to 1 in SetDefaultValues, unlike the other two flags.
        /// </summary>
        public byte VOIP_CONNECT_UPDATE
        {
            get
            {
                return _BoxDevVOIP_CONNECT.VOIP_CONNECT_UPDATE;
            }
            set
            {
                if (value != _BoxDevVOIP_CONNECT.VOIP_CONNECT_UPDATE)
                {
                    byte _value__;
                    _value__ = value;
                    if ((_value__ > 1))
                    {
                        _value__ = 1;
                    }
                    if ((_value__ < 0))
                    {
                        _value__ = 0;
                    }
                    if (IsValidVOIP_CONNECT_UPDATE(_value__))
                    {
                        _BoxDevVOIP_CONNECT.VOIP_CONNECT_UPDATE = _value__;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_CONNECT_UPDATE");
                }
            }
        }

        public static uint VOIP_CONNECT_UPDATE_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Contributes 0 to the payload length sum, although the flag is still written and read
        /// through the packet conversion calls.
        /// </summary>
        public static uint VOIP_CONNECT_UPDATE_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint VOIP_CONNECT_UPDATE_PropertyID
        {
            get
            {
                return 4548;
            }
        }

        /// <summary>
        /// The value is stored only if IsValidVOIP_CONNECT_IP accepts it, and that accepts only the
        /// empty string. Any non-empty or null value leaves the stored string unchanged, but a
        /// notification is still raised.
        /// </summary>
        public string VOIP_CONNECT_IP
        {
            get
            {
                return _BoxDevVOIP_CONNECT.VOIP_CONNECT_IP;
            }
            set
            {
                if (value != _BoxDevVOIP_CONNECT.VOIP_CONNECT_IP)
                {
                    string _value__;
                    _value__ = value;
                    if (IsValidVOIP_CONNECT_IP(_value__))
                    {
                        _BoxDevVOIP_CONNECT.VOIP_CONNECT_IP = _value__;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_CONNECT_IP");
                }
            }
        }

        public static uint VOIP_CONNECT_IP_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint VOIP_CONNECT_IP_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint VOIP_CONNECT_IP_PropertyID
        {
            get
            {
                return 4549;
            }
        }

        /// <summary>
        /// Has the same store rule as VOIP_CONNECT_IP: only the empty string passes validation.
        /// </summary>
        public string VOIP_CONNECT_LINK_STATUS
        {
            get
            {
                return _BoxDevVOIP_CONNECT.VOIP_CONNECT_LINK_STATUS;
            }
            set
            {
                if (value != _BoxDevVOIP_CONNECT.VOIP_CONNECT_LINK_STATUS)
                {
                    string _value__;
                    _value__ = value;
                    if (IsValidVOIP_CONNECT_LINK_STATUS(_value__))
                    {
                        _BoxDevVOIP_CONNECT.VOIP_CONNECT_LINK_STATUS = _value__;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_CONNECT_LINK_STATUS");
                }
            }
        }

        public static uint VOIP_CONNECT_LINK_STATUS_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint VOIP_CONNECT_LINK_STATUS_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint VOIP_CONNECT_LINK_STATUS_PropertyID
        {
            get
            {
                return 4550;
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped to it before validation, so setting 4294967295
        /// stores 4294967040. The ID appears in the config line prefix and the group string.
        /// </summary>
        public uint ID
        {
            get
            {
                return _BoxDevVOIP_CONNECT.ID;
            }
            set
            {
                if (value != _BoxDevVOIP_CONNECT.ID)
                {
                    uint _value__;
                    _value__ = value;
                    // uint has no values below zero, so only the upper bound changes anything
                    // here.
                    if ((_value__ > 4294967040))
                    {
                        _value__ = 4294967040;
                    }
                    if ((_value__ < 0))
                    {
                        _value__ = 0;
                    }
                    if (IsValidID(_value__))
                    {
                        _BoxDevVOIP_CONNECT.ID = _value__;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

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

        /// <summary>
        /// Any non-null string of up to 255 characters is stored. A 256-character label is rejected
        /// and the previous label stays.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _BoxDevVOIP_CONNECT.RmrLabel;
            }
            set
            {
                if (value != _BoxDevVOIP_CONNECT.RmrLabel)
                {
                    string _value__;
                    _value__ = value;
                    if (IsValidRmrLabel(_value__))
                    {
                        _BoxDevVOIP_CONNECT.RmrLabel = _value__;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType all have parameter number 0, and none of them is emitted as a
        /// config line or a macro parameter.
        /// </summary>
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

        /// <summary>
        /// The RmrLabel and RmrType property IDs (65538, 65539) fall outside the 4546–4550 and 5480
        /// range used by the device fields.
        /// </summary>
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
                return _BoxDevVOIP_CONNECT.RmrType;
            }
            set
            {
                if (value != _BoxDevVOIP_CONNECT.RmrType)
                {
                    string _value__;
                    _value__ = value;
                    if (IsValidRmrType(_value__))
                    {
                        _BoxDevVOIP_CONNECT.RmrType = _value__;
                    }
                }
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
        /// Assigns through the setters, so these values pass through clamping and validation like
        /// any other input. No handler can be attached yet during construction, so no event is
        /// observed then.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            VOIP_CONNECT_PORT = 0;
            VOIP_CONNECT_VLAN = 0;
            VOIP_CONNECT_UPDATE = 1;
            VOIP_CONNECT_IP = "";
            VOIP_CONNECT_LINK_STATUS = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copies in the order port, VLAN, update, IP, link status, ID, RmrLabel, RmrType. Each
        /// copy goes through the setter, so a source string that fails validation here is not
        /// copied.
        /// </summary>
        public void SetValues(CBoxDevVOIP_CONNECT boxdevvoip_connect)
        {
            VOIP_CONNECT_PORT = boxdevvoip_connect.VOIP_CONNECT_PORT;
            VOIP_CONNECT_VLAN = boxdevvoip_connect.VOIP_CONNECT_VLAN;
            VOIP_CONNECT_UPDATE = boxdevvoip_connect.VOIP_CONNECT_UPDATE;
            VOIP_CONNECT_IP = boxdevvoip_connect.VOIP_CONNECT_IP;
            VOIP_CONNECT_LINK_STATUS = boxdevvoip_connect.VOIP_CONNECT_LINK_STATUS;
            ID = boxdevvoip_connect.ID;
            RmrLabel = boxdevvoip_connect.RmrLabel;
            RmrType = boxdevvoip_connect.RmrType;
        }

        /// <summary>
        /// Compares the eight struct fields directly, bypassing the getters. Strings are compared
        /// with ==, which compares their values, and any object that is not a CBoxDevVOIP_CONNECT
        /// gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CBoxDevVOIP_CONNECT)
                        && (_BoxDevVOIP_CONNECT.VOIP_CONNECT_PORT == ((CBoxDevVOIP_CONNECT)other)._BoxDevVOIP_CONNECT.VOIP_CONNECT_PORT)
                        && (_BoxDevVOIP_CONNECT.VOIP_CONNECT_VLAN == ((CBoxDevVOIP_CONNECT)other)._BoxDevVOIP_CONNECT.VOIP_CONNECT_VLAN)
                        && (_BoxDevVOIP_CONNECT.VOIP_CONNECT_UPDATE == ((CBoxDevVOIP_CONNECT)other)._BoxDevVOIP_CONNECT.VOIP_CONNECT_UPDATE)
                        && (_BoxDevVOIP_CONNECT.VOIP_CONNECT_IP == ((CBoxDevVOIP_CONNECT)other)._BoxDevVOIP_CONNECT.VOIP_CONNECT_IP)
                        && (_BoxDevVOIP_CONNECT.VOIP_CONNECT_LINK_STATUS == ((CBoxDevVOIP_CONNECT)other)._BoxDevVOIP_CONNECT.VOIP_CONNECT_LINK_STATUS)
                        && (_BoxDevVOIP_CONNECT.ID == ((CBoxDevVOIP_CONNECT)other)._BoxDevVOIP_CONNECT.ID)
                        && (_BoxDevVOIP_CONNECT.RmrLabel == ((CBoxDevVOIP_CONNECT)other)._BoxDevVOIP_CONNECT.RmrLabel)
                        && (_BoxDevVOIP_CONNECT.RmrType == ((CBoxDevVOIP_CONNECT)other)._BoxDevVOIP_CONNECT.RmrType));
        }

        /// <summary>
        /// Folds the same eight fields that Equals compares into the hash, starting from 17 and
        /// multiplying by 31 at each step. That keeps equal instances at equal hashes. Null strings
        /// count as 0, and unchecked lets the multiplication wrap without throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = (hash * 31) + _BoxDevVOIP_CONNECT.VOIP_CONNECT_PORT.GetHashCode();
                hash = (hash * 31) + _BoxDevVOIP_CONNECT.VOIP_CONNECT_VLAN.GetHashCode();
                hash = (hash * 31) + _BoxDevVOIP_CONNECT.VOIP_CONNECT_UPDATE.GetHashCode();
                hash = (hash * 31) + (_BoxDevVOIP_CONNECT.VOIP_CONNECT_IP == null ? 0 : _BoxDevVOIP_CONNECT.VOIP_CONNECT_IP.GetHashCode());
                hash = (hash * 31) + (_BoxDevVOIP_CONNECT.VOIP_CONNECT_LINK_STATUS == null ? 0 : _BoxDevVOIP_CONNECT.VOIP_CONNECT_LINK_STATUS.GetHashCode());
                hash = (hash * 31) + _BoxDevVOIP_CONNECT.ID.GetHashCode();
                hash = (hash * 31) + (_BoxDevVOIP_CONNECT.RmrLabel == null ? 0 : _BoxDevVOIP_CONNECT.RmrLabel.GetHashCode());
                hash = (hash * 31) + (_BoxDevVOIP_CONNECT.RmrType == null ? 0 : _BoxDevVOIP_CONNECT.RmrType.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any one field passes its
        /// check. With default values, the port value 0 passes on its own.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidVOIP_CONNECT_PORT(_BoxDevVOIP_CONNECT.VOIP_CONNECT_PORT)
                        || (IsValidVOIP_CONNECT_VLAN(_BoxDevVOIP_CONNECT.VOIP_CONNECT_VLAN)
                        || (IsValidVOIP_CONNECT_UPDATE(_BoxDevVOIP_CONNECT.VOIP_CONNECT_UPDATE)
                        || (IsValidVOIP_CONNECT_IP(_BoxDevVOIP_CONNECT.VOIP_CONNECT_IP)
                        || (IsValidVOIP_CONNECT_LINK_STATUS(_BoxDevVOIP_CONNECT.VOIP_CONNECT_LINK_STATUS)
                        || (IsValidID(_BoxDevVOIP_CONNECT.ID)
                        || (IsValidRmrLabel(_BoxDevVOIP_CONNECT.RmrLabel)
                        || IsValidRmrType(_BoxDevVOIP_CONNECT.RmrType))))))));
        }

        /// <summary>
        /// Builds the prefix "16,&lt;ID&gt;," and hands it to the overload. With ID 7 the prefix is
        /// "16,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var configBeginning = string.Format("{0},{1},", (ushort)16, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends (it does not replace) one CRLF-terminated line for each byte flag, in the form
        /// prefix,16,parameter,value. With prefix "16,7,", port 1, VLAN 0 and update 1, it adds
        /// "16,7,16,1,1", "16,7,16,2,0" and "16,7,16,3,1". The strings and the ID are not written
        /// as lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)1, VOIP_CONNECT_PORT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)2, VOIP_CONNECT_VLAN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)3, VOIP_CONNECT_UPDATE);
        }

        /// <summary>
        /// Overwrites configString rather than appending. With ID 7 it becomes "16,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)16, ID);
        }

        /// <summary>
        /// Clears macrostring first, so any sub-block other than 16, or any parameter number
        /// outside 1–3, leaves it empty. With prefix "P", sub-block 16, parameter 2 and VLAN 1, the
        /// result is "P,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if ((subBlockNumber == 16))
            {
                switch (parameterNumber)
                {
                    case 1:
                    macrostring = string.Format("{0},{1}", prefix, VOIP_CONNECT_PORT);
                    break;
                    case 2:
                    macrostring = string.Format("{0},{1}", prefix, VOIP_CONNECT_VLAN);
                    break;
                    case 3:
                    macrostring = string.Format("{0},{1}", prefix, VOIP_CONNECT_UPDATE);
                    break;
                }
            }
        }

        /// <summary>
        /// Adds up the MaxParameterSize of six fields: 3 + 3 + 0 + 0 + 0 + 0 gives "6". RmrLabel
        /// and RmrType are not included.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            var length = 0;
            length += (int)VOIP_CONNECT_PORT_MaxParameterSize;
            length += (int)VOIP_CONNECT_VLAN_MaxParameterSize;
            length += (int)VOIP_CONNECT_UPDATE_MaxParameterSize;
            length += (int)VOIP_CONNECT_IP_MaxParameterSize;
            length += (int)VOIP_CONNECT_LINK_STATUS_MaxParameterSize;
            length += (int)ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends port, VLAN and update through C1Packet.ConvertNumberToString, passing each value
        /// with its MaxParameterSize and its decimal digit count (for example 1 for the value 1).
        /// The IP and link status strings are then appended unchanged. SetEPACommandPayload reads
        /// the three numbers back in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(VOIP_CONNECT_PORT, VOIP_CONNECT_PORT_MaxParameterSize, VOIP_CONNECT_PORT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(VOIP_CONNECT_VLAN, VOIP_CONNECT_VLAN_MaxParameterSize, VOIP_CONNECT_VLAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(VOIP_CONNECT_UPDATE, VOIP_CONNECT_UPDATE_MaxParameterSize, VOIP_CONNECT_UPDATE.ToString().Length);
            payload += VOIP_CONNECT_IP;
            payload += VOIP_CONNECT_LINK_STATUS;
        }

        /// <summary>
        /// messagepos is passed by ref to every read, so the three reads share one position and
        /// must keep the port, VLAN, update order of GetEPACommandPayload. Convert.ToByte throws
        /// OverflowException for values outside 0–255, and the setters then clamp 2–255 down to 1.
        /// The IP and link status are not read back.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            var messagepos = 0;
            VOIP_CONNECT_PORT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messagepos, VOIP_CONNECT_PORT_MaxParameterSize));
            VOIP_CONNECT_VLAN = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messagepos, VOIP_CONNECT_VLAN_MaxParameterSize));
            VOIP_CONNECT_UPDATE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messagepos, VOIP_CONNECT_UPDATE_MaxParameterSize));
        }

        /// <summary>
        /// Declared virtual, so a derived class may override the event accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so a call from anywhere still fires nothing while
        /// notifications are off. The handler receives this instance and the property name.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (((PropertyChanged != null) 
                        && _SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Calling it with no argument turns notifications back on. Passing false silences every
        /// setter and OnPropertyChanged until it is turned on again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts only 0 and 1. Because the setter clamps first, a value of 2 or more never
        /// reaches this check as itself.
        /// </summary>
        protected bool IsValidVOIP_CONNECT_PORT(byte voip_connect_port)
        {
            bool valid = true;
            if (((voip_connect_port < 0) 
                        || (voip_connect_port > 1)))
            {
                valid = false;
            }
            else
            {
                if ((((voip_connect_port % 1) != 0) 
                            && (voip_connect_port != 1)))
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidVOIP_CONNECT_VLAN(byte voip_connect_vlan)
        {
            bool valid = true;
            if (((voip_connect_vlan < 0) 
                        || (voip_connect_vlan > 1)))
            {
                valid = false;
            }
            else
            {
                if ((((voip_connect_vlan % 1) != 0) 
                            && (voip_connect_vlan != 1)))
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidVOIP_CONNECT_UPDATE(byte voip_connect_update)
        {
            bool valid = true;
            if (((voip_connect_update < 0) 
                        || (voip_connect_update > 1)))
            {
                valid = false;
            }
            else
            {
                if ((((voip_connect_update % 1) != 0) 
                            && (voip_connect_update != 1)))
                {
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Returns true only for a non-null string of length 0, so null and any non-empty text are
        /// rejected.
        /// </summary>
        protected bool IsValidVOIP_CONNECT_IP(string voip_connect_ip)
        {
            bool valid = true;
            if (((voip_connect_ip == null) 
                        || ((voip_connect_ip.Length < 0) 
                        || (voip_connect_ip.Length > 0))))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidVOIP_CONNECT_LINK_STATUS(string voip_connect_link_status)
        {
            bool valid = true;
            if (((voip_connect_link_status == null) 
                        || ((voip_connect_link_status.Length < 0) 
                        || (voip_connect_link_status.Length > 0))))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (((id < 0) 
                        || (id > 4294967040)))
            {
                valid = false;
            }
            else
            {
                if ((((id % 1) != 0) 
                            && (id != 4294967040)))
                {
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Requires a non-null string of at most 255 characters. IsValidRmrType applies the same
        /// rule.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (((rmrlabel == null) 
                        || ((rmrlabel.Length < 0) 
                        || (rmrlabel.Length > 255))))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (((rmrtype == null) 
                        || ((rmrtype.Length < 0) 
                        || (rmrtype.Length > 255))))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Packs the backing values sequentially with 1-byte alignment. Because it is a struct held
        /// in a field, each CBoxDevVOIP_CONNECT owns its own copy of these values.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct SBoxDevVOIP_CONNECT
        {
            public byte VOIP_CONNECT_PORT;
            public byte VOIP_CONNECT_VLAN;
            public byte VOIP_CONNECT_UPDATE;
            public string VOIP_CONNECT_IP;
            public string VOIP_CONNECT_LINK_STATUS;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Every property reads and writes this single struct, and Equals and GetHashCode read its
        /// fields directly.
        /// </summary>
        private SBoxDevVOIP_CONNECT _BoxDevVOIP_CONNECT;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts as true, so notifications are on from construction. Both the setters and
        /// OnPropertyChanged test this flag.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
