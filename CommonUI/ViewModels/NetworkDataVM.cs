using CommonUI.Models;

using DmsProtocol_V1;

using Common.Helpers;

using static CommonUI.Enumerations;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Read-only view over one NetworkData entry, labelled with the owning device's name.
    /// </summary>
    public class NetworkDataVM : SimpleViewModelBase
    {
        internal NetworkData Model { get; }

        public string Name { get; }     //needed to identify network data - no need for setter

        public ENetworkType NetworkType => Model.NetworkType;

        public string IPAddress => Model.IPAddress;

        public string MACAddress => Model.MACAddress;

        public bool IsNetworkAvailable => Model.IsNetworkAvailable;

        public string SubNetMask => Model.SubNetMask;

        public string Gateway => Model.Gateway;

        public string DNS1 => Model.DNS1;

        public string DNS2 => Model.DNS2;

        public ENetworkStatus Status => Model.Status;

        /// <summary>
        /// Creates an instance of class NetworkDataVM
        /// </summary>
        /// <param name="networkData">The underlying NetworkData model to object to create the VM on</param>
        public NetworkDataVM(NetworkData networkData, string deviceName)
        {
            Model = networkData;
            // Fixed at construction: a rename of the device is not reflected here.
            Name = deviceName;
        }
    }
}
