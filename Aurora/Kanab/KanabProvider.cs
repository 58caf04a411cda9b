/*
 * Provides the Kanab provider as a thin layer over the base provider. It has its own one-tab
 * navigation list and no context bar, settings, sub-provider or device dialog. Tab selection,
 * mode, history, balloon tips, saving and provider loading are forwarded, so their state lives
 * only in the base provider. The base provider's easy/advanced toggle event is re-raised to this
 * provider's listeners until Dispose unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Aurora;
using Aurora.Views;
using Common;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Properties;
using ViewModelSupport;
using static CommonUI.Enumerations;

namespace Kanab
{
    /// <summary>
    /// The Kanab product's provider, created by BaseUIProvider.LoadProvider(EProduct.Kanab) when a
    /// Kanab project is opened, created or read from a device. Its page is the Kanab home
    /// (KanabHomeUC over MainVM.KanabHomeVM: new, open and the discovered devices); everything
    /// else (history, balloon tips, saving, rebuilding) is the base provider's.
    /// </summary>
    public class KanabProvider : ViewModelBase, IUIProvider, IHistoryProvider, INavigator
    {
        private readonly IUIProvider baseProvider;
        private List<INavigatableItem> navBarItems;
        private KanabHomeUC kanabHomeUC;

        public KanabProvider(IUIProvider baseProvider)
        {
            this.baseProvider = baseProvider;
            // This subscription lets the base provider reference this object until Dispose removes
            // the handler.
            this.baseProvider.EasyAdvancedModeToggledEvent += BaseProvider_EasyAdvancedModeToggledEvent;
        }

        public event EventHandler EasyAdvancedModeToggledEvent;

        public IUIProvider BaseProvider => baseProvider;

        /// <summary>
        /// This is null when the base provider is not a BaseUIProvider, and ExitProvider then does
        /// nothing.
        /// </summary>
        private MainVM MainVM => (baseProvider as BaseUIProvider)?.MainVM;

        /// <summary>
        /// The control is created on first read and reused, so its DataContext is the MainVM that
        /// existed at that time.
        /// </summary>
        public KanabHomeUC KanabHomeUC => kanabHomeUC ?? (kanabHomeUC = new KanabHomeUC { DataContext = MainVM });

        public IList<INavigatableItem> NavBarItems
        {
            get
            {
                // The list is built once. The Lazy wrappers put off creating the home control and
                // reading KanabHomeVM until their Value is first read.
                if (navBarItems == null)
                {
                    navBarItems = new List<INavigatableItem>
                    {
                        new NavigationItem(EViewType.Home, Resources.Home, new Lazy<object>(() => KanabHomeUC), new Lazy<IViewProvider>(() => MainVM.KanabHomeVM))
                    };
                }
                return navBarItems;
            }
        }

        public IList<IContextBarItem> ContextBarItems { get; } = new List<IContextBarItem>();

        public IList<ISettings> SettingItems { get; } = new List<ISettings>();

        /// <summary>
        /// Setting this changes the base provider's active tab; there is no local copy.
        /// </summary>
        public INavigatableItem ActiveNavigationTab
        {
            get => baseProvider.ActiveNavigationTab;
            set => baseProvider.ActiveNavigationTab = value;
        }

        public IUIProvider ActiveSubProvider => null;

        public bool IsProjectLoaded => baseProvider.IsProjectLoaded;

        public bool IsAdvancedMode
        {
            get => baseProvider.IsAdvancedMode;
            set => baseProvider.IsAdvancedMode = value;
        }

        public void EnterProvider(bool isFileOnDisk = false)
        {
            // isFileOnDisk is not used. Entering always selects Home, the only item.
            ActiveNavigationTab = NavBarItems.FirstOrDefault();
        }

        public void ExitProvider()
        {
            // Reading KanabHomeVM creates it if it does not exist yet, so an exit before any entry
            // still builds the view model.
            MainVM?.KanabHomeVM.ExitView();
        }

        public void OnActiveTabChanged(INavigatableItem navigationItemInstance)
        {
        }

        /// <summary>
        /// These members pass the call to the base provider unchanged.
        /// </summary>
        public void ReBuildView(ERebuildType rebuildType) => baseProvider.ReBuildView(rebuildType);

        public bool LoadProvider(EProduct productType) => baseProvider.LoadProvider(productType);

        public ESaveWorkStatus CloseWork() => baseProvider.CloseWork();

        public void ShowBalloonTipNotification(IBalloonTip baloonTip) => baseProvider.ShowBalloonTipNotification(baloonTip);

        public void RemoveBalloonTipNotification(params IBalloonTip[] balloonTips) => baseProvider.RemoveBalloonTipNotification(balloonTips);

        /// <summary>
        /// Kanab projects have no device-allocation dialog (the base provider asks the active
        /// provider for it).
        /// </summary>
        public Window GetDevicesDialog() => null;

        public bool SaveWorkAsCopy() => baseProvider.SaveWorkAsCopy();

        public void PauseHistory() => baseProvider.PauseHistory();

        public void ResumeHistory() => baseProvider.ResumeHistory();

        public void ClearHistory() => baseProvider.ClearHistory();

        /// <summary>
        /// Only the home page can be reached.
        /// </summary>
        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            // Any other view type returns false and leaves the active tab as it is.
            if (viewType == EViewType.Home)
            {
                ActiveNavigationTab = NavBarItems.FirstOrDefault();
                return true;
            }
            return false;
        }

        private void BaseProvider_EasyAdvancedModeToggledEvent(object sender, EventArgs e)
        {
            // The original sender is passed on, so listeners see the base provider as the sender,
            // not this provider.
            EasyAdvancedModeToggledEvent?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is removed before base disposal, so a later toggle in the base provider
            // no longer reaches this object.
            baseProvider.EasyAdvancedModeToggledEvent -= BaseProvider_EasyAdvancedModeToggledEvent;
            base.Dispose(disposing);
        }
    }
}
