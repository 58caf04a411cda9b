/*
 * Recent connection record with a network address, device name, device type, serial number and
 * discovered flag.
 */
using DmsProtocol_V1;

namespace CommonUI.Interfaces
{
    public interface IRecentConnectionInfo
    {
        string NetworkAddress { get; set; }
        string DeviceName { get; set; }
        string DeviceType { get; set; }
        string SerialNumber { get; set; }
        bool Discovered { get; set; }
    }
}
