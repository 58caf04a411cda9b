/*
 * CP2Provider is the CP2 product's UI provider. It wraps a shell-level base provider, and it
 * builds the navigation tabs, context-bar items and settings entries the shell displays, each list
 * on its first read. Every list is filled once, so its contents reflect the connection and project
 * state at that moment. The view user controls are created on demand and then reused, and MainVM
 * supplies the view models each tab binds to. Most IUIProvider and history calls are passed
 * straight to the base provider. EnterProvider picks the starting tab, and ExitProvider disposes
 * the tabs and MainVM.
 */
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Properties;
using CommonUI.Views;
using CP2.Views;
using Common;
using ViewModelSupport;
using System.Linq;
using System;
using CommonUI;
using System.Collections.Generic;
using System.Windows;

namespace CP2
{
    /// <summary>
    /// Acts as the UI provider, history provider and navigator for CP2. State such as the active
    /// tab, advanced mode and project-loaded status is read from and written to the base provider
    /// rather than stored here.
    /// </summary>
    public class CP2Provider : ViewModelBase, IUIProvider, IHistoryProvider, INavigator
    {
        /// <summary>
        /// A list host the all ViewModelBase items that will be shown as tabs in <see cref="TabControl"/> under <seealso cref="MainWindow"/>
        /// </summary>
        private List<INavigatableItem> navBarItems;

        /// <summary>
        /// A list host the all <see cref="CommonUI.Interfaces.IContextBarItem"/> items that will be shown as tabs in <see cref="TabControl"/> under <seealso cref="MainWindow"/>
        /// </summary>
        private List<IContextBarItem> contextBarItems;

        /// <summary>
        /// A list host the all <see cref="ISettings"/> items that will be shown <seealso cref="SettingsBrowser"/>
        /// </summary>
        private List<ISettings> settingItems;

        /// <summary>
        /// an instace of base provider <see cref="IUIProvider"/> that will be used for interface purposes
        /// </summary>
        private readonly IUIProvider baseProvider;

        #region View instances

        /// <summary>
        /// Backing fields for the view accessors below. Each stays null until its property is first
        /// read, and after that it holds the one instance returned on every later read.
        /// </summary>
        EquipmentUC equipmentUC;

        ChannelViewUC channelViewUC;

        AdminMainUC adminMainUC;

        FlowViewUC flowViewUC;

        MatrixUC matrixViewUC;

        CmdEditor macroViewUC;

        MarriageUC marriageUC;

        ProjectPropertiesUC projectPropertiesUC;

        StackSettingsUC stackSettingsUC;

        VoipSettingsUC voipSettingsUC;

        GatingGroupUC gatingGroupUC;

        TimerEventsUC timerEvtUC;

        /// <summary>
        /// Raised again whenever the base provider raises its own toggle event, passing on the
        /// original sender and arguments.
        /// </summary>
        public event EventHandler EasyAdvancedModeToggledEvent;
        #endregion

        /// <summary>
        /// The base provider is dereferenced at once, so it must not be null. The handler
        /// subscribed here is removed in Dispose.
        /// </summary>
        public CP2Provider(IUIProvider baseProvider)
        {
            this.baseProvider = baseProvider;
            baseProvider.EasyAdvancedModeToggledEvent += BaseProvider_EasyAdvancedModeToggledEvent;

            // MainVM must exist before any list property is read, because the loaders read
            // MainVM.IsConnected and its view models.
            this.MainVM = new MainVM(this);
        }

        #region Properties
        public IList<INavigatableItem> NavBarItems
        {
            get
            {
                // The list is assigned before LoadNavBarItems runs because the loader adds into
                // the field. Once assigned it is never rebuilt, even if the loader added nothing.
                if (navBarItems == null)
                {
                    navBarItems = new List<INavigatableItem>();
                    LoadNavBarItems();
                }
                return navBarItems;
            }
        }

        public IList<IContextBarItem> ContextBarItems
        {
            get
            {
                if (contextBarItems == null)
                {
                    contextBarItems = new List<IContextBarItem>();
                    LoadContextBarItems();
                }
                return contextBarItems;
            }
        }

        public IUIProvider BaseProvider => baseProvider;
        /// <summary>
        /// Read live from the base provider on every access. The loaders test it only once, when
        /// their list is first built.
        /// </summary>
        public bool IsProjectLoaded => BaseProvider.IsProjectLoaded;
        public IList<ISettings> SettingItems
        {
            get
            {
                // Same pattern as NavBarItems: a non-null but empty list, left behind when no
                // project is loaded, is never refilled.
                if (settingItems == null)
                {
                    settingItems = new List<ISettings>();
                    LoadSettingInstances();
                }
                return settingItems;
            }
        }
        public INavigatableItem ActiveNavigationTab
        {
            get => baseProvider.ActiveNavigationTab;
            set
            {
                // The base provider's setter is only called when the tab actually changes, so
                // assigning the current tab again has no effect.
                if (baseProvider.ActiveNavigationTab != value)
                    baseProvider.ActiveNavigationTab = value;
            }
        }
        public bool IsChannelViewActive
        {
            get
            {
                // Returns true only when a tab is active, its view is loaded and it is the Channel
                // tab. Bindings learn of changes through OnActiveTabChanged.
                if(ActiveNavigationTab != null && ActiveNavigationTab.IsViewLoaded && ActiveNavigationTab.ViewType == EViewType.Channel)
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Always null, so this provider reports no nested sub-provider.
        /// </summary>
        public IUIProvider ActiveSubProvider => null;
        /// <summary>
        /// An instance <see cref="ViewModelBase"/> that hosts all <see cref="ViewModelBase"/> instances.
        /// </summary>
        public MainVM MainVM { get; private set; }

        #region View instances accessors
        /// <summary>
        /// This and the other view accessors are what the Lazy&lt;object&gt; factories in
        /// LoadNavBarItems call. Each view is therefore built only when one of those factories is
        /// first evaluated, or when the property is read directly.
        /// </summary>
        public EquipmentUC EquipmentUC
        {
            get
            {
                if (equipmentUC == null)
                    equipmentUC = new EquipmentUC();
                return equipmentUC;
            }
        }

        public ChannelViewUC ChannelViewUC
        {
            get
            {
                if (channelViewUC == null)
                    channelViewUC = new ChannelViewUC() { };
                return channelViewUC;
            }
        }

        public AdminMainUC AdminMainUC
        {
            get
            {
                if (adminMainUC == null)
                    adminMainUC = new AdminMainUC();
                return adminMainUC;
            }
        }

        public FlowViewUC FlowViewUC
        {
            get
            {
                if (flowViewUC == null)
                    flowViewUC = new FlowViewUC();
                return flowViewUC;
            }
        }

        public MatrixUC MatrixViewUC
        {
            get
            {
                if (matrixViewUC == null)
                    matrixViewUC = new MatrixUC();
                return matrixViewUC;
            }
        }

        public CmdEditor MacroViewUC
        {
            get
            {
                if (macroViewUC == null)
                    macroViewUC = new CmdEditor();
                return macroViewUC;
            }
        }

        public MarriageUC MarriageUC
        {
            get
            {
                if (marriageUC == null)
                    marriageUC = new MarriageUC();
                return marriageUC;
            }
        }

        public ProjectPropertiesUC ProjectPropertiesUC
        {
            get
            {
                if (projectPropertiesUC == null)
                    projectPropertiesUC = new ProjectPropertiesUC();
                return projectPropertiesUC;
            }
        }

        public StackSettingsUC StackSettingsUC
        {
            get
            {
                if (stackSettingsUC == null)
                    stackSettingsUC = new StackSettingsUC();
                return stackSettingsUC;
            }
        }

        public VoipSettingsUC VoipSettingsUC
        {
            get
            {
                if (voipSettingsUC == null)
                    voipSettingsUC = new VoipSettingsUC();
                return voipSettingsUC;
            }
        }

        public GatingGroupUC GatingGroupUC
        {
            get
            {
                if (gatingGroupUC == null)
                    gatingGroupUC = new GatingGroupUC();
                return gatingGroupUC;
            }
        }

        /// <summary>
        /// Both directions pass straight through to the base provider. The settings tabs are given
        /// the delegate () =&gt; IsAdvancedMode, so every call of that delegate sees the current
        /// base value.
        /// </summary>
        public bool IsAdvancedMode
        {
            get
            {
                return BaseProvider.IsAdvancedMode;
            }
            set
            {
                BaseProvider.IsAdvancedMode = value;
            }
        }

        public TimerEventsUC TimerEvtUC
        {
            get
            {
                if (timerEvtUC == null)
                    timerEvtUC = new TimerEventsUC();
                return timerEvtUC;
            }
        }
        #endregion
        #endregion

        #region Private Methods
        /// <summary>
        /// This method will load all instances of <see cref="CommonUI.Interfaces.INavigatableItem"/> and <see cref="CommonUI.Interfaces.IViewProvider"/> available into <see cref="NavBarItems"/>
        /// The purpose of this is that <see cref="NavBarItems"/> is stronlgy bound to <seealso cref="TabControl"/> via <seealso cref="MainWindow"/>.
        /// The system is designed in such a way each time a <see cref="CommonUI.Interfaces.INavigatableItem"/> instance is added to <see cref="NavBarItems"/> its underlying <see cref="CommonUI.Interfaces.IViewProvider"/>
        /// is also set to <see cref="CommonUI.Interfaces.INavigatableItem.Instance"/>.
        /// </summary>
        private void LoadNavBarItems()
        {
            // Dispatcher.Invoke runs the delegate synchronously on the UI thread. The NavBarItems
            // getter therefore returns the list only after it has been filled.
            Application.Current.Dispatcher.Invoke(delegate
            {
                #region Visible without project
                // Three tabs depend only on the connection: Equipment, Admin, and Load, which has
                // the Marriage view type. For example, being connected with no project yields
                // three tabs, a project without a connection yields nine, and both together yield
                // twelve, with the connection tabs first.
                if (MainVM.IsConnected)
                {
                    //EquipmentUC
                    navBarItems.Add(new NavigationItem(EViewType.Equipment, Resources.Equipment,
                    new Lazy<object>(() => EquipmentUC),
                    new Lazy<IViewProvider>(() => this.MainVM.EquipmentVM)));

                    //Admin
                    navBarItems.Add(new NavigationItem(EViewType.Admin, Resources.Admin,
                        new Lazy<object>(() => AdminMainUC),
                        new Lazy<IViewProvider>(() => this.MainVM.AdminMainVM)));

                    //Load/Save
                    navBarItems.Add(new NavigationItem(EViewType.Marriage, Resources.Load,
                    new Lazy<object>(() => MarriageUC),
                    new Lazy<IViewProvider>(() => this.MainVM.MarriageVM)));
                }
                #endregion
                #region Visible with project
                // The first four tabs here (project, stack, VoIP and gating-group settings)
                // receive the advanced-mode delegate as an extra argument. The remaining five tabs
                // do not.
                if (IsProjectLoaded)
                {
                    //ProjectSettings
                    navBarItems.Add(new NavigationItem(EViewType.ProjectSettings, Resources.ProjectSettings,
                        new Lazy<object>(() => ProjectPropertiesUC),
                        new Lazy<IViewProvider>(() => this.MainVM.KernelVM)
                        , () => IsAdvancedMode));

                    //StackSettings
                    navBarItems.Add(new NavigationItem(EViewType.StackSettings, Resources.StackSettings,
                        new Lazy<object>(() => StackSettingsUC),
                        new Lazy<IViewProvider>(() => this.MainVM.StackSettingsVM)
                        , () => IsAdvancedMode));

                    //VoipSettings
                    navBarItems.Add(new NavigationItem(EViewType.VoipSettings, Resources.VoipSettings,
                        new Lazy<object>(() => VoipSettingsUC),
                        new Lazy<IViewProvider>(() => this.MainVM.VoipSettingsVM)
                        , () => IsAdvancedMode));

                    //GatingGroups
                    navBarItems.Add(new NavigationItem(EViewType.GatingGroup, Resources.GatingGroups,
                        new Lazy<object>(() => GatingGroupUC),
                        new Lazy<IViewProvider>(() => this.MainVM.GatingGroupVM)
                        , () => IsAdvancedMode));

                    // Flow
                    navBarItems.Add(new NavigationItem(EViewType.FlowView, Resources.FlowView,
                    new Lazy<object>(() => FlowViewUC),
                    new Lazy<IViewProvider>(() => this.MainVM.FlowViewVM)));

                    #region Property Channel.
                    // This part is customized b/c of feature addition of operations working on multiple properties.
                    navBarItems.Add(new NavigationItem(EViewType.Channel, Resources.ChannelProperties,
                    new Lazy<object>(() => ChannelViewUC),
                    new Lazy<IViewProvider>(() => this.MainVM.ChannelViewVM)));
                    #endregion
                    //Matrix
                    navBarItems.Add(new NavigationItem(EViewType.Matrix, Resources.MatrixView,
                    new Lazy<object>(() => MatrixViewUC), new Lazy<IViewProvider>(() => this.MainVM.MatrixVM)));

                    //Macro
                    navBarItems.Add(new NavigationItem(EViewType.MacroView, Resources.MacroView,
                    new Lazy<object>(() => MacroViewUC),
                    new Lazy<IViewProvider>(() => this.MainVM.MacroVM)));

                    //TimerEvent
                    navBarItems.Add(new NavigationItem(EViewType.Timers, Resources.Timers,
                        new Lazy<object>(() => TimerEvtUC),
                        new Lazy<IViewProvider>(() => this.MainVM.TimerEvt)));
                }
                #endregion
            }, System.Windows.Threading.DispatcherPriority.Normal);
        }

        /// <summary>
        /// This method will load all instances of <see cref="ISettings"/> available into <see cref="SettingItems"/>.
        /// </summary>
        private void LoadSettingInstances()
        {
            // With no project loaded the list is left empty, and the SettingItems getter will not
            // call this method again.
            if (!IsProjectLoaded)
                return;
            
            // The control is created eagerly and bound to the app settings view model. The Lazy
            // wrapper below only hands back this same instance.
            Views.AppSettingsUC settingsControl = new Views.AppSettingsUC()
            {
                DataContext = this.MainVM.AppSettingsVM
            };
            // nameof(EProduct.CP2) gives the text "CP2", which is used as the entry's name.
            settingItems.Add(new SettingsItem(nameof(EProduct.CP2), new Lazy<object>(() => settingsControl), new Lazy<IViewProvider>(() => this.MainVM.AppSettingsVM)));
        }

        /// <summary>
        /// This method will load all instances of <see cref="CommonUI.Interfaces.IContextBarItem"/> available into <see cref="ContextBarItems"/>.
        /// </summary>
        private void LoadContextBarItems()
        {
            // With no project loaded the context bar stays empty for the life of this instance,
            // because ContextBarItems builds its list only once.
            if (!IsProjectLoaded)
                return;

            //Partition manager.
            PartitionManagerContextBarUC partitionContexBarUC = new PartitionManagerContextBarUC()
            {
                DataContext = this.MainVM.PartitionManagerVM
            };
            // Each context item carries an array of visibility predicates that read the active tab
            // when called. The partition manager's predicate is true only while the Flow tab is
            // active.
            Func<bool>[] Action1 = new Func<bool>[]
            {
                () =>
                {
                    return ActiveNavigationTab.ViewType == EViewType.FlowView;
                }

            };
            contextBarItems.Add(new ContextBarItem(partitionContexBarUC, Common.EPlacement.Left, Action1));

            //FlowContextView
            FlowViewContextBarUC flowContexBarUC = new FlowViewContextBarUC() { DataContext = this };
            Func<bool>[] Action2 = new Func<bool>[]
        {
                () =>
        {
            return ActiveNavigationTab.ViewType == EViewType.FlowView;
        }
        };
            contextBarItems.Add(new ContextBarItem(flowContexBarUC, Common.EPlacement.Left, Action2));

            //ChannelView ButtonContextView
            ChannelViewButton chanelViewBtn = new ChannelViewButton() { DataContext = this.MainVM };
            // The channel-view button's predicate is false on the Admin, SafetyMute and Channel
            // tabs. It is therefore true, for example, on the Flow or Matrix tabs.
            Func<bool>[] Action3 = new Func<bool>[]
        {
            ()=>
            {
                return ActiveNavigationTab.ViewType != EViewType.Admin &&
                       ActiveNavigationTab.ViewType != EViewType.SafetyMute &&
                       ActiveNavigationTab.ViewType != EViewType.Channel;
            }
        };
            contextBarItems.Add(new ContextBarItem(chanelViewBtn, Common.EPlacement.Left, Action3));

            //Safety Mute
            SafetyMuteButton safetyMuteBtn = new SafetyMuteButton { DataContext = this.MainVM };
            // This predicate ignores the active tab and depends only on the connection state.
            Func<bool>[] Action99 = new Func<bool>[]
        {
            ()=>
            {
                return CP2.MainVM.IsConnected;
            }
        };
            contextBarItems.Add(new ContextBarItem(safetyMuteBtn, Common.EPlacement.Left, Action99));

            //Gpio
            GPIOButton gpioBtn = new GPIOButton { DataContext = this.MainVM };
            // The GPIO and live-control buttons use the same rule: their predicates are false only
            // on the Admin and SafetyMute tabs.
            Func<bool>[] Action4 = new Func<bool>[]
        {
            ()=>
            {
                return  ActiveNavigationTab.ViewType != EViewType.Admin &&
                        ActiveNavigationTab.ViewType != EViewType.SafetyMute;
            }
        };
            contextBarItems.Add(new ContextBarItem(gpioBtn, Common.EPlacement.Left, Action4));

            //LiveControl Button context View
            LiveControlButton liveControlButton = new LiveControlButton() { DataContext = this.MainVM };
            Func<bool>[] Action5 = new Func<bool>[]
        {
            ()=>
            {
                return  ActiveNavigationTab.ViewType != EViewType.Admin &&
                        ActiveNavigationTab.ViewType != EViewType.SafetyMute;
            }
        };
            contextBarItems.Add(new ContextBarItem(liveControlButton, Common.EPlacement.Left, Action5));

            //Channel Context view
            ContextBarItem channelContextItem = new ContextBarItem(
                new ChannelViewContextBarUC
                {
                    DataContext = this,
                }, EPlacement.Right, () => ActiveNavigationTab.ViewType == EViewType.Channel);
            // The channel context bar is the only item placed on the Right. It uses the
            // single-predicate constructor, which is true only on the Channel tab.
            contextBarItems.Add(channelContextItem);
        }
        #endregion

        #region Events methods and delegates
        /// <summary>
        /// Lets subscribers to this provider follow mode changes made in the base provider.
        /// </summary>
        private void BaseProvider_EasyAdvancedModeToggledEvent(object sender, EventArgs e)
        {
            EasyAdvancedModeToggledEvent?.Invoke(sender, e);
        }
        #endregion

        #region IUIProvider methods
        /// <summary>
        /// Reading NavBarItems here builds the list if it was never read, which also runs
        /// LoadNavBarItems. Only tab items that implement IDisposable are disposed; the cached
        /// views and context items are not.
        /// </summary>
        public void ExitProvider()
        {
            foreach (var item in NavBarItems)
            {
                if (item is IDisposable itemOfDis)
                    itemOfDis?.Dispose();
            }

            // MainVM's ExitView runs before its Dispose.
            MainVM.ExitView();
            MainVM.Dispose();
        }

        public void EnterProvider(bool isFileOnDisk = false)
        {
            INavigatableItem navItem = null;
            // Example: when connected with no project, the Load (Marriage) tab is chosen. In every
            // other case the Flow tab is chosen, and FirstOrDefault yields null if no project tabs
            // were loaded.
            if (MainVM.IsConnected && !IsProjectLoaded)
            {
                //Switch to connection tab
                navItem = NavBarItems.Where(x => x.ViewType == EViewType.Marriage).FirstOrDefault();
            }

            // If the fallback also finds nothing, null is assigned. The setter forwards it only
            // when the current tab is not already null.
            if (navItem != null)
                ActiveNavigationTab = navItem;
            else
            {
                // Switch to partition tab
                ActiveNavigationTab = NavBarItems.Where(x => x.ViewType == EViewType.FlowView).FirstOrDefault();
            }

            // The project compose dialog opens only for work that did not come from a file on disk
            // while no device is connected.
            if (!isFileOnDisk && !MainVM.IsConnected)
            {
                // Show project compose
                MainVM.ShowProjectComposeDialog();
            }

            // The connected devices' firmware is checked on entry (as the other plug-ins do); the
            // firmware model's events only cover later changes of the local file list.
            if (MainVM.IsConnected)
                MainVM.CheckAndFlagFirmwareUpgrade();
        }

        /// <summary>
        /// Forwarded unchanged to the base provider. ReBuildView, CloseWork, the balloon-tip calls
        /// and SaveWorkAsCopy below are forwarded the same way.
        /// </summary>
        public bool LoadProvider(EProduct productType)
        {
            return BaseProvider.LoadProvider(productType);
        }

        public void ReBuildView(ERebuildType rebuildType)
        {
            BaseProvider.ReBuildView(rebuildType);
        }

        /// <summary>
        /// The tab argument is not used. The method only raises a change for IsChannelViewActive,
        /// which makes bindings re-read it against the new active tab.
        /// </summary>
        public void OnActiveTabChanged(INavigatableItem navigationItemInstance)
        {
            RaisePropertyChanged(nameof(IsChannelViewActive));
        }

        public ESaveWorkStatus CloseWork()
        {
            return BaseProvider.CloseWork();
        }

        public void ShowBalloonTipNotification(IBalloonTip baloonTip)
        {
            BaseProvider.ShowBalloonTipNotification(baloonTip);
        }

        public void RemoveBalloonTipNotification(params IBalloonTip[] baloonTip)
        {
            BaseProvider.RemoveBalloonTipNotification(baloonTip);
        }

        /// <summary>
        /// History calls are handed on to the shell's provider.
        /// </summary>
        public void PauseHistory()
        {
            baseProvider.PauseHistory();
        }

        public void ResumeHistory()
        {
            baseProvider.ResumeHistory();
        }

        public void ClearHistory()
        {
            baseProvider.ClearHistory();
        }

        /// <summary>
        /// Returns the project creation dialog that MainVM builds.
        /// </summary>
        public Window GetDevicesDialog()
        {
            return MainVM.GetProjectCreationDialog();
        }

        public bool SaveWorkAsCopy()
        {
            return BaseProvider.SaveWorkAsCopy();
        }

        /// <summary>
        /// Unlike most IUIProvider calls, navigation is handled by MainVM rather than the base
        /// provider.
        /// </summary>
        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            return this.MainVM.NavigateTo(viewType, payload);
        }

        protected override void Dispose(bool disposing)
        {
            // Removing the handler means the base provider's event no longer holds a reference to
            // this instance. Dispose does not call ExitProvider, so MainVM is disposed only
            // through that method.
            baseProvider.EasyAdvancedModeToggledEvent -= BaseProvider_EasyAdvancedModeToggledEvent;
            base.Dispose(disposing);
        }
        #endregion
    }
}
