/*
 * Holds one device's network settings as strings plus an availability flag, and derives a status
 * and a display colour from them. Every address setter stores the text "0" as an empty string, so
 * "0" and "" read back the same; Status and StatusDisplayColor both depend on that empty check.
 */
using System.Xml.Serialization;

namespace DmsProtocol_V1
{
    public class NetworkData
    {

        public string DeviceName { get; set; }
        public ENetworkType NetworkType { get; set; }
        string _ipaddress = string.Empty;
        public string IPAddress { get => _ipaddress; set => _ipaddress = (value == "0") ? string.Empty : value; }
        string _macAddress = string.Empty;
        public string MACAddress { get => _macAddress; set => _macAddress = (value == "0") ? string.Empty : value; }
        public bool IsNetworkAvailable { get; set; }
        string _subNetMask = string.Empty;
        public string SubNetMask
        {
            get => _subNetMask;
            set => _subNetMask = (value == "0") ? string.Empty : value;
        }
        private string _gateway = string.Empty;
        public string Gateway
        { get => _gateway; set => _gateway = (value == "0") ? string.Empty : value; }
        private string _dns1 = string.Empty;
        public string DNS1
        {
            get => _dns1;
            set => _dns1 = (value == "0") ? string.Empty : value;
        }
        private string _dns2 = string.Empty;
        public string DNS2
        {
            get => _dns2;
            set => _dns2 = (value == "0") ? string.Empty : value;
        }

        /// <summary>
        /// Down only when the network is unavailable and a subnet mask is set. For example, with
        /// IsNetworkAvailable false and SubNetMask set to "0", the mask is stored empty, so Status
        /// stays Up.
        /// </summary>
        public ENetworkStatus Status
        {
            get
            {
                if (!IsNetworkAvailable && (SubNetMask != string.Empty))
                {
                    return ENetworkStatus.Down;
                }
                return ENetworkStatus.Up;
            }
        }

        public string StatusDisplayColor
        {
            get
            {
                // The complement of the Down case in Status: unavailable with no subnet mask gives
                // Yellow while Status still reports Up, and every other combination gives
                // Transparent.
                if (!IsNetworkAvailable && (SubNetMask == string.Empty))
                {
                    return "Yellow";
                }

                return "Transparent";
            }

        }

        public override string ToString()
        {
            return $"{this.DeviceName} {this.MACAddress} {this.IPAddress}";
        }
    }
}
