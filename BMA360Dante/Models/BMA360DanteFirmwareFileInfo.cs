namespace BMA360Dante.Models
{
    /// <summary>
    /// A BMA360 Dante firmware package kept in the local update folder. Type holds the device type
    /// the package is for, compared with HardwareInfo.DeviceType.
    /// </summary>
    public class BMA360DanteFirmwareFileInfo
    {
        public uint Type { get; set; }

        public string Version { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// Full path of the package on disk; this is what goes to the device.
        /// </summary>
        public string FilePath { get; set; }

        public string Description { get; set; }
    }
}
