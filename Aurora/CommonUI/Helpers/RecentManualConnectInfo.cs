using ViewModelSupport;

namespace CommonUI.Helpers
{
    /// <summary>
    /// One entry of the direct-connection list (ManualConnectionMRU): an address typed in by the
    /// user and the product family it was connected as.
    /// </summary>
    public class RecentManualConnectInfo : ViewModelBase
    {
        public RecentManualConnectInfo(string networkAddress, string deviceFamily)
        {
            NetworkAddress = networkAddress;
            DeviceFamily = deviceFamily;
        }

        public string NetworkAddress { get; }

        public string DeviceFamily { get; }
    }
}
