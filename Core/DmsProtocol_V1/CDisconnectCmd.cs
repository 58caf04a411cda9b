namespace DmsProtocol_V1
{
    /// <summary>
    /// Tells the device that the program closes the connection.
    /// </summary>
    public class CDisconnectCmd : CCmdBase
    {
        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.DisconnectCmd; }
        }
    }
}
