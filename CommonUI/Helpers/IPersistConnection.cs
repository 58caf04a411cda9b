/*
 * Declares two contracts for lists of recently connected devices, each call taking a max count.
 * IPersistConnection keeps six strings per entry, credentials included, and removes an entry by
 * network address together with serial number.
 */
using System;
using System.Collections.Generic;

namespace CommonUI.Helpers
{
    public interface IPersistConnection
    {
        List<Tuple<string, string, string, string, string, string>> RecentConnectedDevices(int max);
        void InsertDevice(string networkAddress, string deviceName, string deviceType, string serialNumber, string userName, string password, int max);
        void RemoveDevice(string networkAddress, string serialNumber, int max);
        void RemoveAllDevices(int max);
    }

    /// <summary>
    /// Entries are keyed by network address alone (Aurora's ManualConnectionMRU).
    /// </summary>
    public interface IPersistDevice
    {
        /// <summary>
        /// Returns two strings per entry, matching InsertDevice's address and family.
        /// </summary>
        List<Tuple<string, string>> RecentConnectedDevices(int max);
        void InsertDevice(string networkAddress, string deviceFamily, int max);
        void RemoveDevice(string networkAddress, int max);
        void RemoveAllDevices(int max);

    }
}
