/*
 * Extension helpers for choosing a local network card for a device: one tests whether two
 * addresses share the same first three bytes, and the other sends a single short ping and reports
 * reachability as a bool.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net;
using System.Text;

namespace DeviceManagers.Timp
{
    static class Helper
    {
        #region Methods

        /// <summary>
        /// Only the card's address is compared, and its subnet mask is ignored, so IPv4 addresses
        /// count as the same network when they share a /24 prefix.
        /// </summary>
        public static bool IsInSameNetworkAs(this IPAddress remoteAddress, UnicastIPAddressInformation localIPInfo)
        {
            //NOTE: only checking with the ipversion4
            return remoteAddress.CheckThreeOctets(localIPInfo.Address);
        }

        public static bool AttemptPing(this IPAddress ip)
        {
            PingReply reply = null;

            try
            {
                var pingRequest = new Ping();

                var pingOptions = new PingOptions() { DontFragment = true };
                // Sends one echo request with a 120 ms timeout and a fixed payload, with
                // DontFragment set on the packet.
                reply = pingRequest.Send(ip, 120, Encoding.UTF8.GetBytes("lornedex"), pingOptions);
            }
            catch
            {
                return false;//device unreachable
            }
            return reply != null && reply.Status == IPStatus.Success;
        }

        private static bool CheckThreeOctets(this IPAddress remoteAddress, IPAddress localAddress)
        {
            var remoteOctets = remoteAddress.GetAddressBytes();
            var localOctets = localAddress.GetAddressBytes();

            return remoteOctets[0] == localOctets[0] &&
                   remoteOctets[1] == localOctets[1] &&
                   remoteOctets[2] == localOctets[2];
        }

        #endregion Methods
    }
}
