using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Properties of a device on the PLink bus.
    /// </summary>
    public interface IPlinkDeviceProps
    {
        string DeviceTypeName { get; }
        PlinkDeviceInfo.PlinkProductID PLinkProductID { get; }
        uint CP2DeviceID { get; }
        uint CP2DeviceType { get; }
        void ExtInitializer();
        int FWPLinkOrder { get; set; }
        byte PLinkOrder { get; }
        CLocationID LocationID { get; }
        string Name { get; }
        string SerialNumber { get; }
        static uint NamePropertyID { get { return 0; } }
        static uint SerialNumberPropertyID { get { return 108; } }
        static uint LocateTimeoutPropertyID { get { return 258; } }
    }
}
