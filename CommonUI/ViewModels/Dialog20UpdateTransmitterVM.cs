/*
 * Drives a firmware update dialog for a serial-port transmitter through a set of views: Finding,
 * NotFound, VersionChooser, Progress, Failed and Done. Navigate stores the target state and swaps
 * CurrentView for a new user control bound to this object. The WindowLoaded command then does the
 * work for whichever state Navigate last stored. The search scans serial ports on a worker thread
 * under a 15 s timer, and the update itself runs in UpdateService, whose UpdateEvent callbacks
 * feed the step text, progress and install log and move the dialog to Done or Failed.
 * FirmwareOnDisk is filled from a disk scan, which runs again when the web listing finishes
 * downloading.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Common;
using CommonUI.BussinessLogic;
using CommonUI.BussinessLogic.Connection;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using Microsoft.Win32;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// One instance is the DataContext of every view it creates, so all views read and write the
    /// same properties and state.
    /// </summary>
    public class Dialog20UpdateTransmitterVM : ViewModelBase, IDialogVM
    {
        #region Contructor

        public Dialog20UpdateTransmitterVM()
        {
            _hubService = new UpdateService();
            // Service_UpdateEvent goes through the dispatcher for navigation, so the service may
            // raise this event off the UI thread.
            _hubService.UpdateEvent += Service_UpdateEvent;

            // The web listing is limited to a single product family, RedLion.
            WebFilesListing = new TestFileWebUpdaterVM(new TestFileWebUpdateModel(), new List<EProductFamily>()
                                                                        { Common.EProductFamily.RedLion },
                                                        false, "");
            WebFilesListing.UpdateDataDownloadCompleted += WebFileDownload_WebFileLoad;
            // Starting the web listing and the first disk scan is queued on the dispatcher, so
            // both run after the constructor returns. The completion handler rescans the disk once
            // the download finishes.
            Application.Current.Dispatcher.BeginInvoke(() => 
            {
                WebFilesListing.StartUpdatesAsync();
                LoadAvailableFWFiles();
            });
        }

        /// <summary>
        /// A true result means the device answered on the given port.
        /// </summary>
        bool PingTransmiter(string port)
        {
            return _hubService.CheckIfDeviceIsAlive(port);
        }

        /// <summary>
        /// Returns the port that answered a ping. Returns an empty string when the 15 s search runs
        /// out through privateCancel, which the caller shows as NotFound. Returns null on any other
        /// failure, including _masterToken cancel, and the caller then does nothing.
        /// </summary>
        async Task<string> FindD20Transmitter()
        {
            // A fresh source is created for each search, so a timeout from an earlier search
            // cannot cancel this one. It must be assigned before the timer starts, because the
            // timer callback reads it.
            privateCancel = new CancellationTokenSource();
            // The counter is reset so the view's time indicator and the 15000 limit both count
            // from this call.
            FindingDeviceTimeSpent = 0d;

            // Starts timer
            var findingDeviceTimer = new System.Timers.Timer(TIMEOUT);
            findingDeviceTimer.Elapsed += OnFindingDeviceTimerEvent;
            findingDeviceTimer.Interval = 10;
            findingDeviceTimer.Start();

            try
            {
                // The lambda also receives _masterToken. If that token is already canceled, the
                // task does not start, and the await throws into the catch below, which returns
                // null.
                return await Task.Run(async () =>
                {
                    var worker = Thread.CurrentThread;
                    worker.SetName("D20 updater finder thread");

                    // Ports are listed again on every pass, so a transmitter plugged in during the
                    // search is found. The loop ends only by returning a port or by a cancellation
                    // exception.
                    while (true)
                    {
                        // The port list is read before the token checks, so a pass that has just
                        // been canceled still lists the ports once.
                        var ports = SerialPort.GetPortNames();
                        _masterToken.Token.ThrowIfCancellationRequested();
                        privateCancel.Token.ThrowIfCancellationRequested();

                        foreach (var port in ports)
                        {
                            // UpdatePort is set before any attempt, so FoundConnectionMessage
                            // names the port currently being tried. The notification is raised
                            // from the worker thread.
                            _hubService.UpdatePort = port;
                            RaisePropertyChanged(nameof(FoundConnectionMessage));
                            privateCancel.Token.ThrowIfCancellationRequested();
                            _masterToken.Token.ThrowIfCancellationRequested();

                            // Each port gets two attempts with a 500 ms pause after each one. A
                            // canceled ping waits an extra 500 ms.
                            for (int retry = 2; retry > 0; retry--)
                            {
                                // These checks sit outside the inner try, so their cancellation
                                // exceptions escape the loops and reach the outer catch instead of
                                // being swallowed.
                                privateCancel.Token.ThrowIfCancellationRequested();
                                _masterToken.Token.ThrowIfCancellationRequested();

                                try
                                {
                                    // Only the port that RegistryLookup names is pinged. Any other
                                    // port only updates FoundConnectionMessage and waits. If the
                                    // named port fails to answer, TransmitterInRecoveryMode is set
                                    // until a later ping succeeds.
                                    if (port == RegistryLookup.FindPort())
                                    {
                                        TransmitterInRecoveryMode = false;
                                        if (PingTransmiter(port))
                                        {
                                            // The timer is stopped before returning. Otherwise it
                                            // would keep ticking and later cancel privateCancel.
                                            findingDeviceTimer.Stop();
                                            return port;
                                        }
                                        else
                                            TransmitterInRecoveryMode = true;                                            
                                    }
                                }
                                catch (TaskCanceledException canceledEx)
                                {

                                    // A canceled ping does not end the search. The loop moves on
                                    // to the next attempt, and only the token checks can stop it.
                                    Console.WriteLine(canceledEx.Message);
                                    await Task.Delay(500);
                                }
                                catch (Exception) { }
                                // Each attempt costs at least 500 ms, so each port costs at least
                                // 1000 ms per pass. For example, with three ports a full pass
                                // takes about 3 s, plus the ping time on the named port.
                                await Task.Delay(500);
                            }
                        }
                    }
                }, _masterToken.Token);
            }
            catch (Exception ex)
            {
                // The timer is stopped on every exit through an exception, whatever its cause.
                findingDeviceTimer.Stop();

                // privateCancel is canceled only by the timer callback, so a requested cancel here
                // means the 15 s limit was reached.
                if (privateCancel.IsCancellationRequested)
                    return string.Empty;
                else
                    return null;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Created once per instance and shared by every search. Unlike privateCancel, it is not
        /// replaced for each search.
        /// </summary>
        CancellationTokenSource _masterToken = new CancellationTokenSource();
        FrameworkElement _currentView;
        /// <summary>
        /// Starts at the enum's default value. If that value is not one of WindowLoaded's listed
        /// cases, the default branch navigates to Finding.
        /// </summary>
        Enumerations.ED20UpdaterViewState _currentState;
        private UpdateService _hubService;
        /// <summary>
        /// Null until the first UpdateStart event. The other event cases append to it, so they rely
        /// on UpdateStart having arrived first.
        /// </summary>
        private StringBuilder _log;
        /// <summary>
        /// Milliseconds. It serves both as the search limit in the timer callback and as
        /// FindingDeviceTimeOut for the view.
        /// </summary>
        const double TIMEOUT = 15000;
        /// <summary>
        /// Only RecoverNavigate sets this, and nothing here clears it. Once set, later
        /// VersionChooser visits on this instance also skip the device query.
        /// </summary>
        private bool _recover;
        private long _progressBar;
        private bool _isIndeterminate;
        private long _progressMax = 100;
        private string _hubVersion;
        private List<TransmitterFirmware> _firmwareOnDisk;
        /// <summary>
        /// Null until the first search. This is why the timer callback uses a null-conditional
        /// call.
        /// </summary>
        private CancellationTokenSource privateCancel;
        private string _installLog;
        /// <summary>
        /// Exposed as ShowSaveLogBtn.
        /// </summary>
        private Visibility _showInstallLogBtn = Visibility.Hidden;
        private bool _transmitterNotDetected;
        private Visibility _showRetry = Visibility.Hidden;
        private double _findingDeviceTimeSpent;
        private bool _transmitterInRecoveryMode;
        private string _updatingStep;
        #endregion
        #region Callbacks

        /// <summary>
        /// The timer raises this on a thread-pool thread, so FindingDeviceTimeSpent notifies the
        /// view from that thread.
        /// </summary>
        void OnFindingDeviceTimerEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // The increment comes from the sender's Interval, so each tick adds 10 to the total.
            FindingDeviceTimeSpent += ((System.Timers.Timer)source).Interval;
            // The limit is reached once the accumulated time is at or past 15000.
            if (FindingDeviceTimeSpent >= TIMEOUT)
            {
                // Cancelling does not stop the timer. The worker notices at its next token check,
                // and the catch in FindD20Transmitter stops the timer.
                privateCancel?.Cancel();
            }
        }

        /// <summary>
        /// data[0] and data[1] must be the culture and UI culture. The event payload, such as a
        /// byte count, total size, file name or exception, is in data[2]. The culture is set so
        /// resource strings read on this thread come out in the user's language.
        /// </summary>
        void Service_UpdateEvent(Enumerations.ED20UpdateEventType type, params object[] data)
        {
            // The culture is applied to the thread that raises the event, before any resource
            // string is read below.
            Thread.CurrentThread.CurrentCulture = data[0] as System.Globalization.CultureInfo;
            Thread.CurrentThread.CurrentUICulture = data[1] as System.Globalization.CultureInfo;

            switch (type)
            {
                case Enumerations.ED20UpdateEventType.UpdateStart:
                    // The step text is the raw resource string. Only the log line is formatted
                    // with data[2].
                    UpdatingStep = Resources.AttemptToUpdateFirmware;
                    // The log is recreated here, so each install log starts at UpdateStart and
                    // covers a single attempt.
                    _log = new StringBuilder();
                    // Progress stays indeterminate through loading and the start and init
                    // packages. The first ImagePkg event turns it off.
                    IsIndeterminate = true;
                    _log.AppendLine(string.Format(Resources.AttemptToUpdateFirmware, data[2]));
                    break;

                case Enumerations.ED20UpdateEventType.FirmwareLoading:
                    UpdatingStep = Resources.LoadingFirmware;
                    _log.AppendLine(Resources.LoadingFirmware);
                    break;

                case Enumerations.ED20UpdateEventType.FirmwareLoaded:
                    UpdatingStep = Resources.LoadingFirmwareDone;
                    // Until FirmwareLoaded arrives, ProgressMax keeps its default of 100.
                    ProgressMax = Convert.ToInt64(data[2]);
                    // ProgressPercentage is computed and has no setter, so its change is announced
                    // by hand whenever ProgressBar or ProgressMax changes.
                    RaisePropertyChanged(nameof(ProgressPercentage));                    
                    _log.AppendLine(Resources.LoadingFirmwareDone);
                    break;

                case Enumerations.ED20UpdateEventType.StartPkg:
                    UpdatingStep = Resources.SendingStartPackage;
                    _log.AppendLine(Resources.SendingStartPackage);
                    break;

                case Enumerations.ED20UpdateEventType.InitPkg:
                    UpdatingStep = Resources.SendingInitPackage;
                    _log.AppendLine(Resources.SendingInitPackage);
                    break;

                case Enumerations.ED20UpdateEventType.ImagePkg:
                    UpdatingStep = Resources.SendingImagePackage;
                    IsIndeterminate = false;
                    // data[2] is the byte count sent so far. For example, 1024 of 2048 shows "50
                    // %".
                    ProgressBar = Convert.ToInt64(data[2]);
                    RaisePropertyChanged(nameof(ProgressPercentage));
                    _log.AppendLine(string.Format(Resources.SendingImagePackageWithNumberOfBytes, data[2]));
                    break;

                case Enumerations.ED20UpdateEventType.StopPkg:
                    UpdatingStep = Resources.SendingStopPackage;
                    _log.AppendLine(Resources.SendingStopPackage);
                    break;

                case Enumerations.ED20UpdateEventType.UpdateFinish:
                    UpdatingStep = Resources.UpdatingFirmwareSucceeded;
                    _log.AppendLine(Resources.UpdatingFirmwareSucceeded);
                    // Navigate builds a UserControl, so it is marshalled to the UI thread. Invoke
                    // blocks the service thread until the view is swapped.
                    Application.Current.Dispatcher.Invoke(() => { Navigate(Enumerations.ED20UpdaterViewState.Done); });
                    break;

                case Enumerations.ED20UpdateEventType.Error:
                    UpdatingStep = Resources.UpdatingFirmwareFailed;
                    IsIndeterminate = false;
                    _log.AppendLine(Resources.UpdatingFirmwareFailed);
                    // data[2] must be an Exception here.
                    _log.AppendLine((data[2] as Exception).ToString());
                    // Same marshalling as in UpdateFinish, but the target is the Failed view.
                    Application.Current.Dispatcher.Invoke(() => { Navigate(Enumerations.ED20UpdaterViewState.Failed); });
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Rescanning the disk adds newly downloaded firmware to FirmwareOnDisk. The payload and
        /// event args are not used.
        /// </summary>
        void WebFileDownload_WebFileLoad(object payload, EventArgs e)
        {
            LoadAvailableFWFiles();
        }
        #endregion

        #region Commands


        /// <summary>
        /// A new command is built on each read. The work done depends on _currentState, which
        /// Navigate sets. Any state not listed starts the search, which makes Finding the entry
        /// point.
        /// </summary>
        public ICommand WindowLoaded
        {
            get
            {
                // The lambda is async, so the UI thread is free while the search or the one-second
                // delay is awaited.
                return new RelayCommand(
                    async _ =>
                    {
                        // Manager.RemoveAll() runs each time, before any state's work.
                        Manager.RemoveAll();
                        switch (_currentState)
                        {
                            case Enumerations.ED20UpdaterViewState.Finding:
                                // Clearing the port makes FoundConnectionMessage empty until the
                                // search tries its first port.
                                _hubService.UpdatePort = null;
                                var realPort = await FindD20Transmitter();

                                // A null result ends the handler without navigating, so the view
                                // stays on Finding.
                                if (realPort == null)
                                    return;

                                if (realPort == string.Empty)
                                {
                                    Navigate(Enumerations.ED20UpdaterViewState.NotFound);
                                }
                                else
                                {
                                    // Waits one second on the Finding view, which still shows the
                                    // found port, before moving on.
                                    await Task.Delay(1000);
                                    Navigate(Enumerations.ED20UpdaterViewState.VersionChooser);
                                }
                                break;
                            case Enumerations.ED20UpdaterViewState.NotFound:
                                ShowRetry = Visibility.Visible;
                                break;
                            case Enumerations.ED20UpdaterViewState.VersionChooser:
                                // The disk list is read again on each visit to VersionChooser.
                                FirmwareOnDisk = _hubService.ReadFirmwareFromDisk();
                                // In recovery the device is not queried, and HubVersion shows the
                                // not-available text.
                                if (!_recover)
                                {
                                    var transmitterVersion = _hubService.ReadFirmwareOnDevice();
                                    // Both a null result and a null version string count as not
                                    // detected.
                                    if (transmitterVersion == null || transmitterVersion.HubFirmwareVersion == null)
                                    {
                                        TransmitterNotDetected = true;
                                        HubVersion = Resources.UnableToDetectTransmitterMessage;
                                    }
                                    else
                                    {
                                        TransmitterNotDetected = false;
                                        HubVersion = transmitterVersion.HubFirmwareVersion;
                                    }
                                }
                                else
                                {
                                    HubVersion = Resources.FirmwareNotAvailable;
                                }
                                break;
                            case Enumerations.ED20UpdaterViewState.Progress:
                                // The result of Update is not used here. Moving to Done or Failed
                                // comes from Service_UpdateEvent.
                                _hubService.Update();
                                break;
                            case Enumerations.ED20UpdaterViewState.Failed:
                                // Failed is reached only after an Error event, so _log was started
                                // by UpdateStart.
                                InstallLog = _log.ToString();
                                // This is the only place the save-log button is made visible.
                                ShowSaveLogBtn = Visibility.Visible;
                                break;
                            case Enumerations.ED20UpdaterViewState.Done:
                            try
                            {
                                    // Brings the open dialog window to the front. First throws
                                    // when no such window is open, and the empty catch ignores
                                    // that.
                                    Application.Current.Windows.OfType<Dialog20UpdateTransmitter>().First().Activate();
                            }
                            catch (Exception) {}
                                break;
                            default:
                                Navigate(Enumerations.ED20UpdaterViewState.Finding);
                                break;
                        }
                    });
                }
            }

        public ICommand SaveInstallLog
        {
            get => new RelayCommand((_) =>
            {
                // InstallLog is set only when the Failed view loads, so before that it is null.
                _hubService.SaveInstallLog(InstallLog);
            });
        }
        public ICommand RecoverNavigate
        {
            get
            {
                return new RelayCommand(
                    _ =>
                    {
                        // Recovery skips the search and goes straight to choosing a version.
                        _recover = true;
                        ShowRetry = Visibility.Hidden;
                        Navigate(Enumerations.ED20UpdaterViewState.VersionChooser);
                    });
            }
        }
        public ICommand Retry
        {
            get
            {
                return new RelayCommand(
                    _ =>
                    {
                        ShowRetry = Visibility.Hidden;
                        // A new search makes a fresh privateCancel and resets the time spent, so
                        // the retry gets its own full 15 s.
                        Navigate(Enumerations.ED20UpdaterViewState.Finding);
                    });
            }
        }

        public ICommand OpenCustomFirmware
        {
            get
            {
                return new RelayCommand(
                    _ =>
                    {
                        var dialog = new OpenFileDialog()
                        {
                            DefaultExt = ".zip",
                            Filter = Resources.FirmwareFileFilter,
                            InitialDirectory = _hubService.GetDefaultFirmwareFolderLocation()
                        };

                        // ShowDialog returns a nullable bool, so comparing it with true covers
                        // both cancel and null.
                        if (dialog.ShowDialog() == true && dialog.FileName.Length > 0)
                        {
                            // A custom file's path is used directly, without the name lookup that
                            // UpdateTransmitterUsingFirmware performs.
                            _hubService.FirmwareLocation = dialog.FileName;
                            Navigate(Enumerations.ED20UpdaterViewState.Progress);
                        }
                    });
            }
        }
        #endregion

        #region D20UpdaterVersionChooser Interface

        /// <summary>
        /// Navigate assigns a new control here on each state change, and the notification makes the
        /// view host show it.
        /// </summary>
        public FrameworkElement CurrentView
        {
            get { return _currentView; }
            set
            {
                _currentView = value;
                RaisePropertyChanged(nameof(CurrentView));
            }
        }

        public List<TransmitterFirmware> FirmwareOnDisk
        {
            get => _firmwareOnDisk;
            set { _firmwareOnDisk = value; RaisePropertyChanged(nameof(FirmwareOnDisk)); }
        }
        public string FoundConnectionMessage
        {
            // This is computed from UpdatePort, so the search raises its change notification
            // manually each time it sets a port.
            get => _hubService.UpdatePort != null ? string.Format(Resources.FoundConnectionMessage, _hubService.UpdatePort) : string.Empty;
        }
        public double FindingDeviceTimeOut
        {
            get { return TIMEOUT; }
        }
        public Visibility ShowSaveLogBtn
        {
            get => _showInstallLogBtn;
            set { _showInstallLogBtn = value; RaisePropertyChanged(nameof(ShowSaveLogBtn)); }
        }
        #endregion

        #region D20UpdaterUpdateProgress Interface
        public bool IsIndeterminate
        {
            get => _isIndeterminate;
            set { _isIndeterminate = value; RaisePropertyChanged(nameof(IsIndeterminate)); }
        }

        public long ProgressMax
        {
            get => _progressMax;
            set { _progressMax = value; RaisePropertyChanged(nameof(ProgressMax)); }
        }


        public long ProgressBar
        {
            get => _progressBar;
            set { _progressBar = value; RaisePropertyChanged(nameof(ProgressBar)); }

        }


        /// <summary>
        /// ProgressMax must be nonzero whenever IsIndeterminate is false, because long division by
        /// zero throws.
        /// </summary>
        public string ProgressPercentage
        {
            // Integer division truncates. For example, 1536 of 2048 bytes shows "75 %".
            get => (IsIndeterminate) ? string.Empty : $"{ProgressBar * 100 / ProgressMax} %";
        }
        public double FindingDeviceTimeSpent
        {
            get { return _findingDeviceTimeSpent; }
            set { _findingDeviceTimeSpent = value; RaisePropertyChanged(nameof(FindingDeviceTimeSpent)); }
        }

        public string UpdatingStep
        {
            get { return _updatingStep; }
            set { _updatingStep = value; RaisePropertyChanged(nameof(UpdatingStep)); }
        }
        #endregion

        #region D20UpdaterUpdateFailed Interface
        public Visibility ShowRetry
        {
            get => _showRetry;
            set { _showRetry = value; RaisePropertyChanged(nameof(ShowRetry)); }
        }
        public string InstallLog
        {
            get => _installLog;
            set { _installLog = value; RaisePropertyChanged(nameof(InstallLog)); }
        }
        #endregion

        #region D20UpdaterNotFound Interface
        #endregion

        #region D20UpdaterUpdateDone Interface
        public string HubVersion
        {
            get => _hubVersion;
            set { _hubVersion = value; RaisePropertyChanged(nameof(HubVersion)); }
        }
        /// <summary>
        /// Set by the search: true after the named port fails to answer, and false before each new
        /// ping of that port.
        /// </summary>
        public bool TransmitterInRecoveryMode
        {
            get => _transmitterInRecoveryMode;
            set { _transmitterInRecoveryMode = value; RaisePropertyChanged(nameof(TransmitterInRecoveryMode)); }
        }
        public bool TransmitterNotDetected
        {
            get => _transmitterNotDetected;
            set { _transmitterNotDetected = value; RaisePropertyChanged(nameof(TransmitterNotDetected)); }
        }
        #endregion

        #region Accessor

        /// <summary>
        /// Assigned only in the constructor, so it is not null after construction.
        /// </summary>
        public TestFileWebUpdaterVM WebFilesListing { get; private set; }
        #endregion

        #region Methods

        void LoadAvailableFWFiles()
        {
            // Called on the dispatcher after construction and again from the download-completed
            // handler.
            FirmwareOnDisk = _hubService.ReadFirmwareFromDisk();
        }

        /// <summary>
        /// Detaching both handlers stops the service and the web updater from calling into a closed
        /// dialog, and releases their references to it.
        /// </summary>
        public bool OnOK()
        {
            // WebFilesListing needs no null check here, because the constructor always assigns it.
            if (_hubService != null)
                _hubService.UpdateEvent -= Service_UpdateEvent;
            WebFilesListing.UpdateDataDownloadCompleted -= WebFileDownload_WebFileLoad;
            return true;
        }

        /// <summary>
        /// index must be within FirmwareOnDisk. The chosen file is looked up by name before the
        /// Progress view starts the update.
        /// </summary>
        public void UpdateTransmitterUsingFirmware(int index)
        {
            // FirmwareOnDisk stays null until a disk scan has run. The lookup uses only the
            // entry's FileName.
            _hubService.FirmwareLocation = _hubService.GetFirmwareLocationByName(FirmwareOnDisk[index].FileName);
            Navigate(Enumerations.ED20UpdaterViewState.Progress);
        }

        public void Navigate(Enumerations.ED20UpdaterViewState state)
        {
            // The state is stored before the view is replaced, so WindowLoaded switches on the new
            // state.
            _currentState = state;
            // A state not listed here updates _currentState but leaves CurrentView unchanged.
            switch (state)
            {
                case Enumerations.ED20UpdaterViewState.Finding:
                    CurrentView = new TransmitterFindingUC() { DataContext = this };
                    break;
                case Enumerations.ED20UpdaterViewState.NotFound:
                    CurrentView = new TransmitterNotFoundUC() { DataContext = this };
                    break;
                case Enumerations.ED20UpdaterViewState.VersionChooser:
                    CurrentView = new TransmitterVersionChooserUC() { DataContext = this };
                    break;
                case Enumerations.ED20UpdaterViewState.Progress:
                    CurrentView = new TransmitterUpdateProgressUC() { DataContext = this };
                    break;
                case Enumerations.ED20UpdaterViewState.Failed:
                    CurrentView = new TransmitterUpdateFailedUC() { DataContext = this };
                    break;
                case Enumerations.ED20UpdaterViewState.Done:
                    CurrentView = new TransmitterUpdateDoneUC() { DataContext = this };
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
