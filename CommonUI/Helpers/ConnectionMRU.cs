/*
 * Keeps a most-recently-used list of device connections. Each change is written through an
 * IPersistConnection (registry-backed by default), and then the whole list is read back, turned
 * into RecentConnectedDevice objects and announced through Changed. Passwords are encrypted with
 * Windows DPAPI for the current user and Base64-encoded before they reach the persister, and are
 * decrypted again on load. RecentConnectedDevices stays null until Refresh or one of the mutating
 * methods has run.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace CommonUI.Helpers
{

    public class ConnectionMRU
    {
        public delegate void ChangedDelegate();

        public event ChangedDelegate Changed;  // Simple notify, External caller must refresh themselfs


        #region constructor

        public ConnectionMRU(string key = null)
        {
            if (key == null)
            {
                Persister = new RegistryConnectionPersister();
            }
            else
            {
                Persister = new RegistryConnectionPersister(key);
            }

            // Every persister call gets this as its number of slots, so at most 64 entries are
            // read or kept unless a caller changes it.
            MaxNumberOfDevices = 64;
        }

        #endregion

        #region public properties

        public IPersistConnection Persister { get; set; }

        private List<RecentConnectedDevice> _recentConnectedDevices;

        public List<RecentConnectedDevice> RecentConnectedDevices =>
          _recentConnectedDevices;

        public int MaxNumberOfDevices { get; set; }

        public List<Tuple<string, string, string, string, string, string>> RecentConnectedStrings
        {
            // Reads from the persister on every access; nothing is cached here.
            get { return Persister.RecentConnectedDevices(MaxNumberOfDevices); }
        }
        #endregion

        public void UseRegistryPersister()
        {
            // Switching persister does not reload the list; call Refresh to see the new key's
            // entries.
            Persister = new RegistryConnectionPersister();
        }

        public void UseRegistryPersister(string key)
        {
            Persister = new RegistryConnectionPersister(key);
        }

        /// <summary>
        ///     Delete a device from the recent device list
        /// </summary>
        /// <param name="networkAddress"></param>
        /// <param name="serialNumber"></param>
        public void RemoveDevice(string networkAddress, string serialNumber)
        {
            Persister.RemoveDevice(networkAddress, serialNumber, MaxNumberOfDevices);
            Refresh();
        }

        public void InsertDevice(string networkAddress, string deviceName, string deviceType, string serialNumber, string userName, string password)
        {
            // DPAPI with CurrentUser scope means only the same Windows account can decrypt the
            // stored password; a null password is passed on as null.
            Persister.InsertDevice(networkAddress, deviceName, deviceType, serialNumber, userName, password != null ? Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser)) : null,
                MaxNumberOfDevices);
            Refresh();
        }

        public void RemoveAllDevices()
        {
            Persister.RemoveAllDevices(MaxNumberOfDevices);
            Refresh();
        }


        #region LoadRecentConnectedDevices and Load
        public void Refresh()
        {
            LoadRecentConnectedDevices();
        }

        private void LoadRecentConnectedDevices()
        {
            _recentConnectedDevices = LoadRecentConnectionsCore();
            // Raised after the list field has been replaced, so handlers see the new list.
            Changed?.Invoke();
        }

        private List<RecentConnectedDevice> LoadRecentConnectionsCore()
        {
            var recentConnectedDevices = RecentConnectedStrings;
            var result = new List<RecentConnectedDevice>(recentConnectedDevices.Count);
            var num = 0;
            //depending on the number of connected devices and the max nr we need to show
            foreach (var recentConnectedDevice in recentConnectedDevices)
            {
                // num starts at 0 and RecentConnectedDevice adds one, so entries are numbered 1,
                // 2, 3 in persisted order.
                result.Add(new RecentConnectedDevice(num++, recentConnectedDevice.Item1, recentConnectedDevice.Item2, recentConnectedDevice.Item3, recentConnectedDevice.Item4, recentConnectedDevice.Item5, recentConnectedDevice.Item6 != null ? UnprotectPassword(recentConnectedDevice.Item6) : null));
            }
            return result;
        }

        private static string UnprotectPassword(string stored)
        {
            try
            {
                // Any CryptographicException from Unprotect, including one for a value this
                // account cannot decrypt, falls back to Base64Decode of the raw stored text.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
            }
            catch (CryptographicException)
            {
                return stored.Base64Decode(); // saved before passwords were protected: Base64 only
            }
        }

        #endregion
    }
}
