/*
 * Holds the settings and status values of one Ethernet port sub-device and turns them into and out
 * of the text forms used by the EPA protocol code: config lines, a group key, single-parameter
 * macro values and a fixed-width command payload. All values live in one private struct. Every
 * public setter clamps numeric input, runs the matching validator and keeps the old value when the
 * check fails, then raises PropertyChanged unless notifications are switched off. A new object has
 * its strings emptied and then passes through SetDefaultValues, and the copy constructor then
 * applies SetValues. GetEPACommandPayload and SetEPACommandPayload walk the fields in the same
 * order, using the MaxParameterSize constants as widths, so the two must be changed together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Instances only hold values; callers move data in and out through the payload and string
    /// methods, and views can bind to the properties through PropertyChanged.
    /// </summary>
    public class CBoxDevETHERNET_PORT : INotifyPropertyChanged
    {
        #region Macros

        /// <summary>
        /// Each parameter has three constants. ParameterNumber is the index written into config
        /// lines and tested by the GetEPAMacroString switch. MaxParameterSize is the field width
        /// used when building and parsing the command payload and when summing the payload length.
        /// PropertyID is a separate numeric identifier.
        /// </summary>
        public static uint ETHERNET_PORT_DHCP_ENABLE_ParameterNumber      { get { return 1; } }
        /// <summary>
        /// The width of 3 for DHCP_ENABLE is passed to ConvertNumberToString and
        /// ConvertStringToNumber, and it counts toward the 283 total reported by
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize     { get { return 3; } }
        /// <summary>
        /// PropertyIDs run from 4477 to 4492 for parameters 1 to 16, in the same order as the
        /// parameter numbers.
        /// </summary>
        public static uint ETHERNET_PORT_DHCP_ENABLE_PropertyID           { get { return 4477; } }
        public static uint ETHERNET_PORT_STATIC_IP_ParameterNumber      { get { return 2; } }
        /// <summary>
        /// The 20-character width matches the limit in IsValidETHERNET_PORT_STATIC_IP, so a valid
        /// value padded to this width never overflows it. The other static and status address
        /// fields follow the same rule.
        /// </summary>
        public static uint ETHERNET_PORT_STATIC_IP_MaxParameterSize     { get { return 20; } }
        public static uint ETHERNET_PORT_STATIC_IP_PropertyID           { get { return 4478; } }
        public static uint ETHERNET_PORT_STATIC_SUBNET_ParameterNumber      { get { return 3; } }
        public static uint ETHERNET_PORT_STATIC_SUBNET_MaxParameterSize     { get { return 20; } }
        public static uint ETHERNET_PORT_STATIC_SUBNET_PropertyID           { get { return 4479; } }
        public static uint ETHERNET_PORT_STATIC_GATEWAY_ParameterNumber      { get { return 4; } }
        public static uint ETHERNET_PORT_STATIC_GATEWAY_MaxParameterSize     { get { return 20; } }
        public static uint ETHERNET_PORT_STATIC_GATEWAY_PropertyID           { get { return 4480; } }
        public static uint ETHERNET_PORT_STATIC_DNS_ParameterNumber      { get { return 5; } }
        public static uint ETHERNET_PORT_STATIC_DNS_MaxParameterSize     { get { return 20; } }
        public static uint ETHERNET_PORT_STATIC_DNS_PropertyID           { get { return 4481; } }
        public static uint ETHERNET_PORT_STATIC_ALT_DNS_ParameterNumber      { get { return 6; } }
        public static uint ETHERNET_PORT_STATIC_ALT_DNS_MaxParameterSize     { get { return 20; } }
        public static uint ETHERNET_PORT_STATIC_ALT_DNS_PropertyID           { get { return 4482; } }
        public static uint ETHERNET_PORT_STATIC_DOMAIN_NAME_ParameterNumber      { get { return 7; } }
        /// <summary>
        /// The 50-character domain-name width matches its validator limit, the same as the status
        /// DOMAIN_NAME further down.
        /// </summary>
        public static uint ETHERNET_PORT_STATIC_DOMAIN_NAME_MaxParameterSize     { get { return 50; } }
        public static uint ETHERNET_PORT_STATIC_DOMAIN_NAME_PropertyID           { get { return 4483; } }
        public static uint ETHERNET_PORT_UPDATE_ParameterNumber      { get { return 8; } }
        /// <summary>
        /// UPDATE has width 0, yet its value is still passed to both conversion helpers in the
        /// payload methods. It adds nothing to the GetEPAPayloadLength sum.
        /// </summary>
        public static uint ETHERNET_PORT_UPDATE_MaxParameterSize     { get { return 0; } }
        public static uint ETHERNET_PORT_UPDATE_PropertyID           { get { return 4484; } }
        public static uint ETHERNET_PORT_MAC_ParameterNumber      { get { return 9; } }
        /// <summary>
        /// MAC, IP and LINK_STATUS have width 0 to match validators that accept only the empty
        /// string, so they add nothing to the payload length or content.
        /// </summary>
        public static uint ETHERNET_PORT_MAC_MaxParameterSize     { get { return 0; } }
        public static uint ETHERNET_PORT_MAC_PropertyID           { get { return 4485; } }
        public static uint ETHERNET_PORT_IP_ParameterNumber      { get { return 10; } }
        public static uint ETHERNET_PORT_IP_MaxParameterSize     { get { return 0; } }
        public static uint ETHERNET_PORT_IP_PropertyID           { get { return 4486; } }
        public static uint ETHERNET_PORT_LINK_STATUS_ParameterNumber      { get { return 11; } }
        public static uint ETHERNET_PORT_LINK_STATUS_MaxParameterSize     { get { return 0; } }
        public static uint ETHERNET_PORT_LINK_STATUS_PropertyID           { get { return 4487; } }
        /// <summary>
        /// The status SUBNET, GATEWAY, DNS and ALT_DNS use the same 20-character width as their
        /// STATIC counterparts.
        /// </summary>
        public static uint ETHERNET_PORT_SUBNET_ParameterNumber      { get { return 12; } }
        public static uint ETHERNET_PORT_SUBNET_MaxParameterSize     { get { return 20; } }
        public static uint ETHERNET_PORT_SUBNET_PropertyID           { get { return 4488; } }
        public static uint ETHERNET_PORT_GATEWAY_ParameterNumber      { get { return 13; } }
        public static uint ETHERNET_PORT_GATEWAY_MaxParameterSize     { get { return 20; } }
        public static uint ETHERNET_PORT_GATEWAY_PropertyID           { get { return 4489; } }
        public static uint ETHERNET_PORT_DNS_ParameterNumber      { get { return 14; } }
        public static uint ETHERNET_PORT_DNS_MaxParameterSize     { get { return 20; } }
        public static uint ETHERNET_PORT_DNS_PropertyID           { get { return 4490; } }
        public static uint ETHERNET_PORT_ALT_DNS_ParameterNumber      { get { return 15; } }
        public static uint ETHERNET_PORT_ALT_DNS_MaxParameterSize     { get { return 20; } }
        public static uint ETHERNET_PORT_ALT_DNS_PropertyID           { get { return 4491; } }
        public static uint ETHERNET_PORT_DOMAIN_NAME_ParameterNumber      { get { return 16; } }
        public static uint ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize     { get { return 50; } }
        public static uint ETHERNET_PORT_DOMAIN_NAME_PropertyID           { get { return 4492; } }
        /// <summary>
        /// ID, RmrLabel and RmrType share parameter number 0 and width 0. ID's width is summed into
        /// the payload length, but ID itself is never written to the payload, and RmrLabel and
        /// RmrType appear in no EPA string.
        /// </summary>
        public static uint ID_ParameterNumber      { get { return 0; } }
        public static uint ID_MaxParameterSize     { get { return 0; } }
        public static uint ID_PropertyID           { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber      { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize     { get { return 0; } }
        public static uint RmrLabel_PropertyID           { get { return 65538; } }
        public static uint RmrType_ParameterNumber      { get { return 0; } }
        public static uint RmrType_MaxParameterSize     { get { return 0; } }
        public static uint RmrType_PropertyID           { get { return 65539; } }
        #endregion

        #region Data
        /// <summary>
        /// Backing store for every property. Equals compares these fields directly and the getters
        /// return them, so adding a parameter means adding a field here, a property, a validator
        /// and entries in each EPA method and in Equals, SetValues and SetDefaultValues.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SBoxDevETHERNET_PORT
        {
            public byte ETHERNET_PORT_DHCP_ENABLE; // 1 = DHCP ENABLED 0 = DHCP DISABLED
            public string ETHERNET_PORT_STATIC_IP; // IP ADDRESS FOR PORT IN HEXIDECIMAL FORMAT
            public string ETHERNET_PORT_STATIC_SUBNET; // SUBNET MASK FOR PORT IN HEXIDECIMAL FORMAT
            public string ETHERNET_PORT_STATIC_GATEWAY; // GATEWAY FOR PORT IN HEXIDECIMAL FORMAT
            public string ETHERNET_PORT_STATIC_DNS; // DNS ADDRESS FOR PORT IN HEXIDECIMAL FORMAT
            public string ETHERNET_PORT_STATIC_ALT_DNS; // ALTERNATE DNS ADDRESS FOR PORT IN HEXIDECIMAL FORMAT
            public string ETHERNET_PORT_STATIC_DOMAIN_NAME; // DOMAIN NAME FOR PORT IN ASCII FORMAT
            public byte ETHERNET_PORT_UPDATE; // 1 = APPLY CONNECTIVITY CHANGES AND RESTART NETWORKING
            public string ETHERNET_PORT_MAC; // MAC ADDRESS FOR PORT
            public string ETHERNET_PORT_IP; // IP ADDRESS FOR PORT
            public string ETHERNET_PORT_LINK_STATUS; // UP/DOWN STATUS OF PHYSICAL LINK
            public string ETHERNET_PORT_SUBNET; // SUBNET MASK FOR PORT
            public string ETHERNET_PORT_GATEWAY; // GATEWAY FOR PORT
            public string ETHERNET_PORT_DNS; // DNS ADDRESS FOR PORT
            public string ETHERNET_PORT_ALT_DNS; // ALTERNATE DNS ADDRESS FOR PORT
            public string ETHERNET_PORT_DOMAIN_NAME; // DOMAIN NAME FOR PORT
            /// <summary>
            /// Holds the instance number that GetEPAConfigString and GetEPAGroupConfigString place
            /// after the sub-device code 6.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType are limited to 255 characters by their validators. They are
            /// copied and compared like the other fields, but no EPA string includes them.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// As a struct field, this starts with every byte and number at 0 and every string null
        /// until the constructor fills them.
        /// </summary>
        private SBoxDevETHERNET_PORT _BoxDevETHERNET_PORT;
        #endregion
        #region unknown xml
        /// <summary>
        /// Each instance gets its own empty lists. SetValues, Equals and the EPA methods neither
        /// read nor write them, so a copy made with the copy constructor starts with empty lists.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        /// <summary>
        /// Checked by each setter and again by OnPropertyChanged. While false, assignments still
        /// take effect but no PropertyChanged event is raised.
        /// </summary>
        protected bool _SendNotification = true;


        //// DEFAULT VALUES ///////
        public CBoxDevETHERNET_PORT()
        {
            // Filling every string before SetDefaultValues runs means no field is left null, even
            // if a derived SetDefaultValues skips one. A null would fail its validator, and
            // PadRight in GetEPACommandPayload would throw on it.
            _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_SUBNET = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_GATEWAY = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DNS = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_ALT_DNS = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DOMAIN_NAME = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_MAC = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_IP = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_LINK_STATUS = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_DNS = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS = string.Empty;
            _BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME = string.Empty;
            _BoxDevETHERNET_PORT.RmrLabel = string.Empty;
            _BoxDevETHERNET_PORT.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body has run.
            SetDefaultValues();
        }
        /////////////////////////////////

        public CBoxDevETHERNET_PORT(CBoxDevETHERNET_PORT boxdevethernet_port)
            : this()
        {
            // The chained this() first applies the defaults, and then every value is copied
            // through the public setters, so each is validated again. Passing null throws as soon
            // as the first source property is read.
            SetValues(boxdevethernet_port);
        }

        ~CBoxDevETHERNET_PORT()
        {
        }

        #region Properties
        /// <summary>
        /// Holds 0 or 1. The setter clamps any larger byte down to 1, so assigning 5 stores 1.
        /// </summary>
        public byte ETHERNET_PORT_DHCP_ENABLE
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE; }
            set
            {
                // Only a value different from the stored one is clamped and stored. The
                // notification below is raised whether or not anything changed, so assigning the
                // current value still reaches listeners.
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE)
                {
                    byte preferred_value = value;
                    // Because clamping comes before validation, every byte passes
                    // IsValidETHERNET_PORT_DHCP_ENABLE: 0 stays 0, and anything from 1 to 255
                    // becomes 1.
                    if (preferred_value > 1)
                        preferred_value = 1;
                    if (preferred_value < 0)
                        preferred_value = 0;
                    if (IsValidETHERNET_PORT_DHCP_ENABLE(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_DHCP_ENABLE");
            }
        }
        /// <summary>
        /// String setters do no clamping. A value that fails its validator, such as null or a
        /// 21-character string here, is dropped and the old value kept, yet PropertyChanged is
        /// still raised.
        /// </summary>
        public string ETHERNET_PORT_STATIC_IP
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP; }
            set
            {
                // != on strings compares text, so assigning an equal string from elsewhere skips
                // the store but still notifies.
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_STATIC_IP(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_STATIC_IP");
            }
        }
        public string ETHERNET_PORT_STATIC_SUBNET
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_SUBNET; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_SUBNET)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_STATIC_SUBNET(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_SUBNET = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_STATIC_SUBNET");
            }
        }
        public string ETHERNET_PORT_STATIC_GATEWAY
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_GATEWAY; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_GATEWAY)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_STATIC_GATEWAY(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_GATEWAY = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_STATIC_GATEWAY");
            }
        }
        public string ETHERNET_PORT_STATIC_DNS
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DNS; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DNS)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_STATIC_DNS(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DNS = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_STATIC_DNS");
            }
        }
        public string ETHERNET_PORT_STATIC_ALT_DNS
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_ALT_DNS; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_ALT_DNS)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_STATIC_ALT_DNS(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_ALT_DNS = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_STATIC_ALT_DNS");
            }
        }
        /// <summary>
        /// Limited to 50 characters, the same as this field's payload width.
        /// </summary>
        public string ETHERNET_PORT_STATIC_DOMAIN_NAME
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DOMAIN_NAME; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DOMAIN_NAME)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_STATIC_DOMAIN_NAME(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DOMAIN_NAME = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_STATIC_DOMAIN_NAME");
            }
        }
        /// <summary>
        /// Same 0-or-1 clamping as DHCP_ENABLE. SetDefaultValues starts it at 1, so a fresh object
        /// carries 1 in this payload slot.
        /// </summary>
        public byte ETHERNET_PORT_UPDATE
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_UPDATE; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_UPDATE)
                {
                    byte preferred_value = value;
                    if (preferred_value > 1)
                        preferred_value = 1;
                    if (preferred_value < 0)
                        preferred_value = 0;
                    if (IsValidETHERNET_PORT_UPDATE(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_UPDATE = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_UPDATE");
            }
        }
        /// <summary>
        /// IsValidETHERNET_PORT_MAC accepts only the empty string, so any non-empty assignment is
        /// ignored and this stays empty. ETHERNET_PORT_IP and ETHERNET_PORT_LINK_STATUS behave the
        /// same way.
        /// </summary>
        public string ETHERNET_PORT_MAC
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_MAC; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_MAC)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_MAC(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_MAC = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_MAC");
            }
        }
        public string ETHERNET_PORT_IP
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_IP; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_IP)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_IP(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_IP = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_IP");
            }
        }
        public string ETHERNET_PORT_LINK_STATUS
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_LINK_STATUS; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_LINK_STATUS)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_LINK_STATUS(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_LINK_STATUS = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_LINK_STATUS");
            }
        }
        /// <summary>
        /// Unlike the MAC, IP and link-status values, the status subnet, gateway, DNS and domain
        /// name accept text up to their payload widths and are filled from the payload by
        /// SetEPACommandPayload.
        /// </summary>
        public string ETHERNET_PORT_SUBNET
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_SUBNET(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_SUBNET");
            }
        }
        public string ETHERNET_PORT_GATEWAY
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_GATEWAY(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_GATEWAY");
            }
        }
        public string ETHERNET_PORT_DNS
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_DNS; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_DNS)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_DNS(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_DNS = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_DNS");
            }
        }
        public string ETHERNET_PORT_ALT_DNS
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_ALT_DNS(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_ALT_DNS");
            }
        }
        public string ETHERNET_PORT_DOMAIN_NAME
        {
            get { return _BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME)
                {
                    string preferred_value = value;
                    if (IsValidETHERNET_PORT_DOMAIN_NAME(preferred_value))
                        _BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ETHERNET_PORT_DOMAIN_NAME");
            }
        }
        /// <summary>
        /// IDs above 4294967040 are clamped down to it, so assigning 4294967295 stores 4294967040.
        /// Every result then passes IsValidID.
        /// </summary>
        public UInt32 ID
        {
            get { return _BoxDevETHERNET_PORT.ID; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.ID)
                {
                    UInt32 preferred_value = value;
                    if (preferred_value > 4294967040u)
                        preferred_value = 4294967040u;
                    if (preferred_value < 0u)
                        preferred_value = 0u;
                    if (IsValidID(preferred_value))
                        _BoxDevETHERNET_PORT.ID = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Accepts up to 255 characters; longer or null assignments are ignored. RmrType below
        /// follows the same rule.
        /// </summary>
        public string RmrLabel
        {
            get { return _BoxDevETHERNET_PORT.RmrLabel; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.RmrLabel)
                {
                    string preferred_value = value;
                    if (IsValidRmrLabel(preferred_value))
                        _BoxDevETHERNET_PORT.RmrLabel = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _BoxDevETHERNET_PORT.RmrType; }
            set
            {
                if (value != _BoxDevETHERNET_PORT.RmrType)
                {
                    string preferred_value = value;
                    if (IsValidRmrType(preferred_value))
                        _BoxDevETHERNET_PORT.RmrType = preferred_value;
                }
                if (_SendNotification == true)
                    this.OnPropertyChanged("RmrType");
            }
        }

        #endregion


        #region Methods
        /// <summary>
        /// Sets the variables to their non-EPA default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Values go through the setters, so each is validated and announced. DHCP_ENABLE and
            // UPDATE change from the struct's initial 0 to 1 and are stored. During construction
            // the strings already equal the empties set by the constructor, so only their
            // notifications happen.
            ETHERNET_PORT_DHCP_ENABLE = 1;
            ETHERNET_PORT_STATIC_IP = "";
            ETHERNET_PORT_STATIC_SUBNET = "";
            ETHERNET_PORT_STATIC_GATEWAY = "";
            ETHERNET_PORT_STATIC_DNS = "";
            ETHERNET_PORT_STATIC_ALT_DNS = "";
            ETHERNET_PORT_STATIC_DOMAIN_NAME = "";
            ETHERNET_PORT_UPDATE = 1;
            ETHERNET_PORT_MAC = "";
            ETHERNET_PORT_IP = "";
            ETHERNET_PORT_LINK_STATUS = "";
            ETHERNET_PORT_SUBNET = "";
            ETHERNET_PORT_GATEWAY = "";
            ETHERNET_PORT_DNS = "";
            ETHERNET_PORT_ALT_DNS = "";
            ETHERNET_PORT_DOMAIN_NAME = "";
            // Called on an existing object, this also resets its instance number to 0. That
            // changes the key produced by GetEPAConfigString and GetEPAGroupConfigString.
            ID = 0u;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Performs a deep copy of the variables in boxdevethernet_port to this object.
        /// </summary>
        public void SetValues(CBoxDevETHERNET_PORT boxdevethernet_port)
        {
            // Copies in declaration order through the setters rather than assigning the struct, so
            // the target's validation and notification rules apply to each value. Strings are
            // immutable, so sharing references means no later change in one object shows in the
            // other.
            ETHERNET_PORT_DHCP_ENABLE = boxdevethernet_port.ETHERNET_PORT_DHCP_ENABLE;
            ETHERNET_PORT_STATIC_IP = boxdevethernet_port.ETHERNET_PORT_STATIC_IP;
            ETHERNET_PORT_STATIC_SUBNET = boxdevethernet_port.ETHERNET_PORT_STATIC_SUBNET;
            ETHERNET_PORT_STATIC_GATEWAY = boxdevethernet_port.ETHERNET_PORT_STATIC_GATEWAY;
            ETHERNET_PORT_STATIC_DNS = boxdevethernet_port.ETHERNET_PORT_STATIC_DNS;
            ETHERNET_PORT_STATIC_ALT_DNS = boxdevethernet_port.ETHERNET_PORT_STATIC_ALT_DNS;
            ETHERNET_PORT_STATIC_DOMAIN_NAME = boxdevethernet_port.ETHERNET_PORT_STATIC_DOMAIN_NAME;
            ETHERNET_PORT_UPDATE = boxdevethernet_port.ETHERNET_PORT_UPDATE;
            ETHERNET_PORT_MAC = boxdevethernet_port.ETHERNET_PORT_MAC;
            ETHERNET_PORT_IP = boxdevethernet_port.ETHERNET_PORT_IP;
            ETHERNET_PORT_LINK_STATUS = boxdevethernet_port.ETHERNET_PORT_LINK_STATUS;
            ETHERNET_PORT_SUBNET = boxdevethernet_port.ETHERNET_PORT_SUBNET;
            ETHERNET_PORT_GATEWAY = boxdevethernet_port.ETHERNET_PORT_GATEWAY;
            ETHERNET_PORT_DNS = boxdevethernet_port.ETHERNET_PORT_DNS;
            ETHERNET_PORT_ALT_DNS = boxdevethernet_port.ETHERNET_PORT_ALT_DNS;
            ETHERNET_PORT_DOMAIN_NAME = boxdevethernet_port.ETHERNET_PORT_DOMAIN_NAME;
            // The ID is copied too, so a copy produces the same config-string key as its source.
            ID = boxdevethernet_port.ID;
            RmrLabel = boxdevethernet_port.RmrLabel;
            RmrType = boxdevethernet_port.RmrType;
        }

        /// <summary>
        /// The Equals method is used to determine if myVariable equals the other objects variable.
        /// </summary>
        public override bool Equals(Object other)
        {
            // Compares every backing field of both objects, status strings included, using ordinal
            // string equality. Null or an unrelated type gives false. A derived instance passes
            // the type test, and only the fields declared here are compared. The unknown-XML lists
            // and the notification flag are ignored.
            return (
                other is CBoxDevETHERNET_PORT &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_SUBNET == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_SUBNET &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_GATEWAY == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_GATEWAY &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DNS == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DNS &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_ALT_DNS == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_ALT_DNS &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DOMAIN_NAME == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DOMAIN_NAME &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_UPDATE == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_UPDATE &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_MAC == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_MAC &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_IP == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_IP &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_LINK_STATUS == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_LINK_STATUS &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_DNS == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DNS &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS &&
                this._BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME &&
                this._BoxDevETHERNET_PORT.ID == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.ID &&
                this._BoxDevETHERNET_PORT.RmrLabel == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.RmrLabel &&
                this._BoxDevETHERNET_PORT.RmrType == ((CBoxDevETHERNET_PORT)other)._BoxDevETHERNET_PORT.RmrType
            );
        }

        /// <summary>
        /// Gets the hash code of the object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns if one or more variables hold a valid value.
        /// </summary>
        public virtual bool IsValid()
        {
            // Uses ||, so the result is true as soon as any one value validates. A default object
            // returns true at the DHCP_ENABLE check without running the later validators.
            return (
                this.IsValidETHERNET_PORT_DHCP_ENABLE(this._BoxDevETHERNET_PORT.ETHERNET_PORT_DHCP_ENABLE) ||
                this.IsValidETHERNET_PORT_STATIC_IP(this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_IP) ||
                this.IsValidETHERNET_PORT_STATIC_SUBNET(this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_SUBNET) ||
                this.IsValidETHERNET_PORT_STATIC_GATEWAY(this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_GATEWAY) ||
                this.IsValidETHERNET_PORT_STATIC_DNS(this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DNS) ||
                this.IsValidETHERNET_PORT_STATIC_ALT_DNS(this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_ALT_DNS) ||
                this.IsValidETHERNET_PORT_STATIC_DOMAIN_NAME(this._BoxDevETHERNET_PORT.ETHERNET_PORT_STATIC_DOMAIN_NAME) ||
                this.IsValidETHERNET_PORT_UPDATE(this._BoxDevETHERNET_PORT.ETHERNET_PORT_UPDATE) ||
                this.IsValidETHERNET_PORT_MAC(this._BoxDevETHERNET_PORT.ETHERNET_PORT_MAC) ||
                this.IsValidETHERNET_PORT_IP(this._BoxDevETHERNET_PORT.ETHERNET_PORT_IP) ||
                this.IsValidETHERNET_PORT_LINK_STATUS(this._BoxDevETHERNET_PORT.ETHERNET_PORT_LINK_STATUS) ||
                this.IsValidETHERNET_PORT_SUBNET(this._BoxDevETHERNET_PORT.ETHERNET_PORT_SUBNET) ||
                this.IsValidETHERNET_PORT_GATEWAY(this._BoxDevETHERNET_PORT.ETHERNET_PORT_GATEWAY) ||
                this.IsValidETHERNET_PORT_DNS(this._BoxDevETHERNET_PORT.ETHERNET_PORT_DNS) ||
                this.IsValidETHERNET_PORT_ALT_DNS(this._BoxDevETHERNET_PORT.ETHERNET_PORT_ALT_DNS) ||
                this.IsValidETHERNET_PORT_DOMAIN_NAME(this._BoxDevETHERNET_PORT.ETHERNET_PORT_DOMAIN_NAME) ||
                this.IsValidID(this._BoxDevETHERNET_PORT.ID) ||
                this.IsValidRmrLabel(this._BoxDevETHERNET_PORT.RmrLabel) ||
                this.IsValidRmrType(this._BoxDevETHERNET_PORT.RmrType)
            );
        }

        /// <summary>
        /// Constructs a config string used to update a configuration file.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // Builds the key "6,{ID}," with the trailing comma the overload expects, so for ID 2
            // each emitted line starts "6,2,". The 6 is the sub-device code also matched in
            // GetEPAMacroString.
            string configBeginning = String.Format("{0},{1},",
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT, BoxDevice::SubDevice::ETHERNET_PORT*/(UInt16)6,
                ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Constructs a config string used to update a configuration file, with the specified beginning of the string.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Appends one CRLF-terminated line for each of parameters 1 to 8, in the form
            // beginning followed by "6,{parameter},{value}". With beginning "6,2," and DHCP_ENABLE
            // 1, the first line is "6,2,6,1,1". Existing text in configString is kept, so several
            // sub-devices can be collected into one string.
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT*/(UInt16)6,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_DHCP_ENABLE*/(UInt16)1,
                ETHERNET_PORT_DHCP_ENABLE
                );
            // String values are written as they are, so an empty static IP gives a line ending in
            // a bare comma: "6,2,6,2,".
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT*/(UInt16)6,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_IP*/(UInt16)2,
                ETHERNET_PORT_STATIC_IP
                );
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT*/(UInt16)6,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_SUBNET*/(UInt16)3,
                ETHERNET_PORT_STATIC_SUBNET
                );
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT*/(UInt16)6,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_GATEWAY*/(UInt16)4,
                ETHERNET_PORT_STATIC_GATEWAY
                );
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT*/(UInt16)6,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_DNS*/(UInt16)5,
                ETHERNET_PORT_STATIC_DNS
                );
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT*/(UInt16)6,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_ALT_DNS*/(UInt16)6,
                ETHERNET_PORT_STATIC_ALT_DNS
                );
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT*/(UInt16)6,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_DOMAIN_NAME*/(UInt16)7,
                ETHERNET_PORT_STATIC_DOMAIN_NAME
                );
            // UPDATE is the last line written. The status parameters 9 to 16 never appear in the
            // config string.
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT*/(UInt16)6,
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_UPDATE*/(UInt16)8,
                ETHERNET_PORT_UPDATE
                );
        }

        /// <summary>
        /// Constructs a config string with index information.  This is used for hierarchical data (data with subobjects), specific to the EPA Protocol.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Replaces configString instead of appending, and leaves no trailing comma: ID 2 gives
            // "6,2".
            configString = String.Format("{0},{1}",
                /* EPA::BOX_SUB_DEVICE::ETHERNET_PORT, BoxDevice::SubDevice::ETHERNET_PORT*/(UInt16)6,
                ID);
        }

        /// <summary>
        /// Puts the prefix and the current value of one parameter into macrostring. For example,
        /// prefix "P", sub-block 6, parameter 8 and UPDATE 1 give "P,1". Any other sub-block,
        /// parameter 0, or parameters 9 and up leave it empty.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            // Cleared first, so every path that matches no case returns an empty string instead of
            // the caller's old text.
            macrostring = string.Empty;
            String macroBeginning = String.Format("{0},{1},{2},",
                prefix,
                subBlockNumber,
                parameterNumber);
            // Only sub-block 6 is handled, and the switch has no default, so other numbers end
            // with the empty result.
            switch (subBlockNumber)
            {
                #region ETHERNET_PORT_SUB_DEVICE
                case 6: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT
                    switch (parameterNumber)
                    {
                        case 1: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_DHCP_ENABLE
                            macrostring = String.Format("{0},{1}",
                                prefix,
                                this.ETHERNET_PORT_DHCP_ENABLE
                                );
                            break;
                        case 2: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_IP
                            macrostring = String.Format("{0},{1}",
                                prefix,
                                this.ETHERNET_PORT_STATIC_IP
                                );
                            break;
                        case 3: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_SUBNET
                            macrostring = String.Format("{0},{1}",
                                prefix,
                                this.ETHERNET_PORT_STATIC_SUBNET
                                );
                            break;
                        case 4: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_GATEWAY
                            macrostring = String.Format("{0},{1}",
                                prefix,
                                this.ETHERNET_PORT_STATIC_GATEWAY
                                );
                            break;
                        case 5: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_DNS
                            macrostring = String.Format("{0},{1}",
                                prefix,
                                this.ETHERNET_PORT_STATIC_DNS
                                );
                            break;
                        case 6: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_ALT_DNS
                            macrostring = String.Format("{0},{1}",
                                prefix,
                                this.ETHERNET_PORT_STATIC_ALT_DNS
                                );
                            break;
                        case 7: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_STATIC_DOMAIN_NAME
                            macrostring = String.Format("{0},{1}",
                                prefix,
                                this.ETHERNET_PORT_STATIC_DOMAIN_NAME
                                );
                            break;
                        case 8: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_UPDATE
                            macrostring = String.Format("{0},{1}",
                                prefix,
                                this.ETHERNET_PORT_UPDATE
                                );
                            break;
                        // The status parameters are listed as cases, but they produce no macro
                        // value.
                        case 9: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_MAC
                        case 10: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_IP
                        case 11: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_LINK_STATUS
                        case 12: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_SUBNET
                        case 13: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_GATEWAY
                        case 14: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_DNS
                        case 15: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_ALT_DNS
                        case 16: // EPA::BOX_SUB_DEVICE::ETHERNET_PORT::ETHERNET_PORT_DOMAIN_NAME
                            break;
                    }
                    break;
                #endregion
            }
            return;
        }

        /// <summary>
        /// Gets the length of the payload to be sent in a command packet.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sums every width constant. That is 3 for DHCP_ENABLE, 20 each for the five static
            // addresses and the four status addresses, 50 each for the two domain names, and 0 for
            // UPDATE, MAC, IP, LINK_STATUS and ID. The total is 3 + 100 + 50 + 80 + 50 = 283.
            uint length = ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize +
                ETHERNET_PORT_STATIC_IP_MaxParameterSize +
                ETHERNET_PORT_STATIC_SUBNET_MaxParameterSize +
                ETHERNET_PORT_STATIC_GATEWAY_MaxParameterSize +
                ETHERNET_PORT_STATIC_DNS_MaxParameterSize +
                ETHERNET_PORT_STATIC_ALT_DNS_MaxParameterSize +
                ETHERNET_PORT_STATIC_DOMAIN_NAME_MaxParameterSize +
                ETHERNET_PORT_UPDATE_MaxParameterSize +
                ETHERNET_PORT_MAC_MaxParameterSize +
                ETHERNET_PORT_IP_MaxParameterSize +
                ETHERNET_PORT_LINK_STATUS_MaxParameterSize +
                ETHERNET_PORT_SUBNET_MaxParameterSize +
                ETHERNET_PORT_GATEWAY_MaxParameterSize +
                ETHERNET_PORT_DNS_MaxParameterSize +
                ETHERNET_PORT_ALT_DNS_MaxParameterSize +
                ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize +
                ID_MaxParameterSize;
            // Returned as decimal text, such as "283", not as a number.
            payloadLength = String.Format("{0}", length);
        }
        /// <summary>
        /// Gets the command payload to be sent.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Numeric fields go through ConvertNumberToString with their width constant. String
            // fields are padded with NUL up to their width constant. The method appends to payload, so
            // the caller must start it empty or with a wanted prefix.
            payload += C1Packet.ConvertNumberToString(ETHERNET_PORT_DHCP_ENABLE, ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize, System.Convert.ToInt32(ETHERNET_PORT_DHCP_ENABLE.ToString().Length));
            // PadRight only pads and never truncates, so it is the validator's 20-character limit
            // that keeps this field exactly 20 characters. A 7-character value gets 13 NULs
            // appended.
            payload += ETHERNET_PORT_STATIC_IP.PadRight(System.Convert.ToInt32(ETHERNET_PORT_STATIC_IP_MaxParameterSize), '\0');
            payload += ETHERNET_PORT_STATIC_SUBNET.PadRight(System.Convert.ToInt32(ETHERNET_PORT_STATIC_SUBNET_MaxParameterSize), '\0');
            payload += ETHERNET_PORT_STATIC_GATEWAY.PadRight(System.Convert.ToInt32(ETHERNET_PORT_STATIC_GATEWAY_MaxParameterSize), '\0');
            payload += ETHERNET_PORT_STATIC_DNS.PadRight(System.Convert.ToInt32(ETHERNET_PORT_STATIC_DNS_MaxParameterSize), '\0');
            payload += ETHERNET_PORT_STATIC_ALT_DNS.PadRight(System.Convert.ToInt32(ETHERNET_PORT_STATIC_ALT_DNS_MaxParameterSize), '\0');
            payload += ETHERNET_PORT_STATIC_DOMAIN_NAME.PadRight(System.Convert.ToInt32(ETHERNET_PORT_STATIC_DOMAIN_NAME_MaxParameterSize), '\0');
            // The third argument is the length of the value's decimal text, which is 1 for both 0
            // and 1, the only values the setter allows.
            payload += C1Packet.ConvertNumberToString(ETHERNET_PORT_UPDATE, ETHERNET_PORT_UPDATE_MaxParameterSize, System.Convert.ToInt32(ETHERNET_PORT_UPDATE.ToString().Length));
            // MAC, IP and LINK_STATUS are appended without padding. Their setters accept only the
            // empty string, so these three add nothing, and the status subnet follows straight
            // after UPDATE, which is where SetEPACommandPayload reads it.
            payload += ETHERNET_PORT_MAC;
            payload += ETHERNET_PORT_IP;
            payload += ETHERNET_PORT_LINK_STATUS;
            payload += ETHERNET_PORT_SUBNET.PadRight(System.Convert.ToInt32(ETHERNET_PORT_SUBNET_MaxParameterSize), '\0');
            payload += ETHERNET_PORT_GATEWAY.PadRight(System.Convert.ToInt32(ETHERNET_PORT_GATEWAY_MaxParameterSize), '\0');
            payload += ETHERNET_PORT_DNS.PadRight(System.Convert.ToInt32(ETHERNET_PORT_DNS_MaxParameterSize), '\0');
            payload += ETHERNET_PORT_ALT_DNS.PadRight(System.Convert.ToInt32(ETHERNET_PORT_ALT_DNS_MaxParameterSize), '\0');
            // The domain name closes the payload at 50 characters. ID, RmrLabel and RmrType are
            // not sent.
            payload += ETHERNET_PORT_DOMAIN_NAME.PadRight(System.Convert.ToInt32(ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize), '\0');
        }
        /// <summary>
        /// Sets the value of the object, using the payload.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            // Reads fields in the same order and at the same widths as GetEPACommandPayload writes
            // them, advancing offset through the string. The payload must start at the DHCP_ENABLE
            // field, with no prefix.
            int offset = 0;
            // ConvertStringToNumber takes offset by reference, and no manual advance follows, so
            // the next field starts wherever that call leaves offset. Convert.ToByte throws
            // OverflowException for a number outside 0 to 255; inside that range, the setter
            // clamps it to 0 or 1.
            ETHERNET_PORT_DHCP_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, ETHERNET_PORT_DHCP_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 20 characters remain, so
            // a short payload stops the parse with the earlier fields already set. Trim('\0')
            // strips the padding from both ends, so "abc" followed by 17 NULs becomes "abc".
            ETHERNET_PORT_STATIC_IP = payload.Substring(offset, System.Convert.ToInt32(ETHERNET_PORT_STATIC_IP_MaxParameterSize)).Trim('\0');
            offset += System.Convert.ToInt32(ETHERNET_PORT_STATIC_IP_MaxParameterSize);
            ETHERNET_PORT_STATIC_SUBNET = payload.Substring(offset, System.Convert.ToInt32(ETHERNET_PORT_STATIC_SUBNET_MaxParameterSize)).Trim('\0');
            offset += System.Convert.ToInt32(ETHERNET_PORT_STATIC_SUBNET_MaxParameterSize);
            ETHERNET_PORT_STATIC_GATEWAY = payload.Substring(offset, System.Convert.ToInt32(ETHERNET_PORT_STATIC_GATEWAY_MaxParameterSize)).Trim('\0');
            offset += System.Convert.ToInt32(ETHERNET_PORT_STATIC_GATEWAY_MaxParameterSize);
            ETHERNET_PORT_STATIC_DNS = payload.Substring(offset, System.Convert.ToInt32(ETHERNET_PORT_STATIC_DNS_MaxParameterSize)).Trim('\0');
            offset += System.Convert.ToInt32(ETHERNET_PORT_STATIC_DNS_MaxParameterSize);
            ETHERNET_PORT_STATIC_ALT_DNS = payload.Substring(offset, System.Convert.ToInt32(ETHERNET_PORT_STATIC_ALT_DNS_MaxParameterSize)).Trim('\0');
            offset += System.Convert.ToInt32(ETHERNET_PORT_STATIC_ALT_DNS_MaxParameterSize);
            ETHERNET_PORT_STATIC_DOMAIN_NAME = payload.Substring(offset, System.Convert.ToInt32(ETHERNET_PORT_STATIC_DOMAIN_NAME_MaxParameterSize)).Trim('\0');
            offset += System.Convert.ToInt32(ETHERNET_PORT_STATIC_DOMAIN_NAME_MaxParameterSize);
            // After UPDATE, the reader goes straight to the status subnet and skips MAC, IP and
            // LINK_STATUS, which the writer emits as empty text.
            ETHERNET_PORT_UPDATE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, ETHERNET_PORT_UPDATE_MaxParameterSize));
            ETHERNET_PORT_SUBNET = payload.Substring(offset, System.Convert.ToInt32(ETHERNET_PORT_SUBNET_MaxParameterSize)).Trim('\0');
            offset += System.Convert.ToInt32(ETHERNET_PORT_SUBNET_MaxParameterSize);
            ETHERNET_PORT_GATEWAY = payload.Substring(offset, System.Convert.ToInt32(ETHERNET_PORT_GATEWAY_MaxParameterSize)).Trim('\0');
            offset += System.Convert.ToInt32(ETHERNET_PORT_GATEWAY_MaxParameterSize);
            ETHERNET_PORT_DNS = payload.Substring(offset, System.Convert.ToInt32(ETHERNET_PORT_DNS_MaxParameterSize)).Trim('\0');
            offset += System.Convert.ToInt32(ETHERNET_PORT_DNS_MaxParameterSize);
            ETHERNET_PORT_ALT_DNS = payload.Substring(offset, System.Convert.ToInt32(ETHERNET_PORT_ALT_DNS_MaxParameterSize)).Trim('\0');
            offset += System.Convert.ToInt32(ETHERNET_PORT_ALT_DNS_MaxParameterSize);
            ETHERNET_PORT_DOMAIN_NAME = payload.Substring(offset, System.Convert.ToInt32(ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize)).Trim('\0');
            // The final advance leaves offset just past the domain name. Nothing reads it
            // afterwards, and any extra trailing characters are ignored.
            offset += System.Convert.ToInt32(ETHERNET_PORT_DOMAIN_NAME_MaxParameterSize);
        }

        /// <summary>
        /// Sets whether or not notifications of changes will be sent. Seems to be primarily for the GUI.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Turning this off mutes PropertyChanged for all later assignments, for example around
            // a bulk SetValues or SetEPACommandPayload. Turning it back on does not replay the
            // missed notifications.
            _SendNotification = send;
        }
        #endregion

        #region Validation
        /// <summary>
        /// Accepts 0 and 1. The setter clamps before calling this, so the check passes there.
        /// IsValid also calls it on the stored value.
        /// </summary>
        protected bool IsValidETHERNET_PORT_DHCP_ENABLE(byte ethernet_port_dhcp_enable)
        {
            if (ethernet_port_dhcp_enable < 0 || ethernet_port_dhcp_enable > 1)
                return false;
            else if ((ethernet_port_dhcp_enable % 1) != 0 && ethernet_port_dhcp_enable != 1)
                return false;
            else return true;
        }
        /// <summary>
        /// Null is rejected. Any string of 0 to 20 characters passes, with no check of its content
        /// or format.
        /// </summary>
        protected bool IsValidETHERNET_PORT_STATIC_IP(string ethernet_port_static_ip)
        {
            if (ethernet_port_static_ip == null || ethernet_port_static_ip.Length < 0 || ethernet_port_static_ip.Length > 20)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_STATIC_SUBNET(string ethernet_port_static_subnet)
        {
            if (ethernet_port_static_subnet == null || ethernet_port_static_subnet.Length < 0 || ethernet_port_static_subnet.Length > 20)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_STATIC_GATEWAY(string ethernet_port_static_gateway)
        {
            if (ethernet_port_static_gateway == null || ethernet_port_static_gateway.Length < 0 || ethernet_port_static_gateway.Length > 20)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_STATIC_DNS(string ethernet_port_static_dns)
        {
            if (ethernet_port_static_dns == null || ethernet_port_static_dns.Length < 0 || ethernet_port_static_dns.Length > 20)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_STATIC_ALT_DNS(string ethernet_port_static_alt_dns)
        {
            if (ethernet_port_static_alt_dns == null || ethernet_port_static_alt_dns.Length < 0 || ethernet_port_static_alt_dns.Length > 20)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_STATIC_DOMAIN_NAME(string ethernet_port_static_domain_name)
        {
            // The 50-character limit matches the domain-name payload width.
            if (ethernet_port_static_domain_name == null || ethernet_port_static_domain_name.Length < 0 || ethernet_port_static_domain_name.Length > 50)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_UPDATE(byte ethernet_port_update)
        {
            if (ethernet_port_update < 0 || ethernet_port_update > 1)
                return false;
            else if ((ethernet_port_update % 1) != 0 && ethernet_port_update != 1)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_MAC(string ethernet_port_mac)
        {
            // Accepts only the empty string, because any character makes the Length > 0 test fail
            // the check.
            if (ethernet_port_mac == null || ethernet_port_mac.Length < 0 || ethernet_port_mac.Length > 0)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_IP(string ethernet_port_ip)
        {
            if (ethernet_port_ip == null || ethernet_port_ip.Length < 0 || ethernet_port_ip.Length > 0)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_LINK_STATUS(string ethernet_port_link_status)
        {
            if (ethernet_port_link_status == null || ethernet_port_link_status.Length < 0 || ethernet_port_link_status.Length > 0)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_SUBNET(string ethernet_port_subnet)
        {
            if (ethernet_port_subnet == null || ethernet_port_subnet.Length < 0 || ethernet_port_subnet.Length > 20)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_GATEWAY(string ethernet_port_gateway)
        {
            if (ethernet_port_gateway == null || ethernet_port_gateway.Length < 0 || ethernet_port_gateway.Length > 20)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_DNS(string ethernet_port_dns)
        {
            if (ethernet_port_dns == null || ethernet_port_dns.Length < 0 || ethernet_port_dns.Length > 20)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_ALT_DNS(string ethernet_port_alt_dns)
        {
            if (ethernet_port_alt_dns == null || ethernet_port_alt_dns.Length < 0 || ethernet_port_alt_dns.Length > 20)
                return false;
            else return true;
        }
        protected bool IsValidETHERNET_PORT_DOMAIN_NAME(string ethernet_port_domain_name)
        {
            if (ethernet_port_domain_name == null || ethernet_port_domain_name.Length < 0 || ethernet_port_domain_name.Length > 50)
                return false;
            else return true;
        }
        /// <summary>
        /// Accepts 0 through 4294967040, the same ceiling the ID setter clamps to, so a clamped ID
        /// passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            if (id < 0u || id > 4294967040u)
                return false;
            else if ((id % 1u) != 0u && id != 4294967040u)
                return false;
            else return true;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // The 255-character limit here is the same one IsValidRmrType uses.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                return false;
            else return true;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                return false;
            else return true;
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Declared virtual, so a derived class may override the event itself.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. The setters
        /// check the flag too, so either check alone stops the event. Handlers run synchronously on
        /// the thread that set the property.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
