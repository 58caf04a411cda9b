using System;

namespace DmsProtocol_V1
{
    /// <summary>
    /// What CommonUI's device models read off a device type: its default name (the short model
    /// name a new device of the type is called, as DeviceInfo gives it for the product) and
    /// whether a data type is a P-Link sub-device.
    /// </summary>
    public static class DeviceTypeExtensions
    {
        /// <summary>
        /// The default name of a device model: the product's default device name for a Timp or
        /// Huddle model (Timp128VD is the product Timp_128VD), else the model's own name.
        /// </summary>
        public static string DeviceTypeToDeviceDefaultName(this Constants.EDevice device)
        {
            string name = device.ToString();
            string productName = name.StartsWith("Timp", StringComparison.Ordinal) ? "Timp_" + name.Substring(4) : name;
            if (Enum.TryParse(productName, out DeviceInfo.ProductID productID) && productID != DeviceInfo.ProductID.Unknown)
            {
                return DeviceInfo.ProductIDToDefaultDeviceName(productID);
            }
            return name;
        }

        /// <summary>
        /// The default name of the device whose properties have this data type; for a P-Link
        /// sub-device its P-Link product name, and the data type's own name for a type that is
        /// neither.
        /// </summary>
        public static string DeviceTypeToDeviceDefaultName(this Constants.EDataType dataType)
        {
            Constants.EDevice device = dataType.DataTypeToDeviceType();
            if (device != Constants.EDevice.Unknown)
            {
                return device.DeviceTypeToDeviceDefaultName();
            }
            return dataType.IsPLink() ? dataType.DataTypeToPLinkDefaultName() : dataType.ToString();
        }

        /// <summary>
        /// The device family a device of this data type belongs to (as the business manager maps
        /// it when connecting); None for a type of no family.
        /// </summary>
        public static Common.EDeviceTypes DataTypeToDeviceTypes(this Constants.EDataType dataType)
        {
            return BusinessModels.BusinessManager.GetDeviceTypeFromDataType((uint)dataType);
        }

        /// <summary>
        /// Whether a channel of this data type may have spaces in its name in a project of this
        /// device family. A Timp (CP2) project's macro commands name channels between spaces and
        /// commas, so there a name takes no spaces; the other families allow them.
        /// </summary>
        public static bool AreSpacesAllowedInName(this Constants.EDataType dataType, Common.EDeviceTypes deviceType)
        {
            return deviceType != Common.EDeviceTypes.Timp;
        }

        /// <summary>
        /// True for the data type of a P-Link sub-device (a P-Link product, or the D20 node type).
        /// </summary>
        public static bool IsPLink(this Constants.EDataType dataType)
        {
            // eVBX36DIAL is the node type a stack reports for its Dialog 20 P-Link.
            return dataType == Constants.EDataType.eVBX36DIAL || !string.IsNullOrEmpty(dataType.DataTypeToPLinkDefaultName());
        }
    }
}
