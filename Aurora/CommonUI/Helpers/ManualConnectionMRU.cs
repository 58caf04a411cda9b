using System;
using System.Collections.Generic;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Most recently used direct connections (address and product family), newest first, kept by
    /// an IPersistDevice (the registry by default). Same pattern as ConnectionMRU.
    /// </summary>
    public class ManualConnectionMRU
    {
        public delegate void ChangedDelegate();

        public event ChangedDelegate Changed;  // Simple notify, External caller must refresh themselfs

        public ManualConnectionMRU(string key = null)
        {
            Persister = key == null ? new RegistryDevicePersister() : new RegistryDevicePersister(key);
            MaxNumberOfDevices = 64;
        }

        public IPersistDevice Persister { get; set; }

        private List<RecentManualConnectedDevice> _recentConnectedDevices;

        public List<RecentManualConnectedDevice> RecentConnectedDevices => _recentConnectedDevices;

        public int MaxNumberOfDevices { get; set; }

        /// <summary>
        /// Puts the address at the top of the list with the given family; an older entry for the
        /// same address is replaced.
        /// </summary>
        public void InsertDevice(string networkAddress, string deviceFamily)
        {
            Persister.InsertDevice(networkAddress, deviceFamily, MaxNumberOfDevices);
            Refresh();
        }

        public void RemoveDevice(string networkAddress)
        {
            Persister.RemoveDevice(networkAddress, MaxNumberOfDevices);
            Refresh();
        }

        public void RemoveAllDevices()
        {
            Persister.RemoveAllDevices(MaxNumberOfDevices);
            Refresh();
        }

        public void Refresh()
        {
            var stored = Persister.RecentConnectedDevices(MaxNumberOfDevices);
            var result = new List<RecentManualConnectedDevice>(stored.Count);
            var num = 0;
            foreach (var device in stored)
            {
                result.Add(new RecentManualConnectedDevice(num++, device.Item1, device.Item2));
            }
            _recentConnectedDevices = result;
            Changed?.Invoke();
        }
    }
}
