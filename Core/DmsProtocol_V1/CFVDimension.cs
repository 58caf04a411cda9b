/*
 * Holds an ID plus the X, Y, Width and Height of one flow view object as decimals, together with
 * its CLocationID address. It moves them between properties with change notifications, a binary
 * payload and an XML element. Every write goes through a setter, so each field raises
 * PropertyChanged unless _SendNotification is off; the payload and XML readers can mute that for a
 * batch and raise one "FVDimension" event at the end. SetLocationNodes builds the address from a
 * parent path, and addressed calls act only when GetLocalObject finds an exact match. The payload
 * reader takes each coordinate as a float widened to decimal, while XML keeps the full decimal
 * text.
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
    /// Where an object sits in the flow view and how big it is: X, Y, Width and Height.
    /// Written in the pattern of the other model objects (CAudioPresence, CZone): a struct holds the
    /// values, each property has its _PropertyID, and the object writes itself as XML (keeping
    /// unknown attributes and nodes) and as a binary payload.
    /// </summary>
    public partial class CFVDimension : IRRoomRObj, IRBaseObj, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Plain holder for the five stored values. The setters write its fields, and
        /// GetPayloadData, ToXml and Equals read them directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SFVDimension
        {
            public uint ID;
            public decimal X;
            public decimal Y;
            public decimal Width;
            public decimal Height;
        };

        /// <summary>
        /// Starts zeroed; every constructor then applies the defaults, which are also zero for each
        /// coordinate.
        /// </summary>
        private SFVDimension _FVDimension;
        /// <summary>
        /// Path of ID nodes addressing this object. SetLocationNodes fills it in, and SetValues and
        /// the LocationID setter replace it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements that FromXml did not recognise. ToXml appends them after the address, so
        /// unknown content survives a load and save.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes that FromXml did not recognise. ToXml writes them after the five known
        /// values.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate for PropertyChanged, checked by the setters and again in OnPropertyChanged.
        /// SetPayloadData and FromXml lower it only when asked not to send notifications.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Defaults are applied before any handler can attach, so construction raises no events.
        /// </summary>
        public CFVDimension()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults, then copies the other object's values and builds a new CLocationID
        /// from its address instead of sharing it.
        /// </summary>
        public CFVDimension(CFVDimension other) : this()
        {
            SetValues(other);
        }

        /// <summary>
        /// The result of SetPayloadData is ignored. A payload of another type leaves the defaults,
        /// and a failed parse keeps only the fields read before the failure.
        /// </summary>
        public CFVDimension(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Parses a whole packet payload, header included, from byte 0 of data, then applies it as
        /// the payload constructor does.
        /// </summary>
        public CFVDimension(byte[] data) : this()
        {
            uint index = 0;
            SetPayloadData(C1Packet.ByteArrayToPayload(data, ref index));
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Stores only a different value but raises "ID" on every call while notifications are on,
        /// so assigning the current value still notifies.
        /// </summary>
        public uint ID
        {
            get { return _FVDimension.ID; }
            set
            {
                if (value != _FVDimension.ID)
                {
                    _FVDimension.ID = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public static uint ID_Default { get { return 0; } }
        /// <summary>
        /// Property number for ID. GetValue and SetValue repeat 154 as a case literal, so a change
        /// here must be made there too.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } }
        public static uint IDPropertyID { get { return ID_PropertyID; } }

        /// <summary>
        /// No range is enforced on any coordinate: negative, zero or very large values are stored
        /// as given. Like ID, each set raises its notification even when the value is unchanged.
        /// </summary>
        public decimal X
        {
            get { return _FVDimension.X; }
            set
            {
                if (value != _FVDimension.X)
                {
                    _FVDimension.X = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("X");
                }
            }
        }

        public static decimal X_Default { get { return 0; } }
        /// <summary>
        /// X's property number. It and the numbers 202 to 204 for Y, Width and Height are repeated
        /// as literals in the GetValue and SetValue switches.
        /// </summary>
        public static uint X_PropertyID { get { return 201; } }
        public static uint XPropertyID { get { return X_PropertyID; } }

        public decimal Y
        {
            get { return _FVDimension.Y; }
            set
            {
                if (value != _FVDimension.Y)
                {
                    _FVDimension.Y = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Y");
                }
            }
        }

        public static decimal Y_Default { get { return 0; } }
        public static uint Y_PropertyID { get { return 202; } }
        public static uint YPropertyID { get { return Y_PropertyID; } }

        /// <summary>
        /// Width is stored as given, with no check that it is positive. IsValid does not look at it
        /// either, since IsValid always returns true.
        /// </summary>
        public decimal Width
        {
            get { return _FVDimension.Width; }
            set
            {
                if (value != _FVDimension.Width)
                {
                    _FVDimension.Width = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Width");
                }
            }
        }

        public static decimal Width_Default { get { return 0; } }
        public static uint Width_PropertyID { get { return 203; } }
        public static uint WidthPropertyID { get { return Width_PropertyID; } }

        /// <summary>
        /// Height follows the same rules as Width, with property number 204.
        /// </summary>
        public decimal Height
        {
            get { return _FVDimension.Height; }
            set
            {
                if (value != _FVDimension.Height)
                {
                    _FVDimension.Height = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Height");
                }
            }
        }

        public static decimal Height_Default { get { return 0; } }
        public static uint Height_PropertyID { get { return 204; } }
        public static uint HeightPropertyID { get { return Height_PropertyID; } }

        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter keeps the passed instance itself, so assigning through RoomLocationID or
        /// StackLocationID shares that object with the caller.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.FVDimension; }
        }

        /// <summary>
        /// Gives the runtime type's name, so a subclass reports its own name rather than
        /// CFVDimension.
        /// </summary>
        public string ChannelName
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Resets the existing address in place rather than replacing it, so anyone holding the
        /// same CLocationID sees the reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            X = X_Default;
            Y = Y_Default;
            Width = Width_Default;
            Height = Height_Default;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Each of the five fields goes through its setter and raises its own event; other must not
        /// be null.
        /// </summary>
        public void SetValues(CFVDimension other)
        {
            ID = other.ID;
            X = other.X;
            Y = other.Y;
            Width = other.Width;
            Height = other.Height;
            LocationID = new CLocationID(other.LocationID);
        }

        /// <summary>
        /// Equal when ID, the four decimals and the address all match. Decimal comparison ignores
        /// scale, so 1.5 and 1.50 count as equal. The notification gate and the kept unknown XML
        /// items are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CFVDimension) &&
                (_FVDimension.ID == ((CFVDimension)other)._FVDimension.ID) &&
                (_FVDimension.X == ((CFVDimension)other)._FVDimension.X) &&
                (_FVDimension.Y == ((CFVDimension)other)._FVDimension.Y) &&
                (_FVDimension.Width == ((CFVDimension)other)._FVDimension.Width) &&
                (_FVDimension.Height == ((CFVDimension)other)._FVDimension.Height) &&
                (_LocationID.Equals(((CFVDimension)other)._LocationID)));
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
        /// Writes five length-prefixed fields (ID, X, Y, Width, Height), each a two-byte length
        /// followed by the bytes ObjectToBytes produced, and then the address as a complete payload
        /// with its own header. Any exception makes the result false. payload.Payload is assigned
        /// only near the end, so an early failure leaves it as InitPayload set it.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.FVDimension, 10);
            try
            {
                // Each value is written as a two-byte length and its bytes, then the whole
                // LocationID payload.
                List<byte> data = new List<byte>();
                byte[] bID = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_32, _FVDimension.ID);
                // The two-byte length uses the machine's byte order, matching the
                // BitConverter.ToUInt16 reads in SetPayloadData.
                data.AddRange(BitConverter.GetBytes((ushort)bID.Length));
                data.AddRange(bID);
                // Each coordinate is handed to ObjectToBytes as the Decimal data type;
                // SetPayloadData reads the first four bytes of each such field back as a float.
                byte[] bX = C1Packet.ObjectToBytes((uint)Constants.EDataType.Decimal, _FVDimension.X);
                data.AddRange(BitConverter.GetBytes((ushort)bX.Length));
                data.AddRange(bX);
                byte[] bY = C1Packet.ObjectToBytes((uint)Constants.EDataType.Decimal, _FVDimension.Y);
                data.AddRange(BitConverter.GetBytes((ushort)bY.Length));
                data.AddRange(bY);
                byte[] bWidth = C1Packet.ObjectToBytes((uint)Constants.EDataType.Decimal, _FVDimension.Width);
                data.AddRange(BitConverter.GetBytes((ushort)bWidth.Length));
                data.AddRange(bWidth);
                byte[] bHeight = C1Packet.ObjectToBytes((uint)Constants.EDataType.Decimal, _FVDimension.Height);
                data.AddRange(BitConverter.GetBytes((ushort)bHeight.Length));
                data.AddRange(bHeight);
                C1Packet.SPayload tempPayload;
                _LocationID.GetPayloadData(out tempPayload);
                // Appends the address payload last; SetPayloadData finds it by parsing from the
                // index reached after the fifth field.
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
        /// Reads the five fields in written order, then parses the rest as the address. With isCopy
        /// set, ID and the address keep their current values, but all four coordinates are still
        /// replaced. Returns false without changes for a payload type other than FVDimension. It
        /// also returns false on any parse exception, keeping the fields read before it.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            if (payload.Header.PayloadType != (ushort)Constants.EDataType.FVDimension)
            {
                return false;
            }
            bool retVal = true;
            try
            {
                // With sendNotifications false, the four or five per-field events are muted and
                // one "FVDimension" event is raised at the end instead.
                if (!sendNotifications)
                {
                    _SendNotification = false;
                }
                int index = 0;
                ushort length;
                // Each field is a two-byte length at index followed by that many bytes; index
                // moves past both, so a four-byte field advances it by 6 and a sixteen-byte one by
                // 18.
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bID = new byte[length];
                Array.Copy(payload.Payload, index, bID, 0, length);
                index += length;
                // The ID bytes are always read so that index reaches the next field, even when
                // isCopy leaves ID unchanged.
                if (!isCopy) ID = (uint)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_32, bID);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bX = new byte[length];
                Array.Copy(payload.Payload, index, bX, 0, length);
                index += length;
                // Reads a float from the first four bytes of the field, whatever its stated
                // length, and casts it to decimal: a stored 12.5f becomes 12.5m. A field shorter
                // than four bytes throws, and NaN or infinity cannot be cast to decimal and throws
                // OverflowException; the catch turns both into false.
                X = (decimal)BitConverter.ToSingle(bX, 0);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bY = new byte[length];
                Array.Copy(payload.Payload, index, bY, 0, length);
                index += length;
                Y = (decimal)BitConverter.ToSingle(bY, 0);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bWidth = new byte[length];
                Array.Copy(payload.Payload, index, bWidth, 0, length);
                index += length;
                // Width and Height use the same float-to-decimal read as X and Y.
                Width = (decimal)BitConverter.ToSingle(bWidth, 0);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bHeight = new byte[length];
                Array.Copy(payload.Payload, index, bHeight, 0, length);
                index += length;
                Height = (decimal)BitConverter.ToSingle(bHeight, 0);
                uint tempIndex = (uint)index;
                // Parsed even when isCopy is set, so a malformed address tail still makes the
                // result false.
                C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempIndex);
                if (!isCopy)
                {
                    // isCopy is always false on this branch, so the address is also told it is not
                    // a copy.
                    LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                }
                if (!sendNotifications)
                {
                    _SendNotification = true;
                    // Raised only after the gate is restored, because OnPropertyChanged would drop
                    // it while the gate is false.
                    OnPropertyChanged("FVDimension");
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
        /// Appends a node carrying this object's ID and the FVDimension type to the parent path:
        /// parent nodes [R, S] give [R, S, this]. The caller's array is not changed, and nodes must
        /// not be null. Set ID first, since the node copies it now. TotalSize is then read from the
        /// header of a freshly built address payload. With addNode false, nothing happens.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode currNode = new CIDNode();
                currNode.ObjectID = ID;
                currNode.Type = (uint)Constants.EDataType.FVDimension;
                CIDNode[] tempList = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempList[i] = nodes[i];
                }
                tempList[tempList.Length - 1] = currNode;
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
        /// Matches only a request with exactly as many nodes as this object's path, each equal in
        /// turn. With own path [R, S, D]: [R, S, D] returns this, [R, S] fails the length check,
        /// and [R, S, D, X] fails after the loop. Checking length first keeps the loop inside
        /// locationid's array.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            CLocationID myLocationID = LocationID;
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
        /// Copies obj only when the address names this object and obj is a CFVDimension. SetValues
        /// then also replaces this object's address with a copy of obj's.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            if (GetLocalObject(locationid) == this && obj is CFVDimension)
            {
                SetValues((CFVDimension)obj);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the ID as a uint and the coordinates as boxed decimals. Returns null for an
        /// address that does not match or for a property number outside 154 and 201 to 204.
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
                        retVal = this.X;
                        break;
                    case 202:
                        retVal = this.Y;
                        break;
                    case 203:
                        retVal = this.Width;
                        break;
                    case 204:
                        retVal = this.Height;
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
        /// Once the address matches, returns true for any property number, even one that changes
        /// nothing. Convert.ToDecimal takes numbers or invariant-culture text, so 7 or "12.5" both
        /// work. Text it cannot parse throws FormatException, which is not caught here.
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
                    X = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 202:
                    Y = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 203:
                    Width = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 204:
                    Height = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Writes one element named "FVDimension", or name plus "_FVDimension" when a name is
        /// given, with the index and five values as attributes. Then come the kept unknown
        /// attributes, the address as a child and the kept unknown nodes. rootNode receives the
        /// element only after every step succeeds; a failed address write returns false with
        /// rootNode unchanged.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                XElement currNode = new XElement((name == "" ? "FVDimension" : name + "_FVDimension"));
                currNode.SetAttributeValue("XmlArrayIndex", index);
                currNode.SetAttributeValue("ID", _FVDimension.ID.ToString(CultureInfo.InvariantCulture));
                // Decimals are written in the invariant culture, so the separator is always a
                // period: 12.5 gives "12.5", and 1.50 keeps its trailing zero as "1.50".
                currNode.SetAttributeValue("X", _FVDimension.X.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Y", _FVDimension.Y.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Width", _FVDimension.Width.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Height", _FVDimension.Height.ToString(CultureInfo.InvariantCulture));
                foreach (XAttribute attrib in this._UnknownAttributes)
                {
                    currNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                // The address element is written before the kept unknown nodes, so it always comes
                // first among the children.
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
        /// Reads the attributes and children of rootNode itself; the element's name is not checked.
        /// The five known attributes go through the setters, XmlArrayIndex is ignored, and anything
        /// else is kept for ToXml. Here isCopy protects only ID: unlike in SetPayloadData, any
        /// LocationID child still replaces the address.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // Cleared first so that unknown items from an earlier load are not carried over.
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
                        // Convert.ToUInt32 throws on text that is not a number within uint range,
                        // and the exception leaves this method.
                        if (!isCopy) ID = System.Convert.ToUInt32(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "X":
                        // Parsed in the invariant culture to match ToXml, so "12.5" reads back as
                        // 12.5 on any machine. Unlike the payload path, this keeps the full
                        // decimal precision.
                        X = System.Convert.ToDecimal(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Y":
                        Y = System.Convert.ToDecimal(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Width":
                        Width = System.Convert.ToDecimal(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Height":
                        Height = System.Convert.ToDecimal(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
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
                    case "LocationID_LocationID":
                    case "LocationID":
                        // Both element names are accepted for the address. A failure returns false
                        // at once, leaving any later children unread.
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
                OnPropertyChanged("FVDimension");
            }
            return retVal;
        }

        /// <summary>
        /// Drops the kept unknown attributes and nodes here and in the address, so the next ToXml
        /// writes only known values.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the gate here and on the address together, so both are muted or unmuted as one.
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
        /// Does nothing when no handler is attached or while _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Starts from defaults, so ID is 0 and the address is reset, then sets the four values
        /// through the setters. No handler can be attached yet, so no events are raised.
        /// </summary>
        public CFVDimension(decimal x, decimal y, decimal width, decimal height) : this()
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

    }
}
