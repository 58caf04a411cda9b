/*
 * Main view model for the Huddle application: it creates the child view models that the views bind
 * to on first use, forwards the main model's property changes to bindings, switches navigation
 * tabs, and watches firmware state to offer or force upgrades. The constructor subscribes to the
 * firmware update model's file and property events and to the main model's PropertyChanged, and
 * Dispose removes these subscriptions before disposing the children built so far. Each firmware
 * event runs CheckAndFlagFirmwareUpgrade under a lock. That check sorts newer firmware for every
 * device and its plink entries into optional or compulsory sets, using the local update file. The
 * per-instance processed dictionaries decide, through their Add result, which pairs are announced:
 * optional ones as balloon tips, compulsory ones as a message box followed by an upgrade start.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BusinessModels;
using Common.Collections;
using Common.Helpers;
using Common.Web;
using CommonUI.Comparers;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.ViewModels;
using ViewModelSupport;
using Huddle.Models;
using Huddle.ViewModels;
using FirmwareFileInfo = CommonUI.Models.FirmwareFileInfo;
using EDataType = DmsProtocol_V1.Constants.EDataType;

namespace Huddle
{
    public class MainVM : ViewModelBase, IViewProvider, INavigator
    {
        #region Member Variables

        /// <summary>
        /// Backing fields for child view models that their properties create on first access.
        /// Dispose skips any of them that are still null.
        /// </summary>
        private AdminMainVM adminMainVM;
        private AppSettingsVM appSettings;
        private ChannelViewVM channelViewVM;
        private FlowViewVM flowViewVM;
        private MatrixVM matrixVM;

        private KernelVM _KernelVM;
        private IStackSettingsVM _StackSettingsVM;
        private VoipSettingsVM _VoipSettingsVM;
        private GatingGroupVM _GatingGroupVM;
        private DeviceAllocationVM deviceAllocationVM;

        private MainModel mainModel;

        /// <summary>
        /// Cached by SafetyMuteCommand, so bindings always receive the same command instance.
        /// </summary>
        private ICommand _SafetyMuteCommand;

        /// <summary>
        /// Collects every optional-upgrade balloon tip this instance has shown.
        /// </summary>
        private List<IBalloonTip> notificationList = new List<IBalloonTip>();

        /// <summary>
        /// Serializes CheckAndFlagFirmwareUpgrade, which two separate event subscriptions can
        /// trigger, and guards batchUpdateTimeout during a check.
        /// </summary>
        private readonly object updateLock = new object();
        /// <summary>
        /// Cleared at the start of each check and filled by the first GetBatchUpdateTimeout call in
        /// that check, so one batch shares one timeout.
        /// </summary>
        private int? batchUpdateTimeout;
        /// <summary>
        /// These four dictionaries live as long as this instance and are never cleared here. A pair
        /// is announced only when its Add into the matching dictionary succeeds, so later checks do
        /// not repeat it.
        /// </summary>
        private ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel> optionalUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel>();
        private ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel> compulsaryUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel>();
        private ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel> plinkOptionalUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel>();
        private ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel> plinkCompulsaryUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel>();
        #endregion

        #region Constructors

        /// <summary>
        /// Reading MainModel here creates the model, so it exists before any handler runs. Dispose
        /// must detach the same three handlers.
        /// </summary>
        public MainVM(IUIProvider uIProvider)
        {
            this.UIProvider = uIProvider;
            MainModel.FirmwareUpdateModel.FirmwareFilesChangedEvent += Model_FirmwareFileChanged;
            MainModel.FirmwareUpdateModel.PropertyChanged += DeviceInfoModel_PropertyChangedEvent;
            MainModel.PropertyChanged += MainModel_PropertyChanged;
        }

        #endregion

        #region Properties
        public AdminMainVM AdminMainVM
        {
            get { return adminMainVM ?? (adminMainVM = new AdminMainVM()); }
        }

        public AppSettingsVM AppSettingsVM
        {
            get { return appSettings ?? (appSettings = new AppSettingsVM()); }
        }

        public ChannelViewVM ChannelViewVM
        {
            get { return channelViewVM ?? (channelViewVM = new ChannelViewVM(MainModel.ConfigModel)); }
        }

        public FlowViewVM FlowViewVM
        {
            get { return flowViewVM ?? (flowViewVM = new FlowViewVM(this, MainModel.ConfigModel)); }
        }

        public MatrixVM MatrixVM
        {
            // The field is typed MatrixVM but holds the HuddeMatrixVM subclass, built over the
            // shared config model.
            get { return matrixVM ?? (matrixVM = new HuddeMatrixVM(MainModel.ConfigModel)); }
        }

        public CheckListVM CheckListVM { get; private set; }

        /// <summary>
        /// The kernel is read once, when the view model is first created. A kernel loaded later is
        /// not picked up by the cached instance.
        /// </summary>
        public KernelVM KernelVM
        {
            get
            {
                if (_KernelVM == null)
                {
                    _KernelVM = new KernelVM();
                    _KernelVM.SetDataModelObject(BusinessModels.BusinessManager.Manager.KrnlManager.GetKernel());
                }
                return _KernelVM;
            }
        }

        /// <summary>
        /// Hides the base class member with new, so callers get this version only through a MainVM
        /// reference.
        /// </summary>
        public new IStackSettingsVM StackSettingsVM
        {
            get
            {
                if (_StackSettingsVM == null)
                {
                    // Expects a loaded kernel on first access, because DataType is read straight
                    // from the GetStackSettings result. The DataType then chooses the Zalviro or
                    // the standard view model.
                    if (GetStackSettings().DataType == EDataType.DT_STACK_SETTINGS_ZALVIRO)
                    {
                        _StackSettingsVM = new ZalviroStackSettingsVM();
                    }
                    else
                    {
                        _StackSettingsVM = new StackSettingsVM();
                    }
                    _StackSettingsVM.SetDataModelObject(GetStackSettings());
                }
                return _StackSettingsVM;
            }
        }

        /// <summary>
        /// Returns null when no kernel is loaded; otherwise the zalviro variant only for a Zalviro
        /// device type (as KernelManager.GetStackSettings reads it), so a Huddle kernel keeps its StackSettings.
        /// </summary>
        public DmsProtocol_V1.IStackSettings GetStackSettings()
        {
            DmsProtocol_V1.CKernel kernel = BusinessModels.BusinessManager.Manager.KrnlManager.GetKernel();
            if (kernel != null)
            {
                if (BusinessModels.BusinessManager.Manager.KrnlManager.CurrentDeviceType == Common.EDeviceTypes.Zalviro)
                {
                    return kernel.ZalviroStackSettings;
                }
                return kernel.StackSettings;
            }
            return null;
        }


        /// <summary>
        /// If no kernel is loaded, GetVoipSettings gives null, and the view model is created and
        /// cached over that null.
        /// </summary>
        public VoipSettingsVM VoipSettingsVM
        {
            get
            {
                if (_VoipSettingsVM == null)
                {
                    _VoipSettingsVM = new VoipSettingsVM();
                    _VoipSettingsVM.SetDataModelObject(GetVoipSettings());
                }
                return _VoipSettingsVM;
            }
        }

        /// <summary>
        /// Reads the VoIP settings from whichever stack-settings variant GetStackSettings chose, so
        /// Zalviro and Huddle kernels each supply their own.
        /// </summary>
        public DmsProtocol_V1.CVoipSettings GetVoipSettings()
        {
            var structVM = GetStackSettings();
            if (structVM != null)
            {
                return structVM.VoipSettings;
            }
            return null;
        }

        public GatingGroupVM GatingGroupVM
        {
            get
            {
                if (_GatingGroupVM == null)
                {
                    _GatingGroupVM = new GatingGroupVM(MainModel.ConfigModel);
                }
                
                return _GatingGroupVM;
            }
        }


        public DeviceAllocationVM DeviceAllocationVM
        {
            get { return deviceAllocationVM ?? (deviceAllocationVM = new DeviceAllocationVM(false)); }
        }

        /// <summary>
        /// In this static context MainModel names the type, so this reads a static member of the
        /// MainModel class, not the instance property below.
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

        /// <summary>
        /// Bindings refresh because MainModel_PropertyChanged re-raises the model's own property
        /// names on this object.
        /// </summary>
        public bool IsSafetyMuteOn
        {
            get { return MainModel.IsSafetyMuteOn; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Required by IViewProvider; nothing happens on entering or leaving the view.
        /// </summary>
        public void ExitView()
        {

        }

        public void EnterView()
        {

        }

        /// <summary>
        /// Makes the tab of the view type active and hands the payload to its view model when that
        /// is a navigator; false when this project has no such tab.
        /// </summary>
        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            bool status = false;
            var navItem = UIProvider.NavBarItems.FirstOrDefault(x => x.ViewType == viewType);
            if (navItem != null)
            {
                // Compares against UIProvider's active tab but assigns through BaseProvider. The
                // assignment is skipped when the tab is already active.
                if (UIProvider.ActiveNavigationTab != navItem)
                    UIProvider.BaseProvider.ActiveNavigationTab = navItem;
                // A tab whose view model is not a navigator, or that has no view provider, counts
                // as success once it is active.
                status = navItem.ViewProvider?.Value is INavigator navigator ? navigator.NavigateTo(viewType, payload) : true;
            }
            return status;
        }

        internal void InitProjectData()
        {
            MainModel.InitDefaultProject();
        }

        internal void ShowProjectComposeDialog()
        {
            // Any result other than true, meaning false or null, closes the current work.
            bool? result = ProjectAllocationVM.ShowNewProjectCreationDialog();
            if (result != true)
            {
                UIProvider.CloseWork();
            }
        }

        internal CommonUI.Views.ProjectCreationDlg GetProjectCreationDialog()
        {
            // Reading DeviceAllocationVM here creates it if needed, so the dialog always gets an
            // allocation view model.
            return ProjectAllocationVM.GetProjectCreationDialog(DeviceAllocationVM);
        }

        protected override void Dispose(bool disposing)
        {
            // Handlers are detached before the model and children are disposed, so no late event
            // reaches disposed objects. The constructor already created MainModel, so these reads
            // make no new model.
            MainModel.FirmwareUpdateModel.FirmwareFilesChangedEvent -= Model_FirmwareFileChanged;
            MainModel.FirmwareUpdateModel.PropertyChanged -= DeviceInfoModel_PropertyChangedEvent;
            MainModel.PropertyChanged -= MainModel_PropertyChanged;
            flowViewVM?.Dispose();
            channelViewVM?.Dispose();
            adminMainVM?.Dispose();
            _KernelVM?.Dispose();
            _StackSettingsVM?.Dispose();
            _VoipSettingsVM?.Dispose();
            mainModel?.Dispose();
            CheckListVM?.Dispose();
            base.Dispose(disposing);
        }

        private void Model_FirmwareFileChanged(object sender, EventArgs e)
        {
            // Only newly created files start a check. Other change types, and arguments that are
            // not FileSystemEventArgs, are ignored.
            FileSystemEventArgs filesystem = e as FileSystemEventArgs;
            if (filesystem != null && filesystem.ChangeType == WatcherChangeTypes.Created)
            {
                CheckAndFlagFirmwareUpgrade();
            }
        }

        /// <summary>
        /// Forwards model property names unchanged, so bindings to IsSafetyMuteOn here refresh.
        /// </summary>
        private void MainModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Any property change on the firmware update model, whatever its name, reruns the full
        /// check.
        /// </summary>
        private void DeviceInfoModel_PropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            CheckAndFlagFirmwareUpgrade();
        }

        internal void CheckAndFlagFirmwareUpgrade()
        {
            lock (updateLock)
            {
                // Reset so that the first optional tip of this check recomputes the timeout once.
                batchUpdateTimeout = null;
                // New sets for each check. Announcing happens later, and only for pairs not yet in
                // the processed dictionaries.
                ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel> optionalUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel>();
                ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel> compulsaryUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel>();
                ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel> plinkoptionalUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel>();
                ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel> plinkcompulsaryUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel>();


                // Reads the local update file from the default software path. A firmware file that
                // this update data does not list is never offered or forced.
                var updateData = FileAccessHelper.GetUpdateData(Path.Combine(AdminUtils.GetDefaultSoftwarePath(), DmsProtocol_V1.ExConstants.LOCAL_UPDATE_FILE_NAME));
                // With no device list, nothing is classified and none of the four handlers run.
                if (MainModel.FirmwareUpdateModel.HardwareDevices != null)
                {
                    foreach (var device in MainModel.FirmwareUpdateModel.HardwareDevices)
                    {
                        // Picks the highest version, according to FirmwareVersionComparer, among
                        // the files whose firmware type matches the device's data type. The
                        // FirstOrDefault predicate repeats the Where filter.
                        var file = MainModel.FirmwareUpdateModel.FirmwareFiles
                            .Where(f => f.FirmwareType == CommonUI.Models.FirmwareUpdateModel.DeviceDataTypeToFirmwareType(device.DataType))
                            .OrderByDescending(x => x.Version, new FirmwareVersionComparer())
                            .FirstOrDefault(x => x.FirmwareType == CommonUI.Models.FirmwareUpdateModel.DeviceDataTypeToFirmwareType(device.DataType));
                        // Skips devices that report no firmware version, and devices whose version
                        // is not below the chosen file's version.
                        if (file != null && !string.IsNullOrEmpty(device.FirmwareVersion) && HardwareRequiresUpdate(device, file))
                        {
                            WebFile webFile = updateData.Files.File.Where(x => x.FileName == file.FileName).FirstOrDefault();
                            if (webFile != null)
                            {
                                // The update file's RequiredUpdateCheck flag decides between the
                                // compulsory and the optional set.
                                if (webFile.RequiredUpdateCheck)
                                {
                                    if (!compulsaryUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, CommonUI.Models.HardwareModel>(file, device)))
                                    {
                                        compulsaryUpgrades.Add(file, device);
                                    }
                                }
                                else if (!optionalUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, CommonUI.Models.HardwareModel>(file, device)))
                                {
                                    optionalUpgrades.Add(file, device);
                                }
                            }
                        }
                        // Plink entries are checked for every device, including devices that need
                        // no update themselves.
                        foreach (var plinkdev in device.PlinkInfo)
                        {
                            file = MainModel.FirmwareUpdateModel.FirmwareFiles
                            .Where(f => f.FirmwareType == CommonUI.Models.FirmwareUpdateModel.DeviceDataTypeToFirmwareType(plinkdev.DataType))
                            .OrderByDescending(x => x.Version, new FirmwareVersionComparer())
                            .FirstOrDefault(x => x.FirmwareType == CommonUI.Models.FirmwareUpdateModel.DeviceDataTypeToFirmwareType(plinkdev.DataType));
                            // The empty-version test reads the parent device's FirmwareVersion.
                            // The version comparison uses the plink entry's own Version.
                            if (file != null && !string.IsNullOrEmpty(device.FirmwareVersion) && PLinkRequiresUpdate(plinkdev, file))
                            {
                                WebFile webFile = updateData.Files.File.Where(x => x.FileName == file.FileName).FirstOrDefault();
                                if (webFile != null)
                                {
                                    if (webFile.RequiredUpdateCheck)
                                    {
                                        if (!plinkcompulsaryUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel>(file, plinkdev)))
                                        {
                                            plinkcompulsaryUpgrades.Add(file, plinkdev);
                                        }
                                    }
                                    else if (!plinkoptionalUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel>(file, plinkdev)))
                                    {
                                        plinkoptionalUpgrades.Add(file, plinkdev);
                                    }
                                }
                            }
                        }

                    }
                    // Optional tips are shown before the compulsory prompts. Only the optional
                    // handlers call GetBatchUpdateTimeout, so the timeout is computed, and the
                    // last notification time saved, only when a new optional pair exists.
                    HandleOptionalUpgrades(optionalUpgrades);
                    HandlePlinkOptionalUpgrades(plinkoptionalUpgrades);
                    HandleCompulsaryUpgrades(compulsaryUpgrades);
                    HandlePlinkCompulsaryUpgrades(plinkcompulsaryUpgrades);
                }
            }
        }
        /// <summary>
        /// Announces compulsory pairs that are new to compulsaryUpgradesProcessed in a single
        /// message box: one line per pair, then the required notice. Once the box is closed, it
        /// starts an upgrade for each of those files.
        /// </summary>
        private void HandleCompulsaryUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel> compulsaryUpgrades)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel> compulsaryHardwares = new ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel>();
            foreach (KeyValuePair<FirmwareFileInfo, CommonUI.Models.HardwareModel> pair in compulsaryUpgrades)
            {
                // A pair whose Add fails has already been announced in an earlier check and is
                // left out of this batch.
                if (compulsaryUpgradesProcessed.Add(pair.Key, pair.Value))
                {
                    compulsaryHardwares.Add(pair.Key, pair.Value);
                    var file = pair.Key;
                    var hardware = pair.Value;
                    // Format arguments are the device name, its installed version and the target
                    // file version.
                    string message = string.Format(CommonUI.Properties.Resources.FirmwareUpgradeNeeded, hardware.Name, hardware.FirmwareVersion, file.Version);
                    sb.AppendLine(message);
                }
            }

            // Nothing is shown, and no upgrade starts, when every pair was already processed.
            if (compulsaryHardwares.Any())
            {
                sb.Append(Environment.NewLine);
                sb.Append(CommonUI.Properties.Resources.FirmwareUpgradeRequired);
                C1MessageBox.Show(sb.ToString(), CommonUI.Properties.Resources.FirmwareUpdate, MessageBoxButton.OK);
                foreach (KeyValuePair<FirmwareFileInfo, CommonUI.Models.HardwareModel> pair in compulsaryHardwares)
                {
                    AdminMainVM.FirmwareUpdateVM.StartFirmwareUpgrade(pair.Key);
                }
            }
        }
        /// <summary>
        /// Does the same as HandleCompulsaryUpgrades for plink entries, using the plink's own
        /// Version as the installed version.
        /// </summary>
        private void HandlePlinkCompulsaryUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel> compulsaryUpgrades)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel> compulsaryhardwares = new ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel>();
            foreach (KeyValuePair<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel> pair in compulsaryUpgrades)
            {
                if (plinkCompulsaryUpgradesProcessed.Add(pair.Key, pair.Value))
                {
                    compulsaryhardwares.Add(pair.Key, pair.Value);
                    var file = pair.Key;
                    var plinkpair = pair.Value;
                    string message = string.Format(CommonUI.Properties.Resources.FirmwareUpgradeNeeded, plinkpair.Name, plinkpair.Version, file.Version);
                    sb.AppendLine(message);
                }
            }

            if (compulsaryhardwares.Any())
            {
                sb.Append(Environment.NewLine);
                sb.Append(CommonUI.Properties.Resources.FirmwareUpgradeRequired);
                C1MessageBox.Show(sb.ToString(), CommonUI.Properties.Resources.FirmwareUpdate, MessageBoxButton.OK);
                foreach (KeyValuePair<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel> pair in compulsaryhardwares)
                {
                    AdminMainVM.FirmwareUpdateVM.StartFirmwareUpgrade(pair.Key);
                }
            }
        }
        /// <summary>
        /// Shows one balloon tip for each optional pair new to optionalUpgradesProcessed. Choosing
        /// Yes passes the file to HandleFirmwareUpgradeCallback.
        /// </summary>
        private void HandleOptionalUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.HardwareModel> optionalUpgrades)
        {
            foreach (KeyValuePair<FirmwareFileInfo, CommonUI.Models.HardwareModel> pair in optionalUpgrades)
            {
                if (optionalUpgradesProcessed.Add(pair.Key, pair.Value))
                {
                    var file = pair.Key;
                    var hardware = pair.Value;
                    string message = string.Format(CommonUI.Properties.Resources.FirmwareUpgradePossible, hardware.Name, hardware.FirmwareVersion, file.Version);
                    BalloonTip tip = new BalloonTip(CommonUI.Properties.Resources.FirmwareUpdate, message, GetBatchUpdateTimeout(), true);
                    // Trim removes any leading or trailing underscores from the Yes label. The
                    // file is the callback payload.
                    tip.AddCallback(CommonUI.Properties.Resources.Yes.Trim('_'), HandleFirmwareUpgradeCallback, file);
                    UIProvider.ShowBalloonTipNotification(tip);
                    notificationList.Add(tip);
                }
            }
        }
        private void HandlePlinkOptionalUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel> optionalUpgrades)
        {
            foreach (KeyValuePair<FirmwareFileInfo, CommonUI.Models.PLinkInfoModel> pair in optionalUpgrades)
            {
                if (plinkOptionalUpgradesProcessed.Add(pair.Key, pair.Value))
                {
                    var file = pair.Key;
                    var hardware = pair.Value;
                    string message = string.Format(CommonUI.Properties.Resources.FirmwareUpgradePossible, hardware.Name, hardware.Version, file.Version);
                    // All tips from one check share the batch timeout, which is 0 when the
                    // frequency setting does not allow a notification now.
                    BalloonTip tip = new BalloonTip(CommonUI.Properties.Resources.FirmwareUpdate, message, GetBatchUpdateTimeout(), true);
                    tip.AddCallback(CommonUI.Properties.Resources.Yes.Trim('_'), HandleFirmwareUpgradeCallback, file);
                    UIProvider.ShowBalloonTipNotification(tip);
                    notificationList.Add(tip);
                }
            }
        }

        /// <summary>
        /// Returns the timeout for the current batch, evaluated once per check so every tip in
        /// the batch gets the same value.
        /// </summary>
        private int GetBatchUpdateTimeout()
        {
            // The first call in a check fixes the value. Later calls reuse it, so GetUpdateTimeout
            // saves the notification time at most once per check.
            if (!batchUpdateTimeout.HasValue)
            {
                batchUpdateTimeout = GetUpdateTimeout();
            }
            return batchUpdateTimeout.Value;
        }

        /// <summary>
        /// Returns 30000 (30 s) when the chosen frequency allows a notification now, otherwise 0.
        /// The last notification time is saved only when a notification is allowed, so the
        /// interval restarts only then.
        /// </summary>
        private static int GetUpdateTimeout()
        {
            int timeout = 0;
            // Example: the frequency is Weekly and the last notification was 10 days ago. Now
            // minus 7 days is later than that time, so the timeout is 30000 and the time is saved.
            // At 5 days ago it gives 0 and nothing is saved.
            switch (CommonUI.Properties.Settings.Default.FirmwareUpdateFrequency)
            {
                case EUpdateFrequency.Always:
                    timeout = 30000;
                    break;
                case EUpdateFrequency.Daily:
                    if (DateTime.Now.AddHours(-24) > CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime)
                    {
                        timeout = 30000;
                    }
                    break;
                case EUpdateFrequency.Weekly:
                    if (DateTime.Now.AddDays(-7) > CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime)
                    {
                        timeout = 30000;
                    }
                    break;
                case EUpdateFrequency.Monthly:
                    // Monthly uses the number of days in the current month, so in a 30-day month
                    // more than 30 days must have passed.
                    if (DateTime.Now.AddDays(-DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)) > CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime)
                    {
                        timeout = 30000;
                    }
                    break;
                // Any other frequency value leaves the timeout at 0.
                default:
                    break;
            }

            if (timeout > 0)
            {
                CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime = DateTime.Now;
                CommonUI.Properties.Settings.Default.Save();
            }

            return timeout;
        }

        private static bool HardwareRequiresUpdate(CommonUI.Models.HardwareModel hardware, FirmwareFileInfo file)
        {
            // True when CompareVersion returns a negative value, read here as the installed
            // version being lower than the file's version.
            return AdminUtils.CompareVersion(hardware.FirmwareVersion, file.Version) < 0;
        }

        private static bool PLinkRequiresUpdate(CommonUI.Models.PLinkInfoModel plink, FirmwareFileInfo file)
        {
            return AdminUtils.CompareVersion(plink.Version, file.Version) < 0;
        }

        private void HandleFirmwareUpgradeCallback(IBalloonTip balloonTip, object payLoad)
        {
            // The payload is the FirmwareFileInfo registered in AddCallback. The tip is removed
            // before sending starts.
            FirmwareFileInfo file = payLoad as FirmwareFileInfo;
            UIProvider.RemoveBalloonTipNotification(balloonTip);
            AdminMainVM.FirmwareUpdateVM.SendFirmware(file);
        }

        public ICommand SafetyMuteCommand
        {
            get
            {
                if (_SafetyMuteCommand == null)
                {
                    // CanExecute is bound to whether a project is loaded, so the command stays
                    // disabled until one is.
                    _SafetyMuteCommand = new RelayCommand(param => ExecuteSafetyMute(), param => CanExecuteSafetyMute());
                }
                return _SafetyMuteCommand;
            }
        }

        private bool CanExecuteSafetyMute()
        {
            return UIProvider.IsProjectLoaded;
        }

        private void ExecuteSafetyMute()
        {
            // The new mute state reaches bindings through the model's PropertyChanged event, which
            // is forwarded as IsSafetyMuteOn.
            MainModel.ToggleSafetyMuteCommand();
        }
        #endregion
    }
}
