using System;
using System.Linq;
using Microsoft.Win32;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Finds the serial port a USB transmitter is plugged into: the first port that Windows lists
    /// under HKLM\HARDWARE\DEVICEMAP\SERIALCOMM for a USB serial device. Null when there is none
    /// (or off Windows).
    /// </summary>
    public static class RegistryLookup
    {
        private const string SerialCommKey = @"HARDWARE\DEVICEMAP\SERIALCOMM";

        public static string FindPort()
        {
            if (!OperatingSystem.IsWindows())
            {
                return null;
            }

            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SerialCommKey))
            {
                if (key == null)
                {
                    return null;
                }

                return key.GetValueNames()
                          .Where(name => name.IndexOf("USB", StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf("VCP", StringComparison.OrdinalIgnoreCase) >= 0)
                          .Select(name => key.GetValue(name) as string)
                          .FirstOrDefault(port => !string.IsNullOrEmpty(port));
            }
        }
    }
}
