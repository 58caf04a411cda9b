using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Properties of a device on the PLink bus.
    /// </summary>
    public interface IPLinkDeviceProps
    {
        string DeviceTypeName { get; }
        PlinkDeviceInfo.PlinkProductID PLinkProductID { get; }
        uint CP2DeviceID { get; }
        uint CP2DeviceType { get; }
        void ExtInitializer();
        int FWPLinkOrder { get; set; }
    }
}
