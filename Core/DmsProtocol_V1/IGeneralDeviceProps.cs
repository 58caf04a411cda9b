namespace DmsProtocol_V1
{
    /// <summary>
    /// What every device on the stack shows in the device lists: its name, serial number, host
    /// name, number on the stack, network values and addresses.
    /// </summary>
    public interface IGeneralDeviceProps
    {
        string Name { get; set; }
        string SerialNumber { get; set; }
        string HostName { get; set; }
        uint DID { get; set; }
        CEthernetValues[] EthernetValues { get; }
        CLocationID LocationID { get; }
        Constants.EDataType DataType { get; }
    }
}
