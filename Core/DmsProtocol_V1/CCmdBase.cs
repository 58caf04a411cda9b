/*
 * Turns each command object into an XML element and back by reflection, and wraps that element in
 * a packet. ToXml walks every public readable and writable non-indexed property. Simple values
 * become attributes, CLocationID values write themselves, and anything else goes through
 * ObjectToElement, which tags each element with its runtime type name so ElementToObject can
 * rebuild it. FromXml reverses that mapping, puts whatever it cannot match into the two unknown
 * lists for the next ToXml, and normally raises one PropertyChanged. GetPacketData sends the ToXml
 * output as a UTF-8 payload, and SetPacketData checks the payload type before passing the parsed
 * text to FromXml.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using C1Logger;
using PelreTix;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Shared part of the model's commands (CSetValueCmd, CMeterCmd, the filter commands ...): the
    /// status a device sends back (SuccessStatus, Message, Boomeranged), the XML form that
    /// ToXml/FromXml write and read, and the packet form, whose payload is that XML as UTF-8.
    /// Each command only adds its own properties and its payload type. Values are written as
    /// attributes, CLocationID and model objects as child elements; unknown attributes and
    /// elements are kept and written back.
    /// </summary>
    public abstract class CCmdBase : ICmd, IRCommand, INotifyPropertyChanged
    {
        /// <summary>
        /// FromXml fills these with the elements and attributes it could not map to a property, and
        /// the next ToXml writes them back unchanged, so fields this class does not know survive a
        /// read-write round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public abstract Constants.EPayloadType PayloadType { get; }

        public bool SuccessStatus { get; set; } = true;
        public string Message { get; set; } = "";
        /// <summary>
        /// True when the command came back from the device as the echo of one the program sent.
        /// </summary>
        public bool Boomeranged { get; set; }

        public virtual void SetDefaultValues()
        {
            SuccessStatus = true;
            Message = "";
            Boomeranged = false;
        }

        public virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Level at which the logger writes this command: meters and heartbeats come several times a
        /// second, so they are written only at the most detailed level.
        /// </summary>
        public virtual ELogLevels CommandToDebugLogLevel()
        {
            return ELogLevels.Command;
        }

        /// <summary>
        /// Includes SuccessStatus, Message and Boomeranged, plus every settable property a subclass
        /// adds, including aliases such as RoomLocationID; PayloadType is get-only, so it is left
        /// out and never written as an attribute.
        /// </summary>
        private IEnumerable<PropertyInfo> DataProperties()
        {
            return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);
        }

        /// <summary>
        /// Types stored as a single attribute, e.g. uint, bool, enums, string and decimal;
        /// DateTime, Nullable types and arrays are not simple, so they go through child elements
        /// instead.
        /// </summary>
        private static bool IsSimple(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal);
        }

        private static string SimpleToString(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object SimpleFromString(Type t, string text)
        {
            // Enum.Parse accepts a member name or its number; text that fails to parse throws, and
            // SetPacketData turns that into false.
            if (t.IsEnum) { return Enum.Parse(t, text); }
            return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
        }

        private static XElement ObjectToElement(string name, object value)
        {
            XElement node = new XElement(name);
            // A null value gives an element with no Type attribute, and ElementToObject reads that
            // back as null.
            if (value == null)
            {
                return node;
            }
            Type t = value.GetType();
            node.SetAttributeValue("Type", t.FullName);
            // byte[] is tested before the array branch, so the bytes go out as one Base64 string
            // rather than one Item element per byte.
            if (value is byte[] bytes)
            {
                node.Value = Convert.ToBase64String(bytes);
            }
            else if (IsSimple(t))
            {
                node.SetAttributeValue("Value", SimpleToString(value));
            }
            else if (value is IRRoomRObj obj)
            {
                // The model object's ToXml needs a parent to add into; its output is moved under
                // node and the Holder itself is dropped.
                XElement holder = new XElement("Holder");
                obj.ToXml(ref holder);
                node.Add(holder.Elements());
            }
            else if (value is IROblaLixObj other)
            {
                XElement holder = new XElement("Holder");
                other.ToXml(ref holder);
                node.Add(holder.Elements());
            }
            else if (t.IsArray)
            {
                foreach (object item in (Array)value)
                {
                    node.Add(ObjectToElement("Item", item));
                }
            }
            return node;
        }

        private static object ElementToObject(XElement node, Type declared, ref bool ok)
        {
            string typeName = (string)node.Attribute("Type");
            // The type name is looked up in this assembly first, then by Type.GetType; a name that
            // neither lookup knows gives null for the property.
            Type t = typeName != null ? (typeof(CCmdBase).Assembly.GetType(typeName) ?? Type.GetType(typeName)) : null;
            if (t == null)
            {
                return null;
            }
            if (t == typeof(byte[]))
            {
                return Convert.FromBase64String(node.Value);
            }
            if (IsSimple(t))
            {
                return SimpleFromString(t, (string)node.Attribute("Value"));
            }
            if (t.IsArray)
            {
                XElement[] items = node.Elements("Item").ToArray();
                Array array = Array.CreateInstance(t.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    array.SetValue(ElementToObject(items[i], t.GetElementType(), ref ok), i);
                }
                return array;
            }
            object obj = Activator.CreateInstance(t);
            // Only the first child element is passed to the object's FromXml, and only the
            // IRRoomRObj result is folded into ok.
            XElement child = node.Elements().FirstOrDefault();
            if (child != null)
            {
                if (obj is IRRoomRObj roomObj) { ok &= roomObj.FromXml(child); }
                else if (obj is IROblaLixObj other) { other.FromXml(child); }
            }
            return obj;
        }

        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                // Drops the first letter of the class name: CClearFilterCmd becomes
                // ClearFilterCmd, or A_ClearFilterCmd when name is "A".
                string typeName = GetType().Name.Substring(1);
                XElement currNode = new XElement(name == "" ? typeName : name + "_" + typeName);
                currNode.SetAttributeValue("XmlArrayIndex", index);
                foreach (PropertyInfo p in DataProperties())
                {
                    object value = p.GetValue(this);
                    if (value == null)
                    {
                        continue;
                    }
                    if (IsSimple(p.PropertyType))
                    {
                        currNode.SetAttributeValue(p.Name, SimpleToString(value));
                    }
                    else if (value is CLocationID locationID)
                    {
                        retVal &= locationID.ToXml(ref currNode, p.Name);
                    }
                    else
                    {
                        currNode.Add(ObjectToElement(p.Name, value));
                    }
                }
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    currNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                // XContainer.Add copies an element that already has a parent, so the stored nodes
                // stay as they are for later calls.
                foreach (XElement node in _UnknownNodes)
                {
                    currNode.Add(node);
                }
                // The element is added only after every property has been written, so an exception
                // leaves rootNode without a partial element.
                rootNode.Add(currNode);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // Cleared first, so reading into the same object twice does not keep leftovers from
            // the previous document.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            Dictionary<string, PropertyInfo> props = DataProperties().ToDictionary(p => p.Name);
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                string key = attrib.Name.LocalName;
                if (key == "XmlArrayIndex")
                {
                    continue;
                }
                if (props.TryGetValue(key, out PropertyInfo p) && IsSimple(p.PropertyType))
                {
                    p.SetValue(this, SimpleFromString(p.PropertyType, attrib.Value));
                }
                else
                {
                    _UnknownAttributes.Add(attrib);
                }
            }
            foreach (XElement node in rootNode.Elements())
            {
                string key = node.Name.LocalName;
                // Maps a location element back to its property: RoomLocationID_LocationID gives
                // RoomLocationID, while LocationID has no such suffix after position zero and
                // stays LocationID.
                int cut = key.LastIndexOf("_LocationID", StringComparison.Ordinal);
                string locationKey = cut > 0 ? key.Substring(0, cut) : key;
                if (props.TryGetValue(locationKey, out PropertyInfo lp) && lp.PropertyType == typeof(CLocationID))
                {
                    CLocationID locationID = new CLocationID();
                    retVal &= locationID.FromXml(node, "", isCopy);
                    lp.SetValue(this, locationID);
                }
                else if (props.TryGetValue(key, out PropertyInfo p))
                {
                    // Other known elements, such as byte arrays and model objects, are rebuilt
                    // from their Type attribute; a failed room-object read clears retVal.
                    p.SetValue(this, ElementToObject(node, p.PropertyType, ref retVal));
                }
                else
                {
                    _UnknownNodes.Add(node);
                }
            }
            if (sendNotifications)
            {
                // Raises one event named after the command type, e.g. "ClearFilterCmd", not one
                // event per property.
                OnPropertyChanged(GetType().Name.Substring(1));
            }
            return retVal;
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (ushort)PayloadType, 10);
            XElement root = new XElement("Root");
            ToXml(ref root);
            // Only the element that ToXml added is sent, without whitespace; the two length
            // calculations come after this because they depend on the payload.
            packet.Payload.Payload = Encoding.UTF8.GetBytes(root.Elements().First().ToString(SaveOptions.DisableFormatting));
            C1Packet.CalculatePayloadLength(ref packet.Payload);
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            if (packet.Payload.Header.PayloadType != (ushort)PayloadType || packet.Payload.Payload == null)
            {
                return false;
            }
            try
            {
                // FromXml throws its parse and conversion errors rather than returning them, so
                // this catch is what reports them as false.
                return FromXml(XElement.Parse(Encoding.UTF8.GetString(packet.Payload.Payload)));
            }
            catch
            {
                return false;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
