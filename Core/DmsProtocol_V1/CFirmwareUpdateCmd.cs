namespace DmsProtocol_V1
{
    /// <summary>
    /// Sends a firmware bundle to a device.
    /// </summary>
    public class CFirmwareUpdateCmd : CCmdBase
    {
        /// <summary>The name of the unit the firmware goes to (or came back from).</summary>
        public string Name { get; set; } = "";
        public byte[] BinaryBlobData { get; set; }
        public uint BinaryBlobDataLength { get; set; }
        public string BinaryFilename { get; set; } = "";
        public byte FileType { get; set; }
        public string Version { get; set; } = "";
        /// <summary>True on the request that stops an update under way, and on the unit's answer to it.</summary>
        public bool Cancel { get; set; }
        /// <summary>True when the firmware is for the P-Link devices of the stack, not its main unit.</summary>
        public bool IsPLink { get; set; }
        /// <summary>The data type of the part the firmware is for (a USB unit's Bluetooth, USB or microphone part).</summary>
        public uint Type { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.SetFirmwareBundle; }
        }
    }
}
