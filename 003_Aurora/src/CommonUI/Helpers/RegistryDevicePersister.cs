using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Keeps the direct-connection list under HKCU\Software\&lt;company&gt;\&lt;product&gt;\RecentManualConnectionList,
    /// one value per entry ("00" newest) holding "address;family", as RegistryConnectionPersister
    /// does for the recent connections.
    /// </summary>
    internal class RegistryDevicePersister : IPersistDevice
    {
        public string RegistryKey { get; set; }

        public RegistryDevicePersister()
        {
            RegistryKey = @"Software\" + ApplicationAttributes.CompanyName + @"\" + ApplicationAttributes.ProductName + @"\RecentManualConnectionList";
        }

        public RegistryDevicePersister(string key)
        {
            RegistryKey = key;
        }

        private string Key(int i)
        {
            return i.ToString("00");
        }

        private Tuple<string, string> Uncombine(string combined)
        {
            var parts = combined.Split(';');
            if (parts.Length < 2)
            {
                Array.Resize(ref parts, 2);
            }
            return new Tuple<string, string>(parts[0], parts[1]);
        }

        private void RemoveDevice(int index, int max)
        {
            var writeKey = Registry.CurrentUser.OpenSubKey(RegistryKey, true);
            if (writeKey == null)
            {
                return;
            }
            writeKey.DeleteValue(Key(index), false);
            for (var i = index; i < max - 1; i++)
            {
                var data = writeKey.GetValue(Key(i + 1));
                if (data == null)
                {
                    break;
                }
                writeKey.SetValue(Key(i), data);
                writeKey.DeleteValue(Key(i + 1));
            }
        }

        public List<Tuple<string, string>> RecentConnectedDevices(int max)
        {
            var readKey = Registry.CurrentUser.OpenSubKey(RegistryKey) ?? Registry.CurrentUser.CreateSubKey(RegistryKey);
            var result = new List<Tuple<string, string>>(max);
            for (var i = 0; i < max; i++)
            {
                var value = (string)readKey.GetValue(Key(i));
                if (string.IsNullOrEmpty(value))
                {
                    break;
                }
                result.Add(Uncombine(value));
            }
            return result;
        }

        public void InsertDevice(string networkAddress, string deviceFamily, int max)
        {
            if (Registry.CurrentUser.OpenSubKey(RegistryKey) == null)
            {
                Registry.CurrentUser.CreateSubKey(RegistryKey);
            }
            RemoveDevice(networkAddress, max);

            var writeKey = Registry.CurrentUser.OpenSubKey(RegistryKey, true);
            for (var i = max - 2; i >= 0; i--)
            {
                var data = writeKey.GetValue(Key(i));
                if (data != null)
                {
                    writeKey.SetValue(Key(i + 1), data);
                }
            }
            writeKey.SetValue(Key(0), networkAddress + ";" + deviceFamily);
        }

        public void RemoveDevice(string networkAddress, int max)
        {
            var readKey = Registry.CurrentUser.OpenSubKey(RegistryKey);
            if (readKey == null)
            {
                return;
            }
            for (var i = 0; i < max; i++)
            {
                var value = (string)readKey.GetValue(Key(i));
                if (value == null)
                {
                    break;
                }
                if (Uncombine(value).Item1.Equals(networkAddress, StringComparison.CurrentCultureIgnoreCase))
                {
                    RemoveDevice(i, max);
                    i--;
                }
            }
        }

        public void RemoveAllDevices(int max)
        {
            var writeKey = Registry.CurrentUser.OpenSubKey(RegistryKey, true);
            if (writeKey == null)
            {
                return;
            }
            for (var i = 0; i < max; i++)
            {
                writeKey.DeleteValue(Key(i), false);
            }
        }
    }
}
