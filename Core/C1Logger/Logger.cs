/*
 * Writes timestamped log lines to one file per run and raises an event for each written entry.
 * Every call filters by LogLevel, formats the line, then appends it to the file under a shared
 * lock. The file name is chosen lazily on first use, and choosing it also prunes older files from
 * the same application. Changing FolderPath or NumberOfLogFiles takes the same lock, so a setting
 * never changes in the middle of a write.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace C1Logger
{
    /// <summary>
    /// Raised for every entry the logger writes.
    /// </summary>
    public delegate void LogBroadcastEventHandler(ELogLevels logLevel, string message);

    /// <summary>
    /// Application logger, one instance (Log). Each run writes its own file in FolderPath; only the
    /// newest NumberOfLogFiles files are kept.
    /// </summary>
    public class Logger
    {
        private static readonly Logger _Log = new Logger();
        private readonly object _Lock = new object();
        /// <summary>
        /// Default folder, used until a caller sets FolderPath.
        /// </summary>
        private string _FolderPath = Path.Combine(Path.GetTempPath(), "C1Logs");
        private string _CurrentLogFullFileName;
        private byte _NumberOfLogFiles = 10;

        public static Logger Log
        {
            get { return _Log; }
        }

        public event LogBroadcastEventHandler LogBroadcastEvent;

        public ELogLevels LogLevel { get; set; } = ELogLevels.Info;

        /// <summary>
        /// Folder of the log files; setting it starts a new file there.
        /// </summary>
        public string FolderPath
        {
            get { return _FolderPath; }
            set
            {
                lock (_Lock)
                {
                    _FolderPath = value;
                    // Clearing the name makes the next write call GetLogFileName, which creates a
                    // new file in the new folder and prunes old files there.
                    _CurrentLogFullFileName = null;
                }
            }
        }

        public byte NumberOfLogFiles
        {
            get { return _NumberOfLogFiles; }
            set
            {
                lock (_Lock)
                {
                    _NumberOfLogFiles = value;
                    // Pruning now is only needed once a file has been chosen; before that,
                    // GetLogFileName prunes when it picks the first name.
                    if (_CurrentLogFullFileName != null)
                        DeleteOldLogFiles();
                }
            }
        }

        /// <summary>
        /// Full name of the file this run writes to.
        /// </summary>
        public string CurrentLogFullFileName
        {
            get
            {
                lock (_Lock)
                {
                    // Reading this property creates the folder, fixes the file name and prunes old
                    // files if no name was chosen yet.
                    return GetLogFileName();
                }
            }
        }

        public void LogIt(ELogLevels level, string message, [CallerFilePath] string callingType = "", [CallerMemberName] string callingMethod = "")
        {
            // LogLevel is read outside the lock. With Info as the level, Debug (4) is greater than
            // Info (3) and is dropped, while Warning (2) passes.
            if (level > LogLevel)
                return;
            // The line is built before the lock is taken, with fields separated by '|': time to
            // the millisecond, level, managed thread id, source file name without extension plus
            // member name, and the message.
            string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}|{level}|{Environment.CurrentManagedThreadId}|{Path.GetFileNameWithoutExtension(callingType)}.{callingMethod}|{message}";
            lock (_Lock)
            {
                try
                {
                    // The file is opened and closed for every entry. Its sharing mode lets other
                    // processes read or delete it while it is open.
                    using (FileStream stream = new FileStream(GetLogFileName(), FileMode.Append, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete))
                    using (StreamWriter writer = new StreamWriter(stream))
                    {
                        writer.WriteLine(line);
                    }
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            // The event is raised outside the lock and after any swallowed write failure, so
            // listeners still see entries that never reached the file.
            LogBroadcastEvent?.Invoke(level, message);
        }

        public void Debug(string message, [CallerFilePath] string callingType = "", [CallerMemberName] string callingMethod = "")
        {
            LogIt(ELogLevels.Debug, message, callingType, callingMethod);
        }

        public void Info(string message, [CallerFilePath] string callingType = "", [CallerMemberName] string callingMethod = "")
        {
            LogIt(ELogLevels.Info, message, callingType, callingMethod);
        }

        public void Warn(string message, [CallerFilePath] string callingType = "", [CallerMemberName] string callingMethod = "")
        {
            LogIt(ELogLevels.Warning, message, callingType, callingMethod);
        }

        public void Error(string message, [CallerFilePath] string callingType = "", [CallerMemberName] string callingMethod = "")
        {
            LogIt(ELogLevels.Error, message, callingType, callingMethod);
        }

        /// <summary>
        /// Written whatever the level.
        /// </summary>
        public void DebugCritical(string message, [CallerFilePath] string callingType = "", [CallerMemberName] string callingMethod = "")
        {
            LogIt(ELogLevels.Critical, message, callingType, callingMethod);
        }

        /// <summary>
        /// Meter traffic, the most frequent entries: written at Command level only.
        /// </summary>
        public void MeterDebug(string message, [CallerFilePath] string callingType = "", [CallerMemberName] string callingMethod = "")
        {
            LogIt(ELogLevels.Command, message, callingType, callingMethod);
        }

        private string GetLogFileName()
        {
            // Must run under _Lock. It is reached only from members that already hold that lock.
            if (_CurrentLogFullFileName == null)
            {
                Directory.CreateDirectory(_FolderPath);
                // The name joins the application's friendly name and the time to the millisecond,
                // so each run gets its own file that matches the pruning pattern.
                string name = $"{AppDomain.CurrentDomain.FriendlyName}_{DateTime.Now:yyyyMMdd_HHmmss_fff}.log";
                _CurrentLogFullFileName = Path.Combine(_FolderPath, name);
                DeleteOldLogFiles();
            }
            return _CurrentLogFullFileName;
        }

        private void DeleteOldLogFiles()
        {
            if (!Directory.Exists(_FolderPath))
                return;
            // The file of this run counts as one of the kept files even before it is written.
            var old = new DirectoryInfo(_FolderPath).GetFiles(AppDomain.CurrentDomain.FriendlyName + "_*.log")
                .Where(f => !string.Equals(f.FullName, _CurrentLogFullFileName, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(f => f.LastWriteTimeUtc)
                .Skip(Math.Max(_NumberOfLogFiles - 1, 0));
            // Other files are sorted newest first, and NumberOfLogFiles minus one of them are
            // skipped. With 10 files kept, the nine newest others survive. A value of 0 or 1
            // deletes every other file.
            foreach (FileInfo file in old)
            {
                try
                {
                    // A file that cannot be deleted, for example one still open elsewhere, is left
                    // in place and tried again at the next prune.
                    file.Delete();
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
