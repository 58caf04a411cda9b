namespace DmsProtocol_V1
{
    /// <summary>
    /// Opens a session with a device, with the user name and password in Connection.
    /// </summary>
    public class CConnectCmd : CCmdBase
    {
        public CConnectionInfo Connection { get; set; } = new CConnectionInfo();

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.Connect; }
        }
    }
}
