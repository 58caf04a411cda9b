namespace DmsProtocol_V1
{
    /// <summary>
    /// Shuts the device down.
    /// </summary>
    public class CSystemShutdownCmd : CCmdBase
    {
        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.SystemShutdown; }
        }
    }
}
