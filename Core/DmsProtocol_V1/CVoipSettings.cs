/*
 * Holds the stack-wide VoIP values that sit on top of CVoipBase and routes their property-ID
 * reads, writes, copying and XML through reflection. AddedProperties picks the settable public
 * properties declared in this class, and AddedPropertyByID matches an ID against each one's static
 * Name_PropertyID member, so the copy constructor, SetValue, GetValue, ToXml and FromXml all act
 * on the same set without listing it. A request reaches these properties only when its location
 * resolves to this object and its ID matches; anything else falls through to CVoipBase. ToXml lets
 * CVoipBase build its element first and then adds these values as attributes, and FromXml reads
 * them back after the base pass, together with certificate elements, and clears what it used from
 * the unknown lists. The setters raise change notifications only while _SendNotification is set.
 */
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The stack-wide VoIP settings (CStackSettings.VoipSettings): the VoIP base settings of
    /// CVoipBase (DTMF, RTP, timers, codecs, DNS, dial plan) plus the SIP stack's ports, registrar
    /// and outbound proxy (primary and secondary) and the certificates the stack uses, in the
    /// order 0 private key, 1 local certificate, 2 to 6 the five CA certificates. The property IDs
    /// of the added values are this model's own numbers.
    /// </summary>
    public class CVoipSettings : CVoipBase
    {
        /// <summary>RTP payload types of the three codecs (RFC 3551).</summary>
        public const byte Codec711UPayload = 0;
        public const byte Codec711APayload = 8;
        public const byte Codec722Payload = 9;

        /// <summary>The DtmfRelay values the stack files test for.</summary>
        public static class DtmfRelayOptions
        {
            /// <summary>Out-of-band relay (RFC 2833), sent with a dynamic payload type.</summary>
            public const byte Dynamic = (byte)EDtmfRelay.RFC2833;
        }

        /// <summary>
        /// Defaults are the standard SIP ports, 5060 for UDP and TCP and 5061 for TLS; the string
        /// fields start empty and their setters turn null into "", so they never hold null.
        /// </summary>
        private uint _StackTcpPort = 5060;
        private uint _StackUdpPort = 5060;
        private uint _StackTlsPort = 5061;
        private string _UserDomain = "";
        private string _RegistarAddress = "";
        private uint _RegistarPort = 5060;
        private string _OutboundProxyAddress = "";
        private uint _OutboundProxyPort = 5060;
        private byte _TransportType = 0;
        private bool _ObpEnable = false;
        private uint _SecondaryStackTcpPort = 5060;
        private uint _SecondaryStackUdpPort = 5060;
        private uint _SecondaryStackTlsPort = 5061;
        private string _SecondaryUserDomain = "";
        private string _SecondaryRegistarAddress = "";
        private uint _SecondaryRegistarPort = 5060;
        private string _SecondaryOutboundProxyAddress = "";
        private uint _SecondaryOutboundProxyPort = 5060;
        private byte _SecondaryTransportType = 0;
        private bool _SecondaryObpEnable = false;
        private string _VoipAutoConfigUrl = "";

        public CVoipSettings()
        {
        }

        /// <summary>
        /// CVoipBase copies its own part first; the loop then copies each added value through its
        /// setter, so every copied value raises a change notification while _SendNotification is
        /// set.
        /// </summary>
        public CVoipSettings(CVoipSettings voipsettings) : base(voipsettings)
        {
            foreach (PropertyInfo property in AddedProperties())
            {
                property.SetValue(this, property.GetValue(voipsettings));
            }
        }

        // Ranges of the added values: ports 0 to 65535 in steps of 1, names and addresses up to
        // 256 characters, as CVoipBase gives its own ports and names.
        public static uint VoipAutoConfigUrlMax { get { return 256; } }
        public static uint UserDomainMax { get { return 256; } }
        public static uint StackUdpPortMin { get { return 0; } }
        public static uint StackUdpPortMax { get { return 65535; } }
        public static uint StackUdpPortIncrement { get { return 1; } }
        public static uint StackTlsPortMin { get { return 0; } }
        public static uint StackTlsPortMax { get { return 65535; } }
        public static uint StackTlsPortIncrement { get { return 1; } }
        public static uint StackTcpPortMin { get { return 0; } }
        public static uint StackTcpPortMax { get { return 65535; } }
        public static uint StackTcpPortIncrement { get { return 1; } }
        public static uint SecondaryUserDomainMax { get { return 256; } }
        public static uint SecondaryStackUdpPortMin { get { return 0; } }
        public static uint SecondaryStackUdpPortMax { get { return 65535; } }
        public static uint SecondaryStackUdpPortIncrement { get { return 1; } }
        public static uint SecondaryStackTlsPortMin { get { return 0; } }
        public static uint SecondaryStackTlsPortMax { get { return 65535; } }
        public static uint SecondaryStackTlsPortIncrement { get { return 1; } }
        public static uint SecondaryStackTcpPortMin { get { return 0; } }
        public static uint SecondaryStackTcpPortMax { get { return 65535; } }
        public static uint SecondaryStackTcpPortIncrement { get { return 1; } }
        public static uint SecondaryRegistarPortMin { get { return 0; } }
        public static uint SecondaryRegistarPortMax { get { return 65535; } }
        public static uint SecondaryRegistarPortIncrement { get { return 1; } }
        public static uint SecondaryRegistarAddressMax { get { return 256; } }
        public static uint SecondaryOutboundProxyPortMin { get { return 0; } }
        public static uint SecondaryOutboundProxyPortMax { get { return 65535; } }
        public static uint SecondaryOutboundProxyPortIncrement { get { return 1; } }
        public static uint SecondaryOutboundProxyAddressMax { get { return 256; } }
        public static uint RegistarPortMin { get { return 0; } }
        public static uint RegistarPortMax { get { return 65535; } }
        public static uint RegistarPortIncrement { get { return 1; } }
        public static uint RegistarAddressMax { get { return 256; } }
        public static uint OutboundProxyPortMin { get { return 0; } }
        public static uint OutboundProxyPortMax { get { return 65535; } }
        public static uint OutboundProxyPortIncrement { get { return 1; } }
        public static uint OutboundProxyAddressMax { get { return 256; } }
        /// <summary>
        /// Each value has two static IDs with the same number, but AddedPropertyByID finds a
        /// property only through the Name_PropertyID form, so renaming a property without renaming
        /// its _PropertyID member makes it unreachable by ID.
        /// </summary>
        public static uint StackTcpPort_PropertyID { get { return 66420; } }
        public static uint StackTcpPortPropertyID { get { return StackTcpPort_PropertyID; } }
        public static uint StackUdpPort_PropertyID { get { return 66421; } }
        public static uint StackUdpPortPropertyID { get { return StackUdpPort_PropertyID; } }
        public static uint StackTlsPort_PropertyID { get { return 66422; } }
        public static uint StackTlsPortPropertyID { get { return StackTlsPort_PropertyID; } }
        public static uint UserDomain_PropertyID { get { return 66423; } }
        public static uint UserDomainPropertyID { get { return UserDomain_PropertyID; } }
        public static uint RegistarAddress_PropertyID { get { return 66424; } }
        public static uint RegistarAddressPropertyID { get { return RegistarAddress_PropertyID; } }
        public static uint RegistarPort_PropertyID { get { return 66425; } }
        public static uint RegistarPortPropertyID { get { return RegistarPort_PropertyID; } }
        public static uint OutboundProxyAddress_PropertyID { get { return 66426; } }
        public static uint OutboundProxyAddressPropertyID { get { return OutboundProxyAddress_PropertyID; } }
        public static uint OutboundProxyPort_PropertyID { get { return 66427; } }
        public static uint OutboundProxyPortPropertyID { get { return OutboundProxyPort_PropertyID; } }
        public static uint TransportType_PropertyID { get { return 66428; } }
        public static uint TransportTypePropertyID { get { return TransportType_PropertyID; } }
        public static uint ObpEnable_PropertyID { get { return 66429; } }
        public static uint ObpEnablePropertyID { get { return ObpEnable_PropertyID; } }
        public static uint SecondaryStackTcpPort_PropertyID { get { return 66430; } }
        public static uint SecondaryStackTcpPortPropertyID { get { return SecondaryStackTcpPort_PropertyID; } }
        public static uint SecondaryStackUdpPort_PropertyID { get { return 66431; } }
        public static uint SecondaryStackUdpPortPropertyID { get { return SecondaryStackUdpPort_PropertyID; } }
        public static uint SecondaryStackTlsPort_PropertyID { get { return 66432; } }
        public static uint SecondaryStackTlsPortPropertyID { get { return SecondaryStackTlsPort_PropertyID; } }
        public static uint SecondaryUserDomain_PropertyID { get { return 66433; } }
        public static uint SecondaryUserDomainPropertyID { get { return SecondaryUserDomain_PropertyID; } }
        public static uint SecondaryRegistarAddress_PropertyID { get { return 66434; } }
        public static uint SecondaryRegistarAddressPropertyID { get { return SecondaryRegistarAddress_PropertyID; } }
        public static uint SecondaryRegistarPort_PropertyID { get { return 66435; } }
        public static uint SecondaryRegistarPortPropertyID { get { return SecondaryRegistarPort_PropertyID; } }
        public static uint SecondaryOutboundProxyAddress_PropertyID { get { return 66436; } }
        public static uint SecondaryOutboundProxyAddressPropertyID { get { return SecondaryOutboundProxyAddress_PropertyID; } }
        public static uint SecondaryOutboundProxyPort_PropertyID { get { return 66437; } }
        public static uint SecondaryOutboundProxyPortPropertyID { get { return SecondaryOutboundProxyPort_PropertyID; } }
        public static uint SecondaryTransportType_PropertyID { get { return 66438; } }
        public static uint SecondaryTransportTypePropertyID { get { return SecondaryTransportType_PropertyID; } }
        public static uint SecondaryObpEnable_PropertyID { get { return 66439; } }
        public static uint SecondaryObpEnablePropertyID { get { return SecondaryObpEnable_PropertyID; } }
        public static uint VoipAutoConfigUrl_PropertyID { get { return 66440; } }
        public static uint VoipAutoConfigUrlPropertyID { get { return VoipAutoConfigUrl_PropertyID; } }

        public uint StackTcpPort
        {
            get { return _StackTcpPort; }
            // The setters store and notify on every assignment, even when the value is unchanged,
            // and they do not check the value against the Min and Max ranges above.
            set { _StackTcpPort = value; OnChanged("StackTcpPort"); }
        }

        public uint StackUdpPort
        {
            get { return _StackUdpPort; }
            set { _StackUdpPort = value; OnChanged("StackUdpPort"); }
        }

        public uint StackTlsPort
        {
            get { return _StackTlsPort; }
            set { _StackTlsPort = value; OnChanged("StackTlsPort"); }
        }

        public string UserDomain
        {
            get { return _UserDomain; }
            set { _UserDomain = value ?? ""; OnChanged("UserDomain"); }
        }

        public string RegistarAddress
        {
            get { return _RegistarAddress; }
            set { _RegistarAddress = value ?? ""; OnChanged("RegistarAddress"); }
        }

        public uint RegistarPort
        {
            get { return _RegistarPort; }
            set { _RegistarPort = value; OnChanged("RegistarPort"); }
        }

        public string OutboundProxyAddress
        {
            get { return _OutboundProxyAddress; }
            set { _OutboundProxyAddress = value ?? ""; OnChanged("OutboundProxyAddress"); }
        }

        public uint OutboundProxyPort
        {
            get { return _OutboundProxyPort; }
            set { _OutboundProxyPort = value; OnChanged("OutboundProxyPort"); }
        }

        public byte TransportType
        {
            get { return _TransportType; }
            // TransportType is a byte, so any value that SetValue or FromXml converts for it must
            // fit 0 to 255.
            set { _TransportType = value; OnChanged("TransportType"); }
        }

        public bool ObpEnable
        {
            get { return _ObpEnable; }
            set { _ObpEnable = value; OnChanged("ObpEnable"); }
        }

        public uint SecondaryStackTcpPort
        {
            get { return _SecondaryStackTcpPort; }
            set { _SecondaryStackTcpPort = value; OnChanged("SecondaryStackTcpPort"); }
        }

        public uint SecondaryStackUdpPort
        {
            get { return _SecondaryStackUdpPort; }
            set { _SecondaryStackUdpPort = value; OnChanged("SecondaryStackUdpPort"); }
        }

        public uint SecondaryStackTlsPort
        {
            get { return _SecondaryStackTlsPort; }
            set { _SecondaryStackTlsPort = value; OnChanged("SecondaryStackTlsPort"); }
        }

        public string SecondaryUserDomain
        {
            get { return _SecondaryUserDomain; }
            set { _SecondaryUserDomain = value ?? ""; OnChanged("SecondaryUserDomain"); }
        }

        public string SecondaryRegistarAddress
        {
            get { return _SecondaryRegistarAddress; }
            set { _SecondaryRegistarAddress = value ?? ""; OnChanged("SecondaryRegistarAddress"); }
        }

        public uint SecondaryRegistarPort
        {
            get { return _SecondaryRegistarPort; }
            set { _SecondaryRegistarPort = value; OnChanged("SecondaryRegistarPort"); }
        }

        public string SecondaryOutboundProxyAddress
        {
            get { return _SecondaryOutboundProxyAddress; }
            set { _SecondaryOutboundProxyAddress = value ?? ""; OnChanged("SecondaryOutboundProxyAddress"); }
        }

        public uint SecondaryOutboundProxyPort
        {
            get { return _SecondaryOutboundProxyPort; }
            set { _SecondaryOutboundProxyPort = value; OnChanged("SecondaryOutboundProxyPort"); }
        }

        public byte SecondaryTransportType
        {
            get { return _SecondaryTransportType; }
            set { _SecondaryTransportType = value; OnChanged("SecondaryTransportType"); }
        }

        public bool SecondaryObpEnable
        {
            get { return _SecondaryObpEnable; }
            set { _SecondaryObpEnable = value; OnChanged("SecondaryObpEnable"); }
        }

        public string VoipAutoConfigUrl
        {
            get { return _VoipAutoConfigUrl; }
            set { _VoipAutoConfigUrl = value ?? ""; OnChanged("VoipAutoConfigUrl"); }
        }

        /// <summary>CVoipBase's own certificates (addressed, saved and copied there), in the order above.</summary>
        public CCertificate[] Certificates
        {
            // Read-only, so AddedProperties skips it and it is neither copied nor written as an
            // attribute by this class's own loops; the array is built anew on each read from
            // SipPrivateCertificate, SipPublicCertificate and CaCertificates.
            get { return new[] { SipPrivateCertificate, SipPublicCertificate }.Concat(CaCertificates).ToArray(); }
        }

        /// <summary>Sets one value of these settings by its property ID (the added values here, the rest through CVoipBase).</summary>
        public bool SetStackValue(CLocationID locationid, uint propertyid, object value)
        {
            // Forwards to the SetValue override, so the same ID lookup and CVoipBase fallback
            // apply.
            return SetValue(locationid, propertyid, value);
        }

        public override bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            // GetLocalObject resolves the location, and the reference comparison with this means
            // only a request aimed at this object itself tries the added IDs; a location inside a
            // child object, or an ID with no _PropertyID match, gives null and goes to CVoipBase.
            PropertyInfo property = GetLocalObject(locationid) == this ? AddedPropertyByID(propertyid) : null;
            if (property == null)
            {
                return base.SetValue(locationid, propertyid, value);
            }
            // Convert.ChangeType lets callers pass any convertible type: SetValue(loc, 66421,
            // 5062) finds StackUdpPort through StackUdpPort_PropertyID and turns the int 5062 into
            // a uint. A value that cannot convert or does not fit, such as 300 for the byte
            // TransportType, throws from ChangeType instead of returning false.
            property.SetValue(this, Convert.ChangeType(value, property.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
            return true;
        }

        public override object GetValue(CLocationID locationid, uint propertyid)
        {
            PropertyInfo property = GetLocalObject(locationid) == this ? AddedPropertyByID(propertyid) : null;
            // Returns the property's boxed value, for example a uint for 66425 (RegistarPort) or a
            // string for 66424 (RegistarAddress).
            return property == null ? base.GetValue(locationid, propertyid) : property.GetValue(this);
        }

        /// <summary>Writes the CVoipBase element (with the certificates) and the added values as attributes.</summary>
        public override bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            // The base output is collected under a throwaway Holder element, and its first child
            // element is taken as the node to extend, so the added attributes land on the same
            // element CVoipBase wrote.
            XElement holder = new XElement("Holder");
            bool result = base.ToXml(ref holder, name, index);
            XElement node = holder.Elements().FirstOrDefault();
            // If the base write fails or leaves no child element, nothing is added to rootNode and
            // false is returned.
            if (!result || node == null)
            {
                return false;
            }
            foreach (PropertyInfo property in AddedProperties())
            {
                // Each value is written as an invariant-culture string named after its property,
                // for example StackTlsPort="5061" and ObpEnable="False", which FromXml's
                // ChangeType parses back to the same types.
                node.SetAttributeValue(property.Name, Convert.ToString(property.GetValue(this), CultureInfo.InvariantCulture));
            }
            rootNode.Add(node);
            return result;
        }

        /// <summary>Reads what ToXml writes, and the certificates older files wrote apart; neither is kept as unknown items.</summary>
        public override bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // The base pass runs first; the added values are then applied on top from attributes
            // of the same element that ToXml extends.
            bool result = base.FromXml(rootNode, name, isCopy, sendNotifications);
            foreach (PropertyInfo property in AddedProperties())
            {
                XAttribute attribute = rootNode.Attribute(property.Name);
                // A missing attribute leaves the current value as it is, so a file without these
                // values keeps the defaults or earlier values.
                if (attribute != null)
                {
                    property.SetValue(this, Convert.ChangeType(attribute.Value, property.PropertyType, CultureInfo.InvariantCulture));
                    // Entries are removed by attribute name, after the value has been applied.
                    _UnknownAttributes.RemoveAll(a => a.Name == attribute.Name);
                }
            }
            foreach (XElement node in rootNode.Elements("Certificates_Certificate"))
            {
                // A missing XmlArrayIndex counts as 0; an element with XmlArrayIndex="3" loads
                // into Certificates[3], the second CA certificate, while an index at or beyond
                // Certificates.Length is skipped.
                int i = Convert.ToInt32(node.Attribute("XmlArrayIndex")?.Value ?? "0", CultureInfo.InvariantCulture);
                if (i < Certificates.Length)
                {
                    // The &= makes the overall result false if any certificate fails, while the
                    // remaining elements are still read.
                    result &= Certificates[i].FromXml(node, "", isCopy, sendNotifications);
                }
                // The element is dropped from _UnknownNodes whether or not its index was in range.
                _UnknownNodes.Remove(node);
            }
            return result;
        }

        /// <summary>The value properties this class adds to CVoipBase (each has a static X_PropertyID).</summary>
        private static IEnumerable<PropertyInfo> AddedProperties()
        {
            // DeclaredOnly leaves out CVoipBase's properties and CanWrite leaves out the read-only
            // Certificates, so the set is the 21 settable values of this class; a new public
            // settable property added here joins the copy, XML and ID paths automatically.
            return typeof(CVoipSettings).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(p => p.CanWrite);
        }

        private static PropertyInfo AddedPropertyByID(uint propertyid)
        {
            // Each call scans the properties by reflection; the ?. gives null for a property
            // without a matching static member, and the uint? comparison then fails. For example,
            // 66428 matches TransportType_PropertyID and returns TransportType, while 66005
            // matches none and returns null.
            return AddedProperties().FirstOrDefault(p =>
                (uint?)typeof(CVoipSettings).GetProperty(p.Name + "_PropertyID", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) == propertyid);
        }

        private void OnChanged(string name)
        {
            // _SendNotification comes from the base class; while it is false the setters still
            // change the fields but raise nothing.
            if (_SendNotification)
            {
                OnPropertyChanged(name);
            }
        }
    }
}
