namespace DmsProtocol_V1
{
    /// <summary>
    /// A command of the data model that travels between the program and a device: its payload
    /// type, whether the device carried it out, and the message it came back with.
    /// </summary>
    public interface ICmd
    {
        Constants.EPayloadType PayloadType { get; }
        bool SuccessStatus { get; }
    }
}
