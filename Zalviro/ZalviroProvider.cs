/*
 * Adapts a host UI provider into a product-specific one: it builds the navigation tabs, context
 * bar items and settings entries from MainVM's connection state and the host's project state, and
 * hands work, history, balloon tip and provider-switch calls to the host. The active tab and the
 * easy/advanced mode live in the host provider and are read and written through it. The three item
 * lists are built the first time they are read, and nothing in this class resets them, so they
 * reflect the state at that moment. The constructor subscribes to the host's mode toggle, Dispose
 * unsubscribes, and EnterProvider picks the opening tab from the built list.
 */
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ViewModelSupport;
using Common;
using CommonUI.ViewModels;
using Zalviro.Views;
using CommonUI.Properties;
using System.Windows.Controls;

namespace Zalviro
{
    public class ZalviroProvider : ViewModelBase, IUIProvider, IHistoryProvider, INavigator
    {
        #region Private members
        /// <summary>
        /// These three lists stay null until their property is first read; the getters create the
        /// list before filling it, so a loader that adds nothing leaves an empty list that later
        /// reads return as is.
        /// </summary>
        private List<INavigatableItem> navBarItems;
        private List<IContextBarItem> contextBarItems;
        private List<ISettings> settingItems;
        private readonly IUIProvider baseProvider;
        /// <summary>
        /// Each view control below is created on first read of its property and the same instance
        /// is returned afterwards, so a tab reuses one control for its whole life.
        /// </summary>
        private ChannelViewUC channelViewUC;
        private AdminMainUC adminMainUC;
        private EasyModeUC _EasyModeUC;
        private EquipmentUC equipmentUC;
        private FlowViewUC flowViewUC;
        private MatrixUC matrixViewUC;
        private ProjectPropertiesUC projectPropertiesUC;
        private StackSettingsUC stackSettingsUC;
        private VoipSettingsUC voipSettingsUC;
        private GatingGroupUC gatingGroupUC;
        private MarriageUC marriageUC;
        private ToolsUC toolsUC;
        #endregion

        #region Constructor
        public ZalviroProvider(IUIProvider baseProvider)
        {
            this.baseProvider = baseProvider;
            // This subscription is removed in Dispose(bool), so the host does not keep calling
            // into a disposed provider.
            this.baseProvider.EasyAdvancedModeToggledEvent += BaseProvider_EasyAdvancedModeToggledEvent;
            MainVM = new MainVM(this);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Raised whenever the host raises its own toggle event, passing on the host's sender and
        /// arguments unchanged.
        /// </summary>
        public event EventHandler EasyAdvancedModeToggledEvent;
        public IList<INavigatableItem> NavBarItems
        {
            get
            {
                if (navBarItems == null)
                {
                    // The field is assigned before LoadNavBarItems runs because the loader adds to
                    // navBarItems directly and would fail on null.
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
        public bool IsProjectLoaded => BaseProvider.IsProjectLoaded;
        public IList<ISettings> SettingItems
        {
            get
            {
                if(settingItems == null)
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
                // Writes to the host only when the tab really changes, so reading and setting the
                // same tab back causes no host-side set.
                if (baseProvider.ActiveNavigationTab != value)
                {
                    baseProvider.ActiveNavigationTab = value;
                }
            }
        }

        public bool IsChannelViewActive
        {
            get
            {
                // True only when a tab is active, its view is loaded and it is the Channel tab;
                // OnActiveTabChanged raises the change notification for this value.
                if (ActiveNavigationTab != null && ActiveNavigationTab.IsViewLoaded && ActiveNavigationTab.ViewType == EViewType.Channel)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// There are no sub-providers, so this is always null.
        /// </summary>
        public IUIProvider ActiveSubProvider => null;
        public MainVM MainVM { get; private set; }
        public ChannelViewUC ChannelViewUC => channelViewUC ?? (channelViewUC = new());
        public AdminMainUC AdminMainUC => adminMainUC ?? (adminMainUC = new());
        public EasyModeUC EasyModeUC => _EasyModeUC ?? (_EasyModeUC = new());
        public EquipmentUC EquipmentUC => equipmentUC ?? (equipmentUC = new());
        public FlowViewUC FlowViewUC => flowViewUC ?? (flowViewUC = new());
        public MatrixUC MatrixViewUC => matrixViewUC ?? (matrixViewUC = new());
        public ProjectPropertiesUC ProjectPropertiesUC => projectPropertiesUC ?? (projectPropertiesUC = new());
        public StackSettingsUC StackSettingsUC => stackSettingsUC ?? (stackSettingsUC = new());
        public VoipSettingsUC VoipSettingsUC => voipSettingsUC ?? (voipSettingsUC = new());
        public GatingGroupUC GatingGroupUC => gatingGroupUC ?? (gatingGroupUC = new());
        public MarriageUC MarriageUC => marriageUC ?? (marriageUC = new());
        public ToolsUC ToolsUC => toolsUC ?? (toolsUC = new());
        /// <summary>
        /// The mode is stored only in the host; the tab and context bar conditions below read it
        /// each time they are evaluated.
        /// </summary>
        public bool IsAdvancedMode 
        { 
            get => BaseProvider.IsAdvancedMode; 
            set => BaseProvider.IsAdvancedMode = value; 
        }
        #endregion

        #region Public methods & Event Handlers
        void LoadNavBarItems()
        {
            // Dispatcher.Invoke runs the body on the UI thread and blocks the caller until it
            // finishes, so the list is complete when the NavBarItems getter returns it.
            Application.Current.Dispatcher.Invoke(() =>
            {
                // Example: connected with no project gives three tabs (Equipment, Admin,
                // Marriage); a project without a connection gives eight; both give eleven.
                if (MainVM.IsConnected)
                {
                    // Each view and view model is wrapped in a factory, so reading a tab's view
                    // creates the control only then; the last lambda ties the tab to the current
                    // mode.
                    navBarItems.Add(new NavigationItem(EViewType.Equipment, Resources.Equipment, new(() => EquipmentUC), new(() => MainVM.EquipmentVM),
                                                       () => IsAdvancedMode));
                    navBarItems.Add(new NavigationItem(EViewType.Admin, Resources.Admin, new(() => AdminMainUC), new(() => MainVM.AdminMainVM),
                                                       () => IsAdvancedMode));
                    navBarItems.Add(new NavigationItem(EViewType.Marriage, Resources.Load ,new(() => MarriageUC), new(() => MainVM.MarriageVM),
                                                       () => IsAdvancedMode));
                }
                if (IsProjectLoaded)
                {
                    // EasyMode is the only tab whose condition is the negation of advanced mode;
                    // the other seven project tabs depend on advanced mode being on.
                    navBarItems.Add(new NavigationItem(EViewType.EasyMode, Resources.EasyMode, new(() => EasyModeUC), new(() => MainVM.EasyModeVM),
                                                   () => !IsAdvancedMode));
					
					// The project settings tab is paired with MainVM.KernelVM, not with a view
					// model named after settings.
					navBarItems.Add(new NavigationItem(EViewType.ProjectSettings, Resources.ProjectSettings, new(() => ProjectPropertiesUC), new(() => MainVM.KernelVM),
                                                       () => IsAdvancedMode));
                    navBarItems.Add(new NavigationItem(EViewType.StackSettings, Resources.StackSettings, new(() => StackSettingsUC), new(() => MainVM.StackSettingsVM),
                                                       () => IsAdvancedMode));
                    navBarItems.Add(new NavigationItem(EViewType.VoipSettings, Resources.VoipSettings, new(() => VoipSettingsUC), new(() => MainVM.VoipSettingsVM),
                                                       () => IsAdvancedMode));
                    navBarItems.Add(new NavigationItem(EViewType.GatingGroup, Resources.GatingGroups, new(() => GatingGroupUC), new(() => MainVM.GatingGroupVM),
                                                       () => IsAdvancedMode));
                    navBarItems.Add(new NavigationItem(EViewType.FlowView, Resources.FlowView, new(() => FlowViewUC), new(() => MainVM.FlowViewVM),
                                                       () => IsAdvancedMode));
                    navBarItems.Add(new NavigationItem(EViewType.Channel, Resources.ChannelProperties, new(() => ChannelViewUC), new(() => MainVM.ChannelViewVM),
                                                       () => IsAdvancedMode));
                    navBarItems.Add(new NavigationItem(EViewType.Matrix, Resources.MatrixView, new(() => MatrixViewUC), new(() => MainVM.MatrixVM),
                                                       () => IsAdvancedMode));
                }
            },System.Windows.Threading.DispatcherPriority.Normal);
        }
        void LoadSettingInstances()
        {
            // Without a project the list stays empty and, being non-null now, is never refilled by
            // the getter.
            if (!IsProjectLoaded)
            {
                return;
            }

            // The control is created and bound here, so the factory below returns this one
            // instance instead of building a new one.
            var appSettingsUC = new AppSettingsUC();
            appSettingsUC.DataContext = MainVM.AppSettingsVM;
            settingItems.Add(new SettingsItem(nameof(EProduct.Zalviro), new(() => appSettingsUC), new(() => MainVM.AppSettingsVM)));
        }

        void LoadContextBarItems()
        {
            // Same caching as the settings list: with no project loaded, the context bar stays
            // empty for the life of this provider.
            if (!IsProjectLoaded)
            {
                return;
            }
            var flowViewContextBarUC = new FlowViewContextBarUC();
            // The flow view and channel view bars are bound to this provider, while the button
            // controls are bound to MainVM.
            flowViewContextBarUC.DataContext = this;
            // Shown on the left only on the FlowView tab in advanced mode.
            contextBarItems.Add(new ContextBarItem(flowViewContextBarUC, Common.EPlacement.Left,()=> ActiveNavigationTab.ViewType == EViewType.FlowView && IsAdvancedMode));
            var channelViewButton = new ChannelViewButton();
            channelViewButton.DataContext = this.MainVM;
            // Shown in any mode except on the Tools, Admin and Channel tabs.
            contextBarItems.Add(new ContextBarItem(channelViewButton, Common.EPlacement.Left, () => ActiveNavigationTab.ViewType != EViewType.Tools &&
																				ActiveNavigationTab.ViewType != EViewType.Admin && 
																				ActiveNavigationTab.ViewType != EViewType.Channel));
			var safetyMuteButton = new SafetyMuteButton();
			safetyMuteButton.DataContext = this.MainVM;
			// Shown only while a device is connected and the mode is advanced.
			contextBarItems.Add(new ContextBarItem(safetyMuteButton, Common.EPlacement.Left, () => MainVM.IsConnected && IsAdvancedMode));
			var channelViewContextBarUC = new ChannelViewContextBarUC();
            channelViewContextBarUC.DataContext = this;
            contextBarItems.Add(new ContextBarItem(channelViewContextBarUC, Common.EPlacement.Right, () => ActiveNavigationTab.ViewType == EViewType.Channel && IsAdvancedMode));
            var easyContextBarUC = new EasyContextBarUC();
            easyContextBarUC.DataContext = this;
            // Shown in easy mode on every tab except Matrix.
            contextBarItems.Add(new ContextBarItem(easyContextBarUC, Common.EPlacement.Right, () => ActiveNavigationTab.ViewType != EViewType.Matrix &&
                                                                                             !IsAdvancedMode));
        }
      
        private void BaseProvider_EasyAdvancedModeToggledEvent(object sender, EventArgs e)
        {
            EasyAdvancedModeToggledEvent?.Invoke(sender, e);
        }

        public void ExitProvider()
        {
            // Reading NavBarItems builds the list if it was never read, so items may be created
            // here only to be disposed; items that are not IDisposable are skipped.
            foreach (var item in NavBarItems)
            {
                (item as IDisposable)?.Dispose();
            }

            // The view model is exited before it is disposed.
            MainVM.ExitView();
            MainVM.Dispose();
        }

        public void EnterProvider(bool isFileOnDisk = false)
        {
            // Advanced mode opens FlowView when a project is loaded, else Marriage when connected;
            // if neither holds, the current tab is left unchanged.
            if (this.IsAdvancedMode)
            {
                if (BaseProvider.IsProjectLoaded)
                {
                    // FirstOrDefault yields null when no such tab was built, and that null is
                    // passed to the host as the active tab.
                    ActiveNavigationTab = NavBarItems.Where(x => x.ViewType == EViewType.FlowView).FirstOrDefault();
                }
                else if (MainVM.IsConnected)
                {
                    ActiveNavigationTab = NavBarItems.Where(x => x.ViewType == EViewType.Marriage).FirstOrDefault();
                }

            }
            else
            {
                // In easy mode the pattern match keeps a missing EasyMode tab from clearing the
                // current selection.
                if (NavBarItems.Where(x => x.ViewType == EViewType.EasyMode).FirstOrDefault() is INavigatableItem navBarItem)
                    ActiveNavigationTab = navBarItem;
            }

            if (!isFileOnDisk && !this.MainVM.IsConnected)
            {
                // The compose dialog opens only when the work did not come from a file on disk and
                // no device is connected.
                MainVM.ShowProjectComposeDialog();
            }

            // A connected device's firmware is checked on entry (and again after a reboot re-enters).
            if (MainVM.IsConnected)
                MainVM.CheckAndFlagFirmwareUpgrade();
        }

        /// <summary>
        /// Product switches are made by the host, as for the other work calls.
        /// </summary>
        public bool LoadProvider(EProduct productType)
        {
            // Returns the host's result unchanged.
            return BaseProvider.LoadProvider(productType);
        }

        /// <summary>
        /// Rebuild the entire view.
        /// </summary>
        public void ReBuildView(ERebuildType rebuildType)
        {
            BaseProvider.ReBuildView(rebuildType);
        }


        /// <summary>
        /// Active tab is changed to this navigation item.
        /// </summary>
        /// <param name="navigationItemInstance"></param>
        public void OnActiveTabChanged(INavigatableItem navigationItemInstance)
        {
            // The raised name must match the property name exactly for bindings to refresh.
            RaisePropertyChanged("IsChannelViewActive");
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
        /// These history calls are handed on to the base provider.
        /// </summary>
        public void PauseHistory()
        {
            BaseProvider.PauseHistory();
        }

        public void ResumeHistory()
        {
            BaseProvider.ResumeHistory();
        }

        public void ClearHistory()
        {
            BaseProvider.ClearHistory();
        }

        public Window GetDevicesDialog()
        {
            // The devices dialog is the project creation dialog supplied by MainVM.
            return MainVM.GetProjectCreationDialog();
        }

        public bool SaveWorkAsCopy()
        {
            return BaseProvider.SaveWorkAsCopy();
        }

        /// <summary>
        /// Returns false when the target tab is missing or its view is not an INavigator; otherwise
        /// it returns the result of the view's NavigateTo or of MainVM.NavigateTo.
        /// </summary>
        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            bool retState = false;

            if (viewType == EViewType.GatingGroup)
            {
                // Gating groups are handled here: the tab is selected first, then the request is
                // passed to its view.
                if (NavBarItems.FirstOrDefault(x => x.ViewType == EViewType.GatingGroup) is INavigatableItem navBarItem)
                {
                    ActiveNavigationTab = navBarItem;

                    // Reading Value may create the GatingGroupUC at this point; the payload
                    // reaches it only if that control implements INavigator.
                    if (navBarItem.ViewProvider?.Value is INavigator nav)
                    {
                        retState = nav.NavigateTo(viewType, payload);
                    }
                }
            }
            else
            {
                // Every other view type is handed to MainVM with the same payload.
                retState = MainVM.NavigateTo(viewType, payload);
            }           

            return retState;
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            // Unsubscribes before the base disposal runs, matching the subscription made in the
            // constructor.
            baseProvider.EasyAdvancedModeToggledEvent -= BaseProvider_EasyAdvancedModeToggledEvent;
            base.Dispose(disposing);
        }
    }
}
