/*
 * Stores the recent connection list as string values named "00", "01" and so on under a key in
 * HKEY_CURRENT_USER, each holding six semicolon-joined fields. Slot "00" holds the newest entry
 * and the slots are kept contiguous: reading stops at the first missing value, inserting shifts
 * entries up and removing shifts later ones down.
 */
using System;
using Microsoft.Win32;
using System.Collections.Generic;

namespace CommonUI.Helpers
{

  internal class RegistryConnectionPersister : IPersistConnection
  {
    #region public properties

    public string RegistryKey { get; set; }

    public RegistryConnectionPersister()
    {
      // The default location is Software\<CompanyName>\<ProductName>\RecentConnectionList under
      // the current user.
      RegistryKey = @"Software\" + ApplicationAttributes.CompanyName + @"\" + ApplicationAttributes.ProductName + @"\RecentConnectionList";
    }
    public RegistryConnectionPersister(string key)
    {
      RegistryKey = key;
    }


    #endregion

    #region Save recent documents

    private string Key(int i)
    {
      // Slot names are zero-padded to two digits, so 0 gives "00" and 7 gives "07"; 100 and above
      // get three digits.
      return i.ToString("00");
    }
    private string CombineAddressAndNameAndDeviceTypeAndSerialNumberAndUserNameAndPassword(string networkAddress, string deviceName, string deviceType, string serialNumber, string userName, string password)
    {
      // Null fields are concatenated as empty strings, so they read back as "" rather than null; a
      // record splits back correctly only if no field contains a semicolon.
      return networkAddress + ";" + deviceName + ";" + deviceType + ";" + serialNumber + ";" + userName + ";" + password;
    }

    private Tuple<string, string, string, string, string, string> UncombineAddressAndNameAndDeviceType(string combined)
    {
      if (combined == null)
      {
        return new Tuple<string, string, string, string, string, string>(null, null, null, null, null, null);
      }

      var parts = combined.Split(';');

      if (parts.Length < 6)
      {
        // Shorter records are padded with nulls, so "addr;name;type" yields a null serial number,
        // user name and password.
        Array.Resize(ref parts, 6);
      }
      return new Tuple<string, string, string, string, string, string>( parts[0], parts[1], parts[2], parts[3], parts[4], parts[5]);
    }
    private string GetAddressFromString(string combined)
    {
      if (combined == null)
      {
        return null;
      }

      var parts = combined.Split(';');
      if (parts.Length < 1)
      {
        return null;
      }
      return parts[0];
    }
    private string GetSerialNumberFromString(string combined)
    {
      if (combined == null)
      {
        return null;
      }

      var parts = combined.Split(';');
      if (parts.Length < 4)
      {
        return null;
      }
      return parts[3];
    }



    private void RemoveDevice(int index, int max)
    {
      var writeKey = Registry.CurrentUser.OpenSubKey(RegistryKey, true);
      if (writeKey == null)
      {
        return;
      }
      writeKey.DeleteValue(Key(index), false);
      // Closes the gap left by the deletion: with values 00..02 and index 0, 01 moves to 00 and 02
      // moves to 01, stopping at the first missing slot.
      for (var i = index; i < max - 1; i++)
      {
        var to = Key(i);
        var from = Key(i + 1);
        var data = writeKey.GetValue(from);
        if (data == null)
        {
          break;
        }
        writeKey.SetValue(to, data);
        writeKey.DeleteValue(from);
      }
    }

    public List<Tuple<string, string, string, string, string, string>> RecentConnectedDevices(int max)
    {
      // Creates the key on first use, so an empty list comes back instead of a failure.
      var readKey = Registry.CurrentUser.OpenSubKey(RegistryKey) ?? Registry.CurrentUser.CreateSubKey(RegistryKey);
      var result = new List<Tuple<string, string, string, string, string, string>>(max);
      for (var i = 0; i < max; i++)
      {
        var combined = (string)readKey.GetValue(Key(i));
        if (string.IsNullOrEmpty(combined))
        {
          break;
        }
        result.Add(UncombineAddressAndNameAndDeviceType(combined));
      }
      return result;
    }

    public void InsertDevice(string networkAddress, string deviceName, string deviceType, string serialNumber, string userName, string password, int max)
    {
      var writeKey = Registry.CurrentUser.OpenSubKey(RegistryKey) ?? Registry.CurrentUser.CreateSubKey(RegistryKey);
      writeKey = Registry.CurrentUser.OpenSubKey(RegistryKey, true);

      // Drops any entry with the same serial number or address first, so a device appears only
      // once.
      RemoveDevice(networkAddress, serialNumber, max);


      // Walks down from the second-to-last slot, copying each slot i into i+1, so the entry in
      // slot max-1 is overwritten and lost. For example, max 3 copies 01 to 02 and then 00 to 01
      // before the new record is written to 00.
      for (var i = max - 2; i >= 0; i--)
      {
        var to = Key(i);
        var from = Key(i + 1);

        var data = writeKey?.GetValue(to);
        if (data != null)
        {
          writeKey.SetValue(from, data);
        }
      }
      // write new value
      var combined = CombineAddressAndNameAndDeviceTypeAndSerialNumberAndUserNameAndPassword(networkAddress, deviceName, deviceType, serialNumber, userName, password);

      writeKey.SetValue(Key(0), combined);
    }



    /// <summary>
    ///     Delete a device from the recent device list
    /// </summary>
    /// <param name="networkAddress"></param>
    /// <param name="serialNumber"></param>
    /// <param name="max"></param>
    public void RemoveDevice(string networkAddress, string serialNumber, int max)
    {
      var readKey = Registry.CurrentUser.OpenSubKey(RegistryKey);
      if (readKey == null)
      {
        return;
      }

      for (var i = 0; i < max; i++)
      {
        var existingSerialNumber = GetSerialNumberFromString((string)readKey.GetValue(Key(i)));
        // Matches on serial number first and then on address, both case-insensitively; an entry
        // that matches either one is removed.
        if (existingSerialNumber != null && existingSerialNumber.Equals(serialNumber, StringComparison.CurrentCultureIgnoreCase))
        {
          RemoveDevice(i, max);
          // The removal shifted the next entry into slot i, so the same slot is examined again.
          i--;
          continue;
        }

        var existingNetworkAddress = GetAddressFromString((string)readKey.GetValue(Key(i)));
        if (existingNetworkAddress != null && existingNetworkAddress.Equals(networkAddress, StringComparison.CurrentCultureIgnoreCase))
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
        // Passing false lets the loop run over slots that do not exist without throwing.
        writeKey.DeleteValue(Key(i), false);
      }
    }
    #endregion



  }
}
