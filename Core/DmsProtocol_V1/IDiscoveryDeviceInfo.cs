namespace DmsProtocol_V1
{
    /// <summary>
    /// A device found by discovery, handed to ConnectionEventDelegate when a connection attempt ends.
    /// </summary>
    public interface IDiscoveryDeviceInfo
    {
    }
}
