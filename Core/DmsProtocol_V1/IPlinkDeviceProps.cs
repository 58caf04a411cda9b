/*
 * Describes a device on the PLink bus: its product and CP2 ids, bus order, name, serial number and
 * locate timeout, with change notification. The default DataType turns the product id into the
 * data type for that device.
 */
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Properties of a device on the PLink bus.
    /// </summary>
    public interface IPlinkDeviceProps : IBaseDeviceProps, INotifyPropertyChanged
    {
        uint LocateTimeout { get; }
        string DeviceTypeName { get; }
        PlinkDeviceInfo.PlinkProductID PLinkProductID { get; }
        uint CP2DeviceID { get; }
        uint CP2DeviceType { get; }
        void ExtInitializer();
        int FWPLinkOrder { get; set; }
        byte PLinkOrder { get; set; }
        string Name { get; }
        string SerialNumber { get; set; }
        /// <summary>
        /// The data type of the sub-device: a props class that has its own (a CBaseDeviceProps)
        /// answers with it, the others with the P-Link data type of their product.
        /// </summary>
        Constants.EDataType DataType
        {
            get
            {
                // This switch runs only for implementers that declare no DataType of their own.
                switch (PLinkProductID)
                {
                    case PlinkDeviceInfo.PlinkProductID.BeamformingMic2: return Constants.EDataType.PPLINKBMA2;
                    case PlinkDeviceInfo.PlinkProductID.Dialog20: return Constants.EDataType.PPLINKD20;
                    case PlinkDeviceInfo.PlinkProductID.CP2_GPIO_Expander: return Constants.EDataType.PPLINKGPIOEXP;
                    case PlinkDeviceInfo.PlinkProductID.CP2_USB_Expander: return Constants.EDataType.PPLINKUSBEXP;
                    case PlinkDeviceInfo.PlinkProductID.CTBeamformingMic: return Constants.EDataType.PPLINKBMACT;
                    case PlinkDeviceInfo.PlinkProductID.Bluetooth_Expander: return Constants.EDataType.PPLINKBLUETOOTH;
                    case PlinkDeviceInfo.PlinkProductID.CT2BeamformingMic: return Constants.EDataType.PPLINKBMA360;
                    case PlinkDeviceInfo.PlinkProductID.CTHBeamformingMic: return Constants.EDataType.PKBMACTD;
                    // Any product id not listed here gets the generic PLink device type.
                    default: return Constants.EDataType.PPLINKDEVICE;
                }
            }
        }
        /// <summary>
        /// These static members belong to the interface and are read without an instance, as
        /// IPlinkDeviceProps.NamePropertyID; each returns a fixed property id for Name,
        /// SerialNumber or LocateTimeout.
        /// </summary>
        static uint NamePropertyID { get { return 0; } }
        static uint SerialNumberPropertyID { get { return 108; } }
        static uint LocateTimeoutPropertyID { get { return 258; } }
    }
}
