namespace DmsProtocol_V1
{
    /// <summary>A device listed by name (network devices, PLink devices in the wiring report).</summary>
    public interface IDeviceNameProps
    {
        string Name { get; set; }
        CLocationID LocationID { get; }
    }
}
