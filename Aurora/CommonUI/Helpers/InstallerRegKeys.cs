using Microsoft.Win32;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Values the installer leaves under HKLM\Software\&lt;company&gt;\&lt;product&gt;.
    /// </summary>
    public static class InstallerRegKeys
    {
        /// <summary>
        /// The installed program's version ("Version" value), or null when nothing was installed.
        /// </summary>
        public static string Version()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(@"Software\" + ApplicationAttributes.CompanyName + @"\" + ApplicationAttributes.ProductName))
            {
                return key?.GetValue("Version") as string;
            }
        }
    }
}
