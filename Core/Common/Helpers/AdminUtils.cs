using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using DmsProtocol_V1;

namespace Common.Helpers
{
    /// <summary>
    /// Folders, versions and network facts the program asks about.
    /// </summary>
    public static partial class AdminUtils
    {
        /// <summary>
        /// Root of the program's data folders (projects, logs, updates). A setting; it starts at
        /// the user's application-data folder.
        /// </summary>
        public static string DataFolder { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// True when some interface other than loopback is up.
        /// </summary>
        public static bool IsNetworkLikelyAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable()
                || NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        }

        /// <summary>
        /// Folder (ending in a separator) where the updates are kept; software installers go to
        /// the software folder, other files to a folder per product family and file type.
        /// </summary>
        public static string GetLocalDirectoryName(string fileType, string productFamily, string fileName)
        {
            string folder = GetDefaultSoftwarePath();
            if (!string.Equals(fileType, ExConstants.WEBSITETYPESOFTWARE, StringComparison.OrdinalIgnoreCase))
            {
                folder = Path.Combine(folder, productFamily ?? string.Empty, fileType ?? string.Empty);
            }
            Directory.CreateDirectory(folder);
            return folder.EndsWith(Path.DirectorySeparatorChar) ? folder : folder + Path.DirectorySeparatorChar;
        }

        public static string GetDefaultSoftwarePath()
        {
            return Path.Combine(DataFolder, LocalPath(ExConstants.ALL_SOFTWAREUPDATE_PATH));
        }

        public static string GetDefaultLogDirectoryPath()
        {
            return Path.Combine(DataFolder, LocalPath(ExConstants.ALL_LOGS_PATH));
        }

        public static string GetDefaultTransmitterFilePath()
        {
            return Path.Combine(GetDefaultSoftwarePath(), ExConstants.WEBSITETRANSMITTER);
        }

        /// <summary>
        /// Compares dotted versions part by part (missing or unreadable parts count as 0):
        /// negative when first is older than second, 0 when equal, positive when newer.
        /// </summary>
        public static int CompareVersion(this string first, string second)
        {
            int[] a = VersionParts(first);
            int[] b = VersionParts(second);
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x = i < a.Length ? a[i] : 0;
                int y = i < b.Length ? b[i] : 0;
                if (x != y)
                {
                    return x.CompareTo(y);
                }
            }
            return 0;
        }

        /// <summary>
        /// True for a dotted IPv4 address of four parts.
        /// </summary>
        public static bool IsValidIpAddress(string address)
        {
            return !string.IsNullOrWhiteSpace(address)
                && address.Split('.').Length == 4
                && IPAddress.TryParse(address, out IPAddress ip)
                && ip.AddressFamily == AddressFamily.InterNetwork;
        }

        public static string GetMainExecutableFileVersion()
        {
            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
        }

        /// <summary>
        /// The running program's version (major, minor, revision, build) as the model stamps it
        /// into a project.
        /// </summary>
        public static CVersion GetMainExecutableVersion()
        {
            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            Version version = assembly.GetName().Version ?? new Version(1, 0, 0, 0);
            return new CVersion
            {
                Major = (byte)version.Major,
                Minor = (byte)version.Minor,
                Revision = (byte)Math.Max(version.Build, 0),
                Build = (byte)Math.Max(version.Revision, 0)
            };
        }

        /// <summary>
        /// Unicast addresses of the interfaces that are up (loopback left out), IPv4 only when asked.
        /// </summary>
        public static IEnumerable<UnicastIPAddressInformation> GetUnicastIPInfo(bool ipv4Only)
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(u => !ipv4Only || u.Address.AddressFamily == AddressFamily.InterNetwork)
                .ToList();
        }

        private static string LocalPath(string windowsPath)
        {
            return windowsPath.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
        }

        private static int[] VersionParts(string version)
        {
            return (version ?? string.Empty).Split('.').Select(p => int.TryParse(p, out int n) ? n : 0).ToArray();
        }
    }
}
