namespace DmsProtocol_V1
{
    /// <summary>
    /// Sends a firmware bundle to a device.
    /// </summary>
    public class CFirmwareUpdateCmd : CCmdBase
    {
        public byte[] BinaryBlobData { get; set; }
        public uint BinaryBlobDataLength { get; set; }
        public string BinaryFilename { get; set; } = "";
        public byte FileType { get; set; }
        public string Version { get; set; } = "";

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.SetFirmwareBundle; }
        }
    }
}
