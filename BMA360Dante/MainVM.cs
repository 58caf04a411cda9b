/*
 * Holds the product's model and its child view models, creating each on first use, and reacts to
 * firmware-file changes, device-info changes, project pushes and device reboots. On every firmware
 * or device-info change, CheckAndFlagFirmwareUpgrade runs under a lock. It matches each hardware
 * entry to the newest firmware file of its type and keeps entries whose installed version is older
 * and whose file appears in the local update data. It then splits them into compulsory and
 * optional upgrades. Compulsory upgrades are announced in one message box and started; optional
 * ones appear as balloon tips with a Yes callback. Dispose unsubscribes from all four sources and
 * removes the balloon tips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using BMA360Dante.Models;
using BMA360Dante.ViewModels;
using BusinessModels;
using Common;
using Common.Collections;
using Common.Helpers;
using Common.Web;
using CommonUI;
using CommonUI.Comparers;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.ViewModels;
using CommonUI.Views;
using DmsProtocol_V1;
using ViewModelSupport;
using ChannelViewVM = BMA360Dante.ViewModels.ChannelViewVM;

namespace BMA360Dante
{
    public class MainVM : ViewModelBase, IViewProvider
    {
        #region Private Members
        MainModel mainModel;
        AdminVM adminVM;
        AppSettingsVM settingsVM;
        ChannelViewVM channelViewVM;
        B360DChannelViewVM b360DChannelViewVM;
        DeviceAllocationVM deviceAllocationVM;
        /// <summary>
        /// Every optional-upgrade balloon shown by HandleOptionalUpgrades is kept here so that
        /// Dispose can remove them from the UI provider.
        /// </summary>
        List<IBalloonTip> notificationList = new List<IBalloonTip>();
        /// <summary>
        /// Serializes CheckAndFlagFirmwareUpgrade, which is reached from two model events and from
        /// the provider's EnterProvider.
        /// </summary>
        private volatile object updateLock = new object();
        /// <summary>
        /// Persist across checks; the boolean result of Add decides whether an entry counts as new
        /// and is announced, so entries already recorded are not announced again by this instance.
        /// </summary>
        private ConcurrentHybridDictionary<BMA360DanteFirmwareFileInfo, HardwareInfo> optionalUpgradesProcessed = new ConcurrentHybridDictionary<BMA360DanteFirmwareFileInfo, HardwareInfo>();
        private ConcurrentHybridDictionary<BMA360DanteFirmwareFileInfo, HardwareInfo> compulsaryUpgradesProcessed = new ConcurrentHybridDictionary<BMA360DanteFirmwareFileInfo, HardwareInfo>();
        #endregion

        #region Constructor

        /// <summary>
        /// Reading MainModel here creates the model, so its events can be subscribed to at once;
        /// Dispose removes these same four handlers.
        /// </summary>
        public MainVM(IUIProvider uIProvider)
        {
            UIProvider = uIProvider;
            this.MainModel.UpdateFirmwareModel.FirmwareFilesChangedEvent += Model_FirmwareFileChanged;
            this.MainModel.DeviceInfoModel.PropertyChanged += DeviceInfoModel_PropertyChangedEvent;
            BusinessManager.Manager.ProjectPushLiveValuesReadyEvent += Manager_ProjectPushLiveValuesReadyEvent;
            BusinessManager.Manager.RebootCompletedAction += RebootCompletedActionHandler;
        }

        #endregion
        #region Properties

        public AdminVM AdminVM
        {
            get
            {
                if(adminVM == null)
                {
                    // Child view models receive this instance so that they can reach the model and
                    // the UI provider.
                    adminVM = new AdminVM(this);
                }
                return adminVM;
            }
        }

        public AppSettingsVM SettingsVM
        {
            get
            {
                if (settingsVM == null)
                {
                    settingsVM = new AppSettingsVM();
                }
                return settingsVM;
            }
        }

        public ChannelViewVM ChannelViewVM
        {
            get
            {
                if (channelViewVM == null)
                {
                    channelViewVM = new ChannelViewVM(this);
                }
                return channelViewVM;
            }
        }
        public B360DChannelViewVM B360DChannelViewVM
        {
            get
            {
                if (b360DChannelViewVM == null)
                {
                    b360DChannelViewVM = new B360DChannelViewVM(this);
                }
                return b360DChannelViewVM;
            }
        }     
        
        /// <summary>
        /// Reads the connection flag from MainModel on every access; nothing is cached.
        /// </summary>
        public static bool IsConnected
        {
            get { return MainModel.IsDeviceConnected; }
        }
        public IUIProvider UIProvider { get; }

        public MainModel MainModel
        {
            get
            {
                if (mainModel == null)
                {
                    mainModel = new MainModel();
                }
                return mainModel;
            }
        }

        public DeviceAllocationVM DeviceAllocationVM
        {
            get
            {
                // Created on first read with the arguments false and null;
                // GetProjectCreationDialog passes this instance to the dialog.
                return deviceAllocationVM ?? (deviceAllocationVM = new DeviceAllocationVM(false, null));
            }
        }
        #endregion  Properties

        protected override void Dispose(bool disposing)
        {
            // The two BusinessManager.Manager handlers are reached through a static member, so
            // unsubscribing keeps that manager from holding this instance and calling it after
            // disposal.
            this.MainModel.UpdateFirmwareModel.FirmwareFilesChangedEvent -= Model_FirmwareFileChanged;
            this.MainModel.DeviceInfoModel.PropertyChanged -= DeviceInfoModel_PropertyChangedEvent;
            BusinessManager.Manager.ProjectPushLiveValuesReadyEvent -= Manager_ProjectPushLiveValuesReadyEvent;
            BusinessManager.Manager.RebootCompletedAction -= RebootCompletedActionHandler;
            // Only child objects that were created are disposed; the null-conditional calls skip
            // the rest.
            channelViewVM?.Dispose();
            adminVM?.Dispose();
            mainModel?.Dispose();
            deviceAllocationVM?.Dispose();
            // Removes every balloon this instance has shown, including any the user already
            // answered.
            UIProvider.RemoveBalloonTipNotification(notificationList.ToArray());
            base.Dispose(disposing);
        }

        #region Methods

        public void ExitView()
        {
        }

        public void EnterView()
        {
        }

        #endregion  Methods
        #region INavigatable

        public bool NavigateTo(EViewType viewType, object[] payload)
        {
            var result = false;
            
            // Only Admin is handled. The tab is switched through the base provider when Admin is
            // not already active. If no Admin nav item exists, because no device was connected
            // when the list was built, FirstOrDefault assigns null. Every other view type returns
            // false.
            if (viewType == EViewType.Admin)
            {
                if (UIProvider.ActiveNavigationTab.ViewType != EViewType.Admin)
                {
                    UIProvider.BaseProvider.ActiveNavigationTab = UIProvider.NavBarItems.Where(x => x.ViewType == EViewType.Admin).FirstOrDefault();
                }
                result = true;
            }

            return result;
        }

        #endregion
        internal void ShowProjectComposeDialog()
        {
            // Any result other than true, meaning false or no result, closes the current work.
            if (ProjectAllocationVM.ShowNewProjectCreationDialog() != true)
            {
                UIProvider.CloseWork();
            }
        }

        internal ProjectCreationDlg GetProjectCreationDialog()
        {
            return ProjectAllocationVM.GetProjectCreationDialog(DeviceAllocationVM);
        }
        private void RebootCompletedActionHandler(CVTableDevice device)
        {
            // The work is marshalled to the UI thread for the message box. EnterProvider then
            // reselects the channel tab and reruns the firmware check, and last, fresh live values
            // are requested from the device.
            UIServices.DispatcherExecute(() =>
            {
                C1MessageBox.Show(Resources.FirmwareInstallSuccess, Resources.Info, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);

                UIProvider.EnterProvider();
                BusinessManager.Manager.SendCommand(new CGetLiveValuesCmd());
            }, System.Windows.Threading.DispatcherPriority.Normal);
        }

        private void Manager_ProjectPushLiveValuesReadyEvent(object sender, EventArgs e)
        {
            // A message is shown only when a device is connected, a project is loaded, and the
            // sender is a string path. Example: sender "projects/room.xml" gives a message naming
            // "room.xml".
            if (IsConnected)
            {
                if (UIProvider.IsProjectLoaded)
                {
                    if (sender is string file)
                    {
                        var fileName = System.IO.Path.GetFileName(file);
                        if (fileName != null)
                        {
                            var msg = string.Format(Resources.FileLoadedMessage, fileName);
                            UIServices.DispatcherExecute(() =>
                            {
                                C1MessageBox.Show(msg, Resources.Info, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                            }, System.Windows.Threading.DispatcherPriority.Normal);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any change to the firmware file set triggers a full re-check.
        /// </summary>
        private void Model_FirmwareFileChanged(object sender, EventArgs e)
        {
            CheckAndFlagFirmwareUpgrade();
        }

        /// <summary>
        /// Every device-info property change, whatever the property, triggers a full re-check.
        /// </summary>
        private void DeviceInfoModel_PropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            CheckAndFlagFirmwareUpgrade();
        }

        internal void CheckAndFlagFirmwareUpgrade()
        {
            lock (updateLock)
            {
                // Fresh collections on each call, so only upgrades found in this pass reach the
                // handlers; the processed dictionaries filter out repeats.
                ConcurrentHybridDictionary<BMA360DanteFirmwareFileInfo, HardwareInfo> optionalUpgrades = new ConcurrentHybridDictionary<BMA360DanteFirmwareFileInfo, HardwareInfo>();
                ConcurrentHybridDictionary<BMA360DanteFirmwareFileInfo, HardwareInfo> compulsaryUpgrades = new ConcurrentHybridDictionary<BMA360DanteFirmwareFileInfo, HardwareInfo>();
                // The local update data is read from the default software path on every check; its
                // file list decides which upgrades are offered and which are required.
                UpdateData updateFilesList = FileAccessHelper.GetUpdateData(System.IO.Path.Combine(AdminUtils.GetDefaultSoftwarePath(), ExConstants.LOCAL_UPDATE_FILE_NAME));
                // For each hardware entry, the newest file whose Type equals the device type is
                // chosen using FirmwareVersionComparer. The entry is kept only if that file
                // exists, the installed firmware string is non-empty, and HardwareRequiresUpdate
                // is true.
                foreach (var hardware in this.MainModel.DeviceInfoModel.HardwareInfo)
                {
                    ///Entering into the actual logic
                    ///Get the matching file.
 
                    var file = this.MainModel.UpdateFirmwareModel.FirmwareFiles
                                                .Where(f => f.Type == (uint)hardware.DeviceType)
                                                .OrderByDescending(x => x.Version, new FirmwareVersionComparer()).Where(x => x.Type == (uint)hardware.DeviceType)
                                                .FirstOrDefault();
                    ///IF and only if the matching file is found
                    ///and
                    ///the recorded Hardware firmware is not null or empty, check if the hardware requires a update
                    if (file != null && !string.IsNullOrEmpty(hardware.Firmware) && HardwareRequiresUpdate(hardware, file))
                    {
                        ///Check if we have a zip for this file
                        ///If not we wont do anything
                        var webFile = updateFilesList.Files.File.Where(x => x.FileName == file.FileName).FirstOrDefault();
                        // A file missing from the update data is skipped. Otherwise
                        // RequiredUpdateCheck picks the list: true goes to compulsory, false to
                        // optional.
                        if (webFile != null)
                        {
                            if (webFile.RequiredUpdateCheck)
                            {
                                compulsaryUpgrades.Add(file, hardware);
                            }
                            else
                            {
                                optionalUpgrades.Add(file, hardware);
                            }
                        }
                    }
                }
                // Optional tips are shown before compulsory upgrades, and both run inside the
                // lock, so the compulsory message box blocks any other check until it is
                // dismissed.
                HandleOptionalUpgrades(optionalUpgrades);
                HandleCompulsaryUpgrades(compulsaryUpgrades);
            }
        }

        private void HandleCompulsaryUpgrades(ConcurrentHybridDictionary<BMA360DanteFirmwareFileInfo, HardwareInfo> compulsaryUpgrades)
        {
            // Collects one line per new compulsory pair, so all of them appear in a single
            // message.
            StringBuilder upgradeString = new StringBuilder();
            var compulsaryUpgradesToBePerformed = new ConcurrentHybridDictionary<BMA360DanteFirmwareFileInfo, HardwareInfo>();
                foreach (var itm in compulsaryUpgrades)
                {
                    // Only pairs whose Add into the processed dictionary succeeds are listed and
                    // upgraded.
                    if (compulsaryUpgradesProcessed.Add(itm.Key, itm.Value))
                    {
                        ///We havent proceseed this file before. Process it now
                        compulsaryUpgradesToBePerformed.Add(itm.Key, itm.Value);
                        var file = itm.Key;
                        var hardware = itm.Value;
                        string notificationText = string.Format(Resources.FirmwareUpgradeNeeded, hardware.DeviceTypeName, hardware.Firmware, file.Version);
                        upgradeString.AppendLine(notificationText);
                    }
                }
            // The box appears only when at least one new pair exists; after OK, an upgrade is
            // started for each of those files in turn.
            if (compulsaryUpgradesToBePerformed.Any())
            {
                upgradeString.Append(Environment.NewLine);
                upgradeString.Append(Resources.FirmwareUpgradeRequired);
                C1MessageBox.Show(upgradeString.ToString(), Resources.FirmwareUpdate,System.Windows.MessageBoxButton.OK);
                foreach (var fileHardware in compulsaryUpgradesToBePerformed)
                {
                    AdminVM.FirmwareVM.StartFirmwareUpgrade(fileHardware.Key);
                }
            }
        }

        /// <summary>
        /// Shows one balloon per new optional pair; the Yes button receives the firmware file as
        /// its payload.
        /// </summary>
        private void HandleOptionalUpgrades(ConcurrentHybridDictionary<BMA360DanteFirmwareFileInfo, HardwareInfo> optionalUpgrades)
        {
            foreach (var itm in optionalUpgrades)
            {
                if (optionalUpgradesProcessed.Add(itm.Key, itm.Value))
                {
                    ///We havent proceseed this file before. Process it now
                    var file = itm.Key;
                    var hardware = itm.Value;
                    string notificationText = string.Format(Resources.FirmwareUpgradePossible, hardware.DeviceTypeName, hardware.Firmware, file.Version);
                    // GetUpdateTimeout runs once per balloon and stamps the notification time each
                    // time. Example with Daily and a last time two days ago: the first balloon
                    // gets 30000 and the second gets 0, because the stamp was just set.
                    var balloonTip = new BalloonTip(Resources.FirmwareUpdate, notificationText, GetUpdateTimeout(), true);
                    // Trim removes leading and trailing underscores from the Yes label; for
                    // example "_Yes" becomes "Yes".
                    balloonTip.AddCallback(Resources.Yes.Trim('_'), HandleFirmwareUpgradeCallback, file);
                    UIProvider.ShowBalloonTipNotification(balloonTip);
                    this.notificationList.Add(balloonTip);
                }
            }
        }

        /// <summary>
        /// Returns 30000 for Always, and for Daily, Weekly or Monthly only when the last
        /// notification is older than that window; otherwise it returns 0, as it does for any other
        /// setting. Each call stores the current time and saves settings. The monthly window equals
        /// the days in the current month, for example 30 in a 30-day month.
        /// </summary>
        private static int GetUpdateTimeout()
        {
            var useTimeSpan = 0;
            switch (Settings.Default.FirmwareUpdateFrequency)
            {
                case EUpdateFrequency.Always:
                    useTimeSpan = 30000;
                    break;

                case EUpdateFrequency.Daily:
                    if (DateTime.Now.AddHours(-24) > Settings.Default.LastFirmwareUpdateNotificationTime)
                    {
                        useTimeSpan = 30000;
                    }
                    break;

                case EUpdateFrequency.Weekly:
                    if (DateTime.Now.AddDays(-7) > Settings.Default.LastFirmwareUpdateNotificationTime)
                    {
                        useTimeSpan = 30000;
                    }
                    break;

                case EUpdateFrequency.Monthly:
                    if (DateTime.Now.AddDays(-DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)) > Settings.Default.LastFirmwareUpdateNotificationTime)
                    {
                        useTimeSpan = 30000;
                    }
                    break;
            }
            Settings.Default.LastFirmwareUpdateNotificationTime = DateTime.Now;
            Settings.Default.Save();
            return useTimeSpan;
        }

        private static bool HardwareRequiresUpdate(HardwareInfo hardware, BMA360DanteFirmwareFileInfo file)
        {
            // An update is needed only when CompareVersion returns a negative value for the
            // installed firmware against the file's version.
            return AdminUtils.CompareVersion(hardware.Firmware, file.Version) < 0;
        }

        private void HandleFirmwareUpgradeCallback(IBalloonTip balloonTip, object payLoad)
        {
            // The balloon is removed first. Only if the user confirms through
            // VerifyFwUpdateFromUser does the view switch to Admin and the upgrade start for the
            // payload file.
            var file = payLoad as BMA360DanteFirmwareFileInfo;
            UIProvider.RemoveBalloonTipNotification(balloonTip);
            if (AdminVM.FirmwareVM.VerifyFwUpdateFromUser(file))
            {
                NavigateTo(EViewType.Admin, null);
                AdminVM.FirmwareVM.StartFirmwareUpgrade(file);
            }
        }
    }
}
