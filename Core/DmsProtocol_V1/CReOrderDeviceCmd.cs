namespace DmsProtocol_V1
{
    /// <summary>
    /// Moves the device at LocationID Offset places up (IsIncrement) or down in the device list.
    /// </summary>
    public class CReOrderDeviceCmd : CCmdBase
    {
        public CLocationID LocationID { get; set; } = new CLocationID();
        public ushort Offset { get; set; }
        public bool IsIncrement { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.ReOrderDevice; }
        }
    }
}
