namespace DmsProtocol_V1
{
    /// <summary>
    /// Runs a named command on a device.
    /// </summary>
    public class CRunCmd : CCmdBase
    {
        public uint CommandType { get; set; }
        public string Name { get; set; } = "";

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.RunCommand; }
        }
    }
}
