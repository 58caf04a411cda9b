namespace DmsProtocol_V1
{
    /// <summary>
    /// Turns meters on or off (Enable) and carries the levels a device reports (Meter).
    /// </summary>
    public class CMeterCmd : CCmdBase
    {
        public CMeter[] Meter { get; set; }
        public uint Count { get; set; }
        public byte Enable { get; set; }
        public uint ReportNumber { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.MeterCmd; }
        }

        public override C1Logger.ELogLevels CommandToDebugLogLevel()
        {
            return C1Logger.ELogLevels.Command;
        }
    }
}
