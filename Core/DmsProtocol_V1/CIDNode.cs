/*
 * Holds one node of a location path, an object ID paired with a type, and converts it to and from
 * an 8-byte binary payload of type 1057 and an XML element. CIDList builds its location paths as
 * arrays of these nodes, tagging its own node with type 1072, and matches paths node by node
 * through Equals, which compares both fields. Property setters clamp and validate before storing,
 * and raise change events gated by _SendNotification. The payload and XML loaders can close that
 * gate so a bulk load raises a single "IDNode" event at the end. XML attributes and elements the
 * loader does not recognise are kept, and ToXml writes them back so they survive a round trip.
 */
using PelreTix;
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

#endregion

namespace DmsProtocol_V1
{
    public class CIDNode : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the two uint fields back to back. GetPayloadData
        /// writes them in the same order, ObjectID at bytes 0-3 and Type at bytes 4-7.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SIDNode
        {
            public uint ObjectID;//ObjectID Default: 0
            public uint Type;//ObjectType Default: 0
        }

        #region Fields

        private SIDNode _IDNode = new SIDNode();

        /// <summary>
        /// Attributes and child elements that FromXml did not recognise. ToXml appends them again
        /// so foreign content is preserved.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate checked by the setters and by OnPropertyChanged. The loaders clear it while they
        /// work and set it back to true afterwards.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Properties

        /// <summary>The object's index among its siblings: its ObjectID.</summary>
        public uint ObjectIndex
        {
            get => ObjectID;
            set => ObjectID = value;
        }

        public uint ObjectID
        {
            get => _IDNode.ObjectID;
            set
            {
                // The clamp-and-validate block is skipped when the value is unchanged, but the
                // change event below is still raised. ObjectID_Min is 0 and ObjectID_Max is
                // uint.MaxValue, so the clamps can never alter a uint here.
                if (value != _IDNode.ObjectID)
                {
                    uint temp = value;

                    if (temp > ObjectID_Max)
                    {
                        temp = ObjectID_Max;
                    }

                    if (temp < ObjectID_Min)
                    {
                        temp = ObjectID_Min;
                    }

                    if (IsValidObjectID(temp))
                    {
                        _IDNode.ObjectID = temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ObjectID");
                }
            }
        }

        public uint Type
        {
            get => _IDNode.Type;
            set
            {
                // Unlike ObjectID, Type has a real ceiling. Setting 700000 is clamped to 655350,
                // which IsValidType accepts because it equals Type_Max, so 655350 is stored.
                if (value != _IDNode.Type)
                {
                    uint temp = value;

                    if (temp > Type_Max)
                    {
                        temp = Type_Max;
                    }

                    if (temp < Type_Min)
                    {
                        temp = Type_Min;
                    }

                    if (IsValidType(temp))
                    {
                        _IDNode.Type = temp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// Min, Max and Increment drive the setter clamps and the validators below. The other
        /// static members only describe the property.
        /// </summary>
        public static uint ObjectID_Max => uint.MaxValue;

        public static uint ObjectID_Min => 0;

        public static uint ObjectID_Default => 0;

        public static uint ObjectID_Increment => 1;
        
        public static byte ObjectID_Precision => 1;
        
        public static bool ObjectID_ReadOnly => false;
        
        public static uint ObjectID_ArrayCount => 0;
        
        public static string ObjectID_Description => "ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things.";
        
        public static uint ObjectID_PropertyID => 143;

        public static uint Type_Max => 655350;

        public static uint Type_Min => 0;

        public static uint Type_Default => 0;

        public static uint Type_Increment => 1;
        
        public static byte Type_Precision => 1;
        
        public static bool Type_ReadOnly => false;
        
        public static uint Type_ArrayCount => 0;
        
        public static string Type_Description => "Type will store the type of an object.";
        
        public static uint Type_PropertyID => 146;
        #endregion

        #region Constructors/Destructors

        public CIDNode()
        {
            SetDefaultValues();
        }

        public CIDNode(CIDNode idnode)
        {
            SetDefaultValues();
            SetValues(idnode);
        }

        /// <summary>
        /// Every constructor applies defaults first, so a payload of the wrong type leaves the node
        /// at ObjectID 0 and Type 0.
        /// </summary>
        public CIDNode(C1Packet.SPayload payload)
        {
            SetDefaultValues();
            SetPayloadData(payload);
        }

        public CIDNode(byte[] data)
        {
            SetDefaultValues();
            uint offset = 0;
            // The byte array is parsed from offset 0 as a header plus payload before being
            // applied.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
            SetPayloadData(payload);
        }

        ~CIDNode()
        {
        }

        #endregion

        #region Methods/Functions

        public virtual void SetDefaultValues()
        {
            // Assigned through the properties, so each assignment raises its change event while
            // notifications are on.
            ObjectID = 0;
            Type = 0;
        }

        #region Get/Set

        public void SetValues(CIDNode idnode)
        {
            ObjectID = idnode.ObjectID;
            Type = idnode.Type;
        }

        public override bool Equals(object other)
        {
            // Two nodes are equal only when both ObjectID and Type match. CIDList relies on this
            // when comparing location paths node by node.
            return other is CIDNode
                   && _IDNode.ObjectID == ((CIDNode)other)._IDNode.ObjectID
                   && _IDNode.Type == ((CIDNode)other)._IDNode.Type;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region IRRoomObj

        public virtual bool IsValid()
        {
            // Returns true when either field passes its range check.
            return IsValidObjectID(_IDNode.ObjectID) || IsValidType(_IDNode.Type);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // SetPayloadData requires the same type, 1057, when reading the payload back.
            C1Packet.InitPayload(out payload, 1057, 10);

            try
            {
                uint offset = 0;

                uint payloadSize = 8;

                payload.Payload = new byte[payloadSize];
                BitConverter.GetBytes(_IDNode.ObjectID).CopyTo(payload.Payload, offset);
                offset += 4;
                BitConverter.GetBytes(_IDNode.Type).CopyTo(payload.Payload, offset);
                offset += 4;

                // Called after the 8-byte body is filled, so the header length reflects it.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // A payload of any other type is rejected without touching the fields.
            if (payload.Header.PayloadType == 1057)
            {
                try
                {

                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    uint offset = 0;

                    // Fields are read in the same order GetPayloadData writes them. A body shorter
                    // than 8 bytes makes BitConverter throw, and with 4 to 7 bytes ObjectID is
                    // already updated before the Type read fails.
                    ObjectID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;

                    Type = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;

                    if (sendNotifications == false)
                    {
                        // One summary "IDNode" event replaces the per-field events that were
                        // suppressed during the load.
                        _SendNotification = true;
                        OnPropertyChanged("IDNode");
                    }
                }
                catch
                {
                    success = false;

                    if (sendNotifications == false)
                    {
                        // Reopens the gate on failure so later property changes still notify. No
                        // summary event is raised in this case.
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;

            try
            {
                // With name "Parent" the element is called "Parent_IDNode". With the default empty
                // name it is just "IDNode".
                XElement idNodeNode = new XElement((name == "" ? "IDNode" : name + "_" + "IDNode"));
                idNodeNode.SetAttributeValue("XmlArrayIndex", index);
                idNodeNode.SetAttributeValue("ObjectID", _IDNode.ObjectID);
                idNodeNode.SetAttributeValue("Type", _IDNode.Type);

                //Add Remaining Located Unknown Attributes
                foreach (XAttribute attr in _UnknownAttributes)
                {
                    // These names never clash with the three attributes written above, because
                    // FromXml keeps ObjectID, Type and XmlArrayIndex out of this list.
                    idNodeNode.SetAttributeValue(attr.Name, attr.Value);
                }

                //Add Remaining Located Unknown Elements
                foreach (XElement element in _UnknownNodes)
                {
                    idNodeNode.Add(element);
                }

                rootNode.Add(idNodeNode);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Cleared first so that loading twice into one object does not pile up stale unknown
            // content.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (sendNotifications == false)
            {
                _SendNotification = false;
            }

            foreach (XAttribute attr in rootNode.Attributes())
            {
                string attrName = attr.Name.LocalName;
                switch (attrName)
                {
                    case "ObjectID":
                        ObjectID = Convert.ToUInt32(attr.Value);
                        break;
                    case "Type":
                        Type = Convert.ToUInt32(attr.Value);
                        break;
                    // The parsed index is thrown away. A non-numeric value still throws out of
                    // FromXml, just as a bad ObjectID or Type would.
                    case "XmlArrayIndex":
                        //Do nothing
                        Convert.ToUInt32(attr.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attr);
                        break;
                }
            }

            foreach (var node in rootNode.Elements())
            {
                // Every child element is kept as unknown content. Non-element nodes are skipped.
                string nodeName = node.Name.LocalName;
                switch (nodeName)
                {
                    default:
                        // The cast always succeeds because Elements() yields only XElement
                        // instances.
                        _UnknownNodes.Add(node as XElement);
                        break;
                }
            }

            if (sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("IDNode");
            }

            return success;
        }

        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Only this node's gate changes. CIDNode holds no child objects to forward it to,
            // unlike CIDList, which also passes it to its LocationID.
            _SendNotification = send;

        }

        #endregion

        #region Validators

        /// <summary>
        /// A value fails when it lies outside Min..Max or is not on an Increment step from Min, and
        /// Max is accepted even when off-step. With Min 0, Max uint.MaxValue and Increment 1, every
        /// uint passes.
        /// </summary>
        protected bool IsValidObjectID(uint objectid)
        {
            bool result = true;

            if (objectid < ObjectID_Min || objectid > ObjectID_Max)
            {
                result = false;
            }
            else if (((objectid - ObjectID_Min) % ObjectID_Increment != 0) && (objectid != ObjectID_Max))
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Same rule for Type: 655351 fails the range test, while every value from 0 through 655350
        /// passes.
        /// </summary>
        protected bool IsValidType(uint type)
        {
            bool result = true;

            if (type < Type_Min || type > Type_Max)
            {
                result = false;
            }
            else if (((type - Type_Min) % Type_Increment != 0) && (type != Type_Max))
            {
                result = false;
            }

            return result;
        }

        #endregion

        #region Extra Methods
        #region Virtual Methods
        #endregion

        #endregion

        #endregion

        #region INotifyPropertyChanged Implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // An event fires only when a handler is attached and the gate is open. Because of
            // that, the setters' own _SendNotification checks repeat this condition.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
