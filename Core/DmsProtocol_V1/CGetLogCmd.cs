namespace DmsProtocol_V1
{
    /// <summary>
    /// Asks the device for its system log; the answer carries the log file BinaryFilename, sent by the
    /// unit Name, with its bytes in SystemLog.
    /// </summary>
    public class CGetLogCmd : CCmdBase
    {
        public string Name { get; set; } = "";
        public string BinaryFilename { get; set; } = "";
        public byte[] SystemLog { get; set; } = new byte[0];

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.GET_LOG; }
        }
    }
}
