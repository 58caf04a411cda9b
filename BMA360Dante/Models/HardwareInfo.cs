using Common;

namespace BMA360Dante.Models
{
    /// <summary>
    /// One piece of connected hardware as the device reports it: its type, name, serial number,
    /// address and installed firmware version.
    /// </summary>
    public class HardwareInfo
    {
        public EDeviceTypes DeviceType { get; set; }

        public string DeviceTypeName { get; set; }

        public string Name { get; set; }

        public string SerialNumber { get; set; }

        public string IPAddress { get; set; }

        public string Firmware { get; set; }
    }
}
