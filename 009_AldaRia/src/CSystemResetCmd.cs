namespace DmsProtocol_V1
{
    /// <summary>
    /// Restarts a device.
    /// </summary>
    public class CSystemResetCmd : CCmdBase
    {
        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.SystemReset; }
        }
    }
}
