using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The value type of every property of the data model, by property ID, which the device
    /// translators need to turn a property's text on the wire into its value and back.
    /// </summary>
    public partial class Constants
    {
        /// <summary>
        /// Property ID → value type code (EDataType.UTF8_String .. EDataType.Boolean) of the property
        /// that ID names. Null until InitPropertyTypeMapping builds it.
        /// </summary>
        public static Dictionary<uint, byte> PropertyTypeMapping { get; private set; }

        /// <summary>
        /// Builds PropertyTypeMapping from the model classes: each static "XPropertyID" or
        /// "X_PropertyID" names the ID of the instance property X, whose type gives the value type.
        /// The first class that declares an ID decides its type.
        /// </summary>
        public static void InitPropertyTypeMapping()
        {
            var mapping = new Dictionary<uint, byte>();
            foreach (Type type in typeof(Constants).Assembly.GetTypes().Where(t => t.IsClass && t.Namespace == typeof(Constants).Namespace))
            {
                foreach (PropertyInfo idProperty in type.GetProperties(BindingFlags.Public | BindingFlags.Static))
                {
                    if (idProperty.PropertyType != typeof(uint) || !idProperty.Name.EndsWith("PropertyID", StringComparison.Ordinal) || idProperty.GetIndexParameters().Length != 0)
                    {
                        continue;
                    }

                    string name = idProperty.Name.Substring(0, idProperty.Name.Length - "PropertyID".Length).TrimEnd('_');
                    PropertyInfo valueProperty = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                    if (valueProperty == null || !TryGetValueType(valueProperty.PropertyType, out byte valueType))
                    {
                        continue;
                    }

                    uint id;
                    try
                    {
                        id = (uint)idProperty.GetValue(null);
                    }
                    catch (TargetInvocationException)
                    {
                        continue;
                    }
                    mapping.TryAdd(id, valueType);
                }
            }

            PropertyTypeMapping = mapping;
        }

        private static bool TryGetValueType(Type type, out byte valueType)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
            {
                type = Enum.GetUnderlyingType(type);
            }

            if (type == typeof(string))
            {
                valueType = (byte)EDataType.UTF8_String;
                return true;
            }
            if (type == typeof(byte[]))
            {
                valueType = (byte)EDataType.BinaryBlob;
                return true;
            }
            if (PelreTix.C1Packet.CLRTypeToRoomRTypeID.TryGetValue(type, out PelreTix.Constants.EDataType dataType))
            {
                valueType = (byte)dataType;
                return true;
            }

            valueType = 0;
            return false;
        }
    }
}
