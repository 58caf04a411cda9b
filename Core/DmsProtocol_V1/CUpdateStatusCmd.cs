namespace DmsProtocol_V1
{
    /// <summary>
    /// Progress of a firmware update on the device at LocationID: Percent done (255 on failure, with
    /// SuccessStatus false), the step CommandType, and whether the update may still be cancelled.
    /// </summary>
    public class CUpdateStatusCmd : CCmdBase
    {
        public CLocationID LocationID { get; set; } = new CLocationID();
        public byte Percent { get; set; }
        public byte CommandType { get; set; }
        public bool IsCancellable { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.UpdateStatus; }
        }
    }
}
