namespace DmsProtocol_V1
{
    /// <summary>
    /// Keeps the connection to a device alive; the device answers with its status in Message.
    /// </summary>
    public class CHeartBeatCmd : CCmdBase
    {
        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.Heartbeat; }
        }
    }
}
