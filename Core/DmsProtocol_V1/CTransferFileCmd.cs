namespace DmsProtocol_V1
{
    /// <summary>
    /// Sends a file to a device or reads one from it.
    /// </summary>
    public class CTransferFileCmd : CCmdBase
    {
        public string Name { get; set; } = "";
        public byte[] BinaryBlobData { get; set; }
        public uint BinaryBlobDataLength { get; set; }
        public string BinaryFilename { get; set; } = "";
        public string FileContents { get; set; } = "";
        public byte FileType { get; set; }
        public bool ToDevice { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.TransferFile; }
        }
    }
}
