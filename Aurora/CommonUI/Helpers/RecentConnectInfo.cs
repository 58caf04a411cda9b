using CommonUI.Interfaces;
using ViewModelSupport;

namespace CommonUI.Helpers
{
    /// <summary>
    /// One entry of the recent-connection list (ConnectionMRU) as the home page shows it: the stored
    /// address, name, product family, serial number and login, and whether a device with that
    /// serial number is discovered and available now.
    /// </summary>
    public class RecentConnectInfo : ViewModelBase, IRecentConnectionInfo
    {
        private bool discovered;
        private bool isSelected;

        public RecentConnectInfo(string networkAddress, string deviceName, string deviceType, string serialNumber, string userName, string password)
        {
            NetworkAddress = networkAddress;
            DeviceName = deviceName;
            DeviceType = deviceType;
            SerialNumber = serialNumber;
            UserName = userName;
            Password = password;
        }

        public string NetworkAddress { get; set; }

        public string DeviceName { get; set; }

        public string DeviceType { get; set; }

        public string SerialNumber { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Set again whenever discovery reports the device, so the entry notifies its own view.
        /// </summary>
        public bool Discovered
        {
            get => discovered;
            set
            {
                discovered = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// The entry chosen in the recent list (ConnectionVM keeps one selected at a time).
        /// </summary>
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                RaisePropertyChanged();
            }
        }
    }
}
