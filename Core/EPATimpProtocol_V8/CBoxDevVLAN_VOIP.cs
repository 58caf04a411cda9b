/*
 * Holds the VoIP VLAN settings of one device block, identified by the number 9, and converts them
 * to and from several text formats. The values live in a private struct and are reached through
 * properties. Each setter clamps numbers into their range, runs a per-field validator and then
 * raises PropertyChanged, unless notifications are switched off. Static per-field metadata
 * (parameter number, slot width, property id) shapes the outputs. GetEPAConfigString and
 * GetEPAMacroString emit comma-separated "number,value" text for the writable parameters, while
 * GetEPACommandPayload and SetEPACommandPayload write and read one fixed-width payload in the same
 * field order. Construction sets every string to empty text before applying defaults, and
 * SetValues copies another instance through the same setters, so copied data is checked like any
 * other input.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using PelreTix;

    /// <summary>
    /// Every property setter raises its PropertyChanged event even when the assigned value equals
    /// the stored one or is rejected by its validator. A bound view that showed a rejected edit is
    /// therefore told to re-read, and it gets back the value that was kept.
    /// </summary>
    public class CBoxDevVLAN_VOIP : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all nineteen properties. Because it is a struct held by value in
        /// this field, setters write into it in place, and Equals reads its fields directly without
        /// going through the properties.
        /// </summary>
        private SBoxDevVLAN_VOIP _BoxDevVLAN_VOIP;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged. It starts true, so
        /// events fire even during construction, although no handler can be attached yet at that
        /// point.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Sequential layout with one-byte packing fixes the field order and removes padding if the
        /// struct is marshalled. In this class it serves only as plain in-memory storage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        private struct SBoxDevVLAN_VOIP
        {
            public byte VLAN_VOIP_LLDP_ENABLE;	/* 0, 1, +-1 */
            public ushort VLAN_VOIP_ID;	/* 1, 4094, +-1 */
            public byte VLAN_VOIP_PRIORITY;	/* 0, 7, +-1 */
            public string VLAN_VOIP_STATIC_IP;
            public string VLAN_VOIP_STATIC_SUBNET;
            public string VLAN_VOIP_STATIC_GATEWAY;
            public string VLAN_VOIP_STATIC_DNS;
            public string VLAN_VOIP_STATIC_ALT_DNS;
            public byte VLAN_VOIP_DHCP_ENABLE;	/* 0, 1, +-1 */
            public string VLAN_VOIP_IP;
            public string VLAN_VOIP_LINK_STATUS;
            public string VLAN_VOIP_SUBNET;
            public string VLAN_VOIP_GATEWAY;
            public string VLAN_VOIP_DNS;
            public string VLAN_VOIP_ALT_DNS;
            public byte VLAN_VOIP_UNIQUE_MAC;	/* 0, 1, +-1 */
            //// Room-R objinfo members

            public uint ID;	/* 0, 4294967040, +-1 */
            /// <summary>
            /// RmrLabel and RmrType appear in none of the text or payload formats produced here. ID
            /// enters only as the second number of the config and group strings.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
        
        /// <summary>
        /// All strings are set to empty before SetDefaultValues runs, so no string field starts as
        /// null. Every string setter rejects null through its validator, so they stay non-null
        /// afterwards. PadRight in GetEPACommandPayload and Trim-free comparisons in Equals rely on
        /// this.
        /// </summary>
        public CBoxDevVLAN_VOIP()
        {
            _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_IP = String.Empty;
            _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_SUBNET = String.Empty;
            _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_GATEWAY = String.Empty;
            _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_DNS = String.Empty;
            _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_ALT_DNS = String.Empty;
            _BoxDevVLAN_VOIP.VLAN_VOIP_IP = String.Empty;
            _BoxDevVLAN_VOIP.VLAN_VOIP_LINK_STATUS = String.Empty;
            _BoxDevVLAN_VOIP.VLAN_VOIP_SUBNET = String.Empty;
            _BoxDevVLAN_VOIP.VLAN_VOIP_GATEWAY = String.Empty;
            _BoxDevVLAN_VOIP.VLAN_VOIP_DNS = String.Empty;
            _BoxDevVLAN_VOIP.VLAN_VOIP_ALT_DNS = String.Empty;
            _BoxDevVLAN_VOIP.RmrLabel = String.Empty;
            _BoxDevVLAN_VOIP.RmrType = String.Empty;
            // SetDefaultValues is virtual and is called from inside this constructor. An override
            // in a derived class therefore runs before that class's own constructor body has
            // executed, and it must not depend on fields the derived constructor sets.
            SetDefaultValues();
        }
        
        /// <summary>
        /// The copy is built in two stages: this() applies the defaults, then SetValues copies
        /// every field through the setters. The copy is thus clamped and validated like any other
        /// input, and passing null throws NullReferenceException at the first property read.
        /// </summary>
        public CBoxDevVLAN_VOIP(CBoxDevVLAN_VOIP boxdevvlan_voip) : this()
        {
            SetValues(boxdevvlan_voip);
        }
        
        ~CBoxDevVLAN_VOIP()
        {
        }

        #region Properties
        
        public Byte VLAN_VOIP_LLDP_ENABLE
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_LLDP_ENABLE; }
            set
            {
                // The clamp and validation run only for a value that differs from the stored one.
                // Assigning the current value skips straight to the notification.
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_LLDP_ENABLE)
                {
                    Byte val = value;
                    // Clamping happens before validation, so an out-of-range byte such as 5 is
                    // stored as 1 instead of being rejected. After clamping, the validator always
                    // accepts.
                    if (val > 1) val = 1;
                    if (val < 0) val = 0;
                    if (IsValidVLAN_VOIP_LLDP_ENABLE(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_LLDP_ENABLE = val;
                    }
                }
                
                // This is raised whether or not the value changed, so each assignment fires
                // PropertyChanged while notifications are on, including one that repeats the
                // current value.
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_LLDP_ENABLE");
            }
        }
        
        public UInt16 VLAN_VOIP_ID
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_ID; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_ID)
                {
                    UInt16 val = value;
                    // A requested ID of 5000 becomes 4094 and 0 becomes 1. Whatever number comes
                    // in, the stored VLAN ID always ends up in 1..4094, and the validator accepts
                    // every clamped value.
                    if (val > 4094) val = 4094;
                    if (val < 1) val = 1;
                    if (IsValidVLAN_VOIP_ID(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_ID = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_ID");
            }
        }
        
        public Byte VLAN_VOIP_PRIORITY
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_PRIORITY; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_PRIORITY)
                {
                    Byte val = value;
                    // A priority of 9 becomes 7, so the stored priority always stays within 0..7.
                    if (val > 7) val = 7;
                    if (val < 0) val = 0;
                    if (IsValidVLAN_VOIP_PRIORITY(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_PRIORITY = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_PRIORITY");
            }
        }
        
        public String VLAN_VOIP_STATIC_IP
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_IP; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_IP)
                {
                    String val = value;
                    // Strings are neither clamped nor trimmed. A null value, or one longer than 20
                    // characters, fails the validator and is dropped silently. The old value
                    // stays, and PropertyChanged still fires below. For example, assigning a
                    // 21-character address leaves the previous address in place.
                    if (IsValidVLAN_VOIP_STATIC_IP(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_IP = val;
                    }
                }
                
                // Like the numeric setters, this notifies even after a rejected assignment, so a
                // listener should re-read the property rather than assume the new text was stored.
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_STATIC_IP");
            }
        }
        
        public String VLAN_VOIP_STATIC_SUBNET
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_SUBNET; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_SUBNET)
                {
                    String val = value;
                    if (IsValidVLAN_VOIP_STATIC_SUBNET(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_SUBNET = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_STATIC_SUBNET");
            }
        }
        
        public String VLAN_VOIP_STATIC_GATEWAY
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_GATEWAY; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_GATEWAY)
                {
                    String val = value;
                    if (IsValidVLAN_VOIP_STATIC_GATEWAY(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_GATEWAY = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_STATIC_GATEWAY");
            }
        }
        
        public String VLAN_VOIP_STATIC_DNS
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_DNS; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_DNS)
                {
                    String val = value;
                    if (IsValidVLAN_VOIP_STATIC_DNS(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_DNS = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_STATIC_DNS");
            }
        }
        
        public String VLAN_VOIP_STATIC_ALT_DNS
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_ALT_DNS; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_ALT_DNS)
                {
                    String val = value;
                    if (IsValidVLAN_VOIP_STATIC_ALT_DNS(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_ALT_DNS = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_STATIC_ALT_DNS");
            }
        }
        
        public Byte VLAN_VOIP_DHCP_ENABLE
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_DHCP_ENABLE; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_DHCP_ENABLE)
                {
                    Byte val = value;
                    // The DHCP flag is clamped to 0..1 the same way as the LLDP flag; for example,
                    // 2 is stored as 1.
                    if (val > 1) val = 1;
                    if (val < 0) val = 0;
                    if (IsValidVLAN_VOIP_DHCP_ENABLE(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_DHCP_ENABLE = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_DHCP_ENABLE");
            }
        }
        
        public String VLAN_VOIP_IP
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_IP; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_IP)
                {
                    String val = value;
                    // Only the empty string passes this field's validator. Any non-empty
                    // assignment, such as one coming from SetValues, is dropped, and the field
                    // keeps "".
                    if (IsValidVLAN_VOIP_IP(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_IP = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_IP");
            }
        }
        
        public String VLAN_VOIP_LINK_STATUS
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_LINK_STATUS; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_LINK_STATUS)
                {
                    String val = value;
                    // The same empty-only rule applies to the link status, so its setter can never
                    // store text.
                    if (IsValidVLAN_VOIP_LINK_STATUS(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_LINK_STATUS = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_LINK_STATUS");
            }
        }
        
        public String VLAN_VOIP_SUBNET
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_SUBNET; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_SUBNET)
                {
                    String val = value;
                    if (IsValidVLAN_VOIP_SUBNET(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_SUBNET = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_SUBNET");
            }
        }
        
        public String VLAN_VOIP_GATEWAY
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_GATEWAY; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_GATEWAY)
                {
                    String val = value;
                    if (IsValidVLAN_VOIP_GATEWAY(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_GATEWAY = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_GATEWAY");
            }
        }
        
        public String VLAN_VOIP_DNS
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_DNS; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_DNS)
                {
                    String val = value;
                    if (IsValidVLAN_VOIP_DNS(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_DNS = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_DNS");
            }
        }
        
        public String VLAN_VOIP_ALT_DNS
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_ALT_DNS; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_ALT_DNS)
                {
                    String val = value;
                    if (IsValidVLAN_VOIP_ALT_DNS(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_ALT_DNS = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_ALT_DNS");
            }
        }
        
        public Byte VLAN_VOIP_UNIQUE_MAC
        {
            get { return _BoxDevVLAN_VOIP.VLAN_VOIP_UNIQUE_MAC; }
            set
            {
                if(value != _BoxDevVLAN_VOIP.VLAN_VOIP_UNIQUE_MAC)
                {
                    Byte val = value;
                    // The unique-MAC flag is clamped to 0..1 before validation, like the other two
                    // flags.
                    if (val > 1) val = 1;
                    if (val < 0) val = 0;
                    if (IsValidVLAN_VOIP_UNIQUE_MAC(val))
                    {
                       _BoxDevVLAN_VOIP.VLAN_VOIP_UNIQUE_MAC = val;
                    }
                }
                
                if (_SendNotification) OnPropertyChanged("VLAN_VOIP_UNIQUE_MAC");
            }
        }
        
        //// Objinfo parameters

        public uint ID
        {
            get { return _BoxDevVLAN_VOIP.ID; }
            set
            {
                if (value != _BoxDevVLAN_VOIP.ID)
                {
                    uint val = value;
                    // Values above 4294967040 are lowered to that ceiling, so uint.MaxValue
                    // (4294967295) is stored as 4294967040. Every lower value, including 0, is
                    // stored unchanged.
                    if (val > 4294967040)
                        val = 4294967040;
                    if (val < 0)
                        val = 0;
                    if (IsValidID(val))
                    {
                        _BoxDevVLAN_VOIP.ID = val;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _BoxDevVLAN_VOIP.RmrLabel; }
            set
            {
                if (value != _BoxDevVLAN_VOIP.RmrLabel)
                {
                    string val = value;
                    // A label may be empty or up to 255 characters long. A null or longer label is
                    // dropped, and the previous one is kept.
                    if (IsValidRmrLabel(val))
                    {
                        _BoxDevVLAN_VOIP.RmrLabel = val;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _BoxDevVLAN_VOIP.RmrType; }
            set
            {
                if (value != _BoxDevVLAN_VOIP.RmrType)
                {
                    string val = value;
                    // The same rule as RmrLabel applies: it must be non-null with at most 255
                    // characters, otherwise the old value stays.
                    if (IsValidRmrType(val))
                    {
                        _BoxDevVLAN_VOIP.RmrType = val;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        //// Room-R parameters and properties

        public static uint VLAN_VOIP_LLDP_ENABLE_ParameterNumber
        {
            // ParameterNumber is the field's number inside block 9 in the config lines and in
            // GetEPAMacroString's switch. Values 1 through 16 follow the struct's field order,
            // while the three objinfo fields use 0.
            get { return 1; }
        }

        /// <summary>
        /// MaxParameterSize is the width of the field's slot in the command payload and one term of
        /// GetEPAPayloadLength's sum. The 20-character string slots match the 20-character limit in
        /// the string validators and the fixed 20 read per slot in SetEPACommandPayload.
        /// </summary>
        public static uint VLAN_VOIP_LLDP_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// PropertyID values run from 4504 to 4519 across the sixteen VLAN fields, in the same
        /// order as the parameter numbers. No method in this class reads them.
        /// </summary>
        public static uint VLAN_VOIP_LLDP_ENABLE_PropertyID
        {
            get { return 4504; }
        }

        public static uint VLAN_VOIP_ID_ParameterNumber
        {
            get { return 2; }
        }

        public static uint VLAN_VOIP_ID_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint VLAN_VOIP_ID_PropertyID
        {
            get { return 4505; }
        }

        public static uint VLAN_VOIP_PRIORITY_ParameterNumber
        {
            get { return 3; }
        }

        public static uint VLAN_VOIP_PRIORITY_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint VLAN_VOIP_PRIORITY_PropertyID
        {
            get { return 4506; }
        }

        public static uint VLAN_VOIP_STATIC_IP_ParameterNumber
        {
            get { return 4; }
        }

        public static uint VLAN_VOIP_STATIC_IP_MaxParameterSize
        {
            get { return 20; }
        }

        public static uint VLAN_VOIP_STATIC_IP_PropertyID
        {
            get { return 4507; }
        }

        public static uint VLAN_VOIP_STATIC_SUBNET_ParameterNumber
        {
            get { return 5; }
        }

        public static uint VLAN_VOIP_STATIC_SUBNET_MaxParameterSize
        {
            get { return 20; }
        }

        public static uint VLAN_VOIP_STATIC_SUBNET_PropertyID
        {
            get { return 4508; }
        }

        public static uint VLAN_VOIP_STATIC_GATEWAY_ParameterNumber
        {
            get { return 6; }
        }

        public static uint VLAN_VOIP_STATIC_GATEWAY_MaxParameterSize
        {
            get { return 20; }
        }

        public static uint VLAN_VOIP_STATIC_GATEWAY_PropertyID
        {
            get { return 4509; }
        }

        public static uint VLAN_VOIP_STATIC_DNS_ParameterNumber
        {
            get { return 7; }
        }

        public static uint VLAN_VOIP_STATIC_DNS_MaxParameterSize
        {
            get { return 20; }
        }

        public static uint VLAN_VOIP_STATIC_DNS_PropertyID
        {
            get { return 4510; }
        }

        public static uint VLAN_VOIP_STATIC_ALT_DNS_ParameterNumber
        {
            get { return 8; }
        }

        public static uint VLAN_VOIP_STATIC_ALT_DNS_MaxParameterSize
        {
            get { return 20; }
        }

        public static uint VLAN_VOIP_STATIC_ALT_DNS_PropertyID
        {
            get { return 4511; }
        }

        public static uint VLAN_VOIP_DHCP_ENABLE_ParameterNumber
        {
            get { return 9; }
        }

        public static uint VLAN_VOIP_DHCP_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint VLAN_VOIP_DHCP_ENABLE_PropertyID
        {
            get { return 4512; }
        }

        public static uint VLAN_VOIP_IP_ParameterNumber
        {
            get { return 10; }
        }

        public static uint VLAN_VOIP_IP_MaxParameterSize
        {
            // A width of 0 gives the IP no slot. SetEPACommandPayload consequently skips it, and
            // it adds nothing to the payload length.
            get { return 0; }
        }

        public static uint VLAN_VOIP_IP_PropertyID
        {
            get { return 4513; }
        }

        public static uint VLAN_VOIP_LINK_STATUS_ParameterNumber
        {
            get { return 11; }
        }

        public static uint VLAN_VOIP_LINK_STATUS_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint VLAN_VOIP_LINK_STATUS_PropertyID
        {
            get { return 4514; }
        }

        public static uint VLAN_VOIP_SUBNET_ParameterNumber
        {
            get { return 12; }
        }

        public static uint VLAN_VOIP_SUBNET_MaxParameterSize
        {
            get { return 20; }
        }

        public static uint VLAN_VOIP_SUBNET_PropertyID
        {
            get { return 4515; }
        }

        public static uint VLAN_VOIP_GATEWAY_ParameterNumber
        {
            get { return 13; }
        }

        public static uint VLAN_VOIP_GATEWAY_MaxParameterSize
        {
            get { return 20; }
        }

        public static uint VLAN_VOIP_GATEWAY_PropertyID
        {
            get { return 4516; }
        }

        public static uint VLAN_VOIP_DNS_ParameterNumber
        {
            get { return 14; }
        }

        public static uint VLAN_VOIP_DNS_MaxParameterSize
        {
            get { return 20; }
        }

        public static uint VLAN_VOIP_DNS_PropertyID
        {
            get { return 4517; }
        }

        public static uint VLAN_VOIP_ALT_DNS_ParameterNumber
        {
            get { return 15; }
        }

        public static uint VLAN_VOIP_ALT_DNS_MaxParameterSize
        {
            get { return 20; }
        }

        public static uint VLAN_VOIP_ALT_DNS_PropertyID
        {
            get { return 4518; }
        }

        public static uint VLAN_VOIP_UNIQUE_MAC_ParameterNumber
        {
            get { return 16; }
        }

        public static uint VLAN_VOIP_UNIQUE_MAC_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint VLAN_VOIP_UNIQUE_MAC_PropertyID
        {
            get { return 4519; }
        }

        //// Room-R objinfo properties

        public static uint ID_ParameterNumber
        {
            // With parameter number 0 and size 0, ID contributes nothing to the payload length or
            // the command payload. It reaches text output only as part of the config prefix.
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        #endregion

        /// <summary>
        /// The defaults are: LLDP off, VLAN ID 1, priority 0, DHCP on, unique MAC off, ID 0 and all
        /// strings empty. Each one goes through its setter, so with notifications on this raises
        /// nineteen PropertyChanged events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.VLAN_VOIP_LLDP_ENABLE = 0;
            // A default of 0 would be clamped to 1 by the setter anyway, since 1 is the lowest
            // VLAN ID the validator accepts.
            this.VLAN_VOIP_ID = 1;
            this.VLAN_VOIP_PRIORITY = 0;
            this.VLAN_VOIP_STATIC_IP = "";
            this.VLAN_VOIP_STATIC_SUBNET = "";
            this.VLAN_VOIP_STATIC_GATEWAY = "";
            this.VLAN_VOIP_STATIC_DNS = "";
            this.VLAN_VOIP_STATIC_ALT_DNS = "";
            this.VLAN_VOIP_DHCP_ENABLE = 1;
            this.VLAN_VOIP_IP = "";
            this.VLAN_VOIP_LINK_STATUS = "";
            this.VLAN_VOIP_SUBNET = "";
            this.VLAN_VOIP_GATEWAY = "";
            this.VLAN_VOIP_DNS = "";
            this.VLAN_VOIP_ALT_DNS = "";
            this.VLAN_VOIP_UNIQUE_MAC = 0;            
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Values are copied through the public properties, so each is clamped, validated and
        /// announced as if it had been typed in. A source value that this instance's validators
        /// reject leaves this instance's old value in place.
        /// </summary>
        public void SetValues(CBoxDevVLAN_VOIP boxdevvlan_voip)
        {
            this.VLAN_VOIP_LLDP_ENABLE = boxdevvlan_voip.VLAN_VOIP_LLDP_ENABLE;
            this.VLAN_VOIP_ID = boxdevvlan_voip.VLAN_VOIP_ID;
            this.VLAN_VOIP_PRIORITY = boxdevvlan_voip.VLAN_VOIP_PRIORITY;
            this.VLAN_VOIP_STATIC_IP = boxdevvlan_voip.VLAN_VOIP_STATIC_IP;
            this.VLAN_VOIP_STATIC_SUBNET = boxdevvlan_voip.VLAN_VOIP_STATIC_SUBNET;
            this.VLAN_VOIP_STATIC_GATEWAY = boxdevvlan_voip.VLAN_VOIP_STATIC_GATEWAY;
            this.VLAN_VOIP_STATIC_DNS = boxdevvlan_voip.VLAN_VOIP_STATIC_DNS;
            this.VLAN_VOIP_STATIC_ALT_DNS = boxdevvlan_voip.VLAN_VOIP_STATIC_ALT_DNS;
            this.VLAN_VOIP_DHCP_ENABLE = boxdevvlan_voip.VLAN_VOIP_DHCP_ENABLE;
            this.VLAN_VOIP_IP = boxdevvlan_voip.VLAN_VOIP_IP;
            this.VLAN_VOIP_LINK_STATUS = boxdevvlan_voip.VLAN_VOIP_LINK_STATUS;
            this.VLAN_VOIP_SUBNET = boxdevvlan_voip.VLAN_VOIP_SUBNET;
            this.VLAN_VOIP_GATEWAY = boxdevvlan_voip.VLAN_VOIP_GATEWAY;
            this.VLAN_VOIP_DNS = boxdevvlan_voip.VLAN_VOIP_DNS;
            this.VLAN_VOIP_ALT_DNS = boxdevvlan_voip.VLAN_VOIP_ALT_DNS;
            this.VLAN_VOIP_UNIQUE_MAC = boxdevvlan_voip.VLAN_VOIP_UNIQUE_MAC;
            // ID, RmrLabel and RmrType are copied too, so the copy also takes over the source's
            // object identity and labels, not only its VLAN settings.
            this.ID = boxdevvlan_voip.ID;
            this.RmrLabel = boxdevvlan_voip.RmrLabel;
            this.RmrType = boxdevvlan_voip.RmrType;
        }

        /// <summary>
        /// Compares all nineteen stored fields directly on the structs, with strings compared by
        /// value through ==. The is test accepts derived types as well, while null or any other
        /// type returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            if(other is CBoxDevVLAN_VOIP)
            {
                return this._BoxDevVLAN_VOIP.VLAN_VOIP_LLDP_ENABLE == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_LLDP_ENABLE &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_ID == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_ID &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_PRIORITY == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_PRIORITY &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_IP == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_IP &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_SUBNET == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_SUBNET &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_GATEWAY == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_GATEWAY &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_DNS == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_DNS &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_ALT_DNS == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_ALT_DNS &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_DHCP_ENABLE == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_DHCP_ENABLE &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_IP == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_IP &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_LINK_STATUS == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_LINK_STATUS &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_SUBNET == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_SUBNET &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_GATEWAY == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_GATEWAY &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_DNS == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_DNS &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_ALT_DNS == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_ALT_DNS &&
                    this._BoxDevVLAN_VOIP.VLAN_VOIP_UNIQUE_MAC == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.VLAN_VOIP_UNIQUE_MAC &&
                    this._BoxDevVLAN_VOIP.ID == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.ID &&
                    this._BoxDevVLAN_VOIP.RmrLabel == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.RmrLabel &&
                    this._BoxDevVLAN_VOIP.RmrType == ((CBoxDevVLAN_VOIP)other)._BoxDevVLAN_VOIP.RmrType;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return IsValidVLAN_VOIP_LLDP_ENABLE(this._BoxDevVLAN_VOIP.VLAN_VOIP_LLDP_ENABLE) || 
                    IsValidVLAN_VOIP_ID(this._BoxDevVLAN_VOIP.VLAN_VOIP_ID) || 
                    IsValidVLAN_VOIP_PRIORITY(this._BoxDevVLAN_VOIP.VLAN_VOIP_PRIORITY) || 
                    IsValidVLAN_VOIP_STATIC_IP(this._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_IP) || 
                    IsValidVLAN_VOIP_STATIC_SUBNET(this._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_SUBNET) || 
                    IsValidVLAN_VOIP_STATIC_GATEWAY(this._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_GATEWAY) || 
                    IsValidVLAN_VOIP_STATIC_DNS(this._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_DNS) || 
                    IsValidVLAN_VOIP_STATIC_ALT_DNS(this._BoxDevVLAN_VOIP.VLAN_VOIP_STATIC_ALT_DNS) || 
                    IsValidVLAN_VOIP_DHCP_ENABLE(this._BoxDevVLAN_VOIP.VLAN_VOIP_DHCP_ENABLE) || 
                    IsValidVLAN_VOIP_IP(this._BoxDevVLAN_VOIP.VLAN_VOIP_IP) || 
                    IsValidVLAN_VOIP_LINK_STATUS(this._BoxDevVLAN_VOIP.VLAN_VOIP_LINK_STATUS) || 
                    IsValidVLAN_VOIP_SUBNET(this._BoxDevVLAN_VOIP.VLAN_VOIP_SUBNET) || 
                    IsValidVLAN_VOIP_GATEWAY(this._BoxDevVLAN_VOIP.VLAN_VOIP_GATEWAY) || 
                    IsValidVLAN_VOIP_DNS(this._BoxDevVLAN_VOIP.VLAN_VOIP_DNS) || 
                    IsValidVLAN_VOIP_ALT_DNS(this._BoxDevVLAN_VOIP.VLAN_VOIP_ALT_DNS) || 
                    IsValidVLAN_VOIP_UNIQUE_MAC(this._BoxDevVLAN_VOIP.VLAN_VOIP_UNIQUE_MAC) || 
                    IsValidID(this._BoxDevVLAN_VOIP.ID) || 
                    IsValidRmrLabel(this._BoxDevVLAN_VOIP.RmrLabel) || 
                    IsValidRmrType(this._BoxDevVLAN_VOIP.RmrType);
        }

        /// <summary>
        /// Builds the prefix "9,&lt;ID&gt;," and delegates to the overload below. For example, with
        /// ID 3 the prefix is "9,3,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = "" + ((uint)9).ToString() + "," + this.ID + ",";
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so the caller's existing text is kept and ten lines are
        /// added. Only parameters 1 through 9 and 16 are written. IP, link status and the current
        /// subnet, gateway and DNS fields (10 to 15) are never emitted. String values are inserted
        /// as they are, with no quoting.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, then "9," again, then the parameter number, a comma, the
            // value and CRLF. With prefix "9,3," and LLDP on, this line reads "9,3,9,1,1\r\n", so
            // the block number appears twice.
            configString += configBeginning + ((uint)9) + "," + VLAN_VOIP_LLDP_ENABLE_ParameterNumber + "," + this.VLAN_VOIP_LLDP_ENABLE + "\r\n";
            configString += configBeginning + ((uint)9) + "," + VLAN_VOIP_ID_ParameterNumber + "," + this.VLAN_VOIP_ID + "\r\n";
            configString += configBeginning + ((uint)9) + "," + VLAN_VOIP_PRIORITY_ParameterNumber + "," + this.VLAN_VOIP_PRIORITY + "\r\n";
            configString += configBeginning + ((uint)9) + "," + VLAN_VOIP_STATIC_IP_ParameterNumber + "," + this.VLAN_VOIP_STATIC_IP + "\r\n";
            configString += configBeginning + ((uint)9) + "," + VLAN_VOIP_STATIC_SUBNET_ParameterNumber + "," + this.VLAN_VOIP_STATIC_SUBNET + "\r\n";
            configString += configBeginning + ((uint)9) + "," + VLAN_VOIP_STATIC_GATEWAY_ParameterNumber + "," + this.VLAN_VOIP_STATIC_GATEWAY + "\r\n";
            configString += configBeginning + ((uint)9) + "," + VLAN_VOIP_STATIC_DNS_ParameterNumber + "," + this.VLAN_VOIP_STATIC_DNS + "\r\n";
            configString += configBeginning + ((uint)9) + "," + VLAN_VOIP_STATIC_ALT_DNS_ParameterNumber + "," + this.VLAN_VOIP_STATIC_ALT_DNS + "\r\n";
            configString += configBeginning + ((uint)9) + "," + VLAN_VOIP_DHCP_ENABLE_ParameterNumber + "," + this.VLAN_VOIP_DHCP_ENABLE + "\r\n";
            // The sequence jumps from parameter 9 to 16 here, matching the parameters that
            // GetEPAMacroString also handles.
            configString += configBeginning + ((uint)9) + "," + VLAN_VOIP_UNIQUE_MAC_ParameterNumber + "," + this.VLAN_VOIP_UNIQUE_MAC + "\r\n";
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this assigns instead of appending, and the result has no
        /// trailing comma. For example, with ID 3 the string becomes "9,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = "" + ((uint)9).ToString() + "," + ID;
        }

        /// <summary>
        /// The output is cleared first, so any sub-block other than 9, or any parameter number
        /// outside 1 to 9 and 16, returns an empty string. A matching request yields
        /// "prefix,value". For example, prefix "M" with parameter 2 and VLAN ID 100 gives "M,100".
        /// The case labels are literals mirroring the ParameterNumber properties, and the two must
        /// change together.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            if(subBlockNumber == 9)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, VLAN_VOIP_LLDP_ENABLE);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, VLAN_VOIP_ID);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, VLAN_VOIP_PRIORITY);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, VLAN_VOIP_STATIC_IP);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, VLAN_VOIP_STATIC_SUBNET);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, VLAN_VOIP_STATIC_GATEWAY);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, VLAN_VOIP_STATIC_DNS);
                        break;
                    case 8:
                        macrostring = String.Format("{0},{1}", prefix, VLAN_VOIP_STATIC_ALT_DNS);
                        break;
                    case 9:
                        macrostring = String.Format("{0},{1}", prefix, VLAN_VOIP_DHCP_ENABLE);
                        break;
                    // Parameters 10 to 15 have no case, so the output stays empty for them, just
                    // as they are left out of the config lines.
                    case 16:
                        macrostring = String.Format("{0},{1}", prefix, VLAN_VOIP_UNIQUE_MAC);
                        break;
                }
            }

        }

        /// <summary>
        /// Adds up the slot widths: 3+4+4 for the first three numbers, five 20-character static
        /// slots (100), 3 for DHCP, 0 for IP and link status, four 20-character slots (80), 3 for
        /// unique MAC and 0 for ID. The total is 197, returned as the text "197".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 
                VLAN_VOIP_LLDP_ENABLE_MaxParameterSize + 
                VLAN_VOIP_ID_MaxParameterSize + 
                VLAN_VOIP_PRIORITY_MaxParameterSize + 
                VLAN_VOIP_STATIC_IP_MaxParameterSize + 
                VLAN_VOIP_STATIC_SUBNET_MaxParameterSize + 
                VLAN_VOIP_STATIC_GATEWAY_MaxParameterSize + 
                VLAN_VOIP_STATIC_DNS_MaxParameterSize + 
                VLAN_VOIP_STATIC_ALT_DNS_MaxParameterSize + 
                VLAN_VOIP_DHCP_ENABLE_MaxParameterSize + 
                VLAN_VOIP_IP_MaxParameterSize + 
                VLAN_VOIP_LINK_STATUS_MaxParameterSize + 
                VLAN_VOIP_SUBNET_MaxParameterSize + 
                VLAN_VOIP_GATEWAY_MaxParameterSize + 
                VLAN_VOIP_DNS_MaxParameterSize + 
                VLAN_VOIP_ALT_DNS_MaxParameterSize + 
                VLAN_VOIP_UNIQUE_MAC_MaxParameterSize + 
                ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is passed to C1Packet.ConvertNumberToString together with its slot width
            // and the count of its decimal digits. For example, VLAN ID 100 passes width 4 and
            // length 3.
            payload += C1Packet.ConvertNumberToString(this.VLAN_VOIP_LLDP_ENABLE, VLAN_VOIP_LLDP_ENABLE_MaxParameterSize, this.VLAN_VOIP_LLDP_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.VLAN_VOIP_ID, VLAN_VOIP_ID_MaxParameterSize, this.VLAN_VOIP_ID.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.VLAN_VOIP_PRIORITY, VLAN_VOIP_PRIORITY_MaxParameterSize, this.VLAN_VOIP_PRIORITY.ToString().Length);
            payload += this.VLAN_VOIP_STATIC_IP.PadRight((int)VLAN_VOIP_STATIC_IP_MaxParameterSize, '\0');
            payload += this.VLAN_VOIP_STATIC_SUBNET.PadRight((int)VLAN_VOIP_STATIC_SUBNET_MaxParameterSize, '\0');
            payload += this.VLAN_VOIP_STATIC_GATEWAY.PadRight((int)VLAN_VOIP_STATIC_GATEWAY_MaxParameterSize, '\0');
            payload += this.VLAN_VOIP_STATIC_DNS.PadRight((int)VLAN_VOIP_STATIC_DNS_MaxParameterSize, '\0');
            payload += this.VLAN_VOIP_STATIC_ALT_DNS.PadRight((int)VLAN_VOIP_STATIC_ALT_DNS_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(this.VLAN_VOIP_DHCP_ENABLE, VLAN_VOIP_DHCP_ENABLE_MaxParameterSize, this.VLAN_VOIP_DHCP_ENABLE.ToString().Length);
            payload += this.VLAN_VOIP_IP;
            // IP and link status have size 0 and hold only "", so they add nothing; the other
            // strings are padded with '\0' to their slot width, with no length prefix added here.
            payload += this.VLAN_VOIP_LINK_STATUS;
            payload += this.VLAN_VOIP_SUBNET.PadRight((int)VLAN_VOIP_SUBNET_MaxParameterSize, '\0');
            payload += this.VLAN_VOIP_GATEWAY.PadRight((int)VLAN_VOIP_GATEWAY_MaxParameterSize, '\0');
            payload += this.VLAN_VOIP_DNS.PadRight((int)VLAN_VOIP_DNS_MaxParameterSize, '\0');
            payload += this.VLAN_VOIP_ALT_DNS.PadRight((int)VLAN_VOIP_ALT_DNS_MaxParameterSize, '\0');
            // The field order here must stay identical to the order SetEPACommandPayload reads,
            // since neither side stores field tags.
            payload += C1Packet.ConvertNumberToString(this.VLAN_VOIP_UNIQUE_MAC, VLAN_VOIP_UNIQUE_MAC_MaxParameterSize, this.VLAN_VOIP_UNIQUE_MAC.ToString().Length);
        }

        /// <summary>
        /// Reverses GetEPACommandPayload, reading fields from the start of the payload in the same
        /// order. IP and link status are not read, and ID, RmrLabel and RmrType are not touched.
        /// Every value goes through its setter, so it is clamped or validated and raises
        /// PropertyChanged unless notifications were switched off first.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Numeric fields are read by C1Packet.ConvertStringToNumber, with the running index
            // passed by reference and the field's slot width. The string slots that follow start
            // wherever that call leaves the index.
            this.VLAN_VOIP_LLDP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, VLAN_VOIP_LLDP_ENABLE_MaxParameterSize));
            this.VLAN_VOIP_ID = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, VLAN_VOIP_ID_MaxParameterSize));
            this.VLAN_VOIP_PRIORITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, VLAN_VOIP_PRIORITY_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 20 characters remain. A
            // short payload therefore stops part-way, with the earlier fields already assigned.
            this.VLAN_VOIP_STATIC_IP = payload.Substring(index, 20);
            // Trim strips NUL characters at both ends only, so a slot of 20 NULs becomes "". Other
            // characters are kept.
            this.VLAN_VOIP_STATIC_IP = this.VLAN_VOIP_STATIC_IP.Trim('\0');
            // The literal 20 equals the slot width in MaxParameterSize. If that width changes,
            // every such literal here must change with it.
            index += 20;
            this.VLAN_VOIP_STATIC_SUBNET = payload.Substring(index, 20);
            this.VLAN_VOIP_STATIC_SUBNET = this.VLAN_VOIP_STATIC_SUBNET.Trim('\0');
            index += 20;
            this.VLAN_VOIP_STATIC_GATEWAY = payload.Substring(index, 20);
            this.VLAN_VOIP_STATIC_GATEWAY = this.VLAN_VOIP_STATIC_GATEWAY.Trim('\0');
            index += 20;
            this.VLAN_VOIP_STATIC_DNS = payload.Substring(index, 20);
            this.VLAN_VOIP_STATIC_DNS = this.VLAN_VOIP_STATIC_DNS.Trim('\0');
            index += 20;
            this.VLAN_VOIP_STATIC_ALT_DNS = payload.Substring(index, 20);
            this.VLAN_VOIP_STATIC_ALT_DNS = this.VLAN_VOIP_STATIC_ALT_DNS.Trim('\0');
            index += 20;
            // The DHCP flag sits between the static alternate DNS slot and the current subnet
            // slot, exactly where the writer put it.
            this.VLAN_VOIP_DHCP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, VLAN_VOIP_DHCP_ENABLE_MaxParameterSize));
            // There is no read for IP or link status before this slot, because their width of 0
            // gives them no characters in the payload.
            this.VLAN_VOIP_SUBNET = payload.Substring(index, 20);
            this.VLAN_VOIP_SUBNET = this.VLAN_VOIP_SUBNET.Trim('\0');
            index += 20;
            this.VLAN_VOIP_GATEWAY = payload.Substring(index, 20);
            this.VLAN_VOIP_GATEWAY = this.VLAN_VOIP_GATEWAY.Trim('\0');
            index += 20;
            this.VLAN_VOIP_DNS = payload.Substring(index, 20);
            this.VLAN_VOIP_DNS = this.VLAN_VOIP_DNS.Trim('\0');
            index += 20;
            this.VLAN_VOIP_ALT_DNS = payload.Substring(index, 20);
            this.VLAN_VOIP_ALT_DNS = this.VLAN_VOIP_ALT_DNS.Trim('\0');
            index += 20;
            // This is the last field read. Any characters after it in the payload are ignored.
            this.VLAN_VOIP_UNIQUE_MAC = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, VLAN_VOIP_UNIQUE_MAC_MaxParameterSize));
        }

        /// <summary>
        /// Calling this with false silences every setter, for example around SetEPACommandPayload
        /// or SetValues. Missed events are not replayed when it is set back to true, so listeners
        /// must re-read.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        
        /// <summary>
        /// Accepts exactly 0 and 1. The setter clamps first, so a value coming through the setter
        /// always passes.
        /// </summary>
        protected Boolean IsValidVLAN_VOIP_LLDP_ENABLE(Byte vlan_voip_lldp_enable)
        {
            Boolean retVal = true;
            if ((vlan_voip_lldp_enable < 0 || vlan_voip_lldp_enable > 1) ||
                (vlan_voip_lldp_enable % 1 != 0 && vlan_voip_lldp_enable != 1))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Accepts 1 through 4094, the same bounds the setter clamps to.
        /// </summary>
        protected Boolean IsValidVLAN_VOIP_ID(UInt16 vlan_voip_id)
        {
            Boolean retVal = true;
            if ((vlan_voip_id < 1 || vlan_voip_id > 4094) ||
                ((vlan_voip_id - 1) % 1 != 0 && vlan_voip_id != 4094))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Accepts 0 through 7, matching the priority setter's clamp.
        /// </summary>
        protected Boolean IsValidVLAN_VOIP_PRIORITY(Byte vlan_voip_priority)
        {
            Boolean retVal = true;
            if ((vlan_voip_priority < 0 || vlan_voip_priority > 7) ||
                (vlan_voip_priority % 1 != 0 && vlan_voip_priority != 7))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Accepts any non-null string of 0 to 20 characters, including the empty string. The text
        /// is not checked for address format.
        /// </summary>
        protected Boolean IsValidVLAN_VOIP_STATIC_IP(String vlan_voip_static_ip)
        {
            Boolean retVal = true;
            if ((vlan_voip_static_ip == null || vlan_voip_static_ip.Length < 0 || vlan_voip_static_ip.Length > 20))
            {
                retVal = false;
            }
            return retVal;
        }

        protected Boolean IsValidVLAN_VOIP_STATIC_SUBNET(String vlan_voip_static_subnet)
        {
            Boolean retVal = true;
            if ((vlan_voip_static_subnet == null || vlan_voip_static_subnet.Length < 0 || vlan_voip_static_subnet.Length > 20))
            {
                retVal = false;
            }
            return retVal;
        }

        protected Boolean IsValidVLAN_VOIP_STATIC_GATEWAY(String vlan_voip_static_gateway)
        {
            Boolean retVal = true;
            if ((vlan_voip_static_gateway == null || vlan_voip_static_gateway.Length < 0 || vlan_voip_static_gateway.Length > 20))
            {
                retVal = false;
            }
            return retVal;
        }

        protected Boolean IsValidVLAN_VOIP_STATIC_DNS(String vlan_voip_static_dns)
        {
            Boolean retVal = true;
            if ((vlan_voip_static_dns == null || vlan_voip_static_dns.Length < 0 || vlan_voip_static_dns.Length > 20))
            {
                retVal = false;
            }
            return retVal;
        }

        protected Boolean IsValidVLAN_VOIP_STATIC_ALT_DNS(String vlan_voip_static_alt_dns)
        {
            Boolean retVal = true;
            if ((vlan_voip_static_alt_dns == null || vlan_voip_static_alt_dns.Length < 0 || vlan_voip_static_alt_dns.Length > 20))
            {
                retVal = false;
            }
            return retVal;
        }

        protected Boolean IsValidVLAN_VOIP_DHCP_ENABLE(Byte vlan_voip_dhcp_enable)
        {
            Boolean retVal = true;
            if ((vlan_voip_dhcp_enable < 0 || vlan_voip_dhcp_enable > 1) ||
                (vlan_voip_dhcp_enable % 1 != 0 && vlan_voip_dhcp_enable != 1))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Accepts only "", because a null or any non-empty string fails. The IP setter therefore
        /// keeps the field empty.
        /// </summary>
        protected Boolean IsValidVLAN_VOIP_IP(String vlan_voip_ip)
        {
            Boolean retVal = true;
            if ((vlan_voip_ip == null || vlan_voip_ip.Length < 0 || vlan_voip_ip.Length > 0))
            {
                retVal = false;
            }
            return retVal;
        }

        protected Boolean IsValidVLAN_VOIP_LINK_STATUS(String vlan_voip_link_status)
        {
            Boolean retVal = true;
            if ((vlan_voip_link_status == null || vlan_voip_link_status.Length < 0 || vlan_voip_link_status.Length > 0))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Uses the same 0 to 20 character rule as the static fields. The other current-value
        /// fields below it check identically.
        /// </summary>
        protected Boolean IsValidVLAN_VOIP_SUBNET(String vlan_voip_subnet)
        {
            Boolean retVal = true;
            if ((vlan_voip_subnet == null || vlan_voip_subnet.Length < 0 || vlan_voip_subnet.Length > 20))
            {
                retVal = false;
            }
            return retVal;
        }

        protected Boolean IsValidVLAN_VOIP_GATEWAY(String vlan_voip_gateway)
        {
            Boolean retVal = true;
            if ((vlan_voip_gateway == null || vlan_voip_gateway.Length < 0 || vlan_voip_gateway.Length > 20))
            {
                retVal = false;
            }
            return retVal;
        }

        protected Boolean IsValidVLAN_VOIP_DNS(String vlan_voip_dns)
        {
            Boolean retVal = true;
            if ((vlan_voip_dns == null || vlan_voip_dns.Length < 0 || vlan_voip_dns.Length > 20))
            {
                retVal = false;
            }
            return retVal;
        }

        protected Boolean IsValidVLAN_VOIP_ALT_DNS(String vlan_voip_alt_dns)
        {
            Boolean retVal = true;
            if ((vlan_voip_alt_dns == null || vlan_voip_alt_dns.Length < 0 || vlan_voip_alt_dns.Length > 20))
            {
                retVal = false;
            }
            return retVal;
        }

        protected Boolean IsValidVLAN_VOIP_UNIQUE_MAC(Byte vlan_voip_unique_mac)
        {
            Boolean retVal = true;
            if ((vlan_voip_unique_mac < 0 || vlan_voip_unique_mac > 1) ||
                (vlan_voip_unique_mac % 1 != 0 && vlan_voip_unique_mac != 1))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, the ceiling the ID setter clamps to.
        /// </summary>
        protected Boolean IsValidID(uint id)
        {
            Boolean retVal = true;
            if (id < 0 || id > 4294967040 ||
                ((id - 0) % 1 != 0 && id != 4294967040))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Accepts a non-null label of up to 255 characters. The empty string is allowed.
        /// </summary>
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean retVal = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                retVal = false;
            }
            return retVal;
        }

        protected Boolean IsValidRmrType(string rmrtype)
        {
            Boolean retVal = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                retVal = false;
            }
            return retVal;
        }

        #region INotifyPropertyChanged Support

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. Because the
        /// flag is checked here as well, a derived class calling this directly still honours
        /// SetSendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                // Handlers run synchronously inside the setter that triggered them, before the
                // setter returns to its caller.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
