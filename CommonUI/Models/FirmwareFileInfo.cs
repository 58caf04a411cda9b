using Common;

namespace CommonUI.Models
{
    /// <summary>
    /// A firmware file kept in the local firmware folder: what kind of device it is for, its
    /// version, and where it lies on disk (the file that goes to the device).
    /// </summary>
    public class FirmwareFileInfo
    {
        public EFirmwareType FirmwareType { get; set; }

        public string Version { get; set; }

        public string FileName { get; set; }

        public string FilePath { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// True when the file is for a CP2-based device; such files must be version 9 or later.
        /// </summary>
        public bool IsForCP2BasedDevice { get; set; }
    }
}
