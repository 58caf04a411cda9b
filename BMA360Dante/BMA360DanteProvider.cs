/*
 * Wraps a base UI provider for the BMA360 Dante product. It builds its own nav bar and settings
 * lists on first read, and hands shell work (loading, closing, rebuilding, history, balloon tips,
 * advanced mode) to the base provider. Navigation and the device dialog go to MainVM. The
 * constructor subscribes to the base provider's easy/advanced toggle and re-raises it, and Dispose
 * unsubscribes. Entering the provider selects the channel tab and, when a device is connected,
 * starts a firmware check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUI;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.ViewModels;
using BMA360Dante;
using Common;
using System.Windows;
using DmsProtocol_V1;
using BusinessModels;
using System.Windows.Threading;
using ViewModelSupport;
using CommonUI.Properties;
using CommonUI.Models;
using CommonUI.Views;
using BMA360Dante.Models;
using BMA360Dante.Views;
using BMA360Dante.ViewModels;

namespace BMA360Dante
{
    /// <summary>
    /// Represents the UI provider for the BMA360 Dante product.
    /// </summary>
    public class BMA360DanteProvider : ViewModelBase, IUIProvider, IHistoryProvider, INavigator
    {
        #region Private Members

        /// <summary>
        /// Stays null until NavBarItems is first read, then is filled once; whether the Admin tab
        /// exists depends on the connection state at that moment.
        /// </summary>
        List<INavigatableItem> navBarItems;
        List<IContextBarItem> contextBarItems;
        List<ISettings> settingItems;
        ChannelViewUC channelUC;
        /// <summary>
        /// Each view field is created by its property on first read and then reused, so the nav
        /// items' Lazy wrappers always yield the same control instance.
        /// </summary>
        B360DChannelViewUC b360DChannelUC;
        AdminUC adminUC;

        /// <summary>
        /// Set once in the constructor; most interface members just forward to it, so it must not
        /// be null.
        /// </summary>
        private readonly IUIProvider baseProvider;

        #endregion

        #region Events

        /// <summary>
        /// Raised from BaseProvider_EasyAdvancedModeToggledEvent with the base provider's sender
        /// and arguments.
        /// </summary>
        public event EventHandler EasyAdvancedModeToggledEvent;

        #endregion

        #region IUIProvider Members

        public IList<INavigatableItem> NavBarItems
        {
            get
            {
                // The list is assigned before LoadNavBarItems runs, because that method adds to
                // the field rather than returning a list.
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

        public IUIProvider BaseProvider
        {
            get { return baseProvider; }
        }

        public bool IsProjectLoaded
        {
            // Project state is held only by the base provider.
            get { return BaseProvider.IsProjectLoaded; }
        }

        /// <summary>
        /// Built on first read, with the product's settings page.
        /// </summary>
        public IList<ISettings> SettingItems
        {
            get
            {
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
            get { return baseProvider.ActiveNavigationTab; }
            // The setter writes to the base provider only when the tab actually changes, so
            // setting the current tab again does nothing.
            set
            {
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
                // True only when a tab is active, its view has loaded, and it is the Channel view;
                // any missing condition gives false.
                if (ActiveNavigationTab != null
                    && ActiveNavigationTab.IsViewLoaded
                    && ActiveNavigationTab.ViewType == EViewType.Channel)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// This provider has no nested provider.
        /// </summary>
        public IUIProvider ActiveSubProvider => null;

        public MainVM MainVM { get; private set; }

        #endregion

        #region Properties

        public ChannelViewUC ChannelUC
        {
            get
            {
                if (channelUC == null)
                {
                    channelUC = new ChannelViewUC();
                }
                return channelUC;
            }
        }

        public B360DChannelViewUC B360DChannelUC
        {
            get
            {
                if (b360DChannelUC == null)
                {
                    b360DChannelUC = new B360DChannelViewUC();
                }
                return b360DChannelUC;
            }
        }

        public AdminUC AdminUC
        {
            get
            {
                if (adminUC == null)
                {
                    adminUC = new AdminUC();
                }
                return adminUC;
            }
        }

        /// <summary>
        /// Advanced mode is stored in the base provider; reading and writing here go straight
        /// through to it.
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

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the BMA360DanteProvider class.
        /// </summary>
        public BMA360DanteProvider(IUIProvider baseProvider)
        {
            // The base provider is stored and subscribed to before MainVM is built, since MainVM
            // receives this instance as its UI provider.
            this.baseProvider = baseProvider;
            this.baseProvider.EasyAdvancedModeToggledEvent += BaseProvider_EasyAdvancedModeToggledEvent;
            MainVM = new MainVM(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the NavBar items.
        /// </summary>
        private void LoadNavBarItems()
        {
            // Invoke blocks until the UI thread has run the lambda, so the list is complete when
            // the NavBarItems getter returns; the Lazy wrappers put off creating the control and
            // its view model until their Value is read.
            Application.Current.Dispatcher.Invoke(() =>
            {
                // The Admin tab is added only if a device is connected now; the Channel tab is
                // always added. Example: disconnected at first read, the list holds only Channel.
                if (MainVM.IsConnected)
                {
                    navBarItems.Add(new NavigationItem(EViewType.Admin, Resources.Admin, new Lazy<object>(() => { return AdminUC; }), new Lazy<IViewProvider>(() => { return MainVM.AdminVM; })));
                }
                navBarItems.Add(new NavigationItem(EViewType.Channel, Resources.ChannelProperties, new Lazy<object>(() => { return B360DChannelUC; }), new Lazy<IViewProvider>(() => { return MainVM.B360DChannelViewVM; })));
            }, DispatcherPriority.Normal);            
        }

        /// <summary>
        /// Loads the settings instances.
        /// </summary>
        private void LoadSettingInstances()
        {
            // The settings control is built right away with SettingsVM as its data context, and is
            // listed under the product's model-name constant.
            AppSettingsUC settingsControl = new AppSettingsUC();
            settingsControl.DataContext = MainVM.SettingsVM;
            settingItems.Add(new SettingsItem(Common.Constants.BMA360Dante_MODEL_NAME, new Lazy<object>(() => settingsControl), new Lazy<IViewProvider>(() => MainVM.SettingsVM)));
        }

        /// <summary>
        /// Loads the context bar items.
        /// </summary>
        private void LoadContextBarItems()
        {
        }

        /// <summary>
        /// EasyAdvanced mode handling
        /// </summary>
        private void BaseProvider_EasyAdvancedModeToggledEvent(object sender, EventArgs e)
        {
            // The null-conditional call makes this a no-op when nobody has subscribed.
            this.EasyAdvancedModeToggledEvent?.Invoke(sender, e);
            var retval = IsAdvancedMode;

        }

        #endregion

        #region IUIProvider Methods

        /// <summary>
        /// Loading a product is the shell's job, so the request goes to the base provider.
        /// </summary>
        public bool LoadProvider(EProduct productType)
        {
            return BaseProvider.LoadProvider(productType);
        }

        public void ExitProvider()
        {
            // Reading NavBarItems here builds the list if it was never read; only items that
            // implement IDisposable are disposed, and MainVM is disposed after them.
            foreach (var item in NavBarItems)
            {
                (item as IDisposable)?.Dispose();
            }
          
            MainVM.Dispose();
        }



        public void EnterProvider(bool isFileOnDisk = false)
        {
            // The first Channel item is made active only if it reports itself visible; the direct
            // cast means a Channel item must implement IVisibilityFunc.
            var ChannelTab = NavBarItems.Where(x => x.ViewType == EViewType.Channel).FirstOrDefault();

            if (ChannelTab != null && ((IVisibilityFunc)ChannelTab).IsVisible)
            {
                ActiveNavigationTab = ChannelTab;
            }

            // The firmware check runs only with a connected device.
            if (MainVM.IsConnected)
            {
                MainVM.CheckAndFlagFirmwareUpgrade();
            }

        }


        /// <summary>
        /// Re-loads the resource data for nav bar items.
        /// </summary>
        public void ReBuildView(ERebuildType rebuildType)
        {
            BaseProvider.ReBuildView(rebuildType);
        }

        /// <summary>
        /// Handles any on tab changed operation.
        /// </summary>
        /// <param name="navigationItemInstance">Navigation item instance.</param>
        public void OnActiveTabChanged(INavigatableItem navigationItemInstance)
        {
            // The passed item is not used; this only tells bindings to re-read
            // IsChannelViewActive.
            RaisePropertyChanged(nameof(IsChannelViewActive));
        }

        /// <summary>
        /// Closes the current work.
        /// </summary>
        /// <returns>ESaveWorkStatus.</returns>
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

        #endregion
        #region IHistoryProvider

        /// <summary>
        /// Each history call is handed on to BaseProvider.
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

        #endregion

        #region IViewProvider Methods

        /// <summary>
        /// Gets the project creation dialog for the devices.
        /// </summary>
        /// <returns>Dialog window.</returns>
        public Window GetDevicesDialog()
        {
            // The dialog comes from MainVM, which builds it around its DeviceAllocationVM.
            return MainVM.GetProjectCreationDialog();
        }

        public bool SaveWorkAsCopy()
        {
            return BaseProvider.SaveWorkAsCopy();
        }
        #endregion IViewProvider

        #region Navigator

        /// <summary>
        /// Navigates to specified view type with payload.
        /// </summary>
        /// <param name="viewType">Type of the view.</param>
        /// <param name="payload">Object payload.</param>
        /// <returns>True if the navigation is complete otherwise false.</returns>
        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            // MainVM handles only the Admin view type and returns false for the rest.
            return MainVM.NavigateTo(viewType, payload);
        }

        protected override void Dispose(bool disposing)
        {
            // Removing the handler stops the base provider from holding this instance and calling
            // into it after disposal.
            baseProvider.EasyAdvancedModeToggledEvent -= BaseProvider_EasyAdvancedModeToggledEvent;
            base.Dispose(disposing);
        }

        #endregion


    }
}
