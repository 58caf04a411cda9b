/*
 * Adapts CommonUI's ConnectionMRU to the IPersistDevice calls that ManualConnectionMRU makes. Each
 * call first sets the ConnectionMRU's limit to the max it is given and then forwards the request,
 * so the limit always matches the caller's latest value.
 */
using System;
using System.Collections.Generic;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Keeps the direct-connection list under HKCU\Software\&lt;company&gt;\&lt;product&gt;\RecentManualConnectionList
    /// through CommonUI's ConnectionMRU (its RegistryConnectionPersister does the registry work):
    /// one value per entry ("00" newest) holding the address and the family in the name field.
    /// </summary>
    internal class RegistryDevicePersister : IPersistDevice
    {
        private readonly ConnectionMRU connections;
        private string registryKey;

        /// <summary>
        /// Setting this also points the ConnectionMRU at the new key. The constructor sets the
        /// field directly because its ConnectionMRU is already built with that key.
        /// </summary>
        public string RegistryKey
        {
            get => registryKey;
            set
            {
                registryKey = value;
                connections.UseRegistryPersister(value);
            }
        }

        public RegistryDevicePersister()
            : this(@"Software\" + ApplicationAttributes.CompanyName + @"\" + ApplicationAttributes.ProductName + @"\RecentManualConnectionList")
        {
        }

        public RegistryDevicePersister(string key)
        {
            connections = new ConnectionMRU(key);
            registryKey = key;
        }

        public List<Tuple<string, string>> RecentConnectedDevices(int max)
        {
            connections.MaxNumberOfDevices = max;
            // Keeps only the first two strings of each stored entry, in ConnectionMRU's order.
            return connections.RecentConnectedStrings.Select(d => new Tuple<string, string>(d.Item1, d.Item2)).ToList();
        }

        public void InsertDevice(string networkAddress, string deviceFamily, int max)
        {
            connections.MaxNumberOfDevices = max;
            // The four nulls leave every other ConnectionMRU field empty, so only the address and
            // the family are stored.
            connections.InsertDevice(networkAddress, deviceFamily, null, null, null, null);
        }

        public void RemoveDevice(string networkAddress, int max)
        {
            connections.MaxNumberOfDevices = max;
            connections.RemoveDevice(networkAddress, null);
        }

        public void RemoveAllDevices(int max)
        {
            connections.MaxNumberOfDevices = max;
            connections.RemoveAllDevices();
        }
    }
}
