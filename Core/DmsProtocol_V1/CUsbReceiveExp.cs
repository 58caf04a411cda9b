/*
 * A USB receive channel type that adds a wrapped binary form, a wrapped XML form, location-path
 * addressing and command forwarding on top of CUsbReceive. Its binary payload carries the whole
 * serialized base payload as its body, and its XML element holds the base element as a child while
 * keeping attributes and elements it does not recognise. Object lookups match a location path
 * against this object's own path or its room address, and hand longer paths to children.
 * Non-default constructors load values first and then call ExtInitializer, which attaches the
 * handlers that Dispose later detaches. While recording macros or at runtime, gain and mute
 * changes become commands for CommandConsumer.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Xml.Linq;
using System.ComponentModel;
using static DmsProtocol_V1.Constants;

namespace DmsProtocol_V1
{
    [DisplayName("Usb Receive")]
    [RmrTypeMap(typeof(CUsbReceiveExp))]
    public class CUsbReceiveExp : CUsbReceive, IRRoomRObj, IWPropertyChannel, IRRoutableChannel
    {
        /// <summary>
        /// Default constructor for CUsbReceiveExp class
        /// </summary>
        public CUsbReceiveExp() { SetDefaultValues(); }
        /// <summary>
        /// Copies the other instance's values before ExtInitializer runs, because the meter and
        /// presence objects created there take LocationID at construction and would otherwise be
        /// bound to the default location.
        /// </summary>
        public CUsbReceiveExp(CUsbReceiveExp usbreceiveexp) : this()
        {
            SetValues(usbreceiveexp);
            ExtInitializer();
        }
        /// <summary>
        /// If the payload has the wrong type or fails to parse, SetPayloadData returns false and
        /// the constructor ignores that, so the object keeps its default values.
        /// </summary>
        public CUsbReceiveExp(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
            ExtInitializer();
        }
        /// <summary>
        /// Parsing starts at index 0, so data must begin with a complete payload; it is then
        /// unwrapped exactly as in the payload constructor.
        /// </summary>
        public CUsbReceiveExp(byte[] data) : this()
        {
            UInt32 idx = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref idx);
            SetPayloadData(payload);
            ExtInitializer();
        }
        ~CUsbReceiveExp() { }

        #region IRObject methods

        /// <summary>
        /// Each constructor reaches this through this(), and it adds nothing to the base defaults.
        /// </summary>
        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
        }

        public void SetValues(CUsbReceiveExp usbreceiveexp)
        {
            base.SetValues(usbreceiveexp);
        }

        /// <summary>
        /// Requires the other object to be a CUsbReceiveExp as well, so a plain CUsbReceive holding
        /// the same data compares unequal when this instance is the receiver. The hash is left to
        /// the base so equal objects still hash alike.
        /// </summary>
        public override bool Equals(Object other)
        {
            return ((other is CUsbReceiveExp) && (base.Equals(other)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool IsValid()
        {
            return base.IsValid();
        }

        /// <summary>
        /// Builds an outer payload of type UsbReceiveExp whose body is the serialized base payload.
        /// The buffer is sized from the inner header's PayloadLength, the inner bytes are copied in
        /// at offset 0, and CalculatePayloadLength then updates the outer header to match. Any
        /// exception makes the method return false, leaving payload only partly filled.
        /// </summary>
        public override bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.UsbReceiveExp, 10);
            try
            {
                C1Packet.SPayload idPayload;
                base.GetPayloadData(out idPayload);
                UInt32 offset = 0;
                UInt32 size = idPayload.Header.PayloadLength;
                payload.Payload = new Byte[size];
                C1Packet.PayloadToByteArray(idPayload).CopyTo(payload.Payload, offset);
                offset += idPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Returns false and changes nothing when the type is not UsbReceiveExp. Otherwise it reads
        /// the inner payload from the start of the body and hands it to the base. An exception
        /// during unwrapping or in the base call also yields false.
        /// </summary>
        public override bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.UsbReceiveExp)
            {
                try
                {
                    UInt32 offset = 0;
                    C1Packet.SPayload idPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    base.SetPayloadData(idPayload, isCopy, sendNotifications);
                }
                catch
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// With addNode set, appends a node for this object (its ID and a fixed type) to the parent
        /// path. For example, a two-node parent path becomes three nodes with this object last.
        /// TotalSize is recomputed by serializing LocationID, so it matches the new node count.
        /// </summary>
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                var locNode = new CIDNode();
                locNode.ObjectID = this.ID;
                locNode.Type = 1144u;
                CIDNode[] pNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    pNodes[i] = nodes[i];
                }
                pNodes[pNodes.Length - 1] = locNode;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = pNodes;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;

            }

            // Passes false so the base does not append a node a second time. Either way the base
            // receives the current LocationID path, so when addNode is false the nodes argument is
            // not used.
            base.SetLocationNodes(LocationID.IDNode, false);
        }

        /// <summary>
        /// Resolves a location by path prefix. With own path [A,B], the query [A,B] returns this,
        /// [A,B,C] goes to the child lookup, and [A,X] or the shorter [A] returns null. A non-empty
        /// room address that matches the query exactly also resolves to this.
        /// </summary>
        public override Object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this channel too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            Object ret = null;
            var myLocId = LocationID;
            // Requiring the query to be at least as long as this object's path keeps
            // locationid.IDNode[i] in range inside the loop.
            if (myLocId.IDNode.Length <= locationid.IDNode.Length)
            {
                // locationid may point to current object or one of its children
                bool isLeaf = true;
                for (UInt16 i = 0; i < myLocId.IDNode.Length; i++)
                {
                    if (!myLocId.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isLeaf = false;
                        break;
                    }
                }
                if (isLeaf)
                {
                    if (locationid.IDNode.Length > myLocId.IDNode.Length)
                    {
                        ret = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        ret = this;
                    }
                }
            }
            return ret;
        }

        public override bool SetLocalObject(CLocationID locationid, Object obj)
        {
            // A room-address match is rewritten to this object's own location, so it follows the
            // same path as a direct address and lands in the self branch.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool ret = false;
            var myLocId = LocationID;
            if (myLocId.IDNode.Length <= locationid.IDNode.Length)
            {
                // locationid may point to current object or one of its children
                bool isLeaf = true;
                for (UInt16 i = 0; i < myLocId.IDNode.Length; i++)
                {
                    // Uses the static object.Equals, which tolerates null nodes, whereas
                    // GetLocalObject calls Equals on the node itself.
                    if (!Equals(myLocId.IDNode[i], locationid.IDNode[i]))
                    {
                        isLeaf = false;
                        break;
                    }
                }
                if (isLeaf)
                {
                    if (locationid.IDNode.Length > myLocId.IDNode.Length)
                    {
                        ret = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CUsbReceiveExp)
                    {
                        SetValues(obj as CUsbReceiveExp);
                        ret = true;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Get value from object
        /// </summary>
        /// <param name="locationid">Location of object/child of object value to get</param>
        /// <param name="propertyid">PropertyID of object value to get</param>
        /// <returns>Value of corresponding property</returns>
        public override Object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            Object ret = null;
            // The location must resolve to a CUsbReceiveExp, either this object or a child of that
            // type. Only then is the original location passed to the base, and an unresolved
            // location yields null.
            Object obj = GetLocalObject(locationid);
            if ((obj != null) && (obj is CUsbReceiveExp))
            {
                ret = base.GetValue(locationid, propertyid);
            }
            return ret;
        }

        /// <summary>
        /// Set value for object
        /// </summary>
        /// <param name="locationid">Location of object to set value of</param>
        /// <param name="propertyid">PropertyID of object to set value of</param>
        /// <param name="value">Value to set to corresponding property</param>
        /// <returns>Indication of successful operation</returns>
        public override bool SetValue(CLocationID locationid, UInt32 propertyid, Object value)
        {
            bool ret = false;
            // Uses the same resolution gate as GetValue, and nothing is written when the location
            // does not resolve to a CUsbReceiveExp.
            Object obj = GetLocalObject(locationid);
            if ((obj != null) && (obj is CUsbReceiveExp))
            {
                ret = base.SetValue(locationid, propertyid, value);
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Create the XElement hierarchy for the object.
        /// </summary>
        /// <param name="rootNode">Root for creating the element hierarchy.</param>
        /// <param name="name">Name of object.</param>
        /// <param name="index">Array index of object.</param>
        /// <returns>Indication of success of serialization.</returns>
        public override bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool ret = true;
            try
            {
                // An empty name gives the element name "UsbReceiveExp", and a name "In" gives
                // "In_UsbReceiveExp". The base writes its content inside this element. If the base
                // fails, the method returns early and nothing is added to rootNode.
                XElement element = new XElement(name == "" ? "UsbReceiveExp" : name + "_UsbReceiveExp");
                element.SetAttributeValue("XmlArrayIndex", index);
                ret = base.ToXml(ref element, "");
                if (!ret) { return ret; }
                // Writes back the attributes and elements that FromXml could not recognise, so
                // unknown data survives a read-write round trip.
                foreach (var attribute in this._UnknownAttributes)
                {
                    element.SetAttributeValue(attribute.Name, attribute.Value);
                }
                foreach (var node in this._UnknownNodes)
                {
                    element.Add(node);
                }
                rootNode.Add(element);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Parse XElement nodes representing the object.
        /// </summary>
        /// <param name="rootNode">XElement node representing the object.</param>
        /// <param name="name">Name of object.</param>
        /// <param name="isCopy">Indication if data parsed is a copy.</param>
        /// <param name="sendNotifications">Indication that INotifyPropertyChanged notifications should be made.</param>
        /// <returns>Indication of success of deserialization.</returns>
        public override bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // Both lists are cleared first so that parsing the same object again does not collect
            // duplicates.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "XmlArrayIndex":
                        // XmlArrayIndex is consumed here, so it is not stored among the unknown
                        // attributes. Because this method has no try block, a non-numeric value
                        // makes Convert.ToUInt32 throw out of FromXml.
                        UInt32 index = Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    // Only a child element named exactly "UsbReceive" is parsed by the base. If
                    // that parse fails, the method returns at once and later child elements are
                    // neither parsed nor preserved.
                    case "UsbReceive":
                        ret = base.FromXml(node, "", isCopy, sendNotifications);
                        if (!ret) { return ret; }
                        break;
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            return ret;
        }
        #endregion IRObject methods
        #region IRRoomRObj methods
        public override void ClearExtraNodes()
        {
            // Drops the XML kept from the last FromXml, so the next ToXml writes only known data.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
        /// <summary>
        /// Left empty, so a call here does not change whether notifications are sent.
        /// </summary>
        public override void SetSendNotification(bool send = true) { }
        /// <summary>
        /// GetLocalObject and SetLocalObject call these forwarders for paths longer than this
        /// object's own.
        /// </summary>
        protected Object GetLocalObjectFromChild(CLocationID locationid)
        {
            return base.GetLocalObjectFromChild(locationid);
        }
        protected bool SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            return base.SetLocalObjectToChild(locationid, obj);
        }
        #endregion IRRoomRObj methods
        public CUsbReceiveExp(XElement UsbReceiveExpElement) : this()
        {
            // The helper rebuilds an object from the element using its ObjectType attribute, the
            // same attribute Serialize writes. If the result is not a CUsbReceiveExp, the as-cast
            // hands null to SetValues.
            SetValues(SerializeHelper.XElementToChannelHelper(UsbReceiveExpElement, (string)UsbReceiveExpElement.Attribute("ObjectType")) as CUsbReceiveExp);
            ExtInitializer();
        }
        /// <summary>
        /// Attaches the property-change handler, turns command sending on and clears the group
        /// name. It then creates an input meter starting at level -99 and an audio-presence object
        /// starting at 0, both bound to the current LocationID. Each call subscribes the handlers
        /// again, so a second call on the same instance would send every command twice.
        /// </summary>
        protected override void ExtInitializer()
        {
            PropertyChanged += CUsbReceiveExp_PropertyChanged;

            AllowSendingCommands = true;
            GroupName = string.Empty;

            InputMeter = new CMeter(LocationID, EMeterType.Usb, MeterManager) { Level = -99 };
            InputMeter.PropertyChanged += InputMeter_PropertyChanged;

            AudioPresence = new CAudioPresence(LocationID, MeterManager) { PresenceValue = 0 };
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }

        /// <summary>
        /// Forwards changes as commands only when sending is allowed, the edit mode is MacroRecord
        /// or Runtime, a CommandConsumer exists and the sender is a CUsbReceiveExp. Property names
        /// not listed below are ignored.
        /// </summary>
        private void CUsbReceiveExp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
            {
                if ((EditMode == EEditMode.MacroRecord) || (EditMode == EEditMode.Runtime))
                {
                    if (CommandConsumer != null)
                    {
                        // make sure the sender is a CUsbReceiveExp
                        if (sender is CUsbReceiveExp == false)
                        {
                            return;
                        }

                        IRCommand rCmd;
                        CUsbReceiveExp usbrx = sender as CUsbReceiveExp;
                        switch (e.PropertyName)
                        {
                            case "Gain":
                                {
                                    // Each command takes the sender's location but this object's
                                    // GroupID and GroupName. Gain limits travel as Decimal and
                                    // Mute as UInt_8.
                                    rCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, usbrx.LocationID, Gain_PropertyID, EDataType.Decimal, usbrx.Gain);
                                    CommandConsumer.SendCommand(rCmd);
                                }
                                break;
                            case "GainMin":
                                {
                                    rCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, usbrx.LocationID, GainMin_PropertyID, EDataType.Decimal, usbrx.GainMin);
                                    CommandConsumer.SendCommand(rCmd);
                                }
                                break;
                            case "GainMax":
                                {
                                    rCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, usbrx.LocationID, GainMax_PropertyID, EDataType.Decimal, usbrx.GainMax);
                                    CommandConsumer.SendCommand(rCmd);
                                }
                                break;
                            case "Mute":
                                {
                                    rCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, usbrx.LocationID, Mute_PropertyID, EDataType.UInt_8, usbrx.Mute);
                                    CommandConsumer.SendCommand(rCmd);
                                }
                                break;
                            // A change reported for the whole UsbReceive resends all four values
                            // in a fixed order: Gain, GainMin, GainMax, then Mute.
                            case "UsbReceive":
                                {
                                    rCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, usbrx.LocationID, Gain_PropertyID, EDataType.Decimal, usbrx.Gain);
                                    CommandConsumer.SendCommand(rCmd);
                                    rCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, usbrx.LocationID, GainMin_PropertyID, EDataType.Decimal, usbrx.GainMin);
                                    CommandConsumer.SendCommand(rCmd);
                                    rCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, usbrx.LocationID, GainMax_PropertyID, EDataType.Decimal, usbrx.GainMax);
                                    CommandConsumer.SendCommand(rCmd);
                                    rCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, usbrx.LocationID, Mute_PropertyID, EDataType.UInt_8, usbrx.Mute);
                                    CommandConsumer.SendCommand(rCmd);
                                }
                                break;
                        }
                        return;
                    }
                }
            }
        }

        #region IRRoutableChannel Implementation

        /// <summary>
        /// Identifies this channel to routing code as an XUsbRx endpoint.
        /// </summary>
        public override ERoutableType RoutableType { get { return ERoutableType.XUsbRx; } }

        #endregion IRRoutableChannel Implementation

        /// <summary>
        /// Dispose of the object and release event handlers.
        /// </summary>
        public override void Dispose()
        {
            // Detaches the three handlers that ExtInitializer attached.
            PropertyChanged -= CUsbReceiveExp_PropertyChanged;
            AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
            InputMeter.PropertyChanged -= InputMeter_PropertyChanged;
        }
        /// <summary>
        /// Type of Object, this property is used to check if the object can be assinged to an instance 
        /// depending on version of Rmr
        /// </summary>
        public override EDataType DataType { get { return EDataType.UsbReceiveExp; } }

        /// <summary>
        /// This method returns a serialized XML element containing the data of this instance
        /// </summary>
        public override XElement Serialize()
        {
            // Wraps the helper's output in an RmRObj element that carries the type name and an
            // ObjectType attribute. The XElement constructor reads that attribute back to rebuild
            // the object.
            var arObjectElement = new XElement("RmRObj", new XAttribute("RmRType", "CUsbReceiveExp"), new XAttribute("ObjectType", "DmsProtocol_V1.CUsbReceiveExp"));
            arObjectElement.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return arObjectElement;
        }
    }
}
