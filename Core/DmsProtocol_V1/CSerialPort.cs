/*
 * Holds a device's serial port settings (ID, enable, baud rate, echo and flow control) in a packed
 * struct, and moves them between that struct, a binary payload, XML and lookups by property ID.
 * Every path writes through the public setters, so each change raises PropertyChanged unless
 * _SendNotification is off. The payload and XML readers can switch it off for a bulk load and then
 * raise a single "SerialPort" event. Addressing rests on LocationID: SetLocationNodes builds it
 * from a parent's node chain plus this port's own node, and the lookup and value methods act only
 * when a requested address matches it exactly. Attributes and child elements the XML reader does
 * not know are kept and written back by ToXml.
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
    /// Settings of a device's serial port.
    /// Written in the pattern of the other model objects (CAudioPresence, CZone): a struct holds the
    /// values, each property has its _PropertyID, and the object writes itself as XML (keeping
    /// unknown attributes and nodes) and as a binary payload.
    /// </summary>
    public partial class CSerialPort : IRRoomRObj, IRBaseObj, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding;
        /// GetPayloadData still serializes each field on its own rather than copying this memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SSerialPort
        {
            public uint ID;
            public byte Enable;
            public byte BaudRate;
            public byte Echo;
            public byte FlowControl;
        };

        /// <summary>
        /// Backing store for ID, Enable, BaudRate, Echo and FlowControl; Equals, GetPayloadData and
        /// ToXml read these fields directly, bypassing the getters.
        /// </summary>
        private SSerialPort _SerialPort;
        /// <summary>
        /// Address of this port: SetValues and the LocationID setter replace the instance, while
        /// SetDefaultValues, SetPayloadData and FromXml change it in place.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements FromXml did not recognize; ToXml appends them after LocationID so a
        /// load-then-save keeps them. Every FromXml clears this list first.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes FromXml did not recognize, written back by ToXml after the known ones.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate checked by OnPropertyChanged for every property; it is false while a load with
        /// sendNotifications false is running.
        /// </summary>
        protected bool _SendNotification = true;

        public CSerialPort()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are set first through this(), then SetValues overwrites the struct fields and
        /// gives this object a LocationID built from other's.
        /// </summary>
        public CSerialPort(CSerialPort other) : this()
        {
            SetValues(other);
        }

        /// <summary>
        /// If the payload type is not SerialPort, SetPayloadData returns false, that result is
        /// ignored, and the object keeps its defaults.
        /// </summary>
        public CSerialPort(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Parses a payload starting at offset 0 of data and loads it as the payload constructor
        /// does.
        /// </summary>
        public CSerialPort(byte[] data) : this()
        {
            uint index = 0;
            SetPayloadData(C1Packet.ByteArrayToPayload(data, ref index));
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The setter raises PropertyChanged (when enabled) even if the value did not change; the
        /// other four struct-backed setters behave the same way.
        /// </summary>
        public uint ID
        {
            get { return _SerialPort.ID; }
            set
            {
                if (value != _SerialPort.ID)
                {
                    _SerialPort.ID = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public static uint ID_Default { get { return 0; } }
        /// <summary>
        /// This is the key GetValue and SetValue accept for ID (the literal 154 in their switches);
        /// 201 to 204 play the same role for the other fields, so changing a number here also means
        /// changing those switches.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } }
        public static uint IDPropertyID { get { return ID_PropertyID; } }

        public byte Enable
        {
            get { return _SerialPort.Enable; }
            set
            {
                if (value != _SerialPort.Enable)
                {
                    _SerialPort.Enable = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Enable");
                }
            }
        }

        public static byte Enable_Default { get { return 0; } }
        public static uint Enable_PropertyID { get { return 201; } }
        public static uint EnablePropertyID { get { return Enable_PropertyID; } }

        public byte BaudRate
        {
            get { return _SerialPort.BaudRate; }
            set
            {
                if (value != _SerialPort.BaudRate)
                {
                    _SerialPort.BaudRate = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BaudRate");
                }
            }
        }

        public static byte BaudRate_Default { get { return 0; } }
        public static uint BaudRate_PropertyID { get { return 202; } }
        public static uint BaudRatePropertyID { get { return BaudRate_PropertyID; } }

        public byte Echo
        {
            get { return _SerialPort.Echo; }
            set
            {
                if (value != _SerialPort.Echo)
                {
                    _SerialPort.Echo = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Echo");
                }
            }
        }

        public static byte Echo_Default { get { return 0; } }
        public static uint Echo_PropertyID { get { return 203; } }
        public static uint EchoPropertyID { get { return Echo_PropertyID; } }

        public byte FlowControl
        {
            get { return _SerialPort.FlowControl; }
            set
            {
                if (value != _SerialPort.FlowControl)
                {
                    _SerialPort.FlowControl = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FlowControl");
                }
            }
        }

        public static byte FlowControl_Default { get { return 0; } }
        public static uint FlowControl_PropertyID { get { return 204; } }
        public static uint FlowControlPropertyID { get { return FlowControl_PropertyID; } }

        /// <summary>
        /// Editing and command-routing settings kept as plain auto-properties: they raise no
        /// notification and are not part of Equals, the payload or the XML.
        /// </summary>
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// DataBits, Parity and StopBits live outside the struct: they are not written to the
        /// payload or XML, not compared by Equals and not copied by SetValues, yet their setters
        /// always notify.
        /// </summary>
        private byte _DataBits = 8;
        private byte _Parity;
        private decimal _StopBits = 1;

        /// <summary>Data bits per character.</summary>
        public byte DataBits
        {
            get { return _DataBits; }
            set { _DataBits = value; OnPropertyChanged("DataBits"); }
        }

        /// <summary>Parity (none, odd, even...) as the device numbers it.</summary>
        public byte Parity
        {
            get { return _Parity; }
            set { _Parity = value; OnPropertyChanged("Parity"); }
        }

        /// <summary>Stop bits per character (1, 1.5 or 2).</summary>
        public decimal StopBits
        {
            get { return _StopBits; }
            set { _StopBits = value; OnPropertyChanged("StopBits"); }
        }

        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Fixed type tag, used as the payload type checked by SetPayloadData and as the Type of
        /// this port's own node in SetLocationNodes.
        /// </summary>
        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.SerialPort; }
        }

        /// <summary>
        /// Runtime type name, so a subclass reports its own name rather than CSerialPort.
        /// </summary>
        public string ChannelName
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Goes through the setters, so each reset raises a notification when notifications are
        /// enabled; LocationID is reset in place, so other holders of that instance see the reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Enable = Enable_Default;
            BaudRate = BaudRate_Default;
            Echo = Echo_Default;
            FlowControl = FlowControl_Default;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// other must be non-null. A new CLocationID is built from other's, so the two objects do
        /// not share one LocationID instance.
        /// </summary>
        public void SetValues(CSerialPort other)
        {
            ID = other.ID;
            Enable = other.Enable;
            BaudRate = other.BaudRate;
            Echo = other.Echo;
            FlowControl = other.FlowControl;
            LocationID = new CLocationID(other.LocationID);
        }

        /// <summary>
        /// Compares the five struct fields and LocationID; a null or non-CSerialPort argument gives
        /// false, and DataBits, Parity, StopBits and the auto-properties play no part.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CSerialPort) &&
                (_SerialPort.ID == ((CSerialPort)other)._SerialPort.ID) &&
                (_SerialPort.Enable == ((CSerialPort)other)._SerialPort.Enable) &&
                (_SerialPort.BaudRate == ((CSerialPort)other)._SerialPort.BaudRate) &&
                (_SerialPort.Echo == ((CSerialPort)other)._SerialPort.Echo) &&
                (_SerialPort.FlowControl == ((CSerialPort)other)._SerialPort.FlowControl) &&
                (_LocationID.Equals(((CSerialPort)other)._LocationID)));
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
        /// Payload.Payload ends up as the length-prefixed fields followed by the serialized
        /// LocationID payload, and CalculatePayloadLength then sets the header length from that
        /// array. Any exception gives false, leaving payload as far as it got.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.SerialPort, 10);
            try
            {
                // Each value is written as a two-byte length and its bytes, then the whole
                // LocationID payload.
                List<byte> data = new List<byte>();
                // BitConverter writes the ushort prefix in the machine's byte order, and
                // SetPayloadData reads it back with BitConverter, so writer and reader must share
                // that order.
                byte[] bID = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_32, _SerialPort.ID);
                data.AddRange(BitConverter.GetBytes((ushort)bID.Length));
                data.AddRange(bID);
                byte[] bEnable = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _SerialPort.Enable);
                data.AddRange(BitConverter.GetBytes((ushort)bEnable.Length));
                data.AddRange(bEnable);
                byte[] bBaudRate = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _SerialPort.BaudRate);
                data.AddRange(BitConverter.GetBytes((ushort)bBaudRate.Length));
                data.AddRange(bBaudRate);
                byte[] bEcho = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _SerialPort.Echo);
                data.AddRange(BitConverter.GetBytes((ushort)bEcho.Length));
                data.AddRange(bEcho);
                byte[] bFlowControl = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _SerialPort.FlowControl);
                data.AddRange(BitConverter.GetBytes((ushort)bFlowControl.Length));
                data.AddRange(bFlowControl);
                C1Packet.SPayload tempPayload;
                // The location is appended as a whole serialized payload, which SetPayloadData
                // parses back with ByteArrayToPayload at the offset where the fields end.
                _LocationID.GetPayloadData(out tempPayload);
                data.AddRange(C1Packet.PayloadToByteArray(tempPayload));
                payload.Payload = data.ToArray();
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Reads the fields in the order GetPayloadData writes them: a ushort length, then that
        /// many bytes, so index advances by 2 + length per field. isCopy keeps this object's ID and
        /// LocationID, so a copied payload changes only the settings. A read past the end throws
        /// and yields false, but fields read before that point keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // A payload of any other type is refused before any field changes.
            if (payload.Header.PayloadType != (ushort)Constants.EDataType.SerialPort)
            {
                return false;
            }
            bool retVal = true;
            try
            {
                // Per-field events are muted for the whole load, and one "SerialPort" event is
                // raised at the end instead.
                if (!sendNotifications)
                {
                    _SendNotification = false;
                }
                int index = 0;
                ushort length;
                // Example: if a prefix at index 6 reads 1, the value is the single byte at index 8
                // and the next prefix starts at index 9.
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bID = new byte[length];
                Array.Copy(payload.Payload, index, bID, 0, length);
                index += length;
                // The ID bytes are consumed even when isCopy skips assigning them, which keeps the
                // fields after it aligned.
                if (!isCopy) ID = (uint)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_32, bID);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bEnable = new byte[length];
                Array.Copy(payload.Payload, index, bEnable, 0, length);
                index += length;
                Enable = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bEnable);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bBaudRate = new byte[length];
                Array.Copy(payload.Payload, index, bBaudRate, 0, length);
                index += length;
                BaudRate = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bBaudRate);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bEcho = new byte[length];
                Array.Copy(payload.Payload, index, bEcho, 0, length);
                index += length;
                Echo = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bEcho);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bFlowControl = new byte[length];
                Array.Copy(payload.Payload, index, bFlowControl, 0, length);
                index += length;
                FlowControl = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bFlowControl);
                // The remaining bytes start the nested LocationID payload; it is parsed even when
                // isCopy then leaves LocationID untouched.
                uint tempIndex = (uint)index;
                C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempIndex);
                if (!isCopy)
                {
                    LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                }
                if (!sendNotifications)
                {
                    // Notifications come back on here, and the single event names the whole
                    // object, so subscribers should reread every field.
                    _SendNotification = true;
                    OnPropertyChanged("SerialPort");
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
        /// Appends this port's own node (ObjectID = ID, Type = SerialPort) to the parent's chain
        /// and makes the result the new LocationID. Example: parent nodes [controller 3] with ID 2
        /// give [controller 3, serial port 2]. With addNode false the location is unchanged. Set ID
        /// before calling, because the node takes its current value.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode currNode = new CIDNode();
                currNode.ObjectID = ID;
                currNode.Type = (uint)Constants.EDataType.SerialPort;
                // A new array is built, so the caller's nodes array is not modified.
                CIDNode[] tempList = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempList[i] = nodes[i];
                }
                tempList[tempList.Length - 1] = currNode;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempList;
                C1Packet.SPayload payload;
                // TotalSize is read from the serialized payload, so it has to be computed after
                // IDNode is replaced.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches only an address with exactly the same nodes as LocationID. Example: with
        /// LocationID [controller 3, serial port 2], the query [controller 3, serial port 2]
        /// returns this, [controller 3] returns null, a query with one more node returns null, and
        /// any differing node returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            CLocationID myLocationID = LocationID;
            // Checked first so the loop below never indexes past the end of a shorter query.
            if (myLocationID.IDNode.Length > locationid.IDNode.Length)
            {
                return null;
            }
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
        /// Copies from obj only when locationid addresses this port and obj is a CSerialPort;
        /// otherwise nothing changes and false is returned.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            if (GetLocalObject(locationid) == this && obj is CSerialPort)
            {
                SetValues((CSerialPort)obj);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when the address does not match or the property ID is not one of the five
        /// handled; the value is boxed as uint for ID and as byte for the rest.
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
                        retVal = this.Enable;
                        break;
                    case 202:
                        retVal = this.BaudRate;
                        break;
                    case 203:
                        retVal = this.Echo;
                        break;
                    case 204:
                        retVal = this.FlowControl;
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
        /// Returns false only when the address does not match; after a match it returns true for
        /// any property ID. Convert.ToUInt32 and Convert.ToByte throw on values they cannot
        /// convert, such as 300 for a byte field, and this method does not catch those exceptions.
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
                    ID = System.Convert.ToUInt32(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 201:
                    Enable = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 202:
                    BaudRate = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 203:
                    Echo = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 204:
                    FlowControl = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Builds one element named SerialPort, or name + "_SerialPort" when name is given, with
        /// XmlArrayIndex and the five fields as invariant-culture attributes, then LocationID and
        /// the kept unknown nodes as children. The element is added to rootNode only after every
        /// part succeeds, so a failure leaves rootNode unchanged.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                XElement currNode = new XElement((name == "" ? "SerialPort" : name + "_SerialPort"));
                currNode.SetAttributeValue("XmlArrayIndex", index);
                currNode.SetAttributeValue("ID", _SerialPort.ID.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Enable", _SerialPort.Enable.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("BaudRate", _SerialPort.BaudRate.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Echo", _SerialPort.Echo.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("FlowControl", _SerialPort.FlowControl.ToString(CultureInfo.InvariantCulture));
                foreach (XAttribute attrib in this._UnknownAttributes)
                {
                    currNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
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
        /// Reads the attributes and children of rootNode itself, so the caller passes the serial
        /// port element. The unknown lists are cleared first so that repeated loads do not pile
        /// them up. Unlike SetPayloadData, isCopy here skips only ID; LocationID is always read.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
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
                        if (!isCopy) ID = System.Convert.ToUInt32(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Enable":
                        Enable = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "BaudRate":
                        BaudRate = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Echo":
                        Echo = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "FlowControl":
                        FlowControl = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    // The index that ToXml wrote is ignored on read and not kept as unknown, so it
                    // is not written twice.
                    case "XmlArrayIndex":
                        break;
                    default:
                        this._UnknownAttributes.Add(attrib);
                        break;
                }
            }
            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    // Both element names are accepted for the location; a failed read returns
                    // false at once, leaving later child elements unread.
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
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("SerialPort");
            }
            return retVal;
        }

        /// <summary>
        /// Drops the kept unknown XML here and in LocationID, so the next ToXml writes only the
        /// known content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Also sets the flag on LocationID, whereas the payload and XML loaders change only this
        /// object's own flag.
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
        /// Raises the event only when a handler is attached and _SendNotification is true; every
        /// setter, including DataBits, Parity and StopBits, goes through here.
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
