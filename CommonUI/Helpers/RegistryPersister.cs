/*
 * Keeps the entries as a gap-free run of slots starting at "00", which RecentFilePaths relies on
 * when it stops at the first empty slot. The public methods take max as the list's capacity.
 * InsertFilePath first removes every case-insensitive copy of the path, then shifts the entries
 * down one slot and writes the path at slot zero, so the path is not listed twice.
 */
using System;
using Microsoft.Win32;
using System.Collections.Generic;

namespace CommonUI.Helpers
{
  /// <summary>
  /// Keeps the recent file paths under a key of HKEY_CURRENT_USER, one value per entry named
  /// "00", "01"... with the newest at "00" (the layout RegistryConnectionPersister uses for
  /// connections).
  /// </summary>
  internal class RegistryPersister : IPersist
  {
    public string RegistryKey { get; set; }

    public RegistryPersister()
    {
      RegistryKey = @"Software\" + ApplicationAttributes.CompanyName + @"\" + ApplicationAttributes.ProductName + @"\RecentFileList";
    }

    public RegistryPersister(string key)
    {
      RegistryKey = key;
    }

    /// <summary>
    /// Value name of slot i, padded to two digits: 3 gives "03" and 12 gives "12".
    /// </summary>
    private string Key(int i)
    {
      return i.ToString("00");
    }

    public List<string> RecentFilePaths(int max)
    {
      // A missing key is created, so the first read returns an empty list instead of failing.
      var readKey = Registry.CurrentUser.OpenSubKey(RegistryKey) ?? Registry.CurrentUser.CreateSubKey(RegistryKey);
      var result = new List<string>(max);
      for (var i = 0; i < max; i++)
      {
        var filename = (string)readKey.GetValue(Key(i));
        if (string.IsNullOrEmpty(filename))
        {
          break;
        }
        result.Add(filename);
      }
      return result;
    }

    public void InsertFilePath(string filepath, int max)
    {
      // Makes sure the key exists so that the writable open below finds it; the handle itself is
      // not needed and is disposed at once.
      Registry.CurrentUser.CreateSubKey(RegistryKey)?.Dispose();
      RemoveFilePath(filepath, max);

      var writeKey = Registry.CurrentUser.OpenSubKey(RegistryKey, true);
      if (writeKey == null)
      {
        return;
      }
      // Shifts from the end so that nothing is overwritten before it is copied. With max 3, slot
      // 01 moves to 02, then 00 moves to 01. The old entry at slot max-1 is overwritten and drops
      // off the list.
      for (var i = max - 2; i >= 0; i--)
      {
        var data = writeKey.GetValue(Key(i));
        if (data != null)
        {
          writeKey.SetValue(Key(i + 1), data);
        }
      }
      writeKey.SetValue(Key(0), filepath);
    }

    public void RemoveFilePath(string filepath, int max)
    {
      var readKey = Registry.CurrentUser.OpenSubKey(RegistryKey);
      if (readKey == null)
      {
        return;
      }
      for (var i = 0; i < max; i++)
      {
        var existing = (string)readKey.GetValue(Key(i));
        if (existing != null && existing.Equals(filepath, StringComparison.CurrentCultureIgnoreCase))
        {
          RemoveFilePath(i, max);
          // The next entry has just moved into this slot, so the same index is checked again.
          i--;
        }
      }
    }

    private void RemoveFilePath(int index, int max)
    {
      var writeKey = Registry.CurrentUser.OpenSubKey(RegistryKey, true);
      if (writeKey == null)
      {
        return;
      }
      writeKey.DeleteValue(Key(index), false);
      // Moves each later entry up one slot until an empty slot is reached. Removing slot 01 from
      // a, b, c leaves a, c.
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

    public void RemoveAllFilePaths(int max)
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
