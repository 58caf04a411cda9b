/*
 * Runs the main dialer screen. It loads contacts, connections, call history and settings from XML,
 * then builds the child view models around one shared GeneralDialerSettings object and one
 * BoxManager, and subscribes to their events. Construction must load data before it parses
 * command-line arguments and only then try auto-connect, because both later steps read the
 * connection list and settings that loading creates. Device traffic arrives through BoxManager
 * events, is marshalled onto the UI dispatcher, and becomes tab changes, indicator icons,
 * active-call rows and call-log entries. User actions such as calls, DND, mute, volume and custom
 * buttons travel the other way as command strings sent through BoxManager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Controls;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Data;
using System.Linq;
using CommonUI.Helpers;
using System.ComponentModel;
using Dialer.Views;
using CommonUI.Interfaces;
using Dialer.Helpers;
using Dialer.Models;
using static CommonUI.Enumerations;
using System.Configuration;
using System.Reflection;
using System.Text;
using System.Windows.Threading;
using CommonUI.Themes;
using MacroCommand.CommandComponents;
using ViewModelSupport;
namespace Dialer.ViewModels
{
    using Properties = CommonUI.Properties;

    /// <summary>
    /// Every bindable property below raises change notification using its own name as a literal
    /// string. Renaming a property without changing that string leaves its bindings unrefreshed.
    /// </summary>
    public class MainDialerVM : ViewModelSupport.ViewModelBase, IDialerVM
    {
        #region Private Fields
        /// <summary>
        /// Name of the one connection entry that SetupDialerExecuteFromChannelVM reuses or creates.
        /// Matching is by exact ConnectionName equality, so changing this text makes the method add
        /// a new entry instead of updating the one saved earlier.
        /// </summary>
        private const string ConName = "Console AI Lite Connection";
        /// <summary>
        /// Connect compares ConnectionIP against this value. On a match it shows the indicator as
        /// online, marks the connection connected and opens the Favorites tab without waiting for
        /// device messages.
        /// </summary>
        private const string OfflineIP = "0.0.0.0";
        private C1Logger.Logger _logger = C1Logger.Logger.Log;
        /// <summary>
        /// Holds the connection parsed from the command line. SetupDialerExecuteFromChannelVM also
        /// calls InitializeConnectionObject on this same handler and then fills its ConnectionObj,
        /// so both paths build new connections through this one field.
        /// </summary>
        private CmdArgsHandler _handlerCmdArgs = new CmdArgsHandler();
        private FavoritesVM _favoritesVM;
        private DialerVM _dialerVM;
        private PhoneBookVM _phoneBookVM;
        private LogsVM _logsVM;
        private SettingVM _settingVM;
        private ActiveCallVM _activeCallVM;
        private CallForwardingVM _callForwardingVM;
        private CurrentScreen _activeScreen;
        /// <summary>
        /// Both timers are created and started at the end of InitDefaultData. UnregisterEvent stops
        /// them and nulls the fields.
        /// </summary>
        private DispatcherTimer _timestampTimer = null;
        private DispatcherTimer _callForwardingIndicatorTimer = null;
        private string _timeStampContent;
        private int _selectedTabIndex = default(int);
        private bool _isOnIdleMode = default(bool);
        private bool _isOnActiveCall = default(bool);
        private bool _isOnCallForwardingSetting = default(bool);
        /// <summary>
        /// Flipped on every forwarding-indicator tick while forwarding is shown. When true, the
        /// next tick shows the forwarding target; when false, it restores the room number.
        /// </summary>
        private bool _showingRoomNumber = default(bool);
        private bool _canShowConnectionInfo = default(bool);
        /// <summary>
        /// True while the call-forwarding setup view is open. CanExecuteCF and
        /// CanExecuteConnectionShortcut read it to disable those commands, and the Idle branch of
        /// message handling will not reset the UI while it is set.
        /// </summary>
        private bool _isOnCallForwardingSettingProcess = default(bool);
        /// <summary>
        /// Starts false. UpdateCustomButtons and the mic special notifications set it true once the
        /// active connection has a usable mute configuration.
        /// </summary>
        private bool _isMicEnable = false;
        private bool _isVolumeButtonDownEnable = false;
        private bool _isVolumeButtonUpEnable = false;
        /// <summary>
        /// Created in CreateVMInstances and handed to every child view model. All device commands
        /// and all device events pass through this single instance.
        /// </summary>
        private BoxManager _boxManager = null;
        /// <summary>
        /// Stays null until the VolumeControlPopupVM getter first runs, which is why Dispose checks
        /// it for null while the other children are disposed unconditionally.
        /// </summary>
        private VolumeControlPopupVM _volumeControlPopupVM = null;
        private string _roomNumberContent;
        private string _roomNameContent;
        private bool _DNDEnable;
        private bool _canShowDND;
        /// <summary>
        /// Assigned by LoadXMLFile, then shared with every child view model. ActiveConnection, the
        /// outbound-call fields, the call-log fields and the forwarding state written here are
        /// therefore seen by all of them.
        /// </summary>
        private GeneralDialerSettings _generalDialerSettings;
        private ICommand _connectionShortcutCommand;
        private ICommand _callForwardingSettingCommand;
        private ICommand _DNDCommand;
        private ICommand _micCommand;
        private ICommand _closeAppCommand;
        private bool _isConnected;
        private bool _isFavorTabEnable;
        private bool _isDialerTabEnable;
        private bool _isPhoneBookTabEnable;
        private bool _isLogTabEnable;
        private bool _isSettingTabEnable;
        /// <summary>
        /// Mirrors the DND state last reported by the device, through special notifications or line
        /// info. ExecuteDNDCommand reads it to choose between turning DND on after confirmation and
        /// turning it off. Sending a DND command does not change it directly.
        /// </summary>
        private bool _DNDOn;
        private ImageSource _DNDIcon;
        private ImageSource _callFwdSource;
        private ImageSource _connectionShortcut;
        private ImageSource _micIcon;
        private bool _canShowCallForwarding;
        /// <summary>
        /// -1 means no tab has been remembered. NavigateToSettingTab stores the current tab here
        /// before it jumps to Setting, and SettingVM_BackToLastValidTabRequestEvt uses it to
        /// return.
        /// </summary>
        private int _lastVisitedScreenIndex = -1;
        #endregion

        #region Public Fields
        /// <summary>
        /// True only between NavigateToSettingTab and the next SelectedTabIndex assignment.
        /// TabSwitchingHandler clears it on every tab change, so NavigateToSettingTab sets it after
        /// its own navigation.
        /// </summary>
        public bool NavigatingToSettingByShortcut { get; private set; } = false;
        #endregion

        #region Constructor
        /// <summary>
        /// With executeAutoConnect false, the instance still loads data and handles command-line
        /// arguments, but it neither picks an auto-connect entry nor opens the Setting tab when no
        /// connection is active.
        /// </summary>
        public MainDialerVM(bool executeAutoConnect = true)
        {
            InitDefaultData();

            // Must follow InitDefaultData because it uses SettingVM and NextConnectionID. It may
            // set OpeningFromChannelVM, which CheckAutoConnect then reads to skip stored
            // auto-connect entries for this run.
            CheckParseCommandLineArguments();

            if (executeAutoConnect)
            {
                CheckAutoConnect();
            }
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Dispose method
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Unregister the Observer method
            UnregisterEvent();

            // Disose all children ViewModels
            _favoritesVM.Dispose();
            // UnregisterEvent, above, dereferences every child, _boxManager, the settings object
            // and both timers. It therefore has to run before any of these are disposed or nulled.
            _dialerVM.Dispose();
            _phoneBookVM.Dispose();
            _logsVM.Dispose();
            _settingVM.Dispose();
            _activeCallVM.Dispose();
            _callForwardingVM.Dispose();
            // CreateVMInstances always builds the other children. The volume popup view model
            // exists only if its getter has been read, so it alone may still be null here.
            if (_volumeControlPopupVM != null)
            {
                _volumeControlPopupVM.Dispose();
            }

            // Destroy all things
            if (_generalDialerSettings != null)
            {
                // The active connection's socket is closed through BoxManager before the
                // references are dropped. The null-conditional call skips the disconnect if no
                // manager was ever created.
                if (_generalDialerSettings.ActiveConnection != null)
                {
                    _boxManager?.Socket_Disconnect(_generalDialerSettings.ActiveConnection);
                    _generalDialerSettings.ActiveConnection = null;
                }

                _generalDialerSettings = null;
            }

            _boxManager = null;
            _favoritesVM = null;
            _dialerVM = null;
            _phoneBookVM = null;
            _logsVM = null;
            _settingVM = null;
            _activeCallVM = null;
            _callForwardingVM = null;
            _volumeControlPopupVM = null;

            base.Dispose(disposing);
        }
        #endregion

        #region ViewModels
        /// <summary>
        /// The first read creates the popup view model. The volume notification handler and
        /// MainWindowLocationChanged therefore bring it into existence just by reading it. The lazy
        /// creation raises no change notification; only the setter does.
        /// </summary>
        public VolumeControlPopupVM VolumeControlPopupVM
        {
            get
            {
                if (_volumeControlPopupVM == null)
                {
                    _volumeControlPopupVM = new VolumeControlPopupVM();
                }
                return _volumeControlPopupVM;
            }
            set
            {
                _volumeControlPopupVM = value;
                RaisePropertyChanged("VolumeControlPopupVM");
            }
        }
        /// <summary>
        /// FavoritesVM, DialerVM and PhoneBookVM have private setters, while LogsVM, SettingVM,
        /// ActiveCallVM and CallForwardingVM can be set from outside. RegisterEvent subscribes to
        /// the instances built in CreateVMInstances, and UnregisterEvent works through the backing
        /// fields.
        /// </summary>
        public FavoritesVM FavoritesVM
        {
            get
            {
                return _favoritesVM;
            }
            private set
            {
                _favoritesVM = value;
                RaisePropertyChanged("FavoritesVM");
            }
        }

        public DialerVM DialerVM
        {
            get
            {
                return _dialerVM;
            }
            private set
            {
                _dialerVM = value;
                RaisePropertyChanged("DialerVM");
            }
        }

        public PhoneBookVM PhoneBookVM
        {
            get
            {
                return _phoneBookVM;
            }
            private set
            {
                _phoneBookVM = value;
                RaisePropertyChanged("PhoneBookVM");
            }
        }

        public LogsVM LogsVM
        {
            get
            {
                return _logsVM;
            }
            set
            {
                _logsVM = value;
                RaisePropertyChanged("LogsVM");
            }
        }

        public SettingVM SettingVM
        {
            get
            {
                return _settingVM;
            }
            set
            {
                _settingVM = value;
                RaisePropertyChanged("SettingVM");
            }
        }

        public ActiveCallVM ActiveCallVM
        {
            get
            {
                return _activeCallVM;
            }
            set
            {
                _activeCallVM = value;
                RaisePropertyChanged("ActiveCallVM");
            }
        }

        /// <summary>
        /// Builds a CallForwardingVM from the current settings and box manager only if the field is
        /// null. CreateVMInstances normally fills it during construction, so the getter usually
        /// just returns it.
        /// </summary>
        public CallForwardingVM CallForwardingVM
        {
            get
            {
                if (_callForwardingVM == null)
                {
                    _callForwardingVM = new CallForwardingVM(_generalDialerSettings, _boxManager);
                }
                return _callForwardingVM;
            }
            set
            {
                _callForwardingVM = value;
                RaisePropertyChanged("CallForwardingVM");
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Holds the CurrentScreen value with change notification; nothing else in this class
        /// assigns it.
        /// </summary>
        public CurrentScreen ActiveScreen
        {
            get { return _activeScreen; }
            set
            {
                _activeScreen = value;
                RaisePropertyChanged("ActiveScreen");
            }
        }

        /// <summary>
        /// Display a time stamp string
        /// </summary>
        public string TimeStampContent
        {
            get
            {
                return _timeStampContent;
            }
            set
            {
                _timeStampContent = value;
                RaisePropertyChanged("TimeStampContent");
            }
        }

        /// <summary>
        /// Both volume flags are set together by UpdateCustomButtons from the active connection's
        /// speaker-group or slider configuration. They are cleared when the device goes offline.
        /// </summary>
        public bool IsVolumeButtonDownEnable
        {
            get
            {
                return _isVolumeButtonDownEnable;
            }
            set
            {
                _isVolumeButtonDownEnable = value;
                RaisePropertyChanged("IsVolumeButtonDownEnable");
            }
        }

        public bool IsVolumeButtonUpEnable
        {
            get
            {
                return _isVolumeButtonUpEnable;
            }
            set
            {
                _isVolumeButtonUpEnable = value;
                RaisePropertyChanged("IsVolumeButtonUpEnable");
            }
        }

        /// <summary>
        /// To identy the Telco/VoIP connection
        /// </summary>
        public bool IsOnTelcoConnection
        {
            get
            {
                // Evaluates to true only when settings exist, an active connection is set and its
                // PhoneType is Telco. A null at either level gives false instead of throwing.
                // CanExecuteCF reads it to keep forwarding unavailable on Telco lines.
                return _generalDialerSettings != null ? _generalDialerSettings.ActiveConnection != null ? _generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.Telco ? true : false : false : false;
            }
        }

        /// <summary>
        /// Property IsOnCurrentCall
        /// </summary>
        public bool IsOnActiveCall
        {
            // SetPhoneToIdleMode, SetPhoneToActiveCall and SetPhoneToCallForwardSetting always
            // write IsOnIdleMode, IsOnActiveCall and IsOnCallForwardingSetting together, so these
            // three are changed as a group rather than one by one.
            get { return _isOnActiveCall; }
            set
            {
                _isOnActiveCall = value;
                RaisePropertyChanged("IsOnActiveCall");
            }
        }

        /// <summary>
        /// Property IsOnIdleMode
        /// </summary>
        public bool IsOnIdleMode
        {
            get { return _isOnIdleMode; }
            set
            {
                _isOnIdleMode = value;
                RaisePropertyChanged("IsOnIdleMode");
            }
        }

        /// <summary>
        /// Property for Call Forwarding Setting process
        /// </summary>
        public bool IsOnCallForwardingSettingProcess
        {
            get { return _isOnCallForwardingSettingProcess; }
            set
            {
                _isOnCallForwardingSettingProcess = value;
                RaisePropertyChanged("IsOnCallForwardingSettingProcess");
            }
        }

        /// <summary>
        /// Property IsOnCallForwardingSetting
        /// </summary>
        public bool IsOnCallForwardingSetting
        {
            get { return _isOnCallForwardingSetting; }
            set
            {
                _isOnCallForwardingSetting = value;
                RaisePropertyChanged("IsOnCallForwardingSetting");
            }
        }

        /// <summary>
        /// Property Mic On Off state
        /// </summary>
        public bool IsMicEnable
        {
            get
            {
                return _isMicEnable;
            }
            set
            {
                _isMicEnable = value;
                RaisePropertyChanged("IsMicEnable");
            }
        }

        /// <summary>
        /// Property SelectedTabIndex
        /// </summary>
        public int SelectedTabIndex
        {
            // Changing the tab runs TabSwitchingHandler before the change notification is raised.
            // The target tab refresh, the closing of the forwarding view and the shortcut-flag
            // reset all happen before bindings see the new index, and they run even when the index
            // is unchanged.
            get { return _selectedTabIndex; }
            set
            {
                _selectedTabIndex = value;
                TabSwitchingHandler(value);
                RaisePropertyChanged("SelectedTabIndex");
            }
        }

        /// <summary>
        /// Stores and notifies only. The connection state that the rest of this class checks lives
        /// in GeneralDialerSettings.IsConnected and on the ConnectionModel.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return _isConnected;
            }
            set
            {
                _isConnected = value;
                RaisePropertyChanged("IsConnected");
            }
        }

        public bool CanShowConnectionInfo
        {
            get
            {
                return _canShowConnectionInfo;
            }
            set
            {
                _canShowConnectionInfo = value;
                RaisePropertyChanged("CanShowConnectionInfo");
            }
        }

        /// <summary>
        /// ExecuteConnect sets this false at the start of each connect. UpdateCustomButtons sets it
        /// true for VoIP connections and false for Telco ones.
        /// </summary>
        public bool DNDEnable
        {
            get
            {
                return _DNDEnable;
            }
            set
            {
                _DNDEnable = value;
                RaisePropertyChanged("DNDEnable");
            }
        }

        /// <summary>
        /// UpdateIndicator picks this image: grey while offline, green for a registered VoIP line,
        /// red after a registration or communication failure, and orange for a Telco line that is
        /// online.
        /// </summary>
        public ImageSource ConnectionShortcut
        {
            get
            {
                return _connectionShortcut;
            }

            set
            {
                _connectionShortcut = value;
                RaisePropertyChanged("ConnectionShortcut");
            }
        }

        public ImageSource DNDIcon
        {
            get
            {
                return _DNDIcon;
            }

            set
            {
                _DNDIcon = value;
                RaisePropertyChanged("DNDIcon");
            }
        }

        public ImageSource MicIcon
        {
            get
            {
                return _micIcon;
            }

            set
            {
                _micIcon = value;
                RaisePropertyChanged("MicIcon");
            }
        }

        /// <summary>
        /// Switched between the normal and enabled forwarding icons by the indicator tick, by
        /// UpdateCallForwardingView, and by connect and disconnect handling, which reset it to the
        /// normal icon.
        /// </summary>
        public ImageSource CallFwdSource
        {
            get
            {
                return _callFwdSource;
            }

            set
            {
                _callFwdSource = value;
                RaisePropertyChanged("CallFwdSource");
            }
        }

        public bool CanShowCallForwarding
        {
            get
            {
                return _canShowCallForwarding;
            }
            set
            {
                _canShowCallForwarding = value;
                RaisePropertyChanged("CanShowCallForwarding");
            }
        }

        public bool CanShowDND
        {
            get
            {
                return _canShowDND;
            }
            set
            {
                _canShowDND = value;
                RaisePropertyChanged("CanShowDND");
            }
        }

        /// <summary>
        /// Normally shows the registered name stored in GeneralDialerSettings.RoomNumber. While
        /// forwarding is active on a connected VoIP line, the indicator tick alternates it with the
        /// forwarding target.
        /// </summary>
        public string RoomNumberContent
        {
            get
            {
                return _roomNumberContent;
            }
            set
            {
                _roomNumberContent = value;
                RaisePropertyChanged("RoomNumberContent");
            }
        }

        public string RoomNameContent
        {
            get
            {
                return _roomNameContent;
            }
            set
            {
                _roomNameContent = value;
                RaisePropertyChanged("RoomNameContent");
            }
        }

        /// <summary>
        /// ActiveAllTab sets all five tab flags true. SelectContactCallForwardRequestHandler clears
        /// Dialer, Logs and Setting while a forwarding contact is chosen, and an Incoming state
        /// with a call-button action clears Setting.
        /// </summary>
        public bool IsFavorTabEnable
        {
            get
            {
                return _isFavorTabEnable;
            }
            set
            {
                _isFavorTabEnable = value;
                RaisePropertyChanged("IsFavorTabEnable");
            }
        }

        public bool IsDialerTabEnable
        {
            get
            {
                return _isDialerTabEnable;
            }
            set
            {
                _isDialerTabEnable = value;
                RaisePropertyChanged("IsDialerTabEnable");
            }
        }

        public bool IsPhoneBookTabEnable
        {
            get
            {
                return _isPhoneBookTabEnable;
            }
            set
            {
                _isPhoneBookTabEnable = value;
                RaisePropertyChanged("IsPhoneBookTabEnable");
            }
        }

        public bool IsLogTabEnable
        {
            get
            {
                return _isLogTabEnable;
            }
            set
            {
                _isLogTabEnable = value;
                RaisePropertyChanged("IsLogTabEnable");
            }
        }

        public bool IsSettingTabEnable
        {
            get
            {
                return _isSettingTabEnable;
            }
            set
            {
                _isSettingTabEnable = value;
                RaisePropertyChanged("IsSettingTabEnable");
            }
        }
        #endregion

        #region Commands
        public ICommand ConnectionShortcutCommand
        {
            get
            {
                // Each command is created on first read and cached in its field, so the view
                // always gets the same instance. SetPhoneToIdleMode calls
                // CommandManager.InvalidateRequerySuggested so WPF asks bound commands to
                // re-evaluate whether they can run.
                return _connectionShortcutCommand ?? (_connectionShortcutCommand = new RelayCommand((param) => { NavigateToSettingTab(); }, (param) => { return CanExecuteConnectionShortcut(); }));
            }
        }
        public ICommand CallForwardingSettingCommand
        {
            get
            {
                // Execution is gated by CanExecuteCF. Running it opens the forwarding setup only
                // if it is not already open.
                return _callForwardingSettingCommand ?? (_callForwardingSettingCommand = new RelayCommand((param) => { ExecuteCallForwardingSettingCommand(); }, (param) => { return CanExecuteCF(); }));
            }
        }
        public ICommand DNDCommand
        {
            get
            {
                return _DNDCommand ?? (_DNDCommand = new RelayCommand((param) => { ExecuteDNDCommand(); }, (param) => { return CanExecuteDNDCommand(); }));
            }
        }

        /// <summary>
        /// DND is always allowed to run. Its visibility and the on/off state are tracked separately
        /// through CanShowDND, DNDEnable and _DNDOn.
        /// </summary>
        private bool CanExecuteDNDCommand()
        {
            return true;
        }

        public ICommand MicCommand
        {
            get
            {
                // Always enabled. ExecuteMicCommand itself sends nothing when there is no active
                // connection or no mute method is configured on it.
                return _micCommand ?? (_micCommand = new RelayCommand((param) => { ExecuteMicCommand(); }, (param) => { return true; }));
            }
        }
        public ICommand CloseAppCommand
        {
            get
            {
                return _closeAppCommand ?? (_closeAppCommand = new RelayCommand((param) => { ExecuteCloseAppCommand(); }, (param) => { return true; }));
            }
        }
        #endregion

        #region Private Members
        private void ExecuteCloseAppCommand()
        {
        }

        /// <summary>
        /// Init all default data
        /// </summary>
        private void InitDefaultData()
        {
            SetPhoneToIdleMode();

            // Control the enable/disable of all the tabs
            ActiveAllTab();

            // CanShowDND starts true while CanShowCallForwarding starts false. The online-state
            // handler later sets both by phone type: true for VoIP and false for Telco.
            IsMicEnable = false;
            CanShowCallForwarding = false;
            CanShowDND = true;

            // LoadXMLFile also assigns _generalDialerSettings through its last out parameter.
            // Every later step in this method reads that field, so the load has to stay first.
            LoadXMLFile(
                out List<ContactModel> phoneBookContacts,
                out List<ContactModel> favoriteContacts,
                out List<ConnectionModel> connections,
                out List<LogHistoryEntryModel> logHistoryEntries,
                out _generalDialerSettings);

            // Runs before CreateVMInstances and before CheckParseCommandLineArguments, so that any
            // new contact, connection or log entry created afterwards receives an ID above those
            // already stored.
            GenerateNextIDCollection(phoneBookContacts, connections, logHistoryEntries);

            // Builds _boxManager and all seven children on the same settings object.
            // RegisterEvent, InitDefaultDataForVM and LoadXMLDataToVM all dereference those
            // fields, so the order create, register, init, load must hold.
            CreateVMInstances(_generalDialerSettings);

            // Subscriptions are attached before the children are initialised or receive data, so
            // anything they raise during those steps already reaches the handlers in this class.
            RegisterEvent();

            InitDefaultDataForVM();

            LoadXMLDataToVM(favoriteContacts, phoneBookContacts, connections, logHistoryEntries);

            // Start-up icons: grey connection, normal forwarding, DND not set, and the mic-on
            // image. Device notifications and UpdateIndicator replace them later.
            ConnectionShortcut = GeneralUtils.ConvertBitmap(Properties.Resources.Connection_grey_64);
            CallFwdSource = GeneralUtils.ConvertBitmap(Properties.Resources.Forward_64);
            DNDIcon = GeneralUtils.ConvertBitmap(Properties.Resources.Disturb_64);
            MicIcon = GeneralUtils.ConvertBitmap(Properties.Resources.ic_tb_mic_on);
            // The format comes from the current settings. ToUpper capitalises any letters the
            // format produces, such as month names or AM/PM designators. The timer tick repeats
            // this exact expression.
            TimeStampContent = DateTime.Now.ToString(GeneralUtils.GetDateTimeFormat(_generalDialerSettings)).ToUpper();

            _timestampTimer = new DispatcherTimer();
            // A one-second interval means a change to the date or time format in settings shows on
            // the clock within a second, because each tick reads the format again.
            _timestampTimer.Interval = new TimeSpan(0, 0, 0, 1);
            _timestampTimer.Tick += new EventHandler(tmWhatTimeIsNow_Tick);
            _timestampTimer.Start();

            _callForwardingIndicatorTimer = new DispatcherTimer();
            // A three-second interval means that, while forwarding blinks, the room number and the
            // forwarding target each stay on screen for three seconds.
            _callForwardingIndicatorTimer.Interval = new TimeSpan(0, 0, 3);
            _callForwardingIndicatorTimer.Tick += new EventHandler(CallForwardingIndicatorTimer_Tick);
            _callForwardingIndicatorTimer.Start();
        }

        /// <summary>
        /// On a normal start, the first stored connection with AutoConnect set becomes active and
        /// connects; the break ignores any later ones. When the start came from the command line,
        /// the flag is consumed instead. Either way, with no active connection afterwards, the app
        /// switches to the Setting tab's connection screen.
        /// </summary>
        private void CheckAutoConnect()
        {
            if (!_generalDialerSettings.OpeningFromChannelVM)
            {
                foreach (ConnectionModel item in SettingVM.GetConnections())
                {
                    if (item.AutoConnect)
                    {
                        _generalDialerSettings.ActiveConnection = item;
                        SetDefaultHomeScreen();
                        Connect();
                        break;
                    }
                }
            }
            else
            {
                // Resetting the flag here makes the command-line start skip stored auto-connect
                // entries only for this one construction.
                _generalDialerSettings.OpeningFromChannelVM = false;
            }

            // Example: no stored connection has AutoConnect and there are no arguments.
            // ActiveConnection stays null, so AppState becomes Setting and the user lands on the
            // connection list.
            if (_generalDialerSettings.ActiveConnection == null)
            {
                _boxManager.AppState = EAppDialerState.Setting;
                NavigateToTab((int)EScreens.Setting);
                SettingVM.NavigateToScreen(CurrentScreen.Setting_Connection);
            }
        }

        private void CheckParseCommandLineArguments()
        {
            try
            {
                // Environment.GetCommandLineArgs puts the executable path at index 0, so a length
                // above one means at least one real argument was passed.
                string[] args = Environment.GetCommandLineArgs();
                List<ConnectionModel> connectionList = this.SettingVM.GetConnections();

                if (args.Length > 1)
                {
                    // The post-increment passes the current NextConnectionID and then advances it,
                    // whether or not parsing succeeds. A failed parse therefore still uses up one
                    // ID.
                    if (_handlerCmdArgs.ParseCmdArgs(args, _generalDialerSettings.NextConnectionID++))
                    {
                        _generalDialerSettings.OpeningFromChannelVM = true;

                        // Only the connection from the command line connects automatically
                        if (_handlerCmdArgs.ConnectionObj.AutoConnect)
                        {
                            // When the command-line connection asks to auto-connect, every stored
                            // connection loses its AutoConnect flag, leaving the new one as the
                            // only auto-connect entry that gets saved.
                            foreach (ConnectionModel item in connectionList)
                            {
                                item.AutoConnect = false;
                            }
                        }

                        _generalDialerSettings.ActiveConnection = _handlerCmdArgs.ConnectionObj;
                        connectionList.Add(_handlerCmdArgs.ConnectionObj);
                        // The list handed back to SettingVM includes the new connection, so it
                        // appears in the connection screen and is written out by the save below.
                        this.SettingVM.LoadConnectionsData(connectionList);

                        SetDefaultHomeScreen();
                        Connect();
                    }
                }

                // The connection list is saved on every start, with or without arguments. Any
                // exception in this method, including a parse failure, is only logged, and
                // construction continues.
                GeneralUtils.SaveConnectionsXML(GeneralUtils.GetDefaultDirectory(), connectionList);
            }
            catch (Exception ex)
            {
                _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Generate the ID counter for new entry of Contacts, Connections, Call Logs
        /// </summary>
        /// <param name="phoneBookContacts"></param>
        /// <param name="connections"></param>
        /// <param name="logHistoryEntries"></param>
        private void GenerateNextIDCollection(List<ContactModel> phoneBookContacts, List<ConnectionModel> connections, List<LogHistoryEntryModel> logHistoryEntries)
        {
            // Each next ID becomes the highest stored ID plus one. Example: phone book IDs 3, 7
            // and 5 sort to 7, 5, 3, so NextContactID becomes 8. An empty list leaves the value
            // loaded from DialerSettings.xml unchanged.
            var orderedPhoneBooks = phoneBookContacts.OrderByDescending(contact => contact.Id).ToList();
            var orderedConnections = connections.OrderByDescending(connection => connection.Id).ToList();
            var orderedLogHistoryEntries = logHistoryEntries.OrderByDescending(log => log.Id).ToList();

            if (orderedPhoneBooks.Any())
            {
                _generalDialerSettings.NextContactID = orderedPhoneBooks.First().Id + 1;
            }
            if (orderedConnections.Any())
            {
                _generalDialerSettings.NextConnectionID = orderedConnections.First().Id + 1;
            }
            if (orderedLogHistoryEntries.Any())
            {
                _generalDialerSettings.NextCallLogID = orderedLogHistoryEntries.First().Id + 1;
            }
        }

        private void LoadXMLDataToVM(List<ContactModel> favoriteContacts, List<ContactModel> phoneBookContacts, List<ConnectionModel> connections, List<LogHistoryEntryModel> logHistoryEntries)
        {
            // Each child receives its own list from the XML load. Favorites get the stored
            // favorite contacts here, and GenerateAutomanagedContactList may replace them later
            // when favorites are managed automatically.
            FavoritesVM.LoadFavorContactsData(favoriteContacts);
            PhoneBookVM.LoadContactsData(phoneBookContacts);
            SettingVM.LoadConnectionsData(connections);
            LogsVM.LoadCallLogsData(logHistoryEntries);

            // Update Date & Time format on the call log view in case user changes the format on Setting screen last time
            UpdateDateFormat(GeneralUtils.GenerateDateFormat(_generalDialerSettings.DateFormat));
            // Applies the saved time format to every loaded log entry, just as the date format is
            // applied on the line above.
            UpdateTimeFormat(GeneralUtils.GenerateTimeFormat(_generalDialerSettings.TimeFormat));
        }

        /// <summary>
        /// Only the five tab view models are initialised here. ActiveCallVM and CallForwardingVM
        /// receive no InitDefaultData call.
        /// </summary>
        private void InitDefaultDataForVM()
        {
            _dialerVM.InitDefaultData();
            _favoritesVM.InitDefaultData();
            _phoneBookVM.InitDefaultData();
            _logsVM.InitDefaultData();
            _settingVM.InitDefaultData();
        }

        /// <summary>
        /// Every child gets the same settings object and the same BoxManager, so state that one
        /// child writes into either of them is visible to this class and to the other children.
        /// </summary>
        private void CreateVMInstances(GeneralDialerSettings generalDialerSettings)
        {
            _boxManager = new BoxManager();
            _favoritesVM = new FavoritesVM(generalDialerSettings, _boxManager);
            _dialerVM = new DialerVM(generalDialerSettings, _boxManager);
            _phoneBookVM = new PhoneBookVM(generalDialerSettings, _boxManager);
            _logsVM = new LogsVM(generalDialerSettings, _boxManager);
            _settingVM = new SettingVM(generalDialerSettings, _boxManager);
            _activeCallVM = new ActiveCallVM(generalDialerSettings, _boxManager);
            _callForwardingVM = new CallForwardingVM(generalDialerSettings, _boxManager);
        }

        /// <summary>
        /// Processing call forwarding indicator activity
        /// </summary>
        private void CallForwardingIndicatorTimer_Tick(object sender, EventArgs e)
        {
            // Activate the blink call forwarding activity
            if (_generalDialerSettings.SwitchCallForwardingTitle && _generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER && _generalDialerSettings.IsConnected)
            {
                // Blinks only while forwarding is flagged, the line is VoIP and the device is
                // connected. The first tick shows the text before '@' in CallForwrdNumbr with the
                // enabled icon; for example "200@host" shows "200". The next tick restores the
                // room number and the normal icon. A number without '@' is shown whole.
                if (_showingRoomNumber)
                {
                    var callFrwNum = _generalDialerSettings.CallForwrdNumbr.Split('@');
                    RoomNumberContent = callFrwNum[0];
                    CallFwdSource = GeneralUtils.ConvertBitmap(Properties.Resources.Forward_64_enable);
                }
                else
                {
                    RoomNumberContent = _generalDialerSettings.RoomNumber;
                    CallFwdSource = GeneralUtils.ConvertBitmap(Properties.Resources.Forward_64);
                }
                _showingRoomNumber = !_showingRoomNumber;
            }
        }

        private void tmWhatTimeIsNow_Tick(object sender, EventArgs e)
        {
            // Recomputes the clock text from the current format on every tick, so it follows
            // format changes made in settings.
            TimeStampContent = DateTime.Now.ToString(GeneralUtils.GetDateTimeFormat(_generalDialerSettings)).ToUpper();
        }

        private void ApplyTheme(ETheme eTheme)
        {
            // During construction this runs from LoadXMLFile before CreateVMInstances.
            // ActiveCallVM is still null then, so GetActiveCalls returns null through its
            // null-conditional operators, and the null check here skips the loop.
            if (GetActiveCalls() != null)
            {
                foreach (var item in GetActiveCalls())
                {
                    item.ActiveTheme = eTheme;
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Handler to navigate to Navigate to Connect Tab
        /// </summary>
        private void NavigateToSettingTab()
        {
            // The current tab is remembered before leaving, so the Setting view can ask to come
            // back through BackToLastValidTabRequestEvt.
            _lastVisitedScreenIndex = SelectedTabIndex;

            NavigateToTab((int)EScreens.Setting);
            SettingVM.NavigateToScreen(CurrentScreen.Setting_Connection, true);
            // Set after NavigateToTab because assigning SelectedTabIndex runs TabSwitchingHandler,
            // which clears this flag. Setting it earlier would lose it immediately.
            NavigatingToSettingByShortcut = true;
        }

        /// <summary>
        /// Navigate to appointed tab
        /// </summary>
        /// <param name="index"></param>
        private void NavigateToTab(int index, bool onSelectContactProcess = false)
        {
            // Idle mode clears IsOnCallForwardingSetting before the index changes. As a result,
            // the forwarding branch in TabSwitchingHandler never fires for navigations made
            // through this method.
            SetPhoneToIdleMode();
            SelectedTabIndex = index;
            // When a forwarding contact is being picked (onSelectContactProcess true), the
            // forwarding process flag is kept, so the setup can resume once a number is chosen or
            // the pick is cancelled.
            if (!onSelectContactProcess)
                IsOnCallForwardingSettingProcess = false;
        }

        /// <summary>
        /// Identify whether the Line Party status is idle state or not
        /// </summary>
        /// <param name="st"></param>
        /// <returns></returns>
        private bool IsLinePartyIdleState(ELinePartyState st)
        {
            // Only NO_ACTIVE_CALL and IdleMakePrivateCallLine count as idle. Both line-party
            // update methods use this test to decide whether to log and remove a call or to keep
            // or create one.
            if (st == ELinePartyState.NO_ACTIVE_CALL || st == ELinePartyState.IdleMakePrivateCallLine)
                return true;
            return false;
        }

        #region Observer event handlers
        /// <summary>
        /// Registee the event handler
        /// </summary>
        private void RegisterEvent()
        {
            // Each subscription here has a matching removal in UnregisterEvent. A new event wired
            // here needs its removal added there too. Several children share one handler, for
            // example Call and GetPhoneBookContacts.
            _favoritesVM.GetPhoneBookContactsEvt += GetPhoneBookContacts;
            _favoritesVM.CancelCallForwardingSelectionRequestEvt += CancelCallForwardingSelectionRequestHandler;
            _favoritesVM.SelectContactCallForwardByDoubleClickRequestEvt += SelectContactCallForwardByDoubleClickRequestHandler;
            _favoritesVM.UpdateEditContactRequestEvt += FavoritesVM_UpdateEditContactRequestEvt;
            _favoritesVM.ExecuteCallEvt += Call;
            _favoritesVM.UpdateActiveCallItemForAddNewCallActionEvt += UpdateActiveCallItemForAddNewCallActionEvt;

            _dialerVM.GetPhoneBookContactsEvt += GetPhoneBookContacts;
            _dialerVM.ExecuteCallByNumberEvt += ExecuteCallByNumberHandler;
            _dialerVM.ExecuteCallEvt += Call;
            _dialerVM.SipURIKeyUPEvt += DialerVM_SipURIKeyUPEvt;
            _dialerVM.ButtonStateChangedEvt += ButtonPressReleaseStateChangedEvt;

            _phoneBookVM.CancelCallForwardingSelectionRequestEvt += CancelCallForwardingSelectionRequestHandler;
            _phoneBookVM.SelectContactCallForwardByDoubleClickRequestEvt += SelectContactCallForwardByDoubleClickRequestHandler;
            _phoneBookVM.ExecuteCallRequestEvt += Call;
            _phoneBookVM.UpdateEditContactRequestEvt += FavoritesVM_UpdateEditContactRequestEvt;
            _phoneBookVM.DeletedContactEvt += PhoneBookVM_DeletedContactEvt;
            _phoneBookVM.UpdateActiveCallItemForAddNewCallActionEvt += UpdateActiveCallItemForAddNewCallActionEvt;

            _logsVM.GetPhoneBookContactsEvt += GetPhoneBookContacts;
            _logsVM.ExecuteCallRequestEvt += Call;
            _logsVM.UpdateActiveCallItemForAddNewCallActionEvt += UpdateActiveCallItemForAddNewCallActionEvt;
            _logsVM.RequestRefreshAutomanagedContactEvt += GenerateAutomanagedContactList;

            // SettingVM drives connecting, contact import and export, and returning from the
            // shortcut navigation.
            _settingVM.ExecuteConnectEvt += ExecuteConnect;
            _settingVM.ExecuteImportContactRequestEvt += SettingVM_ExecuteImportContactRequestEvt;
            _settingVM.ExecuteExportContactRequestEvt += SettingVM_ExecuteExportContactRequestEvt;
            _settingVM.BackToLastValidTabRequestEvt += SettingVM_BackToLastValidTabRequestEvt;

            _callForwardingVM.CloseCallForwardingSettingRequestEvt += CloseCallForwardingSettingRequestHandler;
            _callForwardingVM.SelectContactCallForwardRequestEvt += SelectContactCallForwardRequestHandler;

            _activeCallVM.ButtonStateChangedEvt += ButtonPressReleaseStateChangedEvt;

            // The device handlers all wrap their work in Application.Current.Dispatcher.Invoke, so
            // they change bound properties on the UI thread.
            _boxManager.MessageReceivedEvent += _BoxManager__messageReceived;
            _boxManager.OnlineStateChangedEvent += _BoxManager__onlineStateChanged;
            _boxManager.ErrorMessageReceivedEvent += _BoxManager__errorMessageReceived;
            _boxManager.SpecialNotificationReceivedEvent += _BoxManager__specialNotificationReceived;

            // Changes to format, favorite frequency, auto-managed favorites or theme in the shared
            // settings call back into this class.
            _generalDialerSettings.TimeFormatChangedEvt += TimeFormatChangedEvt;
            _generalDialerSettings.DateFormatChangedEvt += DateFormatChangedEvt;
            _generalDialerSettings.KeepMostFrequentlyCallNumbersChangedEvt += GenerateAutomanagedContactList;
            _generalDialerSettings.AutomanagedContactChangedEvt += GenerateAutomanagedContactList;
            _generalDialerSettings.ActiveThemeChangedEvt += ActiveThemeChangedEvt;
        }

        /// <summary>
        /// Unregisteee the event handler
        /// </summary>
        private void UnregisterEvent()
        {
            // Mirrors RegisterEvent group by group. A removal for a subscription that was never
            // added has no effect.
            _favoritesVM.GetPhoneBookContactsEvt -= GetPhoneBookContacts;
            _favoritesVM.CancelCallForwardingSelectionRequestEvt -= CancelCallForwardingSelectionRequestHandler;
            _favoritesVM.SelectContactCallForwardByDoubleClickRequestEvt -= SelectContactCallForwardByDoubleClickRequestHandler;
            _favoritesVM.UpdateEditContactRequestEvt -= FavoritesVM_UpdateEditContactRequestEvt;
            _favoritesVM.ExecuteCallEvt -= Call;
            _favoritesVM.UpdateActiveCallItemForAddNewCallActionEvt -= UpdateActiveCallItemForAddNewCallActionEvt;

            _dialerVM.GetPhoneBookContactsEvt -= GetPhoneBookContacts;
            _dialerVM.ExecuteCallByNumberEvt -= ExecuteCallByNumberHandler;
            _dialerVM.ExecuteCallEvt -= Call;
            _dialerVM.SipURIKeyUPEvt -= DialerVM_SipURIKeyUPEvt;
            _dialerVM.ButtonStateChangedEvt -= ButtonPressReleaseStateChangedEvt;

            _phoneBookVM.CancelCallForwardingSelectionRequestEvt -= CancelCallForwardingSelectionRequestHandler;
            _phoneBookVM.SelectContactCallForwardByDoubleClickRequestEvt -= SelectContactCallForwardByDoubleClickRequestHandler;
            _phoneBookVM.ExecuteCallRequestEvt -= Call;
            _phoneBookVM.UpdateEditContactRequestEvt -= FavoritesVM_UpdateEditContactRequestEvt;
            _phoneBookVM.DeletedContactEvt -= PhoneBookVM_DeletedContactEvt;
            _phoneBookVM.UpdateActiveCallItemForAddNewCallActionEvt -= UpdateActiveCallItemForAddNewCallActionEvt;

            _logsVM.GetPhoneBookContactsEvt -= GetPhoneBookContacts;
            _logsVM.ExecuteCallRequestEvt -= Call;
            _logsVM.UpdateActiveCallItemForAddNewCallActionEvt -= UpdateActiveCallItemForAddNewCallActionEvt;
            _logsVM.RequestRefreshAutomanagedContactEvt -= GenerateAutomanagedContactList;

            _settingVM.ExecuteConnectEvt -= ExecuteConnect;
            _settingVM.ExecuteImportContactRequestEvt -= SettingVM_ExecuteImportContactRequestEvt;
            _settingVM.ExecuteExportContactRequestEvt -= SettingVM_ExecuteExportContactRequestEvt;
            _settingVM.BackToLastValidTabRequestEvt -= SettingVM_BackToLastValidTabRequestEvt;

            _callForwardingVM.CloseCallForwardingSettingRequestEvt -= CloseCallForwardingSettingRequestHandler;
            _callForwardingVM.SelectContactCallForwardRequestEvt -= SelectContactCallForwardRequestHandler;

            _activeCallVM.ButtonStateChangedEvt -= ButtonPressReleaseStateChangedEvt;

            _boxManager.MessageReceivedEvent -= _BoxManager__messageReceived;
            _boxManager.OnlineStateChangedEvent -= _BoxManager__onlineStateChanged;
            _boxManager.ErrorMessageReceivedEvent -= _BoxManager__errorMessageReceived;
            _boxManager.SpecialNotificationReceivedEvent -= _BoxManager__specialNotificationReceived;

            _generalDialerSettings.TimeFormatChangedEvt -= TimeFormatChangedEvt;
            _generalDialerSettings.DateFormatChangedEvt -= DateFormatChangedEvt;
            _generalDialerSettings.KeepMostFrequentlyCallNumbersChangedEvt -= GenerateAutomanagedContactList;
            _generalDialerSettings.AutomanagedContactChangedEvt -= GenerateAutomanagedContactList;
            _generalDialerSettings.ActiveThemeChangedEvt -= ActiveThemeChangedEvt;

            // Stops the clock ticks. Nulling the fields means UnregisterEvent can run only once
            // per instance, because a second call would dereference null timers.
            _timestampTimer.Tick -= tmWhatTimeIsNow_Tick;
            _timestampTimer.IsEnabled = false;
            _timestampTimer.Stop();
            _timestampTimer = null;

            _callForwardingIndicatorTimer.Tick -= tmWhatTimeIsNow_Tick;
            _callForwardingIndicatorTimer.IsEnabled = false;
            _callForwardingIndicatorTimer.Stop();
            _callForwardingIndicatorTimer = null;
        }

        /// <summary>
        /// Notifiy incoming contact to Phone Book View Model -- New contact STR 353
        /// </summary>
        /// <param name="contact"></param>
        private void FavoritesVM_UpdateEditContactRequestEvt(ContactModel contact)
        {
            // An edited contact from Favorites or the phone book is pushed to both the phone book
            // and the call logs, so both views show the new details.
            this.PhoneBookVM.UpdateContacts(contact);
            this.LogsVM.UpdateCallLogs(contact);
        }

        /// <summary>
        /// Notifiy incoming deleted contact to Phone Book View Model
        /// </summary>
        /// <param name="contact"></param>
        private void PhoneBookVM_DeletedContactEvt(ContactModel contact)
        {
            // The contact's Name is blanked before LogsVM receives it. This changes the object
            // that was passed in, not a copy.
            contact.Name = "";
            this.LogsVM.UpdateCallLogs(contact);
        }

        /// <summary>
        /// Call the SIP URI entered on the dialer
        /// </summary>
        /// <param name="sipURI"></param>
        private void DialerVM_SipURIKeyUPEvt(string sipURI)
        {
            // A SIP URI call is placed only while the line is Dialing or Incoming; in any other
            // state the key-up is ignored.
            bool bCanProcess = (_boxManager.AppState == EAppDialerState.Dialing || _boxManager.AppState == EAppDialerState.Incoming) ? true : false;
            if (bCanProcess)
            {
                // Set the contactID = -1 to fix b/c we can not call from SIPURI view
                Call(sipURI, -1, -1);
            }
        }

        /// <summary>
        /// Handler to select a contact (double click) for call forwarding request
        /// </summary>
        /// <param name="contact"></param>
        private void SelectContactCallForwardByDoubleClickRequestHandler(ContactModel contact)
        {
            // With more than one number, the user chooses one in a dialog sorted default number
            // first, then by number ascending. Cancelling leaves the selection state and tabs
            // unchanged. With one number, the contact's PhoneNumber is used directly.
            if (contact.LstPhoneEntries.Count > 1)
            {
                SelectPhoneDlg dlg = new SelectPhoneDlg();
                dlg.ListPhoneEntries.ItemsSource = contact.LstPhoneEntries;
                ICollectionView view = CollectionViewSource.GetDefaultView(dlg.ListPhoneEntries.ItemsSource);
                view.SortDescriptions.Add(new SortDescription("IsDefaultNumber", ListSortDirection.Descending));
                view.SortDescriptions.Add(new SortDescription("PhoneNumber", ListSortDirection.Ascending));
                view.Refresh();

                dlg.Owner = Application.Current.MainWindow;
                dlg.ShowDialog();

                if (dlg.DialogResult.Value)
                {
                    // Spaces are stripped before the number is shown as the forwarding target; for
                    // example "555 0100" becomes "5550100".
                    string phone = dlg.SelectedEntry.PhoneNumber.Replace(" ", "");

                    SetForwardToNumberByContact(contact, phone);

                    TurnOffCFwdSelectionStateAndBackToCFScreen();
                }
            }
            else
            {
                string phone = contact.PhoneNumber.Replace(" ", "");
                SetForwardToNumberByContact(contact, phone);

                TurnOffCFwdSelectionStateAndBackToCFScreen();
            }
        }

        /// <summary>
        /// Turn off the CF Selection state and navigate back to CF screen
        /// </summary>
        private void TurnOffCFwdSelectionStateAndBackToCFScreen()
        {
            // Leaves contact-selection mode in both lists, re-enables all tabs and returns the
            // phone state to forwarding setup, the same steps the cancel handler takes.
            this.PhoneBookVM.IsOnCallForwardingSelection = false;
            this.FavoritesVM.IsOnCallForwardingSelection = false;

            this.PhoneBookVM.RefreshLayout();
            this.FavoritesVM.RefreshLayout();

            // Control the enable/disable of all the tabs
            ActiveAllTab();

            SetPhoneToCallForwardSetting();
        }

        /// <summary>
        /// Set the phone to Forward To for call forwarding
        /// </summary>
        /// <param name="contact"></param>
        /// <param name="phone"></param>
        private void SetForwardToNumberByContact(ContactModel contact, string phone)
        {
            // A collapsed contact shows its Name followed by the number. An expanded contact
            // rebuilds the name from its parts.
            if (!contact.IsExpanded)
            {
                this.CallForwardingVM.ForwardCallToContent = contact.Name + " " + phone;
            }
            else
            {
                string strName = string.Empty;
                if (string.IsNullOrEmpty(contact.MiddleName))
                {
                    // Remove(Length - 1) drops the final character of FirstName and of LastName; a
                    // five-character FirstName keeps its first four. An empty FirstName or
                    // LastName makes Remove throw ArgumentOutOfRangeException.
                    strName = contact.FirstName.Remove(contact.FirstName.Length - 1) + " " + contact.LastName.Remove(contact.LastName.Length - 1);
                }
                else
                {
                    strName = contact.FirstName.Remove(contact.FirstName.Length - 1) + " " + contact.MiddleName + " " + contact.LastName.Remove(contact.LastName.Length - 1);
                }

                this.CallForwardingVM.ForwardCallToContent = strName + " " + phone;
            }
        }

        /// <summary>
        /// Handler to cancel the selection in Phone Book by the user
        /// </summary>
        private void CancelCallForwardingSelectionRequestHandler()
        {
            // Clears selection mode in the phone book and favorites and refreshes both layouts, so
            // their selection UI goes away before the tabs are re-enabled and forwarding setup
            // resumes.
            this.PhoneBookVM.IsOnCallForwardingSelection = false;
            this.FavoritesVM.IsOnCallForwardingSelection = false;

            this.PhoneBookVM.RefreshLayout();
            this.FavoritesVM.RefreshLayout();

            // Control the enable/disable of all the tabs
            ActiveAllTab();

            SetPhoneToCallForwardSetting();
        }

        /// <summary>
        /// Hander to select the phone number request from call forwarding view
        /// </summary>
        private void SelectContactCallForwardRequestHandler()
        {
            // Both lists enter selection mode before the phone book is opened. NavigateToTab gets
            // onSelectContactProcess true so the forwarding process flag survives. Afterwards only
            // Favorites and PhoneBook remain enabled.
            this.PhoneBookVM.IsOnCallForwardingSelection = true;
            this.PhoneBookVM.RefreshLayout();
            this.FavoritesVM.IsOnCallForwardingSelection = true;
            this.FavoritesVM.RefreshLayout();

            NavigateToTab((int)EScreens.PhoneBook, true);
            IsDialerTabEnable = false;
            IsLogTabEnable = false;
            IsSettingTabEnable = false;
        }

        /// <summary>
        /// Handler for closing CF settings
        /// </summary>
        private void CloseCallForwardingSettingRequestHandler()
        {
            // Close CF view
            IsOnCallForwardingSettingProcess = false;
            // Idle mode after clearing the process flag returns the tabs to their normal state and
            // re-queries command availability.
            SetPhoneToIdleMode();
        }

        #endregion EventHandlers

        private void _BoxManager__specialNotificationReceived(object sender, BoxSpecialNotificationsEventArgs e)
        {
            // Invoke runs synchronously on the UI thread, and any exception inside is logged
            // rather than reaching the device event's raiser.
            Application.Current.Dispatcher.Invoke(delegate
            {
                try
                {
                    _logger.LogIt(C1Logger.ELogLevels.Debug, ">> Notification Received: " + e.Message);

                    // Only the notification kinds listed below change anything; other values fall
                    // through the switch untouched.
                    EBoxSpecialNotifications strMsg = e.BoxSpecialNotifications;
                    switch (strMsg)
                    {
                        // Both mic notifications enable the mic button; they differ only in which
                        // icon is shown.
                        case EBoxSpecialNotifications.MicMuted:
                            MicIcon = GeneralUtils.ConvertBitmap(Properties.Resources.ic_tb_mic_on);
                            IsMicEnable = true;
                            break;

                        case EBoxSpecialNotifications.MicActive:
                            MicIcon = GeneralUtils.ConvertBitmap(Properties.Resources.ic_tb_mic_off);
                            IsMicEnable = true;
                            break;

                        case EBoxSpecialNotifications.DNDNotSet:
                            DNDIcon = GeneralUtils.ConvertBitmap(Properties.Resources.Disturb_64);
                            // DND state from special notifications and from line info both write
                            // _DNDOn, so the most recent of the two decides what the DND command
                            // does next.
                            _DNDOn = false;
                            break;

                        case EBoxSpecialNotifications.DNDMute:
                            DNDIcon = GeneralUtils.ConvertBitmap(Properties.Resources.Disturb_red_64);
                            _generalDialerSettings.DNDMode = EDNDMode.Mute; // b/c this notification doesn't include string so we can assume it is ringer off mode
                            _DNDOn = true;
                            break;

                        case EBoxSpecialNotifications.DNDReject:
                            DNDIcon = GeneralUtils.ConvertBitmap(Properties.Resources.Disturb_red_64);
                            _generalDialerSettings.DNDMode = EDNDMode.Reject; // b/c this notification doesn't include string so we can assume it is Twin mode
                            _DNDOn = true;
                            break;

                        case EBoxSpecialNotifications.VolumeMin:
                        case EBoxSpecialNotifications.VolumeMax:
                        case EBoxSpecialNotifications.VolumeSliderChanged:
                            string[] strSrMsgArray = e.Message.Split(' ');
                            if (strSrMsgArray.Count() > 4)
                            {
                                double dValue = Convert.ToDouble(strSrMsgArray[3]);

                                //show the popup if its not shown 
                                if (VolumeControlPopupVM.IsShowing == false)
                                {
                                    // The slider range is set from BoxManager's current minimum
                                    // and maximum before the popup opens, so the popup opens with
                                    // that range already set.
                                    VolumeControlPopupVM.SetSliderRanges(_boxManager.VolumeMinValue, _boxManager.VolumeMaxValue);
                                    VolumeControlPopup popup = new VolumeControlPopup();
                                    popup.DataContext = VolumeControlPopupVM;
                                    popup.Owner = Application.Current.MainWindow;
                                    popup.ShowPopup();
                                }

                                //set the value now
                                VolumeControlPopupVM.CurrentVolume = dValue;
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
                }
            });
        }

        private void _BoxManager__errorMessageReceived(object sender, BoxEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(delegate
            {
                try
                {
                    // A device error while connecting clears the "Connecting" placeholder, so it
                    // does not stay on screen. The comparison is an exact match against the
                    // resource text.
                    if (string.Compare(RoomNameContent, Properties.Resources.Connecting) == 0)
                    {
                        RoomNameContent = "";
                    }

                    C1MessageBox.Show(e.Message, Properties.Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                catch (Exception ex)
                {
                    _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
                }
            });
        }

        private void _BoxManager__onlineStateChanged(object sender, BoxEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(delegate
            {
                try
                {
                    // On going online, the state is marked connected, the home screen is applied,
                    // the group names are copied to BoxManager, and the configured mute and volume
                    // queries are sent. The code then branches on phone type to send the
                    // registration, DND or display-name inquiries.
                    if (e.Online)
                    {
                        _generalDialerSettings.IsConnected = true;

                        SetDefaultHomeScreen();

                        // The group names are copied into BoxManager before any level commands
                        // below use them.
                        _boxManager.SpeakerGroupName = _generalDialerSettings.ActiveConnection.SpearkerGroupName;
                        _boxManager.MicroGroupName = _generalDialerSettings.ActiveConnection.MicroGroupName;

                        // Mute and slider query strings configured on the connection are sent as
                        // given, with the second argument false. The protocol commands built in
                        // this method pass true.
                        if (!string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.MuteQueryCommand))
                        {
                            _boxManager.Socket_SendMessage(_generalDialerSettings.ActiveConnection.MuteQueryCommand, false);
                        }

                        if (!string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.VolumeSliderQueryMin))
                        {
                            _boxManager.Socket_SendMessage(_generalDialerSettings.ActiveConnection.VolumeSliderQueryMin, false);
                        }

                        if (!string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.VolumeSliderQueryMax))
                        {
                            _boxManager.Socket_SendMessage(_generalDialerSettings.ActiveConnection.VolumeSliderQueryMax, false);
                        }

                        if (!string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.VolumeSliderQueryCurrent))
                        {
                            _boxManager.Socket_SendMessage(_generalDialerSettings.ActiveConnection.VolumeSliderQueryCurrent, false);
                        }

                        // With a speaker group, its minimum, maximum and current gain are queried
                        // by group name. Without one, the three slider queries already sent above
                        // are sent again, this time with the second argument true.
                        if (_generalDialerSettings.ActiveConnection.UseSpeakerGroup)
                        {
                            _boxManager.Socket_SendMessage(string.Format("EP {0} LEVEL MIN_GAIN", _generalDialerSettings.ActiveConnection.SpearkerGroupName), true);
                            _boxManager.Socket_SendMessage(string.Format("EP {0} LEVEL MAX_GAIN", _generalDialerSettings.ActiveConnection.SpearkerGroupName), true);
                            _boxManager.Socket_SendMessage(string.Format("EP {0} LEVEL GAIN", _generalDialerSettings.ActiveConnection.SpearkerGroupName), true);
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.VolumeSliderQueryMin))
                            {
                                _boxManager.Socket_SendMessage(_generalDialerSettings.ActiveConnection.VolumeSliderQueryMin, true);
                            }

                            if (!string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.VolumeSliderQueryMax))
                            {
                                _boxManager.Socket_SendMessage(_generalDialerSettings.ActiveConnection.VolumeSliderQueryMax, true);
                            }

                            if (!string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.VolumeSliderQueryCurrent))
                            {
                                _boxManager.Socket_SendMessage(_generalDialerSettings.ActiveConnection.VolumeSliderQueryCurrent, true);
                            }
                        }

                        // With a microphone group, its mute level is queried by group name.
                        if (_generalDialerSettings.ActiveConnection.UseMicroGroup)
                        {
                            _boxManager.Socket_SendMessage(string.Format("EP {0} LEVEL MUTE", _generalDialerSettings.ActiveConnection.MicroGroupName), true);
                        }

                        // Set the room number
                        RoomNameContent = _generalDialerSettings.ActiveConnection.ConnectionName.ToUpper();

                        // VoIP lines show DND and forwarding and then ask for registration and DND
                        // status. Telco lines hide both and ask for the display name. Replies
                        // arrive later through MessageReceivedEvent.
                        if (_generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER)
                        {
                            UpdateIndicator(_generalDialerSettings.ActiveConnection.PhoneType, true, ELineRegistryStatus.Unknown);

                            CanShowDND = true;
                            CanShowCallForwarding = true;

                            _boxManager.Socket_SendMessage(CmdProvider.GetInquireRegStatusCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                            _boxManager.Socket_SendMessage(CmdProvider.GetInquireDNDStatusCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                        }
                        else
                        {
                            UpdateIndicator(_generalDialerSettings.ActiveConnection.PhoneType, true, ELineRegistryStatus.Unknown);

                            CanShowCallForwarding = false;
                            CanShowDND = false;
                            _boxManager.Socket_SendMessage(CmdProvider.GetDisplayNameCmd(1, EDialerPhoneType.Telco), true);
                        }
                    }
                    else
                    {
                        // On going offline, the room name reads "not connected", the phone returns
                        // to idle, the volume buttons are disabled, the indicator turns grey, and
                        // the room number and forwarding icon are restored, which also ends any
                        // blink display.
                        _generalDialerSettings.IsConnected = false;

                        RoomNameContent = Properties.Resources.NotConnected;
                        SetPhoneToIdleMode();

                        IsVolumeButtonDownEnable = false;
                        IsVolumeButtonUpEnable = false;

                        UpdateIndicator(_generalDialerSettings.ActiveConnection.PhoneType, false, ELineRegistryStatus.Unknown);

                        RoomNumberContent = _generalDialerSettings.RoomNumber;

                        CallFwdSource = GeneralUtils.ConvertBitmap(Properties.Resources.Forward_64);
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
                }
            });
        }

        private void _BoxManager__messageReceived(object sender, BoxEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(delegate
            {
                try
                {
                    // A null argument is logged and the message is dropped without changing any
                    // UI.
                    if (e == null)
                    {
                        _logger.LogIt(C1Logger.ELogLevels.Error, "TelvevanManagerEventArgs is null");
                        return;
                    }

                    if (e.LineInfo != null)
                    {
                        // Each message with line info is written to the debug log before any
                        // branch below can return early.
                        LogBoxManagerInfo(e, _generalDialerSettings.ActiveConnection.PhoneType);

                        if (_generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER)
                        {
                            // Name
                            if (e.LineInfo.IsRegnameUnknown)
                            {
                                // Every unknown piece of VoIP line info triggers one inquiry and
                                // returns. The reply comes back as another message, so a fresh
                                // line works through name, active parties, forwarding status and
                                // registration in that order before reaching the DND and call
                                // handling below.
                                _boxManager.Socket_SendMessage(CmdProvider.GetDisplayNameCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                return;
                            }

                            // [SIP] associated linepartes
                            if (e.LineInfo.IsActivePartiesUnknown)
                            {
                                // Refreshes the buttons from the active connection, then stores
                                // the registered name in settings as well as on screen, so the
                                // forwarding blink and the disconnect handler can restore it.
                                UpdateCustomButtons(false);
                                RoomNumberContent = e.LineInfo.RegisteredName;
                                _generalDialerSettings.RoomNumber = e.LineInfo.RegisteredName;

                                CallFwdSource = GeneralUtils.ConvertBitmap(Properties.Resources.Forward_64);

                                _boxManager.Socket_SendMessage(CmdProvider.GetInquireActivePartiesCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                return;
                            }

                            // Call forward status
                            if (e.LineInfo.IsCallForwardStatusUnknown)
                            {
                                _boxManager.Socket_SendMessage(CmdProvider.GetInquireCallForwardingStatus(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                return;
                            }

                            // The registration inquiry is the last step of the chain; every
                            // message after it carries a known registration status.
                            if (e.LineInfo.IsRegststusUnknown)
                            {
                                _boxManager.Socket_SendMessage(CmdProvider.GetInquireRegStatusCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                return;
                            }

                            // Any DndStatus value other than these three leaves the icon and
                            // _DNDOn unchanged.
                            switch (e.LineInfo.DndStatus)
                            {
                                case EDNDStatus.NotSet:
                                    DNDIcon = GeneralUtils.ConvertBitmap(Properties.Resources.Disturb_64);
                                    _DNDOn = false;
                                    break;

                                case EDNDStatus.Mute:
                                    DNDIcon = GeneralUtils.ConvertBitmap(Properties.Resources.Disturb_red_64);
                                    _DNDOn = true;
                                    break;

                                case EDNDStatus.Reject:
                                    DNDIcon = GeneralUtils.ConvertBitmap(Properties.Resources.Disturb_red_64);
                                    _DNDOn = true;
                                    break;
                            }

                            // Update connection status if there are updates
                            if (_boxManager.UpdateConnectionIndicator)
                            {
                                // BoxManager raises this flag. Clearing it before updating means
                                // the indicator is refreshed once per change rather than on every
                                // message.
                                _boxManager.UpdateConnectionIndicator = false;
                                UpdateIndicator(_generalDialerSettings.ActiveConnection.PhoneType, true, e.LineInfo.LineRegistryStatus);
                            }

                            // A forwarding notification either refreshes the forwarding view or,
                            // when it carries an error text, shows that text in a warning box and
                            // leaves the forwarding state as it was.
                            if (e.CallFrwrdNotification)
                            {
                                if (string.IsNullOrEmpty(e.LineInfo.CallForwardingErrorMsg))
                                {
                                    UpdateCallForwardingView(e.LineInfo.CallForwardingType, e.LineInfo.CallForwardingNumber);
                                }
                                else
                                {
                                    C1MessageBox.Show(e.LineInfo.CallForwardingErrorMsg, Properties.Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Warning);
                                }
                            }
                        }
                        else
                        {
                            // The Telco chain works like the VoIP one: hook status, hook duration,
                            // direction, caller ID and then digits dialed, each unknown value
                            // sending one inquiry and returning.
                            if (e.LineInfo.IsHookStatusUnknown)
                            {
                                UpdateCustomButtons(false);
                                RoomNameContent = _generalDialerSettings.ActiveConnection.ConnectionName.ToUpper();
                                RoomNumberContent = e.LineInfo.RegisteredName;
                                _generalDialerSettings.RoomNumber = e.LineInfo.RegisteredName;
                                _boxManager.Socket_SendMessage(CmdProvider.GetInquireHookStatusCmd(1, EDialerPhoneType.Telco), true);
                                return;
                            }

                            if (e.LineInfo.IsHookDurationUnknown)
                            {
                                _boxManager.Socket_SendMessage(CmdProvider.GetInquireOffHookDurationCmd(1, EDialerPhoneType.Telco), true);
                                return;
                            }

                            if (e.LineInfo.IsDirectionUnknown)
                            {
                                _boxManager.Socket_SendMessage(CmdProvider.GetInquireDirectionCmd(1, EDialerPhoneType.Telco), true);
                                return;
                            }

                            if (e.LineInfo.IsCallerIDUnknown)
                            {
                                _boxManager.Socket_SendMessage(CmdProvider.GetInquireCallerIdCmd(1, EDialerPhoneType.Telco), true);
                                return;
                            }

                            if (e.LineInfo.IsDigitsDialedSinceOffHookUnknown)
                            {
                                _boxManager.Socket_SendMessage(CmdProvider.GetInquireDigitsDialedSinceOffHookCmd(1, EDialerPhoneType.Telco), true);
                                return;
                            }
                        }

                        //remember the index
                        int iSelectedIndex = ActiveCallVM.SelectedActiveCallIndex;
                        // The selection and row count are captured before the line parties change
                        // the active-call list, so the block at the end can tell whether a row was
                        // added or removed.
                        int iOriginalActiveCallCnt = ActiveCallVM.CurrentActiveCalls.Count;

                        // VoIP updates every reported party by ID. Telco uses only the first
                        // party, so an empty party list throws here and is logged.
                        if (_generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER)
                        {
                            for (int i = 0; i < e.LineInfo.LstLineParties.Count; i++)
                            {
                                UpdateLinePartyById(
                                    e.LineInfo.LstLineParties[i].ID,
                                    e.LineInfo.LstLineParties[i].LinePartyState,
                                    e.LineInfo.LstLineParties[i].CallParty,
                                    e.LineInfo.LstLineParties[i].LinePartyActiveDuration,
                                    e.LineInfo.LstLineParties[i].LinePartyHoldDuration,
                                    e.LineInfo.LstLineParties[i].Digit,
                                    e.LineInfo.LstLineParties[i].IsRedialed);
                            }
                        }
                        else
                        {
                            UpdateTelcoLineParty(e.LineInfo.LstLineParties[0]);
                        }

                        switch (e.AppState)
                        {
                            // On an active call, the dialer is put back on hook and both the
                            // number and SIP inputs are cleared, so a later dial starts from an
                            // empty entry.
                            case EAppDialerState.ActiveCall:
                                SetPhoneToActiveCall();
                                DialerVM.IsOnHook = true;
                                DialerVM.InputNumber = string.Empty;
                                DialerVM.SIPURIContent = string.Empty;
                                break;

                            case EAppDialerState.Idle:
                                // Indicate mode
                                if (IsOnCallForwardingSetting == false && IsOnCallForwardingSettingProcess == false)
                                {
                                    // An idle report resets the UI only while no forwarding setup
                                    // is open, so a device returning to idle does not close the
                                    // forwarding view under the user.
                                    SetPhoneToIdleMode();

                                    // Control the enable/disable of all the tabs
                                    ActiveAllTab();
                                }

                                // The pending UI action is reset to the plain call-button action,
                                // which the Incoming branch below tests.
                                if (_boxManager.CustomUserUIaction != ECustomUserUIactions.CALL_BUTTON_ACTION)
                                {
                                    _boxManager.CustomUserUIaction = ECustomUserUIactions.CALL_BUTTON_ACTION;
                                }
                                FavoritesVM.UITransition(true);
                                DialerVM.UITransition(true);
                                PhoneBookVM.UITransition(true);
                                LogsVM.UITransition(true);

                                DialerVM.IsOnHook = true;

                                if (_generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.Telco)
                                {
                                    DialerVM.IsBackspaceEnable = true;
                                    DialerVM.InputNumber = "";
                                }
                                break;

                            // A Dialing report always jumps to the Dialer tab with the keypad
                            // active and the dialer off hook.
                            case EAppDialerState.Dialing:// reset to dialer when hook state goes into inactive 
                                NavigateToTab((int)EScreens.Dialer);
                                DialerVM.SetKeypadOrSIPActivate(true);
                                DialerVM.IsOnHook = false;

                                //shall let user choose if he/she wants to clear out new input digits and replace it for new call (mimic main) -
                                if (_generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.Telco)
                                {
                                    // On Telco, backspace is disabled while dialing and re-enabled
                                    // when the line returns to idle.
                                    DialerVM.IsBackspaceEnable = false;
                                }
                                break;

                            case EAppDialerState.Incoming:
                                // An incoming state locks the tabs into call mode only when the
                                // last user action was one of these call-button actions; otherwise
                                // nothing in the UI changes.
                                if (_boxManager.CustomUserUIaction == ECustomUserUIactions.CALL_BUTTON_HOLD_ACTION ||
                                    _boxManager.CustomUserUIaction == ECustomUserUIactions.ACTIVE_CALL_BUTTON_ACTION ||
                                    _boxManager.CustomUserUIaction == ECustomUserUIactions.ANSWER_CALL_BUTTON_ACTION)
                                {
                                    DialerVM.IsOnHook = false;

                                    FavoritesVM.UITransition(false);
                                    DialerVM.UITransition(false);
                                    PhoneBookVM.UITransition(false);
                                    LogsVM.UITransition(false);
                                    IsSettingTabEnable = false;

                                    SetPhoneToIdleMode();
                                }
                                break;

                            case EAppDialerState.CFSetup:
                                break;

                            case EAppDialerState.Setting:
                                break;

                        }

                        // Example: with two calls and row 0 selected, a third call appearing
                        // selects row 2, the newest. With the count unchanged, row 0 stays
                        // selected.
                        if (ActiveCallVM.CurrentActiveCalls.Any())
                        {
                            if (iOriginalActiveCallCnt != ActiveCallVM.CurrentActiveCalls.Count)
                            {
                                //something has been added/removed, so select index to the last one
                                ActiveCallVM.SelectedActiveCallIndex = ActiveCallVM.CurrentActiveCalls.Count - 1;
                            }
                            else //restore index back to whatever it was.
                            {
                                ActiveCallVM.SelectedActiveCallIndex = iSelectedIndex;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
                }
            });
        }

        /// <summary>
        /// Update the customer button/volue button status
        /// </summary>
        /// <param name="bApplyOnSave"></param> whether User clicks on SAVE button or not
        private void UpdateCustomButtons(bool bApplyOnSave = false /*bApplyOnSave = true if the user clicks on SAVE button*/)
        {
            // Exceptions, including index errors from short command lists, are logged, and the
            // remaining assignments in the try block are skipped.
            try
            {
                if (_generalDialerSettings.ActiveConnection != null)
                {
                    // Mute Button
                    if (_generalDialerSettings.ActiveConnection.UseMicroGroup)
                    {
                        // With a microphone group, mute depends only on a non-empty group name.
                        // Otherwise all four mute strings (press, query, active and inactive
                        // notification) must be set, and any empty one disables the button.
                        IsMicEnable = string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.MicroGroupName) ? false : true;
                    }
                    else
                    {
                        IsMicEnable = string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.MutePressCommand) ||
                                       string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.MuteQueryCommand) ||
                                       string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.MuteActiveNotification) ||
                                       string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.MuteInActiveNotification) ? false : true;
                    }

                    // Volume button
                    bool bIsOn = true;
                    // Volume buttons need a speaker group name when a group is used. Otherwise
                    // they need both slider queries plus at least one press or release string
                    // across the first two volume command entries.
                    if (_generalDialerSettings.ActiveConnection.UseSpeakerGroup)
                    {
                        if (string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.SpearkerGroupName))
                        {
                            bIsOn = false;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.VolumeSliderQueryMax) || string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.VolumeSliderQueryMin))
                        {
                            bIsOn = false;
                        }
                        else // Check the press command for the volume button
                        {
                            // Entries 0 and 1 of LstVolumeControlCommands are read; entry 0 drives
                            // volume up and entry 1 volume down in
                            // ButtonPressReleaseStateChangedEvt. A list shorter than two throws,
                            // and the exception is logged.
                            if (string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.LstVolumeControlCommands[0].VolumeCommandPress) && string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.LstVolumeControlCommands[0].VolumeCommandRelease) &&
                                string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.LstVolumeControlCommands[1].VolumeCommandPress) && string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.LstVolumeControlCommands[1].VolumeCommandRelease))
                            {
                                bIsOn = false;
                            }
                        }
                    }

                    IsVolumeButtonUpEnable = IsVolumeButtonDownEnable = bIsOn;

                    // Set the custom button on All view Model
                    var ap = _generalDialerSettings.ActiveConnection;

                    // The five custom buttons come from LstCustomCommands entries 0 to 4 and are
                    // mirrored onto both DialerVM and ActiveCallVM, so the connection must carry
                    // at least five commands.
                    this.DialerVM.CanShowCustomButton1 = ap.LstCustomCommands[0].IsEnabled;
                    this.DialerVM.CanShowCustomButton2 = ap.LstCustomCommands[1].IsEnabled;
                    this.DialerVM.CanShowCustomButton3 = ap.LstCustomCommands[2].IsEnabled;
                    this.DialerVM.CanShowCustomButton4 = ap.LstCustomCommands[3].IsEnabled;
                    this.DialerVM.CanShowCustomButton5 = ap.LstCustomCommands[4].IsEnabled;

                    this.DialerVM.CustomButton1Content = ap.LstCustomCommands[0].CustomLabel;
                    this.DialerVM.CustomButton2Content = ap.LstCustomCommands[1].CustomLabel;
                    this.DialerVM.CustomButton3Content = ap.LstCustomCommands[2].CustomLabel;
                    this.DialerVM.CustomButton4Content = ap.LstCustomCommands[3].CustomLabel;
                    this.DialerVM.CustomButton5Content = ap.LstCustomCommands[4].CustomLabel;

                    this.ActiveCallVM.CanShowCustomButton1 = ap.LstCustomCommands[0].IsEnabled;
                    this.ActiveCallVM.CanShowCustomButton2 = ap.LstCustomCommands[1].IsEnabled;
                    this.ActiveCallVM.CanShowCustomButton3 = ap.LstCustomCommands[2].IsEnabled;
                    this.ActiveCallVM.CanShowCustomButton4 = ap.LstCustomCommands[3].IsEnabled;
                    this.ActiveCallVM.CanShowCustomButton5 = ap.LstCustomCommands[4].IsEnabled;

                    this.ActiveCallVM.CustomButton1Content = ap.LstCustomCommands[0].CustomLabel;
                    this.ActiveCallVM.CustomButton2Content = ap.LstCustomCommands[1].CustomLabel;
                    this.ActiveCallVM.CustomButton3Content = ap.LstCustomCommands[2].CustomLabel;
                    this.ActiveCallVM.CustomButton4Content = ap.LstCustomCommands[3].CustomLabel;
                    this.ActiveCallVM.CustomButton5Content = ap.LstCustomCommands[4].CustomLabel;

                    // Telco disables DND. PhoneTypeChanged receives true for Telco and false for
                    // VoIP.
                    if (_generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.Telco)
                    {
                        DNDEnable = false;
                        this.DialerVM.PhoneTypeChanged(true);
                    }
                    else
                    {
                        DNDEnable = true;
                        this.DialerVM.PhoneTypeChanged(false);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Handler to set the default home screen
        /// </summary>
        private void SetDefaultHomeScreen()
        {
            try
            {
                // Each home-screen choice maps to one tab. Dialer forces the keypad. Default opens
                // the Dialer tab and picks the SIP view for VoIP or the keypad for Telco. Without
                // an active connection, Default leaves the dialer's input mode unchanged.
                switch (_generalDialerSettings.DefaultHomeScreen)
                {
                    case EDefaultHomeScreen.Favorites:
                        NavigateToTab((int)EScreens.Favorites);
                        break;

                    case EDefaultHomeScreen.Dialer:
                        NavigateToTab((int)EScreens.Dialer);
                        DialerVM.SetKeypadOrSIPActivate(true);
                        break;

                    case EDefaultHomeScreen.Default:
                        // Navigating to the Dialer and then again inside the branch means
                        // TabSwitchingHandler runs twice for the same tab.
                        NavigateToTab((int)EScreens.Dialer);

                        if (_generalDialerSettings.ActiveConnection != null)
                        {
                            if (_generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER)
                            {
                                NavigateToTab((int)EScreens.Dialer);
                                DialerVM.SetKeypadOrSIPActivate(false);
                            }
                            else // Telco
                            {
                                NavigateToTab((int)EScreens.Dialer);
                                DialerVM.SetKeypadOrSIPActivate(true);
                            }
                        }
                        break;

                    case EDefaultHomeScreen.PhoneBook:
                        NavigateToTab((int)EScreens.PhoneBook);
                        break;

                    case EDefaultHomeScreen.Logs:
                        NavigateToTab((int)EScreens.Logs);
                        break;
                }
            }
            catch (Exception ex)
            {
                _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
            }
        }

        /// <summary>
        /// The handler when the user leave the tab for the navigation
        /// </summary>
        /// <param name="tabIndex"></param>
        private void TabSwitchingHandler(int tabIndex)
        {
            // Runs on every SelectedTabIndex assignment. Favorites, PhoneBook and Logs refresh
            // their lists on entry; Setting refreshes nothing.
            switch (tabIndex)
            {
                case (int)EScreens.Favorites:
                    ReInitFavoriteContacts();
                    break;

                case (int)EScreens.PhoneBook:
                    PhoneBookVM.RefreshLayout();
                    break;

                case (int)EScreens.Logs:
                    LogsVM.RefeshView();
                    break;

                case (int)EScreens.Setting:
                    break;
            }

            // A tab change made while forwarding setup is marked active closes the setup view and
            // returns to idle.
            if (IsOnCallForwardingSetting)
            {
                IsOnCallForwardingSettingProcess = false;
                SetPhoneToIdleMode();
            }

            // Each tab change ends shortcut navigation on both sides, here and in SettingVM.
            NavigatingToSettingByShortcut = false;
            this.SettingVM.ResetShortcutNavigationState();
        }

        /// <summary>
        /// Get all phone book contacts
        /// </summary>
        /// <returns></returns>
        private List<ContactModel> GetPhoneBookContacts()
        {
            // Returns a new list built from the phone book's collection on every call. Callers
            // that call it several times in a row get a fresh list each time.
            return _phoneBookVM.Contacts.ToList();
        }

        /// <summary>
        /// Get all active calls
        /// </summary>
        /// <returns></returns>
        private List<ActiveCallModel> GetActiveCalls()
        {
            // Returns null when ActiveCallVM or its collection is null, so callers must check the
            // result before using it.
            return ActiveCallVM?.CurrentActiveCalls?.ToList();
        }

        /// <summary>
        /// Get all logs
        /// </summary>
        /// <returns></returns>
        private List<LogHistoryEntryModel> GetCallLogs()
        {
            return LogsVM.LogCollection.ToList();
        }

        /// <summary>
        /// Command to execute DND On/Off command
        /// </summary>
        private void ExecuteDNDCommand()
        {
            // When DND is off, the user confirms first, and the device's DND mode picks the value
            // sent. When DND is on, it is turned off without asking. The closing status inquiry is
            // sent in every case, even after cancelling, and the reply updates _DNDOn and the
            // icon.
            if (!_DNDOn)
            {
                ClearCallLogUC clearCallLogUC = new ClearCallLogUC(Properties.Resources.DNDConfirm);
                clearCallLogUC.Owner = Application.Current.MainWindow;
                clearCallLogUC.ShowDialog();

                if (clearCallLogUC.DialogResult.Value)
                {
                    if (_generalDialerSettings.DNDMode == EDNDMode.Reject)
                    {
                        // send DND 2 turn DND on
                        string strDnDCmd = CmdProvider.GetKeyDNDCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + "2";
                        _boxManager.Socket_SendMessage(strDnDCmd, true);
                    }
                    else
                    {
                        // send DND 1 turn DND on
                        string strDnDCmd = CmdProvider.GetKeyDNDCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + "1";
                        _boxManager.Socket_SendMessage(strDnDCmd, true);
                    }
                }
            }
            else
            {
                // send DND 0 turn DND off
                _boxManager.Socket_SendMessage(CmdProvider.GetKeyDNDCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + "0", true);
            }

            // Send DND 8 to check current DND status
            _boxManager.Socket_SendMessage(CmdProvider.GetInquireDNDStatusCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
        }
        /// <summary>
        /// Command to excucte Mic command
        /// </summary>
        private void ExecuteMicCommand()
        {
            // A named microphone group is preferred and toggled by name. Otherwise the configured
            // press command is sent. The new mute state is learned only from the device's later
            // notification.
            if (_generalDialerSettings.ActiveConnection != null)
            {
                if (_generalDialerSettings.ActiveConnection.UseMicroGroup && !string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.MicroGroupName))
                {
                    string strMuteCmd = string.Format("EP {0} LEVEL MUTE 2", _generalDialerSettings.ActiveConnection.MicroGroupName);
                    _boxManager.Socket_SendMessage(strMuteCmd, true);
                }
                else if (!string.IsNullOrEmpty(_generalDialerSettings.ActiveConnection.MutePressCommand))
                {
                    _boxManager.Socket_SendMessage(_generalDialerSettings.ActiveConnection.MutePressCommand, false);
                }
            }
        }

        /// <summary>
        /// Update the Active Call when teh call comes by Phone Book
        /// </summary>
        /// <param name="strPhoneNumber"></param>
        /// <param name="iLineParty"></param>
        /// <param name="state"></param>
        /// <param name="item"></param>
        public void CreateNewActiveCallByNumber(string strPhoneNumber, int iLineParty, ELinePartyState state, out ActiveCallModel item)
        {
            // The number comes from OutboundPhone when Call stored one. The contact comes from the
            // stored contact ID, or else from a number search. Unmatched calls fall back to
            // call-log details or to names parsed from the call party. All outbound and call-log
            // fields are reset before returning.
            item = new ActiveCallModel();
            item.ID = iLineParty;

            bool bFoundContact = false;
            ContactModel pContact = null;
            int iPhoneSelectedIndex = 0;

            // Check this new call is come from Dialer
            if (string.IsNullOrEmpty(strPhoneNumber) || !string.IsNullOrEmpty(_generalDialerSettings.OutboundPhone))
            {
                // Taken from the dialer so we have this number
                strPhoneNumber = _generalDialerSettings.OutboundPhone;
                // A stored OutboundPhone replaces the reported number and marks the call outgoing.
                // An empty reported number also takes OutboundPhone, even if that is empty too.
                item.EnCallHistoryType = ECallHistoryType.Outgoing;
            }

            if (_generalDialerSettings.OutboundContactId != -1)
            {
                List<ContactModel> phonebookContactList = GetPhoneBookContacts();
                if (phonebookContactList.FindIndex(x => x.Id == _generalDialerSettings.OutboundContactId) < 0)
                {
                    bFoundContact = false;
                }
                else
                {
                    bFoundContact = true;
                    // The chosen number's position in the contact's list decides which entry is
                    // shown; if no entry matches OutboundPhone, index 0 is used.
                    pContact = phonebookContactList.Single(x => x.Id == _generalDialerSettings.OutboundContactId);

                    //init index 
                    int index = 0;
                    foreach (var entry in pContact.LstPhoneEntries)
                    {
                        if (string.Compare(entry.PhoneNumber, _generalDialerSettings.OutboundPhone) == 0)
                        {
                            iPhoneSelectedIndex = index;
                            break;
                        }
                        ++index;
                    }
                }
            }

            // Normal Search
            if (_generalDialerSettings.OutboundContactId == -1 && _generalDialerSettings.OutboundContactParentId == -1)
            {
                // The number search runs only when neither a contact ID nor a parent ID was given.
                // An ID that is not in the phone book therefore skips the search and falls through
                // to the unmatched branch.
                bFoundContact = this.PhoneBookVM.FindContactInPhoneBookByNumber(strPhoneNumber, out pContact, out iPhoneSelectedIndex);
            }

            // Reset the outbound values
            _generalDialerSettings.OutboundPhone = string.Empty;
            // Clearing these IDs straight after use stops the next new line party from inheriting
            // a contact chosen for this call.
            _generalDialerSettings.OutboundContactId = -1;
            _generalDialerSettings.OutboundContactParentId = -1;

            // Update new active call from this phone book contact
            if (bFoundContact)
            {
                // A found contact fills name, number, phone type, company and ID, and marks the
                // caller identified.
                item.CallName = pContact.Name;
                item.CallPhone = pContact.LstPhoneEntries[iPhoneSelectedIndex].PhoneNumber;
                item.CallPhoneType = EnumDescription.GetDescription(pContact.LstPhoneEntries[iPhoneSelectedIndex].PhoneType);
                item.LinePartyState = state;
                item.AddCallActiveTimer(_generalDialerSettings.Theme);
                item.ContactId = pContact.Id;
                item.CompanyName = pContact.Company;
                item.IsCallerIdentified = true;
            }
            else // Check the new call coming from outside 
            {
                // With no call-log number, name and number are parsed from the call party and the
                // caller stays unidentified, so a later line update can still match them against
                // the phone book.
                if (string.IsNullOrEmpty(_generalDialerSettings.CallLogNumber))
                {
                    item.CallName = this.PhoneBookVM.GetCallerDisplayNameFromCallParty(strPhoneNumber);
                    item.CallPhone = this.PhoneBookVM.GetCallerNumberFromCallParty(strPhoneNumber);
                    item.CallPhoneType = ""; // We can not identify the phone type in this case
                    item.LinePartyState = state;
                    item.AddCallActiveTimer(_generalDialerSettings.Theme);
                    item.ContactId = -1;
                    item.IsCallerIdentified = false;
                }
                else // Taken from call log so we have this number
                {
                    item.CallName = _generalDialerSettings.CallLogDisplayName;
                    item.CallPhone = _generalDialerSettings.CallLogNumber;
                    item.CallPhoneType = "";
                    item.LinePartyState = state;
                    item.EnCallHistoryType = ECallHistoryType.Outgoing;
                    item.AddCallActiveTimer(_generalDialerSettings.Theme);
                    item.ContactId = -1;
                    item.IsCallerIdentified = true;
                }
            }

            // Reset the two variables value
            _generalDialerSettings.CallLogDisplayName = string.Empty;
            // Clearing both call-log fields stops a later call from reusing this call's log
            // details.
            _generalDialerSettings.CallLogNumber = string.Empty;
        }

        /// <summary>
        /// When Favorites/Phone will Block calls to a contact
        /// </summary>
        /// <param name="sPhoneNumber"></param>
        /// <param name="iContactID"></param>
        private void UpdateActiveCallItemForAddNewCallActionEvt(string sPhoneNumber, int iContactID, int iContactParentID = -1)
        {
            try
            {
                // Positive contact IDs with a number update the pending outbound call from the
                // phone book. Negative IDs use the stored call-log details. A zero ID or an empty
                // number changes nothing.
                if (iContactID > 0 && !string.IsNullOrEmpty(sPhoneNumber))
                {
                    ActiveCallModel item = null;
                    ContactModel pContact = null;

                    //--Get the active call item from the list
                    if (GetActiveCalls().FindIndex(i => i.LinePartyState == ELinePartyState.AwaitingCallAddress || i.LinePartyState == ELinePartyState.OutboundCallPlaceQueued || i.LinePartyState == ELinePartyState.OutboundCallProceeding) > 0)
                    {
                        // Single throws if more than one call is in an outbound-pending state; the
                        // exception is caught and logged below.
                        item = GetActiveCalls().Single(i => i.LinePartyState == ELinePartyState.AwaitingCallAddress || i.LinePartyState == ELinePartyState.OutboundCallPlaceQueued || i.LinePartyState == ELinePartyState.OutboundCallProceeding);
                    }

                    //--Get the contact detailt from the contact list
                    int iPhoneSelectedIndex = 0;
                    if (GetPhoneBookContacts().FindIndex(x => x.Id == iContactID) >= 0)
                    {
                        pContact = GetPhoneBookContacts().Single(x => x.Id == iContactID);

                        //init index
                        int index = 0;
                        foreach (var entry in pContact.LstPhoneEntries)
                        {
                            if (string.Compare(entry.PhoneNumber, sPhoneNumber) == 0)
                            {
                                iPhoneSelectedIndex = index;
                                break;
                            }
                            ++index;
                        }
                    }
                    //--Do Update the active call item with the given contact info
                    if (item != null && pContact != null)
                    {
                        // The row is updated only when both a pending call and the contact were
                        // found; the number index falls back to 0 if the given number is not on
                        // the contact.
                        item.CallName = pContact.Name;
                        item.CallPhone = pContact.LstPhoneEntries[iPhoneSelectedIndex].PhoneNumber;
                        item.CallPhoneType = EnumDescription.GetDescription(pContact.LstPhoneEntries[iPhoneSelectedIndex].PhoneType);
                        item.ContactId = pContact.Id;
                        item.IsCallerIdentified = true;
                        item.CompanyName = pContact.Company;
                    }

                }
                else if (iContactID < 0)//For Call Logs from outside phone book
                {
                    // The negative-ID path writes the stored call-log name and number into the
                    // pending call, which is then logged as outgoing.
                    ActiveCallModel item = null;

                    //--Get the active call item from the list
                    if (GetActiveCalls().FindIndex(i => i.LinePartyState == ELinePartyState.AwaitingCallAddress || i.LinePartyState == ELinePartyState.OutboundCallPlaceQueued || i.LinePartyState == ELinePartyState.OutboundCallProceeding) > 0)
                    {
                        item = GetActiveCalls().Single(i => i.LinePartyState == ELinePartyState.AwaitingCallAddress || i.LinePartyState == ELinePartyState.OutboundCallPlaceQueued || i.LinePartyState == ELinePartyState.OutboundCallProceeding);
                    }

                    if (item != null && !string.IsNullOrEmpty(_generalDialerSettings.CallLogNumber))
                    {
                        item.CallName = _generalDialerSettings.CallLogDisplayName;
                        item.CallPhone = _generalDialerSettings.CallLogNumber;
                        item.CallPhoneType = "";
                        item.ContactId = -1;
                        item.EnCallHistoryType = ECallHistoryType.Outgoing;
                        item.IsCallerIdentified = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Make a call
        /// </summary>
        /// <param name="strPhone"></param>
        /// <param name="iContactId"></param>
        private void Call(string strPhone, int iContactId, int iContactParentId = -1)
        {
            try
            {
                // Reset this flag
                _boxManager.CustomUserUIaction = ECustomUserUIactions.CALL_BUTTON_ACTION;

                // The cleaned number is stored with the contact IDs before the call command goes
                // out, so CreateNewActiveCallByNumber can match the new line party to this
                // contact. Example: "+1 555 0100" is stored and sent as "15550100".
                strPhone = CorrectPhoneNumber(strPhone);
                _generalDialerSettings.OutboundPhone = strPhone;
                _generalDialerSettings.OutboundContactId = iContactId;
                _generalDialerSettings.OutboundContactParentId = iContactParentId;
                _boxManager.Socket_SendMessage(CmdProvider.GetKeyCallCmd(1, _generalDialerSettings.ActiveConnection.PhoneType) + " " + strPhone, true);
            }
            catch (Exception ex)
            {
                _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Correct phone
        /// </summary>
        /// <param name="strPhone"></param>
        /// <returns></returns>
        private string CorrectPhoneNumber(string strPhone)
        {
            // Spaces and every '+' are removed. A null argument makes Replace throw, and Call logs
            // that exception.
            return strPhone.Replace(" ", "").Replace("+", "");
        }

        /// <summary>
        /// Call number by caller
        /// </summary>
        /// <param name="number"></param>
        private void ExecuteCallByNumberHandler(string number)
        {
            // With a number: on Telco while dialing the line goes back on hook; on VoIP while
            // dialing or incoming the current off-hook line party is selected; otherwise a new
            // call is placed. The last case covers no active connection, because the
            // null-conditional comparisons are then false.
            if (!string.IsNullOrEmpty(number))
            {
                if (_generalDialerSettings.ActiveConnection?.PhoneType == EDialerPhoneType.Telco && _boxManager.AppState == EAppDialerState.Dialing)
                {
                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyHookCmd(1, EDialerPhoneType.Telco) + " " + "0", true);
                }
                else if (_generalDialerSettings.ActiveConnection?.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER
                         && (_boxManager.AppState == EAppDialerState.Dialing || _boxManager.AppState == EAppDialerState.Incoming))
                {
                    _boxManager.CustomUserUIaction = ECustomUserUIactions.CALL_BUTTON_ACTION;
                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _boxManager.OffHookLinePartyId.ToString(), true);
                }
                else
                {
                    Call(number, -1, -1);
                }
            }
            else
            {
                // Without a number, VoIP goes off hook from idle or selects the off-hook party
                // while dialing or incoming. Telco goes off hook from idle or back on hook while
                // dialing.
                if (_generalDialerSettings.ActiveConnection?.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER)
                {
                    if (_boxManager.AppState == EAppDialerState.Idle)
                    {
                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyHookCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                    }
                    else if (_boxManager.AppState == EAppDialerState.Dialing || _boxManager.AppState == EAppDialerState.Incoming)
                    {
                        _boxManager.CustomUserUIaction = ECustomUserUIactions.CALL_BUTTON_ACTION;
                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _boxManager.OffHookLinePartyId.ToString(), true);
                    }
                }
                else
                {
                    if (_boxManager.AppState == EAppDialerState.Idle) // go off hook from idle
                    {
                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyHookCmd(1, EDialerPhoneType.Telco) + " " + "1", true);
                    }
                    else if (_boxManager.AppState == EAppDialerState.Dialing) // go back on hook
                    {
                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyHookCmd(1, EDialerPhoneType.Telco) + " " + "0", true);
                    }
                }
            }
        }

        private void ActiveThemeChangedEvt()
        {
        }

        /// <summary>
        /// Generate the automanaged contact list
        /// </summary>
        private void GenerateAutomanagedContactList()
        {
            try
            {
                // Only when automatic favorites are enabled and the result is non-empty are the
                // favorites replaced.
                List<ContactModel> newList = new List<ContactModel>();

                if (_generalDialerSettings != null && _generalDialerSettings.AutomaticalyManageFavorites)
                {
                    // The Favorites view is set to its main screen before its contents are
                    // regenerated.
                    _favoritesVM.NavigateTo(CurrentScreen.Favorites_Main);

                    // Filter out the outgoing calls
                    List<LogHistoryEntryModel> lstLogHistory = GetCallLogs().Where(x => x.CallHistoryType == ECallHistoryType.Outgoing).ToList();

                    // Only the last 100 outgoing entries in list order are counted, grouped by
                    // number. Example: 130 outgoing entries skip the first 30; a number appearing
                    // 12 times among the rest gets Count 12.
                    var keyAndCount = lstLogHistory.Skip(Math.Max(0, lstLogHistory.Count() - 100)).GroupBy(x => x.CallerPhoneNumber)
                        .Select(g => new { Key = g.Key, Count = g.Count() }).ToList().ToDictionary(k => k.Key, v => v.Count);
                    // Numbers are sorted by descending call count, so the most-called numbers come
                    // first; entries with equal counts keep their grouping order.
                    var freqCalls = keyAndCount.OrderByDescending(x => x.Value).ToList();

                    int iMaxFavorNum = 5;
                    // The setting caps the list at 5, 10, 15, 20 or 25 entries; any other value
                    // keeps the default of 5.
                    switch (_generalDialerSettings.KeepFreqCallsNumbers)//default value is 5
                    {
                        case EKeepFreqCallsNumbers.Five:
                            iMaxFavorNum = 5;
                            break;

                        case EKeepFreqCallsNumbers.Ten:
                            iMaxFavorNum = 10;
                            break;

                        case EKeepFreqCallsNumbers.Fifteen:
                            iMaxFavorNum = 15;
                            break;

                        case EKeepFreqCallsNumbers.Twenty:
                            iMaxFavorNum = 20;
                            break;

                        case EKeepFreqCallsNumbers.TwentyFive:
                            iMaxFavorNum = 25;
                            break;
                    }

                    // The counter starts at 1 and increases for every number examined, so at most
                    // iMaxFavorNum numbers are turned into contacts.
                    int iFavorNum = 1;
                    foreach (KeyValuePair<string, int> pair in freqCalls)
                    {
                        if (iFavorNum > iMaxFavorNum)
                            break;

                        // The first log entry with the number provides the contact ID used for the
                        // lookup.
                        int iCallLogIndex = lstLogHistory.FindIndex(x => x.CallerPhoneNumber == pair.Key);
                        if (iCallLogIndex >= 0)
                        {
                            LogHistoryEntryModel item = lstLogHistory[iCallLogIndex];

                            ContactModel contact = new ContactModel();
                            contact.IsAutomanagedFavorite = true;

                            // A known contact ID copies names and company from the phone book,
                            // described as "Known". An ID no longer in the phone book gives an
                            // "Unknown" entry named by its number. With an empty phone book, a
                            // known ID adds a contact with only IsAutomanagedFavorite set.
                            if (item.ContactId != -1)
                            {
                                if (GetPhoneBookContacts().Count > 0)
                                {
                                    if (GetPhoneBookContacts().FindIndex(x => x.Id == item.ContactId) >= 0)
                                    {
                                        ContactModel freqUsedContact = GetPhoneBookContacts().Single(x => x.Id == item.ContactId);

                                        contact.Name = freqUsedContact.Name;
                                        contact.LastName = freqUsedContact.LastName;
                                        contact.FirstName = freqUsedContact.FirstName;
                                        contact.MiddleName = freqUsedContact.MiddleName;
                                        contact.Company = freqUsedContact.Company;
                                        contact.CallFrequency = pair.Value;
                                        contact.PhoneNumber = item.CallerPhoneNumber;
                                        contact.Description = "Known";
                                    }
                                    else
                                    {
                                        contact.Name = item.CallerPhoneNumber;
                                        contact.PhoneNumber = item.CallerPhoneNumber;
                                        contact.CallFrequency = pair.Value;
                                        contact.Description = "Unknown";
                                    }
                                }
                            }
                            else // Checking here to know whether this contact is the one who were known /unknown because might not be in the phone book anymore
                            {
                                contact.Name = item.CallerPhoneNumber;
                                contact.PhoneNumber = item.CallerPhoneNumber;
                                contact.CallFrequency = pair.Value;
                                contact.Description = "Unknown";
                            }

                            newList.Add(contact);
                        }

                        iFavorNum++;
                    }

                    // An empty result leaves the current favorites in place instead of clearing
                    // them.
                    if (newList.Count > 0)
                    {
                        this.FavoritesVM.LoadFavorContactsData(newList);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
            }
        }

        private bool CanSwitchConnect(ConnectionModel targetConnection)
        {
            string strMessage = Properties.Resources.SwitchConnectionConfirm + targetConnection.ConnectionName;
            // Returns true only if the user answers Yes to a confirmation that names the target
            // connection.
            if (C1MessageBox.Show(strMessage, Properties.Resources.AppCaption, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                return true;
            }

            return false;
        }

        private void DateFormatChangedEvt()
        {
            // Both format handlers rebuild the format string from settings and apply it to every
            // log entry.
            UpdateDateFormat(GeneralUtils.GenerateDateFormat(_generalDialerSettings.DateFormat));
        }

        private void TimeFormatChangedEvt()
        {
            UpdateTimeFormat(GeneralUtils.GenerateTimeFormat(_generalDialerSettings.TimeFormat));
        }

        private void SettingVM_ExecuteExportContactRequestEvt()
        {
            this.PhoneBookVM.ExecuteExportContacts();
        }

        private void SettingVM_ExecuteImportContactRequestEvt()
        {
            // After import, the phone book is refreshed and favorites are regenerated, since newly
            // imported contacts can turn numbered favorites into named ones.
            this.PhoneBookVM.ExecuteImportContacts();
            this.PhoneBookVM.RefreshLayout();
            GenerateAutomanagedContactList();
        }

        private void SettingVM_BackToLastValidTabRequestEvt()
        {
            // Returns to the tab remembered by NavigateToSettingTab; with -1 nothing happens.
            if (_lastVisitedScreenIndex != -1)
            {
                NavigateToTab(_lastVisitedScreenIndex);
            }
        }

        /// <summary>
        /// Handler to execute the connect to device
        /// </summary>
        /// <param name="conn"></param>
        private void ExecuteConnect(ConnectionModel conn)
        {
            // DND is disabled for the whole attempt; UpdateCustomButtons enables it again once a
            // VoIP line reports its details.
            DNDEnable = false;

            if (conn != null)
            {
                if (_generalDialerSettings.ActiveConnection != null)
                {
                    // Switching to a different connection requires confirmation and marks the old
                    // one disconnected first. Choosing the same connection reconnects without
                    // asking.
                    if (_generalDialerSettings.ActiveConnection.Id != conn.Id)
                    {
                        if (CanSwitchConnect(conn))
                        {
                            _generalDialerSettings.ActiveConnection.IsConnected = false;
                            _generalDialerSettings.ActiveConnection = conn;
                            Connect();
                        }
                    }
                    else
                    {
                        Connect(); // If the user click the connect button again - try to reset the socket
                    }
                }
                else
                {
                    _generalDialerSettings.ActiveConnection = conn;
                    Connect();
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can execute connection shortcut] the specified input.
        /// </summary>
        private bool CanExecuteConnectionShortcut()
        {
            // The connection shortcut is blocked while forwarding setup is open or a call is
            // incoming or active.
            if (IsOnCallForwardingSetting || IsOnCallForwardingSettingProcess || _boxManager.AppState == EAppDialerState.Incoming || _boxManager.AppState == EAppDialerState.ActiveCall)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Connect to the connection is on connection VM
        /// </summary>
        private void Connect()
        {
            // Set telco call forwarding visibility for telco connection
            if (_generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.Telco)
            {
                // Forwarding is shown only for VoIP connections, set here before the connection
                // attempt begins.
                CanShowCallForwarding = false;
            }
            else
            {
                CanShowCallForwarding = true;
            }

            // Connect resets the visible state in this order: connection info shown, indicator
            // offline, not connected, normal forwarding icon, "Connecting" text, room number
            // cleared and active calls removed.
            CanShowConnectionInfo = true;

            if(_generalDialerSettings.ActiveConnection != null)
            {
                UpdateIndicator(_generalDialerSettings.ActiveConnection.PhoneType, false, ELineRegistryStatus.Unknown);
            }

            _generalDialerSettings.IsConnected = false;

            CallFwdSource = GeneralUtils.ConvertBitmap(Properties.Resources.Forward_64);

            RoomNameContent = Properties.Resources.Connecting;
            RoomNumberContent = "";

            if (ActiveCallVM != null && ActiveCallVM.CurrentActiveCalls != null)
            {
                // Rows from the previous connection are removed so the new connection starts with
                // an empty call list.
                ActiveCallVM.CurrentActiveCalls.Clear();
            }

            _boxManager.AddNewLine(5);

            // If the current connection is offline then we should bypass the socket connection and just navigate to the favorites tab
            if (_generalDialerSettings.ActiveConnection.ConnectionIP == OfflineIP)
            {
                // In offline mode the indicator goes online, both connected flags are set, the
                // room name shows the offline text, forwarding is shown and the Favorites tab
                // opens.
                UpdateIndicator(_generalDialerSettings.ActiveConnection.PhoneType, true, ELineRegistryStatus.Unknown);
                _generalDialerSettings.ActiveConnection.IsConnected = true;
                _generalDialerSettings.IsConnected = true;
                RoomNameContent = Properties.Resources.ConnectionOffline;
                CanShowCallForwarding = true;

                NavigateToTab((int)EScreens.Favorites);
            }

            // The connection's IsConnected follows the result of Socket_Connect; on failure the
            // room name and indicator also show the disconnected state.
            bool conn = _boxManager.Socket_Connect(_generalDialerSettings.ActiveConnection);

            if (conn == false)
            {
                RoomNameContent = Properties.Resources.NotConnected;
                UpdateIndicator(_generalDialerSettings.ActiveConnection.PhoneType, false, ELineRegistryStatus.Unknown);
                _generalDialerSettings.ActiveConnection.IsConnected = false;
            }
            else
            {
                _generalDialerSettings.ActiveConnection.IsConnected = true;
            }
        }

        /// <summary>
        /// Update the connection status indicator
        /// </summary>
        /// <param name="phoneType"></param> VoIP or Telco
        /// <param name="bOnline"></param> Online or not
        /// <param name="regStatus"></param> SIP registered status
        private void UpdateIndicator(EDialerPhoneType phoneType, bool bOnline, ELineRegistryStatus regStatus)
        {
            // VoIP online: Registered or SignalQualityOK give green, RegistrationFailed or
            // CommunicationError give red, and in both cases forwarding is shown. Unknown hides
            // forwarding without changing the icon. VoIP offline gives grey and hides forwarding.
            if (phoneType == EDialerPhoneType.VOIP_TYPE_DIALER)
            {
                if (bOnline)
                {
                    switch (regStatus)
                    {
                        case ELineRegistryStatus.NotRegistered:
                            // NotRegistered changes neither the icon nor the forwarding
                            // visibility.
                            break;

                        case ELineRegistryStatus.Registered:
                        case ELineRegistryStatus.SignalQualityOK:
                            CanShowCallForwarding = true;
                            ConnectionShortcut = GeneralUtils.ConvertBitmap(Properties.Resources.Connection_green_64);
                            break;

                        case ELineRegistryStatus.RegistrationFailed:
                        case ELineRegistryStatus.CommunicationError:
                            CanShowCallForwarding = true;
                            ConnectionShortcut = GeneralUtils.ConvertBitmap(Properties.Resources.Connection_red_64);


                            break;

                        case ELineRegistryStatus.Unknown:
                            CanShowCallForwarding = false;

                            break;
                    }
                }
                else
                {
                    ConnectionShortcut = GeneralUtils.ConvertBitmap(Properties.Resources.Connection_grey_64);

                    CanShowCallForwarding = false;
                }
            }
            else
            {
                // Telco has no registration state, so only online (orange) versus offline (grey)
                // matters.
                if (bOnline)
                {
                    ConnectionShortcut = GeneralUtils.ConvertBitmap(Properties.Resources.Connection_orange_64);
                }
                else
                {
                    ConnectionShortcut = GeneralUtils.ConvertBitmap(Properties.Resources.Connection_grey_64);
                }
            }
        }

        /// <summary>
        /// Refrest the favorite contacts
        /// </summary>
        private void ReInitFavoriteContacts()
        {
            // Refreshes the favorites layout when the Favorites tab is entered.
            _favoritesVM.RefreshLayout(); // In case user come from CF from Phone Book
        }

        /// <summary>
        /// Set the phone status to IDLE MODE
        /// </summary>
        private void SetPhoneToIdleMode()
        {
            // Idle mode is the only state method that also makes WPF re-query command
            // availability.
            IsOnIdleMode = true;
            IsOnActiveCall = false;
            IsOnCallForwardingSetting = false;

            //refresh the button state
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Set the phone status to Active Call
        /// </summary>
        private void SetPhoneToActiveCall()
        {
            // Active-call mode also ends forwarding setup mode.
            IsOnIdleMode = false;
            IsOnActiveCall = true;
            IsOnCallForwardingSetting = false;
        }

        /// <summary>
        /// Set the phone status to Call Forwarding Setting
        /// </summary>
        private void SetPhoneToCallForwardSetting()
        {
            // Forwarding setup still counts as idle; only IsOnCallForwardingSetting separates it
            // from plain idle mode.
            IsOnIdleMode = true;
            IsOnActiveCall = false;
            IsOnCallForwardingSetting = true;
        }

        /// <summary>
        /// Log BoxManager Info messages
        /// </summary>
        /// <param name="e"></param>
        private void LogBoxManagerInfo(BoxEventArgs e, EDialerPhoneType enType)
        {
            // Builds one debug block per message: app state, line ID, registered name and
            // comments, then the VoIP or Telco unknown-flags, then one line per line party, with
            // the call party added only when it is non-empty.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("******* Box Manager Info *********");
            strBuilder.Append("\r\n App State -- ");
            strBuilder.Append(e.AppState);
            strBuilder.Append("\r\n Line ID -- ");
            strBuilder.Append(e.LineInfo.ID);

            if (enType == EDialerPhoneType.VOIP_TYPE_DIALER)
            {
                strBuilder.Append("\r\n SIP Registry status -- ");
                strBuilder.Append(e.LineInfo.LineRegistryStatus);
            }
            strBuilder.Append("\r\n Number/Account -- ");
            strBuilder.Append(e.LineInfo.RegisteredName);
            strBuilder.Append("\r\n Comments -- ");
            strBuilder.Append(e.LineInfo.Comments);

            if (enType == EDialerPhoneType.VOIP_TYPE_DIALER)
            {
                strBuilder.Append("\r\n IsRegstatusUnknow -- ");
                strBuilder.Append(e.LineInfo.IsRegststusUnknown);

                strBuilder.Append("\r\n IsRegnameUnknow -- ");
                strBuilder.Append(e.LineInfo.IsRegnameUnknown);

                strBuilder.Append("\r\n IsActivePartiesUnknow -- ");
                strBuilder.Append(e.LineInfo.IsActivePartiesUnknown);

                strBuilder.Append("\r\n IsCallForwardingStatusUnknow -- ");
                strBuilder.Append(e.LineInfo.IsCallForwardStatusUnknown);

                strBuilder.Append("\r\n CallForwardingNumber -- ");
                strBuilder.Append(e.LineInfo.CallForwardingNumber);

                strBuilder.Append("\r\n CallForwardingtype -- ");
                strBuilder.Append(e.LineInfo.CallForwardingType);

                strBuilder.Append("\r\n CallForwardingNotification -- ");
                strBuilder.Append(e.CallFrwrdNotification);
            }
            else
            {
                strBuilder.Append("\r\n IsHookStatusUnknown -- ");
                strBuilder.Append(e.LineInfo.IsHookStatusUnknown);

                strBuilder.Append("\r\n IsHookDurationUnknown -- ");
                strBuilder.Append(e.LineInfo.IsHookDurationUnknown);

                strBuilder.Append("\r\n IsDirectionUnknown -- ");
                strBuilder.Append(e.LineInfo.IsDirectionUnknown);

                strBuilder.Append("\r\n IsDigitsDialedSinceOffHookUnknown -- ");
                strBuilder.Append(e.LineInfo.IsDigitsDialedSinceOffHookUnknown);

                strBuilder.Append("\r\n IsCallerIDUnknown -- ");
                strBuilder.Append(e.LineInfo.IsCallerIDUnknown);

            }
            strBuilder.Append("\r\n");
            for (int i = 0, iCount = e.LineInfo.LstLineParties.Count; i < iCount; i++)
            {
                strBuilder.Append("\r\n LineParty ID -- ");
                strBuilder.Append(e.LineInfo.LstLineParties[i].ID);
                strBuilder.Append("  State -- ");
                strBuilder.Append(e.LineInfo.LstLineParties[i].LinePartyState);
                string remoteCallParty = e.LineInfo.LstLineParties[i].CallParty;
                if (!string.IsNullOrEmpty(remoteCallParty))
                {
                    strBuilder.Append("  CallParty -- ");
                    strBuilder.Append(remoteCallParty);
                }
            }
            strBuilder.Append("\r\n");

            _logger.LogIt(C1Logger.ELogLevels.Debug, strBuilder.ToString());
            _logger.LogIt(C1Logger.ELogLevels.Debug, "**********************************");
        }

        /// <summary>
        /// Command to excecute the call forward setting command
        /// </summary>
        private void ExecuteCallForwardingSettingCommand()
        {
            // Opening is ignored while a setup is already in progress. CallForwardingVM receives
            // the current settings before the phone switches to forwarding mode.
            if (!IsOnCallForwardingSettingProcess)
            {
                IsOnCallForwardingSettingProcess = true;
                this.CallForwardingVM.UpdateData(_generalDialerSettings);
                SetPhoneToCallForwardSetting();
            }
        }

        /// <summary>
        /// Determine the CF is currently on call forwarding setting process or not
        /// </summary>
        private bool CanExecuteCF()
        {
            // Forwarding setup can be opened only when no setup is open, no call is incoming or
            // active, and the line is not Telco.
            return (!IsOnCallForwardingSettingProcess) &&
                   (!IsOnCallForwardingSettingProcess) &&
                   (_boxManager.AppState != EAppDialerState.Incoming) &&
                   (_boxManager.AppState != EAppDialerState.ActiveCall) &&
                   (!IsOnTelcoConnection);
        }

        private void UpdateCallForwardingView(ECallForwardingType cfwType, string sCallforwardingNumber)
        {
            try
            {
                ContactModel contact = null;
                int index = 0;

                // All, OnBusy and OnNoReply select index 0, 1 and 2 in CallForwardingVM, store the
                // number and type in settings, and turn on the blink flag. OnBusy and OnNoReply
                // also set the enabled icon at once, while All does not set CallFwdSource. None
                // resets icon, blink and room number.
                switch (cfwType)
                {
                    case ECallForwardingType.None:
                        CallFwdSource = GeneralUtils.ConvertBitmap(Properties.Resources.Forward_64);
                        _generalDialerSettings.SwitchCallForwardingTitle = false;
                        RoomNumberContent = _generalDialerSettings.RoomNumber;

                        //  Update the CF view
                        this.CallForwardingVM.ActivateForwardCalls = false;
                        this.CallForwardingVM.UpdateEnable = true;
                        this.CallForwardingVM.CFActivateEnable = true;
                        break;

                    case ECallForwardingType.All:
                        // The target shows as "name number" when the number belongs to a phone
                        // book contact, and as the bare number otherwise.
                        if (this.PhoneBookVM.FindContactInPhoneBookByNumber(sCallforwardingNumber, out contact, out index))
                        {
                            this.CallForwardingVM.ForwardCallToContent = contact.Name + " " + sCallforwardingNumber;
                        }
                        else
                        {
                            this.CallForwardingVM.ForwardCallToContent = sCallforwardingNumber;
                        }

                        this.CallForwardingVM.SelectedForwardingTypeIndex = 0;

                        //  Update the CF view
                        this.CallForwardingVM.UpdateEnable = true;
                        this.CallForwardingVM.CFActivateEnable = true;
                        this.CallForwardingVM.ActivateForwardCalls = true;

                        _generalDialerSettings.CallForwrdNumbr = sCallforwardingNumber;
                        _generalDialerSettings.SwitchCallForwardingTitle = true;
                        _generalDialerSettings.EnCallForwardingType = ECallForwardingType.All;
                        break;

                    case ECallForwardingType.OnBusy:
                        if (this.PhoneBookVM.FindContactInPhoneBookByNumber(sCallforwardingNumber, out contact, out index))
                        {
                            this.CallForwardingVM.ForwardCallToContent = contact.Name + " " + sCallforwardingNumber;
                        }
                        else
                        {
                            this.CallForwardingVM.ForwardCallToContent = sCallforwardingNumber;
                        }

                        this.CallForwardingVM.SelectedForwardingTypeIndex = 1;

                        //  Update the CF view
                        this.CallForwardingVM.UpdateEnable = true;
                        this.CallForwardingVM.CFActivateEnable = true;
                        this.CallForwardingVM.ActivateForwardCalls = true;

                        CallFwdSource = GeneralUtils.ConvertBitmap(Properties.Resources.Forward_enabled_64);
                        _generalDialerSettings.CallForwrdNumbr = sCallforwardingNumber;
                        _generalDialerSettings.SwitchCallForwardingTitle = true;
                        _generalDialerSettings.EnCallForwardingType = ECallForwardingType.OnBusy;
                        break;

                    case ECallForwardingType.OnNoReply:
                        if (this.PhoneBookVM.FindContactInPhoneBookByNumber(sCallforwardingNumber, out contact, out index))
                        {
                            this.CallForwardingVM.ForwardCallToContent = contact.Name + " " + sCallforwardingNumber;
                        }
                        else
                        {
                            this.CallForwardingVM.ForwardCallToContent = sCallforwardingNumber;
                        }

                        this.CallForwardingVM.SelectedForwardingTypeIndex = 2;

                        //  Update the CF view
                        this.CallForwardingVM.UpdateEnable = true;
                        this.CallForwardingVM.CFActivateEnable = true;
                        this.CallForwardingVM.ActivateForwardCalls = true;

                        CallFwdSource = GeneralUtils.ConvertBitmap(Properties.Resources.Forward_enabled_64);
                        _generalDialerSettings.CallForwrdNumbr = sCallforwardingNumber;
                        _generalDialerSettings.SwitchCallForwardingTitle = true;
                        _generalDialerSettings.EnCallForwardingType = ECallForwardingType.OnNoReply;
                        break;
                }
            }
            catch (Exception ex)
            {
                _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
            }
        }

        /// <summary>
        ///  Control the enable/disable of all the tabs
        /// </summary>
        private void ActiveAllTab()
        {
            // Enables all five tabs. Every path that ends contact selection or returns to idle
            // calls this to undo the tab locks.
            IsFavorTabEnable = true;
            IsDialerTabEnable = true;
            IsPhoneBookTabEnable = true;
            IsLogTabEnable = true;
            IsSettingTabEnable = true;
        }

        /// <summary>
        /// Load the data from XML
        /// </summary>
        /// <param name="phoneBookContacts"></param>
        /// <param name="favoriteContacts"></param>
        /// <param name="connections"></param>
        /// <param name="logHistoryEntries"></param>
        /// <param name="generalDialerSettings"></param>
        private void LoadXMLFile(out List<ContactModel> phoneBookContacts,
                          out List<ContactModel> favoriteContacts,
                          out List<ConnectionModel> connections,
                          out List<LogHistoryEntryModel> logHistoryEntries,
                          out GeneralDialerSettings generalDialerSettings)
        {
            // Load all XML file - Contact, Connection, CallHistory and DailerSetting
            string defaultDir = GeneralUtils.GetDefaultDirectory();
            // All four files are read from the one default directory; every later step of start-up
            // depends on the settings file assigning generalDialerSettings.
            XMLHandler.LoadContactList(Path.Combine(defaultDir, "Contacts.xml"), out phoneBookContacts, out favoriteContacts);
            XMLHandler.LoadConnectionsList(Path.Combine(defaultDir, "Connections.xml"), out connections);
            XMLHandler.LoadCallHistory(Path.Combine(defaultDir, "CallHistory.xml"), out logHistoryEntries);
            XMLHandler.LoadDialerSettings(Path.Combine(defaultDir, "DialerSettings.xml"), out generalDialerSettings);

            // InstalledVersion is filled in from the running assembly's version after the settings
            // file is read.
            generalDialerSettings.InstalledVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            ApplyTheme(Properties.Settings.Default.ActiveTheme);
        }

        /// <summary>
        /// Update the window location for the Volume Control Popup
        /// </summary>
        public void MainWindowLocationChanged()
        {
            // Reading the property creates the popup view model if it does not exist yet, then
            // passes the window move on to it.
            this.VolumeControlPopupVM.MainWindowLocationChanged();
        }

        #region working with line party update
        /// <summary>
        /// Update the Line Party for VoIP connection
        /// </summary>
        /// <param name="iId"></param>
        /// <param name="state"></param>
        /// <param name="sRemoteCallParty"></param>
        /// <param name="iActiveCallShift"></param>
        /// <param name="iHoldCallShift"></param>
        /// <param name="iDigit"></param>
        /// <param name="isRedialed"></param>
        public void UpdateLinePartyById(int iId, ELinePartyState state, string sRemoteCallParty, int iActiveCallShift, int iHoldCallShift, long iDigit, bool isRedialed)
        {
            // isNeedAdd becomes true when a row with this ID exists; despite the name, true means
            // update rather than add.
            bool isNeedAdd = false;

            // Iterates a copy so that RemoveActiveCallFromList can change the collection during
            // the loop.
            List<ActiveCallModel> lstActiveCalls = ActiveCallVM.CurrentActiveCalls.ToList();
            foreach (ActiveCallModel item in lstActiveCalls)
            {
                if (iId == item.ID)
                {
                    isNeedAdd = true;
                    // Update this flag because the the line party has been updated from active call to call log screen
                    if (IsLinePartyIdleState(state))
                    {
                        // A matching row that turns idle is logged (unless it was a redial), the
                        // log formats are reapplied, the row is removed, and the method returns.
                        if (!isRedialed) // Issue Redial option under Logs tab should not be added to Logs
                        {
                            LogsVM.GenerateCallLogByActiveCall(item);

                            // Update Date & Time format on the call log view in case user changes the format on Setting screen last time
                            UpdateDateFormat(GeneralUtils.GenerateDateFormat(_generalDialerSettings.DateFormat));
                            UpdateTimeFormat(GeneralUtils.GenerateTimeFormat(_generalDialerSettings.TimeFormat));
                        }
                        ActiveCallVM.RemoveActiveCallFromList(item);
                        return;
                    }
                    else //----  update the state
                    {
                        // Any update to an existing row clears all outbound and call-log fields,
                        // so they apply only to the call that was just placed.
                        _generalDialerSettings.OutboundPhone = string.Empty;
                        _generalDialerSettings.OutboundContactId = -1;
                        _generalDialerSettings.OutboundContactParentId = -1;
                        _generalDialerSettings.CallLogDisplayName = string.Empty;
                        _generalDialerSettings.CallLogNumber = string.Empty;

                        //This is an outbound call - set the call stamp 
                        if (state == ELinePartyState.OutboundCallAddressOutputted)
                        {
                            // Time stamp of dialing out, recorded when the state reaches
                            // OutboundCallAddressOutputted.
                            item.EnCallHistoryType = ECallHistoryType.Outgoing;
                            item.CallInitiationTimeStamp = DateTime.Now;
                        }

                        //The callee now answered the call.
                        if (state == ELinePartyState.CALLING)
                        {
                            // An answered incoming call is logged as a normal call
                            if (item.EnCallHistoryType == ECallHistoryType.Incoming)
                            {
                                item.EnCallHistoryType = ECallHistoryType.Normal;
                            }
                            // The call-duration start is reset each time the CALLING state is
                            // reported, and the hold timer is removed.
                            item.CallStartTime = DateTime.Now; //set start call time for the duration
                            item.RemoveCallHoldTimer();
                        }
                        else if (state == ELinePartyState.CalledAndCallingParty || state == ELinePartyState.LINEPARTYSTATE_ONHOLD || state == ELinePartyState.HeldCalledCallingParty || state == ELinePartyState.HeldCallingParty)
                        {
                            //very much depends on the onhold state -- if ECO mode, it will idle, otherwise it will quickly change back to other held state
                            item.AddCallHoldTimer(_generalDialerSettings.Theme);
                        }

                        // CallingAndCalledParty marks the row outgoing and restarts its duration.
                        if (state == ELinePartyState.CallingAndCalledParty)
                        {
                            item.EnCallHistoryType = ECallHistoryType.Outgoing;
                            item.CallStartTime = DateTime.Now; //set start call time for the duration
                        }

                        // These connected states clear any hold timer left from an earlier held
                        // state.
                        if (state == ELinePartyState.ActiveCallingParty || state == ELinePartyState.LINEPARTYSTATE_CONFERENCED || state == ELinePartyState.CallingAndCalledParty)
                        {
                            item.RemoveCallHoldTimer();
                        }

                        // Caller lookup is retried on every update until the number matches a
                        // phone book contact. Unmatched rows keep parsed names and stay
                        // unidentified.
                        if (item.IsCallerIdentified == false)
                        {
                            ContactModel contact = null;
                            int iPhoneSelectedIndex = 0;
                            
                            if (this.PhoneBookVM.FindContactInPhoneBookByNumber(sRemoteCallParty, out contact, out iPhoneSelectedIndex))
                            {
                                item.CallName = contact.Name;
                                item.CallPhone = contact.LstPhoneEntries[iPhoneSelectedIndex].PhoneNumber;
                                item.CallPhoneType = EnumDescription.GetDescription(contact.LstPhoneEntries[iPhoneSelectedIndex].PhoneType);
                                item.ContactId = contact.Id;
                                item.IsCallerIdentified = true;
                                item.CompanyName = contact.Company;
                            }
                            else
                            {
                                item.CallName = this.PhoneBookVM.GetCallerDisplayNameFromCallParty(sRemoteCallParty);
                                item.CallPhone = this.PhoneBookVM.GetCallerNumberFromCallParty(sRemoteCallParty);
                                item.CallPhoneType = ""; // We can not identify the phone type in this case
                                item.ContactId = -1;
                                item.CompanyName = "";
                                item.IsCallerIdentified = false;
                            }
                        }

                        item.LinePartyState = state;
                    }
                }
            }

            // A new ID becomes a row only if its state is not idle, so an idle report for an
            // unknown ID changes nothing.
            if (!isNeedAdd && !IsLinePartyIdleState(state)) // Add new line
            {
                ActiveCallModel item;
                CreateNewActiveCallByNumber(sRemoteCallParty, iId, state, out item);
                ActiveCallVM.AddActiveCallToList(item);

                // Connected, held, conferenced or transfer states on a new row set the reported
                // active shift, start the duration now and mark it outgoing.
                if (state == ELinePartyState.CALLING ||
                    state == ELinePartyState.CalledAndCallingParty ||
                    state == ELinePartyState.ActiveCallingParty ||
                    state == ELinePartyState.HeldCallingParty ||
                    state == ELinePartyState.HeldCalledCallingParty ||
                    state == ELinePartyState.LINEPARTYSTATE_CONFERENCED ||
                    state == ELinePartyState.CallingAndCalledParty ||
                    state == ELinePartyState.LINEPARTYSTATE_ONHOLD ||
                    state == ELinePartyState.LINEPARTYSTATE_TRANSFER)
                {
                    item.ActiveCallShift = iActiveCallShift;
                    item.CallStartTime = DateTime.Now;
                    item.EnCallHistoryType = ECallHistoryType.Outgoing;
                    item.RemoveCallHoldTimer();
                }

                // Held states on a new row record the hold shift and start the hold timer.
                if (state == ELinePartyState.CalledAndCallingParty || state == ELinePartyState.LINEPARTYSTATE_ONHOLD || state == ELinePartyState.HeldCalledCallingParty || state == ELinePartyState.HeldCallingParty)
                {
                    item.HoldCallShift = iHoldCallShift;
                    item.AddCallHoldTimer(_generalDialerSettings.Theme);
                }

                // An incoming row is stamped with its arrival time.
                if (state == ELinePartyState.INCOMMING_CALL)
                {
                    item.EnCallHistoryType = ECallHistoryType.Incoming;
                    item.CallInitiationTimeStamp = DateTime.Now;
                }

                // Dialing states mark a new row outgoing; only OutboundCallAddressOutputted also
                // stamps the initiation time.
                if (state == ELinePartyState.OutboundCallAddressOutputted || state == ELinePartyState.DIALING_IN_PROGRESS)
                {
                    item.EnCallHistoryType = ECallHistoryType.Outgoing;
                }

                if (state == ELinePartyState.OutboundCallAddressOutputted)
                {
                    item.CallInitiationTimeStamp = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Update the Line Party for Telco connection
        /// </summary>
        /// <param name="lnParty"></param>
        public void UpdateTelcoLineParty(LinePartyModel lnParty)
        {
            try
            {
                // Telco carries at most one call, always at index 0. With no row yet, a non-idle
                // state creates it with line-party ID 0.
                if (ActiveCallVM.CurrentActiveCalls.Count == 0)
                {
                    if (!IsLinePartyIdleState(lnParty.LinePartyState))
                    {
                        ActiveCallModel item;
                        CreateNewActiveCallByNumber(lnParty.CallParty, 0, lnParty.LinePartyState, out item);
                        ActiveCallVM.AddActiveCallToList(item);

                        //connected - set the initial forward-looking shift duration and call start timestamp
                        if (lnParty.LinePartyState == ELinePartyState.CALLING)
                        {
                            // On CALLING the active shift comes from the reported duration and the
                            // start time is now.
                            item.ActiveCallShift = lnParty.LinePartyActiveDuration;
                            item.CallStartTime = DateTime.Now;
                        }

                        //outbound ramping - this may be any number
                        if ((lnParty.LinePartyState == ELinePartyState.DIALING_IN_PROGRESS) &&
                            !string.IsNullOrEmpty(lnParty.CallParty))
                        {
                            // While dialing, the shift is taken only once a call party number has
                            // been reported.
                            item.ActiveCallShift = lnParty.LinePartyActiveDuration;
                        }

                        // Inbound call
                        if ((lnParty.LinePartyState == ELinePartyState.INCOMMING_CALL))
                        {
                            item.EnCallHistoryType = ECallHistoryType.Incoming;
                            item.CallInitiationTimeStamp = DateTime.Now;
                        }
                        else
                        {
                            // Line party digit (0, 0) from BoxManager decides the history type; 1
                            // gives Normal and any other value gives Outgoing.
                            long val = _boxManager.GetLinePartyDigit(0, 0);
                            if (val == 1) // HOOK OFF
                            {
                                item.EnCallHistoryType = ECallHistoryType.Normal; //#1 <<update>>
                            }
                            else // HOOK ON
                            {
                                item.EnCallHistoryType = ECallHistoryType.Outgoing;
                            }

                            //the outbound ramp code get number
                            if ((lnParty.LinePartyState != ELinePartyState.DIALING_IN_PROGRESS) &&
                                (lnParty.LinePartyState != ELinePartyState.AwaitingCallAddress))
                            {
                                // Outside the dialing and awaiting-address states, the new row
                                // counts as identified.
                                ActiveCallVM.CurrentActiveCalls[0].IsCallerIdentified = true;
                            }
                        }
                    }
                }
                else
                {
                    if (IsLinePartyIdleState(lnParty.LinePartyState))
                    {
                        // An idle state logs the row (unless redialed), removes it and resets
                        // BoxManager's line-party state to NO_ACTIVE_CALL before returning, so no
                        // refresh follows.
                        if (!lnParty.IsRedialed) // Issue Redial option under Logs tab should not be added to Logs
                        {
                            LogsVM.GenerateCallLogByActiveCall(ActiveCallVM.CurrentActiveCalls.First());

                            // Update Date & Time format on the call log view in case user changes the format on Setting screen last time
                            UpdateDateFormat(GeneralUtils.GenerateDateFormat(_generalDialerSettings.DateFormat));
                            UpdateTimeFormat(GeneralUtils.GenerateTimeFormat(_generalDialerSettings.TimeFormat));
                        }

                        ActiveCallVM.RemoveActiveCallFromList(ActiveCallVM.CurrentActiveCalls.First());
                        _boxManager.SetLinePartyState(0, 0, ELinePartyState.NO_ACTIVE_CALL); // Added to fix the bug for the telco end call from EX - not from Dialer

                        return;
                    }
                    else if (lnParty.LinePartyState == ELinePartyState.CALLING)
                    {
                        // An answered incoming call is logged as a normal call
                        if (ActiveCallVM.CurrentActiveCalls[0].EnCallHistoryType == ECallHistoryType.Incoming)
                        {
                            // An answered incoming call is logged as Normal, and its duration
                            // starts now.
                            ActiveCallVM.CurrentActiveCalls[0].EnCallHistoryType = ECallHistoryType.Normal;
                        }

                        ActiveCallVM.CurrentActiveCalls[0].CallStartTime = DateTime.Now; //set start call time for the duration
                    }

                    // Lookup runs only for unidentified rows outside dialing; both outcomes mark
                    // the row identified, so the lookup happens only once per call.
                    if (ActiveCallVM.CurrentActiveCalls[0].IsCallerIdentified == false && lnParty.LinePartyState != ELinePartyState.DIALING_IN_PROGRESS)
                    {
                        //let's take the remote callparty information and see if it exists in phonebook contact
                        ContactModel contact = null;
                        int iPhoneSelectedIndex = 0;

                        if (this.PhoneBookVM.FindContactInPhoneBookByNumber(lnParty.CallParty, out contact, out iPhoneSelectedIndex))
                        {
                            ActiveCallVM.CurrentActiveCalls[0].CallName = contact.Name;
                            ActiveCallVM.CurrentActiveCalls[0].CallPhone = contact.LstPhoneEntries[iPhoneSelectedIndex].PhoneNumber;
                            ActiveCallVM.CurrentActiveCalls[0].CallPhoneType = EnumDescription.GetDescription(contact.LstPhoneEntries[iPhoneSelectedIndex].PhoneType);
                            ActiveCallVM.CurrentActiveCalls[0].ContactId = contact.Id;
                            ActiveCallVM.CurrentActiveCalls[0].IsCallerIdentified = true;
                            ActiveCallVM.CurrentActiveCalls[0].CompanyName = contact.Company;
                        }
                        else
                        {
                            ActiveCallVM.CurrentActiveCalls[0].CallName = this.PhoneBookVM.GetCallerDisplayNameFromCallParty(lnParty.CallParty);
                            ActiveCallVM.CurrentActiveCalls[0].CallPhone = this.PhoneBookVM.GetCallerNumberFromCallParty(lnParty.CallParty);
                            ActiveCallVM.CurrentActiveCalls[0].CompanyName = "";
                            ActiveCallVM.CurrentActiveCalls[0].CallPhoneType = ""; // We can not identify the phone type in this case
                            ActiveCallVM.CurrentActiveCalls[0].IsCallerIdentified = true;
                        }
                    }
                }

                // Any remaining row takes the reported state, and the Telco screen is refreshed.
                if (ActiveCallVM.CurrentActiveCalls.Count > 0)
                {
                    ActiveCallVM.CurrentActiveCalls[0].LinePartyState = lnParty.LinePartyState;
                    ActiveCallVM.RefreshTelcoScreen();
                }
            }
            catch (Exception ex)
            {
                _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Handler to setup the dialer/execute the dialer - from ChannelVM
        /// </summary>
        public void SetupDialerExecuteFromChannelVM(EDialerPhoneType phoneType, EDialerConnectionMethod connectionMethod, string ipAddress, bool isEPN, string label, string username, string password)
        {
            try
            {
                // Updates or creates the single entry named by ConName, makes it active, reloads
                // the list into SettingVM, applies the home screen, connects and saves. Errors at
                // any step are logged and the rest is skipped.
                List<ConnectionModel> connectionList = this.SettingVM.GetConnections();

                if (connectionList.Count() > 0)
                {
                    if (connectionList.Any(x => x.ConnectionName.Equals(ConName))) // Check the old connection exists already or not
                    {
                        foreach (var item in connectionList)
                        {
                            // Every entry with that name is overwritten; if several exist, the
                            // last one becomes active. The label goes to the EPN field or the
                            // plain field depending on isEPN.
                            if (item.ConnectionName.Equals(ConName))
                            {
                                item.ConnectionIP = ipAddress;
                                item.ConnectionMethod = connectionMethod;
                                item.PhoneType = phoneType;
                                item.IsEPN = isEPN;
                                if (isEPN)
                                {
                                    item.Telco_VoIP_EPN_Label = label;
                                }
                                else
                                {
                                    item.Telco_VoIP_Label = label;
                                }
                                item.DeviceUserName = username;
                                item.DevicePassword = password;

                                _generalDialerSettings.ActiveConnection = item;
                            }
                        }
                    }
                    else
                    {
                        // A new entry takes the next connection ID, and the post-increment
                        // reserves it.
                        _handlerCmdArgs.InitializeConnectionObject(_generalDialerSettings.NextConnectionID++);
                        _handlerCmdArgs.ConnectionObj.ConnectionName = ConName;
                        _handlerCmdArgs.ConnectionObj.ConnectionIP = ipAddress;
                        _handlerCmdArgs.ConnectionObj.ConnectionMethod = connectionMethod;
                        _handlerCmdArgs.ConnectionObj.PhoneType = phoneType;
                        _handlerCmdArgs.ConnectionObj.IsEPN = isEPN;
                        if (isEPN)
                        {
                            _handlerCmdArgs.ConnectionObj.Telco_VoIP_EPN_Label = label;
                        }
                        else
                        {
                            _handlerCmdArgs.ConnectionObj.Telco_VoIP_Label = label;
                        }
                        _handlerCmdArgs.ConnectionObj.DeviceUserName = username;
                        _handlerCmdArgs.ConnectionObj.DevicePassword = password;

                        _generalDialerSettings.ActiveConnection = _handlerCmdArgs.ConnectionObj;

                        connectionList.Add(_handlerCmdArgs.ConnectionObj);
                    }
                }
                else
                {
                    _handlerCmdArgs.InitializeConnectionObject(_generalDialerSettings.NextConnectionID++);
                    _handlerCmdArgs.ConnectionObj.ConnectionName = ConName;
                    _handlerCmdArgs.ConnectionObj.ConnectionIP = ipAddress;
                    _handlerCmdArgs.ConnectionObj.ConnectionMethod = connectionMethod;
                    _handlerCmdArgs.ConnectionObj.PhoneType = phoneType;
                    _handlerCmdArgs.ConnectionObj.IsEPN = isEPN;
                    if (isEPN)
                    {
                        _handlerCmdArgs.ConnectionObj.Telco_VoIP_EPN_Label = label;
                    }
                    else
                    {
                        _handlerCmdArgs.ConnectionObj.Telco_VoIP_Label = label;
                    }
                    _handlerCmdArgs.ConnectionObj.DeviceUserName = username;
                    _handlerCmdArgs.ConnectionObj.DevicePassword = password;

                    _generalDialerSettings.ActiveConnection = _handlerCmdArgs.ConnectionObj;
                    connectionList.Add(_handlerCmdArgs.ConnectionObj);
                }

                // Update the connection to the setting VM
                this.SettingVM.LoadConnectionsData(connectionList);

                // Connect uses ActiveConnection, which each branch above has just assigned.
                SetDefaultHomeScreen();
                Connect();

                // Saved after connecting, so the file also contains the IsConnected value Connect
                // set.
                GeneralUtils.SaveConnectionsXML(GeneralUtils.GetDefaultDirectory(), connectionList);
            }
            catch (Exception ex)
            {
                _logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
            }
        }
        
        public bool SecurityPasswordProtectionValidation()
        {
            // With protection off, the check passes at once. Otherwise it passes only when the
            // password dialog returns true; a null result counts as false through
            // GetValueOrDefault.
            if (_generalDialerSettings.UsePasswordProtectSetting)
            {
                SecurityPasswordProtectionDlg dlg = new SecurityPasswordProtectionDlg(_generalDialerSettings.SecurityPassword);
                dlg.Owner = Application.Current.MainWindow;
                if (dlg.ShowDialog().GetValueOrDefault())
                {
                    return true;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the format to every log entry in LogsVM, whatever its current format.
        /// </summary>
        public void UpdateDateFormat(string dayFormat)
        {
            foreach (LogHistoryEntryModel log in LogsVM.LogCollection)
            {
                log.UpdateDateFormat(dayFormat);
            }
        }

        public void UpdateTimeFormat(string timeFormat)
        {
            foreach (LogHistoryEntryModel log in LogsVM.LogCollection)
            {
                log.UpdateTimeFormat(timeFormat);
            }
        }

        /// <summary>
        /// Common handler to handle event ButtonPressReleaseStateChanged which is fired both from common button and active call button
        /// </summary>
        /// <param name="btnName"></param>
        /// <param name="state"></param>
        public void ButtonPressReleaseStateChangedEvt(string btnName, ButtonState state)
        {
            // Keypad names map to one digit each; volume and custom buttons send their own
            // commands. A digit is sent only during Dialing, Incoming or ActiveCall with an active
            // connection, as a pressed or released command.
            string sDigit = "";

            switch (btnName)
            {
                case "btnNumber1":
                    sDigit = "1";
                    break;

                case "btnNumber2":
                    sDigit = "2";
                    break;

                case "btnNumber3":
                    sDigit = "3";
                    break;

                case "btnNumber4":
                    sDigit = "4";
                    break;

                case "btnNumber5":
                    sDigit = "5";
                    break;

                case "btnNumber6":
                    sDigit = "6";
                    break;

                case "btnNumber7":
                    sDigit = "7";
                    break;

                case "btnNumber8":
                    sDigit = "8";
                    break;

                case "btnNumber9":
                    sDigit = "9";
                    break;

                case "btnNumber0":
                    sDigit = "0";
                    break;

                case "btnNumberSharp":
                    sDigit = "#";
                    break;

                case "btnNumberAsterics":
                    sDigit = "*";
                    break;

                case "btnVolumeUp":
                    {
                        ConnectionModel active = _generalDialerSettings.ActiveConnection;
                        if (active != null)
                        {
                            // A speaker group counts as usable when its name is not exactly the
                            // empty string, so a null name also takes this branch.
                            if (active.UseSpeakerGroup && (active.SpearkerGroupName != string.Empty))
                            {
                                if (state == ButtonState.OnPress)
                                {
                                    // Press ramps to the maximum at a step of one fifth of the
                                    // range; release sends the same target with step 0. Example:
                                    // minimum -10 and maximum 10 give step 4.
                                    _boxManager.Socket_SendMessage(string.Format("RAMP {0} {1} {2}", active.SpearkerGroupName, _boxManager.VolumeMaxValue, Math.Abs(_boxManager.VolumeMaxValue - _boxManager.VolumeMinValue) / 5.0), true);
                                }
                                else
                                {
                                    _boxManager.Socket_SendMessage(string.Format("RAMP {0} {1} {2}", active.SpearkerGroupName, _boxManager.VolumeMaxValue, 0), true);
                                }
                            }
                            else
                            {
                                // Without a speaker group, volume up sends entry 0's press or
                                // release string, and volume down uses entry 1; empty strings send
                                // nothing.
                                if (state == ButtonState.OnPress)
                                {
                                    if (!string.IsNullOrEmpty(active.LstVolumeControlCommands[0].VolumeCommandPress))
                                    {
                                        _boxManager.Socket_SendMessage(active.LstVolumeControlCommands[0].VolumeCommandPress, false);
                                    }
                                }
                                else // Release
                                {
                                    if (!string.IsNullOrEmpty(active.LstVolumeControlCommands[0].VolumeCommandRelease))
                                    {
                                        _boxManager.Socket_SendMessage(active.LstVolumeControlCommands[0].VolumeCommandRelease, false);
                                    }
                                }
                            }
                        }
                    }
                    break;

                case "btnVolumeDown":
                    {
                        ConnectionModel active = _generalDialerSettings.ActiveConnection;
                        if (active != null)
                        {
                            if (active.UseSpeakerGroup && (active.SpearkerGroupName != string.Empty))
                            {
                                if (state == ButtonState.OnPress)
                                {
                                    // Volume down ramps to the minimum with the same step rule and
                                    // releases with step 0.
                                    _boxManager.Socket_SendMessage(string.Format("RAMP {0} {1} {2}", active.SpearkerGroupName, _boxManager.VolumeMinValue, Math.Abs(_boxManager.VolumeMaxValue - _boxManager.VolumeMinValue) / 5.0), true);
                                }
                                else
                                {
                                    _boxManager.Socket_SendMessage(string.Format("RAMP {0} {1} {2}", active.SpearkerGroupName, _boxManager.VolumeMinValue, 0), true);
                                }
                            }
                            else
                            {
                                if (state == ButtonState.OnPress)
                                {
                                    if (!string.IsNullOrEmpty(active.LstVolumeControlCommands[1].VolumeCommandPress))
                                    {
                                        _boxManager.Socket_SendMessage(active.LstVolumeControlCommands[1].VolumeCommandPress, false);
                                    }
                                }
                                else // Release
                                {
                                    if (!string.IsNullOrEmpty(active.LstVolumeControlCommands[1].VolumeCommandRelease))
                                    {
                                        _boxManager.Socket_SendMessage(active.LstVolumeControlCommands[1].VolumeCommandRelease, false);
                                    }
                                }
                            }
                        }
                    }
                    break;

                case "cusButton1":
                    {
                        ConnectionModel active = _generalDialerSettings.ActiveConnection;
                        // Custom buttons 1 to 5 use LstCustomCommands entries 0 to 4 and send a
                        // non-empty press or release string only when the entry is enabled.
                        CustomDialerCommand newCommand = active.LstCustomCommands[0];
                        if (newCommand.IsEnabled)
                        {
                            if (state == ButtonState.OnPress)
                            {
                                if (!string.IsNullOrEmpty(newCommand.CustomPressCommand))
                                {
                                    _boxManager.Socket_SendMessage(newCommand.CustomPressCommand, false);
                                }
                            }
                            else // Release
                            {
                                if (!string.IsNullOrEmpty(newCommand.CustomReleaseCommand))
                                {
                                    _boxManager.Socket_SendMessage(newCommand.CustomReleaseCommand, false);
                                }
                            }
                        }
                    }
                    break;

                case "cusButton2":
                    {
                        ConnectionModel active = _generalDialerSettings.ActiveConnection;
                        CustomDialerCommand newCommand = active.LstCustomCommands[1];
                        if (newCommand.IsEnabled)
                        {
                            if (state == ButtonState.OnPress)
                            {
                                if (!string.IsNullOrEmpty(newCommand.CustomPressCommand))
                                {
                                    _boxManager.Socket_SendMessage(newCommand.CustomPressCommand, false);
                                }
                            }
                            else // Release
                            {
                                if (!string.IsNullOrEmpty(newCommand.CustomReleaseCommand))
                                {
                                    _boxManager.Socket_SendMessage(newCommand.CustomReleaseCommand, false);
                                }
                            }
                        }
                    }
                    break;

                case "cusButton3":
                    {
                        ConnectionModel active = _generalDialerSettings.ActiveConnection;
                        CustomDialerCommand newCommand = active.LstCustomCommands[2];
                        if (newCommand.IsEnabled)
                        {
                            if (state == ButtonState.OnPress)
                            {
                                if (!string.IsNullOrEmpty(newCommand.CustomPressCommand))
                                {
                                    _boxManager.Socket_SendMessage(newCommand.CustomPressCommand, false);
                                }
                            }
                            else // Release
                            {
                                if (!string.IsNullOrEmpty(newCommand.CustomReleaseCommand))
                                {
                                    _boxManager.Socket_SendMessage(newCommand.CustomReleaseCommand, false);
                                }
                            }
                        }
                    }
                    break;

                case "cusButton4":
                    {
                        ConnectionModel active = _generalDialerSettings.ActiveConnection;
                        CustomDialerCommand newCommand = active.LstCustomCommands[3];
                        if (newCommand.IsEnabled)
                        {
                            if (state == ButtonState.OnPress)
                            {
                                if (!string.IsNullOrEmpty(newCommand.CustomPressCommand))
                                {
                                    _boxManager.Socket_SendMessage(newCommand.CustomPressCommand, false);
                                }
                            }
                            else // Release
                            {
                                if (!string.IsNullOrEmpty(newCommand.CustomReleaseCommand))
                                {
                                    _boxManager.Socket_SendMessage(newCommand.CustomReleaseCommand, false);
                                }
                            }
                        }
                    }
                    break;

                case "cusButton5":
                    {
                        ConnectionModel active = _generalDialerSettings.ActiveConnection;
                        CustomDialerCommand newCommand = active.LstCustomCommands[4];
                        if (newCommand.IsEnabled)
                        {
                            if (state == ButtonState.OnPress)
                            {
                                if (!string.IsNullOrEmpty(newCommand.CustomPressCommand))
                                {
                                    _boxManager.Socket_SendMessage(newCommand.CustomPressCommand, false);
                                }
                            }
                            else // Release
                            {
                                if (!string.IsNullOrEmpty(newCommand.CustomReleaseCommand))
                                {
                                    _boxManager.Socket_SendMessage(newCommand.CustomReleaseCommand, false);
                                }
                            }
                        }
                    }
                    break;

                default:
                    break;
            }

            // Send the number to the target here
            if (!string.IsNullOrEmpty(sDigit))
            {
                // Digits pressed while idle or during setup are not sent to the device.
                if ((_boxManager.AppState == EAppDialerState.Dialing || _boxManager.AppState == EAppDialerState.Incoming || _boxManager.AppState == EAppDialerState.ActiveCall) &&
                    (_generalDialerSettings.ActiveConnection != null))
                {
                    if (state == ButtonState.OnPress)
                    {
                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyDigitPressedCmd(1, _generalDialerSettings.ActiveConnection.PhoneType) + " " + sDigit, true);
                    }
                    else
                    {
                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyDigitReleasedCmd(1, _generalDialerSettings.ActiveConnection.PhoneType) + " " + sDigit, true);
                    }
                }
            }
        }
    }
    #endregion
}
