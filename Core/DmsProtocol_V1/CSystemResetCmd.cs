namespace DmsProtocol_V1
{
    /// <summary>
    /// Restarts a device.
    /// </summary>
    public class CSystemResetCmd : CCmdBase
    {
        /// <summary>The name of the unit to restart.</summary>
        public string Name { get; set; } = "";

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.SystemReset; }
        }
    }
}
