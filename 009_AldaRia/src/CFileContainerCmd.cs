namespace DmsProtocol_V1
{
    /// <summary>
    /// Carries a file container to or from a device.
    /// </summary>
    public class CFileContainerCmd : CCmdBase
    {
        public byte[] BinaryBlobData { get; set; }
        public uint BinaryBlobDataLength { get; set; }
        public string BinaryFilename { get; set; } = "";
        public byte FileType { get; set; }
        public bool ToDevice { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.EFileContainerCmd; }
        }
    }
}
