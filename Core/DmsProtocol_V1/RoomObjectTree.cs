using System;
using System.Linq;
using System.Reflection;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds and removes room objects (subrooms, configurations, groups, boxes, lines, mixer
    /// blocks, crosspoints...) in the arrays of the object that a room address names, for the
    /// room-model classes that share these steps by name rather than by a base class.
    /// </summary>
    internal static class RoomObjectTree
    {
        /// <summary>The room address of an object (its RoomLocationID, else its LocationID).</summary>
        public static CLocationID AddressOf(object obj)
        {
            Type type = obj.GetType();
            PropertyInfo property = type.GetProperty("RoomLocationID", BindingFlags.Public | BindingFlags.Instance)
                ?? type.GetProperty("LocationID", BindingFlags.Public | BindingFlags.Instance);
            return property?.GetValue(obj) as CLocationID;
        }

        /// <summary>
        /// A room address below the given nodes (a configuration's) ending in the object's own
        /// node, for a channel that keeps it apart from its LocationID on the unit.
        /// </summary>
        public static CLocationID RoomAddress(CIDNode[] nodes, Constants.EDataType type, uint id)
        {
            CLocationID address = new CLocationID { VersionNumber = 1, IDNode = nodes.Append(new CIDNode { ObjectID = id, Type = (uint)type }).ToArray() };
            address.GetPayloadData(out PelreTix.C1Packet.SPayload payload);
            address.TotalSize = payload.Header.PayloadLength;
            return address;
        }

        private static bool IsAt(object obj, CLocationID locationid)
        {
            CLocationID address = obj == null ? null : AddressOf(obj);
            return address != null && locationid != null && address.IDNode.Length > 0 && address.IDNodeEquals(locationid.IDNode);
        }

        /// <summary>The device address of an object (its LocationID).</summary>
        public static CLocationID DeviceAddressOf(object obj)
        {
            return obj?.GetType().GetProperty("LocationID", BindingFlags.Public | BindingFlags.Instance)?.GetValue(obj) as CLocationID;
        }

        /// <summary>True when the address starts with all the nodes of the other address.</summary>
        private static bool StartsWith(CLocationID address, CLocationID start)
        {
            if (address == null || start == null || start.IDNode.Length == 0 || address.IDNode.Length < start.IDNode.Length)
            {
                return false;
            }
            for (int i = 0; i < start.IDNode.Length; i++)
            {
                if (!address.IDNode[i].Equals(start.IDNode[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Removes, anywhere below the root, the object at the device address and, with
        /// withChildren, every object whose address lies below it. Returns the number removed.
        /// </summary>
        public static int RemoveByDeviceAddress(object root, CLocationID locationid, bool withChildren)
        {
            return RemoveByDeviceAddress(root, locationid, withChildren, new HashSet<object>(ReferenceEqualityComparer.Instance));
        }

        private static int RemoveByDeviceAddress(object node, CLocationID locationid, bool withChildren, HashSet<object> seen)
        {
            if (node == null || !seen.Add(node))
            {
                return 0;
            }
            int removed = 0;
            foreach (PropertyInfo property in node.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && IsModelType(p.PropertyType)))
            {
                object value = property.GetValue(node);
                if (value is Array items)
                {
                    object[] kept = items.Cast<object>().Where(item =>
                    {
                        CLocationID address = DeviceAddressOf(item);
                        return !(address != null && (address.IDNode.Length > 0 && address.IDNodeEquals(locationid.IDNode)
                            || (withChildren && StartsWith(address, locationid))));
                    }).ToArray();
                    if (kept.Length != items.Length && property.GetSetMethod() != null)
                    {
                        Array shrunk = Array.CreateInstance(property.PropertyType.GetElementType(), kept.Length);
                        Array.Copy(kept, shrunk, kept.Length);
                        property.SetValue(node, shrunk);
                        removed += items.Length - kept.Length;
                    }
                    foreach (object item in kept)
                    {
                        removed += RemoveByDeviceAddress(item, locationid, withChildren, seen);
                    }
                }
                else
                {
                    removed += RemoveByDeviceAddress(value, locationid, withChildren, seen);
                }
            }
            return removed;
        }

        private static bool IsModelType(Type type)
        {
            if (type.IsArray)
            {
                type = type.GetElementType();
            }
            return (typeof(IRRoomRObj).IsAssignableFrom(type) || typeof(IROblaLixObj).IsAssignableFrom(type) || typeof(CDeviceProperties) == type)
                && type != typeof(CLocationID) && type != typeof(CIDNode);
        }

        private static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
            return info?.Invoke(target, args);
        }

        /// <summary>The object at the address: the root itself, else the child the root finds.</summary>
        public static object Find(object root, CLocationID locationid)
        {
            if (locationid == null)
            {
                return null;
            }
            if (IsAt(root, locationid) || (locationid.IDNode.Length == 0 && AddressOf(root)?.IDNode.Length == 0))
            {
                return root;
            }
            return Call(root, "GetLocalObject", locationid);
        }

        /// <summary>The parent's array property that holds objects of the given type, its exact type first.</summary>
        private static PropertyInfo ArrayFor(object parent, Type itemType)
        {
            PropertyInfo[] arrays = parent.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.PropertyType.IsArray && p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0)
                .ToArray();
            return arrays.FirstOrDefault(p => p.PropertyType.GetElementType() == itemType)
                ?? arrays.FirstOrDefault(p => p.PropertyType.GetElementType() != typeof(object) && p.PropertyType.GetElementType().IsAssignableFrom(itemType));
        }

        /// <summary>
        /// Appends the object to the matching array of the object at the parent address and gives
        /// it its room address below the parent. False when no parent or no array is found.
        /// </summary>
        public static bool AddByParent(object root, CLocationID parentLocationID, object obj)
        {
            object parent = obj == null ? null : Find(root, parentLocationID);
            PropertyInfo property = parent == null ? null : ArrayFor(parent, obj.GetType());
            if (property == null)
            {
                return false;
            }
            Array items = (Array)property.GetValue(parent) ?? Array.CreateInstance(property.PropertyType.GetElementType(), 0);
            Array grown = Array.CreateInstance(property.PropertyType.GetElementType(), items.Length + 1);
            Array.Copy(items, grown, items.Length);
            grown.SetValue(obj, items.Length);
            property.SetValue(parent, grown);
            // The setter may keep its own copy of the object (a configuration is kept as an audio
            // configuration), so the addresses go to the object the array holds.
            object stored = ((Array)property.GetValue(parent)).GetValue(items.Length);
            CIDNode[] nodes = AddressOf(parent)?.IDNode ?? new CIDNode[0];
            // An object handed its parent's own address object (a mixer block or reference placed
            // at the configuration's RoomLocationID) gets a copy, so giving it its node below does
            // not renumber the parent.
            PropertyInfo own = stored.GetType().GetProperty("RoomLocationID", BindingFlags.Public | BindingFlags.Instance)
                ?? stored.GetType().GetProperty("LocationID", BindingFlags.Public | BindingFlags.Instance);
            if (own != null && own.CanWrite && ReferenceEquals(own.GetValue(stored), AddressOf(parent)))
            {
                own.SetValue(stored, new CLocationID(AddressOf(parent)));
            }
            if (stored.GetType().GetMethod("SetRoomLocationNodes", new[] { typeof(CIDNode[]), typeof(bool) }) != null)
            {
                Call(stored, "SetRoomLocationNodes", nodes, true);
            }
            else
            {
                Call(stored, "SetLocationNodes", nodes, true);
            }
            return true;
        }

        /// <summary>Removes the object at the address from the arrays of the object at the parent address.</summary>
        public static bool Remove(object root, CLocationID parentLocationID, CLocationID locationid)
        {
            object parent = Find(root, parentLocationID);
            if (parent == null)
            {
                return false;
            }
            foreach (PropertyInfo property in parent.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.PropertyType.IsArray && p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0))
            {
                Array items = property.GetValue(parent) as Array;
                int index = items == null ? -1 : Array.FindIndex(items.Cast<object>().ToArray(), item => IsAt(item, locationid));
                if (index >= 0)
                {
                    Array shrunk = Array.CreateInstance(property.PropertyType.GetElementType(), items.Length - 1);
                    Array.Copy(items, 0, shrunk, 0, index);
                    Array.Copy(items, index + 1, shrunk, index, items.Length - index - 1);
                    property.SetValue(parent, shrunk);
                    return true;
                }
            }
            return false;
        }
    }
}
