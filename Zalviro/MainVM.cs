/*
 * Acts as the main window's view model: it builds child view models for each screen on first use,
 * exposes commands for saving a copy, loading a project, opening a channel view and toggling
 * safety mute, and routes navigation requests by view type. The constructor hooks MainModel and
 * firmware model events when a project is loaded, plus two BusinessManager events, and Dispose
 * unhooks them and disposes the child models it created. Firmware file or device changes run
 * CheckAndFlagFirmwareUpgrade. That check matches each device and PLink to its newest firmware
 * file and splits the matches into compulsory and optional using the local update data. Compulsory
 * pairs are reported in a message box and then upgraded; optional pairs get balloon tips whose Yes
 * button starts the upgrade after the user confirms.
 */
using BusinessModels;
using Common;
using Common.Collections;
using Common.Helpers;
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
using static DmsProtocol_V1.Constants;
using Zalviro.Models;
using Zalviro.ViewModels;
using Zalviro.Views;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using ViewModelSupport;
using Common.Web;

namespace Zalviro
{
    /// <summary>
    /// Implements INavigator so other view models can request a view change by EViewType; ExitView
    /// and EnterView are empty, so entering or leaving this view does no work of its own.
    /// </summary>
    public class MainVM : ViewModelBase, IViewProvider, INavigator
    {
        #region Private Fields
        /// <summary>
        /// Child view model backing fields stay null until their property is first read; Dispose
        /// uses these fields, not the properties, so no model is built just to be disposed.
        /// </summary>
        private EquipmentVM equipmentVM;
        private AdminMainVM adminMainVM;
        private EasyModeVM _EasyModeVM;
        private AppSettingsVM appSettingsVM;
        private ChannelViewVM channelViewVM;
        private FlowViewVM flowViewVM;
        private MatrixVM matrixVM;
        private MarriageVM marriageVM;
        private KernelVM _KernelVM;
        private IStackSettingsVM _StackSettingsVM;
        private VoipSettingsVM _VoipSettingsVM;
        private GatingGroupVM _GatingGroupVM;
        private DeviceAllocationVM deviceAllocationVM;
        private MainModel mainModel;
        /// <summary>
        /// Popup descriptors for the save-copy, load and safety-mute tags are exposed as plain
        /// objects through SaveCopy, LoadTag and SafetyMuteTag; each has its own Index and resource
        /// texts and is placed at the top, tied to the main window.
        /// </summary>
        private readonly object saveCopy = new PopupInfo
        {
            PopupPlacement = PlacementMode.Top,
            Index = 2,
            BannerText = Resources.SaveCopyTag,
            Title = Resources.SaveTagTitle,
            ParrentItem = ParrentItem.MainWindow
        };
        private readonly object loadTag = new PopupInfo
        {
            PopupPlacement = PlacementMode.Top,
            Index = 3,
            BannerText = Resources.LoadTag,
            Title = Resources.LoadTagTitle,
            ParrentItem = ParrentItem.MainWindow
        };
        private ICommand _gatingGroupsLaunchCommand;
        private ICommand _ChannelViewLaunchCommand;
        private ICommand saveAsProjectCommand;
        private ICommand loadProjectCommand;
        private object safetyMuteTag = new PopupInfo
        {
            PopupPlacement = PlacementMode.Top,
            Index = 4,
            BannerText = Resources.SafetyMuteTag,
            Title = Resources.MuteUnmute,
            ParrentItem = ParrentItem.MainWindow
        };
        private ICommand _SafetyMuteCommand;
        private List<IBalloonTip> notificationList = new List<IBalloonTip>();

        #region Firmware Upgrade

        /// <summary>
        /// Guards CheckAndFlagFirmwareUpgrade so events that arrive close together run one check at
        /// a time against the processed dictionaries below.
        /// </summary>
        private volatile object updateLock = new object();
        /// <summary>
        /// Long-lived records of file/device pairs already handled, split into optional and
        /// compulsory and into main hardware and PLink; the handlers announce a pair only when
        /// adding it here returns true, so these act as a once-only filter across reruns of the
        /// check.
        /// </summary>
        private ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel> optionalUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel>();
        private ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel> compulsaryUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel>();
        private ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel> plinkOptionalUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel>();
        private ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel> plinkCompulsaryUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel>();

        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Stores the UI provider before anything else. The MainModel and firmware model handlers
        /// are attached only when a project is already loaded, and reading MainModel here creates
        /// the model. The BusinessManager handlers are always attached; because that manager is a
        /// shared static instance, Dispose must detach them or it would keep this object reachable
        /// and keep calling its handlers.
        /// </summary>
        public MainVM(IUIProvider uIProvider)
        {
            UIProvider = uIProvider;
            if (uIProvider.IsProjectLoaded)
            {
                MainModel.FirmwareUpdateModel.FirmwareFilesChangedEvent += Model_FirmwareFileChanged;
                MainModel.FirmwareUpdateModel.PropertyChanged += DeviceInfoModel_PropertyChangedEvent;

                MainModel.PropertyChanged += MainModel_PropertyChanged;
            }
            BusinessManager.Manager.ProjectPushLiveValuesReadyEvent += Manager_ProjectPushLiveValuesReadyEvent;

            BusinessManager.Manager.RebootCompletedAction += RebootCompletedActionHandler;
        }

        #endregion

        #region Properties

        #region Public Props
        /// <summary>
        /// Each child view model is created on first read and reused afterwards. The channel, flow,
        /// matrix and gating group view models all receive the same MainModel.ConfigModel, so
        /// reading any of them also creates MainModel if it does not exist yet.
        /// </summary>
        public EquipmentVM EquipmentVM => equipmentVM ?? (equipmentVM = new EquipmentVM());

        public AdminMainVM AdminMainVM => adminMainVM ?? (adminMainVM = new AdminMainVM());

        public EasyModeVM EasyModeVM => _EasyModeVM ?? (_EasyModeVM = new EasyModeVM(UIProvider));

        public AppSettingsVM AppSettingsVM => appSettingsVM ?? (appSettingsVM = new AppSettingsVM());

        public ChannelViewVM ChannelViewVM => channelViewVM ?? (channelViewVM = new ChannelViewVM(MainModel.ConfigModel));

        public FlowViewVM FlowViewVM => flowViewVM ?? (flowViewVM = new FlowViewVM(this, MainModel.ConfigModel));

        public MatrixVM MatrixVM => matrixVM ?? (matrixVM = new MatrixVM(MainModel.ConfigModel));

        public MarriageVM MarriageVM => marriageVM ?? (marriageVM = new MarriageVM());

        /// <summary>
        /// Created on first read and bound to the kernel object current at that moment; the cached
        /// instance is not rebound if the kernel manager later returns a different kernel.
        /// </summary>
        public KernelVM KernelVM
        {
            get
            {
                if (_KernelVM == null)
                {
                    _KernelVM = new KernelVM();
                    _KernelVM.SetDataModelObject(BusinessManager.Manager.KrnlManager.GetKernel());
                }

                return _KernelVM;
            }
        }

        /// <summary>
        /// The concrete type depends on the object GetStackSettings returns: a DataType of
        /// DT_STACK_SETTINGS_ZALVIRO gives the Zalviro variant and anything else the generic one.
        /// With no kernel, the call returns null, the generic view model is built, and it receives
        /// null as its data object.
        /// </summary>
        public IStackSettingsVM StackSettingsVM
        {
            get
            {
                if (_StackSettingsVM == null)
                {
                    if (GetStackSettings()?.DataType == EDataType.DT_STACK_SETTINGS_ZALVIRO)
                        _StackSettingsVM = new ZalviroStackSettingsVM();
                    else
                        _StackSettingsVM = new StackSettingsVM();

                    _StackSettingsVM.SetDataModelObject(GetStackSettings());
                }
                return _StackSettingsVM;
            }
        }
        /// <summary>
        /// Returns the Zalviro-specific settings when the kernel manager's current device type is
        /// Zalviro, the generic stack settings otherwise, and null when no kernel is available;
        /// StackSettingsVM and GetVoipSettings both rely on this choice.
        /// </summary>
        public IStackSettings GetStackSettings()
        {
            var kernel = BusinessManager.Manager.KrnlManager.GetKernel();
            if (kernel != null)
            {
                if (BusinessManager.Manager.KrnlManager.CurrentDeviceType == EDeviceTypes.Zalviro)
                    return kernel.ZalviroStackSettings;
                else
                    return kernel.StackSettings;
            }
            return null;
        }
        /// <summary>
        /// Created once and bound to the VoIP settings found through GetStackSettings, which may be
        /// null when no kernel exists yet.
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
        /// A null from GetStackSettings carries through: no kernel means no stack settings and
        /// therefore no VoIP settings.
        /// </summary>
        public CVoipSettings GetVoipSettings()
        {
            var settings = GetStackSettings();
            if (settings != null)
                return settings.VoipSettings;
            else return null;
        }
        public GatingGroupVM GatingGroupVM
        {
            get
            {
                if (_GatingGroupVM == null)
                    _GatingGroupVM = new GatingGroupVM(MainModel.ConfigModel);
                return _GatingGroupVM;
            }
        }

        public CheckListVM CheckListVM { get; private set; }

        public DeviceAllocationVM DeviceAllocationVM => deviceAllocationVM ?? (deviceAllocationVM = new DeviceAllocationVM(false));

        public bool IsConnected => MainModel.IsDeviceConnected;

        public IUIProvider UIProvider { get; }

        public object SaveCopy => saveCopy;
        public object LoadTag => loadTag;
        public object SafetyMuteTag => safetyMuteTag;


        /// <summary>
        /// Created on first access and disposed in Dispose; Dispose checks the backing field first
        /// so that unsubscribing never creates a model.
        /// </summary>
        public MainModel MainModel
        {
            get { return mainModel ?? (mainModel = new MainModel()); }
        }

        /// <summary>
        /// Change notifications for this value come from MainModel_PropertyChanged, which re-raises
        /// the model's property names unchanged, so this name has to match the model's.
        /// </summary>
        public bool IsSafetyMuteOn => MainModel.IsSafetyMuteOn;


        public ICommand GatingGroupsLaunchCommand
        {
            get
            {
                if (_gatingGroupsLaunchCommand == null)
                {
                    _gatingGroupsLaunchCommand = new RelayCommand(param => ExecuteGatingGroupsLaunchCommand());
                }
                return _gatingGroupsLaunchCommand;
            }
        }

        private void ExecuteGatingGroupsLaunchCommand()
        {
        }

        /// <summary>
        /// Each execution opens a floating channel view window on the shared ConfigModel.
        /// </summary>
        public ICommand ChannelViewLanuchCommand
        {
            get
            {
                if (_ChannelViewLaunchCommand == null)
                    _ChannelViewLaunchCommand = new RelayCommand(param => ExecuteChannelViewLaunchCommand());

                return _ChannelViewLaunchCommand;
            }
        }

        private void ExecuteChannelViewLaunchCommand()
        {
            FloatingChannelViewWindow.ShowChannelView(MainModel.ConfigModel);
        }


        /// <summary>
        /// The save-as and safety-mute commands are enabled only while UIProvider reports a loaded
        /// project; CanExecuteLoadProject always returns true, so loading is always offered.
        /// </summary>
        public ICommand SaveAsProjectCommand
        {
            get
            {
                if (saveAsProjectCommand == null)
                {
                    saveAsProjectCommand = new RelayCommand(param => ExecuteSaveAsProject(),
                        param => CanExecuteSaveAsProject());
                }
                return saveAsProjectCommand;
            }
        }

        private bool CanExecuteSaveAsProject()
        {
            return UIProvider.IsProjectLoaded;
        }

        private void ExecuteSaveAsProject()
        {
            UIProvider.SaveWorkAsCopy();
        }

        /// <summary>
        /// The command parameter is passed to ExecuteLoadProject, which does not read it; the work
        /// is delegated to MarriageVM.
        /// </summary>
        public ICommand LoadProjectCommand
        {
            get
            {
                if (loadProjectCommand == null)
                {
                    loadProjectCommand = new RelayCommand(param => ExecuteLoadProject(param),
                        param => CanExecuteLoadProject());
                }
                return loadProjectCommand;
            }
        }

        private bool CanExecuteLoadProject()
        {
            return true;
        }

        /// <summary>
        /// Nothing happens if PickFile returns false. Otherwise EnterView runs first, and the same
        /// error message resource is shown both when CanPush refuses and when PushHandler reports
        /// failure, so the user sees the two cases identically.
        /// </summary>
        private void ExecuteLoadProject(object param)
        {
            if (MarriageVM.PickFile())
            {
                MarriageVM.EnterView();
                if (MarriageVM.CanPush())
                {
                    if (!MarriageVM.PushHandler())
                        C1MessageBox.Show(Application.Current.MainWindow,
                            Resources.MarriageTryAdvancedMessage, Resources.Error,
                            MessageBoxButton.OK);
                }
                else
                    C1MessageBox.Show(Application.Current.MainWindow,
                        Resources.MarriageTryAdvancedMessage, Resources.Error,
                            MessageBoxButton.OK);
            }
        }
        public ICommand SafetyMuteCommand
        {
            get
            {
                if (_SafetyMuteCommand == null)
                {
                    _SafetyMuteCommand = new RelayCommand(param => ExecuteSafetyMute(),
                        param => CanExecuteSafetyMute());
                }
                return _SafetyMuteCommand;
            }
        }

        private bool CanExecuteSafetyMute()
        {
            return UIProvider.IsProjectLoaded;
        }

        /// <summary>
        /// Toggling is delegated to MainModel; IsSafetyMuteOn shows the new state once the model
        /// raises its property change.
        /// </summary>
        private void ExecuteSafetyMute()
        {
            MainModel.ToggleSafetyMuteCommand();
        }
        #endregion
        #endregion

        #region DataModel Implementation
        public void ExitView()
        {
        }

        public void EnterView()
        {
        }
        #endregion

        #region Implementation of INavigator

        /// <summary>
        /// Returns true only when the request was handled. Admin is forwarded to the INavigator
        /// behind the nav bar item of that type, and the result is false when no such item exists
        /// or its provider is not a navigator. FlowView only expands the flow view's resource bar.
        /// MainWindow switches the active tab through BaseProvider unless it is already active.
        /// ProtectionParameter is delegated to UIProvider. Any other view type matches no case and
        /// returns false.
        /// </summary>
        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            var retVal = false;
            switch (viewType)
            {
                case EViewType.Admin:
                    var navigator = UIProvider.NavBarItems.FirstOrDefault(x => x.ViewType == viewType)?.ViewProvider?.Value as INavigator;
                    if (navigator != null)
                        retVal = navigator.NavigateTo(viewType, payload);
                    break;
                case EViewType.GatingGroup:
                    ExecuteGatingGroupsLaunchCommand();
                    retVal = true;
                    break;
                case EViewType.FlowView:
                    FlowViewVM.IsResourceBarExpanded = true;
                    retVal = true;
                    break;
                case EViewType.MainWindow:
                    if (UIProvider.ActiveNavigationTab.ViewType != EViewType.MainWindow)
                        UIProvider.BaseProvider.ActiveNavigationTab = UIProvider.NavBarItems.FirstOrDefault(x => x.ViewType == EViewType.MainWindow);
                    retVal = true;
                    break;
                case EViewType.ProtectionParameter:
                    retVal = UIProvider.NavigateTo(viewType, payload);
                    break;
            }
            return retVal;
        }

        #endregion

        #region Supporting Methods

        /// <summary>
        /// The dialog result is a nullable bool: only an explicit true keeps the work open, and
        /// false or null closes it through UIProvider.CloseWork.
        /// </summary>
        internal void ShowProjectComposeDialog()
        {
            var result = ProjectAllocationVM.ShowNewProjectCreationDialog();
            if (!(result.HasValue && result.Value))
                UIProvider.CloseWork();
        }

        /// <summary>
        /// Hands the dialog this instance's DeviceAllocationVM, creating it on first use.
        /// </summary>
        internal ProjectCreationDlg GetProjectCreationDialog()
        {
            return ProjectAllocationVM.GetProjectCreationDialog(DeviceAllocationVM);
        }

        #endregion

        /// <summary>
        /// Marshalled through the dispatcher because the message box and the provider re-entry need
        /// the UI thread; the success message is shown before EnterProvider(false) runs.
        /// </summary>
        private void RebootCompletedActionHandler(CVTableDevice device)
        {
            UIServices.DispatcherExecute(() =>
            {
                C1MessageBox.Show(string.Format(Resources.FirmwareUpdateSuccessWithVersion, device.Name, device?.Version), Resources.Info, MessageBoxButton.OK, MessageBoxImage.Information);
                UIProvider.EnterProvider(false);
            }, DispatcherPriority.Normal);
        }

        /// <summary>
        /// Acts only while a device is connected and a project is loaded. The sender is read as a
        /// string for the loaded-file message; a non-string sender becomes null, which
        /// string.Format renders as empty. The message has three blocks separated by blank lines,
        /// and only a Yes answer sends a command to turn safety mute off; any other answer sends
        /// nothing.
        /// </summary>
        private void Manager_ProjectPushLiveValuesReadyEvent(object sender, EventArgs e)
        {
            if (IsConnected && UIProvider.IsProjectLoaded)
            {
                string msg = string.Format(Resources.FileLoadedMessage, sender as string);
                msg += Environment.NewLine + Environment.NewLine 
                    + Resources.TurnOffSafetyMuteQuery;
                msg += Environment.NewLine + Environment.NewLine + Resources.SafetyMuteWarning;

                UIServices.DispatcherExecute(() => 
                {
                    if (C1MessageBox.Show(msg, Resources.Info, MessageBoxButton.YesNo, MessageBoxImage.Information)
                                            == MessageBoxResult.Yes)
                    {
                        BusinessManager.Manager.SendSafetyMute(false);
                    }
                }, DispatcherPriority.Normal);
            }
        }


        #region Internal Methods

        /// <summary>
        /// Re-raises each MainModel property change under the same name, so properties here that
        /// mirror the model, such as IsSafetyMuteOn, notify bound views.
        /// </summary>
        private void MainModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
        #endregion

        /// <summary>
        /// Handlers are detached first so they cannot run on a half-disposed object. The model
        /// handlers are removed only if mainModel was ever created, and the field is tested so no
        /// new model is made; the BusinessManager handlers are always removed because the
        /// constructor always adds them. Null-conditional calls skip child models that were never
        /// created, and base.Dispose runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (mainModel != null)
            {
                MainModel.FirmwareUpdateModel.FirmwareFilesChangedEvent -= Model_FirmwareFileChanged;
                MainModel.FirmwareUpdateModel.PropertyChanged -= DeviceInfoModel_PropertyChangedEvent;

                MainModel.PropertyChanged -= MainModel_PropertyChanged;
            }
            BusinessManager.Manager.ProjectPushLiveValuesReadyEvent -= Manager_ProjectPushLiveValuesReadyEvent;

            BusinessManager.Manager.RebootCompletedAction -= RebootCompletedActionHandler;

            flowViewVM?.Dispose();

            channelViewVM?.Dispose();
 
            adminMainVM?.Dispose();

            mainModel?.Dispose();
            CheckListVM?.Dispose();
            marriageVM?.Dispose();
            equipmentVM?.Dispose();
            _EasyModeVM?.Dispose();
            deviceAllocationVM?.Dispose();
            base.Dispose(disposing);
        }

        #region Firmware Upgrade

        /// <summary>
        /// Only newly created files trigger a check; deletions, edits, renames and event args that
        /// are not FileSystemEventArgs are ignored.
        /// </summary>
        private void Model_FirmwareFileChanged(object sender, EventArgs e)
        {
            if (e is FileSystemEventArgs fse)
                if (fse.ChangeType == WatcherChangeTypes.Created)
                    CheckAndFlagFirmwareUpgrade();
        }

        /// <summary>
        /// Any property change on the firmware update model reruns the full check, whatever the
        /// property name.
        /// </summary>
        private void DeviceInfoModel_PropertyChangedEvent(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            CheckAndFlagFirmwareUpgrade();
        }

        /// <summary>
        /// Each run builds fresh dictionaries, fills them, and passes them to the handlers, which
        /// compare them with the long-lived processed dictionaries. Nothing happens when
        /// HardwareDevices is null. The local update data decides which matches count: a file
        /// missing from it is not queued at all, and its RequiredUpdateCheck flag sends the pair to
        /// the compulsory or the optional set.
        /// </summary>
        internal void CheckAndFlagFirmwareUpgrade()
        {
            lock (updateLock)
            {
                var optionalUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel>();
                var compulsaryUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel>();
                var optionalplinkUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel>();
                var compulsaryplinkUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel>();
                // Read on every run, so changes to the local update file take effect at the next
                // check.
                var updateData = FileAccessHelper.GetUpdateData(Path.Combine(AdminUtils.GetDefaultSoftwarePath(), ExConstants.LOCAL_UPDATE_FILE_NAME));
                if (MainModel.FirmwareUpdateModel.HardwareDevices != null)
                {
                    foreach (var device in MainModel.FirmwareUpdateModel.HardwareDevices)
                    {
                        // Picks the highest-version firmware file whose type matches the device's
                        // data type, ordered by FirmwareVersionComparer; the result is null when
                        // no file of that type exists.
                        var file = MainModel.FirmwareUpdateModel.FirmwareFiles.Where(f => f.FirmwareType
                                == FirmwareUpdateModel.DeviceDataTypeToFirmwareType(device.DataType)).OrderByDescending(x => x.Version, new FirmwareVersionComparer())
                                .FirstOrDefault(x=>x.FirmwareType== 
                                FirmwareUpdateModel.DeviceDataTypeToFirmwareType(device.DataType));
                        // Skips a device whose firmware version is empty and one that
                        // HardwareRequiresUpdate does not find behind the chosen file.
                        if (file != null && !string.IsNullOrEmpty(device.FirmwareVersion)
                            && HardwareRequiresUpdate(device, file))
                        {
                            var webFile = updateData.Files.File.Where(x => x.FileName == file.FileName).FirstOrDefault();
                            if (webFile != null)
                            {
                                if (webFile.RequiredUpdateCheck)
                                {
                                    if (!compulsaryUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, HardwareModel>(file, device)))
                                        compulsaryUpgrades.Add(file, device);
                                }
                                else
                                {
                                    if (!optionalUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, HardwareModel>(file, device)))
                                        optionalUpgrades.Add(file, device);
                                }
                            }
                        }
                        // Each PLink on the device goes through the same selection and
                        // classification, using its own data type to pick the file and its own
                        // Version for the comparison.
                        foreach (var plinkdev in device.PlinkInfo)
                        {
                            file = MainModel.FirmwareUpdateModel.FirmwareFiles.Where(f => f.FirmwareType
                                == FirmwareUpdateModel.DeviceDataTypeToFirmwareType(plinkdev.DataType)).OrderByDescending(x => x.Version, new FirmwareVersionComparer())
                                .FirstOrDefault(x => x.FirmwareType == FirmwareUpdateModel.DeviceDataTypeToFirmwareType(plinkdev.DataType));
                            if (file != null && !string.IsNullOrEmpty(device.FirmwareVersion)
                                && PLinkRequiresUpdate(plinkdev, file))
                            {
                                var webFile = updateData.Files.File.Where(x => x.FileName == file.FileName).FirstOrDefault();
                                if (webFile != null)
                                {
                                    if (webFile.RequiredUpdateCheck)
                                    {
                                        if (!compulsaryplinkUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, PLinkInfoModel>(file, plinkdev)))
                                            compulsaryplinkUpgrades.Add(file, plinkdev);
                                    }
                                    else
                                    {
                                        if (!optionalplinkUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, PLinkInfoModel>(file, plinkdev)))
                                            optionalplinkUpgrades.Add(file, plinkdev);
                                    }
                                }
                            }
                        }
                    }

                    // Optional notifications are issued before compulsory ones; the compulsory
                    // handlers show a message box and then start upgrades while the lock is still
                    // held.
                    HandleOptionalUpgrades(optionalUpgrades);
                    HandlePlinkOptionalUpgrades(optionalplinkUpgrades);
                    HandleCompulsaryUpgrades(compulsaryUpgrades);
                    HandlePlinkCompulsaryUpgrades(compulsaryplinkUpgrades);
                }
            }
        }

        /// <summary>
        /// Only pairs whose Add to compulsaryUpgradesProcessed returns true are listed and
        /// upgraded, so a rerun with the same pairs shows nothing. One line is appended per new
        /// pair, so two new devices give two lines, followed by a blank line and the
        /// required-upgrade text. After the box is closed, each file is passed to
        /// StartFirmwareUpgrade.
        /// </summary>
        private void HandleCompulsaryUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel> compulsaryUpgrades)
        {
            var sb = new StringBuilder();
            var newUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel>();
            foreach (var kvp in compulsaryUpgrades)
            {
                if (compulsaryUpgradesProcessed.Add(kvp.Key, kvp.Value))
                {
                    newUpgrades.Add(kvp.Key, kvp.Value);
                    var file = kvp.Key;
                    var hardware = kvp.Value;
                    var msg = string.Format(Resources.FirmwareUpgradeNeeded, hardware.Name,
                        hardware.FirmwareVersion, file.Version);
                    sb.AppendLine(msg);
                }
            }

            if (newUpgrades.Any())
            {
                sb.Append(Environment.NewLine);
                sb.Append(Resources.FirmwareUpgradeRequired);

                C1MessageBox.Show(sb.ToString(), Resources.FirmwareUpdate, MessageBoxButton.OK);

                foreach (var kvp in newUpgrades)
                {
                    AdminMainVM.FirmwareUpdateVM.StartFirmwareUpgrade(kvp.Key);
                }
            }
        }

        /// <summary>
        /// Follows the same flow as HandleCompulsaryUpgrades for PLink entries, with its own
        /// processed dictionary and the PLink's Version in the message instead of FirmwareVersion.
        /// </summary>
        private void HandlePlinkCompulsaryUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel> compulsaryUpgrades)
        {
            var sb = new StringBuilder();
            var newUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel>();
            foreach (var kvp in compulsaryUpgrades)
            {
                if (plinkCompulsaryUpgradesProcessed.Add(kvp.Key, kvp.Value))
                {
                    newUpgrades.Add(kvp.Key, kvp.Value);
                    var file = kvp.Key;
                    var hardware = kvp.Value;
                    var msg = string.Format(Resources.FirmwareUpgradeNeeded, hardware.Name,
                        hardware.Version, file.Version);
                    sb.AppendLine(msg);
                }
            }

            if (newUpgrades.Any())
            {
                sb.Append(Environment.NewLine);
                sb.Append(Resources.FirmwareUpgradeRequired);

                C1MessageBox.Show(sb.ToString(), Resources.FirmwareUpdate, MessageBoxButton.OK);

                foreach (var kvp in newUpgrades)
                {
                    AdminMainVM.FirmwareUpdateVM.StartFirmwareUpgrade(kvp.Key);
                }
            }
        }

        /// <summary>
        /// Each newly recorded pair gets its own balloon tip with a Yes button whose callback
        /// receives the firmware file as payload; underscores are trimmed from the ends of the Yes
        /// resource so a WPF access-key marker does not appear in the caption. GetUpdateTimeout
        /// runs once per tip and stamps the notification time on every call, so under Daily, Weekly
        /// or Monthly only the first tip in a run can see an elapsed window.
        /// </summary>
        private void HandleOptionalUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel> optionalUpgrades)
        {
            foreach (var kvp in optionalUpgrades)
            {
                if (optionalUpgradesProcessed.Add(kvp.Key, kvp.Value))
                {
                    var file = kvp.Key;
                    var hardware = kvp.Value;
                    var msg = string.Format(Resources.FirmwareUpgradePossible, hardware.Name, hardware.FirmwareVersion, file.Version);
                    var balloonTip = new BalloonTip(Resources.FirmwareUpdate, msg, GetUpdateTimeout(), true);
                    balloonTip.AddCallback(Resources.Yes.Trim('_'), HandleFirmwareUpgradeCallback, file);
                    UIProvider.ShowBalloonTipNotification(balloonTip);
                    notificationList.Add(balloonTip);
                }
            }
        }

        /// <summary>
        /// Mirrors HandleOptionalUpgrades for PLink entries, with its own processed dictionary and
        /// the PLink's Version in the text.
        /// </summary>
        private void HandlePlinkOptionalUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel> optionalUpgrades)
        {
            foreach (var kvp in optionalUpgrades)
            {
                if (plinkOptionalUpgradesProcessed.Add(kvp.Key, kvp.Value))
                {
                    var file = kvp.Key;
                    var hardware = kvp.Value;
                    var msg = string.Format(Resources.FirmwareUpgradePossible, hardware.Name, hardware.Version, file.Version);
                    var balloonTip = new BalloonTip(Resources.FirmwareUpdate, msg, GetUpdateTimeout(), true);
                    balloonTip.AddCallback(Resources.Yes.Trim('_'), HandleFirmwareUpgradeCallback, file);
                    UIProvider.ShowBalloonTipNotification(balloonTip);
                    notificationList.Add(balloonTip);
                }
            }
        }

        /// <summary>
        /// Returns 30000 when a notification is due and 0 otherwise. Always is always due; Daily,
        /// Weekly and Monthly are due once more than 24 hours, 7 days or the current month's day
        /// count have passed since the stored time. For example, with Weekly and a last
        /// notification three days ago, now minus seven days is earlier than that time, so the
        /// result is 0. Any other frequency value gives 0. Every call resets the stored time to now
        /// and saves it, whatever the result.
        /// </summary>
        private static int GetUpdateTimeout()
        {
            var updateTimeout = 0;
            switch (CommonUI.Properties.Settings.Default.FirmwareUpdateFrequency)
            {
                case EUpdateFrequency.Always:
                    updateTimeout = 30000;
                    break;
                case EUpdateFrequency.Daily:
                    if (DateTime.Now.AddHours(-24) > CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime)
                        updateTimeout = 30000;
                    break;
                case EUpdateFrequency.Weekly:
                    if (DateTime.Now.AddDays(-7) > CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime)
                        updateTimeout = 30000;
                    break;
                case EUpdateFrequency.Monthly:
                    // The window length comes from the current month: 30 days in a 30-day month,
                    // 29 in February of a leap year.
                    if (DateTime.Now.AddDays(-DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month))
                            > CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime)
                        updateTimeout = 30000;
                    break;
            }
            CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime = DateTime.Now;
            CommonUI.Properties.Settings.Default.Save();

            return updateTimeout;
        }

        /// <summary>
        /// A negative CompareVersion result is read as the installed version being lower than the
        /// file's; zero or positive means no update.
        /// </summary>
        private static bool HardwareRequiresUpdate(HardwareModel hardware, FirmwareFileInfo file)
        {
            return AdminUtils.CompareVersion(hardware.FirmwareVersion, file.Version) < 0;
        }

        private static bool PLinkRequiresUpdate(PLinkInfoModel plink, FirmwareFileInfo file)
        {
            return AdminUtils.CompareVersion(plink.Version, file.Version) < 0;
        }

        /// <summary>
        /// Called from a balloon tip's Yes button with the file that was given to AddCallback. The
        /// tip is removed whatever follows, and the upgrade starts only if the user confirms
        /// through VerifyFwUpdateFromUser; the main window tab is selected before it starts.
        /// </summary>
        private void HandleFirmwareUpgradeCallback(IBalloonTip balloonTip, object payLoad)
        {
            var file = payLoad as FirmwareFileInfo;
            UIProvider.RemoveBalloonTipNotification(new IBalloonTip[] { balloonTip });
            if (AdminMainVM.FirmwareUpdateVM.VerifyFwUpdateFromUser(file))
            {
                NavigateTo(EViewType.MainWindow);
                AdminMainVM.FirmwareUpdateVM.StartFirmwareUpgrade(file);
            }
        }
        #endregion
    }
}
