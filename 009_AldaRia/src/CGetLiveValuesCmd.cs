namespace DmsProtocol_V1
{
    /// <summary>
    /// Reads the values a device runs with.
    /// </summary>
    public class CGetLiveValuesCmd : CCmdBase
    {
        public string Name { get; set; } = "";
        public string Version { get; set; } = "";
        public byte[] BinaryBlobData { get; set; }
        public uint BinaryBlobDataLength { get; set; }
        public string BinaryFilename { get; set; } = "";
        public string FileContents { get; set; } = "";

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.GetLiveValues; }
        }
    }
}
