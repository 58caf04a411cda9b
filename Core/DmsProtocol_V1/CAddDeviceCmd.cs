namespace DmsProtocol_V1
{
    /// <summary>
    /// Adds a device of data type Type, named Name, to the device properties of the project.
    /// </summary>
    public class CAddDeviceCmd : CCmdBase
    {
        public uint Type { get; set; }
        public string Name { get; set; } = "";

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.AddDeviceCmd; }
        }
    }
}
