/*
 * Holds one read-only entry of the recent connection list: a display number plus the six stored
 * fields, with the password as the caller supplies it.
 */
namespace CommonUI.Helpers
{
    public class RecentConnectedDevice
    {
        public RecentConnectedDevice(int number, string networkAddress, string deviceName, string deviceType, string serialNumber, string userName, string password)
        {
            // Callers pass a zero-based position, so the first entry gets Number 1.
            Number = number + 1;
            NetworkAddress = networkAddress;
            DeviceName = deviceName;
            DeviceType = deviceType;
            SerialNumber = serialNumber;
            UserName = userName;
            Password = password;
        }
        public int Number { get; }
        public string NetworkAddress { get; }
        public string DeviceName { get; }
        public string DeviceType { get; }
        public string SerialNumber { get; }
        public string UserName { get; }
        public string Password { get; }
    }
}
