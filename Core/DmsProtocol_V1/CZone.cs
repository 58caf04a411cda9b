/*
 * Models a zone holding an ID, a model ID, an attenuation level and an enable flag, plus a
 * hierarchical LocationID that addresses it within a tree of objects. Each property setter clamps
 * the value, validates it, stores it and then raises PropertyChanged. The object can be copied,
 * built from a binary C1Packet payload and written back to one, and round-tripped through XML.
 * Address-based lookups (GetLocalObject, GetValue, SetValue) match a LocationID prefix against
 * this object's own path. ExtInitializer subscribes a handler that turns Enable and Attenuation
 * changes into commands sent to CommandConsumer when the edit mode allows it.
 */
using PelreTix;
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using CommonResources;

namespace DmsProtocol_V1
{
    [DisplayName("Zone")]
    [RmrTypeMap(typeof(CZone))]
    public class CZone : IRRoomRObj
    {
        #region Structures

        /// <summary>
        /// Holds the raw property values that the property accessors read and write. GetPayloadData
        /// serializes its fields one by one with BitConverter rather than marshaling the struct as
        /// a block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SZone
        {
            public uint ID;
            public uint ModelID;
            public decimal Attenuation;
            public byte Enable;
        }
        #endregion Structures

        #region Fields

        /// <summary>
        /// Backing store for ID, ModelID, Attenuation, Enable and also Attn, which reads and writes
        /// the same Attenuation field.
        /// </summary>
        SZone _Zone;
        /// <summary>
        /// Initialized here, before any constructor body runs, so SetDefaultValues can call
        /// LocationID.SetDefaultValues from the base constructor.
        /// </summary>
        CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML child elements and attributes that FromXml does not recognize are kept here, so
        /// ToXml can write them back out on the next save.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates OnPropertyChanged. SetPayloadData and FromXml clear it while loading, then restore
        /// it and raise a single "Zone" notification.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Applies defaults through the property setters. PropertyChanged still fires, but no
        /// command handler is attached yet, because only the other constructors call
        /// ExtInitializer.
        /// </summary>
        public CZone()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Copies the values first and calls ExtInitializer afterward, so the copy itself sends no
        /// commands through CommandConsumer.
        /// </summary>
        public CZone(CZone zone)
            : this()
        {
            SetValues(zone);
            ExtInitializer();
        }

        /// <summary>
        /// Loads with isCopy false, so ID, ModelID and LocationID are taken from the payload too.
        /// The command handler is attached only after loading has finished.
        /// </summary>
        public CZone(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        /// <summary>
        /// Parses a payload header and body starting at offset 0 of data, then loads it the same
        /// way as the payload constructor.
        /// </summary>
        public CZone(byte[] data)
            : this()
        {
            uint index = 0;
            C1Packet.SPayload Payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(Payload, false, true);
            ExtInitializer();
        }

        ~CZone()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The setter stores only a value that differs and passes IsValidID. PropertyChanged("ID")
        /// is raised in every case, even when the value is unchanged or rejected.
        /// </summary>
        public uint ID
        {
            get { return _Zone.ID; }
            set
            {
                if (value != _Zone.ID)
                {
                    uint newValue = value;
                    if (newValue > uint.MaxValue)
                    {
                        newValue = uint.MaxValue;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidID(newValue))
                    {
                        _Zone.ID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Values above 4000000000 are clamped to that limit before validation. For example,
        /// 4100000000 is stored as 4000000000.
        /// </summary>
        public uint ModelID
        {
            get { return _Zone.ModelID; }
            set
            {
                if (value != _Zone.ModelID)
                {
                    uint newValue = value;
                    if (newValue > 4000000000U)
                    {
                        newValue = 4000000000U;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidModelID(newValue))
                    {
                        _Zone.ModelID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ModelID");
                }
            }
        }
        public decimal Attenuation
        {
            get { return _Zone.Attenuation; }
            set
            {
                // A value is clamped to the range -12..12 and then must sit on a 0.5 step. Setting
                // 3.2 clamps to nothing, fails the step check and leaves the old value in place,
                // while 15 becomes 12 and is stored. The change notification fires either way.
                if (value != _Zone.Attenuation)
                {
                    decimal newValue = value;
                    if (newValue > ((decimal)(12000) / 1000))
                    {
                        newValue = ((decimal)(12000) / 1000);
                    }
                    if (newValue < ((decimal)(-12000) / 1000))
                    {
                        newValue = ((decimal)(-12000) / 1000);
                    }
                    if (IsValidAttenuation(newValue))
                    {
                        _Zone.Attenuation = newValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("Attenuation");
                }
            }
        }
        /// <summary>
        /// The range is 0 to 2 and values above 2 are clamped to 2. The default is 1.
        /// </summary>
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        [DisplayType(typeof(EBoolean))]
        [DisplayName("Enable")]
        public byte Enable
        {
            get { return _Zone.Enable; }
            set
            {
                if (value != _Zone.Enable)
                {
                    byte newValue = value;
                    if (newValue > 2)
                    {
                        newValue = 2;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidEnable(newValue))
                    {
                        _Zone.Enable = newValue;
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("Enable");
                }
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// RoomLocationID and StackLocationID return this same instance, so a change made through
        /// any of the three names is visible through all of them.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Static metadata for ID. The *_PropertyID values (154, 232, 66359, 66362) are the same
        /// keys that GetValue, SetValue and the command handler use.
        /// </summary>
        public static uint ID_Max
        {
            get { return uint.MaxValue; }
        }
        public static uint ID_Min
        {
            get { return 0; }
        }
        public static uint ID_Default
        {
            get { return 0; }
        }
        public static uint ID_Increment
        {
            get { return 1; }
        }
        public static byte ID_Precision
        {
            get { return 1; }
        }
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        public static uint ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        public static uint ID_PropertyID
        {
            get { return 154; }
        }

        public static uint ModelID_Max
        {
            get { return 4000000000U; }
        }
        public static uint ModelID_Min
        {
            get { return 0; }
        }
        public static uint ModelID_Default
        {
            get { return 0; }
        }
        public static uint ModelID_Increment
        {
            get { return 1; }
        }
        public static byte ModelID_Precision
        {
            get { return 1; }
        }
        public static bool ModelID_ReadOnly
        {
            get { return false; }
        }
        public static uint ModelID_ArrayCount
        {
            get { return 0; }
        }
        public static string ModelID_Description
        {
            get { return "ID of the parent object (logical component for example)"; }
        }
        public static uint ModelID_PropertyID
        {
            get { return 232; }
        }

        /// <summary>
        /// Attenuation metadata: range -12 to 12 in steps of 0.5 (500/1000), default 0. These match
        /// the clamps in the setter and the check in IsValidAttenuation.
        /// </summary>
        public static decimal Attenuation_Max
        {
            get { return ((decimal)(12000) / 1000); }
        }
        public static decimal Attenuation_Min
        {
            get { return ((decimal)(-12000) / 1000); }
        }
        public static decimal Attenuation_Default
        {
            get { return ((decimal)(0) / 1000); }
        }
        public static decimal Attenuation_Increment
        {
            get { return ((decimal)(500) / 1000); }
        }
        public static byte Attenuation_Precision
        {
            get { return 1; }
        }
        public static bool Attenuation_ReadOnly
        {
            get { return false; }
        }
        public static uint Attenuation_ArrayCount
        {
            get { return 0; }
        }
        public static string Attenuation_Description
        {
            get { return "Attenuation"; }
        }
        public static uint Attenuation_PropertyID
        {
            get { return 66359; }
        }

        /// <summary>
        /// Enable metadata: range 0 to 2 with a default of 1, matching the setter clamp and
        /// IsValidEnable.
        /// </summary>
        public static byte Enable_Max
        {
            get { return 2; }
        }
        public static byte Enable_Min
        {
            get { return 0; }
        }
        public static byte Enable_Default
        {
            get { return 1; }
        }
        public static byte Enable_Increment
        {
            get { return 1; }
        }
        public static byte Enable_Precision
        {
            get { return 1; }
        }
        public static bool Enable_ReadOnly
        {
            get { return false; }
        }
        public static uint Enable_ArrayCount
        {
            get { return 0; }
        }
        public static string Enable_Description
        {
            get { return "Enable will state whether or not to Enable the item."; }
        }
        public static uint Enable_PropertyID
        {
            get { return 66362; }
        }


        /// <summary>
        /// Goes through the setters so that each default is clamped, validated and announced like
        /// any other assignment. Subclasses may override this, and it runs from the parameterless
        /// constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ID = 0;
            this.ModelID = 0;
            this.Attenuation = ((decimal)(0) / 1000);
            this.Enable = 1;
            this.LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Scalars go through the setters, so validation and notifications apply. LocationID is
        /// replaced by a new CLocationID built from zone's LocationID instead of sharing zone's
        /// instance.
        /// </summary>
        public void SetValues(CZone zone)
        {
            this.ID = zone.ID;
            this.ModelID = zone.ModelID;
            this.Attenuation = zone.Attenuation;
            this.Enable = zone.Enable;
            this.LocationID = new CLocationID(zone.LocationID);
        }
        /// <summary>
        /// Value equality over the four struct fields and LocationID, with Attenuation compared as
        /// a decimal. GetHashCode below stays with object's hash.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CZone) &&
                _Zone.ID.Equals(((CZone)other)._Zone.ID) &&
                _Zone.ModelID.Equals(((CZone)other)._Zone.ModelID) &&
                _Zone.Attenuation.Equals(((CZone)other)._Zone.Attenuation) &&
                _Zone.Enable.Equals(((CZone)other)._Zone.Enable) &&
                _LocationID.Equals(((CZone)other)._LocationID);
        }
        // Not overriding the == or != operators, so refer to base object method
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidID(_Zone.ID) ||
                IsValidModelID(_Zone.ModelID) ||
                IsValidAttenuation(_Zone.Attenuation) ||
                IsValidEnable(_Zone.Enable);
        }
        /// <summary>
        /// Serializes the zone into a payload of type Zone. Layout: ID at bytes 0-3, ModelID at
        /// 4-7, a 16-byte attenuation slot at 8-23 whose first four bytes hold a float, Enable at
        /// 24, and the LocationID payload from byte 25. Any exception makes the method return
        /// false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Zone, 10);
            try
            {
                C1Packet.SPayload tempPayload;
                this._LocationID.GetPayloadData(out tempPayload);
                uint index = 0;
                // The 25 fixed bytes are 4 + 4 + 16 + 1. For example, a LocationID payload of 20
                // bytes gives a buffer of 45 bytes.
                uint length = 25 + tempPayload.Header.PayloadLength;
                payload.Payload = new byte[length];
                BitConverter.GetBytes(this._Zone.ID).CopyTo(payload.Payload, index);
                index += 4;
                BitConverter.GetBytes(this._Zone.ModelID).CopyTo(payload.Payload, index);
                index += 4;
                // Attenuation goes on the wire as a float. Values on the 0.5 grid within ±12 are
                // exactly representable, so they survive the round trip.
                BitConverter.GetBytes((float)this._Zone.Attenuation).CopyTo(payload.Payload, index);
                index += 16;
                payload.Payload[index++] = this._Zone.Enable;
                // Writes the nested LocationID payload, header included, which SetPayloadData
                // later reads back with ByteArrayToPayload.
                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, index);
                index += tempPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                status = false;
            }
            return status;
        }
        /// <summary>
        /// Reads the layout that GetPayloadData writes. It returns false for a payload type other
        /// than Zone, or if parsing throws. With isCopy set, ID, ModelID and LocationID are
        /// skipped, but their offsets are still advanced, and Attenuation and Enable are applied.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Zone)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    // The index still advances by 4 in copy mode, so the later fields are read
                    // from their correct offsets.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    if (!isCopy)
                    {
                        this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // Converting the float back to decimal passes through the Attenuation setter,
                    // so an off-grid value is rejected and the current value is kept.
                    this.Attenuation = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.Enable = (payload.Payload[index++]);
                    // Parses the nested LocationID payload from offset 25, advancing index past
                    // it. This happens even in copy mode, where the result is not applied.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        this._LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                    }
                    // Restores notifications and raises one aggregate "Zone" change, which the
                    // command handler turns into both Enable and Attenuation commands.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Zone");
                    }
                }
                catch
                {
                    status = false;
                }
            }
            else
            {
                status = false;
            }
            return status;
        }
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this zone's address as the parent path nodes plus one node of its own (its
        /// current ID, type Zone). For example, a parent path of two nodes yields a path of three.
        /// Changing ID later does not update the path. Nothing happens when addNode is false.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode localNode = new CIDNode();
                localNode.ObjectID = this.ID;
                localNode.Type = (uint)Constants.EDataType.Zone;
                CIDNode[] newNodeArray = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    newNodeArray[i] = nodes[i];
                }
                newNodeArray[newNodeArray.Length - 1] = localNode;
                // After the new path is set, the LocationID is serialized once, and its payload
                // length becomes TotalSize.
                this.LocationID.VersionNumber = 1;
                this.LocationID.IDNode = newNodeArray;
                C1Packet.SPayload Payload;
                this.LocationID.GetPayloadData(out Payload);
                this.LocationID.TotalSize = Payload.Header.PayloadLength;
            }
        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves an address by prefix. If this zone's path is [A,B], then a request for [A,B]
        /// returns this, [A,B,C] is handed to GetLocalObjectFromChild, and [A,X] or the shorter [A]
        /// both return null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            CLocationID myLocationID = this.LocationID;
            // A request shorter than this zone's own path cannot point at this zone or anything
            // beneath it.
            if (myLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isMe = true;
                for (UInt16 i = 0; i < myLocationID.IDNode.Length; ++i)
                {
                    if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isMe = false;
                        break;
                    }
                }
                if (isMe)
                {
                    // A longer address refers to something below this zone, so the lookup is
                    // delegated to the child hook.
                    if (locationid.IDNode.Length > myLocationID.IDNode.Length)
                    {
                        obj = this.GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }
            return obj;
        }
        /// <summary>
        /// Uses the same prefix matching as GetLocalObject. On an exact match it copies the values
        /// from obj only when obj is a CZone, and it returns false for any other type or for an
        /// address that does not match.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool status = false;
            CLocationID myLocationID = this.LocationID;
            if (myLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isMe = true;
                for (UInt16 i = 0; i < myLocationID.IDNode.Length; ++i)
                {
                    if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isMe = false;
                        break;
                    }
                }
                if (isMe)
                {
                    if (locationid.IDNode.Length > myLocationID.IDNode.Length)
                    {
                        status = this.SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // SetValues also replaces LocationID with a copy of obj's LocationID, so
                        // the zone takes on obj's address.
                        if (obj is CZone)
                        {
                            this.SetValues((CZone)obj);
                            status = true;
                        }
                    }
                }
            }
            return status;
        }
        /// <summary>
        /// Returns the property selected by propertyid when the address resolves to a CZone, and
        /// null for an unknown id or an unresolved address. If the address resolves to some other
        /// object, the call is forwarded to that object's own GetValue through dynamic dispatch.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object obj = null;
            dynamic foundObj = this.GetLocalObject(locationid);
            if (foundObj != null)
            {
                if (foundObj is CZone)
                {
                    switch (propertyid)
                    {
                        case 154:
                            obj = this.ID;
                            break;
                        case 232:
                            obj = this.ModelID;
                            break;
                        case 66359:
                            obj = this.Attenuation;
                            break;
                        case 66362:
                            obj = this.Enable;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    obj = foundObj.GetValue(locationid, propertyid);
                }
            }
            return obj;
        }
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Converts value with Convert.To* and assigns it through the setter, so clamping and
        /// validation apply. Returns true once the address resolves to a CZone, even when
        /// propertyid matches no case or the setter rejects the value.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool status = false;
            dynamic foundObj = this.GetLocalObject(locationid);
            if (foundObj != null)
            {
                if (foundObj is CZone)
                {
                    switch (propertyid)
                    {
                        case 154:
                            this.ID = Convert.ToUInt32(value);
                            break;
                        case 232:
                            this.ModelID = Convert.ToUInt32(value);
                            break;
                        case 66359:
                            this.Attenuation = Convert.ToDecimal(value);
                            break;
                        case 66362:
                            this.Enable = Convert.ToByte(value);
                            break;
                    }
                    status = true;
                }
                else
                {
                    status = foundObj.SetValue(locationid, propertyid, value);
                }
            }
            return status;
        }
        /// <summary>
        /// Appends one element for this zone to rootNode. The element carries the known attributes,
        /// the preserved unknown attributes, a LocationID child and the preserved unknown child
        /// nodes. If the LocationID fails to serialize, the method returns false and nothing is
        /// added to rootNode.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool status = true;
            try
            {
                // An empty name yields the element name "Zone", while a name such as "Main" yields
                // "Main_Zone".
                string myName = (name == "") ? "Zone" : name + "_Zone";
                XElement rootElement = new XElement(myName);
                rootElement.SetAttributeValue("XmlArrayIndex", index);
                rootElement.SetAttributeValue("ID", this._Zone.ID);
                rootElement.SetAttributeValue("ModelID", this._Zone.ModelID);
                rootElement.SetAttributeValue("Attenuation", this._Zone.Attenuation);
                rootElement.SetAttributeValue("Enable", this._Zone.Enable);
                foreach (XAttribute atrib in _UnknownAttributes)
                {
                    rootElement.SetAttributeValue(atrib.Name, atrib.Value);
                }
                // The LocationID child is written with the name "LocationID", which FromXml
                // accepts along with "LocationID_LocationID".
                status = this.LocationID.ToXml(ref rootElement, "LocationID");
                if (!status)
                {
                    return status;
                }
                foreach (XElement node in _UnknownNodes)
                {
                    rootElement.Add(node);
                }
                rootNode.Add(rootElement);
            }
            catch
            {
                status = false;
            }
            return status;
        }
        /// <summary>
        /// Applies attributes and child elements by name and keeps anything unrecognized for the
        /// next ToXml. With isCopy set, ID and ModelID are skipped. A malformed number makes
        /// Convert throw out of this method instead of returning false.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;
            // Clearing first means only the unknown items from the latest load are written back,
            // rather than piling up over repeated loads.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            string attname;
            foreach (XAttribute att in rootNode.Attributes())
            {
                attname = att.Name.LocalName;
                switch (attname)
                {
                    case "ID":
                        if (!isCopy)
                        {
                            this.ID = Convert.ToUInt32(att.Value);
                        }
                        break;
                    case "ModelID":
                        if (!isCopy)
                        {
                            this.ModelID = Convert.ToUInt32(att.Value);
                        }
                        break;
                    case "Attenuation":
                        // Parsed with the en-US culture, so a decimal point is expected no matter
                        // what culture the machine uses.
                        this.Attenuation = Convert.ToDecimal(att.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "Enable":
                        this.Enable = Convert.ToByte(att.Value);
                        break;
                    case "XmlArrayIndex":
                        UInt32 tempVar = Convert.ToUInt32(att.Value);
                        break;
                    // Any attribute not handled above is kept verbatim, so fields this class does
                    // not know about survive a load and save cycle.
                    default:
                        this._UnknownAttributes.Add(att);
                        break;
                }
            }
            string objname;
            foreach (XElement node in rootNode.Elements())
            {
                objname = node.Name.LocalName;
                switch (objname)
                {
                    // Both element names load into the same LocationID. A load failure there
                    // returns false immediately and skips any remaining elements.
                    case "LocationID_LocationID":
                    case "LocationID":
                        status = this.LocationID.FromXml(node);
                        if (!status)
                        {
                            return status;
                        }
                        break;
                    default:
                        this._UnknownNodes.Add(node);
                        break;
                }
            }
            // When notifications were suppressed, they are restored and a single "Zone" change is
            // raised after all fields have been loaded.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Zone");
            }
            return status;
        }
        /// <summary>
        /// Drops the preserved unknown XML here and in the LocationID, so the next ToXml writes
        /// only the known fields.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }
        /// <summary>
        /// Sets the flag on the nested LocationID too, so the whole object goes quiet or noisy
        /// together.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        // protected methods
        protected bool IsValidID(uint id)
        {
            bool status = true;
            if (id < 0 || id > uint.MaxValue)
            {
                status = false;
            }
            else if (((id % 1) != 0) && (id != uint.MaxValue))
            {
                status = false;
            }
            return status;
        }
        protected bool IsValidModelID(uint modelid)
        {
            bool status = true;
            if (modelid < 0 || modelid > 4000000000U)
            {
                status = false;
            }
            else if (((modelid % 1) != 0) && (modelid != 4000000000U))
            {
                status = false;
            }
            return status;
        }
        protected bool IsValidAttenuation(decimal attenuation)
        {
            bool status = true;
            // The check works in thousandths: the value times 1000 must lie between -12000 and
            // 12000 and be a multiple of 500. For example, 2.5 gives 2500, which is valid, and 2.7
            // gives 2700, which is not. Convert.ToInt64 rounds, so 2.5001 gives 2500 and passes.
            if (Convert.ToInt64(attenuation * 1000) < Convert.ToInt64((decimal)(-12000000) / 1000) || Convert.ToInt64(attenuation * 1000) > Convert.ToInt64((decimal)(12000000) / 1000))
            {
                status = false;
            }
            else if (((Convert.ToInt64(attenuation * 1000) % Convert.ToInt64((decimal)(500000) / 1000)) != 0) && (attenuation != ((decimal)(12000) / 1000)))
            {
                status = false;
            }
            return status;
        }
        protected bool IsValidEnable(byte enable)
        {
            bool status = true;
            if (enable < 0 || enable > 2)
            {
                status = false;
            }
            else if (((enable % 1) != 0) && (enable != 2))
            {
                status = false;
            }
            return status;
        }

        // public methods
        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);
        }

        // virtual methods
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // The default zone has no children, so any address deeper than its own path resolves
            // to null. SetLocalObjectToChild likewise returns false.
            return null;
        }
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        #region IRRoomRObj Members

        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only while _SendNotification is true and someone has subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion Events

        public EEditMode EditMode { get; set; }

        public bool CanEditRuntime { get; set; }

        public bool AllowSendingCommands { get; set; }

        public string GroupName { get; set; }

        public uint GroupID { get; set; }

        public ICommandConsumer CommandConsumer { get; set; }

        #endregion IRRoomRObj Members

        #endregion Methods

        #region Extended Members

        /// <summary>
        /// Turns on command sending and subscribes the command handler. Dispose removes that
        /// subscription.
        /// </summary>
        public void ExtInitializer()
        {
            AllowSendingCommands = true;
            this.PropertyChanged += new PropertyChangedEventHandler(Zone_PropertyChanged);
        }

        /// <summary>
        /// Sends a command to CommandConsumer only when sending is allowed, EditMode is MacroRecord
        /// or Runtime, and a consumer is set. An Enable change sends Enable, Attenuation or Attn
        /// sends Attenuation, and "Zone" sends both. Changes to ID or ModelID send nothing.
        /// </summary>
        void Zone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        CZone zone = sender as CZone;
                        if (zone != null)
                        {
                            switch (e.PropertyName)
                            {
                                case "Enable":
                                    {
                                        CommandConsumer.SendCommand(ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, zone.LocationID, CZone.Enable_PropertyID, Constants.EDataType.UInt_8, zone.Enable));
                                    }
                                    break;
                                case "Attenuation":
                                case "Attn":
                                    {
                                        CommandConsumer.SendCommand(ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, zone.LocationID, CZone.Attenuation_PropertyID, Constants.EDataType.Decimal, zone.Attenuation));
                                    }
                                    break;
                                // Raised after a bulk load from a payload or XML. Both values are
                                // sent because either of them may have changed.
                                case "Zone":
                                    {
                                        CommandConsumer.SendCommand(ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, zone.LocationID, CZone.Enable_PropertyID, Constants.EDataType.UInt_8, zone.Enable));
                                        CommandConsumer.SendCommand(ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, zone.LocationID, CZone.Attenuation_PropertyID, Constants.EDataType.Decimal, zone.Attenuation));
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads and writes the same attenuation field as Attenuation, but the setter skips
        /// clamping, validation and PropertyChanged, so setting Attn by itself sends no command.
        /// </summary>
        [DisplayName("Attn")]
        public decimal Attn
        {
            get { return _Zone.Attenuation; }
            set { _Zone.Attenuation = value; }
        }
        public static decimal Attn_Max
        {
            get { return ((decimal)(12000) / 1000); }
        }
        public static decimal Attn_Min
        {
            get { return ((decimal)(-12000) / 1000); }
        }
        public static decimal Attn_Default
        {
            get { return ((decimal)(0) / 1000); }
        }
        public static decimal Attn_Increment
        {
            get { return ((decimal)(500) / 1000); }
        }
        public static byte Attn_Precision
        {
            get { return 1; }
        }
        public static bool Attn_ReadOnly
        {
            get { return false; }
        }
        public static uint Attn_ArrayCount
        {
            get { return 0; }
        }
        public static string Attn_Description
        {
            get { return "Attenuation"; }
        }
        public static uint Attn_PropertyID
        {
            get { return 66359; }
        }

        #region IRFacelplateObj Members


        /// <summary>
        /// Gets or sets the Payload object for synchronizing the 
        /// object data to the type below because of a change local or remotely.
        /// </summary>
        /// <value>The payload holding the object data.</value>
        public C1Packet.SPayload Payload
        {
            // Each read serializes the current state into a new payload. Its success flag is
            // discarded.
            get
            {
                C1Packet.SPayload pyld = new C1Packet.SPayload();
                this.GetPayloadData(out pyld);
                return pyld;
            }
            set
            {
                // Loads with isCopy false and notifications on, so ID, ModelID and LocationID are
                // replaced and each setter raises its own change.
                SetPayloadData(value);
            }
        }

        /// <summary>
        /// Gets the data type of the feedback object.
        /// </summary>
        /// <value>The DataType enum containing the data type of the feedback object.</value>
        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.Zone; }
        }

        /// <summary>
        /// Gets or sets the channel name.
        /// </summary>
        /// <value>The name of the channel.</value>
        public string ChannelName
        {
            get { return String.Empty; }
            set { }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Removes the handler that ExtInitializer added, which stops this zone from sending
        /// commands on later property changes.
        /// </summary>
        public void Dispose()
        {
            this.PropertyChanged -= new PropertyChangedEventHandler(Zone_PropertyChanged);
        }

        #endregion
        #endregion Extended Members
    }

}
