/*
 * Holds one record of settings in a private struct and exposes each field through a property whose
 * setter clamps, validates and then raises PropertyChanged. Every way of loading values (the
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload) assigns through those same
 * properties, so the same limits apply whatever the source. Values leave the object in three
 * forms: comma-separated config lines under sub-block 15, a single "prefix,value" macro string for
 * one parameter number, or a fixed-width payload padded with NUL characters. GetEPACommandPayload
 * and SetEPACommandPayload depend on the same field order and widths, so a change to one has to be
 * matched in the other. The _SendNotification flag is read by every setter and by
 * OnPropertyChanged, and can silence events during bulk assignments.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Wraps the SBoxDevVOIP_PORT struct with observable properties. Writes go through the property
    /// setters, including those from the constructors and payload parsing. Only Equals and IsValid
    /// read the struct fields directly.
    /// </summary>
    public class CBoxDevVOIP_PORT : INotifyPropertyChanged
    {
        
        #region C1Properties
        /// <summary>
        /// Only 0 or 1 is ever stored. The setter clamps anything above 1 down to 1 before
        /// validating, so assigning 5 stores 1 instead of being rejected. Assigning the value
        /// already stored changes nothing, but it still raises PropertyChanged when notifications
        /// are on.
        /// </summary>
        public byte VOIP_PORT_DHCP_ENABLE
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE; }
            set { 
                // The comparison uses the incoming value before clamping. With 1 stored, assigning
                // 7 still enters this block, clamps to 1 and writes 1 again, which leaves the
                // stored value unchanged.
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE)
                {
                    byte newvalue = value;
                    
                    if(newvalue > 1)
                    {
                        newvalue = 1;
                    }
                    if(newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    
                    if (IsValidVOIP_PORT_DHCP_ENABLE(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE = newvalue;
                    }
                }
                // The notification sits outside the change check, so listeners are told about
                // every assignment, including ones that changed nothing and ones the validator
                // rejected. A handler should read the property back rather than assume the
                // assigned value was taken.
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_DHCP_ENABLE");
                }
            }
        }
        /// <summary>
        /// Null, or a string longer than 20 characters, fails IsValidVOIP_PORT_STATIC_IP and is
        /// dropped silently, and the previous value stays. That 20-character limit is what lets
        /// GetEPACommandPayload emit this field at exactly 20 characters.
        /// </summary>
        public string VOIP_PORT_STATIC_IP
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP; }
            set { 
                // For strings, != compares content, so assigning a different string instance with
                // the same characters counts as no change and only the notification runs.
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_STATIC_IP(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_STATIC_IP");
                }
            }
        }
        /// <summary>
        /// Follows the same rules as VOIP_PORT_STATIC_IP: at most 20 characters, null rejected. A
        /// rejected value leaves the old one in place and still notifies.
        /// </summary>
        public string VOIP_PORT_STATIC_SUBNET
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_STATIC_SUBNET(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_STATIC_SUBNET");
                }
            }
        }
        /// <summary>
        /// Limited to 20 characters and non-null, matching its 20-character slot in the command
        /// payload.
        /// </summary>
        public string VOIP_PORT_STATIC_GATEWAY
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_STATIC_GATEWAY(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_STATIC_GATEWAY");
                }
            }
        }
        /// <summary>
        /// Limited to 20 characters and non-null, matching its 20-character slot in the command
        /// payload.
        /// </summary>
        public string VOIP_PORT_STATIC_DNS
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_STATIC_DNS(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_STATIC_DNS");
                }
            }
        }
        /// <summary>
        /// Limited to 20 characters and non-null, matching its 20-character slot in the command
        /// payload.
        /// </summary>
        public string VOIP_PORT_STATIC_ALT_DNS
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_STATIC_ALT_DNS(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_STATIC_ALT_DNS");
                }
            }
        }
        /// <summary>
        /// Allows up to 50 characters rather than 20, matching the 50-character slot that both
        /// GetEPACommandPayload and SetEPACommandPayload use for this field.
        /// </summary>
        public string VOIP_PORT_STATIC_DOMAIN_NAME
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_STATIC_DOMAIN_NAME; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_STATIC_DOMAIN_NAME)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_STATIC_DOMAIN_NAME(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_STATIC_DOMAIN_NAME = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_STATIC_DOMAIN_NAME");
                }
            }
        }
        /// <summary>
        /// Its validator allows a length of at most 0, so only the empty string is accepted. Any
        /// non-empty assignment, including one copied by SetValues, is ignored and the field stays
        /// empty.
        /// </summary>
        public string VOIP_PORT_MAC
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_MAC; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_MAC)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_MAC(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_MAC = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_MAC");
                }
            }
        }
        /// <summary>
        /// Like VOIP_PORT_MAC, this field accepts only the empty string. Other values are dropped
        /// silently, and listeners are still notified.
        /// </summary>
        public string VOIP_PORT_IP
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_IP; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_IP)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_IP(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_IP = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_IP");
                }
            }
        }
        /// <summary>
        /// Accepts only the empty string, for the same zero-length reason as VOIP_PORT_MAC and
        /// VOIP_PORT_IP.
        /// </summary>
        public string VOIP_PORT_LINK_STATUS
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_LINK_STATUS; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_LINK_STATUS)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_LINK_STATUS(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_LINK_STATUS = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_LINK_STATUS");
                }
            }
        }
        /// <summary>
        /// Limited to 20 characters and non-null. It is the first field that SetEPACommandPayload
        /// reads after the static domain name.
        /// </summary>
        public string VOIP_PORT_SUBNET
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_SUBNET; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_SUBNET)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_SUBNET(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_SUBNET = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_SUBNET");
                }
            }
        }
        /// <summary>
        /// Limited to 20 characters and non-null, with a 20-character payload slot.
        /// </summary>
        public string VOIP_PORT_GATEWAY
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_GATEWAY; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_GATEWAY)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_GATEWAY(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_GATEWAY = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_GATEWAY");
                }
            }
        }
        /// <summary>
        /// Limited to 20 characters and non-null, with a 20-character payload slot.
        /// </summary>
        public string VOIP_PORT_DNS
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_DNS; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_DNS)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_DNS(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_DNS = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_DNS");
                }
            }
        }
        /// <summary>
        /// Limited to 20 characters and non-null, with a 20-character payload slot.
        /// </summary>
        public string VOIP_PORT_ALT_DNS
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_ALT_DNS; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_ALT_DNS)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_ALT_DNS(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_ALT_DNS = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_ALT_DNS");
                }
            }
        }
        /// <summary>
        /// Allows up to 50 characters, matching the 50-character slot at the end of the string
        /// section of the payload.
        /// </summary>
        public string VOIP_PORT_DOMAIN_NAME
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME)
                {
                    string newvalue = value;
                    if(IsValidVOIP_PORT_DOMAIN_NAME(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_DOMAIN_NAME");
                }
            }
        }
        /// <summary>
        /// Clamped and validated exactly like VOIP_PORT_DHCP_ENABLE: anything above 1 becomes 1, so
        /// only 0 or 1 is stored.
        /// </summary>
        public byte VOIP_PORT_UPDATE
        {
            get { return _BoxDevVOIP_PORT.VOIP_PORT_UPDATE; }
            set { 
                if(value != _BoxDevVOIP_PORT.VOIP_PORT_UPDATE)
                {
                    byte newvalue = value;
                    
                    if(newvalue > 1)
                    {
                        newvalue = 1;
                    }
                    if(newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    
                    if (IsValidVOIP_PORT_UPDATE(newvalue))
                    {
                        _BoxDevVOIP_PORT.VOIP_PORT_UPDATE = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VOIP_PORT_UPDATE");
                }
            }
        }
        /// <summary>
        /// Values above 4294967040 are clamped to 4294967040 before validation, so assigning
        /// uint.MaxValue (4294967295) stores 4294967040. The ID also becomes the second item of the
        /// prefixes built by GetEPAConfigString and GetEPAGroupConfigString.
        /// </summary>
        public uint ID
        {
            get { return _BoxDevVOIP_PORT.ID; }
            set { 
                if(value != _BoxDevVOIP_PORT.ID)
                {
                    uint newvalue = value;
                    
                    if(newvalue > 4294967040)
                    {
                        newvalue = 4294967040;
                    }
                    if(newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    
                    if (IsValidID(newvalue))
                    {
                        _BoxDevVOIP_PORT.ID = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Accepts up to 255 characters. It takes part in Equals and SetValues, but no config
        /// string, macro string or payload in this class writes it.
        /// </summary>
        public string RmrLabel
        {
            get { return _BoxDevVOIP_PORT.RmrLabel; }
            set { 
                if(value != _BoxDevVOIP_PORT.RmrLabel)
                {
                    string newvalue = value;
                    if(IsValidRmrLabel(newvalue))
                    {
                        _BoxDevVOIP_PORT.RmrLabel = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Accepts up to 255 characters and, like RmrLabel, is compared and copied but not emitted
        /// in any protocol string.
        /// </summary>
        public string RmrType
        {
            get { return _BoxDevVOIP_PORT.RmrType; }
            set { 
                if(value != _BoxDevVOIP_PORT.RmrType)
                {
                    string newvalue = value;
                    if(IsValidRmrType(newvalue))
                    {
                        _BoxDevVOIP_PORT.RmrType = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion
        #region C1Structure
        /// <summary>
        /// Backing storage for every property. Sequential layout with Pack=1 fixes the field order
        /// and leaves no padding between fields. Because it is a value type held in a field, each
        /// wrapper owns its own copy of the values.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct SBoxDevVOIP_PORT {
            public byte VOIP_PORT_DHCP_ENABLE;
            public string VOIP_PORT_STATIC_IP;
            public string VOIP_PORT_STATIC_SUBNET;
            public string VOIP_PORT_STATIC_GATEWAY;
            public string VOIP_PORT_STATIC_DNS;
            public string VOIP_PORT_STATIC_ALT_DNS;
            public string VOIP_PORT_STATIC_DOMAIN_NAME;
            public string VOIP_PORT_MAC;
            public string VOIP_PORT_IP;
            public string VOIP_PORT_LINK_STATUS;
            public string VOIP_PORT_SUBNET;
            public string VOIP_PORT_GATEWAY;
            public string VOIP_PORT_DNS;
            public string VOIP_PORT_ALT_DNS;
            public string VOIP_PORT_DOMAIN_NAME;
            public byte VOIP_PORT_UPDATE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;

        }
        #endregion
        #region C1Constructors
        /// <summary>
        /// Puts empty strings into the struct first so no getter returns null, then applies the
        /// defaults through the setters: DHCP_ENABLE 1, UPDATE 1, ID 0 and every string empty. No
        /// handler can be subscribed yet, so these assignments raise no events. Because
        /// SetDefaultValues is virtual, an override in a derived class runs here, before that
        /// class's own constructor body.
        /// </summary>
        public CBoxDevVOIP_PORT()
        {
            _BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_STATIC_DOMAIN_NAME = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_MAC = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_IP = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_LINK_STATUS = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_SUBNET = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_GATEWAY = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_DNS = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_ALT_DNS = string.Empty;
            _BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME = string.Empty;
            _BoxDevVOIP_PORT.RmrLabel = string.Empty;
            _BoxDevVOIP_PORT.RmrType = string.Empty;
            SetDefaultValues();
        }

        // Conversion constructor
        public CBoxDevVOIP_PORT(CBoxDevVOIP_PORT boxdevvoip_port) : this()
        {
            // this() runs first, so the object starts from defaults and then takes each source
            // value through the setters. Passing null makes SetValues throw NullReferenceException
            // on its first property read.
            SetValues(boxdevvoip_port);
        }
        ~CBoxDevVOIP_PORT()
        {
        }
        #endregion
        #region C1Internal
        /// <summary>
        /// Single store for all property values. Getters return its fields directly, and setters
        /// write them only after validation passes.
        /// </summary>
        private SBoxDevVOIP_PORT _BoxDevVOIP_PORT;
        /// <summary>
        /// Neither Equals nor SetValues touches this list, so copies and comparisons ignore
        /// whatever it holds.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Protocol constants, kept per field. ParameterNumber is the number written after
        /// sub-block 15 in GetEPAConfigString and matched in GetEPAMacroString. MaxParameterSize is
        /// what GetEPAPayloadLength sums, and it equals the literal widths (3, 20, 50) used when
        /// building and parsing the payload.
        /// </summary>
        public static uint VOIP_PORT_DHCP_ENABLE_ParameterNumber { get { return 0x00000001; } }
        public static uint VOIP_PORT_DHCP_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint VOIP_PORT_DHCP_ENABLE_PropertyID { get { return 0x000011B2; } }
        public static uint VOIP_PORT_STATIC_IP_ParameterNumber { get { return 0x00000002; } }
        public static uint VOIP_PORT_STATIC_IP_MaxParameterSize { get { return 20; } }
        public static uint VOIP_PORT_STATIC_IP_PropertyID { get { return 0x000011B3; } }
        public static uint VOIP_PORT_STATIC_SUBNET_ParameterNumber { get { return 0x00000003; } }
        public static uint VOIP_PORT_STATIC_SUBNET_MaxParameterSize { get { return 20; } }
        public static uint VOIP_PORT_STATIC_SUBNET_PropertyID { get { return 0x000011B4; } }
        public static uint VOIP_PORT_STATIC_GATEWAY_ParameterNumber { get { return 0x00000004; } }
        public static uint VOIP_PORT_STATIC_GATEWAY_MaxParameterSize { get { return 20; } }
        public static uint VOIP_PORT_STATIC_GATEWAY_PropertyID { get { return 0x000011B5; } }
        public static uint VOIP_PORT_STATIC_DNS_ParameterNumber { get { return 0x00000005; } }
        public static uint VOIP_PORT_STATIC_DNS_MaxParameterSize { get { return 20; } }
        public static uint VOIP_PORT_STATIC_DNS_PropertyID { get { return 0x000011B6; } }
        public static uint VOIP_PORT_STATIC_ALT_DNS_ParameterNumber { get { return 0x00000006; } }
        public static uint VOIP_PORT_STATIC_ALT_DNS_MaxParameterSize { get { return 20; } }
        public static uint VOIP_PORT_STATIC_ALT_DNS_PropertyID { get { return 0x000011B7; } }
        public static uint VOIP_PORT_STATIC_DOMAIN_NAME_ParameterNumber { get { return 0x00000007; } }
        /// <summary>
        /// The 50 here matches the PadRight(50) in GetEPACommandPayload and the Substring(…, 50) in
        /// SetEPACommandPayload. A change to one needs the others changed too.
        /// </summary>
        public static uint VOIP_PORT_STATIC_DOMAIN_NAME_MaxParameterSize { get { return 50; } }
        public static uint VOIP_PORT_STATIC_DOMAIN_NAME_PropertyID { get { return 0x000011B8; } }
        public static uint VOIP_PORT_MAC_ParameterNumber { get { return 0x00000008; } }
        /// <summary>
        /// MAC, IP and LINK_STATUS have size 0. They add nothing to the computed payload length,
        /// their validators admit only empty strings, and they take up no characters when
        /// GetEPACommandPayload appends them unpadded.
        /// </summary>
        public static uint VOIP_PORT_MAC_MaxParameterSize { get { return 0; } }
        public static uint VOIP_PORT_MAC_PropertyID { get { return 0x000011B9; } }
        public static uint VOIP_PORT_IP_ParameterNumber { get { return 0x00000009; } }
        public static uint VOIP_PORT_IP_MaxParameterSize { get { return 0; } }
        public static uint VOIP_PORT_IP_PropertyID { get { return 0x000011BA; } }
        public static uint VOIP_PORT_LINK_STATUS_ParameterNumber { get { return 0x0000000A; } }
        public static uint VOIP_PORT_LINK_STATUS_MaxParameterSize { get { return 0; } }
        public static uint VOIP_PORT_LINK_STATUS_PropertyID { get { return 0x000011BB; } }
        public static uint VOIP_PORT_SUBNET_ParameterNumber { get { return 0x0000000B; } }
        public static uint VOIP_PORT_SUBNET_MaxParameterSize { get { return 20; } }
        public static uint VOIP_PORT_SUBNET_PropertyID { get { return 0x000011BC; } }
        public static uint VOIP_PORT_GATEWAY_ParameterNumber { get { return 0x0000000C; } }
        public static uint VOIP_PORT_GATEWAY_MaxParameterSize { get { return 20; } }
        public static uint VOIP_PORT_GATEWAY_PropertyID { get { return 0x000011BD; } }
        public static uint VOIP_PORT_DNS_ParameterNumber { get { return 0x0000000D; } }
        public static uint VOIP_PORT_DNS_MaxParameterSize { get { return 20; } }
        public static uint VOIP_PORT_DNS_PropertyID { get { return 0x000011BE; } }
        public static uint VOIP_PORT_ALT_DNS_ParameterNumber { get { return 0x0000000E; } }
        public static uint VOIP_PORT_ALT_DNS_MaxParameterSize { get { return 20; } }
        public static uint VOIP_PORT_ALT_DNS_PropertyID { get { return 0x000011BF; } }
        public static uint VOIP_PORT_DOMAIN_NAME_ParameterNumber { get { return 0x0000000F; } }
        public static uint VOIP_PORT_DOMAIN_NAME_MaxParameterSize { get { return 50; } }
        public static uint VOIP_PORT_DOMAIN_NAME_PropertyID { get { return 0x000011C0; } }
        public static uint VOIP_PORT_UPDATE_ParameterNumber { get { return 0x00000010; } }
        public static uint VOIP_PORT_UPDATE_MaxParameterSize { get { return 0; } }
        public static uint VOIP_PORT_UPDATE_PropertyID { get { return 0x000011C1; } }
        // BoxDev Specific
        public static uint ID_ParameterNumber { get { return 0x00000000; } }
        /// <summary>
        /// ID, RmrLabel and RmrType all have parameter number 0 and size 0. ID is still added into
        /// GetEPAPayloadLength, where it contributes 0.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x00001568; } }
        public static uint RmrLabel_ParameterNumber { get { return 0x00000000; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 0x00010002; } }
        public static uint RmrType_ParameterNumber { get { return 0x00000000; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 0x00010003; } }
        /// <summary>
        /// Shared gate read by every setter and again inside OnPropertyChanged. While it is false,
        /// this object raises no PropertyChanged events at all.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        #region C1Methods
        /// <summary>
        /// Resets through the setters, so validation runs on each default. With notifications on
        /// and a listener attached, each of the nineteen assignments raises its own event, even
        /// when the field already held the default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The value 1 passes the clamp and the validator unchanged, so DHCP_ENABLE starts as 1
            // rather than the struct's zero default.
            VOIP_PORT_DHCP_ENABLE = 1;
            VOIP_PORT_STATIC_IP = "";
            VOIP_PORT_STATIC_SUBNET = "";
            VOIP_PORT_STATIC_GATEWAY = "";
            VOIP_PORT_STATIC_DNS = "";
            VOIP_PORT_STATIC_ALT_DNS = "";
            VOIP_PORT_STATIC_DOMAIN_NAME = "";
            VOIP_PORT_MAC = "";
            VOIP_PORT_IP = "";
            VOIP_PORT_LINK_STATUS = "";
            VOIP_PORT_SUBNET = "";
            VOIP_PORT_GATEWAY = "";
            VOIP_PORT_DNS = "";
            VOIP_PORT_ALT_DNS = "";
            VOIP_PORT_DOMAIN_NAME = "";
            // UPDATE also starts at 1 rather than 0.
            VOIP_PORT_UPDATE = 1;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the target validates every value again and
        /// raises one event per field when notifications are on. Calling SetSendNotification(false)
        /// first lets a caller copy without those events. _UnknownNodes and _UnknownAttributes are
        /// not copied.
        /// </summary>
        public void SetValues(CBoxDevVOIP_PORT boxdevvoip_port)
        {
            VOIP_PORT_DHCP_ENABLE = boxdevvoip_port.VOIP_PORT_DHCP_ENABLE;
            VOIP_PORT_STATIC_IP = boxdevvoip_port.VOIP_PORT_STATIC_IP;
            VOIP_PORT_STATIC_SUBNET = boxdevvoip_port.VOIP_PORT_STATIC_SUBNET;
            VOIP_PORT_STATIC_GATEWAY = boxdevvoip_port.VOIP_PORT_STATIC_GATEWAY;
            VOIP_PORT_STATIC_DNS = boxdevvoip_port.VOIP_PORT_STATIC_DNS;
            VOIP_PORT_STATIC_ALT_DNS = boxdevvoip_port.VOIP_PORT_STATIC_ALT_DNS;
            VOIP_PORT_STATIC_DOMAIN_NAME = boxdevvoip_port.VOIP_PORT_STATIC_DOMAIN_NAME;
            // Only an empty source value can pass here, because this field's validator rejects
            // anything else. The same holds for VOIP_PORT_IP and VOIP_PORT_LINK_STATUS.
            VOIP_PORT_MAC = boxdevvoip_port.VOIP_PORT_MAC;
            VOIP_PORT_IP = boxdevvoip_port.VOIP_PORT_IP;
            VOIP_PORT_LINK_STATUS = boxdevvoip_port.VOIP_PORT_LINK_STATUS;
            VOIP_PORT_SUBNET = boxdevvoip_port.VOIP_PORT_SUBNET;
            VOIP_PORT_GATEWAY = boxdevvoip_port.VOIP_PORT_GATEWAY;
            VOIP_PORT_DNS = boxdevvoip_port.VOIP_PORT_DNS;
            VOIP_PORT_ALT_DNS = boxdevvoip_port.VOIP_PORT_ALT_DNS;
            VOIP_PORT_DOMAIN_NAME = boxdevvoip_port.VOIP_PORT_DOMAIN_NAME;
            VOIP_PORT_UPDATE = boxdevvoip_port.VOIP_PORT_UPDATE;
            ID = boxdevvoip_port.ID;
            RmrLabel = boxdevvoip_port.RmrLabel;
            RmrType = boxdevvoip_port.RmrType;
        }


        /// <summary>
        /// Compares all nineteen struct fields, with strings compared by content. Null or an object
        /// of any other type fails the is check and returns false. The unknown-node and
        /// unknown-attribute lists play no part.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CBoxDevVOIP_PORT &&
                _BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE &&
                _BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP &&
                _BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET &&
                _BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY &&
                _BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS &&
                _BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS &&
                _BoxDevVOIP_PORT.VOIP_PORT_STATIC_DOMAIN_NAME == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_STATIC_DOMAIN_NAME &&
                _BoxDevVOIP_PORT.VOIP_PORT_MAC == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_MAC &&
                _BoxDevVOIP_PORT.VOIP_PORT_IP == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_IP &&
                _BoxDevVOIP_PORT.VOIP_PORT_LINK_STATUS == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_LINK_STATUS &&
                _BoxDevVOIP_PORT.VOIP_PORT_SUBNET == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_SUBNET &&
                _BoxDevVOIP_PORT.VOIP_PORT_GATEWAY == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_GATEWAY &&
                _BoxDevVOIP_PORT.VOIP_PORT_DNS == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_DNS &&
                _BoxDevVOIP_PORT.VOIP_PORT_ALT_DNS == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_ALT_DNS &&
                _BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME &&
                _BoxDevVOIP_PORT.VOIP_PORT_UPDATE == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.VOIP_PORT_UPDATE &&
                _BoxDevVOIP_PORT.ID == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.ID &&
                _BoxDevVOIP_PORT.RmrLabel == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.RmrLabel &&
                _BoxDevVOIP_PORT.RmrType == ((CBoxDevVOIP_PORT)other)._BoxDevVOIP_PORT.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (                false || IsValidVOIP_PORT_DHCP_ENABLE(_BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE)
                || IsValidVOIP_PORT_STATIC_IP(_BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP)
                || IsValidVOIP_PORT_STATIC_SUBNET(_BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET)
                || IsValidVOIP_PORT_STATIC_GATEWAY(_BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY)
                || IsValidVOIP_PORT_STATIC_DNS(_BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS)
                || IsValidVOIP_PORT_STATIC_ALT_DNS(_BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS)
                || IsValidVOIP_PORT_STATIC_DOMAIN_NAME(_BoxDevVOIP_PORT.VOIP_PORT_STATIC_DOMAIN_NAME)
                || IsValidVOIP_PORT_MAC(_BoxDevVOIP_PORT.VOIP_PORT_MAC)
                || IsValidVOIP_PORT_IP(_BoxDevVOIP_PORT.VOIP_PORT_IP)
                || IsValidVOIP_PORT_LINK_STATUS(_BoxDevVOIP_PORT.VOIP_PORT_LINK_STATUS)
                || IsValidVOIP_PORT_SUBNET(_BoxDevVOIP_PORT.VOIP_PORT_SUBNET)
                || IsValidVOIP_PORT_GATEWAY(_BoxDevVOIP_PORT.VOIP_PORT_GATEWAY)
                || IsValidVOIP_PORT_DNS(_BoxDevVOIP_PORT.VOIP_PORT_DNS)
                || IsValidVOIP_PORT_ALT_DNS(_BoxDevVOIP_PORT.VOIP_PORT_ALT_DNS)
                || IsValidVOIP_PORT_DOMAIN_NAME(_BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME)
                || IsValidVOIP_PORT_UPDATE(_BoxDevVOIP_PORT.VOIP_PORT_UPDATE)
                || IsValidID(_BoxDevVOIP_PORT.ID)
                || IsValidRmrLabel(_BoxDevVOIP_PORT.RmrLabel)
                || IsValidRmrType(_BoxDevVOIP_PORT.RmrType)
);
        }

        /// <summary>
        /// Builds the common prefix "15,&lt;ID&gt;," and hands it to the overload, so an ID of 3
        /// gives "15,3,". configString is appended to, not replaced, so the caller decides what it
        /// already holds.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)15, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter for parameters 1 to 7 and 16, in the form
        /// prefix + "15,number,value". With prefix "15,3," and DHCP_ENABLE 1, the first line is
        /// "15,3,15,1,1\r\n". Parameters 8 to 15 are not written. Callers can pass another prefix
        /// to put the same lines under a different header.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // A byte formats as plain decimal digits, so this field always emits "0" or "1".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)1, VOIP_PORT_DHCP_ENABLE);
            // String values are written as they are, without quoting or escaping, so a value
            // containing a comma would add an extra comma-separated item to the line.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)2, VOIP_PORT_STATIC_IP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)3, VOIP_PORT_STATIC_SUBNET);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)4, VOIP_PORT_STATIC_GATEWAY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)5, VOIP_PORT_STATIC_DNS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)6, VOIP_PORT_STATIC_ALT_DNS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)7, VOIP_PORT_STATIC_DOMAIN_NAME);
            // UPDATE uses parameter number 16, so the numbers in these lines skip from 7 to 16.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)16, VOIP_PORT_UPDATE);
        }

        /// <summary>
        /// Overwrites configString instead of appending. An ID of 3 yields "15,3", with no trailing
        /// comma or line break, unlike the prefix built by GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)15, ID);
        }

        /// <summary>
        /// Returns "prefix,value" for one parameter. macrostring is cleared first, so every request
        /// left unhandled returns empty: any sub-block other than 15, parameters 8 to 15, or a
        /// number with no case such as 0 or 17.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if( subBlockNumber == 15)
            {
                switch(parameterNumber)
                {
                    
                    // Parameters 8 to 15 reach this break without setting anything, so they give
                    // the same empty result as an unknown number.
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                        break;
                    case 1:
                        // The result holds only the prefix and the value. Neither the sub-block
                        // nor the parameter number appears in it, so a prefix of "P" with
                        // DHCP_ENABLE 1 gives "P,1".
                        macrostring = string.Format("{0},{1}", prefix, VOIP_PORT_DHCP_ENABLE);
                    break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_PORT_STATIC_IP);
                    break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_PORT_STATIC_SUBNET);
                    break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_PORT_STATIC_GATEWAY);
                    break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_PORT_STATIC_DNS);
                    break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_PORT_STATIC_ALT_DNS);
                    break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_PORT_STATIC_DOMAIN_NAME);
                    break;
                    // The case value 16 matches VOIP_PORT_UPDATE_ParameterNumber (0x10), the last
                    // parameter handled.
                    case 16:
                        macrostring = string.Format("{0},{1}", prefix, VOIP_PORT_UPDATE);
                    break;
                }
            }
        }

        /// <summary>
        /// Adds up the MaxParameterSize of every field except RmrLabel and RmrType. The total comes
        /// to 3 + 5×20 + 50 + 0 + 0 + 0 + 4×20 + 50 + 0 + 0 = 283, so payloadLength becomes "283".
        /// The result is a fixed constant and does not depend on the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 0;
            length += VOIP_PORT_DHCP_ENABLE_MaxParameterSize;
            length += VOIP_PORT_STATIC_IP_MaxParameterSize;
            length += VOIP_PORT_STATIC_SUBNET_MaxParameterSize;
            length += VOIP_PORT_STATIC_GATEWAY_MaxParameterSize;
            length += VOIP_PORT_STATIC_DNS_MaxParameterSize;
            length += VOIP_PORT_STATIC_ALT_DNS_MaxParameterSize;
            length += VOIP_PORT_STATIC_DOMAIN_NAME_MaxParameterSize;
            length += VOIP_PORT_MAC_MaxParameterSize;
            length += VOIP_PORT_IP_MaxParameterSize;
            length += VOIP_PORT_LINK_STATUS_MaxParameterSize;
            length += VOIP_PORT_SUBNET_MaxParameterSize;
            length += VOIP_PORT_GATEWAY_MaxParameterSize;
            length += VOIP_PORT_DNS_MaxParameterSize;
            length += VOIP_PORT_ALT_DNS_MaxParameterSize;
            length += VOIP_PORT_DOMAIN_NAME_MaxParameterSize;
            length += VOIP_PORT_UPDATE_MaxParameterSize;
            length += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the fields in a fixed order and width, and SetEPACommandPayload reads them back
        /// in that same order. Reordering, adding or resizing a field here without the same change
        /// there would misalign every field that follows. The string is appended to, so the caller
        /// must start it empty if only this record is wanted.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Number encoding is left to C1Packet.ConvertNumberToString. It is given the
            // 3-character field size and the digit count of the value, which is 1 for both 0 and
            // 1.
            payload += C1Packet.ConvertNumberToString(VOIP_PORT_DHCP_ENABLE, VOIP_PORT_DHCP_ENABLE_MaxParameterSize, VOIP_PORT_DHCP_ENABLE.ToString().Length);
            payload += VOIP_PORT_STATIC_IP.PadRight(20, '\0');
            payload += VOIP_PORT_STATIC_SUBNET.PadRight(20, '\0');
            payload += VOIP_PORT_STATIC_GATEWAY.PadRight(20, '\0');
            payload += VOIP_PORT_STATIC_DNS.PadRight(20, '\0');
            payload += VOIP_PORT_STATIC_ALT_DNS.PadRight(20, '\0');
            // 50-character slot, so the static domain name, at most 50 characters by its
            // validator, is followed by enough NULs to fill the slot.
            payload += VOIP_PORT_STATIC_DOMAIN_NAME.PadRight(50, '\0');
            // These three fields are appended without padding. Their validators allow only empty
            // strings, so together they add no characters, which is why SetEPACommandPayload reads
            // straight past them.
            payload += VOIP_PORT_MAC;
            payload += VOIP_PORT_IP;
            payload += VOIP_PORT_LINK_STATUS;
            payload += VOIP_PORT_SUBNET.PadRight(20, '\0');
            payload += VOIP_PORT_GATEWAY.PadRight(20, '\0');
            payload += VOIP_PORT_DNS.PadRight(20, '\0');
            payload += VOIP_PORT_ALT_DNS.PadRight(20, '\0');
            payload += VOIP_PORT_DOMAIN_NAME.PadRight(50, '\0');
            // The size passed is 0, the value of VOIP_PORT_UPDATE_MaxParameterSize, and the digit
            // count is again 1.
            payload += C1Packet.ConvertNumberToString(VOIP_PORT_UPDATE, VOIP_PORT_UPDATE_MaxParameterSize, VOIP_PORT_UPDATE.ToString().Length);
        }

        /// <summary>
        /// Parses the layout written by GetEPACommandPayload, apart from MAC, IP and LINK_STATUS.
        /// Each fixed-width slice is cut, stripped of NUL at both ends and assigned through its
        /// setter, so clamping and validation apply, and an event fires per field. A payload
        /// shorter than the layout makes Substring throw ArgumentOutOfRangeException partway
        /// through, after the earlier fields have already been updated.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Running offset into payload. Each fixed-width string field moves it forward by that
            // field's width.
            int startPosition = 0;
            // startPosition is passed by reference so the helper can move it past the number it
            // reads. The string slices that follow start from wherever it leaves off.
            VOIP_PORT_DHCP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, VOIP_PORT_DHCP_ENABLE_MaxParameterSize));
            VOIP_PORT_STATIC_IP = payload.Substring(startPosition, 20).Trim(new char[]{'\0'});
            startPosition += 20;
            VOIP_PORT_STATIC_SUBNET = payload.Substring(startPosition, 20).Trim(new char[]{'\0'});
            startPosition += 20;
            VOIP_PORT_STATIC_GATEWAY = payload.Substring(startPosition, 20).Trim(new char[]{'\0'});
            startPosition += 20;
            VOIP_PORT_STATIC_DNS = payload.Substring(startPosition, 20).Trim(new char[]{'\0'});
            startPosition += 20;
            VOIP_PORT_STATIC_ALT_DNS = payload.Substring(startPosition, 20).Trim(new char[]{'\0'});
            startPosition += 20;
            // Reads 50 characters, matching the width written by PadRight(50) and the value of
            // VOIP_PORT_STATIC_DOMAIN_NAME_MaxParameterSize.
            VOIP_PORT_STATIC_DOMAIN_NAME = payload.Substring(startPosition, 50).Trim(new char[]{'\0'});
            startPosition += 50;
            // Reads SUBNET straight after the static domain name, with no slices for MAC, IP or
            // LINK_STATUS, because those fields take up no characters on the write side.
            VOIP_PORT_SUBNET = payload.Substring(startPosition, 20).Trim(new char[]{'\0'});
            startPosition += 20;
            VOIP_PORT_GATEWAY = payload.Substring(startPosition, 20).Trim(new char[]{'\0'});
            startPosition += 20;
            VOIP_PORT_DNS = payload.Substring(startPosition, 20).Trim(new char[]{'\0'});
            startPosition += 20;
            VOIP_PORT_ALT_DNS = payload.Substring(startPosition, 20).Trim(new char[]{'\0'});
            startPosition += 20;
            VOIP_PORT_DOMAIN_NAME = payload.Substring(startPosition, 50).Trim(new char[]{'\0'});
            startPosition += 50;
            // The final number starts wherever the NUL-padded string section ends, at 3 + 100 + 50
            // + 80 + 50 characters in from the start if the helper consumed 3 for DHCP_ENABLE.
            VOIP_PORT_UPDATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, VOIP_PORT_UPDATE_MaxParameterSize));

        }

        /// <summary>
        /// Called with no argument, it turns events back on. No catch-up event is raised for
        /// changes made while notifications were off, so listeners have to re-read state
        /// themselves.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion
        #region C1ValidationMethods

        /// <summary>
        /// Accepts 0 and 1 only. The setter clamps above 1 before calling this, so a value coming
        /// from the setter always passes.
        /// </summary>
        protected bool IsValidVOIP_PORT_DHCP_ENABLE(byte voip_port_dhcp_enable)
        {
            bool valid = true;
            if( voip_port_dhcp_enable < 0 ||
                voip_port_dhcp_enable > 1)
            {
                valid = false;
            }
            else if( voip_port_dhcp_enable % 1 != 0 &&
                voip_port_dhcp_enable != 1){
                    valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Rejects null and anything longer than 20 characters, and accepts the empty string. The
        /// same check backs each 20-character field below.
        /// </summary>
        protected bool IsValidVOIP_PORT_STATIC_IP(string voip_port_static_ip)
        {
            bool valid = true;
            if( voip_port_static_ip == null ||
                voip_port_static_ip.Length < 0 ||
                voip_port_static_ip.Length > 20)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidVOIP_PORT_STATIC_SUBNET(string voip_port_static_subnet)
        {
            bool valid = true;
            if( voip_port_static_subnet == null ||
                voip_port_static_subnet.Length < 0 ||
                voip_port_static_subnet.Length > 20)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidVOIP_PORT_STATIC_GATEWAY(string voip_port_static_gateway)
        {
            bool valid = true;
            if( voip_port_static_gateway == null ||
                voip_port_static_gateway.Length < 0 ||
                voip_port_static_gateway.Length > 20)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidVOIP_PORT_STATIC_DNS(string voip_port_static_dns)
        {
            bool valid = true;
            if( voip_port_static_dns == null ||
                voip_port_static_dns.Length < 0 ||
                voip_port_static_dns.Length > 20)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidVOIP_PORT_STATIC_ALT_DNS(string voip_port_static_alt_dns)
        {
            bool valid = true;
            if( voip_port_static_alt_dns == null ||
                voip_port_static_alt_dns.Length < 0 ||
                voip_port_static_alt_dns.Length > 20)
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Same check as the 20-character fields, but with a limit of 50.
        /// </summary>
        protected bool IsValidVOIP_PORT_STATIC_DOMAIN_NAME(string voip_port_static_domain_name)
        {
            bool valid = true;
            if( voip_port_static_domain_name == null ||
                voip_port_static_domain_name.Length < 0 ||
                voip_port_static_domain_name.Length > 50)
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// With an upper limit of 0, only the empty string passes. Every non-empty value, and null,
        /// is rejected.
        /// </summary>
        protected bool IsValidVOIP_PORT_MAC(string voip_port_mac)
        {
            bool valid = true;
            if( voip_port_mac == null ||
                voip_port_mac.Length < 0 ||
                voip_port_mac.Length > 0)
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Only the empty string passes, as with VOIP_PORT_MAC.
        /// </summary>
        protected bool IsValidVOIP_PORT_IP(string voip_port_ip)
        {
            bool valid = true;
            if( voip_port_ip == null ||
                voip_port_ip.Length < 0 ||
                voip_port_ip.Length > 0)
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Only the empty string passes, as with VOIP_PORT_MAC.
        /// </summary>
        protected bool IsValidVOIP_PORT_LINK_STATUS(string voip_port_link_status)
        {
            bool valid = true;
            if( voip_port_link_status == null ||
                voip_port_link_status.Length < 0 ||
                voip_port_link_status.Length > 0)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidVOIP_PORT_SUBNET(string voip_port_subnet)
        {
            bool valid = true;
            if( voip_port_subnet == null ||
                voip_port_subnet.Length < 0 ||
                voip_port_subnet.Length > 20)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidVOIP_PORT_GATEWAY(string voip_port_gateway)
        {
            bool valid = true;
            if( voip_port_gateway == null ||
                voip_port_gateway.Length < 0 ||
                voip_port_gateway.Length > 20)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidVOIP_PORT_DNS(string voip_port_dns)
        {
            bool valid = true;
            if( voip_port_dns == null ||
                voip_port_dns.Length < 0 ||
                voip_port_dns.Length > 20)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidVOIP_PORT_ALT_DNS(string voip_port_alt_dns)
        {
            bool valid = true;
            if( voip_port_alt_dns == null ||
                voip_port_alt_dns.Length < 0 ||
                voip_port_alt_dns.Length > 20)
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Allows up to 50 characters, matching this field's payload slot.
        /// </summary>
        protected bool IsValidVOIP_PORT_DOMAIN_NAME(string voip_port_domain_name)
        {
            bool valid = true;
            if( voip_port_domain_name == null ||
                voip_port_domain_name.Length < 0 ||
                voip_port_domain_name.Length > 50)
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Accepts 0 and 1. The setter clamps above 1 first, so values coming from the setter
        /// always pass.
        /// </summary>
        protected bool IsValidVOIP_PORT_UPDATE(byte voip_port_update)
        {
            bool valid = true;
            if( voip_port_update < 0 ||
                voip_port_update > 1)
            {
                valid = false;
            }
            else if( voip_port_update % 1 != 0 &&
                voip_port_update != 1){
                    valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 to 4294967040 inclusive, the same bound the ID setter clamps to, so values
        /// coming from the setter always pass.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if( id < 0 ||
                id > 4294967040)
            {
                valid = false;
            }
            else if( id % 1 != 0 &&
                id != 4294967040){
                    valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Rejects null and anything longer than 255 characters. These limits exist only on the
        /// object, since the field is never serialized here.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if( rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same 255-character rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if( rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        #endregion
        #region INotifyPropertyChanged
        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. Because
        /// the flag is checked here as well, calls that do not come from a setter, including base
        /// calls from derived overrides, are also silenced by SetSendNotification(false).
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        /// <summary>
        /// Like _UnknownNodes, this list is left out of Equals and SetValues, so its contents do
        /// not affect comparison or copying.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    }

}
