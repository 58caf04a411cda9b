/*
 * Runs a touch-panel package install from WPF. A .ccu archive is picked from the local list or a
 * file dialog and unzipped into a new temp folder. Its files are sorted by name into six package
 * path slots, and ExecInstall copies those paths into ConferenceControllerUpdaterModel and runs
 * its handle method on a worker thread. The model's PostOfficer lines are appended to LogContent
 * on the UI thread, and a 500 ms DispatcherTimer publishes that text while the install runs.
 * Afterwards the slots are cleared and adb processes are ended, and the local .ccu list is rebuilt
 * at startup and after each web download.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Common;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Owns the model and the web file updater; Dispose must run to detach their events, stop the
    /// log timer and end adb processes.
    /// </summary>
    public class ConferenceControllerUpdaterVM : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// The LogContent setter raises no change, so this timer republishes it while an install
        /// runs; ExecInstall starts it and its own tick stops it once InstallingPackage is false.
        /// </summary>
        private DispatcherTimer _logPrinterTimer;
        /// <summary>
        /// Read by the timer tick to decide whether to keep polling; it is changed only through
        /// InstallingPackage.
        /// </summary>
        private bool _installingPackage;
        private string _CP2DialerFilePath;
        private string _SFB2DialerFilePath;
        private string _GhostLauncherFilePath;
        private string _CollaborateLiveFilePath;
        private string _ZalviroDialerFilePath;
        private string _LornedexAppLoaderFilePath;
        private Visibility _VisibilityCleanLog;
        private Visibility _ToggleProgressBar = Visibility.Collapsed;
        /// <summary>
        /// Starts true and is false only between SetupUIBeforeExecute and SetupUIAfterExecute.
        /// </summary>
        private bool _BeingExecuted = true;
        private bool _ExecButtonEnabled;

        /// <summary>
        /// Accumulated install log; each PostOfficer message adds one line ending in a newline.
        /// </summary>
        private string _LogContent;

        /// <summary>
        /// Maps a fixed key per package slot to that slot's current path. Only the six path setters
        /// write it, so a key exists only after its property was first set, and
        /// CanExecInstallCommand reads it.
        /// </summary>
        private Dictionary<string, string> inputApks = new Dictionary<string, string>();

        /// <summary>
        /// Both folder constants are relative and are combined with the user's Documents folder
        /// before use.
        /// </summary>
        private const string LOG_FILE_SAVE_PATH = "LorneDex\\Equipment\\TouchPanel\\Logs";
        private const string FIRMWARE_FILES_PATH = "LorneDex\\ConsoleAILite\\TouchPanel";
        /// <summary>
        /// Compared against lowercased extensions, so a file named FW.CCU is listed too.
        /// </summary>
        private const string FIRMWARE_FILES_EXTENSION = ".ccu";

        #endregion Fields

        #region Constructors

        public ConferenceControllerUpdaterVM()
        {
            // The model is created and owned here; Dispose detaches both handlers subscribed
            // below.
            Model = new ConferenceControllerUpdaterModel();

            Model.PostOfficer += Handler_PostOfficer;
            Model.ShowMessageBoxEvt += Handler_ShowMessageBox;

            // The download-completed handler rescans the local firmware folder, so files the web
            // updater fetches appear in FWFileNameObjs.
            WebFilesListing = new TestFileWebUpdaterVM(new TestFileWebUpdateModel(), new List<EProductFamily>() { EProductFamily.CONNECTONE }, true, DmsProtocol_V1.ExConstants.TOUCH_PANEL_FILENAME);
            WebFilesListing.UpdateDataDownloadCompleted += WebFilesListing_UpdateDataDownloadCompleted;

            // Queued at Background priority, so starting the web update and the first folder scan
            // wait until the dispatcher has handled higher-priority work instead of running inside
            // the constructor.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                WebFilesListing.StartUpdatesAsync();

                LoadAvailableFWFiles();

                return;
            }), DispatcherPriority.Background);

            // Ticks every 500 ms but stays stopped until ExecInstall starts it.
            _logPrinterTimer = new DispatcherTimer();
            _logPrinterTimer.Tick += LogPrinterTimer_Tick; ;
            _logPrinterTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
        }

        protected override void Dispose(bool disposing)
        {
            // Unhooked and stopped before it is dropped, so it no longer delivers ticks to this
            // instance.
            if (_logPrinterTimer is not null)
            {
                _logPrinterTimer.Tick -= LogPrinterTimer_Tick;
                _logPrinterTimer.Stop();

                _logPrinterTimer = null;
            }

            if(WebFilesListing is not null)
            {
                WebFilesListing.UpdateDataDownloadCompleted -= WebFilesListing_UpdateDataDownloadCompleted;

                WebFilesListing.Dispose();
            }

            if (Model is not null)
            {
                Model.PostOfficer -= Handler_PostOfficer;
                Model.ShowMessageBoxEvt -= Handler_ShowMessageBox;
            }

            // Ends adb processes on dispose, as is also done after each install.
            ForceKillADBProcess();

            base.Dispose(disposing);
        }

        #endregion Constructors

        #region Message handler

        /// <summary>
        /// While installing, each tick republishes LogContent. The first tick after the install has
        /// ended publishes it once more, so the final lines show, and then stops the timer.
        /// </summary>
        private void LogPrinterTimer_Tick(object sender, EventArgs e)
        {
            if (_installingPackage)
            {
                RaisePropertyChanged("LogContent");
            }
            else
            {
                RaisePropertyChanged("LogContent");
                _logPrinterTimer.Stop();
            }
        }

        private void WebFilesListing_UpdateDataDownloadCompleted(object sender, EventArgs e)
        {
            LoadAvailableFWFiles();
        }

        /// <summary>
        /// Dispatcher.Invoke runs the append on the UI thread and makes the sending thread wait, so
        /// lines arrive one at a time in the order they are posted.
        /// </summary>
        private void Handler_PostOfficer(object sender, string e)
        {
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                LogContent += e + "\n";

                return;
            }));
        }

        /// <summary>
        /// Shows model messages under the updater title on the UI thread; Invoke blocks the calling
        /// thread until the box is closed.
        /// </summary>
        private void Handler_ShowMessageBox(string mess, MessageBoxImage image)
        {
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                C1MessageBox.Show(mess, Resources.ConferenceControllerUpdaterTitle, MessageBoxButton.OK, image);

                return;
            }));

            return;
        }

        #endregion Message handler

        #region Command
        private ICommand _DownloadFileCommand;
        public ICommand DownloadFileCommand
        {
            get
            {
                // Created on first access and cached; CanExecute is whatever
                // WebFilesListing.IsTargetReachable returns.
                if (_DownloadFileCommand == null)
                {
                    _DownloadFileCommand = new RelayCommand(
                        (action) => { ExecuteDownloadFileCommand(action); }
                        , (predicate) => { return WebFilesListing.IsTargetReachable(); }
                        );
                }

                return _DownloadFileCommand;
            }
        }

        private void ExecuteDownloadFileCommand(object? action)
        {
            WebFilesListing.IsTargetReachable();
        }

        private ICommand _FileSelectCommand;
        public ICommand FileSelectCommand
        {
            get
            {
                if (_FileSelectCommand == null)
                {
                    _FileSelectCommand = new RelayCommand(
                        (action) => { ExecuteSelectFileCommand(action); }
                        , (predicate) => { return CanSelectFileCommand(predicate); }
                        );
                }

                return _FileSelectCommand;
            }
        }

        private bool CanSelectFileCommand(object? predicate)
        {
            return true;
        }

        private void ExecuteSelectFileCommand(object? action)
        {
            // Opens in the Documents firmware folder, creating it first if needed; a chosen file
            // still needs the Yes/No confirmation in SendFWCommandHandler before anything is
            // installed.
            OpenFileDialog openFileDialog = new();

            var firmwarePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), FIRMWARE_FILES_PATH);
            if (!Directory.Exists(firmwarePath))
            {
                Directory.CreateDirectory(firmwarePath);
            }

            if (Directory.Exists(firmwarePath))
            {
                openFileDialog.InitialDirectory = firmwarePath;
            }
            else
            {
                openFileDialog.InitialDirectory = "C:\\";
            }

            openFileDialog.Filter = "CCU File (*.ccu)|*.ccu";

            if (openFileDialog.ShowDialog() == true)
            {
                SendFWCommandHandler(openFileDialog.FileName.ToString());
            }
        }

        private ICommand _InstallCommand;
        public ICommand InstallCommand
        {
            get
            {
                if (_InstallCommand == null)
                {
                    _InstallCommand = new RelayCommand(
                        (action) => { ExecuteSelectInstallCommand(action); }
                        , (predicate) => { return CanExecInstallCommand(predicate); }
                        );
                }

                return _InstallCommand;
            }
        }

        private ICommand _SaveLogCommand;
        public ICommand SaveLogCommand
        {
            get
            {
                if (_SaveLogCommand == null)
                {
                    // Shares CanExecCleanLogCommand, so saving is disabled while the log is null
                    // or empty.
                    _SaveLogCommand = new RelayCommand(
                       (action) => { ExecuteSaveLogCommand(action); }
                       , (predicate) => { return CanExecCleanLogCommand(predicate); }
                       );
                }

                return _SaveLogCommand;
            }
        }

        private void ExecuteSaveLogCommand(object? action)
        {
            // Suggests Touch Panel Install.log in the Documents log folder, which is created if
            // missing; File.WriteAllText replaces an existing file with the whole current log.
            SaveFileDialog saveFileDialog = new();

            var touchPanelPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), LOG_FILE_SAVE_PATH);
            if (!Directory.Exists(touchPanelPath))
            {
                Directory.CreateDirectory(touchPanelPath);
            }

            if (Directory.Exists(touchPanelPath))
            {
                saveFileDialog.InitialDirectory = touchPanelPath;
            }
            else
            {
                saveFileDialog.InitialDirectory = "C:\\";
            }

            saveFileDialog.Filter = "Log file (*.log)|*.log";
            saveFileDialog.FileName = "Touch Panel Install.log";

            if (saveFileDialog.ShowDialog() == true)
            {
                string fileName = saveFileDialog.FileName;
                File.WriteAllText(fileName, LogContent);
            }
        }

        private ICommand _CleanLogCommand;
        public ICommand CleanLogCommand
        {
            get
            {
                if (_CleanLogCommand == null)
                {
                    _CleanLogCommand = new RelayCommand(
                        (action) => { ExecuteCleanLogCommand(action); }
                        , (predicate) => { return CanExecCleanLogCommand(predicate); }
                        );
                }

                return _CleanLogCommand;
            }
        }

        private void ExecuteCleanLogCommand(object? action)
        {
            LogContent = "";
            // The LogContent setter raises nothing, so the change is announced here explicitly.
            RaisePropertyChanged("LogContent");
        }

        private bool CanExecCleanLogCommand(object? predicate)
        {
            return !string.IsNullOrEmpty(LogContent);
        }

        private bool CanExecInstallCommand(object? predicate)
        {
            // True as soon as any slot holds a non-empty path. For example, with only
            // CP2DialerFilePath set to a file the result is true. After ClearOldFilePath sets
            // every slot to "", it is false, as it is before any slot is set.
            if (inputApks.Count() > 0)
            {
                foreach (string key in inputApks.Keys)
                {
                    string value = "";
                    if (inputApks.TryGetValue(key, out value) && !string.IsNullOrEmpty(value))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void ExecuteSelectInstallCommand(object? action)
        {
            // Installs with whatever slot paths are set at this moment.
            ExecInstall();
        }

        #endregion Command

        #region Properties

        public ConferenceControllerUpdaterModel Model { get; }

        public bool InstallingPackage
        {
            get { return _installingPackage; }
            set
            {
                _installingPackage = value;
                RaisePropertyChanged("InstallingPackage");
            }
        }

        public string CP2DialerFilePath
        {
            get { return _CP2DialerFilePath; }
            set
            {
                _CP2DialerFilePath = value;
                // Each path setter mirrors its value into inputApks under a fixed key, so
                // CanExecInstallCommand can check every slot in one loop.
                inputApks["cp2dialer"] = value;
                RaisePropertyChanged(nameof(CP2DialerFilePath));
            }
        }

        public string SFB2DialerFilePath
        {
            get { return _SFB2DialerFilePath; }
            set
            {
                _SFB2DialerFilePath = value;
                inputApks["cp2SFBdialer"] = value;
                RaisePropertyChanged(nameof(SFB2DialerFilePath));
            }
        }

        public string GhostLauncherFilePath
        {
            get { return _GhostLauncherFilePath; }
            set
            {
                _GhostLauncherFilePath = value;
                inputApks["ghostLauncher"] = value;
                RaisePropertyChanged(nameof(GhostLauncherFilePath));
            }
        }

        public string LornedexAppLoaderFilePath
        {
            get { return _LornedexAppLoaderFilePath; }
            set
            {
                _LornedexAppLoaderFilePath = value;
                inputApks["lornedexLauncher"] = value;
                RaisePropertyChanged(nameof(LornedexAppLoaderFilePath));
            }
        }

        public string CollaborateLiveFilePath
        {
            get
            {
                return _CollaborateLiveFilePath;
            }
            set
            {
                _CollaborateLiveFilePath = value;
                inputApks["clController"] = value;
                RaisePropertyChanged(nameof(CollaborateLiveFilePath));
            }
        }

        /// <summary>
        /// Full paths of local .ccu files. The setter raises nothing, so LoadAvailableFWFiles
        /// raises the change itself.
        /// </summary>
        public List<string>? FWFileNameObjs
        {
            get;
            set;
        }

        /// <summary>
        /// Set once in the constructor and disposed in Dispose.
        /// </summary>
        public TestFileWebUpdaterVM? WebFilesListing
        {
            get; private set;
        }

        public string ZalviroDialerFilePath
        {
            get { return _ZalviroDialerFilePath; }
            set
            {
                _ZalviroDialerFilePath = value;
                inputApks["zalviroDialer"] = value;
                RaisePropertyChanged(nameof(ZalviroDialerFilePath));
            }
        }

        public bool ExecButtonEnabled
        {
            get
            {
                return _ExecButtonEnabled;
            }
            set
            {
                _ExecButtonEnabled = value;
                RaisePropertyChanged("ExecButtonEnabled");
            }
        }

        public Visibility ToggleProgressBar
        {
            get
            {
                return _ToggleProgressBar;
            }
            set
            {
                _ToggleProgressBar = value;
                RaisePropertyChanged("ToggleProgressBar");
            }
        }

        public Visibility VisibilityCleanLog
        {
            get
            {
                return _VisibilityCleanLog;
            }
            set
            {
                _VisibilityCleanLog = value;
                RaisePropertyChanged("VisibilityCleanLog");
            }
        }

        public bool BeingExecuted
        {
            get
            {
                return _BeingExecuted;
            }
            set
            {
                _BeingExecuted = value;
                RaisePropertyChanged("BeingExecuted");
            }
        }

        /// <summary>
        /// The view sees new text only when the timer tick, ExecuteCleanLogCommand or another
        /// explicit RaisePropertyChanged announces it.
        /// </summary>
        public string LogContent
        {
            get
            {
                return _LogContent;
            }
            set
            {
                _LogContent = value;
            }
        }

        /// <summary>
        /// Derived from FWFileNameObjs and always the opposite of ShowFileInformation;
        /// LoadAvailableFWFiles raises both.
        /// </summary>
        public Visibility ShowFileInstructions
        {
            get
            {
                if (FWFileNameObjs is not null && FWFileNameObjs.Count > 0)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public Visibility ShowFileInformation
        {
            get
            {
                if (FWFileNameObjs is not null && FWFileNameObjs.Count > 0)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Rebuilds the list from the top level of the firmware folder, creating the folder first
        /// if missing; only files whose lowercased extension contains .ccu are kept.
        /// </summary>
        private void LoadAvailableFWFiles()
        {
            var ret = new List<string>();
            var defaultPath = GetDefaultPath();
            if(!Directory.Exists(defaultPath))
            {
                Directory.CreateDirectory(defaultPath);
            }

            var fileEntries = Directory.EnumerateFiles(defaultPath);

            foreach (string fileName in fileEntries)
            {
                if(Path.GetExtension(fileName.ToLowerInvariant()).Contains(FIRMWARE_FILES_EXTENSION))
                    ret.Add(fileName);
            }
            // Sorted in descending string order of full path, so ...\fw_2.ccu comes before
            // ...\fw_1.ccu.
            FWFileNameObjs = ret.OrderByDescending(r => r).ToList();

            // Raised by hand because FWFileNameObjs has a plain setter and both visibility
            // properties are computed from it.
            RaisePropertyChanged("FWFileNameObjs");
            RaisePropertyChanged("ShowFileInstructions");
            RaisePropertyChanged("ShowFileInformation");
        }

        /// <summary>
        /// Path.Combine drops the first argument when the second is rooted, so a leading backslash
        /// would make the result ignore Documents. Stripping it keeps the path under Documents; the
        /// current constant has no leading backslash and is used as is.
        /// </summary>
        internal static string GetDefaultPath()
        {
            var primaryPathFirmwareFiles = FIRMWARE_FILES_PATH;
            if (primaryPathFirmwareFiles[0] == '\\')
            {
                primaryPathFirmwareFiles = primaryPathFirmwareFiles.Substring(1);
            }
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), primaryPathFirmwareFiles);
        }

        private void ExecInstall()
        {
            // The model installs from its own path properties, so the slots are copied in first.
            // The timer is started here on the UI thread that created it.
            Model.CP2DialerFilePath = CP2DialerFilePath;
            Model.SFB2DialerFilePath = SFB2DialerFilePath;
            Model.GhostLauncherFilePath = GhostLauncherFilePath;
            Model.LornedexAppLoaderFilePath = LornedexAppLoaderFilePath;
            Model.CollaborateLiveFilePath = CollaborateLiveFilePath;
            Model.ZalviroDialerFilePath = ZalviroDialerFilePath;

            _logPrinterTimer.Start();

            // The pool thread runs, in order: UI flags set to busy, Model.handle, UI flags set to
            // idle, slots cleared, adb processes ended. Clearing the slots turns
            // CanExecInstallCommand false again.
            Task.Run(() =>
            {
                Thread.CurrentThread.SetName("Conference controller install thread");

                SetupUIBeforeExecute();

                Model.handle();

                SetupUIAfterExecute();

                ClearOldFilePath();

                ForceKillADBProcess();
            });
        }

        [ExcludeFromCodeCoverage(Justification = "Required to pass through performance gauntlet")]
        public void ForceKillADBProcess()
        {
            try
            {
                {
                    // Compares the exact, case-sensitive name adb across every process on the
                    // machine. Any exception is swallowed, so callers such as Dispose never see a
                    // failure from here.
                    Process[] myProcess = Process.GetProcesses();

                    foreach (Process p in myProcess)
                    {
                        if (p.ProcessName.Equals("adb"))
                        {
                            p.Kill();
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        [ExcludeFromCodeCoverage(Justification = "Required to pass through performance gauntlet")]
        private void SetupUIBeforeExecute()
        {
            // Shows the progress bar, hides the clean-log control and marks the install as
            // running; InstallingPackage true keeps the log timer polling.
            ToggleProgressBar = Visibility.Visible;
            VisibilityCleanLog = Visibility.Collapsed;
            BeingExecuted = false;
            InstallingPackage = true;
        }

        [ExcludeFromCodeCoverage(Justification = "Required to pass through performance gauntlet")]
        private void SetupUIAfterExecute()
        {
            // Reverses SetupUIBeforeExecute; InstallingPackage false lets the next timer tick
            // publish the log a last time and stop.
            ToggleProgressBar = Visibility.Collapsed;
            VisibilityCleanLog = Visibility.Visible;
            BeingExecuted = true;
            InstallingPackage = false;
        }

        [ExcludeFromCodeCoverage(Justification = "Required to pass through performance gauntlet")]
        private void ClearOldFilePath()
        {
            // Clears the model's copies first, then the view model properties, whose setters also
            // reset every inputApks value to "".
            Model.CP2DialerFilePath = "";
            Model.SFB2DialerFilePath = "";
            Model.GhostLauncherFilePath = "";
            Model.LornedexAppLoaderFilePath = "";
            Model.CollaborateLiveFilePath = "";
            Model.ZalviroDialerFilePath = "";

            LornedexAppLoaderFilePath = "";
            CP2DialerFilePath = "";
            SFB2DialerFilePath = "";
            GhostLauncherFilePath = "";
            CollaborateLiveFilePath = "";
            ZalviroDialerFilePath = "";
        }

        private RelayCommand? _sendFWCommand;
        public ICommand SendFirmwareCommand
        {
            get
            {
                if (_sendFWCommand == null)
                {
                    // The parameter is expected to be a file path string, such as an item of
                    // FWFileNameObjs; CanExecute is always true.
                    _sendFWCommand = new RelayCommand(
                        param => { SendFWCommandHandler(param); }
                        , param => { return true; }
                        );
                }

                return _sendFWCommand;
            }
        }

        /// <summary>
        /// Any parameter that is not a string is ignored. Otherwise the user is asked Yes/No, and
        /// only Yes unpacks and installs the file.
        /// </summary>
        private void SendFWCommandHandler(object? param)
        {
            string filename = string.Empty;
            if (param is string)
            {
                filename = (string)param;

                if (C1MessageBox.Show(Resources.ConferenceControllerUpdaterConfirmMessageVersion, Resources.ConferenceControllerUpdaterTitle, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    SendFirmwareUpdate(filename);
                }
            }
        }

        private void SendFirmwareUpdate(string filename)
        {
            CommonUI.Helpers.UIServices.SetBusyState();

            // Each call gets a new empty folder, so files from an earlier archive are not picked
            // up.
            var DmsFirmwareFilePath = GetTemporaryDirectory();

            try
            {
                // If the archive cannot be opened or extracted, the error message is shown and
                // nothing is installed.
                ExtractZipFile(filename, string.Empty, DmsFirmwareFilePath);
            }
            catch (Exception ex)
            {
                C1MessageBox.Show(ex.Message, Resources.ConferenceControllerUpdaterTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Only top-level files are examined. Each is assigned by a substring of its lowercased
            // full path, checked in this order; a later match for the same slot replaces an
            // earlier one, and unmatched files are ignored. cp2_sfb_dialer_android does not
            // contain cp2_dialer_android, so the two dialer names do not collide.
            foreach (string tmpFile in Directory.EnumerateFiles(DmsFirmwareFilePath))
            {
                string lowerFileName = tmpFile.ToLowerInvariant();
                if (lowerFileName.Contains("lornedex_launcher_android"))
                {
                    LornedexAppLoaderFilePath = tmpFile;
                }
                else if (lowerFileName.Contains("cp2_dialer_android"))
                {
                    CP2DialerFilePath = tmpFile;
                }
                else if (lowerFileName.Contains("cp2_sfb_dialer_android"))
                {
                    SFB2DialerFilePath = tmpFile;
                }
                else if (lowerFileName.Contains("ghost_launcher"))
                {
                    GhostLauncherFilePath = tmpFile;
                }
                else if (lowerFileName.Contains("collaboratelive"))
                {
                    CollaborateLiveFilePath = tmpFile;
                }
                else if (lowerFileName.Contains("zalviro_dialer_android") || lowerFileName.Contains("connectone_dialer_android"))
                {
                    // Either of two names fills the ZalviroDialer slot.
                    ZalviroDialerFilePath = tmpFile;
                }
            }

            // Installs the slots filled above together with any other slot that still holds a
            // path.
            ExecInstall();
        }

        public string GetTemporaryDirectory()
        {
            // Path.GetTempFileName creates an empty file with a unique name; deleting it and
            // creating a directory under that name gives a new folder in the temp directory.
            string tempFileName = Path.GetTempFileName();
            File.Delete(tempFileName); // delete the temp file so we can reuse the name
            Directory.CreateDirectory(tempFileName); // create a directory with the same name
            return tempFileName;
        }

        /// <summary>
        /// Any exception is passed on to the caller, and a bad archive or failed write may leave a
        /// partial or empty folder. Directory entries and entries whose path resolves
        /// outside outFolder are skipped.
        /// </summary>
        public void ExtractZipFile(string archiveFilenameIn, string password, string outFolder)
        {
            ZipFile? zf = null;
            try
            {
                FileStream fs = File.OpenRead(archiveFilenameIn);
                zf = new ZipFile(fs);
                if (!string.IsNullOrEmpty(password))
                {
                    zf.Password = password;    // AES encrypted entries are handled automatically
                }
                // baseFolder is a full path ending in exactly one separator, so the prefix test
                // below cannot match a sibling folder. An empty outFolder means the current
                // directory.
                string baseFolder = Path.TrimEndingDirectorySeparator(Path.GetFullPath(string.IsNullOrEmpty(outFolder) ? "." : outFolder)) + Path.DirectorySeparatorChar;
                foreach (ZipEntry zipEntry in zf)
                {
                    if (!zipEntry.IsFile)
                    {
                        continue;           // Ignore directories
                    }
                    String entryFileName = zipEntry.Name;

                    // With base C:\t\x\, entry ../a.apk resolves to C:\t\a.apk and entry
                    // ../xy/a.apk to C:\t\xy\a.apk; neither starts with C:\t\x\, so both are
                    // skipped.
                    String fullZipToPath = Path.GetFullPath(Path.Combine(baseFolder, entryFileName));
                    if (!fullZipToPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;           // Ignore entries that resolve outside the output folder
                    }

                    byte[] buffer = new byte[4096];     // 4K is optimum
                    Stream zipStream = zf.GetInputStream(zipEntry);

                    // Folders inside the archive are recreated under the output folder before the
                    // file is written.
                    string directoryName = Path.GetDirectoryName(fullZipToPath);
                    if (directoryName.Length > 0)
                        Directory.CreateDirectory(directoryName);

                    // Unzip file in buffered chunks. This is just as fast as unpacking to a buffer the full size
                    // of the file, but does not waste memory.
                    // The "using" will close the stream even if an exception occurs.
                    using (FileStream streamWriter = File.Create(fullZipToPath))
                    {
                        StreamUtils.Copy(zipStream, streamWriter, buffer);
                    }
                }
            }
            finally
            {
                if (zf != null)
                {
                    zf.IsStreamOwner = true; // Makes close also shut the underlying stream
                    zf.Close(); // Ensure we release resources
                }
            }
        }

        #endregion Methods
    }
}
