namespace DmsProtocol_V1
{
    /// <summary>
    /// Turns the device at LocationID into a device of type Type, keeping its allocated channels.
    /// </summary>
    public class CMorphDeviceCmd : CCmdBase
    {
        public CLocationID LocationID { get; set; } = new CLocationID();
        public uint Type { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.MorphDeviceCmd; }
        }
    }
}
