using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Common;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace BusinessModels.Helpers
{
    /// <summary>
    /// Orphans are channels and assets placed in a configuration without hardware behind them:
    /// their location is a single node of their own data type (no device node above it). The model
    /// classes share no interface for their locations, so these reach LocationID,
    /// StackLocationID, RoomLocationID, Name and the Set*LocationNodes methods by name.
    /// </summary>
    public static class OrphanHelper
    {
        private static Dictionary<uint, Type> typesByDataType;

        /// <summary>
        /// Channels are asked too, and most channel classes are no CBaseObject, so the data type is
        /// read by name like the locations.
        /// </summary>
        public static bool IsOrphan(this object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (GetObjectLocationID(obj, out CLocationID location) != EErrorCode.NoError
                && GetObjectStackLocationID(obj, out location) != EErrorCode.NoError)
            {
                return false;
            }
            object dataType = obj.GetType().GetProperty("DataType")?.GetValue(obj);
            return dataType != null && location.IDNode.Length == 1 && location.IDNode[0].Type == Convert.ToUInt32(dataType);
        }

        public static EErrorCode GetObjectLocationID(object obj, out CLocationID locationID)
        {
            locationID = GetLocation(obj, "LocationID");
            return locationID != null ? EErrorCode.NoError : EErrorCode.ItemNotFound;
        }

        public static EErrorCode GetObjectStackLocationID(object obj, out CLocationID stackLocationID)
        {
            stackLocationID = GetLocation(obj, "StackLocationID");
            return stackLocationID != null ? EErrorCode.NoError : EErrorCode.ItemNotFound;
        }

        public static CLocationID GetObjectRoomLocationID(object obj)
        {
            return GetLocation(obj, "RoomLocationID");
        }

        public static void CallSetLocationNodes(object obj, CIDNode[] nodes)
        {
            CallSetNodes(obj, "SetLocationNodes", nodes);
        }

        public static void CallSetStackLocationNodes(object obj, CIDNode[] nodes)
        {
            CallSetNodes(obj, "SetStackLocationNodes", nodes);
        }

        public static void SetOrphanName(object obj, string name)
        {
            PropertyInfo property = obj?.GetType().GetProperty("Name", typeof(string));
            if (property != null && property.CanWrite)
            {
                property.SetValue(obj, name);
            }
        }

        /// <summary>
        /// Gives a template's object the location of an orphan of its data type (object ID 0).
        /// </summary>
        public static void SetTemplateOrphanLocationID(IChannel obj)
        {
            if (obj == null)
            {
                return;
            }
            var nodes = new[] { new CIDNode { Type = (uint)obj.DataType, ObjectID = 0 } };
            if (GetObjectLocationID(obj, out _) == EErrorCode.NoError)
            {
                CallSetLocationNodes(obj, nodes);
            }
            else if (GetObjectStackLocationID(obj, out _) == EErrorCode.NoError)
            {
                CallSetStackLocationNodes(obj, nodes);
            }
        }

        /// <summary>
        /// A new model object of the data type (the class whose new instances carry that data
        /// type), or null when no class does.
        /// </summary>
        public static CBaseObject CreateOrphanObject(EDataType dataType)
        {
            if (typesByDataType == null)
            {
                var map = new Dictionary<uint, Type>();
                foreach (Type type in typeof(CBaseObject).Assembly.GetTypes()
                    .Where(t => typeof(CBaseObject).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
                {
                    try
                    {
                        uint key = (uint)((CBaseObject)Activator.CreateInstance(type)).DataType;
                        map.TryAdd(key, type);
                    }
                    catch (TargetInvocationException)
                    {
                        // A class that cannot be made without arguments is no orphan candidate.
                    }
                }
                typesByDataType = map;
            }
            return typesByDataType.TryGetValue((uint)dataType, out Type found) ? (CBaseObject)Activator.CreateInstance(found) : null;
        }

        private static CLocationID GetLocation(object obj, string propertyName)
        {
            return obj?.GetType().GetProperty(propertyName, typeof(CLocationID))?.GetValue(obj) as CLocationID;
        }

        /// <summary>
        /// The nodes given are the object's own, so a trailing flag of the method is passed false.
        /// </summary>
        private static void CallSetNodes(object obj, string methodName, CIDNode[] nodes)
        {
            MethodInfo method = obj?.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == methodName)
                .Select(m => new { Method = m, Parameters = m.GetParameters() })
                .Where(m => m.Parameters.Length > 0 && m.Parameters[0].ParameterType == typeof(CIDNode[]) && m.Parameters.Skip(1).All(p => p.ParameterType == typeof(bool)))
                .OrderBy(m => m.Parameters.Length)
                .Select(m => m.Method)
                .FirstOrDefault();
            if (method == null)
            {
                return;
            }
            object[] args = new object[method.GetParameters().Length];
            args[0] = nodes;
            for (int i = 1; i < args.Length; i++)
            {
                args[i] = false;
            }
            method.Invoke(obj, args);
        }
    }
}
