namespace CommonUI.Helpers
{
    /// <summary>
    /// A stored direct connection as ManualConnectionMRU loads it (as RecentConnectedDevice is for
    /// ConnectionMRU).
    /// </summary>
    public class RecentManualConnectedDevice
    {
        public RecentManualConnectedDevice(int number, string networkAddress, string deviceFamily)
        {
            Number = number + 1;
            NetworkAddress = networkAddress;
            DeviceFamily = deviceFamily;
        }

        public int Number { get; }
        public string NetworkAddress { get; }
        public string DeviceFamily { get; }
    }
}
