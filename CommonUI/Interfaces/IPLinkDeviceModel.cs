/*
 * Model of a P-Link sub-device: its names, data type, location, parent device model and protocol
 * props, serial number, locate timeout, and a nullable connected-offline state.
 */
using Common;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;

namespace CommonUI.Interfaces
{
    public interface IPLinkDeviceModel
    {
        string Name { get; set; }
        string ModelName { get; }
        string DefaultName { get; }
        Constants.EDataType DataType { get; }
        CLocationID DeviceLocation { get; }
        IDeviceModel ParentDeviceModel { get; }
        IPlinkDeviceProps PlinkDeviceProps { get; }
        string SerialNumber { get; set; }
        uint LocateTimeout { get; set; }
        bool? IsConnectedAndOffline { get; }
    }
}
