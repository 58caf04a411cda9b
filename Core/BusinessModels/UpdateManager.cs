/*
 * Downloads the update files listed on the update website and keeps the local copies current.
 * StartUpdatesAsync records the list name and the extension filter, then runs StartQueryingFiles
 * on a thread-pool task. That step fetches the unexpired file list with PopulateFileInfo and
 * filters it by product family, extension and file name. StartDownload then flags every file,
 * clears the flag where the local copy already matches by MD5 or by size, and passes the rest to
 * FileAccessHelper.CopyFiles. Each completion handler unsubscribes itself, and once no file is
 * still flagged the status moves to Suspending. Every status change goes through the UpdateStatus
 * setter, which raises ProgressChangedEvent.
 */
using Common;
using Common.Helpers;
using Common.Web;
using C1Logger;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace BusinessModels
{
    /// <summary>
    /// This class manages all AVA updates
    /// </summary>
    public class UpdateManager : IDisposable
    {
        /// <summary>
        /// Holds the current file list. PopulateFileInfo and the filters in StartQueryingFiles
        /// replace it with new lists, and StartUpdatesAsync empties it at the start of each run.
        /// </summary>
        private List<WebFile> _webFiles = new();

        /// <summary>
        /// The last list returned by FileAccessHelper.GetFileList, exposed through UpdateData. It
        /// is left unchanged when the network check fails.
        /// </summary>
        private UpdateData updateData;

        /// <summary>
        /// Backing field for UpdateStatus. Every write in this class goes through the property so
        /// that ProgressChangedEvent is raised.
        /// </summary>
        private EWebUpdateStatus updateStatus = EWebUpdateStatus.NotRunning;

        /// <summary>
        /// Set by the first Dispose call so that later calls do nothing.
        /// </summary>
        private bool disposedValue;

        internal UpdateManager()
        {
            // URL and Username are fixed here from ExConstants and cannot change afterwards.
            URL = DmsProtocol_V1.ExConstants.WEBSITEURL;
            Username = DmsProtocol_V1.ExConstants.WEBSITELOGIN;
        }

        #region Events

        /// <summary>
        /// Event to be triggered, when progress message/status changed
        /// </summary>
        public event EventHandler ProgressChangedEvent;

        /// <summary>
        /// Raised from the background task after the fetched list has been filtered and before
        /// downloads start, so WebFiles already holds the final list.
        /// </summary>
        public event EventHandler UpdateDataDownloadCompleted;

        #endregion Events

        #region Protected Methods

        /// <summary>
        /// Disposes the current instance of the updatemanager
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // SuspendUpdates runs only for an explicit Dispose call, not when disposing is
                // false.
                if (disposing)
                {
                    SuspendUpdates();
                }

                disposedValue = true;
            }
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Disposes the current instance of the updatemanager
        /// </summary>
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This function checks if target version already applied.
        ///  If not, it initiates all operations that need to be done before the update.
        ///  For instance creates required folders
        /// </summary>
        /// <param name="updateFileName">update file name</param>
        /// <param name="typeOfFiles">type of files</param>
        public void StartUpdatesAsync(String updateFileName = "cai-info.xml", IEnumerable<string> typeOfFiles = null)
        {
            // UpdateFileName is assigned only here, so IsTargetReachable sees null until the first
            // run starts.
            UpdateFileName = updateFileName;
            // Passing null keeps the previous extension filter instead of clearing it.
            TypeOfFilesToDownload = typeOfFiles ?? TypeOfFilesToDownload;

            // A run that has reached any status other than NotRunning has its active downloads
            // cancelled first.
            if (updateStatus != EWebUpdateStatus.NotRunning)
            {
                // ToList takes a snapshot of the flagged files before cancelling them, because
                // ActiveDownloadFiles is a live query over the DownloadFile flags.
                foreach (WebFile file in ActiveDownloadFiles.ToList())
                {
                    file.CancelDownload();
                    file.DownloadComplete -= DownloadComplete;
                }
            }

            // The setter raises ProgressChangedEvent for Started, and the explicit call below
            // raises it again once the list has been emptied.
            UpdateStatus = EWebUpdateStatus.Started;
            _webFiles?.Clear();
            ProgressChangedEvent?.Invoke(this, new EventArgs());

            // Querying and download setup run on the thread pool and the task is discarded, so
            // this method returns at once. Status changes made inside that task raise
            // ProgressChangedEvent on the pool thread.
            _ = Task.Run(() =>
            {
                try
                {
                    StartQueryingFiles();
                }
                catch (Exception ex)
                {
                    // Any exception from querying or download setup is logged and the status
                    // returns to NotRunning, so the next StartUpdatesAsync skips the cancellation
                    // loop.
                    Logger.Log.LogIt(ELogLevels.Error, ex.ToString());
                    UpdateStatus = EWebUpdateStatus.NotRunning;
                }
            });
        }

        /// <summary>
        /// Being async void, callers such as Dispose do not wait for this;
        /// the cancellation finishes after they have returned.
        /// </summary>
        public async void SuspendUpdates()
        {
            // A manager that is already Suspending is left alone.
            if (UpdateStatus != EWebUpdateStatus.Suspending)
            {
                int counter = 0;
                // Because the condition uses "or", the loop always waits at least ten 25 ms steps
                // (about 250 ms). It keeps waiting for as long as the status stays
                // QueringFileSystem.
                while (UpdateStatus == EWebUpdateStatus.QueringFileSystem || counter < 10)
                {
                    counter++;
                    await Task.Delay(25);
                }

                // Files still flagged for download are cancelled and their completion handler is
                // removed.
                foreach (WebFile file in ActiveDownloadFiles)
                {
                    file.CancelDownload();
                    file.DownloadComplete -= DownloadComplete;
                }
            }
        }

        /// <summary>
        /// Verifies if the network is up and the update website is reachable
        /// </summary>
        /// <returns>true if the network is up and the website is avaliable</returns>
        public bool IsTargetReachable()
        {
            // Reachability is judged by whether the update list file named by UpdateFileName
            // exists at URL, checked with the stored username.
            return FileAccessHelper.DoesFileExist(URL, Username, string.Empty, UpdateFileName);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Starts all the update downloads
        /// </summary>
        private void StartDownload()
        {
            // Every file starts out flagged. The verification step then clears the flag for each
            // file whose local copy is current.
            foreach (var file in WebFiles)
            {
                file.DownloadFile = true;
            }

            // Verify before initiating the download.
            VerifyandFlagFilesForDownload();

            // Only files that are still flagged get the completion handler.
            UpdateStatus = EWebUpdateStatus.InitiatingDownloads;
            foreach (var file in WebFiles)
            {
                if (file.DownloadFile)
                {
                    file.DownloadComplete += DownloadComplete;
                }
            }

            // When every local copy was current, or the filters left no files, nothing is
            // downloaded and the run ends in Suspending.
            if (!ActiveDownloadFiles.Any())
            {
                UpdateStatus = EWebUpdateStatus.Suspending;
                return;
            }

            DownloadAllActiveFiles();
        }

        private void VerifyandFlagFilesForDownload()
        {
            foreach (var file in WebFiles)
            {
                // The local folder is derived from the file's type, product family and name. A
                // file that is missing there stays flagged for download.
                file.LocalDirectoryName = AdminUtils.GetLocalDirectoryName(file.FileType, file.ProductFamily, file.FileName);
                string localPathName = Path.Combine(file.LocalDirectoryName, file.FileName);
                if (File.Exists(localPathName))
                {
                    FileInfo localFileInfo = new FileInfo(localPathName);

                    // An MD5 supplied by the server takes priority. A local file whose hash does
                    // not match is deleted and stays flagged, so it is downloaded again.
                    if (!string.IsNullOrWhiteSpace(file.FileData.MD5))
                    {
                        // When MD5 is valid use it to verify file content.
                        if (!FileHashUtils.ValidateFileHash(localPathName, file.FileData.MD5))
                        {
                            // Do the cleanup.
                            if (File.Exists(localPathName))
                            {
                                try
                                {
                                    File.Delete(localPathName);
                                }
                                catch (System.UnauthorizedAccessException ex)
                                {
                                    // A delete refused with UnauthorizedAccessException is logged,
                                    // and the file still stays flagged.
                                    Logger.Log.LogIt(ELogLevels.Error, $"Error removing faulty file {localPathName}");
                                    Logger.Log.LogIt(ELogLevels.Error, ex.ToString());
                                }
                            }
                        }
                        else
                        {
                            // No update is required. So mark it as such.
                            file.DownloadFile = false;
                            // When the hash matches, the file is unflagged and reported as fully
                            // downloaded.
                            file.DownloadedPercentage = 100;
                        }
                    }
                    else if (localFileInfo.Length == file.FileData.FileSize)
                    {
                        // No update is required. So mark it as such.
                        file.DownloadFile = false;
                        // Without an MD5, an equal byte length counts as current. For example, a
                        // local file of 1048576 bytes against a FileSize of 1048576 is skipped,
                        // while a different length leaves the file flagged.
                        file.DownloadedPercentage = 100;
                        // Only this size-match branch removes older versions, passing the
                        // WebFile's LocalFileName to CleanupOldFile.
                        CleanupOldFile(file.LocalFileName);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the download complete event. Can be used to determine any errors
        /// </summary>
        /// <param name="sender">sender</param>
        private void DownloadComplete(WebFile sender)
        {
            // The handler removes itself, so each subscription reports completion once.
            sender.DownloadComplete -= DownloadComplete;

            // The run counts as finished only when no file in WebFiles still has DownloadFile set.
            // Otherwise, if the completed file has an error string, it is logged.
            if (!WebFiles.Any(file => file.DownloadFile))
            {
                UpdateStatus = EWebUpdateStatus.Suspending;
                Logger.Log.LogIt(ELogLevels.Info, "All updates downloaded" + sender.DownloadFile);
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(sender.DowlnoadErrorString))
                {
                    Logger.Log.LogIt(ELogLevels.Error, $"Update failed for file {sender.FileName}");
                    Logger.Log.LogIt(ELogLevels.Error, $"Update failure reason = {sender.DowlnoadErrorString}");
                }
            }
        }

        /// <summary>
        /// Queries the file server and gets information about the update files
        /// </summary>
        private void StartQueryingFiles()
        {
            // Set before the network fetch, so SuspendUpdates keeps waiting while this step runs.
            UpdateStatus = EWebUpdateStatus.QueringFileSystem;
            PopulateFileInfo();
            // The empty check runs before any filtering. If the filters below remove every file,
            // the run instead ends in Suspending inside StartDownload.
            if (!_webFiles.Any())
            {
                UpdateStatus = EWebUpdateStatus.NoFilesFound;
                return;
            }

            // Keeps the files whose compatible product families share at least one entry with
            // Common.Constants.WebUpdatesFamilyList.
            _webFiles = _webFiles
                        .Where(x => x.CompatibleProductFamilies
                        .Intersect(Common.Constants.WebUpdatesFamilyList).Any()).ToList();

            // An empty filter keeps all files. Entries are compared with Path.GetExtension, which
            // includes the leading dot, so an entry must read ".zip" to match "fw.zip". A null
            // FileName has no extension and is dropped.
            if (TypeOfFilesToDownload.Any())
            {
                _webFiles = _webFiles.Where(x => TypeOfFilesToDownload.Any(y => y.ToLower() == Path.GetExtension(x.FileName?.ToLower()))).ToList();
            }

            // DistinctBy keeps the first entry for each file name. After PopulateFileInfo's
            // ordering, that is the entry with the lowest DisplayOrder and, among equal orders,
            // the latest release date.
            _webFiles = _webFiles.DistinctBy(x => x.FileName).ToList();
            UpdateDataDownloadCompleted?.Invoke(this, new EventArgs());
            StartDownload();
        }

        /// <summary>
        /// If the default software folder is missing, it is created and the method stops there.
        /// Otherwise the method finds the installer-extension file whose name carries the highest
        /// version after "_V" and deletes every other .exe in the folder. For example, "Setup_V2.1"
        /// without its extension has "_V" at index 5, so "2.1" is parsed as Version 2.1.
        /// </summary>
        private static void CleanupSoftwareUpdateFolder()
        {
            // Cleanup Old Update packages.
            string CaptureInstallerDefaultDir = AdminUtils.GetDefaultSoftwarePath();

            if (!Directory.Exists(CaptureInstallerDefaultDir))
            {
                Directory.CreateDirectory(CaptureInstallerDefaultDir);
                return;
            }

            IEnumerable<string> files = Directory.EnumerateFiles(CaptureInstallerDefaultDir);
            List<Tuple<string, Version>> setupFileList = new();
            foreach (var f in files)
            {
                if (Path.GetExtension(f).Equals(ExConstants.INSTALLERSETUPEXT, StringComparison.InvariantCultureIgnoreCase))
                {
                    string filename = Path.GetFileNameWithoutExtension(f);
                    int vindex = filename.IndexOf("_V", StringComparison.InvariantCultureIgnoreCase);
                    // vindex must be above 0, so a name that begins with "_V" is ignored. A suffix
                    // that Version cannot parse is logged and skipped.
                    if (vindex > 0)
                    {
                        var versionString = filename.Substring(vindex + 2);
                        try
                        {
                            var version = new Version(versionString);
                            setupFileList.Add(new Tuple<string, Version>(f, version));
                        }
                        catch (Exception ex)
                        {
                            Logger.Log.LogIt(ELogLevels.Critical, $"Invalid setup file version: {ex.Message}");
                        }
                    }
                }
            }

            var latest = setupFileList.OrderByDescending(x => x.Item2).FirstOrDefault();

            DirectoryInfo aDir = new DirectoryInfo(CaptureInstallerDefaultDir);
            // Any exception while listing or deleting ends the pass and is swallowed.
            try
            {
                foreach (var fi in aDir.GetFiles("*.exe"))
                {
                    // When no installer version could be parsed, latest is null and every .exe in
                    // the folder is deleted.
                    if (latest == null || !fi.FullName.Equals(latest.Item1, StringComparison.InvariantCultureIgnoreCase))
                    {
                        fi.Delete();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes older versions of fullFilePath from its folder. Each file with the same
        /// extension is parsed for a version after its first "-V", or after "_V" when there is no
        /// "-V", and its base name is the text before that marker. Files whose base appears in the
        /// target's name are ranked by version, and the target plus the newest ranked file are
        /// kept. For example, with "Fw-V1.2.bin" as target and "Fw-V1.1.bin" and "Fw-V1.3.bin"
        /// present, version 1.3 is newest, so only "Fw-V1.1.bin" is deleted.
        /// </summary>
        private static void CleanupOldFile(string fullFilePath)
        {
            var localDirectoryName = Path.GetDirectoryName(fullFilePath);
            var extension = Path.GetExtension(fullFilePath);
            var filenameOnly = Path.GetFileName(fullFilePath);
            bool dashVersionNotFound = false;

            // A missing folder or a name without an extension ends the method with nothing
            // removed.
            if (!Directory.Exists(localDirectoryName) || string.IsNullOrEmpty(extension))
            {
                return;
            }

            IEnumerable<string> files = Directory.EnumerateFiles(localDirectoryName);
            List<Tuple<string, Version>> fileList = new();

            foreach (var f in files)
            {
                if (Path.GetExtension(f).Equals(extension, StringComparison.InvariantCultureIgnoreCase))
                {
                    var fileNameOnly = Path.GetFileNameWithoutExtension(f);
                    int lastIndexOfDash = fileNameOnly.IndexOf("-V", StringComparison.InvariantCultureIgnoreCase);
                    if (lastIndexOfDash < 0)
                    {
                        lastIndexOfDash = fileNameOnly.IndexOf("_V", StringComparison.InvariantCultureIgnoreCase);
                        dashVersionNotFound = true;
                    }
                    if (lastIndexOfDash > 0)
                    {
                        var versionString = fileNameOnly.Substring(lastIndexOfDash + 2);
                        var fileNameBase = dashVersionNotFound ? Regex.Split(fileNameOnly, "_v", RegexOptions.IgnoreCase)[0] : Regex.Split(fileNameOnly, "-v", RegexOptions.IgnoreCase)[0];

                        // Only files whose base name occurs in the target's name, ignoring case,
                        // take part in picking the newest version.
                        if (!string.IsNullOrEmpty(fileNameBase) && filenameOnly.Contains(fileNameBase, StringComparison.InvariantCultureIgnoreCase))
                        {
                            try
                            {
                                var version = new Version(versionString);
                                fileList.Add(new Tuple<string, Version>(f, version));
                            }
                            catch (Exception ex)
                            {
                                Logger.Log.LogIt(ELogLevels.Critical, $"Invalid setup file version: {ex.Message}");
                            }
                        }
                    }
                }
            }

            var latest = fileList.OrderByDescending(x => x.Item2).FirstOrDefault();

            DirectoryInfo aDir = new DirectoryInfo(localDirectoryName);
            try
            {
                // The target file itself is skipped, so this loop never deletes it.
                foreach (var fi in aDir.GetFiles("*" + extension))
                {
                    if (fi.Name.Equals(filenameOnly, StringComparison.InvariantCultureIgnoreCase))
                    {
                        continue;
                    }

                    // Same-extension files other than the target that share the base name and are
                    // not the newest version are deleted.
                    if (latest == null || !fi.FullName.Equals(latest.Item1, StringComparison.InvariantCultureIgnoreCase))
                    {
                        var fileNameBase = dashVersionNotFound ? Regex.Split(fi.Name, "_v", RegexOptions.IgnoreCase)[0] : Regex.Split(fi.Name, "-v", RegexOptions.IgnoreCase)[0];
                        if (!string.IsNullOrEmpty(fileNameBase) && filenameOnly.Contains(fileNameBase, StringComparison.InvariantCultureIgnoreCase))
                        {
                            fi.Delete();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion Private Methods

        #region Internal Methods

        /// <summary>
        /// Retrieves the Web files list from web server and updates the instance variable
        /// </summary>
        internal void PopulateFileInfo()
        {
            // When the network check fails, neither updateData nor _webFiles is touched.
            if (AdminUtils.IsNetworkLikelyAvailable())
            {
                updateData = FileAccessHelper.GetFileList(URL, Username, String.Empty, String.Empty, ExConstants.WEBSITEPRODUCTFAMILY, UpdateFileName);
                if (updateData != null && updateData.Files != null)
                {
                    // Keeps files whose expiration date is today or later, ordered by DisplayOrder
                    // and then by newest release date. This order decides which duplicate
                    // StartQueryingFiles keeps.
                    _webFiles = updateData.Files.File
                        .Where(r => r.ExpirationDateAsDateTime >= DateTime.Today)
                        .OrderBy(r => r.DisplayOrder)
                            .ThenByDescending(r => r.ReleaseDateAsDateTime)
                                .ToList<WebFile>();
                }
            }
        }

        /// <summary>
        /// Same as PopulateFileInfo() except that it reads the list named by testFileName instead
        /// of UpdateFileName.
        /// </summary>
        internal void PopulateFileInfo(string testFileName)
        {
            if (AdminUtils.IsNetworkLikelyAvailable())
            {
                updateData = FileAccessHelper.GetFileList(URL, Username, String.Empty, String.Empty, ExConstants.WEBSITEPRODUCTFAMILY, testFileName);
                if (updateData != null && updateData.Files != null)
                {
                    _webFiles = updateData.Files.File
                        .Where(r => r.ExpirationDateAsDateTime >= DateTime.Today)
                        .OrderBy(r => r.DisplayOrder)
                            .ThenByDescending(r => r.ReleaseDateAsDateTime)
                                .ToList<WebFile>();
                }
            }
        }

        /// <summary>
        /// Starts downloading all the active files from website by initiating a file/directory copy operation
        /// </summary>
        internal void DownloadAllActiveFiles()
        {
            // Passes the live ActiveDownloadFiles query, so only files flagged at this moment are
            // copied.
            FileAccessHelper.CopyFiles(URL, Username, String.Empty, ActiveDownloadFiles, string.Empty);
        }

        #endregion Internal Methods

        #region Public Properties

        /// <summary>
        /// Gets all the files in the identified update folder
        /// </summary>
        public IEnumerable<WebFile> WebFiles { get { return _webFiles; } }

        /// <summary>
        /// Updates data XML format
        /// </summary>
        public UpdateData UpdateData { get { return updateData; } }

        /// <summary>
        /// Gets all the files which needs to be updated
        /// </summary>
        public IEnumerable<WebFile> ActiveDownloadFiles { get => WebFiles.Where(x => x.DownloadFile); }

        /// <summary>
        /// Gets or sets current update status
        /// </summary>
        public EWebUpdateStatus UpdateStatus
        {
            get => updateStatus;

            // Private setter. Every assignment raises ProgressChangedEvent, even when the value
            // does not change.
            private set
            {
                updateStatus = value;
                ProgressChangedEvent?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Gets URL to website
        /// </summary>
        public string URL { get; }

        /// <summary>
        /// Gets username to website
        /// </summary>
        public string Username { get; }

        public string UpdateFileName { get; private set; }

        /// <summary>
        /// Starts empty, which means StartQueryingFiles applies no extension filter.
        /// </summary>
        public IEnumerable<string> TypeOfFilesToDownload { get; private set; } = new List<string>();

        #endregion Public Properties
    }
}
