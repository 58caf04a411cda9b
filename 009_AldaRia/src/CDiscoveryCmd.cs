namespace DmsProtocol_V1
{
    /// <summary>
    /// Asks the devices on the network to report; the answer fills VTable.
    /// </summary>
    public class CDiscoveryCmd : CCmdBase
    {
        public CVTable VTable { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.Discovery; }
        }
    }
}
