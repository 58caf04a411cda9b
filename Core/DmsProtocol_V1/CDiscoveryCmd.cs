namespace DmsProtocol_V1
{
    /// <summary>
    /// Asks the devices on the network to report; the answer fills VTable.
    /// </summary>
    public class CDiscoveryCmd : CCmdBase
    {
        public CVTable VTable { get; set; } = new CVTable();
        public int ObjectIndex { get; set; }
        /// <summary>The family of the device that answered (an EDeviceTypes value).</summary>
        public int DeviceType { get; set; }
        public byte Enable { get; set; }
        public bool DirectedIP { get; set; }
        public string StatusMessage { get; set; } = "";

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.Discovery; }
        }
    }
}
