/*
 * Holds one unit's settings in a private struct behind change-notifying properties, and converts
 * them to and from protocol text. Each setter stores a new value only if it differs from the
 * current one and passes its IsValid check. Byte and uint values are clamped into range first. The
 * setter then raises PropertyChanged while _SendNotification is set. Static ParameterNumber,
 * MaxParameterSize and PropertyID members supply per-field metadata that the config, macro and
 * payload methods use. Construction seeds the strings as empty and then applies SetDefaultValues;
 * the copy constructor then overwrites those defaults through SetValues.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bindings see each property write. All state lives in
    /// the single _BoxDevUNIT field, so Equals and the payload methods read the same storage the
    /// setters write.
    /// </summary>
    public class CBoxDevUNIT : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. Because this is a struct field and the setters assign
        /// _BoxDevUNIT.X directly, each assignment changes the embedded struct in place rather than
        /// a copy.
        /// </summary>
        private SBoxDevUNIT _BoxDevUNIT;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate for change events, starting true. The setters and OnPropertyChanged both test it,
        /// and SetSendNotification is the only method here that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Builds an instance with default settings. The string fields are first made empty so none
        /// is null, then SetDefaultValues runs each default through its setter. No handler can be
        /// attached yet, so no events fire during construction.
        /// </summary>
        public CBoxDevUNIT()
        {
            // Struct string fields start as null. Setting them here means the later "" assignments
            // in SetDefaultValues compare equal and skip storing, so every string ends up as
            // string.Empty whatever its validator says.
            _BoxDevUNIT.UNIT_IP  = string.Empty;
            _BoxDevUNIT.BoxDevUNIT_UNIT_MODEL  = string.Empty;
            _BoxDevUNIT.BoxDevUNIT_UNIT_SN  = string.Empty;
            _BoxDevUNIT.UNIT_MAC  = string.Empty;
            _BoxDevUNIT.UNIT_NAME  = string.Empty;
            _BoxDevUNIT.UNIT_LINK_STATUS  = string.Empty;
            _BoxDevUNIT.UNIT_UPTIME  = string.Empty;
            _BoxDevUNIT.UNIT_HOSTNAME  = string.Empty;
            _BoxDevUNIT.RmrLabel  = string.Empty;
            _BoxDevUNIT.RmrType  = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs from here,
            // before that class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first applies the defaults, then SetValues copies each property
        /// of boxdevunit through the setters, so clamping and validation apply to the copied values
        /// too. A null boxdevunit throws NullReferenceException when SetValues reads its first
        /// property.
        /// </summary>
        public CBoxDevUNIT(CBoxDevUNIT boxdevunit) : this()
        {
            SetValues(boxdevunit);
        }

        ~CBoxDevUNIT()
        {
        }

        /// <summary>
        /// Read and written only as a whole string. GetEPACommandPayload appends it first, as raw
        /// text; GetEPAConfigString and GetEPAMacroString never include it.
        /// </summary>
        public string UNIT_IP
        {
            get
            {
                return _BoxDevUNIT.UNIT_IP;
            }

            set
            {
                // The current value is kept when the new one equals it or fails IsValidUNIT_IP,
                // and nothing reports the rejection to the caller.
                if (value != _BoxDevUNIT.UNIT_IP)
                {
                     string aUNIT_IP = value;
                    if (IsValidUNIT_IP(aUNIT_IP) == true)
                    {
                        _BoxDevUNIT.UNIT_IP = aUNIT_IP;
                    }
                }
                // The event is raised even when the value was unchanged or rejected, so listeners
                // can receive PropertyChanged with no actual change.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_IP");
                }

            }
        }

        /// <summary>
        /// GetEPACommandPayload appends this text directly after UNIT_IP, with no separator between
        /// the two.
        /// </summary>
        public string BoxDevUNIT_UNIT_MODEL
        {
            get
            {
                return _BoxDevUNIT.BoxDevUNIT_UNIT_MODEL;
            }

            set
            {
                if (value != _BoxDevUNIT.BoxDevUNIT_UNIT_MODEL)
                {
                     string aBoxDevUNIT_UNIT_MODEL = value;
                    if (IsValidBoxDevUNIT_UNIT_MODEL(aBoxDevUNIT_UNIT_MODEL) == true)
                    {
                        _BoxDevUNIT.BoxDevUNIT_UNIT_MODEL = aBoxDevUNIT_UNIT_MODEL;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("BoxDevUNIT_UNIT_MODEL");
                }

            }
        }

        /// <summary>
        /// Appended to the command payload right after the model text, and not part of any config
        /// or macro string.
        /// </summary>
        public string BoxDevUNIT_UNIT_SN
        {
            get
            {
                return _BoxDevUNIT.BoxDevUNIT_UNIT_SN;
            }

            set
            {
                if (value != _BoxDevUNIT.BoxDevUNIT_UNIT_SN)
                {
                     string aBoxDevUNIT_UNIT_SN = value;
                    if (IsValidBoxDevUNIT_UNIT_SN(aBoxDevUNIT_UNIT_SN) == true)
                    {
                        _BoxDevUNIT.BoxDevUNIT_UNIT_SN = aBoxDevUNIT_UNIT_SN;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("BoxDevUNIT_UNIT_SN");
                }

            }
        }

        /// <summary>
        /// Appended after the serial number in GetEPACommandPayload, again as raw unpadded text.
        /// </summary>
        public string UNIT_MAC
        {
            get
            {
                return _BoxDevUNIT.UNIT_MAC;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_MAC)
                {
                     string aUNIT_MAC = value;
                    if (IsValidUNIT_MAC(aUNIT_MAC) == true)
                    {
                        _BoxDevUNIT.UNIT_MAC = aUNIT_MAC;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_MAC");
                }

            }
        }

        /// <summary>
        /// Stored as a byte held to 0..15 by the clamp below. GetEPACommandPayload encodes it with
        /// UNIT_DID_MaxParameterSize, and SetEPACommandPayload decodes it first.
        /// </summary>
        public byte UNIT_DID
        {
            get
            {
                return _BoxDevUNIT.UNIT_DID;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_DID)
                {
                     byte aUNIT_DID = value;
                    // Values above 15 are clamped, not rejected: setting 20 stores 15. The
                    // inequality test runs before clamping, so with 15 stored, setting 20 still
                    // passes it and writes 15 again.
                    if (aUNIT_DID > 15)
                    {
                        aUNIT_DID = 15;
                    }
                    if (aUNIT_DID < 0)
                    {
                        aUNIT_DID = 0;
                    }
                    // After the clamp the value always lies in 0..15, so IsValidUNIT_DID accepts
                    // it on this path.
                    if (IsValidUNIT_DID(aUNIT_DID) == true)
                    {
                        _BoxDevUNIT.UNIT_DID = aUNIT_DID;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_DID");
                }

            }
        }

        /// <summary>
        /// Appended between the encoded UNIT_DID and UNIT_UNCFG_DID_OFFSET in GetEPACommandPayload.
        /// </summary>
        public string UNIT_NAME
        {
            get
            {
                return _BoxDevUNIT.UNIT_NAME;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_NAME)
                {
                     string aUNIT_NAME = value;
                    if (IsValidUNIT_NAME(aUNIT_NAME) == true)
                    {
                        _BoxDevUNIT.UNIT_NAME = aUNIT_NAME;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_NAME");
                }

            }
        }

        /// <summary>
        /// Offset held to 50..99. It is the only numeric field whose lower bound is not 0, which is
        /// why SetDefaultValues starts it at 50.
        /// </summary>
        public byte UNIT_UNCFG_DID_OFFSET
        {
            get
            {
                return _BoxDevUNIT.UNIT_UNCFG_DID_OFFSET;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_UNCFG_DID_OFFSET)
                {
                     byte aUNIT_UNCFG_DID_OFFSET = value;
                    // Clamped in both directions: 120 becomes 99 and 10 becomes 50. The zero a
                    // fresh struct holds can therefore never be stored through this setter.
                    if (aUNIT_UNCFG_DID_OFFSET > 99)
                    {
                        aUNIT_UNCFG_DID_OFFSET = 99;
                    }
                    if (aUNIT_UNCFG_DID_OFFSET < 50)
                    {
                        aUNIT_UNCFG_DID_OFFSET = 50;
                    }
                    if (IsValidUNIT_UNCFG_DID_OFFSET(aUNIT_UNCFG_DID_OFFSET) == true)
                    {
                        _BoxDevUNIT.UNIT_UNCFG_DID_OFFSET = aUNIT_UNCFG_DID_OFFSET;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_UNCFG_DID_OFFSET");
                }

            }
        }

        /// <summary>
        /// Appended after the offset in GetEPACommandPayload, and absent from config and macro
        /// strings.
        /// </summary>
        public string UNIT_LINK_STATUS
        {
            get
            {
                return _BoxDevUNIT.UNIT_LINK_STATUS;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_LINK_STATUS)
                {
                     string aUNIT_LINK_STATUS = value;
                    if (IsValidUNIT_LINK_STATUS(aUNIT_LINK_STATUS) == true)
                    {
                        _BoxDevUNIT.UNIT_LINK_STATUS = aUNIT_LINK_STATUS;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_LINK_STATUS");
                }

            }
        }

        /// <summary>
        /// Emitted as parameter 9 by GetEPAConfigString and GetEPAMacroString.
        /// </summary>
        public byte UNIT_VOIP_MODE
        {
            get
            {
                return _BoxDevUNIT.UNIT_VOIP_MODE;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_VOIP_MODE)
                {
                     byte aUNIT_VOIP_MODE = value;
                    // Anything above 1 collapses to 1, so only 0 and 1 are ever stored; setting 5
                    // stores 1.
                    if (aUNIT_VOIP_MODE > 1)
                    {
                        aUNIT_VOIP_MODE = 1;
                    }
                    if (aUNIT_VOIP_MODE < 0)
                    {
                        aUNIT_VOIP_MODE = 0;
                    }
                    if (IsValidUNIT_VOIP_MODE(aUNIT_VOIP_MODE) == true)
                    {
                        _BoxDevUNIT.UNIT_VOIP_MODE = aUNIT_VOIP_MODE;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_VOIP_MODE");
                }

            }
        }

        /// <summary>
        /// Emitted as parameter 10 in config and macro strings.
        /// </summary>
        public byte UNIT_FTP_ENABLE
        {
            get
            {
                return _BoxDevUNIT.UNIT_FTP_ENABLE;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_FTP_ENABLE)
                {
                     byte aUNIT_FTP_ENABLE = value;
                    // The range is 0..2 here, unlike the 0..1 switches: setting 7 stores 2.
                    if (aUNIT_FTP_ENABLE > 2)
                    {
                        aUNIT_FTP_ENABLE = 2;
                    }
                    if (aUNIT_FTP_ENABLE < 0)
                    {
                        aUNIT_FTP_ENABLE = 0;
                    }
                    if (IsValidUNIT_FTP_ENABLE(aUNIT_FTP_ENABLE) == true)
                    {
                        _BoxDevUNIT.UNIT_FTP_ENABLE = aUNIT_FTP_ENABLE;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_FTP_ENABLE");
                }

            }
        }

        /// <summary>
        /// Emitted as parameter 11 in config and macro strings.
        /// </summary>
        public byte UNIT_TELNET_ENABLE
        {
            get
            {
                return _BoxDevUNIT.UNIT_TELNET_ENABLE;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_TELNET_ENABLE)
                {
                     byte aUNIT_TELNET_ENABLE = value;
                    // Clamped to 0..1. SetDefaultValues starts this at 1 rather than 0.
                    if (aUNIT_TELNET_ENABLE > 1)
                    {
                        aUNIT_TELNET_ENABLE = 1;
                    }
                    if (aUNIT_TELNET_ENABLE < 0)
                    {
                        aUNIT_TELNET_ENABLE = 0;
                    }
                    if (IsValidUNIT_TELNET_ENABLE(aUNIT_TELNET_ENABLE) == true)
                    {
                        _BoxDevUNIT.UNIT_TELNET_ENABLE = aUNIT_TELNET_ENABLE;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_TELNET_ENABLE");
                }

            }
        }

        /// <summary>
        /// Emitted as parameter 12 in config and macro strings.
        /// </summary>
        public byte UNIT_SSH_ENABLE
        {
            get
            {
                return _BoxDevUNIT.UNIT_SSH_ENABLE;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_SSH_ENABLE)
                {
                     byte aUNIT_SSH_ENABLE = value;
                    // Same 0..1 clamp as the telnet field; SetDefaultValues also starts this one
                    // at 1.
                    if (aUNIT_SSH_ENABLE > 1)
                    {
                        aUNIT_SSH_ENABLE = 1;
                    }
                    if (aUNIT_SSH_ENABLE < 0)
                    {
                        aUNIT_SSH_ENABLE = 0;
                    }
                    if (IsValidUNIT_SSH_ENABLE(aUNIT_SSH_ENABLE) == true)
                    {
                        _BoxDevUNIT.UNIT_SSH_ENABLE = aUNIT_SSH_ENABLE;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_SSH_ENABLE");
                }

            }
        }

        /// <summary>
        /// Three-valued like UNIT_FTP_ENABLE, but it appears only in the command payload, not in
        /// config or macro strings.
        /// </summary>
        public byte UNIT_HUDDLE_TYPE
        {
            get
            {
                return _BoxDevUNIT.UNIT_HUDDLE_TYPE;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_HUDDLE_TYPE)
                {
                     byte aUNIT_HUDDLE_TYPE = value;
                    // Anything above 2 is stored as 2.
                    if (aUNIT_HUDDLE_TYPE > 2)
                    {
                        aUNIT_HUDDLE_TYPE = 2;
                    }
                    if (aUNIT_HUDDLE_TYPE < 0)
                    {
                        aUNIT_HUDDLE_TYPE = 0;
                    }
                    if (IsValidUNIT_HUDDLE_TYPE(aUNIT_HUDDLE_TYPE) == true)
                    {
                        _BoxDevUNIT.UNIT_HUDDLE_TYPE = aUNIT_HUDDLE_TYPE;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_HUDDLE_TYPE");
                }

            }
        }

        /// <summary>
        /// Payload-only like UNIT_HUDDLE_TYPE.
        /// </summary>
        public byte UNIT_ENCRYPTION_MODE
        {
            get
            {
                return _BoxDevUNIT.UNIT_ENCRYPTION_MODE;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_ENCRYPTION_MODE)
                {
                     byte aUNIT_ENCRYPTION_MODE = value;
                    // 0..1 clamp: a value of 3 parsed by SetEPACommandPayload is stored as 1.
                    if (aUNIT_ENCRYPTION_MODE > 1)
                    {
                        aUNIT_ENCRYPTION_MODE = 1;
                    }
                    if (aUNIT_ENCRYPTION_MODE < 0)
                    {
                        aUNIT_ENCRYPTION_MODE = 0;
                    }
                    if (IsValidUNIT_ENCRYPTION_MODE(aUNIT_ENCRYPTION_MODE) == true)
                    {
                        _BoxDevUNIT.UNIT_ENCRYPTION_MODE = aUNIT_ENCRYPTION_MODE;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_ENCRYPTION_MODE");
                }

            }
        }

        /// <summary>
        /// Text field with a 128-character width in the payload, which SetEPACommandPayload cuts
        /// out as a fixed slice.
        /// </summary>
        public string UNIT_UPTIME
        {
            get
            {
                return _BoxDevUNIT.UNIT_UPTIME;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_UPTIME)
                {
                     string aUNIT_UPTIME = value;
                    // IsValidUNIT_UPTIME rejects null and strings over 128 characters, so a
                    // 129-character string leaves the old uptime in place.
                    if (IsValidUNIT_UPTIME(aUNIT_UPTIME) == true)
                    {
                        _BoxDevUNIT.UNIT_UPTIME = aUNIT_UPTIME;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_UPTIME");
                }

            }
        }

        /// <summary>
        /// Emitted as parameter 16 in config and macro strings.
        /// </summary>
        public byte UNIT_USB_MUTE_SYNC
        {
            get
            {
                return _BoxDevUNIT.UNIT_USB_MUTE_SYNC;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_USB_MUTE_SYNC)
                {
                     byte aUNIT_USB_MUTE_SYNC = value;
                    // 0..1 clamp, the same bounds as the other on/off switches.
                    if (aUNIT_USB_MUTE_SYNC > 1)
                    {
                        aUNIT_USB_MUTE_SYNC = 1;
                    }
                    if (aUNIT_USB_MUTE_SYNC < 0)
                    {
                        aUNIT_USB_MUTE_SYNC = 0;
                    }
                    if (IsValidUNIT_USB_MUTE_SYNC(aUNIT_USB_MUTE_SYNC) == true)
                    {
                        _BoxDevUNIT.UNIT_USB_MUTE_SYNC = aUNIT_USB_MUTE_SYNC;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_USB_MUTE_SYNC");
                }

            }
        }

        /// <summary>
        /// Emitted as parameter 17, the last line of GetEPAConfigString, and read as the final
        /// 128-character slice in SetEPACommandPayload.
        /// </summary>
        public string UNIT_HOSTNAME
        {
            get
            {
                return _BoxDevUNIT.UNIT_HOSTNAME;
            }

            set
            {
                if (value != _BoxDevUNIT.UNIT_HOSTNAME)
                {
                     string aUNIT_HOSTNAME = value;
                    // Null or over 128 characters fails and keeps the previous hostname; an empty
                    // string is accepted.
                    if (IsValidUNIT_HOSTNAME(aUNIT_HOSTNAME) == true)
                    {
                        _BoxDevUNIT.UNIT_HOSTNAME = aUNIT_HOSTNAME;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("UNIT_HOSTNAME");
                }

            }
        }

        /// <summary>
        /// Not part of any payload. It appears only as the second item of the prefix that
        /// GetEPAConfigString and GetEPAGroupConfigString build.
        /// </summary>
        public uint ID
        {
            get
            {
                return _BoxDevUNIT.ID;
            }

            set
            {
                if (value != _BoxDevUNIT.ID)
                {
                     uint aID = value;
                    // The upper bound is 4294967040 rather than uint.MaxValue: setting 4294967295
                    // stores 4294967040.
                    if (aID > 4294967040)
                    {
                        aID = 4294967040;
                    }
                    if (aID < 0)
                    {
                        aID = 0;
                    }
                    if (IsValidID(aID) == true)
                    {
                        _BoxDevUNIT.ID = aID;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }

            }
        }

        /// <summary>
        /// Plain label text that takes part in Equals but in none of the protocol strings built
        /// here.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _BoxDevUNIT.RmrLabel;
            }

            set
            {
                if (value != _BoxDevUNIT.RmrLabel)
                {
                     string aRmrLabel = value;
                    // Accepts up to 255 characters; a longer or null value is dropped silently.
                    if (IsValidRmrLabel(aRmrLabel) == true)
                    {
                        _BoxDevUNIT.RmrLabel = aRmrLabel;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }

            }
        }

        /// <summary>
        /// Like RmrLabel, compared by Equals but absent from config, macro and payload output.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _BoxDevUNIT.RmrType;
            }

            set
            {
                if (value != _BoxDevUNIT.RmrType)
                {
                     string aRmrType = value;
                    // Same 255-character limit as RmrLabel.
                    if (IsValidRmrType(aRmrType) == true)
                    {
                        _BoxDevUNIT.RmrType = aRmrType;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }

            }
        }

        /// <summary>
        /// Declared virtual so a derived class can override the event accessors; OnPropertyChanged
        /// raises it.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and notifications are enabled.
        /// The setters also check _SendNotification before calling here, so clearing that flag
        /// alone suppresses all events.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Per-field protocol metadata. ParameterNumber matches the literal numbers
        /// GetEPAConfigString and GetEPAMacroString use, MaxParameterSize is the fixed width summed
        /// by GetEPAPayloadLength and passed to the encode and decode calls, and PropertyID is a
        /// numeric identifier not read by the methods here.
        /// </summary>
        public static uint UNIT_IP_ParameterNumber { get { return 1; } }
        public static uint UNIT_IP_MaxParameterSize { get { return 0; } }
        public static uint UNIT_IP_PropertyID { get { return 4451; } }

        public static uint BoxDevUNIT_UNIT_MODEL_ParameterNumber { get { return 2; } }
        public static uint BoxDevUNIT_UNIT_MODEL_MaxParameterSize { get { return 0; } }
        public static uint BoxDevUNIT_UNIT_MODEL_PropertyID { get { return 4452; } }

        public static uint BoxDevUNIT_UNIT_SN_ParameterNumber { get { return 3; } }
        public static uint BoxDevUNIT_UNIT_SN_MaxParameterSize { get { return 0; } }
        public static uint BoxDevUNIT_UNIT_SN_PropertyID { get { return 4453; } }

        public static uint UNIT_MAC_ParameterNumber { get { return 4; } }
        public static uint UNIT_MAC_MaxParameterSize { get { return 0; } }
        public static uint UNIT_MAC_PropertyID { get { return 4454; } }

        public static uint UNIT_DID_ParameterNumber { get { return 5; } }
        public static uint UNIT_DID_MaxParameterSize { get { return 0; } }
        public static uint UNIT_DID_PropertyID { get { return 4455; } }

        public static uint UNIT_NAME_ParameterNumber { get { return 6; } }
        public static uint UNIT_NAME_MaxParameterSize { get { return 0; } }
        public static uint UNIT_NAME_PropertyID { get { return 4456; } }

        public static uint UNIT_UNCFG_DID_OFFSET_ParameterNumber { get { return 7; } }
        /// <summary>
        /// A size of 3 marks the eight numeric fields that the payload methods encode and decode at
        /// a fixed width. A size of 0 gives a field no fixed width.
        /// </summary>
        public static uint UNIT_UNCFG_DID_OFFSET_MaxParameterSize { get { return 3; } }
        public static uint UNIT_UNCFG_DID_OFFSET_PropertyID { get { return 4457; } }

        public static uint UNIT_LINK_STATUS_ParameterNumber { get { return 8; } }
        public static uint UNIT_LINK_STATUS_MaxParameterSize { get { return 0; } }
        public static uint UNIT_LINK_STATUS_PropertyID { get { return 4458; } }

        public static uint UNIT_VOIP_MODE_ParameterNumber { get { return 9; } }
        public static uint UNIT_VOIP_MODE_MaxParameterSize { get { return 3; } }
        public static uint UNIT_VOIP_MODE_PropertyID { get { return 4459; } }

        public static uint UNIT_FTP_ENABLE_ParameterNumber { get { return 10; } }
        public static uint UNIT_FTP_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint UNIT_FTP_ENABLE_PropertyID { get { return 4460; } }

        public static uint UNIT_TELNET_ENABLE_ParameterNumber { get { return 11; } }
        public static uint UNIT_TELNET_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint UNIT_TELNET_ENABLE_PropertyID { get { return 4461; } }

        public static uint UNIT_SSH_ENABLE_ParameterNumber { get { return 12; } }
        public static uint UNIT_SSH_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint UNIT_SSH_ENABLE_PropertyID { get { return 4462; } }

        public static uint UNIT_HUDDLE_TYPE_ParameterNumber { get { return 13; } }
        public static uint UNIT_HUDDLE_TYPE_MaxParameterSize { get { return 3; } }
        public static uint UNIT_HUDDLE_TYPE_PropertyID { get { return 4463; } }

        public static uint UNIT_ENCRYPTION_MODE_ParameterNumber { get { return 14; } }
        public static uint UNIT_ENCRYPTION_MODE_MaxParameterSize { get { return 3; } }
        public static uint UNIT_ENCRYPTION_MODE_PropertyID { get { return 4464; } }

        public static uint UNIT_UPTIME_ParameterNumber { get { return 15; } }
        /// <summary>
        /// Uptime and hostname are the only string fields with a nonzero size. Their 128 is both
        /// the slice SetEPACommandPayload cuts and the limit their validators enforce.
        /// </summary>
        public static uint UNIT_UPTIME_MaxParameterSize { get { return 128; } }
        public static uint UNIT_UPTIME_PropertyID { get { return 4465; } }

        public static uint UNIT_USB_MUTE_SYNC_ParameterNumber { get { return 16; } }
        public static uint UNIT_USB_MUTE_SYNC_MaxParameterSize { get { return 3; } }
        public static uint UNIT_USB_MUTE_SYNC_PropertyID { get { return 4466; } }

        public static uint UNIT_HOSTNAME_ParameterNumber { get { return 17; } }
        public static uint UNIT_HOSTNAME_MaxParameterSize { get { return 128; } }
        public static uint UNIT_HOSTNAME_PropertyID { get { return 4467; } }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and no payload width. ID goes only into
        /// config-string prefixes.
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

#region Set values
        /// <summary>
        /// Resets every field through its setter, so the stored defaults are the clamped ones. With
        /// a handler attached and notifications on, one PropertyChanged fires per property, 20 in
        /// all, even for fields that did not change.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            UNIT_IP  = "";
            BoxDevUNIT_UNIT_MODEL  = "";
            BoxDevUNIT_UNIT_SN  = "";
            UNIT_MAC  = "";
            UNIT_DID  = 0;
            UNIT_NAME  = "";
            // 50 is the lowest value the offset setter allows; a lower default would be clamped up
            // to 50 anyway.
            UNIT_UNCFG_DID_OFFSET  = 50;
            UNIT_LINK_STATUS  = "";
            UNIT_VOIP_MODE  = 0;
            UNIT_FTP_ENABLE  = 0;
            // Telnet and SSH default to 1 while every other switch defaults to 0.
            UNIT_TELNET_ENABLE  = 1;
            UNIT_SSH_ENABLE  = 1;
            UNIT_HUDDLE_TYPE  = 0;
            UNIT_ENCRYPTION_MODE  = 0;
            UNIT_UPTIME  = "";
            UNIT_USB_MUTE_SYNC  = 0;
            UNIT_HOSTNAME  = "";
            ID  = 0;
            RmrLabel  = "";
            RmrType  = "";
        }
#endregion Set values
#region Set values
        /// <summary>
        /// Copies property by property through the public setters rather than copying the struct.
        /// Values therefore pass the same clamps and validators, and listeners see one event per
        /// property. A null boxdevunit throws NullReferenceException on its first read.
        /// </summary>
        public void SetValues(CBoxDevUNIT boxdevunit)
        {
            UNIT_IP  = boxdevunit.UNIT_IP;
            BoxDevUNIT_UNIT_MODEL  = boxdevunit.BoxDevUNIT_UNIT_MODEL;
            BoxDevUNIT_UNIT_SN  = boxdevunit.BoxDevUNIT_UNIT_SN;
            UNIT_MAC  = boxdevunit.UNIT_MAC;
            UNIT_DID  = boxdevunit.UNIT_DID;
            UNIT_NAME  = boxdevunit.UNIT_NAME;
            UNIT_UNCFG_DID_OFFSET  = boxdevunit.UNIT_UNCFG_DID_OFFSET;
            UNIT_LINK_STATUS  = boxdevunit.UNIT_LINK_STATUS;
            UNIT_VOIP_MODE  = boxdevunit.UNIT_VOIP_MODE;
            UNIT_FTP_ENABLE  = boxdevunit.UNIT_FTP_ENABLE;
            UNIT_TELNET_ENABLE  = boxdevunit.UNIT_TELNET_ENABLE;
            UNIT_SSH_ENABLE  = boxdevunit.UNIT_SSH_ENABLE;
            UNIT_HUDDLE_TYPE  = boxdevunit.UNIT_HUDDLE_TYPE;
            UNIT_ENCRYPTION_MODE  = boxdevunit.UNIT_ENCRYPTION_MODE;
            UNIT_UPTIME  = boxdevunit.UNIT_UPTIME;
            UNIT_USB_MUTE_SYNC  = boxdevunit.UNIT_USB_MUTE_SYNC;
            UNIT_HOSTNAME  = boxdevunit.UNIT_HOSTNAME;
            ID  = boxdevunit.ID;
            RmrLabel  = boxdevunit.RmrLabel;
            RmrType  = boxdevunit.RmrType;
        }
#endregion Set values

#region Member check
        /// <summary>
        /// Plain field bag behind the properties, in the same order as the properties. The
        /// StructLayout attribute only affects how the struct would be marshaled to unmanaged code;
        /// here it is ordinary managed storage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct SBoxDevUNIT
        {
            public string UNIT_IP;
            public string BoxDevUNIT_UNIT_MODEL;
            public string BoxDevUNIT_UNIT_SN;
            public string UNIT_MAC;
            public byte UNIT_DID;
            public string UNIT_NAME;
            public byte UNIT_UNCFG_DID_OFFSET;
            public string UNIT_LINK_STATUS;
            public byte UNIT_VOIP_MODE;
            public byte UNIT_FTP_ENABLE;
            public byte UNIT_TELNET_ENABLE;
            public byte UNIT_SSH_ENABLE;
            public byte UNIT_HUDDLE_TYPE;
            public byte UNIT_ENCRYPTION_MODE;
            public string UNIT_UPTIME;
            public byte UNIT_USB_MUTE_SYNC;
            public string UNIT_HOSTNAME;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Value equality over all 20 stored fields, read straight from the struct so no setter
        /// logic runs. Strings compare by ordinal ==, a null or non-CBoxDevUNIT argument gives
        /// false, and fields added by a derived class are not compared.
        /// </summary>
        public override bool Equals(object? other)
        {
            return  other is CBoxDevUNIT 
                 && this._BoxDevUNIT.UNIT_IP == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_IP
                 && this._BoxDevUNIT.BoxDevUNIT_UNIT_MODEL == ((CBoxDevUNIT)other)._BoxDevUNIT.BoxDevUNIT_UNIT_MODEL
                 && this._BoxDevUNIT.BoxDevUNIT_UNIT_SN == ((CBoxDevUNIT)other)._BoxDevUNIT.BoxDevUNIT_UNIT_SN
                 && this._BoxDevUNIT.UNIT_MAC == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_MAC
                 && this._BoxDevUNIT.UNIT_DID == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_DID
                 && this._BoxDevUNIT.UNIT_NAME == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_NAME
                 && this._BoxDevUNIT.UNIT_UNCFG_DID_OFFSET == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_UNCFG_DID_OFFSET
                 && this._BoxDevUNIT.UNIT_LINK_STATUS == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_LINK_STATUS
                 && this._BoxDevUNIT.UNIT_VOIP_MODE == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_VOIP_MODE
                 && this._BoxDevUNIT.UNIT_FTP_ENABLE == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_FTP_ENABLE
                 && this._BoxDevUNIT.UNIT_TELNET_ENABLE == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_TELNET_ENABLE
                 && this._BoxDevUNIT.UNIT_SSH_ENABLE == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_SSH_ENABLE
                 && this._BoxDevUNIT.UNIT_HUDDLE_TYPE == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_HUDDLE_TYPE
                 && this._BoxDevUNIT.UNIT_ENCRYPTION_MODE == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_ENCRYPTION_MODE
                 && this._BoxDevUNIT.UNIT_UPTIME == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_UPTIME
                 && this._BoxDevUNIT.UNIT_USB_MUTE_SYNC == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_USB_MUTE_SYNC
                 && this._BoxDevUNIT.UNIT_HOSTNAME == ((CBoxDevUNIT)other)._BoxDevUNIT.UNIT_HOSTNAME
                 && this._BoxDevUNIT.ID == ((CBoxDevUNIT)other)._BoxDevUNIT.ID
                 && this._BoxDevUNIT.RmrLabel == ((CBoxDevUNIT)other)._BoxDevUNIT.RmrLabel
                 && this._BoxDevUNIT.RmrType == ((CBoxDevUNIT)other)._BoxDevUNIT.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidUNIT_IP( _BoxDevUNIT.UNIT_IP) 
                || IsValidBoxDevUNIT_UNIT_MODEL( _BoxDevUNIT.BoxDevUNIT_UNIT_MODEL) 
                || IsValidBoxDevUNIT_UNIT_SN( _BoxDevUNIT.BoxDevUNIT_UNIT_SN) 
                || IsValidUNIT_MAC( _BoxDevUNIT.UNIT_MAC) 
                || IsValidUNIT_DID( _BoxDevUNIT.UNIT_DID) 
                || IsValidUNIT_NAME( _BoxDevUNIT.UNIT_NAME) 
                || IsValidUNIT_UNCFG_DID_OFFSET( _BoxDevUNIT.UNIT_UNCFG_DID_OFFSET) 
                || IsValidUNIT_LINK_STATUS( _BoxDevUNIT.UNIT_LINK_STATUS) 
                || IsValidUNIT_VOIP_MODE( _BoxDevUNIT.UNIT_VOIP_MODE) 
                || IsValidUNIT_FTP_ENABLE( _BoxDevUNIT.UNIT_FTP_ENABLE) 
                || IsValidUNIT_TELNET_ENABLE( _BoxDevUNIT.UNIT_TELNET_ENABLE) 
                || IsValidUNIT_SSH_ENABLE( _BoxDevUNIT.UNIT_SSH_ENABLE) 
                || IsValidUNIT_HUDDLE_TYPE( _BoxDevUNIT.UNIT_HUDDLE_TYPE) 
                || IsValidUNIT_ENCRYPTION_MODE( _BoxDevUNIT.UNIT_ENCRYPTION_MODE) 
                || IsValidUNIT_UPTIME( _BoxDevUNIT.UNIT_UPTIME) 
                || IsValidUNIT_USB_MUTE_SYNC( _BoxDevUNIT.UNIT_USB_MUTE_SYNC) 
                || IsValidUNIT_HOSTNAME( _BoxDevUNIT.UNIT_HOSTNAME) 
                || IsValidID( _BoxDevUNIT.ID) 
                || IsValidRmrLabel( _BoxDevUNIT.RmrLabel) 
                || IsValidRmrType( _BoxDevUNIT.RmrType) 
                ;
        }
#endregion Member check

#region Protocl methods
        /// <summary>
        /// Builds the config prefix "1,&lt;ID&gt;," and delegates to the overload; for ID 7 the
        /// prefix is "1,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", ((ushort)1), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The (ushort)1 cast changes only the argument type; it still formats as the text "1".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 9, UNIT_VOIP_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 10, UNIT_FTP_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 11, UNIT_TELNET_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 12, UNIT_SSH_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 16, UNIT_USB_MUTE_SYNC);
            // The hostname is inserted as its text, while the five lines above format their byte
            // values in decimal.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, 17, UNIT_HOSTNAME);
        }
        /// <summary>
        /// Replaces configString entirely, unlike GetEPAConfigString, with "1,&lt;ID&gt;" and no
        /// trailing comma or line break; ID 7 gives "1,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", ((ushort)1), ID);
        }
        /// <summary>
        /// Returns one current value as "&lt;prefix&gt;,&lt;value&gt;" when subBlockNumber is 1 and
        /// parameterNumber is 9, 10, 11, 12, 16 or 17, the same set GetEPAConfigString writes. With
        /// prefix "M", parameter 11 and telnet on, the result is "M,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so that any other sub-block or parameter number returns an empty
            // string instead of the caller's old value.
            macrostring = string.Empty;
            string macroMessage = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 9:
                    {
                        macrostring = string.Format("{0},{1}", prefix, UNIT_VOIP_MODE);
                        break;
                    }
                    case 10:
                    {
                        macrostring = string.Format("{0},{1}", prefix, UNIT_FTP_ENABLE);
                        break;
                    }
                    case 11:
                    {
                        macrostring = string.Format("{0},{1}", prefix, UNIT_TELNET_ENABLE);
                        break;
                    }
                    case 12:
                    {
                        macrostring = string.Format("{0},{1}", prefix, UNIT_SSH_ENABLE);
                        break;
                    }
                    case 16:
                    {
                        macrostring = string.Format("{0},{1}", prefix, UNIT_USB_MUTE_SYNC);
                        break;
                    }
                    case 17:
                    {
                        macrostring = string.Format("{0},{1}", prefix, UNIT_HOSTNAME);
                        break;
                    }

                    default:
                    break;
                }
            }
        }
        /// <summary>
        /// Sums the static MaxParameterSize of every field except RmrLabel and RmrType. Eight
        /// numeric fields at 3 and uptime and hostname at 128 give 24 + 256 = 280, returned as the
        /// text "280". All sizes are constants, so the result never depends on the instance.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = UNIT_IP_MaxParameterSize
                + BoxDevUNIT_UNIT_MODEL_MaxParameterSize
                + BoxDevUNIT_UNIT_SN_MaxParameterSize
                + UNIT_MAC_MaxParameterSize
                + UNIT_DID_MaxParameterSize
                + UNIT_NAME_MaxParameterSize
                + UNIT_UNCFG_DID_OFFSET_MaxParameterSize
                + UNIT_LINK_STATUS_MaxParameterSize
                + UNIT_VOIP_MODE_MaxParameterSize
                + UNIT_FTP_ENABLE_MaxParameterSize
                + UNIT_TELNET_ENABLE_MaxParameterSize
                + UNIT_SSH_ENABLE_MaxParameterSize
                + UNIT_HUDDLE_TYPE_MaxParameterSize
                + UNIT_ENCRYPTION_MODE_MaxParameterSize
                + UNIT_UPTIME_MaxParameterSize
                + UNIT_USB_MUTE_SYNC_MaxParameterSize
                + UNIT_HOSTNAME_MaxParameterSize
                + ID_MaxParameterSize
                ;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends the fields in struct order, leaving out ID, RmrLabel and RmrType. Strings are
        /// appended as raw text; numbers go through C1Packet.ConvertNumberToString with the field's
        /// MaxParameterSize and the length of its decimal form (2 has length 1, 50 has length 2).
        /// The payload is appended to, not replaced.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += UNIT_IP;
            payload += BoxDevUNIT_UNIT_MODEL;
            payload += BoxDevUNIT_UNIT_SN;
            payload += UNIT_MAC;
            
            payload += C1Packet.ConvertNumberToString(UNIT_DID, UNIT_DID_MaxParameterSize, UNIT_DID.ToString().Length);
            
            payload += UNIT_NAME;
            
            payload += C1Packet.ConvertNumberToString(UNIT_UNCFG_DID_OFFSET, UNIT_UNCFG_DID_OFFSET_MaxParameterSize, UNIT_UNCFG_DID_OFFSET.ToString().Length);
            
            payload += UNIT_LINK_STATUS;
            
            payload += C1Packet.ConvertNumberToString(UNIT_VOIP_MODE, UNIT_VOIP_MODE_MaxParameterSize, UNIT_VOIP_MODE.ToString().Length);
            
            payload += C1Packet.ConvertNumberToString(UNIT_FTP_ENABLE, UNIT_FTP_ENABLE_MaxParameterSize, UNIT_FTP_ENABLE.ToString().Length);
            
            payload += C1Packet.ConvertNumberToString(UNIT_TELNET_ENABLE, UNIT_TELNET_ENABLE_MaxParameterSize, UNIT_TELNET_ENABLE.ToString().Length);
            
            payload += C1Packet.ConvertNumberToString(UNIT_SSH_ENABLE, UNIT_SSH_ENABLE_MaxParameterSize, UNIT_SSH_ENABLE.ToString().Length);
            
            payload += C1Packet.ConvertNumberToString(UNIT_HUDDLE_TYPE, UNIT_HUDDLE_TYPE_MaxParameterSize, UNIT_HUDDLE_TYPE.ToString().Length);
            
            payload += C1Packet.ConvertNumberToString(UNIT_ENCRYPTION_MODE, UNIT_ENCRYPTION_MODE_MaxParameterSize, UNIT_ENCRYPTION_MODE.ToString().Length);
            
            payload += UNIT_UPTIME;
            
            payload += C1Packet.ConvertNumberToString(UNIT_USB_MUTE_SYNC, UNIT_USB_MUTE_SYNC_MaxParameterSize, UNIT_USB_MUTE_SYNC.ToString().Length);
            
            payload += UNIT_HOSTNAME;
            
        }

        /// <summary>
        /// Parses a payload by walking messageIndex forward: numeric fields go through
        /// C1Packet.ConvertStringToNumber at their MaxParameterSize with messageIndex passed by
        /// ref, and the two string fields are cut as 128-character slices and stepped past by hand.
        /// Fields are read in this fixed order, so inserting one moves every later read. Values
        /// pass through the setters, so a VoIP mode of 4 is stored as 1.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int messageIndex = 0;
            // Convert.ToByte throws OverflowException for a number above 255, before the setter's
            // clamp can apply.
            UNIT_DID = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageIndex, UNIT_DID_MaxParameterSize));
               
            UNIT_UNCFG_DID_OFFSET = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageIndex, UNIT_UNCFG_DID_OFFSET_MaxParameterSize));
               
            UNIT_VOIP_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageIndex, UNIT_VOIP_MODE_MaxParameterSize));
               
            UNIT_FTP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageIndex, UNIT_FTP_ENABLE_MaxParameterSize));
               
            UNIT_TELNET_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageIndex, UNIT_TELNET_ENABLE_MaxParameterSize));
               
            UNIT_SSH_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageIndex, UNIT_SSH_ENABLE_MaxParameterSize));
               
            UNIT_HUDDLE_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageIndex, UNIT_HUDDLE_TYPE_MaxParameterSize));
               
            UNIT_ENCRYPTION_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageIndex, UNIT_ENCRYPTION_MODE_MaxParameterSize));
               
            // Substring throws ArgumentOutOfRangeException if fewer than 128 characters remain
            // from messageIndex. Trim(' ') strips only spaces, not tabs or other whitespace.
            UNIT_UPTIME = payload.Substring(messageIndex, (int) UNIT_UPTIME_MaxParameterSize).Trim(' ');
            // The numeric reads receive messageIndex by ref and need no manual step; this slice
            // does.
            messageIndex += (int) UNIT_UPTIME_MaxParameterSize;
               
            UNIT_USB_MUTE_SYNC = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref messageIndex, UNIT_USB_MUTE_SYNC_MaxParameterSize));
               
            // The hostname is the last slice, so the payload must hold at least 128 characters
            // after the USB mute field.
            UNIT_HOSTNAME = payload.Substring(messageIndex, (int) UNIT_HOSTNAME_MaxParameterSize).Trim(' ');
            // messageIndex is local, so this final position is not passed back to the caller.
            messageIndex += (int) UNIT_HOSTNAME_MaxParameterSize;
               
        }
#endregion Protocl methods
        /// <summary>
        /// Turns change events on or off for all properties; calling it with no argument turns them
        /// back on. Changes made while off are not replayed, so a listener must re-read the
        /// properties afterwards.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

#region Check property
        protected bool IsValidUNIT_IP(string unit_ip)
        {
            bool isValid = true;
            if ((unit_ip == null)
              || (unit_ip.Length < 0) || (unit_ip.Length > 0))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidBoxDevUNIT_UNIT_MODEL(string boxdevunit_unit_model)
        {
            bool isValid = true;
            if ((boxdevunit_unit_model == null)
              || (boxdevunit_unit_model.Length < 0) || (boxdevunit_unit_model.Length > 0))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidBoxDevUNIT_UNIT_SN(string boxdevunit_unit_sn)
        {
            bool isValid = true;
            if ((boxdevunit_unit_sn == null)
              || (boxdevunit_unit_sn.Length < 0) || (boxdevunit_unit_sn.Length > 0))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidUNIT_MAC(string unit_mac)
        {
            bool isValid = true;
            if ((unit_mac == null)
              || (unit_mac.Length < 0) || (unit_mac.Length > 0))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0 through 15; a value coming from the setter has already been clamped into that
        /// range.
        /// </summary>
        protected bool IsValidUNIT_DID(byte unit_did)
        {
            bool isValid = true;
            if ((unit_did < 0) || (unit_did > 15))
            {
                isValid = false;
            }
            else if ((unit_did % 1 != 0) && (unit_did != 15))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidUNIT_NAME(string unit_name)
        {
            bool isValid = true;
            if ((unit_name == null)
              || (unit_name.Length < 0) || (unit_name.Length > 0))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 50 through 99 inclusive, so 49 and 100 fail, matching the setter's clamp bounds.
        /// </summary>
        protected bool IsValidUNIT_UNCFG_DID_OFFSET(byte unit_uncfg_did_offset)
        {
            bool isValid = true;
            if ((unit_uncfg_did_offset < 50) || (unit_uncfg_did_offset > 99))
            {
                isValid = false;
            }
            else if (((unit_uncfg_did_offset - 50) % 1 != 0) && (unit_uncfg_did_offset != 99))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidUNIT_LINK_STATUS(string unit_link_status)
        {
            bool isValid = true;
            if ((unit_link_status == null)
              || (unit_link_status.Length < 0) || (unit_link_status.Length > 0))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts only 0 or 1.
        /// </summary>
        protected bool IsValidUNIT_VOIP_MODE(byte unit_voip_mode)
        {
            bool isValid = true;
            if ((unit_voip_mode < 0) || (unit_voip_mode > 1))
            {
                isValid = false;
            }
            else if ((unit_voip_mode % 1 != 0) && (unit_voip_mode != 1))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0, 1 or 2, the wider range shared with UNIT_HUDDLE_TYPE.
        /// </summary>
        protected bool IsValidUNIT_FTP_ENABLE(byte unit_ftp_enable)
        {
            bool isValid = true;
            if ((unit_ftp_enable < 0) || (unit_ftp_enable > 2))
            {
                isValid = false;
            }
            else if ((unit_ftp_enable % 1 != 0) && (unit_ftp_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts only 0 or 1, the bounds the telnet setter clamps to.
        /// </summary>
        protected bool IsValidUNIT_TELNET_ENABLE(byte unit_telnet_enable)
        {
            bool isValid = true;
            if ((unit_telnet_enable < 0) || (unit_telnet_enable > 1))
            {
                isValid = false;
            }
            else if ((unit_telnet_enable % 1 != 0) && (unit_telnet_enable != 1))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidUNIT_SSH_ENABLE(byte unit_ssh_enable)
        {
            bool isValid = true;
            if ((unit_ssh_enable < 0) || (unit_ssh_enable > 1))
            {
                isValid = false;
            }
            else if ((unit_ssh_enable % 1 != 0) && (unit_ssh_enable != 1))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts 0, 1 or 2.
        /// </summary>
        protected bool IsValidUNIT_HUDDLE_TYPE(byte unit_huddle_type)
        {
            bool isValid = true;
            if ((unit_huddle_type < 0) || (unit_huddle_type > 2))
            {
                isValid = false;
            }
            else if ((unit_huddle_type % 1 != 0) && (unit_huddle_type != 2))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidUNIT_ENCRYPTION_MODE(byte unit_encryption_mode)
        {
            bool isValid = true;
            if ((unit_encryption_mode < 0) || (unit_encryption_mode > 1))
            {
                isValid = false;
            }
            else if ((unit_encryption_mode % 1 != 0) && (unit_encryption_mode != 1))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Rejects null and anything longer than 128 characters; an empty string passes.
        /// </summary>
        protected bool IsValidUNIT_UPTIME(string unit_uptime)
        {
            bool isValid = true;
            if ((unit_uptime == null)
              || (unit_uptime.Length < 0) || (unit_uptime.Length > 128))
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidUNIT_USB_MUTE_SYNC(byte unit_usb_mute_sync)
        {
            bool isValid = true;
            if ((unit_usb_mute_sync < 0) || (unit_usb_mute_sync > 1))
            {
                isValid = false;
            }
            else if ((unit_usb_mute_sync % 1 != 0) && (unit_usb_mute_sync != 1))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same 128-character limit as uptime, matching UNIT_HOSTNAME_MaxParameterSize and the
        /// slice width SetEPACommandPayload reads.
        /// </summary>
        protected bool IsValidUNIT_HOSTNAME(string unit_hostname)
        {
            bool isValid = true;
            if ((unit_hostname == null)
              || (unit_hostname.Length < 0) || (unit_hostname.Length > 128))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Upper bound 4294967040, the same value the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Null or longer than 255 characters fails. RmrLabel_MaxParameterSize is 0, so this method
        /// is the only place the length is limited.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ((rmrlabel == null)
              || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel: null fails and at most 255 characters pass.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null)
              || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }
#endregion Check property
    }
}
