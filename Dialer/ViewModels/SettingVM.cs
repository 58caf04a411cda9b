/*
 * Builds each page's view model once in the constructor and keeps it. CreatePage makes a new Page
 * on every navigation and binds it to the matching view model, or, for the connection sub-pages,
 * to the connection being edited. Menu, connection and edit-page events are turned into
 * NavigateToScreen calls, and connect, import and export requests are passed on to the owner.
 * Every navigation resets the shortcut flag, which decides whether Back moves up the page tree or
 * leaves the tab. Dispose removes every subscription made in the constructor.
 */
using static CommonUI.Enumerations;
using CommonUI.ViewModels;
using Dialer.Helpers;
using Dialer.Models;
using Dialer.Views;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModelSupport;

namespace Dialer.ViewModels
{
    /// <summary>
    /// The Settings tab: a menu (connections, preferences, phone book, security, about) whose
    /// entries open their page in the tab's frame, and under connections the editing of one
    /// connection (its info, volume, mute and custom-button pages). Back returns to the parent
    /// page; on the page a shortcut opened, Back asks to return to the tab the user came from.
    /// </summary>
    public class SettingVM : ViewModelBase
    {
        public delegate void ConnectionHandler(ConnectionModel connection);
        public delegate void SettingRequestHandler();

        public event ConnectionHandler ExecuteConnectEvt;
        public event SettingRequestHandler ExecuteImportContactRequestEvt;
        public event SettingRequestHandler ExecuteExportContactRequestEvt;
        public event SettingRequestHandler BackToLastValidTabRequestEvt;

        private readonly GeneralDialerSettings _generalDialerSettings;
        private readonly BoxManager _boxManager;
        private CurrentScreen _currentScreen;
        private Page _currentPage;
        /// <summary>
        /// Every NavigateToScreen call sets this flag, so any navigation that does not pass
        /// byShortcut clears shortcut mode.
        /// </summary>
        private bool _shortcutNavigation;
        /// <summary>
        /// Set only when an edit is requested. The info and volume pages bind to this object
        /// itself, so their changes land on the same instance that UpdateEditedConnection later
        /// receives.
        /// </summary>
        private ConnectionModel _editingConnection;
        private ICommand _backCommand;

        public SettingVM(GeneralDialerSettings generalDialerSettings, BoxManager boxManager)
        {
            _generalDialerSettings = generalDialerSettings;
            _boxManager = boxManager;

            // These view models persist across page changes because only the pages are recreated.
            // The mute and custom-button view models are instead created anew on each visit.
            MainSettingVM = new MainSettingVM();
            ConnectionPageVM = new ConnectionPageVM(generalDialerSettings);
            PreferencesPageVM = new PreferencesPageVM(generalDialerSettings);
            PhoneBookPageVM = new PhoneBookPageVM(generalDialerSettings);
            SecurityPageVM = new SecurityPageVM(generalDialerSettings);
            EditConnectionPageVM = new EditConnectionPageVM();

            MainSettingVM.SelectedSettingOptionEvt += MainSettingVM_SelectedSettingOptionEvt;
            ConnectionPageVM.ConnectEvt += ConnectionPageVM_ConnectEvt;
            ConnectionPageVM.EditConnectionRequestEvt += ConnectionPageVM_EditConnectionRequestEvt;
            PhoneBookPageVM.ExecuteImportContactRequestEvt += PhoneBookPageVM_ExecuteImportContactRequestEvt;
            PhoneBookPageVM.ExecuteExportContactRequestEvt += PhoneBookPageVM_ExecuteExportContactRequestEvt;
            EditConnectionPageVM.SelectedSettingOptionEvt += EditConnectionPageVM_SelectedSettingOptionEvt;
        }

        #region Properties

        public MainSettingVM MainSettingVM { get; }
        public ConnectionPageVM ConnectionPageVM { get; }
        public PreferencesPageVM PreferencesPageVM { get; }
        public PhoneBookPageVM PhoneBookPageVM { get; }
        public SecurityPageVM SecurityPageVM { get; }
        public EditConnectionPageVM EditConnectionPageVM { get; }

        public CurrentScreen CurrentScreen
        {
            get { return _currentScreen; }
            private set { _currentScreen = value; RaisePropertyChanged("CurrentScreen"); }
        }

        /// <summary>
        /// The page the Settings tab's frame shows.
        /// </summary>
        public Page CurrentPage
        {
            get { return _currentPage; }
            private set { _currentPage = value; RaisePropertyChanged("CurrentPage"); }
        }

        public ICommand BackCommand
        {
            // Back is disabled only on the main menu when it was reached normally; the main menu
            // opened by shortcut can still go back to the previous tab.
            get { return _backCommand ?? (_backCommand = new RelayCommand(param => ExecuteBackCommand(), param => CurrentScreen != CurrentScreen.Setting_Main || _shortcutNavigation)); }
        }

        #endregion

        #region Public methods

        public void InitDefaultData()
        {
            // byShortcut defaults to false, so this also clears any shortcut state left from
            // earlier.
            NavigateToScreen(CurrentScreen.Setting_Main);
        }

        public List<ConnectionModel> GetConnections()
        {
            // Returns a snapshot, so later changes to the collection do not reach the returned
            // list.
            return ConnectionPageVM.ConnectionCollection.ToList();
        }

        public void LoadConnectionsData(List<ConnectionModel> connections)
        {
            // The collection copies the items of the given list, so later changes to that list are
            // not seen by the page.
            ConnectionPageVM.ConnectionCollection = new ObservableCollection<ConnectionModel>(connections);
        }

        /// <summary>
        /// Opens a settings page; byShortcut marks it as reached from outside the tab, so Back on
        /// it returns to the tab the user came from.
        /// </summary>
        public void NavigateToScreen(CurrentScreen screen, bool byShortcut = false)
        {
            // Both flags are set before the screen and page change, so anything reacting to those
            // property changes already sees the new mode.
            _shortcutNavigation = byShortcut;
            ConnectionPageVM.ShortcutNavigation = byShortcut;
            CurrentScreen = screen;
            CurrentPage = CreatePage(screen);
        }

        public void ResetShortcutNavigationState()
        {
            // Clears shortcut mode without changing the page, so the next Back moves up the page
            // tree again.
            _shortcutNavigation = false;
            ConnectionPageVM.ShortcutNavigation = false;
        }

        #endregion

        #region Private methods

        private Page CreatePage(CurrentScreen screen)
        {
            switch (screen)
            {
                case CurrentScreen.Setting_Connection:
                    return new ConnectionPage { DataContext = ConnectionPageVM };
                case CurrentScreen.Setting_Preferences:
                    return new PreferencesPage { DataContext = PreferencesPageVM };
                case CurrentScreen.Setting_PhoneBook:
                    return new PhoneBookPage { DataContext = PhoneBookPageVM };
                case CurrentScreen.Setting_Security:
                    return new SecurityPage { DataContext = SecurityPageVM };
                case CurrentScreen.Setting_About:
                    return new AboutPage(_generalDialerSettings.InstalledVersion);
                case CurrentScreen.Setting_EditConnection:
                    return new EditConnectionPage { DataContext = EditConnectionPageVM };
                case CurrentScreen.Setting_ConnectionInfo:
                    // The sub-pages show the connection last chosen through
                    // ConnectionPageVM_EditConnectionRequestEvt.
                    return new ConnectionInfoPage { DataContext = _editingConnection };
                case CurrentScreen.Setting_Volumn_UpDown:
                    return new VolumeSliderPage { DataContext = _editingConnection };
                case CurrentScreen.Setting_Mute:
                    return new MuteButtonPage { DataContext = new MuteButtonPageVM(_editingConnection) };
                case CurrentScreen.Setting_Custom:
                    return new CustomButtonPage { DataContext = new CustomButtonPageVM(_editingConnection) };
                default:
                    // Covers Setting_Main and any screen without its own case.
                    return new MainSettingPage { DataContext = MainSettingVM };
            }
        }

        private void ExecuteBackCommand()
        {
            // Shortcut mode is checked first. From a page opened by shortcut, Back leaves the tab
            // instead of moving up, and clears the mode so the next visit starts normally.
            if (_shortcutNavigation)
            {
                ResetShortcutNavigationState();
                BackToLastValidTabRequestEvt?.Invoke();
                return;
            }
            switch (CurrentScreen)
            {
                case CurrentScreen.Setting_EditConnection:
                    // Leaving the edit saves the edited connection with the list.
                    ConnectionPageVM.UpdateEditedConnection(_editingConnection);
                    // The list is updated before it is written, so the saved file includes the
                    // edit. Only after saving are the edit page's resources released and the
                    // connection list shown.
                    GeneralUtils.SaveConnectionsXML(GeneralUtils.GetDefaultDirectory(), GetConnections());
                    EditConnectionPageVM.FreeUpResources();
                    NavigateToScreen(CurrentScreen.Setting_Connection);
                    break;
                // The four connection sub-pages step back to the edit page, not to the connection
                // list.
                case CurrentScreen.Setting_ConnectionInfo:
                case CurrentScreen.Setting_Volumn_UpDown:
                case CurrentScreen.Setting_Mute:
                case CurrentScreen.Setting_Custom:
                    NavigateToScreen(CurrentScreen.Setting_EditConnection);
                    break;
                // The top-level pages return to the main menu; on the main menu itself, CanExecute
                // keeps Back disabled unless shortcut mode is on.
                default:
                    NavigateToScreen(CurrentScreen.Setting_Main);
                    break;
            }
        }

        private void MainSettingVM_SelectedSettingOptionEvt(int index, object[] payloads)
        {
            // The index is cast to SettingMenuEnum, and values without a case do nothing. The
            // payloads are not used.
            switch ((SettingMenuEnum)index)
            {
                case SettingMenuEnum.Connection:
                    NavigateToScreen(CurrentScreen.Setting_Connection);
                    break;
                case SettingMenuEnum.Preferences:
                    NavigateToScreen(CurrentScreen.Setting_Preferences);
                    break;
                case SettingMenuEnum.PhoneBook:
                    NavigateToScreen(CurrentScreen.Setting_PhoneBook);
                    break;
                case SettingMenuEnum.Security:
                    NavigateToScreen(CurrentScreen.Setting_Security);
                    break;
                case SettingMenuEnum.About:
                    NavigateToScreen(CurrentScreen.Setting_About);
                    break;
            }
        }

        private void ConnectionPageVM_ConnectEvt(int index, object[] payloads)
        {
            // Only the connect command with a ConnectionModel as the first payload is passed on;
            // any other index or payload is ignored.
            if (index == (int)DelegateCommandList.E_CONNECT_TO_WCS && payloads.Length > 0 && payloads[0] is ConnectionModel connection)
                ExecuteConnectEvt?.Invoke(connection);
        }

        private void ConnectionPageVM_EditConnectionRequestEvt(int index, object[] payloads)
        {
            if (index == (int)DelegateCommandList.E_EDIT_CONNECTION && payloads.Length > 0 && payloads[0] is ConnectionModel connection)
            {
                // Stored before navigating, because CreatePage reads it for the sub-pages opened
                // later from the edit page.
                _editingConnection = connection;
                EditConnectionPageVM.SetEditingConnection(connection);
                NavigateToScreen(CurrentScreen.Setting_EditConnection);
            }
        }

        /// <summary>
        /// The IDs are those EditConnectionPageVM gives its options: 7 info, 8 volume, 9 mute,
        /// 10 custom buttons.
        /// </summary>
        private void EditConnectionPageVM_SelectedSettingOptionEvt(int index, object[] payloads)
        {
            // Any other ID leaves the current page unchanged.
            switch (index)
            {
                case 7:
                    NavigateToScreen(CurrentScreen.Setting_ConnectionInfo);
                    break;
                case 8:
                    NavigateToScreen(CurrentScreen.Setting_Volumn_UpDown);
                    break;
                case 9:
                    NavigateToScreen(CurrentScreen.Setting_Mute);
                    break;
                case 10:
                    NavigateToScreen(CurrentScreen.Setting_Custom);
                    break;
            }
        }

        /// <summary>
        /// Passes the phone book's request out unchanged; the owner performs the import, and
        /// likewise the export below.
        /// </summary>
        private void PhoneBookPageVM_ExecuteImportContactRequestEvt()
        {
            ExecuteImportContactRequestEvt?.Invoke();
        }

        private void PhoneBookPageVM_ExecuteExportContactRequestEvt()
        {
            ExecuteExportContactRequestEvt?.Invoke();
        }

        protected override void Dispose(bool disposing)
        {
            // Removes each handler added in the constructor, so the child view models no longer
            // hold or call into this instance after disposal.
            MainSettingVM.SelectedSettingOptionEvt -= MainSettingVM_SelectedSettingOptionEvt;
            ConnectionPageVM.ConnectEvt -= ConnectionPageVM_ConnectEvt;
            ConnectionPageVM.EditConnectionRequestEvt -= ConnectionPageVM_EditConnectionRequestEvt;
            PhoneBookPageVM.ExecuteImportContactRequestEvt -= PhoneBookPageVM_ExecuteImportContactRequestEvt;
            PhoneBookPageVM.ExecuteExportContactRequestEvt -= PhoneBookPageVM_ExecuteExportContactRequestEvt;
            EditConnectionPageVM.SelectedSettingOptionEvt -= EditConnectionPageVM_SelectedSettingOptionEvt;
            base.Dispose(disposing);
        }

        #endregion
    }
}
