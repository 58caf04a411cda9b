/*
 * Keeps the network settings of one Ethernet port and converts them to and from a length-prefixed
 * binary payload and an XML element. All persisted values live in one private struct, and every
 * conversion path reads or writes that struct's fields in the same fixed order. Property setters,
 * the payload reader, the XML reader and SetValue all change state through the public properties,
 * so each change raises PropertyChanged unless _SendNotification is off. A bulk load with
 * sendNotifications false turns it off, loads everything, then raises one "EthernetValues"
 * notification. Address lookups compare a CLocationID path, which SetLocationNodes builds by
 * appending this object's node to its parent's.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Network settings of one Ethernet port: addresses, DHCP and DNS.
    /// Written in the pattern of the other model objects (CAudioPresence, CZone): a struct holds the
    /// values, each property has its _PropertyID, and the object writes itself as XML (keeping
    /// unknown attributes and nodes) and as a binary payload.
    /// </summary>
    public partial class CEthernetValues : IRRoomRObj, IRBaseObj, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Holds every persisted value. GetPayloadData, SetPayloadData, Equals, ToXml and FromXml
        /// all read or write these fields directly. A field added here must be added to each of
        /// them, and at the same position in both payload methods.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SEthernetValues
        {
            public uint ID;
            public string IPAddress;
            public string SubnetMask;
            public string Gateway;
            public string DNSAddress1;
            public string DNSAddress2;
            public bool DHCPEnable;
            public bool DNSEnable;
            public string MacAddress;
            public string CurrentIP;
        };

        /// <summary>
        /// Backing store for all persisted properties. LinkStatus and FQDN sit outside it, so they
        /// are neither serialized nor compared.
        /// </summary>
        private SEthernetValues _EthernetValues;
        /// <summary>
        /// Path of IDNode entries that addresses this object. SetLocationNodes builds it, and
        /// GetLocalObject matches against it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML child elements with names FromXml does not recognise. They are kept so that ToXml
        /// writes them back unchanged.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate read by OnPropertyChanged. The bulk-load methods turn it off for the load and back
        /// on at the end.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Every other constructor chains here, so every field starts at its _Default value before
        /// anything is copied or parsed.
        /// </summary>
        public CEthernetValues()
        {
            SetDefaultValues();
        }

        public CEthernetValues(CEthernetValues other) : this()
        {
            SetValues(other);
        }

        /// <summary>
        /// If the payload's type is not EthernetValues, SetPayloadData returns false. That result
        /// is ignored here, so the object keeps its default values.
        /// </summary>
        public CEthernetValues(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Reads one payload from the start of the array (index 0). The advanced index is not used
        /// afterwards.
        /// </summary>
        public CEthernetValues(byte[] data) : this()
        {
            uint index = 0;
            SetPayloadData(C1Packet.ByteArrayToPayload(data, ref index));
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// All the persisted properties below follow one pattern: the value is stored only when it
        /// differs, but PropertyChanged is raised on every set while notifications are on, even
        /// when the value is unchanged.
        /// </summary>
        public uint ID
        {
            get { return _EthernetValues.ID; }
            set
            {
                if (value != _EthernetValues.ID)
                {
                    _EthernetValues.ID = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public static uint ID_Default { get { return 0; } }
        /// <summary>
        /// The _PropertyID numbers are the keys GetValue and SetValue switch on. Those switches use
        /// the literal numbers, so a changed ID must be changed there too.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } }
        public static uint IDPropertyID { get { return ID_PropertyID; } }

        public string IPAddress
        {
            get { return _EthernetValues.IPAddress; }
            set
            {
                if (value != _EthernetValues.IPAddress)
                {
                    _EthernetValues.IPAddress = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("IPAddress");
                }
            }
        }

        public static string IPAddress_Default { get { return ""; } }
        public static uint IPAddress_PropertyID { get { return 201; } }
        public static uint IPAddressPropertyID { get { return IPAddress_PropertyID; } }
        /// <summary>The longest dotted address, "255.255.255.255".</summary>
        public static int IPAddressMax { get { return 15; } }

        public string SubnetMask
        {
            get { return _EthernetValues.SubnetMask; }
            set
            {
                if (value != _EthernetValues.SubnetMask)
                {
                    _EthernetValues.SubnetMask = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SubnetMask");
                }
            }
        }

        public static string SubnetMask_Default { get { return ""; } }
        public static uint SubnetMask_PropertyID { get { return 202; } }
        public static uint SubnetMaskPropertyID { get { return SubnetMask_PropertyID; } }
        /// <summary>
        /// Maximum length in characters. The setters in this class do not check it.
        /// </summary>
        public static int SubnetMaskMax { get { return 15; } }

        public string Gateway
        {
            get { return _EthernetValues.Gateway; }
            set
            {
                if (value != _EthernetValues.Gateway)
                {
                    _EthernetValues.Gateway = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Gateway");
                }
            }
        }

        public static string Gateway_Default { get { return ""; } }
        public static uint Gateway_PropertyID { get { return 203; } }
        public static uint GatewayPropertyID { get { return Gateway_PropertyID; } }
        public static int GatewayMax { get { return 15; } }

        public string DNSAddress1
        {
            get { return _EthernetValues.DNSAddress1; }
            set
            {
                if (value != _EthernetValues.DNSAddress1)
                {
                    _EthernetValues.DNSAddress1 = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("DNSAddress1");
                }
            }
        }

        public static string DNSAddress1_Default { get { return ""; } }
        public static uint DNSAddress1_PropertyID { get { return 204; } }
        public static uint DNSAddress1PropertyID { get { return DNSAddress1_PropertyID; } }
        public static int DNSAddress1Max { get { return 15; } }

        public string DNSAddress2
        {
            get { return _EthernetValues.DNSAddress2; }
            set
            {
                if (value != _EthernetValues.DNSAddress2)
                {
                    _EthernetValues.DNSAddress2 = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("DNSAddress2");
                }
            }
        }

        public static string DNSAddress2_Default { get { return ""; } }
        public static uint DNSAddress2_PropertyID { get { return 205; } }
        public static uint DNSAddress2PropertyID { get { return DNSAddress2_PropertyID; } }
        public static int DNSAddress2Max { get { return 15; } }

        public bool DHCPEnable
        {
            get { return _EthernetValues.DHCPEnable; }
            set
            {
                if (value != _EthernetValues.DHCPEnable)
                {
                    _EthernetValues.DHCPEnable = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("DHCPEnable");
                }
            }
        }

        /// <summary>
        /// DHCP and DNS use are off by default, and all string values default to "".
        /// </summary>
        public static bool DHCPEnable_Default { get { return false; } }
        public static uint DHCPEnable_PropertyID { get { return 206; } }
        public static uint DHCPEnablePropertyID { get { return DHCPEnable_PropertyID; } }

        public bool DNSEnable
        {
            get { return _EthernetValues.DNSEnable; }
            set
            {
                if (value != _EthernetValues.DNSEnable)
                {
                    _EthernetValues.DNSEnable = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("DNSEnable");
                }
            }
        }

        public static bool DNSEnable_Default { get { return false; } }
        public static uint DNSEnable_PropertyID { get { return 207; } }
        public static uint DNSEnablePropertyID { get { return DNSEnable_PropertyID; } }

        public string MacAddress
        {
            get { return _EthernetValues.MacAddress; }
            set
            {
                if (value != _EthernetValues.MacAddress)
                {
                    _EthernetValues.MacAddress = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MacAddress");
                }
            }
        }

        public static string MacAddress_Default { get { return ""; } }
        public static uint MacAddress_PropertyID { get { return 208; } }
        public static uint MacAddressPropertyID { get { return MacAddress_PropertyID; } }

        /// <summary>
        /// Value is read through the same paths as the other settings: payload, XML, property ID
        /// 209 and Equals.
        /// </summary>
        public string CurrentIP
        {
            get { return _EthernetValues.CurrentIP; }
            set
            {
                if (value != _EthernetValues.CurrentIP)
                {
                    _EthernetValues.CurrentIP = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("CurrentIP");
                }
            }
        }

        /// <summary>
        /// Whether the port has a link (non-zero), as the device last reported it in its network
        /// info; a runtime value, copied with the port but not saved.
        /// </summary>
        public ushort LinkStatus
        {
            get { return _LinkStatus; }
            // Unlike the persisted properties, this setter raises a notification only when the
            // value actually changes. It does not check _SendNotification itself, but
            // OnPropertyChanged still does.
            set
            {
                if (value != _LinkStatus)
                {
                    _LinkStatus = value;
                    OnPropertyChanged("LinkStatus");
                }
            }
        }
        private ushort _LinkStatus;

        public static string CurrentIP_Default { get { return ""; } }
        public static uint CurrentIP_PropertyID { get { return 209; } }
        public static uint CurrentIPPropertyID { get { return CurrentIP_PropertyID; } }

        /// <summary>
        /// These members take part in no copy, comparison or serialization done by this class.
        /// </summary>
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        private string _FQDN = string.Empty;

        /// <summary>The interface's fully qualified domain name.</summary>
        public string FQDN
        {
            get { return _FQDN; }
            // A null is stored as an empty string, so the getter never returns null. A
            // notification is raised on every set.
            set
            {
                _FQDN = value ?? string.Empty;
                OnPropertyChanged("FQDN");
            }
        }

        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Both RoomLocationID and StackLocationID forward here, so all three names share one
        /// CLocationID instance.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.EthernetValues; }
        }

        public string ChannelName
        {
            // Gives the runtime type name, so a subclass reports its own name.
            get { return GetType().Name; }
        }

        /// <summary>
        /// Goes through the property setters, so each reset raises a notification while
        /// notifications are on. The existing LocationID is reset in place, not replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            IPAddress = IPAddress_Default;
            SubnetMask = SubnetMask_Default;
            Gateway = Gateway_Default;
            DNSAddress1 = DNSAddress1_Default;
            DNSAddress2 = DNSAddress2_Default;
            DHCPEnable = DHCPEnable_Default;
            DNSEnable = DNSEnable_Default;
            MacAddress = MacAddress_Default;
            CurrentIP = CurrentIP_Default;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies LinkStatus as well as the persisted values. FQDN, group, edit and command
        /// settings are not copied. LocationID becomes a new instance built from the other's, so
        /// the two objects stop sharing it.
        /// </summary>
        public void SetValues(CEthernetValues other)
        {
            ID = other.ID;
            IPAddress = other.IPAddress;
            SubnetMask = other.SubnetMask;
            Gateway = other.Gateway;
            DNSAddress1 = other.DNSAddress1;
            DNSAddress2 = other.DNSAddress2;
            DHCPEnable = other.DHCPEnable;
            DNSEnable = other.DNSEnable;
            MacAddress = other.MacAddress;
            CurrentIP = other.CurrentIP;
            LinkStatus = other.LinkStatus;
            LocationID = new CLocationID(other.LocationID);
        }

        /// <summary>
        /// Compares the struct fields and the LocationID. LinkStatus, FQDN and the kept unknown XML
        /// are ignored, so two ports that differ only in those compare equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CEthernetValues) &&
                (_EthernetValues.ID == ((CEthernetValues)other)._EthernetValues.ID) &&
                (_EthernetValues.IPAddress == ((CEthernetValues)other)._EthernetValues.IPAddress) &&
                (_EthernetValues.SubnetMask == ((CEthernetValues)other)._EthernetValues.SubnetMask) &&
                (_EthernetValues.Gateway == ((CEthernetValues)other)._EthernetValues.Gateway) &&
                (_EthernetValues.DNSAddress1 == ((CEthernetValues)other)._EthernetValues.DNSAddress1) &&
                (_EthernetValues.DNSAddress2 == ((CEthernetValues)other)._EthernetValues.DNSAddress2) &&
                (_EthernetValues.DHCPEnable == ((CEthernetValues)other)._EthernetValues.DHCPEnable) &&
                (_EthernetValues.DNSEnable == ((CEthernetValues)other)._EthernetValues.DNSEnable) &&
                (_EthernetValues.MacAddress == ((CEthernetValues)other)._EthernetValues.MacAddress) &&
                (_EthernetValues.CurrentIP == ((CEthernetValues)other)._EthernetValues.CurrentIP) &&
                (_LocationID.Equals(((CEthernetValues)other)._LocationID)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Returns false if any conversion throws. In that case payload may hold only what
        /// InitPayload set.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // Sets the payload type to EthernetValues, which is the type SetPayloadData checks
            // before reading.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.EthernetValues, 10);
            try
            {
                // Each value is written as a two-byte length and its bytes, then the whole
                // LocationID payload.
                List<byte> data = new List<byte>();
                // Layout of each entry: a two-byte length from BitConverter (machine byte order)
                // followed by that many value bytes. For example, a value encoded as 11 bytes is
                // written as 13 bytes in total.
                byte[] bID = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_32, _EthernetValues.ID);
                data.AddRange(BitConverter.GetBytes((ushort)bID.Length));
                data.AddRange(bID);
                // A null string is written like "" (a zero length prefix), so it reads back as ""
                // rather than null.
                byte[] bIPAddress = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _EthernetValues.IPAddress ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bIPAddress.Length));
                data.AddRange(bIPAddress);
                byte[] bSubnetMask = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _EthernetValues.SubnetMask ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bSubnetMask.Length));
                data.AddRange(bSubnetMask);
                byte[] bGateway = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _EthernetValues.Gateway ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bGateway.Length));
                data.AddRange(bGateway);
                byte[] bDNSAddress1 = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _EthernetValues.DNSAddress1 ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bDNSAddress1.Length));
                data.AddRange(bDNSAddress1);
                byte[] bDNSAddress2 = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _EthernetValues.DNSAddress2 ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bDNSAddress2.Length));
                data.AddRange(bDNSAddress2);
                // Booleans go through the same length-prefix scheme, so the reader takes their
                // size from the prefix and not from a fixed width.
                byte[] bDHCPEnable = C1Packet.ObjectToBytes((uint)Constants.EDataType.Boolean, _EthernetValues.DHCPEnable);
                data.AddRange(BitConverter.GetBytes((ushort)bDHCPEnable.Length));
                data.AddRange(bDHCPEnable);
                byte[] bDNSEnable = C1Packet.ObjectToBytes((uint)Constants.EDataType.Boolean, _EthernetValues.DNSEnable);
                data.AddRange(BitConverter.GetBytes((ushort)bDNSEnable.Length));
                data.AddRange(bDNSEnable);
                byte[] bMacAddress = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _EthernetValues.MacAddress ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bMacAddress.Length));
                data.AddRange(bMacAddress);
                byte[] bCurrentIP = C1Packet.ObjectToBytes((uint)Constants.EDataType.UTF8_String, _EthernetValues.CurrentIP ?? "");
                data.AddRange(BitConverter.GetBytes((ushort)bCurrentIP.Length));
                data.AddRange(bCurrentIP);
                // The LocationID is appended last as a complete nested payload with its own
                // header, not length-prefixed like the values above.
                C1Packet.SPayload tempPayload;
                _LocationID.GetPayloadData(out tempPayload);
                data.AddRange(C1Packet.PayloadToByteArray(tempPayload));
                payload.Payload = data.ToArray();
                // The header length is computed only after Payload holds its final bytes.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// isCopy true keeps this object's own ID and LocationID and takes only the network values.
        /// This is the same rule FromXml follows for ID.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // A payload of another type is rejected before any field is touched.
            if (payload.Header.PayloadType != (ushort)Constants.EDataType.EthernetValues)
            {
                return false;
            }
            bool retVal = true;
            try
            {
                // With sendNotifications false, every property set below is silent, and one
                // combined notification is raised at the end.
                if (!sendNotifications)
                {
                    _SendNotification = false;
                }
                // Reads the entries in exactly the order GetPayloadData wrote them. Each step
                // reads a two-byte length, copies that many bytes and moves index past them. A
                // truncated payload makes a read throw, and the method returns false with the
                // fields read so far already changed.
                int index = 0;
                ushort length;
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bID = new byte[length];
                Array.Copy(payload.Payload, index, bID, 0, length);
                index += length;
                // The ID bytes are always consumed, even when isCopy skips the assignment, so that
                // index stays aligned for the next entry.
                if (!isCopy) ID = (uint)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_32, bID);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bIPAddress = new byte[length];
                Array.Copy(payload.Payload, index, bIPAddress, 0, length);
                index += length;
                // Strings are decoded as UTF-8. A zero length yields "".
                IPAddress = System.Text.Encoding.UTF8.GetString(bIPAddress);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bSubnetMask = new byte[length];
                Array.Copy(payload.Payload, index, bSubnetMask, 0, length);
                index += length;
                SubnetMask = System.Text.Encoding.UTF8.GetString(bSubnetMask);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bGateway = new byte[length];
                Array.Copy(payload.Payload, index, bGateway, 0, length);
                index += length;
                Gateway = System.Text.Encoding.UTF8.GetString(bGateway);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bDNSAddress1 = new byte[length];
                Array.Copy(payload.Payload, index, bDNSAddress1, 0, length);
                index += length;
                DNSAddress1 = System.Text.Encoding.UTF8.GetString(bDNSAddress1);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bDNSAddress2 = new byte[length];
                Array.Copy(payload.Payload, index, bDNSAddress2, 0, length);
                index += length;
                DNSAddress2 = System.Text.Encoding.UTF8.GetString(bDNSAddress2);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bDHCPEnable = new byte[length];
                Array.Copy(payload.Payload, index, bDHCPEnable, 0, length);
                index += length;
                // The cast assumes BytesToObject returns a boxed bool for the Boolean type.
                // Anything else throws and ends the read with false.
                DHCPEnable = (bool)C1Packet.BytesToObject((uint)Constants.EDataType.Boolean, bDHCPEnable);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bDNSEnable = new byte[length];
                Array.Copy(payload.Payload, index, bDNSEnable, 0, length);
                index += length;
                DNSEnable = (bool)C1Packet.BytesToObject((uint)Constants.EDataType.Boolean, bDNSEnable);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bMacAddress = new byte[length];
                Array.Copy(payload.Payload, index, bMacAddress, 0, length);
                index += length;
                MacAddress = System.Text.Encoding.UTF8.GetString(bMacAddress);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bCurrentIP = new byte[length];
                Array.Copy(payload.Payload, index, bCurrentIP, 0, length);
                index += length;
                CurrentIP = System.Text.Encoding.UTF8.GetString(bCurrentIP);
                // What remains after CurrentIP is the nested LocationID payload.
                // ByteArrayToPayload reads it starting at this position.
                uint tempIndex = (uint)index;
                C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempIndex);
                // Under isCopy the nested LocationID is still parsed, but it is not applied, so
                // the object keeps its place.
                if (!isCopy)
                {
                    LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                }
                // Turns notifications back on and tells listeners once that the whole object may
                // have changed.
                if (!sendNotifications)
                {
                    _SendNotification = true;
                    OnPropertyChanged("EthernetValues");
                }
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's path from its parent's path. With addNode false nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode currNode = new CIDNode();
                currNode.ObjectID = ID;
                currNode.Type = (uint)Constants.EDataType.EthernetValues;
                // The new path is the parent's nodes followed by one node for this object (its ID
                // and the EthernetValues type). A parent path of 2 nodes gives a path of 3.
                CIDNode[] tempList = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempList[i] = nodes[i];
                }
                tempList[tempList.Length - 1] = currNode;
                // VersionNumber and TotalSize are set here. TotalSize is the payload length of the
                // CLocationID once serialized with the new nodes.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempList;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Returns this only when both paths have the same length and match node by node. Otherwise
        /// it returns null; this class holds no children to search. For example, with own path
        /// [A,B]: [A,B] gives this, [A] gives null at the length check, and [A,B,C] gives null at
        /// the final check.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            CLocationID myLocationID = LocationID;
            if (myLocationID.IDNode.Length > locationid.IDNode.Length)
            {
                return null;
            }
            // Safe to index locationid.IDNode[i] because the check above ensures the query path is
            // at least as long as ours.
            for (ushort i = 0; i < myLocationID.IDNode.Length; i++)
            {
                if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                {
                    return null;
                }
            }
            return (locationid.IDNode.Length > myLocationID.IDNode.Length) ? null : this;
        }

        /// <summary>
        /// Copies all values from obj through SetValues, but only when the address names this
        /// object and obj is a CEthernetValues. Otherwise nothing changes and it returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            if (GetLocalObject(locationid) == this && obj is CEthernetValues)
            {
                SetValues((CEthernetValues)obj);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when the address is not this object or the property ID is unknown.
        /// LinkStatus and FQDN have no property ID and cannot be read here.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;
            if (GetLocalObject(locationid) == this)
            {
                switch (propertyid)
                {
                    case 154:
                        retVal = this.ID;
                        break;
                    case 201:
                        retVal = this.IPAddress;
                        break;
                    case 202:
                        retVal = this.SubnetMask;
                        break;
                    case 203:
                        retVal = this.Gateway;
                        break;
                    case 204:
                        retVal = this.DNSAddress1;
                        break;
                    case 205:
                        retVal = this.DNSAddress2;
                        break;
                    case 206:
                        retVal = this.DHCPEnable;
                        break;
                    case 207:
                        retVal = this.DNSEnable;
                        break;
                    case 208:
                        retVal = this.MacAddress;
                        break;
                    case 209:
                        retVal = this.CurrentIP;
                        break;
                    default:
                        break;
                }
            }
            return retVal;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Returns false only when the address does not match. An unrecognised property ID changes
        /// nothing and still returns true.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            if (GetLocalObject(locationid) != this)
            {
                return false;
            }
            switch (propertyid)
            {
                case 154:
                    // Converts with the invariant culture. A value that cannot be converted throws
                    // out of this method, because there is no catch. A null converts to 0 for
                    // numbers, to false for booleans and to "" for strings.
                    ID = System.Convert.ToUInt32(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 201:
                    IPAddress = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 202:
                    SubnetMask = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 203:
                    Gateway = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 204:
                    DNSAddress1 = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 205:
                    DNSAddress2 = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 206:
                    DHCPEnable = System.Convert.ToBoolean(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 207:
                    DNSEnable = System.Convert.ToBoolean(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 208:
                    MacAddress = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 209:
                    CurrentIP = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Builds a complete element and adds it to rootNode only at the end. A failure while
        /// writing the LocationID returns false before anything is added.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                // The element name is "EthernetValues" with no name, or the name plus
                // "_EthernetValues". For example, "Port" gives "Port_EthernetValues".
                XElement currNode = new XElement((name == "" ? "EthernetValues" : name + "_EthernetValues"));
                // The XmlArrayIndex attribute records the position passed in. FromXml skips it on
                // read.
                currNode.SetAttributeValue("XmlArrayIndex", index);
                currNode.SetAttributeValue("ID", _EthernetValues.ID.ToString(CultureInfo.InvariantCulture));
                // XElement.SetAttributeValue removes the attribute when the value is null, so a
                // null string leaves no attribute. FromXml then keeps the current value for it.
                currNode.SetAttributeValue("IPAddress", _EthernetValues.IPAddress);
                currNode.SetAttributeValue("SubnetMask", _EthernetValues.SubnetMask);
                currNode.SetAttributeValue("Gateway", _EthernetValues.Gateway);
                currNode.SetAttributeValue("DNSAddress1", _EthernetValues.DNSAddress1);
                currNode.SetAttributeValue("DNSAddress2", _EthernetValues.DNSAddress2);
                // bool.ToString writes "True" or "False", which Convert.ToBoolean in FromXml reads
                // back.
                currNode.SetAttributeValue("DHCPEnable", _EthernetValues.DHCPEnable.ToString());
                currNode.SetAttributeValue("DNSEnable", _EthernetValues.DNSEnable.ToString());
                currNode.SetAttributeValue("MacAddress", _EthernetValues.MacAddress);
                currNode.SetAttributeValue("CurrentIP", _EthernetValues.CurrentIP);
                // Kept unknown attributes are written after the known ones. FromXml keeps only
                // names it does not handle, so they cannot overwrite the known ones.
                foreach (XAttribute attrib in this._UnknownAttributes)
                {
                    currNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                // The LocationID goes in as a child element before the kept unknown child nodes.
                retVal = LocationID.ToXml(ref currNode, "LocationID");
                if (!retVal)
                {
                    return retVal;
                }
                foreach (XElement node in this._UnknownNodes)
                {
                    currNode.Add(node);
                }
                rootNode.Add(currNode);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Attributes not present in the element leave the current values in place, so this merges
        /// into the object rather than resetting it.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // Clearing first stops repeated loads from piling up duplicate unknown attributes and
            // nodes.
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case "ID":
                        // With isCopy true the stored ID is kept. An ID that is not a valid number
                        // throws here, because this method has no catch.
                        if (!isCopy) ID = System.Convert.ToUInt32(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "IPAddress":
                        IPAddress = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "SubnetMask":
                        SubnetMask = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Gateway":
                        Gateway = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "DNSAddress1":
                        DNSAddress1 = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "DNSAddress2":
                        DNSAddress2 = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "DHCPEnable":
                        DHCPEnable = System.Convert.ToBoolean(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "DNSEnable":
                        DNSEnable = System.Convert.ToBoolean(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "MacAddress":
                        MacAddress = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "CurrentIP":
                        CurrentIP = System.Convert.ToString(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    // Only a position written by ToXml, so it is skipped and not kept as unknown.
                    case "XmlArrayIndex":
                        break;
                    // Any other attribute is kept so that ToXml writes it back.
                    default:
                        this._UnknownAttributes.Add(attrib);
                        break;
                }
            }
            // Child elements other than the LocationID are kept and written back by ToXml after
            // the LocationID.
            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    // Both element names are accepted for the LocationID. It is always read with
                    // isCopy false, unlike the payload path.
                    case "LocationID_LocationID":
                    case "LocationID":
                        retVal = LocationID.FromXml(node, "", false);
                        if (!retVal)
                        {
                            return retVal;
                        }
                        break;
                    default:
                        this._UnknownNodes.Add(node);
                        break;
                }
            }
            // Same closing step as SetPayloadData: notifications back on, then one combined change
            // notification.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("EthernetValues");
            }
            return retVal;
        }

        /// <summary>
        /// Drops the kept unknown XML here and in the LocationID, so the next ToXml writes only the
        /// known values.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag on this object and passes the same setting to the LocationID.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        public void Dispose()
        {
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing while _SendNotification is off, so changes made during a silent load reach
        /// listeners only as the single "EthernetValues" notification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
