namespace DmsProtocol_V1
{
    /// <summary>
    /// Resets the device to its default settings.
    /// </summary>
    public class CSystemDefaultCmd : CCmdBase
    {
        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.SYSTEM_DEFAULT; }
        }
    }
}
