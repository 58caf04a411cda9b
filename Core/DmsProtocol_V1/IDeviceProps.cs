namespace DmsProtocol_V1
{
    /// <summary>
    /// Properties that every device of the data model reports (product, DID, locate time-out, temperatures).
    /// </summary>
    public interface IDeviceProps
    {
        DeviceInfo.ProductID ProductID { get; set; }
        int DID { get; set; }
        string SerialNumber { get; }
        int LocateTimeout { get; set; }
        int DanteChannelCount { get; set; }
        string FanSpeed { get; set; }
        string CpuTemp { get; set; }
        string PowerSupplyTemp { get; set; }
    }
}
