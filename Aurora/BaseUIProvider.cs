/*
 * Acts as the root UI provider for the shell. It holds the MainVM, the currently loaded product
 * sub-provider, easy/advanced mode state, the tips popup state and the latest logger status
 * message. The navigation, context-bar and settings lists are rebuilt on every read: three cached
 * fixed tabs are combined with whatever the active sub-provider supplies. ReBuildView only raises
 * change notifications, which makes bindings read those lists again. LoadProvider swaps the
 * sub-provider synchronously on the UI dispatcher and pauses history while it does so. Toggling
 * the mode discards the home view and reselects the matching tab through LastViewType.
 */
using C1Logger;
using Common;
using Common.Helpers;
using CommonUI;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Properties;
using CommonUI.Views;
using CP2;
using Huddle;
using Aurora.Helpers;
using Aurora.ViewModels;
using Aurora.Views;
using Kanab;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using ViewModelSupport;
using Zalviro;
using BMA360Dante;

namespace Aurora
{
    public class BaseUIProvider : ViewModelBase, IUIProvider, IHistoryProvider, INavigator, IViewProvider, ITips
    {
        /// <summary>
        /// Raised by HandleAdvModeToggle after the tips popup has been updated and before the home
        /// view is rebuilt for the new mode.
        /// </summary>
        public event EventHandler EasyAdvancedModeToggledEvent;
        /// <summary>
        /// The logger folder and file count are set before MainVM is built. MainVM receives this
        /// provider as its owner.
        /// </summary>
        public BaseUIProvider()
        {
            Logger.Log.FolderPath = AdminUtils.GetDefaultLogDirectoryPath();
            Logger.Log.NumberOfLogFiles = CommonUI.Properties.Settings.Default.LogFileNumber;
            MainVM = new MainVM(this);
          

            isSideBarOpen = false;
            Logger.Log.LogBroadcastEvent += Log_LogBroadcastEvent;

            // IsEasyModeAvailable and IsAdvancedMode have no backing fields and are derived from
            // IsProjectLoaded and ActiveProduct. These registrations re-raise both derived names
            // whenever either source property is announced.
            this.Register(nameof(IsProjectLoaded), () => RaisePropertyChanged("IsEasyModeAvailable"));
            this.Register(nameof(ActiveProduct), () => RaisePropertyChanged("IsEasyModeAvailable"));

            this.Register(nameof(IsProjectLoaded), () => RaisePropertyChanged("IsAdvancedMode"));
            this.Register(nameof(ActiveProduct), () => RaisePropertyChanged("IsAdvancedMode"));
            // An IsConnected change on MainVM is forwarded as an IsAdvancedMode change, as handled
            // in MainVM_PropertyChanged.
            MainVM.PropertyChanged += MainVM_PropertyChanged;
        }

        private ICommand showSideBarCommand;
        /// <summary>
        /// Created once on first read. CanShowSideBar always returns true, so the command is never
        /// disabled.
        /// </summary>
        public ICommand ShowSideBarCommand
        {
            get
            {
                if (showSideBarCommand == null)
                {
                    showSideBarCommand = new RelayCommand(
                           param => this.ExecuteShowSideBar(),
                         param => this.CanShowSideBar());
                }

                return showSideBarCommand;
            }
        }

        private bool CanShowSideBar()
        {
            return true;
        }

        private void ExecuteShowSideBar()
        {
            IsSideBarOpen = true;
        }

        /// <summary>
        /// A new list is built on every read. Only the home, tools and settings tab objects are
        /// cached, so the same fixed tabs compare equal across reads.
        /// </summary>
        public IList<INavigatableItem> NavBarItems => GetNavigationItems();

        public IList<IContextBarItem> ContextBarItems => GetContextBarItems();

        /// <summary>
        /// Set only by LoadProvider. It is null when no product is loaded, and then only the fixed
        /// tabs and settings appear.
        /// </summary>
        public IUIProvider ActiveSubProvider { get; private set; }


        /// <summary>
        /// To avoid explicit casting everywhere
        /// </summary>
        public MainVM MainVM { get; set; }

        /// <summary>
        /// For the root provider, the base provider is the provider itself.
        /// </summary>
        IUIProvider IUIProvider.BaseProvider => this;


        private Tuple<ELogLevels, string> statusMessage;
        /// <summary>
        /// Fed from logger broadcasts on the UI thread. The private setter always raises a change,
        /// even if the tuple holds the same text.
        /// </summary>
        public Tuple<ELogLevels, string> StatusMessage
        {
            get => statusMessage;
            private set
            {
                statusMessage = value;
                RaisePropertyChanged(nameof(StatusMessage));
            }
        }

        /// <summary>
        /// Read straight through to the business-logic manager, with no local copy. That is why
        /// LoadProvider raises this change itself once the switch is done.
        /// </summary>
        public EProduct ActiveProduct { get => BusinessLogicManager.BLManager.ActiveProduct; }


        /// <summary>
        /// Raises a change on every set, even if the value is unchanged.
        /// </summary>
        public bool IsSideBarOpen
        {
            get
            {
                return isSideBarOpen;
            }
            set
            {
                {
                    isSideBarOpen = value;
                    RaisePropertyChanged(nameof(IsSideBarOpen));
                }
            }
        }

        /// <summary>
        /// Assigning the current tab, or null, does nothing. A history entry is recorded only when
        /// both the old and the new tab are non-null, so the very first selection is never
        /// recorded.
        /// </summary>
        public INavigatableItem ActiveNavigationTab
        {
            get => activeNavigationTab;
            set
            {
                if (activeNavigationTab != value)
                {
                    if (activeNavigationTab != null && value != null)
                    {
                        RecordChange(nameof(ActiveNavigationTab), value);
                    }

                    if (value != null)
                        SwitchActiveTab(value);
                }
            }
        }

        public UserPreferences UserPreferences => MainVM.AppSettingsVM.GeneralAppSettingsVM.UserPreferences;


        public IList<ISettings> SettingItems => GetSettingInstances();

        /// <summary>
        /// False when there is no project, and also when only a limited project is loaded.
        /// </summary>
        public bool IsProjectLoaded => MainVM.ActiveProject != null && !MainVM.ActiveProject.IsLimitedProjectLoaded;

        private UserControl homeUC;
        /// <summary>
        /// The variant is chosen from IsAdvancedMode on the first read and then cached.
        /// HandleAdvModeToggle clears the cache so the next read builds the other variant.
        /// </summary>
        public UserControl HomeUC
        {
            get
            {
                if (homeUC == null)
                    homeUC = IsAdvancedMode ? new HomeUC1() : new Views.HomeUC();

                return homeUC;
            }
        }

        private GeneralSettingsUC generalSettingsUC;
        public GeneralSettingsUC GeneralSettingsUC
        {
            get
            {
                if (generalSettingsUC == null)
                    generalSettingsUC = new GeneralSettingsUC();

                return generalSettingsUC;
            }
        }

        private CommonUI.Views.ToolsUC toolsUC;
        public ToolsUC ToolsUC
        {
            get
            {
                if (toolsUC == null)
                    toolsUC = new ToolsUC();

                return toolsUC;
            }
        }

        private SettingsPanelUC settingsPanelUC;
        public SettingsPanelUC SettingsPanelUC
        {
            get
            {
                if (settingsPanelUC == null)
                    settingsPanelUC = new SettingsPanelUC();

                return settingsPanelUC;
            }
        }

        private WarningSettingsUC warningSettingsUC;
        public WarningSettingsUC WarningSettingsUC
        {
            get
            {
                if (warningSettingsUC == null)
                    warningSettingsUC = new WarningSettingsUC();

                return warningSettingsUC;
            }
        }

        public bool IsAdvancedMode
        {
            // Where easy mode isn't available this getter yields true, whatever the stored setting
            // is. The setter still writes the stored setting and runs the toggle handling.
            get => Settings.Default.IsAdvancedMode || !IsEasyModeAvailable;
            set
            {
                // This compares the stored setting, not the effective getter. Where easy mode is
                // unavailable, assigning false still writes the setting and runs the toggle
                // handling, even though the getter keeps returning true.
                if (Settings.Default.IsAdvancedMode != value)
                {
                    Settings.Default.IsAdvancedMode = value;
                    HandleAdvModeToggle();
                    RaisePropertyChanged(nameof(IsAdvancedMode));
                }
            }
        }

        /// <summary>
        /// True only while a full project is loaded and the active product is Zalviro.
        /// </summary>
        public bool IsEasyModeAvailable => IsProjectLoaded && ActiveProduct == EProduct.Zalviro;

        /// <summary>
        /// The remembered view type for each mode is filled in with a default based on the current
        /// state. With a project loaded, the defaults are MyDevice (advanced) and MyDeviceEasy
        /// (easy). With a product chosen but no project, they are Product and Settings. With
        /// neither, the remembered type is checked against the current tabs. The value for the
        /// current mode is then returned.
        /// </summary>
        public EViewType LastViewType
        {
            get
            {
                if (IsProjectLoaded)
                {
                    if (lastAdvViewType == EViewType.None)
                        lastAdvViewType = EViewType.MyDevice;

                    if (lastEasyViewType == EViewType.None)
                        lastEasyViewType = EViewType.MyDeviceEasy;
                }
                else if (ActiveProduct != EProduct.None)
                {
                    if (lastAdvViewType == EViewType.None)
                        lastAdvViewType = EViewType.Product;

                    if (lastEasyViewType == EViewType.None)
                        lastEasyViewType = EViewType.Settings;
                }
                else
                {
                    //If user launched the app in advanced mode, switched to one product and exited work, then switched to easy and
                    //relaunched, when they try to return to the home screen, crash happens because no easy mode views exist,
                    //this resets it to use the basic easy mode home screen in that case. Don't reccomend fixing usecase that way though.
                    if (IsAdvancedMode)
                    {
                        // If no current tab has the remembered type, it falls back to None. None
                        // is the home tab's view type, so the caller lands on home.
                        if (NavBarItems.FirstOrDefault(x => x.ViewType == lastAdvViewType) == null)
                            lastAdvViewType = EViewType.None;
                    }
                    else
                    {
                        if (NavBarItems.FirstOrDefault(x => x.ViewType == lastEasyViewType) == null)
                            lastEasyViewType = EViewType.None;
                    }

                }

                if (!IsAdvancedMode)
                    return lastEasyViewType;

                return lastAdvViewType;
            }
        }

        /// <summary>
        /// Kept separately per mode, so switching mode can return to the last page seen in that
        /// mode. SwitchActiveTab and HandleAdvModeToggle update them, and LoadProvider with
        /// EProduct.None resets both.
        /// </summary>
        private EViewType lastAdvViewType = EViewType.None;
        private EViewType lastEasyViewType = EViewType.None;

        /// <summary>
        /// Runs synchronously on the UI dispatcher at Send priority. The field is set first, so
        /// that OnActiveTabChanged, the context bar rebuild and the property change all see the new
        /// tab. The tab's view type is then remembered for whichever mode is active.
        /// </summary>
        private void SwitchActiveTab(INavigatableItem value)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                activeNavigationTab = value;
                OnActiveTabChanged(activeNavigationTab);
                ReBuildView(ERebuildType.ContextBar);
                RaisePropertyChanged("ActiveNavigationTab");

                if (value != null)
                {
                    if (IsAdvancedMode)
                    {
                        lastAdvViewType = value.ViewType;
                    }
                    else
                    {
                        lastEasyViewType = value.ViewType;
                    }
                }
            }, DispatcherPriority.Send);
        }

        /// <summary>
        /// The three fixed entries are new objects on each call. Their views and view models are
        /// created only when their Lazy values are first read. The sub-provider's entries are
        /// appended after them.
        /// </summary>
        private IList<ISettings> GetSettingInstances()
        {
            var settingsList = new List<ISettings>()
            {
                new SettingsItem(Resources.General, new Lazy<object>(() => GeneralSettingsUC), new Lazy<IViewProvider>(() => MainVM.AppSettingsVM.GeneralAppSettingsVM)),
                new SettingsItem(Resources.Warnings, new Lazy<object>(() => WarningSettingsUC), new Lazy<IViewProvider>(() => MainVM.AppSettingsVM.WarningSettingsVM)),
                new SettingsItem(Resources.UpdateEllipsis, new Lazy<object>(() => new TestUpdatesUC()), new Lazy<IViewProvider>(() => MainVM.AppSettingsVM.TestFileWebUpdaterVM)),
            };

            if (ActiveSubProvider != null)
                settingsList.AddRange(ActiveSubProvider.SettingItems);

            return settingsList;
        }
        /// <summary>
        /// The order is home, then the sub-provider's tabs, then tools, then settings, keeping only
        /// visible items. The home tab is given a predicate that is true only while no sub-provider
        /// is loaded.
        /// </summary>
        private IList<INavigatableItem> GetNavigationItems()
        {
            // The home tab's Lazy keeps the first HomeUC it resolves. HandleAdvModeToggle
            // therefore clears this field as well as homeUC, so the new mode's home view is picked
            // up.
            if (homeTab == null)
                homeTab = new NavigationItem(EViewType.None, Resources.Home, new Lazy<object>(() => HomeUC), new Lazy<IViewProvider>(() => MainVM), new Func<bool>(() => ActiveSubProvider == null));

            var navList = new List<INavigatableItem>()
            {
                homeTab
            };

            if (ActiveSubProvider != null)
             navList.AddRange(ActiveSubProvider.NavBarItems);

            if (toolsTab == null)
                toolsTab = new NavigationItem(EViewType.Tools, Resources.Tools, new Lazy<object>(() => ToolsUC), new Lazy<IViewProvider>(() => MainVM.ToolsVM));

            navList.Add(toolsTab);

            // The settings tab's view provider is this root provider itself, passed as an
            // already-created Lazy value.
            if (settingsTab == null)
                settingsTab = new NavigationItem(EViewType.Settings, Resources.AppSettings, new Lazy<object>(() => SettingsPanelUC), new Lazy<IViewProvider>(this));

            navList.Add(settingsTab);

            // Filtering happens after the list is built, so hidden fixed tabs and hidden
            // sub-provider tabs drop out alike.
            return navList.Where(x => x.IsVisible).ToList();
        }

        /// <summary>
        /// There are no fixed context items. The result is an empty list when no sub-provider is
        /// loaded.
        /// </summary>
        private IList<IContextBarItem> GetContextBarItems()
        {
            var contextList = new List<IContextBarItem>();

            if (ActiveSubProvider != null)
             contextList.AddRange(ActiveSubProvider.ContextBarItems);

            return contextList;
        }

        /// <summary>
        /// Log broadcasts can arrive on any thread. Invoke marshals the update onto the UI thread
        /// and blocks the caller until StatusMessage is set. A null message stays null, because
        /// trimming is skipped.
        /// </summary>
        private void Log_LogBroadcastEvent(ELogLevels logLevel, string message)
        {

            Application.Current.Dispatcher.Invoke(() =>
            {
                StatusMessage = new Tuple<ELogLevels, string>(logLevel, message?.Trim());
            });
        }

        /// <summary>
        /// Called from the IsAdvancedMode setter after the stored setting has been written, so
        /// every IsAdvancedMode read in here already sees the new mode.
        /// </summary>
        private void HandleAdvModeToggle()
        {

            // Entering easy mode with main-window tips not suppressed selects the first tip and
            // opens the popup. TipsItems must be set and non-empty at this point, because First
            // throws otherwise. Any other case closes the popup.
            if (!IsAdvancedMode && !Settings.Default.MainWindowTips)
            {
                SelectedUIItem = TipsItems.First();
                IsOpen = true;
            }
            else
                IsOpen = false;

            EasyAdvancedModeToggledEvent?.Invoke(this, new EventArgs());

            // Both caches must be cleared before the full rebuild, so that the rebuilt navigation
            // list carries a home tab and home view for the new mode.
            this.homeUC = null;
            this.homeTab = null;
            ReBuildView(ERebuildType.FullView);

            //Always preserve the users current page. If they're in easy mode switch to the proper advanced mode equivilant and vise-versa
            var lastOrDefItem = NavBarItems.FirstOrDefault(x => x.ViewType == LastViewType);
            // LastViewType resolves the remembered page for the new mode. If no tab matches, the
            // first visible tab is used and remembered for that mode.
            if (lastOrDefItem != null)
                ActiveNavigationTab = lastOrDefItem;
            else
            {
                var item = NavBarItems.FirstOrDefault();
                if (item != null)
                {
                    ActiveNavigationTab = item;
                    if (IsAdvancedMode)
                        lastAdvViewType = item.ViewType;
                    else
                        lastEasyViewType = item.ViewType;
                }
            }


            // Clearing comes last, so the tab switch recorded by the ActiveNavigationTab
            // assignment above is dropped as well.
            ClearHistory();
        }

        private void MainVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsConnected")
                RaisePropertyChanged("IsAdvancedMode");
        }

        /// <summary>
        /// Only tabs visible at the time of the call are enumerated, because NavBarItems filters by
        /// visibility. Each one that implements IDisposable is disposed.
        /// </summary>
        public void ExitProvider()
        {
            ActiveSubProvider?.ExitProvider();
            foreach (var dipsobjs in NavBarItems)
            {
                (dipsobjs as IDisposable)?.Dispose();
            }
        }
        /// <summary>
        /// The isFileOnDisk argument is not used here. The first visible tab is selected, and that
        /// is home whenever it is visible.
        /// </summary>
        public void EnterProvider(bool isFileOnDisk = false)
        {
            ActiveNavigationTab = NavBarItems.FirstOrDefault();
        }

        /// <summary>
        /// Nothing is rebuilt directly. The list properties are computed on each read, so raising
        /// their names makes bindings fetch fresh lists. An enum value not listed here does
        /// nothing.
        /// </summary>
        public void ReBuildView(ERebuildType rebuildType)
        {
            switch (rebuildType)
            {
                case ERebuildType.FullView:
                    RaisePropertyChanged(nameof(ActiveSubProvider));
                    RaisePropertyChanged(nameof(ContextBarItems));
                    RaisePropertyChanged(nameof(NavBarItems));
                    RaisePropertyChanged(nameof(SettingItems));
                    break;
                case ERebuildType.NavBar:
                    RaisePropertyChanged(nameof(NavBarItems));
                    break;
                case ERebuildType.ContextBar:
                    RaisePropertyChanged(nameof(ContextBarItems));
                    break;
                case ERebuildType.ContextBarAndActiveTab:
                    RaisePropertyChanged(nameof(ContextBarItems));
                    RaisePropertyChanged(nameof(ActiveNavigationTab));
                    break;
                case ERebuildType.Settings:
                    RaisePropertyChanged(nameof(SettingItems));
                    break;
            }
        }

        /// <summary>
        /// The sub-provider is notified before the side bar closes. Closing the side bar after any
        /// tab change hides the menu once a page is chosen.
        /// </summary>
        public void OnActiveTabChanged(INavigatableItem navigationItemInstance)
        {
            ActiveSubProvider?.OnActiveTabChanged(navigationItemInstance);

            IsSideBarOpen = false;

        }

        /// <summary>
        /// Every branch runs synchronously on the UI dispatcher, with history paused during the
        /// swap. Each product branch exits the old sub-provider, creates the new one with this as
        /// its base, announces the new lists, and then enters it with the project's IsOnDisk flag.
        /// MainVM.ActiveProject must therefore be non-null for these branches. An unknown product
        /// throws; otherwise the method returns true.
        /// </summary>
        public bool LoadProvider(EProduct productType)
        {
            switch (productType)
            {
                case EProduct.None:
                    // Unloading clears history and the audit and check list. It then exits the
                    // sub-provider and disposes it if it implements IDisposable, and selects the
                    // home tab, which has the None view type.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainVM.HistoryManagerVM.IsPaused = true;
                        MainVM.HistoryManagerVM.ClearHistory();
                        MainVM.ResetAuditAndCheckList();

                        ActiveSubProvider?.ExitProvider();
                        (ActiveSubProvider as IDisposable)?.Dispose();
                        ActiveSubProvider = null;
                        RaisePropertyChanged(nameof(ActiveSubProvider));
                        RaisePropertyChanged(nameof(ContextBarItems));
                        RaisePropertyChanged(nameof(NavBarItems));
                        RaisePropertyChanged(nameof(SettingItems));

                        if (ActiveSubProvider == null)
                        {
                            ActiveNavigationTab = NavBarItems.FirstOrDefault(x => x.ViewType == EViewType.None);
                        }

                        if (!MainVM.IsConnected)
                            MainVM.HistoryManagerVM.IsPaused = false;


                        // Resetting both values lets the next LastViewType read choose fresh
                        // defaults for whatever is loaded next.
                        lastEasyViewType = EViewType.None;
                        lastAdvViewType = EViewType.None;
                    }, DispatcherPriority.Normal);
                    break;
                case EProduct.Kanab:
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainVM.HistoryManagerVM.IsPaused = true;
                        ActiveSubProvider?.ExitProvider();
                        ActiveSubProvider = null;
                        ActiveSubProvider = new KanabProvider(this);
                        RaisePropertyChanged(nameof(ActiveSubProvider));
                        RaisePropertyChanged(nameof(ContextBarItems));
                        RaisePropertyChanged(nameof(NavBarItems));
                        RaisePropertyChanged(nameof(SettingItems));
                        // ActiveProject is dereferenced without a null check here, so a project
                        // must already be set before Kanab is loaded.
                        ActiveSubProvider?.EnterProvider(MainVM.ActiveProject.IsOnDisk);

                        // History stays paused while MainVM reports a connection, and is resumed
                        // only when disconnected.
                        if (!MainVM.IsConnected)
                            MainVM.HistoryManagerVM.IsPaused = false;



                        MainVM.ActiveProject?.StartChangeTracking();
                    }, DispatcherPriority.Normal);
                    break;
                case EProduct.CP2:
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainVM.HistoryManagerVM.IsPaused = true;
                        ActiveSubProvider?.ExitProvider();
                        ActiveSubProvider = null;
                        ActiveSubProvider = new CP2Provider(this);
                        RaisePropertyChanged(nameof(ActiveSubProvider));
                        RaisePropertyChanged(nameof(ContextBarItems));
                        RaisePropertyChanged(nameof(NavBarItems));
                        RaisePropertyChanged(nameof(SettingItems));
                        ActiveSubProvider?.EnterProvider(MainVM.ActiveProject.IsOnDisk);

                        // Unlike the other product branches, CP2 resumes history whether or not
                        // MainVM is connected.
                        MainVM.HistoryManagerVM.IsPaused = false;



                        MainVM.ActiveProject?.StartChangeTracking();
                    }, DispatcherPriority.Normal);
                    break;

                case EProduct.Huddle:
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainVM.HistoryManagerVM.IsPaused = true;
                        ActiveSubProvider?.ExitProvider();
                        ActiveSubProvider = null;
                        ActiveSubProvider = new HuddleProvider(this);
                        RaisePropertyChanged(nameof(ActiveSubProvider));
                        RaisePropertyChanged(nameof(ContextBarItems));
                        RaisePropertyChanged(nameof(NavBarItems));
                        RaisePropertyChanged(nameof(SettingItems));
                        ActiveSubProvider?.EnterProvider(MainVM.ActiveProject.IsOnDisk);

                        if (!MainVM.IsConnected)
                            MainVM.HistoryManagerVM.IsPaused = false;



                        MainVM.ActiveProject?.StartChangeTracking();
                    }, DispatcherPriority.Normal);
                    break;
                case EProduct.Zalviro:
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainVM.HistoryManagerVM.IsPaused = true;
                        ActiveSubProvider?.ExitProvider();
                        ActiveSubProvider = null;
                        ActiveSubProvider = new ZalviroProvider(this);
                        RaisePropertyChanged(nameof(ActiveSubProvider));
                        RaisePropertyChanged(nameof(ContextBarItems));
                        RaisePropertyChanged(nameof(NavBarItems));
                        RaisePropertyChanged(nameof(SettingItems));
                        ActiveSubProvider?.EnterProvider(MainVM.ActiveProject.IsOnDisk);

                        if (!MainVM.IsConnected)
                            MainVM.HistoryManagerVM.IsPaused = false;



                        MainVM.ActiveProject?.StartChangeTracking();
                        // In easy mode, a Zalviro load that leaves the home tab active moves to
                        // the first visible tab instead.
                        if (!IsAdvancedMode && ActiveNavigationTab != null && ActiveNavigationTab.ViewType == EViewType.None)
                        {
                            ActiveNavigationTab = NavBarItems.Where(x => x.IsVisible).FirstOrDefault();
                        }
                    }, DispatcherPriority.Normal);
                    break;

                case EProduct.BMA360Dante:
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MainVM.HistoryManagerVM.IsPaused = true;
                        ActiveSubProvider?.ExitProvider();
                        ActiveSubProvider = null;
                        ActiveSubProvider = new BMA360DanteProvider(this);
                        RaisePropertyChanged(nameof(ActiveSubProvider));
                        RaisePropertyChanged(nameof(ContextBarItems));
                        RaisePropertyChanged(nameof(NavBarItems));
                        RaisePropertyChanged(nameof(SettingItems));
                        ActiveSubProvider?.EnterProvider(MainVM.ActiveProject.IsOnDisk);

                        if (!MainVM.IsConnected)
                            MainVM.HistoryManagerVM.IsPaused = false;
 
                        MainVM.ActiveProject?.StartChangeTracking();
                    }, DispatcherPriority.Normal);
                    break;

                default:
                    throw new NotSupportedException("Unknown product type supplied");
            }

            // Runs after the dispatcher work has finished, so any history recorded during the swap
            // is discarded. ActiveProduct is then announced so the bindings that depend on it,
            // such as the mode properties, refresh.
            MainVM.HistoryManagerVM?.HistoryModel?.ClearHistory();
            RaisePropertyChanged(nameof(ActiveProduct));

            return true;
        }


        /// <summary>
        /// Cancelled is returned only when MainVM.CloseProject returns false; every other outcome
        /// is reported as Saved.
        /// </summary>
        public ESaveWorkStatus CloseWork()
        {
            if (!MainVM.CloseProject(true, true))
            {
                return ESaveWorkStatus.Cancelled;
            }

            return ESaveWorkStatus.Saved;
        }

        /// <summary>
        /// The collection is disposed in Dispose.
        /// </summary>
        public void ShowBalloonTipNotification(IBalloonTip baloonTip)
        {
            BalloonTipCollection.Add(baloonTip);
        }

        /// <summary>
        /// Each given tip is removed in turn; an empty call removes nothing.
        /// </summary>
        public void RemoveBalloonTipNotification(params IBalloonTip[] baloonTip)
        {
            foreach (var ibt in baloonTip)
                this.BalloonTipCollection.Remove(ibt);
        }

        public void ExitView()
        {

        }

        public void EnterView()
        {

        }

        /// <summary>
        /// Returns null when no sub-provider is loaded.
        /// </summary>
        public Window GetDevicesDialog()
        {
            return ActiveSubProvider?.GetDevicesDialog();
        }

        /// <summary>
        /// Runs MainVM's save-as command with this provider as the parameter and reports true
        /// whatever the command does.
        /// </summary>
        public bool SaveWorkAsCopy()
        {
            MainVM.SaveAsProjectCommand.Execute(this);
            return true;
        }

        /// <summary>
        /// Used by the ActiveNavigationTab setter, with this provider recorded as the source of the
        /// view switch.
        /// </summary>
        public bool RecordChange(string propertyName, object value)
        {
            return this.MainVM.HistoryManagerVM.RecordViewSwitch(this, propertyName, value);
        }

        public void PauseHistory()
        {
            this.MainVM.HistoryManagerVM.IsPaused = true;
        }

        public void ResumeHistory()
        {
            this.MainVM.HistoryManagerVM.IsPaused = false;
        }

        public void ClearHistory()
        {
            this.MainVM.HistoryManagerVM.ClearHistory();
        }

        /// <summary>
        /// A matching visible tab is selected first. MainVM is then asked to handle the view; the
        /// sub-provider is asked only if MainVM declines. The method returns the sub-provider's
        /// answer in that case, and false otherwise.
        /// </summary>
        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            bool retVal = false;
            var item = NavBarItems.FirstOrDefault(x => x.ViewType == viewType);
            if (item != null && this.ActiveNavigationTab != item)
                ActiveNavigationTab = item;

            if (!this.MainVM.NavigateTo(viewType, payload))
                if (ActiveSubProvider != null)
                    retVal = ActiveSubProvider.NavigateTo(viewType, payload);

            return retVal;
        }

        public BalloonTipCollection BalloonTipCollection { get; } = new BalloonTipCollection();


        /// <summary>
        /// One of six tips popup descriptors for the main window, with Index values 0 to 5 across
        /// them. This one is the only one placed below its target.
        /// </summary>
        private object hamburgerBtnTag = new PopupInfo()
        {
            PopupPlacement = PlacementMode.Bottom,
            ParrentItem = ParrentItem.MainWindow,
            Index = 0,
            BannerText = Resources.HamburgerBtnTag,
            Title = Resources.hamburgerBtnTagTitle
        };
        public object HamburgerBtnTag
        {
            get
            {
                return hamburgerBtnTag;
            }
        }

        private object logViewBtnTag = new PopupInfo()
        {
            PopupPlacement = PlacementMode.Top,
            ParrentItem = ParrentItem.MainWindow,
            Index = 3,
            BannerText = Resources.ViewLogFiles,
            Title = Resources.LogViewer
        };
        public object LogViewBtnTag
        {
            get
            {
                return logViewBtnTag;
            }
        }

        private object connectionStatus = new PopupInfo()
        {
            PopupPlacement = PlacementMode.Top,
            ParrentItem = ParrentItem.MainWindow,
            Index = 2,
            BannerText = Resources.ConnectionStatusTag,
            Title = Resources.ConnectionStatusTagTitle
        };
        public object ConnectionStatus
        {
            get
            {
                return connectionStatus;
            }
        }

        private object switchMode = new PopupInfo()
        {
            PopupPlacement = PlacementMode.Top,
            ParrentItem = ParrentItem.MainWindow,
            Index = 5,
            BannerText = Resources.SwitchModeTag,
            Title = Resources.SwitchModeTagTitle
        };
        public object SwitchMode
        {
            get
            {
                return switchMode;
            }
        }

        private object help = new PopupInfo()
        {
            PopupPlacement = PlacementMode.Top,
            ParrentItem = ParrentItem.MainWindow,
            Index = 1,
            BannerText = Resources.HelpTag,
            Title = Resources.HelpTagTitle

        };
        public object Help
        {
            get
            {
                return help;
            }
        }

        private object errors = new PopupInfo()
        {
            PopupPlacement = PlacementMode.Top,
            ParrentItem = ParrentItem.MainWindow,
            Index = 4,
            BannerText = Resources.ErrorsTag,
            Title = Resources.ErrorsTagTitle

        };
        public object Errors
        {
            get
            {
                return errors;
            }
        }

        /// <summary>
        /// Holds the tips list that the forward and backward commands step through and that
        /// HandleAdvModeToggle opens on.
        /// </summary>
        private ObservableCollection<Banner> tipsItems;

        public ObservableCollection<Banner> TipsItems
        {
            get
            {
                return tipsItems;
            }
            set
            {
                tipsItems = value;
                // The value must be non-null because Count is read. In easy mode the first tip is
                // selected, and the popup is closed and then reopened, so bindings see a fresh
                // open even if it was already open.
                if (value.Count > 0 && !IsAdvancedMode)
                {
                    SelectedUIItem = value.First();
                    IsOpen = false;
                    IsOpen = true;
                }

                RaisePropertyChanged("ItemSource");

            }
        }

        private bool isOpen;
        private bool isSideBarOpen;
        private INavigatableItem activeNavigationTab;
        private NavigationItem homeTab;
        private NavigationItem settingsTab;
        private NavigationItem toolsTab;

        /// <summary>
        /// Opening succeeds only when a tip is selected and its parent window's tips setting is
        /// false. For example, a ConfigureWindow tip with ConfigWindowTips true leaves isOpen at
        /// its previous value. Closing is always accepted. A change is raised even when the request
        /// is refused, so the popup binding re-reads the actual state.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return isOpen;
            }
            set
            {
                if (value == true)
                {
                    if ((SelectedUIItem != null))
                    {
                        if (SelectedUIItem.ParrentItem == ParrentItem.MainWindow)
                        {
                            if (!Settings.Default.MainWindowTips)
                            {
                                isOpen = value;
                            }
                        }
                        else if (SelectedUIItem.ParrentItem == ParrentItem.ConfigureWindow)
                        {

                            if (!Settings.Default.ConfigWindowTips)
                            {
                                isOpen = value;
                            }
                        }
                    }
                }
                else
                {
                    isOpen = value;
                }

                RaisePropertyChanged("IsOpen");
            }
        }

        /// <summary>
        /// IsOpen uses the selected tip's ParrentItem to decide which window's suppression setting
        /// applies.
        /// </summary>
        private Banner selectedUIItem;

        public Banner SelectedUIItem
        {
            get
            {
                return selectedUIItem;
            }

            set
            {
                selectedUIItem = value;
                RaisePropertyChanged("SelectedUIItem");

            }
        }

        /// <summary>
        /// Created once on first read. Only CanExecuteNavigateForward has an effect, because the
        /// execute method has no body.
        /// </summary>
        private NavigationCommand navigateForward;
        public NavigationCommand NavigateForward
        {
            get
            {
                if (navigateForward == null)
                {
                    navigateForward = new NavigationCommand(
                        param => ExecuteNavigateForward(param),
                        param => CanExecuteNavigateForward(param),
                        false);
                }

                return navigateForward;
            }
        }

        ICommand closePopup;
        public ICommand ClosePopup
        {
            get
            {
                if (closePopup == null)
                {
                    // Has no can-execute predicate, so it is always available; it closes the tips
                    // popup.
                    closePopup = new RelayCommand(param => this.ExecuteClosePopup(param));
                }

                return closePopup;
            }
        }

        private void ExecuteClosePopup(object parameter)
        {
            IsOpen = false;
        }



        private NavigationCommand navigateBackward;

        public NavigationCommand NavigateBackward
        {
            get
            {
                if (navigateBackward == null)
                {
                    navigateBackward = new NavigationCommand(
                        param => ExecuteNavigateBackward(param),
                    param => CanExecuteNavigateBackward(param),
                    false);
                }

                return navigateBackward;
            }
        }
        private void ExecuteNavigateForward(object parameter)
        {

        }

        /// <summary>
        /// With three tips and the third selected, IndexOf gives 2, which equals Count minus 1, so
        /// forward is disabled. An empty list gives -1 against -1 and also disables it.
        /// </summary>
        private bool CanExecuteNavigateForward(object parameter)
        {
            if (TipsItems == null) return false;
            if (TipsItems.IndexOf(SelectedUIItem) == TipsItems.Count - 1) return false;
            return true;
        }

        private void ExecuteNavigateBackward(object parameter)
        {
        }

        /// <summary>
        /// Disabled only when the selected tip is at index 0. A selected item missing from the list
        /// gives -1, which leaves it enabled.
        /// </summary>
        private bool CanExecuteNavigateBackward(object parameter)
        {
            if (TipsItems == null) return false;
            if (TipsItems.IndexOf(SelectedUIItem) == 0) return false;
            return true;
        }

        /// <summary>
        /// Runs whatever the disposing flag is. The MainVM and logger handlers are detached, MainVM
        /// and the balloon tips are disposed, the sub-provider is exited and disposable tabs are
        /// disposed, and a quit message is posted before the base class finishes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            MainVM.PropertyChanged -= MainVM_PropertyChanged;
            MainVM.Dispose();
            BalloonTipCollection.Dispose();
            Logger.Log.LogBroadcastEvent -= Log_LogBroadcastEvent;
            this.ExitProvider();
            WindowClosingBehavior.PostQuitMessage(0);
            base.Dispose(disposing);
        }

       
    }
}
