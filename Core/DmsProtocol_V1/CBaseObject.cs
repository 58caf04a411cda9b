/*
 * Gives every model object its shared machinery, all driven by reflection over the runtime type's
 * public properties. Children are the properties typed with IRRoomRObj or IROblaLixObj, or arrays
 * of those types. Device and room addresses are built top-down by appending one (DataType, ID)
 * node per level. An address is resolved by a depth-first search, and values are read or written
 * by matching a numeric ID to the static "xPropertyID" beside each property. The same property
 * walk drives deep copying and an XML round trip that keeps unrecognised attributes and nodes.
 */
using PelreTix;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Base of the model objects that callers handle in the DMS form (device properties, channels,
    /// groups): an ID (its ObjectIndex), its data type, a device address (LocationID, also read as
    /// StackLocationID) and a room address (RoomLocationID). Like the other model objects it looks
    /// up an addressed child, gets and sets a value by property ID (the static "xPropertyID" of the
    /// class), and writes itself as XML keeping unknown attributes and nodes. Its children are the
    /// public properties that hold CBaseObjects or arrays of them.
    /// </summary>
    public abstract class CBaseObject : IRRoomRObj, IRBaseObj, INotifyPropertyChanged, IDisposable
    {
        private uint _ID;
        /// <summary>
        /// Both address setters replace null with a new empty CLocationID, so the code here reads
        /// LocationID and RoomLocationID without null checks.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// Holds the attributes and nodes that FromXml could not map to a property. ToXml writes
        /// them back unchanged, so data this class does not understand survives a load and save.
        /// Both lists are cleared at the start of each FromXml and by ClearExtraNodes.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When this is false, OnPropertyChanged raises nothing. FromXml turns it off for a silent
        /// read, and SetSendNotification sets it on this object and its children.
        /// </summary>
        protected bool _SendNotification = true;

        protected CBaseObject()
        {
            // This virtual call runs from the base constructor, so an override sees the derived
            // class's field initializers already applied but no derived constructor body yet.
            SetDefaultValues();
        }

        /// <summary>
        /// PropertyByID finds this static member through FlattenHierarchy on every subclass, so
        /// property ID 154 reaches ID on any model object.
        /// </summary>
        public static uint IDPropertyID { get { return 154; } }

        public virtual uint ID
        {
            get { return _ID; }
            set { SetProperty(ref _ID, value); }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }

        /// <summary>
        /// Its numeric value becomes the node Type that SetLocationNodes appends for this object.
        /// </summary>
        public abstract Constants.EDataType DataType { get; }

        public virtual CLocationID LocationID
        {
            get { return _LocationID; }
            set { SetProperty(ref _LocationID, value ?? new CLocationID()); }
        }

        /// <summary>Device address; the object is reached on the stack by its LocationID.</summary>
        public CLocationID StackLocationID
        {
            // This is an alias of LocationID, skipped by ToXml and SetValues just like
            // ObjectIndex.
            get { return LocationID; }
            set { LocationID = value; }
        }

        public virtual CLocationID RoomLocationID
        {
            get { return _RoomLocationID; }
            set { SetProperty(ref _RoomLocationID, value ?? new CLocationID()); }
        }

        public virtual string ChannelName
        {
            // Reads the runtime type's "Name" property, or IChannel's, by reflection; a missing,
            // null or non-string Name gives the empty string.
            get { return GetObjectProperty("Name") as string ?? string.Empty; }
        }

        /// <summary>Sets a field and raises PropertyChanged when the value changed.</summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            // The default comparer compares strings by value, but compares arrays and classes
            // without an Equals override by reference, so assigning a new array with equal
            // contents still counts as a change and raises the event.
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;
            // CallerMemberName fills name with the calling property's name, e.g. "LocateTimeout";
            // the return value tells the caller whether anything changed.
            OnPropertyChanged(name);
            return true;
        }

        public virtual void SetDefaultValues()
        {
        }

        public virtual bool IsValid()
        {
            // The base accepts every object; subclasses override this to apply their own checks.
            return true;
        }

        #region Children and addresses

        private static bool IsChildType(Type type)
        {
            if (type.IsArray)
            {
                // An array type counts by its element type.
                type = type.GetElementType();
            }
            // CLocationID and CMeter are excluded even when they implement these interfaces, so
            // addresses get their own XML and copy handling and meters are never returned by
            // GetChildren.
            return (typeof(IRRoomRObj).IsAssignableFrom(type) || typeof(IROblaLixObj).IsAssignableFrom(type)) && type != typeof(CLocationID) && type != typeof(CMeter);
        }

        private static bool ChildToXml(object child, ref XElement node, string name, uint index)
        {
            // Dispatches by interface because children need not be CBaseObjects; a non-null value
            // that is not IRRoomRObj is cast to IROblaLixObj, which IsChildType implies for the
            // values passed here.
            return child is IRRoomRObj r ? r.ToXml(ref node, name, index) : ((IROblaLixObj)child).ToXml(ref node, name, index);
        }

        private static bool ChildFromXml(object child, XElement node, bool isCopy, bool sendNotifications)
        {
            // The child reads the node it is given directly, so the name argument is empty.
            return child is IRRoomRObj r ? r.FromXml(node, "", isCopy, sendNotifications) : ((IROblaLixObj)child).FromXml(node, "", isCopy, sendNotifications);
        }

        private IEnumerable<PropertyInfo> ChildProperties()
        {
            // Only readable, non-indexed public instance properties whose type passes IsChildType
            // count; a property with no public setter still counts here, even though ToXml and
            // FromXml skip it.
            return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.CanRead && IsChildType(p.PropertyType));
        }

        /// <summary>The model objects this object holds, directly or in arrays.</summary>
        public IEnumerable<object> GetChildren()
        {
            foreach (PropertyInfo property in ChildProperties())
            {
                object value = property.GetValue(this);
                // Arrays are flattened and null entries or null properties are dropped, so an
                // empty UsbReceives array yields nothing.
                if (value is Array array)
                {
                    foreach (object item in array)
                    {
                        if (item != null)
                        {
                            yield return item;
                        }
                    }
                }
                else if (value != null)
                {
                    yield return value;
                }
            }
        }

        /// <summary>Calls a method that the model classes share by name but not by interface.</summary>
        private static object Call(object target, string method, params object[] args)
        {
            // Matches only by name and argument count, taking the first public instance method
            // reflection lists. When the target has no such method this returns null, which
            // callers treat as "not found" or simply skip.
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
            return info?.Invoke(target, args);
        }

        private static CIDNode[] AddNode(CIDNode[] nodes, CIDNode node)
        {
            // Builds a new array one longer instead of editing the input, so a parent's array
            // handed to several siblings stays unchanged; e.g. [A, B] plus C gives [A, B, C].
            CIDNode[] list = new CIDNode[nodes.Length + 1];
            nodes.CopyTo(list, 0);
            list[list.Length - 1] = node;
            return list;
        }

        private static void SetNodes(CLocationID locationID, CIDNode[] nodes)
        {
            locationID.VersionNumber = 1;
            locationID.IDNode = nodes;
            // TotalSize is taken from the payload header only after IDNode is set, so it must be
            // recomputed whenever the nodes change; reversing these steps would store the size of
            // the old node list.
            locationID.GetPayloadData(out C1Packet.SPayload payload);
            locationID.TotalSize = payload.Header.PayloadLength;
        }

        /// <summary>
        /// Gives the object the device address of its parent plus its own node (type, ID), and its
        /// children their addresses below it.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // Example: a parent passes [D], and this object, with DataType value 5 and ID 3,
            // stores [D, (5,3)] and hands that list to each child, which appends its own node.
            // Pass addNode false only for a list that already ends with this object's own node.
            CIDNode[] mine = addNode ? AddNode(nodes, new CIDNode { Type = (uint)DataType, ObjectID = ID }) : nodes;
            SetNodes(LocationID, mine);
            foreach (object child in GetChildren())
            {
                // Children are reached through Call so that non-CBaseObject children with their
                // own SetLocationNodes get addressed too; each of them adds its own node.
                Call(child, "SetLocationNodes", mine, true);
            }
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            SetLocationNodes(nodes, addNode);
        }

        /// <summary>Same as SetLocationNodes for the room address.</summary>
        public virtual void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            CIDNode[] mine = addNode ? AddNode(nodes, new CIDNode { Type = (uint)DataType, ObjectID = ID }) : nodes;
            SetNodes(RoomLocationID, mine);
            // Unlike the device pass, only CBaseObject children are visited here, so other child
            // types get no room address from this method.
            foreach (CBaseObject child in GetChildren().OfType<CBaseObject>())
            {
                // A child that keeps one address (its room address is its LocationID: meters,
                // filters, zones ...) takes it from the device pass only.
                if (!ReferenceEquals(child.RoomLocationID, child.LocationID))
                {
                    child.SetRoomLocationNodes(mine, true);
                }
            }
        }

        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public bool SetObject(CLocationID locationid, object obj) { return SetLocalObject(locationid, obj); }

        /// <summary>This object when the address is its device or room address, else the child it names.</summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // A null address finds nothing.
            if (locationid == null)
            {
                return null;
            }
            // An empty IDNode is ignored, so an object that has not been addressed yet cannot
            // match. Both the device and the room address are tried, which lets GetRoomObject,
            // GetStackObject and GetObject all delegate here.
            if ((LocationID.IDNode.Length > 0 && LocationID.IDNodeEquals(locationid.IDNode))
                || (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)))
            {
                return this;
            }
            // This is a depth-first search in child order; the first child that answers with a
            // non-null result wins.
            foreach (object child in GetChildren())
            {
                object found = Call(child, "GetLocalObject", locationid);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // Copies only on an exact runtime-type match, and into the existing instance, so
            // references and PropertyChanged handlers held on the target stay valid. Because
            // SetValues copies them, the target also takes the source's ID and addresses.
            if (GetLocalObject(locationid) is CBaseObject target && obj is CBaseObject source && target.GetType() == source.GetType())
            {
                target.SetValues(source);
                return true;
            }
            return false;
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return LocationID.Equals(other);
        }

        #endregion

        #region Values by property ID and by name

        /// <summary>The property whose static "xPropertyID" (or "x_PropertyID") is the given ID.</summary>
        private PropertyInfo PropertyByID(uint propertyid)
        {
            Type type = GetType();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // For each public property, looks for a public static "xPropertyID" or
                // "x_PropertyID" on the runtime type or its bases; e.g. ID 258 on a device props
                // object matches LocateTimeoutPropertyID and returns LocateTimeout.
                PropertyInfo id = type.GetProperty(property.Name + "PropertyID", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                    ?? type.GetProperty(property.Name + "_PropertyID", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                // Convert.ToUInt32 lets the static ID be of any numeric type. The first matching
                // property wins, and every call rescans all properties.
                if (id != null && Convert.ToUInt32(id.GetValue(null), CultureInfo.InvariantCulture) == propertyid)
                {
                    return property;
                }
            }
            return null;
        }

        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            // The address is resolved here first; each special type below is handed the same
            // address and resolves it again in its own GetValue.
            object found = GetLocalObject(locationid);
            if (found is CBFZone zone)
            {
                // A beam zone (a child of the BMA 360 Dante microphone) reads its values itself.
                return zone.GetValue(locationid, propertyid);
            }
            if (found is CCameraProps camera)
            {
                // A device's camera props (no CBaseObject) read their values themselves.
                return camera.GetValue(locationid, propertyid);
            }
            if (found is CGPIOPin pin)
            {
                // So does a device's GPIO pin (no CBaseObject).
                return pin.GetValue(locationid, propertyid);
            }
            if (found is CCameraPreset preset)
            {
                // And a camera's preset (no CBaseObject).
                return preset.GetValue(locationid, propertyid);
            }
            if (found is CGPIOExpanderDeviceProps expander)
            {
                // And a unit's GPIO expander (no CBaseObject).
                return expander.GetValue(locationid, propertyid);
            }
            if (found is CD20DeviceProps d20)
            {
                // And a unit's D20 (no CBaseObject).
                return d20.GetValue(locationid, propertyid);
            }
            if (found is CUSBExpanderDeviceProps usb)
            {
                // And a unit's USB expander (no CBaseObject).
                return usb.GetValue(locationid, propertyid);
            }
            if (found is CBluetoothDeviceProps bt)
            {
                // And a unit's Bluetooth expander (no CBaseObject).
                return bt.GetValue(locationid, propertyid);
            }
            if (found is CBMA360DeviceProps bma360)
            {
                // And a unit's BMA 360 P-Link (no CBaseObject).
                return bma360.GetValue(locationid, propertyid);
            }
            if (found is CBMACTDeviceProps bmaCT)
            {
                // And a unit's BMA CT P-Link (no CBaseObject).
                return bmaCT.GetValue(locationid, propertyid);
            }
            // An unresolved address, a found object that is neither a listed type nor a
            // CBaseObject, or a property ID that no property declares all give null.
            CBaseObject target = found as CBaseObject;
            PropertyInfo property = target?.PropertyByID(propertyid);
            return property?.GetValue(target);
        }

        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            object found = GetLocalObject(locationid);
            if (found is CCameraProps camera)
            {
                // A device's camera props (no CBaseObject) write their values themselves.
                return camera.SetValue(locationid, propertyid, value);
            }
            if (found is CGPIOPin pin)
            {
                // So does a device's GPIO pin (no CBaseObject).
                return pin.SetValue(locationid, propertyid, value);
            }
            if (found is CCameraPreset preset)
            {
                // And a camera's preset (no CBaseObject).
                return preset.SetValue(locationid, propertyid, value);
            }
            if (found is CGPIOExpanderDeviceProps expander)
            {
                // And a unit's GPIO expander (no CBaseObject).
                return expander.SetValue(locationid, propertyid, value);
            }
            if (found is CD20DeviceProps d20)
            {
                // And a unit's D20 (no CBaseObject).
                return d20.SetValue(locationid, propertyid, value);
            }
            if (found is CUSBExpanderDeviceProps usb)
            {
                // And a unit's USB expander (no CBaseObject).
                return usb.SetValue(locationid, propertyid, value);
            }
            if (found is CBluetoothDeviceProps bt)
            {
                // And a unit's Bluetooth expander (no CBaseObject).
                return bt.SetValue(locationid, propertyid, value);
            }
            if (found is CBMA360DeviceProps bma360)
            {
                // And a unit's BMA 360 P-Link (no CBaseObject).
                return bma360.SetValue(locationid, propertyid, value);
            }
            if (found is CBMACTDeviceProps bmaCT)
            {
                // And a unit's BMA CT P-Link (no CBaseObject).
                return bmaCT.SetValue(locationid, propertyid, value);
            }
            CBaseObject target = found as CBaseObject;
            PropertyInfo property = target?.PropertyByID(propertyid);
            // Returns false when nothing matches or the property has no public setter.
            if (property == null || property.GetSetMethod() == null)
            {
                return false;
            }
            // ConvertTo may throw, e.g. "abc" for a uint property gives a FormatException. True is
            // returned even when the setter drops the value, as Name does with more than 256
            // characters.
            property.SetValue(target, ConvertTo(value, property.PropertyType));
            return true;
        }

        /// <summary>
        /// The room and stack variants share one path, since GetLocalObject matches either address.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public bool SetStackValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetStackValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }

        public object GetObjectProperty(string name) { return GetObjectProperty(this, name); }

        public bool SetObjectProperty(string name, object value) { return SetObjectProperty(this, name, value); }

        /// <summary>
        /// Reads a public property by name of any room object (not all are CBaseObjects); a channel
        /// class that keeps no such property answers through IChannel (FVDimensions).
        /// </summary>
        public static object GetObjectProperty(object owner, string name)
        {
            // Looks up the runtime type first. For an IChannel owner without the property it uses
            // the interface's PropertyInfo, which also reaches an explicitly implemented member.
            // Gives null when neither has the property.
            return (owner.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance) ?? (owner is IChannel ? typeof(IChannel).GetProperty(name) : null))?.GetValue(owner);
        }

        /// <summary>Writes a public property by name of any room object (a channel's through IChannel as above); false if it has no public setter.</summary>
        public static bool SetObjectProperty(object owner, string name, object value)
        {
            PropertyInfo property = owner.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance) ?? (owner is IChannel ? typeof(IChannel).GetProperty(name) : null);
            if (property == null || property.GetSetMethod() == null)
            {
                return false;
            }
            // The value is converted the same way as in SetValue.
            property.SetValue(owner, ConvertTo(value, property.PropertyType));
            return true;
        }

        private static object ConvertTo(object value, Type type)
        {
            // Null, and any value already of the target type, passes through unchanged.
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type.IsEnum)
            {
                // Enums take a member name or a numeric string through Enum.Parse, or an integer
                // through Enum.ToObject, e.g. 2 gives the member whose value is 2.
                return value is string s ? Enum.Parse(type, s) : Enum.ToObject(type, value);
            }
            // Other types use Convert.ChangeType with the invariant culture, so "1.5" reads as 1.5
            // whatever the machine's locale; a number that does not fit, e.g. 300 into a byte,
            // throws an OverflowException.
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>Names of the properties that say which object this is (its index and addresses).</summary>
        public virtual string[] GetIdentifiers()
        {
            // The base lists only the index and both addresses; subclasses can extend the list.
            return new[] { "ID", "LocationID", "RoomLocationID" };
        }

        /// <summary>Copies every value of another object of the same kind; children are copied in depth.</summary>
        public virtual void SetValues(CBaseObject other)
        {
            // A null source leaves this object unchanged.
            if (other == null)
            {
                return;
            }
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Skips write-only, read-only and indexed properties, and the two aliases, whose
                // targets are copied under ID and LocationID. Also skips properties declared on a
                // type the source is not, so copying from a base-class object sets only the
                // members both share.
                if (!property.CanRead || property.GetSetMethod() == null || property.GetIndexParameters().Length > 0
                    || property.Name == "ObjectIndex" || property.Name == "StackLocationID"
                    || property.DeclaringType.IsAssignableFrom(other.GetType()) == false)
                {
                    continue;
                }
                // The value is read from the source through this object's PropertyInfo, which the
                // DeclaringType check above makes valid.
                object value = property.GetValue(other);
                if (value is CLocationID locationID)
                {
                    // Each address is cloned through its copy constructor, so the two objects
                    // never share a CLocationID instance.
                    value = new CLocationID(locationID);
                }
                else if (value != null && !(value is Array) && IsChildType(value.GetType()))
                {
                    // A single child is copied by its runtime type through Copy.
                    value = Copy(value);
                }
                else if (value is Array array && IsChildType(property.PropertyType))
                {
                    // A child array is rebuilt with the property's element type and each element
                    // is copied; null elements stay null.
                    Array copy = Array.CreateInstance(property.PropertyType.GetElementType(), array.Length);
                    for (int i = 0; i < array.Length; i++)
                    {
                        copy.SetValue(Copy(array.GetValue(i)), i);
                    }
                    value = copy;
                }
                else if (value is Array plain)
                {
                    // A plain array gets a shallow Clone; any other value, strings included, is
                    // assigned as it is.
                    value = plain.Clone();
                }
                // Goes through the property's setter, so SetProperty raises one event per changed
                // property unless notifications are off, and setter rules such as length caps and
                // clamping still apply.
                property.SetValue(this, value);
            }
        }

        /// <summary>A new object of the same kind holding the source's values (the model classes' SetValues).</summary>
        private static object Copy(object source)
        {
            if (source == null)
            {
                return null;
            }
            // Needs a public parameterless constructor on the runtime type. Values are copied by
            // whatever SetValues that type has; a type without one leaves the new object at its
            // defaults.
            object copy = Activator.CreateInstance(source.GetType());
            Call(copy, "SetValues", source);
            return copy;
        }

        #endregion

        #region XML

        private static bool IsPlain(Type type)
        {
            // These types are written as a single attribute value.
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal);
        }

        private string ElementName
        {
            get
            {
                string typeName = GetType().Name;
                // Drops one leading "C", e.g. a class CFoo gives the element name Foo.
                return typeName.StartsWith("C") ? typeName.Substring(1) : typeName;
            }
        }

        /// <summary>
        /// Writes the plain values as attributes, the addresses and children as child nodes
        /// ("Property_Type"), and the unknown attributes and nodes read before.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                // A child inside property P of class CX is written as "P_X"; FromXml finds the
                // property again from the part before the first underscore.
                XElement currNode = new XElement(name == "" ? ElementName : name + "_" + ElementName);
                // Written on every node, but FromXml skips it and rebuilds arrays from the order
                // of the nodes instead.
                currNode.SetAttributeValue("XmlArrayIndex", index);
                foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    // Only read/write properties are saved, since FromXml could not restore the
                    // others.
                    if (!property.CanRead || property.GetSetMethod() == null || property.GetIndexParameters().Length > 0
                        || property.Name == "ObjectIndex" || property.Name == "StackLocationID")
                    {
                        continue;
                    }
                    object value = property.GetValue(this);
                    // A null value writes nothing, and FromXml then leaves that property as it
                    // was; e.g. a null VoipProps neither writes a node nor clears one on reading.
                    if (value == null)
                    {
                        continue;
                    }
                    if (IsPlain(property.PropertyType))
                    {
                        // The invariant culture keeps numbers independent of locale; enums are
                        // written by member name and booleans as True or False.
                        currNode.SetAttributeValue(property.Name, Convert.ToString(value, CultureInfo.InvariantCulture));
                    }
                    else if (value is CLocationID locationID)
                    {
                        // CLocationID writes each address itself, as a child node under the
                        // property name.
                        retVal &= locationID.ToXml(ref currNode, property.Name);
                    }
                    else if (IsChildType(property.PropertyType) && !property.PropertyType.IsArray)
                    {
                        retVal &= ChildToXml(value, ref currNode, property.Name, 0);
                    }
                    else if (value is Array array && IsChildType(property.PropertyType))
                    {
                        for (uint i = 0; i < array.Length; i++)
                        {
                            // Each element gets its position as its XmlArrayIndex.
                            retVal &= ChildToXml(array.GetValue(i), ref currNode, property.Name, i);
                        }
                    }
                    else if (value is IEnumerable items && property.PropertyType.IsArray && IsPlain(property.PropertyType.GetElementType()))
                    {
                        // A plain array becomes one comma-separated attribute, e.g. {1, 2, 3} as
                        // "1,2,3"; an empty array gives an empty string.
                        currNode.SetAttributeValue(property.Name, string.Join(",", items.Cast<object>().Select(x => Convert.ToString(x, CultureInfo.InvariantCulture))));
                    }
                    else if (value is CLocationID[] locationIDs)
                    {
                        for (uint i = 0; i < locationIDs.Length; i++)
                        {
                            retVal &= locationIDs[i].ToXml(ref currNode, property.Name, i);
                        }
                    }
                }
                // Unknown data from the last FromXml is appended after the known content.
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    currNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                foreach (XElement node in _UnknownNodes)
                {
                    currNode.Add(node);
                }
                // The node joins the root only if no exception was thrown; an exception leaves the
                // root untouched and returns false, while a failing child only clears retVal.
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
            // The unknown lists reflect only the latest read.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
            {
                // This object's events are held back during the read; children get the same flag
                // through ChildFromXml.
                _SendNotification = false;
            }
            Type type = GetType();
            try
            {
                foreach (XAttribute attrib in rootNode.Attributes())
                {
                    string attribName = attrib.Name.LocalName;
                    PropertyInfo property = type.GetProperty(attribName, BindingFlags.Public | BindingFlags.Instance);
                    // XmlArrayIndex is never treated as a value, and with isCopy the source's ID
                    // is ignored so the object keeps its own.
                    if (attribName == "XmlArrayIndex" || (attribName == "ID" && isCopy))
                    {
                        continue;
                    }
                    // Attributes with no matching settable property are kept so that ToXml can
                    // write them back.
                    if (property == null || property.GetSetMethod() == null)
                    {
                        _UnknownAttributes.Add(attrib);
                    }
                    else if (IsPlain(property.PropertyType))
                    {
                        property.SetValue(this, ConvertTo(attrib.Value, property.PropertyType));
                    }
                    else if (property.PropertyType.IsArray && IsPlain(property.PropertyType.GetElementType()))
                    {
                        Type itemType = property.PropertyType.GetElementType();
                        // An empty attribute gives an empty array, matching what ToXml writes for
                        // one.
                        string[] parts = attrib.Value.Length == 0 ? new string[0] : attrib.Value.Split(',');
                        Array values = Array.CreateInstance(itemType, parts.Length);
                        for (int i = 0; i < parts.Length; i++)
                        {
                            values.SetValue(ConvertTo(parts[i], itemType), i);
                        }
                        property.SetValue(this, values);
                    }
                    else
                    {
                        _UnknownAttributes.Add(attrib);
                    }
                }
                var lists = new Dictionary<PropertyInfo, List<object>>();
                foreach (XElement node in rootNode.Elements())
                {
                    string nodeName = node.Name.LocalName;
                    int cut = nodeName.IndexOf('_');
                    // A node name needs an underscore after at least one character to map to a
                    // property: "Foo_Bar" maps to property Foo, and any other name is kept as an
                    // unknown node.
                    PropertyInfo property = cut > 0 ? type.GetProperty(nodeName.Substring(0, cut), BindingFlags.Public | BindingFlags.Instance) : null;
                    if (property == null || property.GetSetMethod() == null)
                    {
                        _UnknownNodes.Add(node);
                        continue;
                    }
                    Type itemType = property.PropertyType.IsArray ? property.PropertyType.GetElementType() : property.PropertyType;
                    object item;
                    if (itemType == typeof(CLocationID))
                    {
                        // Each address node is read into a new CLocationID.
                        CLocationID locationID = new CLocationID();
                        retVal &= locationID.FromXml(node, "", isCopy);
                        item = locationID;
                    }
                    else if (IsChildType(itemType) && !itemType.IsAbstract && !itemType.IsInterface)
                    {
                        // a channel by its copy constructor, which calls ExtInitializer (meters, filter list)
                        object child = typeof(IRChannel).IsAssignableFrom(itemType) ? Activator.CreateInstance(itemType, Activator.CreateInstance(itemType)) : Activator.CreateInstance(itemType);
                        // Every node builds a fresh object, so an existing child is replaced
                        // rather than updated; a failing child only clears retVal.
                        retVal &= ChildFromXml(child, node, isCopy, sendNotifications);
                        item = child;
                    }
                    else
                    {
                        _UnknownNodes.Add(node);
                        continue;
                    }
                    // Array elements are collected in node order and assigned after the loop, so
                    // an array is replaced as a whole: two nodes for one array property give a
                    // two-element array, and an array with no nodes keeps its old value.
                    if (property.PropertyType.IsArray)
                    {
                        if (!lists.TryGetValue(property, out List<object> list))
                        {
                            lists[property] = list = new List<object>();
                        }
                        list.Add(item);
                    }
                    else
                    {
                        // A single child or address replaces the current value.
                        property.SetValue(this, item);
                    }
                }
                foreach (KeyValuePair<PropertyInfo, List<object>> list in lists)
                {
                    // Each array is built with the property's element type, because a List<object>
                    // cannot be assigned to a typed array property.
                    Array values = Array.CreateInstance(list.Key.PropertyType.GetElementType(), list.Value.Count);
                    for (int i = 0; i < values.Length; i++)
                    {
                        values.SetValue(list.Value[i], i);
                    }
                    list.Key.SetValue(this, values);
                }
            }
            catch
            {
                // Values assigned before the exception stay in place, but collected array elements
                // are never assigned.
                retVal = false;
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                // Notifications are turned back on, and a single event named after the element,
                // not after a property, tells listeners that the whole object changed.
                OnPropertyChanged(ElementName);
            }
            return retVal;
        }

        /// <summary>
        /// Reads the values from XML but, with keepPrivateSettings, keeps this object's own ID,
        /// addresses, name and flow-view place, and gives its rebuilt children addresses below its own: a template's
        /// or a pasted channel's values loaded into a channel.
        /// </summary>
        public bool FromXml(XElement rootNode, bool keepPrivateSettings)
        {
            if (!keepPrivateSettings)
            {
                return FromXml(rootNode);
            }
            // The saved LocationID and RoomLocationID are the original instances. FromXml replaces
            // the properties with new objects built from the XML, so these references still hold
            // this object's own addresses.
            uint id = ID;
            CLocationID locationID = LocationID;
            CLocationID roomLocationID = RoomLocationID;
            object name = GetObjectProperty("Name");
            object dimensions = GetObjectProperty("FVDimensions");
            bool retVal = FromXml(rootNode);
            ID = id;
            LocationID = locationID;
            RoomLocationID = roomLocationID;
            // Rebuilt children carry the addresses of the XML's source, so this re-addresses them
            // below this object's nodes; it does not add this object's node again, because IDNode
            // already ends with it.
            SetLocationNodes(LocationID.IDNode, false);
            // A null Name is not restored, so the name from the XML remains.
            if (name != null)
            {
                SetObjectProperty("Name", name);
            }
            // FVDimensions is restored even when null; on a class without that property,
            // SetObjectProperty returns false and nothing changes.
            SetObjectProperty("FVDimensions", dimensions);
            return retVal;
        }

        public virtual void ClearExtraNodes()
        {
            // Clears this object's unknown data and, through Call, every child's, so the next
            // ToXml writes only known properties.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            foreach (object child in GetChildren())
            {
                Call(child, "ClearExtraNodes");
            }
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Applied down the whole child tree; Call skips any child without this method.
            _SendNotification = send;
            foreach (object child in GetChildren())
            {
                Call(child, "SetSendNotification", send);
            }
        }

        #endregion

        /// <summary>
        /// The base has nothing to release.
        /// </summary>
        public virtual void Dispose()
        {
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing while notifications are off or while nobody listens.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
