/*
 * Backs the general settings page. The constructor loads the user settings and, when they are
 * corrupt, deletes them and restarts the process. It then fixes the theme, UI language and log
 * level and starts watching the software folder for installers. Most properties read and write
 * Settings.Default and save at once, and some also push the value into the logger, the theme
 * selector or the thread culture. A FileSystemWatcher and a Settings.Default.PropertyChanged
 * handler keep the update message and ShowTipsAtStartup current until Dispose unhooks them.
 * Commands open or clean the log folder, delete older installers and firmware files, and launch
 * the newest installer found.
 */
#region using

using C1Logger;
using CommonUI;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Properties;
using CommonUI.Themes;
using Common;
using Common.Helpers;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using DmsProtocol_V1;
using Aurora.Helpers;
using static CommonUI.Themes.ThemeSelector;
using MacroCommand.CommandComponents;
using ViewModelSupport;
using Constants = Common.Constants;

#endregion using

namespace Aurora.ViewModels
{
    public class GeneralAppSettingsVM : ViewModelSupport.ViewModelBase, IViewProvider
    {
        #region Fields

        private readonly MainVM mainVM;
        private List<CultureHelper> cultureHelpers;
        private CultureHelper activeCulture;

        /// <summary>
        /// Registry path under HKEY_CURRENT_USER, built as
        /// Software\&lt;company&gt;\&lt;product&gt;, that holds the FirstRun flag read and written
        /// by IsFirstRun.
        /// </summary>
        private readonly string RegistryKey = "Software\\" + ApplicationAttributes.CompanyName + "\\" +
                                              ApplicationAttributes.ProductName;

        private const string FIRSTRUN = "FirstRun";
        private UserPreferences userPreferences;
        private FileSystemWatcher watcher;

        #endregion Fields

        #region CTOR

        /// <summary>
        /// The order of these steps matters. Settings must be reloaded and, on a first run,
        /// upgraded before any value is read. The theme is applied before the culture, and the
        /// culture is set before the log level and the update state are computed.
        /// </summary>
        public GeneralAppSettingsVM(MainVM mainVM)
        {
            this.mainVM = mainVM;
            try
            {
                // Reload re-reads the stored user settings. A corrupt user.config makes this or a
                // later access throw ConfigurationErrorsException, which the catch below handles.
                Settings.Default.Reload();
                ETheme initialTheme = Settings.Default.ActiveTheme;
                // On the first run, Upgrade carries values over from an earlier settings store.
                // The registry flag is then cleared so this happens only once per user.
                if (IsFirstRun)
                {
                    Settings.Default.Upgrade();
                    Settings.Default.Save();
                    IsFirstRun = false;
                }

                // Assigning through the ActiveTheme setter saves the value and applies the theme
                // resources, so the stored theme takes effect at startup.
                ActiveTheme = Settings.Default.ActiveTheme;
            }
            catch (ConfigurationErrorsException cee)
            {
                // The inner exception carries the path of the unreadable config file. After the
                // message, that file is deleted, a new instance is started with /RESTART, and the
                // current process is killed, so the new instance starts with default settings.
                string pathOfBadConfiguration = ((ConfigurationException)cee.InnerException).Filename;
                System.Windows.MessageBox.Show(String.Format(Resources.Message_CorruptUserConfig_Format, Constants.ConsoleAILite), Constants.ConsoleAILite, MessageBoxButton.OK, MessageBoxImage.Stop);
                System.IO.File.Delete(pathOfBadConfiguration);
                Process.Start(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location) + ".exe", "/RESTART");
                Process.GetCurrentProcess().Kill();
            }

            // The last project path is always reset to the fixed folder under My Documents, and
            // the folder is created if needed. A failure is only logged, so startup goes on
            // without that folder.
            Settings.Default.LastProjectPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), ExConstants.ALL_PROJECT_PATH);
            try
            {
                if (!Directory.Exists(Settings.Default.LastProjectPath))
                {
                    Directory.CreateDirectory(Settings.Default.LastProjectPath);
                }
            }
            catch (Exception ex)
            {
                Logger.Log.LogIt(ELogLevels.Architecture, ex.ToString());
            }

            // The stored language is a description string that is mapped back to ELanguage. A
            // value that matches no language gives Unkwnown and goes through the fallback below.
            ELanguage activeLanguage =
                (ELanguage)EnumDescription.ValueOf(typeof(ELanguage), Settings.Default.ActiveLanguage);

            if (activeLanguage == ELanguage.Unkwnown)
            {
                // Fallback order: the OS current culture if CultureList has a matching
                // CultureInfo, otherwise English. The choice is saved so the next start skips this
                // branch.
                if (CultureList.Any(c => System.Globalization.CultureInfo.CurrentCulture.Equals(c.CultureInfo)))
                {
                    CultureHelper culture = CultureList.Where(c => System.Globalization.CultureInfo.CurrentCulture.Equals(c.CultureInfo)).First();
                    Settings.Default.ActiveLanguage = EnumDescription.GetDescription(culture.ELanguage);
                    Settings.Default.Save();
                    activeLanguage = culture.ELanguage;
                }
                else
                {
                    CultureHelper culture = CultureList.Where(c => c.ELanguage == ELanguage.English).First();
                    Settings.Default.ActiveLanguage = EnumDescription.GetDescription(culture.ELanguage);
                    Settings.Default.Save();
                    activeLanguage = culture.ELanguage;
                }
            }

            // First throws if activeLanguage has no entry in CultureList. The fallback above makes
            // sure Unkwnown never reaches this line.
            activeCulture = CultureList.Where(x => x.ELanguage == activeLanguage).First();
            // Both cultures are set on the dispatcher's thread, so formatting and resource lookups
            // on the UI thread follow the chosen language.
            System.Windows.Application.Current.Dispatcher.Thread.CurrentCulture = activeCulture.CultureInfo;
            System.Windows.Application.Current.Dispatcher.Thread.CurrentUICulture = activeCulture.CultureInfo;

            LogLevels = new List<LogLevelHelper>
                {
                    new LogLevelHelper(ELogLevels.Error),
                    new LogLevelHelper(ELogLevels.Warning),
                    new LogLevelHelper(ELogLevels.Architecture),
                    new LogLevelHelper(ELogLevels.Info),
                    new LogLevelHelper(ELogLevels.Command)
                };
            // The levels are ordered by their enum value, whatever order the list literal uses.
            LogLevels = LogLevels.OrderBy(level => level.LogLevel);

            ELogLevels logLevel = Settings.Default.ActiveLogLevel;
            // Going through the CurrentLogLevel setter pushes the saved level into the logger and
            // saves it again. First throws if the saved level is not one of the five listed
            // levels.
            CurrentLogLevel = LogLevels.First(x => x.LogLevel == logLevel);
            LogFileNumber = Settings.Default.LogFileNumber;

            // Computes the update message once at startup. After that, the watcher below keeps it
            // current.
            RefreshSoftwareUpdate();

            // Watches only the top level of the software folder for .exe files. Any change,
            // creation, deletion or rename recomputes the newest installer.
            watcher = new FileSystemWatcher();
            watcher.Path = AdminUtils.GetDefaultSoftwarePath();
            watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.LastAccess | NotifyFilters.FileName | NotifyFilters.DirectoryName;
            watcher.IncludeSubdirectories = false;
            watcher.Filter = "*.exe";

            // Add event handlers.
            watcher.Changed += Watcher_Changed;
            watcher.Created += Watcher_Changed;
            watcher.Deleted += Watcher_Changed;
            watcher.Renamed += Watcher_Changed;

            // Begin watching.
            watcher.EnableRaisingEvents = true;
            // Forwards outside changes to ShowTipsAtStartup, for example made by another view, so
            // bindings to this view model refresh.
            Settings.Default.PropertyChanged += Default_PropertyChanged;

        }

        #endregion CTOR

        #region Methods

        /// <summary>
        /// Unhooks every watcher handler and the Settings.Default subscription before disposing the
        /// watcher. Settings.Default is a static instance, so a handler left attached would keep
        /// this view model alive and keep calling it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            watcher.Changed -= Watcher_Changed;
            watcher.Created -= Watcher_Changed;
            watcher.Deleted -= Watcher_Changed;
            watcher.Renamed -= Watcher_Changed;
            watcher.Dispose();
            Settings.Default.PropertyChanged -= Default_PropertyChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// FileSystemWatcher raises events on a worker thread. RefreshSoftwareUpdate raises
        /// PropertyChanged for bound UI, so it runs synchronously on the dispatcher. A burst of
        /// file events runs it once per event.
        /// </summary>
        private void Watcher_Changed(object sender, FileSystemEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                RefreshSoftwareUpdate();
            }, System.Windows.Threading.DispatcherPriority.Normal);
        }

        /// <summary>
        /// Raised by the EnableHistory setter, only when the value actually changes and before
        /// PropertyChanged for that property.
        /// </summary>
        public event EventHandler HistoryRecordingToggledEvent;
        private void Default_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only ShowTipsAtStartup is forwarded. Changes to other settings raise nothing here.
            if (e.PropertyName == nameof(Settings.Default.ShowTipsAtStartup))
            {
                RaisePropertyChanged(nameof(ShowTipsAtStartup));
            }
        }

        #endregion Methods

        #region Properties

        #region ICommands

        /// <summary>
        /// Each command below is created on first access and cached. Its can-execute always returns
        /// true, so availability is decided inside the execute method, for example by a
        /// confirmation box.
        /// </summary>
        private ICommand openLogFilesLocationCommand;

        public ICommand OpenLogFilesLocationCommand
        {
            get
            {
                if (openLogFilesLocationCommand == null)
                {
                    openLogFilesLocationCommand = new RelayCommand(param => this.ExecuteOpenLogFilesLocationCommand(param), param => true);
                }

                return openLogFilesLocationCommand;
            }
        }

        private ICommand _DeleteAllLogFilesCommand;

        public ICommand DeleteAllLogFilesCommand
        {
            get
            {
                if (_DeleteAllLogFilesCommand == null)
                {
                    _DeleteAllLogFilesCommand = new RelayCommand(param => this.ExecuteDeleteAllLogFilesCommand(param), param => true);
                }

                return _DeleteAllLogFilesCommand;
            }
        }

        private ICommand _UpdateSoftwareCommand;

        public ICommand UpdateSoftwareCommand
        {
            get
            {
                if (_UpdateSoftwareCommand == null)
                {
                    _UpdateSoftwareCommand = new RelayCommand(param => this.ExecuteUpdateSoftwareCommand(param), param => true);
                }

                return _UpdateSoftwareCommand;
            }
        }

        private ICommand _DeleteAllOldFirmwareFilesCommand;

        /// <summary>
        /// Bound under this exact name, so the property keeps its spelling while the backing field
        /// is spelled differently.
        /// </summary>
        public ICommand DeleteAllOldFirmeareFilesCommand
        {
            get
            {
                if (_DeleteAllOldFirmwareFilesCommand == null)
                {
                    _DeleteAllOldFirmwareFilesCommand = new RelayCommand(param => ExecuteDeleteAllOldFirmwareFiles(param), param => true);
                }

                return _DeleteAllOldFirmwareFilesCommand;
            }
        }

        #endregion
        /// <summary>
        /// Created lazily on first read and then reused for the life of this view model.
        /// </summary>
        public UserPreferences UserPreferences
        {
            get
            {
                if (userPreferences == null)
                {
                    userPreferences = new UserPreferences();

                }
                return userPreferences;
            }
        }

        public MainVM MainVM
        {
            get
            {
                return mainVM;
            }
        }

        /// <summary>
        /// The getter reads the stored setting, not a field. The setter saves first, then builds a
        /// relative URI from the enum and applies that theme, so the UI switches at once.
        /// </summary>
        public ETheme ActiveTheme
        {
            get
            {
                return Settings.Default.ActiveTheme;
            }
            set
            {
                Settings.Default.ActiveTheme = value;
                Settings.Default.Save();
                ThemeSelector.ApplyTheme(new Uri(ThemeEnumToURIString(ActiveTheme), UriKind.Relative));
            }
        }

        /// <summary>
        /// Exposes the theme as its enum description for a text-based list. Setting it converts the
        /// description back to ETheme and goes through ActiveTheme.
        /// </summary>
        public string SelectedTheme
        {
            get
            {
                return EnumDescription.GetDescription(ActiveTheme);
            }
            set
            {
                ActiveTheme = value.GetValueFromDescription<ETheme>();
            }
        }

        public List<string> ThemeList
        {
            get { return CommonMethods.GetEnumDescriptions(typeof(ETheme)); }
        }
        
        /// <summary>
        /// Choosing a different culture only starts the confirm-and-restart flow; the field itself
        /// is never reassigned. PropertyChanged is raised either way, so a declined or failed
        /// change makes the binding read back the still-active culture.
        /// </summary>
        public CultureHelper ActiveCulture
        {
            get
            {
                return this.activeCulture;
            }
            set
            {
                if (value != this.activeCulture)
                {
                    HandleCultureChange(value);
                }
                RaisePropertyChanged(nameof(ActiveCulture));
            }
        }

        /// <summary>
        /// Built once from every ELanguage value except Unkwnown, in enum order, and cached. Later
        /// reads return the same list instance.
        /// </summary>
        public List<CultureHelper> CultureList
        {
            get
            {
                if (cultureHelpers == null)
                {
                    cultureHelpers = new List<CultureHelper>();
                    foreach (ELanguage language in Enum.GetValues(typeof(ELanguage)))
                    {
                        if (language != ELanguage.Unkwnown)
                        {
                            cultureHelpers.Add(new CultureHelper(language));
                        }
                    }
                }
                return cultureHelpers;
            }
        }

        #region Log Level

        /// <summary>
        /// LogLevels defines a list of log level
        /// </summary>

        /// <value>LogLevels is a list of log level</value>
        public IEnumerable<LogLevelHelper> LogLevels { get; set; } = new List<LogLevelHelper>();

        /// <summary>
        /// CurrentLogLevel
        /// </summary>

        /// <value>CurrentLogLevel Defines the log level of the Application during the runtime.
        /// </value>
        public LogLevelHelper CurrentLogLevel
        {
            // Reads the logger's live level instead of a stored copy, so this reflects any change
            // made to Logger.Log elsewhere. First throws if that level is not in LogLevels.
            get
            {
                return LogLevels.First(x => x.LogLevel == Logger.Log.LogLevel);
            }
            set
            {
                // Applies the level to the logger, logs the change and saves it. PropertyChanged
                // makes the binding re-read the logger's level.
                HandleLogLevelChange(value);
                RaisePropertyChanged(nameof(CurrentLogLevel));
            }
        }
        #endregion Log Level

        #region Log File

        public byte LogFileNumber
        {
            get
            {
                // Like CurrentLogLevel, this reads the live logger value. The setter writes the
                // logger and the settings in HandleLogFileNumberChange.
                return Logger.Log.NumberOfLogFiles;
            }
            set
            {
                HandleLogFileNumberChange(value);
                RaisePropertyChanged(nameof(LogFileNumber));
            }
        }

        /// <summary>
        /// This property and the next three give the bounds, step and display format for
        /// LogFileNumber. The bounds match the full byte range 0 to 255, and "F0" formats a number
        /// with no decimal places.
        /// </summary>
        public byte LogFileMin => 0;

        public byte LogFileMax => 255;

        public byte LogFileIncrement => 1;

        public string LogFileFormatString => "F0";

        /// <summary>
        /// The getter creates the registry key when it is missing. A missing value counts as a
        /// first run. A stored DWord converts to true when it is nonzero. Example: 0 gives false,
        /// no value gives true.
        /// </summary>
        public bool IsFirstRun
        {
            get
            {
                RegistryKey userSoftwareKeys = Registry.CurrentUser.OpenSubKey(RegistryKey);
                if (userSoftwareKeys == null)
                {
                    userSoftwareKeys = Registry.CurrentUser.CreateSubKey(RegistryKey);
                }

                object runFirstTime = userSoftwareKeys.GetValue(FIRSTRUN);
                userSoftwareKeys.Close();

                if (runFirstTime == null)
                {
                    runFirstTime = true;
                }

                return Convert.ToBoolean(runFirstTime);
            }
            set
            {
                RegistryKey userSoftwareKeys = Registry.CurrentUser.OpenSubKey(RegistryKey);
                if (userSoftwareKeys == null)
                {
                    userSoftwareKeys = Registry.CurrentUser.CreateSubKey(RegistryKey);
                }
                // The key is reopened here with write access, because the handle from OpenSubKey
                // above is read-only. The flag is stored as the DWord 1 or 0.
                userSoftwareKeys = Registry.CurrentUser.OpenSubKey(RegistryKey, true);
                userSoftwareKeys.SetValue(FIRSTRUN, Convert.ToUInt32(value), RegistryValueKind.DWord);
                userSoftwareKeys.Close();

            }
        }
        /// <summary>
        /// Lists every EUpdateFrequency value, in enum order, for selection.
        /// </summary>
        public IEnumerable<EUpdateFrequency> FirmwareUpdateFrequencyOptions
        {
            get
            {
                return Enum.GetValues(typeof(EUpdateFrequency)).Cast<EUpdateFrequency>();
            }
        }
        public EUpdateFrequency FirmwareUpdateFrequency
        {
            get
            {
                return Settings.Default.FirmwareUpdateFrequency;
            }
            set
            {
                Settings.Default.FirmwareUpdateFrequency = value;
                Settings.Default.Save();
            }
        }
        #endregion Log File

        #region SoftwareUpdate

        /// <summary>
        /// Starts as the up-to-date text. RefreshSoftwareUpdate replaces it with "no updates" or
        /// "version available" and raises PropertyChanged.
        /// </summary>
        public string SoftwareUpdateMessage { get; private set; } = Resources.SoftwareVersionUpToDate;

        public bool IsNewSoftwareAvailable { get; private set; }
        /// <summary>
        /// Item1 is the full installer path and Item2 its parsed version. The value is null when
        /// the software folder holds no installer with a parseable version.
        /// </summary>
        protected Tuple<string, Version> MostCurrentSoftware { get; private set; }

        #endregion

        #region Preferences

        public bool EnableHistory
        {
            get
            {
                return Settings.Default.EnableHistory;
            }
            set
            {
                // The event and PropertyChanged fire only on a real change, so setting the same
                // value twice notifies once.
                if (Settings.Default.EnableHistory != value)
                {
                    Settings.Default.EnableHistory = value;
                    HistoryRecordingToggledEvent?.Invoke(this, new EventArgs());
                    RaisePropertyChanged();
                }
            }
        }

        public bool ShowTipsAtStartup
        {
            get
            {
                return Settings.Default.ShowTipsAtStartup;
            }
            set
            {
                // Saves only when the value differs. The save raises
                // Settings.Default.PropertyChanged, which Default_PropertyChanged turns into this
                // property's change notification.
                if (Settings.Default.ShowTipsAtStartup != value)
                {
                    Settings.Default.ShowTipsAtStartup = value;
                    Settings.Default.Save();
                }
            }
        }
        public bool ShowProductFilterAtStartup
        {
            get
            {
                return Settings.Default.ShowProductFilterAtStartup;
            }
            set
            {
                Settings.Default.ShowProductFilterAtStartup = value;
                Settings.Default.Save();
            }
        }

        public EProduct DefaultProductType
        {
            get { return Settings.Default.DefaultProductType; }
            set
            {
                Settings.Default.DefaultProductType = value;
                Settings.Default.Save();
            }
        }
        public bool AutoConnect
        {
            get { return Settings.Default.AutoConnectToDevice; }
            set
            {
                Settings.Default.AutoConnectToDevice = value;
                if (!value) // if auto connect to device is switched off we switch this off too otherwise this triggers us to connect with the last used device
                {
                    Settings.Default.IsOnAutoConnect = false;
                    Settings.Default.LastDevice = string.Empty;
                }
                // A single Save covers both the flag and the cleared auto-connect state, so they
                // are stored together.
                Settings.Default.Save();
                RaisePropertyChanged();
            }
        }


        #endregion

        #endregion Properties

        #region Private Methods
        /// <summary>
        /// IsNewSoftwareAvailable is reset first, so it is true only when the newest installer is
        /// strictly newer than the installed version. Example: installed 1.4.0 and newest 1.5.0
        /// gives a negative CompareTo, so the message names 1.5.0. If the installed version string
        /// cannot be parsed, only a warning is logged and the message keeps its previous text.
        /// </summary>
        private void RefreshSoftwareUpdate()
        {
            MostCurrentSoftware = GetMostCurrentSoftwareUpdate();
            IsNewSoftwareAvailable = false;
            if (MostCurrentSoftware == null)
            {
                SoftwareUpdateMessage = Resources.NoUpdatesAvailable;
            }
            else
            {
                try
                {
                    Version curVersion = new Version(CommonUI.Helpers.InstallerRegKeys.Version());
                    if (curVersion.CompareTo(MostCurrentSoftware.Item2) < 0)
                    {
                        SoftwareUpdateMessage = String.Format(Resources.SoftwareVersionAvailable, MostCurrentSoftware.Item2.ToString());
                        IsNewSoftwareAvailable = true;
                    }
                    else
                    {
                        SoftwareUpdateMessage = Resources.SoftwareVersionUpToDate;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log.LogIt(ELogLevels.Warning, "Invalid application version: " + ex.Message);
                }
            }

            RaisePropertyChanged(nameof(SoftwareUpdateMessage));
            RaisePropertyChanged(nameof(IsNewSoftwareAvailable));
        }

        /// <summary>
        /// Creates the software folder when it is missing, so an empty folder simply yields null.
        /// The version is the part of the name after the first "_V", which must not start the name.
        /// Example: "Tool_V3.2" plus the installer extension gives startVersion 4 and the substring
        /// "3.2". Names that fail to parse are logged and skipped, and the highest version wins.
        /// </summary>
        private Tuple<string, Version> GetMostCurrentSoftwareUpdate()
        {
            string path = AdminUtils.GetDefaultSoftwarePath();
            if(!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            IEnumerable<string> filePaths = Directory.EnumerateFiles(path);
            List<Tuple<string, Version>> list = new List<Tuple<string, Version>>();
            foreach (var item in filePaths)
            {
                if (Path.GetExtension(item).Equals(ExConstants.INSTALLERSETUPEXT, StringComparison.InvariantCultureIgnoreCase))
                {
                    string fileName = Path.GetFileNameWithoutExtension(item);
                    int startVersion = fileName.IndexOf("_V", StringComparison.InvariantCultureIgnoreCase);
                    if (startVersion > 0)
                    {
                        string ver = fileName.Substring(startVersion + 2);
                        try
                        {
                            Version version = new Version(ver);
                            list.Add(new Tuple<string, Version>(item, version));
                        }
                        catch (Exception ex)
                        {
                            Logger.Log.LogIt(ELogLevels.Warning, "Invalid setup file version: " + ex.Message);
                        }
                    }
                }
            }
            return list.OrderByDescending(x => x.Item2).FirstOrDefault();
        }

        /// <summary>
        /// Closes the main window, then starts a new instance of this executable with /RESTART, so
        /// a changed language is loaded at startup.
        /// </summary>
        private void RestartApplication()
        {
            Application.Current.MainWindow.Close();
            Process.Start(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location) + ".exe", "/RESTART");
        }


        /// <summary>
        /// The restart happens only after three checks pass in order: the user confirms, the device
        /// disconnects, and closing the open work does not report Failed. If any check fails, the
        /// stored language is left untouched.
        /// </summary>
        private void HandleCultureChange(CultureHelper value)
        {
            MessageBoxResult result = C1MessageBox.Show(Resources.LanguageChangeMsg, Resources.LanguageChangeTitle, MessageBoxButton.YesNo, MessageBoxImage.Warning);

            if (result == MessageBoxResult.Yes)
            {
                if (mainVM.DisconnectFromDevice())
                {
                    if (mainVM.UIProvider.CloseWork() != ESaveWorkStatus.Failed)
                    {
                        Settings.Default.ActiveLanguage = EnumDescription.GetDescription(value.ELanguage);
                        Settings.Default.Save();
                        RestartApplication();
                    }
                }

            }
        }

        private void HandleLogLevelChange(LogLevelHelper value)
        {
            // The logger level is set before the message is logged at that same level, so the
            // message is written under the new level.
            Logger.Log.LogLevel = value.LogLevel;
            Logger.Log.LogIt(Logger.Log.LogLevel, $"Loglevel changed to {Logger.Log.LogLevel}");
            Settings.Default.ActiveLogLevel = value.LogLevel;
            Settings.Default.Save();
        }

        private void HandleLogFileNumberChange(byte value)
        {
            // The logger takes the new count at once, and the saved value restores it on the next
            // start through the constructor.
            Logger.Log.NumberOfLogFiles = value;
            Logger.Log.LogIt(ELogLevels.Info, $"NumberOfLogFiles changed to {value}");
            Settings.Default.LogFileNumber = value;
            Settings.Default.Save();
        }


        #endregion Private Methods
        #region Command Methods

        /// <summary>
        /// Opens Explorer on the log folder. If the folder does not exist, nothing happens.
        /// </summary>
        private void ExecuteOpenLogFilesLocationCommand(object e)
        {
            string logPath = AdminUtils.GetDefaultLogDirectoryPath();
            if (Directory.Exists(logPath))
            {
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    Arguments = logPath,
                    FileName = "explorer.exe"
                };

                Process.Start(startInfo);
            }
        }

        private void ExecuteDeleteAllLogFilesCommand(object e)
        {
            if (C1MessageBox.Show(Resources.DeleteAllLogFiles, Resources.Confirm, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                DirectoryInfo dyInfo = new DirectoryInfo(AdminUtils.GetDefaultLogDirectoryPath());
                // On Windows, a three-letter pattern such as "*.txt" also matches longer
                // extensions like ".txt1". The exact-extension filter narrows the list to real
                // .txt files.
                foreach (FileInfo file in dyInfo.GetFiles("*.txt").Where(p => p.Extension == ".txt").ToArray())
                {
                    try
                    {
                        // The attributes are reset so read-only files can also be deleted. A file
                        // that still cannot be deleted is skipped, and the loop goes on with the
                        // rest.
                        file.Attributes = FileAttributes.Normal;
                        File.Delete(file.FullName);
                    }
                    catch { }
                }
            }
        }

        private void ExecuteUpdateSoftwareCommand(object e)
        {
            if (MostCurrentSoftware != null)
            {
                // The confirmation shows the version of the installer found by the last refresh.
                // After Yes, the work is queued on the dispatcher.
                if (C1MessageBox.Show(string.Format(Resources.UpdateSoftwareVersion, MostCurrentSoftware.Item2.ToString()), Resources.Confirm, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Because of the short-circuit, CloseWork is called only when no device is
                        // connected. When a device is connected, installation starts directly.
                        if (mainVM.IsConnected || mainVM.UIProvider.CloseWork() != ESaveWorkStatus.Failed)
                        {
                            StartSoftwareInstallation();
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Launches the chosen installer. Any launch error is swallowed, and the finally block
        /// closes the main window whether or not the installer started.
        /// </summary>
        private void StartSoftwareInstallation()
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo
                {
                    Arguments = string.Empty,
                    FileName = MostCurrentSoftware.Item1,
                    WindowStyle = ProcessWindowStyle.Normal,
                    CreateNoWindow = true
                };
                Process.Start(info);
            }
            catch
            {
                // ignored
            }
            finally
            {
                Application.Current.MainWindow?.Close();
            }
        }
        /// <summary>
        /// Runs in two passes after one confirmation. First it removes all installers in the
        /// software folder except the newest, but only when there is more than one .exe. Then it
        /// removes the older firmware files in the transmitter folder, keeping the newest per
        /// project.
        /// </summary>
        private static void ExecuteDeleteAllOldFirmwareFiles(object e)
        {
            if (C1MessageBox.Show(Resources.DeleteAllFiles, Resources.Confirm, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                DirectoryInfo dyInfo = new DirectoryInfo(AdminUtils.GetDefaultSoftwarePath());
                // The exact-extension filter removes the longer extensions that the "*.exe"
                // pattern also matches.
                FileInfo[] files = dyInfo.GetFiles("*.exe").Where(p => p.Extension == ".exe").ToArray();
                
                if( files.Length > 1 )
                {
                    files = GetOldSwFiles(files); //all but the latest version
                    foreach (FileInfo file in files)
                    {
                        try
                        {
                            file.Attributes = FileAttributes.Normal;
                            File.Delete(file.FullName);
                        }
                        catch { }
                    }
                }                                                
                
                dyInfo = new DirectoryInfo(AdminUtils.GetDefaultTransmitterFilePath());
                files = dyInfo.GetFiles();
                files = GetOldFwFiles(files); //all but the latest version of each firmware
                foreach (FileInfo file in files)
                {
                    try
                    {
                        file.Attributes = FileAttributes.Normal;
                        File.Delete(file.FullName);
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Only .mdo, .vdxfw and .zip files are considered, and the extension check is
        /// case-sensitive. The version lies between "-v" and the extension. Example:
        /// "Sensor-v1.2.3.mdo" gives vIndex 8 and vIndex2 13, so the version is "1.2.3" and the
        /// project is "Sensor". Files without "-v", or with an unparseable version, are skipped.
        /// </summary>
        static FileInfo[] GetOldFwFiles(FileInfo[] files)
        {
            List<FileInfo> resultList = new List<FileInfo>();
            Dictionary<string, List<Tuple<Version, FileInfo>>> projectFiles = new Dictionary<string, List<Tuple<Version, FileInfo>>>();

            foreach (FileInfo file in files)
            {
                if (file.Extension == ".mdo" || file.Extension == ".vdxfw" || file.Extension == ".zip")
                {

                    int vIndex = file.Name.IndexOf("-v") + 2;
                    int vIndex2 = file.Name.IndexOf(".mdo");
                    if (vIndex2 == -1) 
                    {
                        vIndex2 = file.Name.IndexOf(".vdxfw");
                    }
                    if (vIndex2 == -1)
                    {
                        vIndex2 = file.Name.IndexOf(".zip");
                    }
                    // A vIndex below 2 means "-v" was not found, since IndexOf returned -1 and
                    // adding 2 gives 1. The second check rejects an extension found before the
                    // version start.
                    if (vIndex < 2 || vIndex2 < vIndex || !Version.TryParse(file.Name[vIndex..vIndex2], out Version version))
                    {
                        continue;
                    }
                    
                    Tuple <Version, FileInfo > projectFileVersion= new Tuple<Version, FileInfo>(version, file);
                    vIndex = file.Name.IndexOf("-v");
                    string projectName = file.Name[0..vIndex];
                    // Files are grouped by the name part before "-v", so each project keeps its
                    // own newest version.
                    if (!projectFiles.ContainsKey(projectName))
                    {
                        projectFiles.Add(projectName, new List<Tuple<Version, FileInfo>>());
                    }

                    projectFiles[projectName].Add(projectFileVersion);
                }
            }
            foreach (KeyValuePair<string, List<Tuple<Version, FileInfo>>> pf in projectFiles)
            {
                // Tuple sorting compares by version first, so after sorting the last entry is the
                // highest version. Each group has at least one entry, so removing the last one is
                // always valid.
                pf.Value.Sort();
                pf.Value.RemoveAt(pf.Value.Count - 1);
            }
            foreach (KeyValuePair<string, List<Tuple<Version, FileInfo>>> pf in projectFiles)
            {
                foreach (Tuple<Version, FileInfo> tuple in pf.Value)
                {
                    resultList.Add(tuple.Item2);
                }
            }

            return resultList.ToArray();
        }
        /// <summary>
        /// Unlike the firmware pass, all installers go into one group, so only the single newest
        /// version across every installer is kept.
        /// </summary>
        static FileInfo[] GetOldSwFiles(FileInfo[] files)
        {

            List<FileInfo> resultList = new List<FileInfo>();
            // Holds the version and file of each parseable installer. After sorting, every entry
            // except the newest is returned for deletion.
            List<Tuple<Version, FileInfo>> projectFiles = new List<Tuple<Version, FileInfo>>();
            

            foreach (FileInfo file in files)
            {
                // Every name here must contain "_V" and ".exe". Example: "Setup_V2.1.0.exe" gives
                // the range 8..13, which is "2.1.0". A name without this shape is skipped.
                int vIndex = file.Name.IndexOf("_V") + 2;
                int vIndex2 = file.Name.IndexOf(".exe");
                if (vIndex < 2 || vIndex2 < vIndex || !Version.TryParse(file.Name[vIndex..vIndex2], out Version version))
                {
                    continue;
                }

                Tuple<Version, FileInfo> projectFileVersion = new Tuple<Version, FileInfo>(version, file);


                projectFiles.Add(projectFileVersion);
            }
            projectFiles.Sort();
            if (projectFiles.Count > 0)
            {
                projectFiles.RemoveAt(projectFiles.Count - 1); //keeping the last version
            }
            
            foreach (Tuple<Version, FileInfo> tuple in projectFiles)
            {
                resultList.Add(tuple.Item2);
            }
            return resultList.ToArray();
        }
        #endregion Command Methods

        #region IViewProvider
        /// <summary>
        /// EnterView and ExitView are the IViewProvider hooks. Both are empty, so entering or
        /// leaving the view changes no state here.
        /// </summary>
        public void ExitView()
        {
        }

        public void EnterView()
        {
        }


        #endregion
    }
}
