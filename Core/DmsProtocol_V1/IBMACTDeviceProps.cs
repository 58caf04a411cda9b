namespace DmsProtocol_V1
{
    /// <summary>
    /// Device properties of a ceiling beamforming microphone unit, as its configuration page
    /// reads them.
    /// </summary>
    public interface IBMACTDeviceProps
    {
        CLocationID LocationID { get; }
        string Name { get; }
        string SerialNumber { get; }
        uint LocateTimeout { get; }
    }
}
