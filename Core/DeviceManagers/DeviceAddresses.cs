using System.Net;

namespace DeviceManagers
{
    /// <summary>
    /// The fixed addresses the device handlers talk to: the discovery conduit (multicast group,
    /// query port, answer port), the TCP port of a unit and its TFTP port (firmware upload). A run
    /// or test points them elsewhere
    /// (a loopback stand-in) before the handlers start.
    /// </summary>
    public static class DeviceAddresses
    {
        public static IPAddress DiscoverAddress { get; set; } = IPAddress.Parse("239.254.50.157");

        public static ushort DiscoverSendPort { get; set; } = 10004;

        public static ushort DiscoverListenPort { get; set; } = 10005;

        public static int DevicePort { get; set; } = 4912;

        public static int TftpPort { get; set; } = 69;
    }
}
