namespace DmsProtocol_V1
{
    /// <summary>
    /// Reports that the device changed its IP address.
    /// </summary>
    public class CIPAddressChangedCmd : CCmdBase
    {
        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.IPAddressChanged; }
        }
    }
}
