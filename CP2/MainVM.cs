/*
 * Main view model that builds each child view model on first use and caches it, all over one
 * MainModel and its ConfigModel. It also exposes commands that open dialogs or switch tabs, and
 * routes audit-issue navigation to the child that can show the issue. For firmware, the
 * constructor subscribes to the FirmwareUpdateModel's file and property events. Each event runs
 * CheckAndFlagFirmwareUpgrade under a lock, which sorts device and P-Link firmware matches into
 * optional and compulsory sets. Optional matches become balloon notifications with a Yes callback;
 * compulsory ones become one message box, after which their upgrades start. The "Processed"
 * dictionaries persist across checks so a pair is raised only once, and Dispose removes the event
 * handlers and disposes the children that were created.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Input;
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
using CommonUI.ViewModels;
using CommonUI.Views;
using CP2.Models;
using CP2.ViewModels;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using ViewModelSupport;

namespace CP2
{
	/// <summary>
	/// ViewModel for the main user interface.
	/// </summary>
	public class MainVM : ViewModelBase, IViewProvider, INavigator
	{
		/// <summary>
		/// Timeout in milliseconds (30 seconds) that GetUpdateTimeout hands to the optional-upgrade
		/// balloons when the notification interval has elapsed.
		/// </summary>
		private const int NotificationTimeoutMs = 30000;

		/// <summary>
		/// Backing fields for lazily created child view models; each stays null until its property
		/// is first read, so Dispose must null-check them.
		/// </summary>
		private EquipmentVM? equipmentVM;
		private AdminMainVM? adminMainVM;
		private MarriageVM? marriageVM;
		private AppSettingsVM? appSettingsVM;
		private ChannelViewVM? channelViewVM;
		private FlowViewVM? flowViewVM;
		private MatrixVM? matrixVM;
		private CmdEditorVM? macroVM;
		private DeviceAllocationVM? deviceAllocationVM;
		private MainTimedEventsVM? timerEvt;
		private PartitionManagerVM? partitionManagerVM;
		private MainModel? mainModel;
		private readonly List<IBalloonTip> notificationList = new List<IBalloonTip>();
		/// <summary>
		/// Serialises CheckAndFlagFirmwareUpgrade, which can be entered from both the file-change
		/// and the property-change handlers.
		/// </summary>
		private volatile object updateLock = new object();
		/// <summary>
		/// Remember every file/device pair already notified or upgraded for the lifetime of this
		/// view model; the Handle methods add to them and only act on pairs whose Add returns true,
		/// so repeated checks do not raise the same upgrade twice.
		/// </summary>
		private ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel> optionalUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel>();
		private ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel> compulsaryUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel>();
		private ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel> plinkOptionalUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel>();
		private ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel> plinkCompulsaryUpgradesProcessed = new ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel>();

		/// <summary>
		/// Reading MainModel here creates the model, so it exists from construction on; the three
		/// handlers subscribed here are removed again in Dispose.
		/// </summary>
		public MainVM(IUIProvider uIProvider)
		{
			UIProvider = uIProvider;
			MainModel.FirmwareUpdateModel.FirmwareFilesChangedEvent += Model_FirmwareFileChanged;
			MainModel.FirmwareUpdateModel.PropertyChanged += DeviceInfoModel_PropertyChangedEvent;
			MainModel.PropertyChanged += MainModel_PropertyChanged;
		}

		/// <summary>
		/// The same lazy pattern as the other child properties: created on first read and cached,
		/// with no locking, so first access is expected from one thread.
		/// </summary>
		public EquipmentVM EquipmentVM
		{
			get
			{
				if (equipmentVM == null)
					equipmentVM = new EquipmentVM();
				return equipmentVM;
			}
		}
		public AdminMainVM AdminMainVM
		{
			get
			{
				if (adminMainVM == null)
					adminMainVM = new AdminMainVM();
				return adminMainVM;
			}
		}

		public MarriageVM MarriageVM
		{
			get
			{
				if (marriageVM == null)
					marriageVM = new MarriageVM();
				return marriageVM;
			}
		}

		public AppSettingsVM AppSettingsVM
		{
			get
			{
				if (appSettingsVM == null)
					appSettingsVM = new AppSettingsVM();
				return appSettingsVM;
			}
		}

		/// <summary>
		/// Reads a static member of the MainModel type, not this instance's model, which is why the
		/// property can be static.
		/// </summary>
		public static bool IsConnected
		{
			get { return MainModel.IsDeviceConnected; }
		}

		public IUIProvider UIProvider { get; }

		/// <summary>
		/// This is the model for MainVM andor all the view models it holds
		/// </summary>
		public MainModel MainModel
		{
			get
			{
				// Created at most once; every child view model below that takes ConfigModel shares
				// this same instance.
				if (mainModel == null)
				{
					mainModel = new MainModel();
				}

				return mainModel;
			}
		}

		public ChannelViewVM ChannelViewVM
		{
			get
			{
				// Channel, flow, gating, matrix, device allocation, timer and partition view
				// models all receive the same ConfigModel, so edits made in one are visible to the
				// others.
				if (channelViewVM == null)
					channelViewVM = new ChannelViewVM(MainModel.ConfigModel);
				return channelViewVM;
			}
		}

		public FlowViewVM FlowViewVM
		{
			get
			{
				if (flowViewVM == null)
					flowViewVM = new FlowViewVM(this, MainModel.ConfigModel);
				return flowViewVM;
			}
		}

		private KernelVM? _KernelVM = null;
		public KernelVM KernelVM
		{
			get
			{
				// The kernel is fetched once, when the view model is first created; later calls to
				// GetKernel are not reflected here.
				if (_KernelVM == null)
				{
					_KernelVM = new KernelVM();
					_KernelVM.SetDataModelObject(BusinessManager.Manager.KrnlManager.GetKernel());
				}
				return _KernelVM;
			}
		}
		private IStackSettingsVM? _StackSettingsVM = null;
		public IStackSettingsVM StackSettingsVM
		{
			get
			{
				// The Zalviro/plain choice is made only on the first read; the cached view model
				// is kept even if the device type changes later.
				if (_StackSettingsVM == null) 
				{
					// Chooses the view model from the type of the stack settings object: Zalviro
					// settings on Zalviro kernels, plain stack settings otherwise.
					// GetStackSettings returns null when there is no kernel.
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
		/// Reads the kernel and device type afresh on every call, unlike the cached view models
		/// that use it; returns null with no kernel.
		/// </summary>
		public IStackSettings? GetStackSettings()
		{
			var kernel = BusinessManager.Manager.KrnlManager.GetKernel();
			if (kernel != null)
			{
				// The Zalviro kernel (the one KernelManager.GetStackSettings also reads the Zalviro
				// settings for); a CP2 (Timp) kernel keeps its plain stack settings.
				if (BusinessManager.Manager.KrnlManager.CurrentDeviceType == EDeviceTypes.Zalviro)
				{
					return kernel.ZalviroStackSettings;
				}
				else
				{
					return kernel.StackSettings;
				}
			}
			return null;
		}


		private VoipSettingsVM? _VoipSettingsVM = null;
		public VoipSettingsVM VoipSettingsVM
		{
			get
			{
				if (_VoipSettingsVM == null)
				{
					_VoipSettingsVM = new VoipSettingsVM();
					// The settings object comes from GetVoipSettings, which is null when there is
					// no kernel, and is bound only once.
					_VoipSettingsVM.SetDataModelObject(GetVoipSettings());
				}
				return _VoipSettingsVM;
			}
		}

		/// <summary>
		/// Null whenever GetStackSettings is null, i.e. when no kernel exists.
		/// </summary>
		public CVoipSettings? GetVoipSettings()
		{
			IStackSettings? stackSettings = GetStackSettings();
			if (stackSettings != null)
			{
				return stackSettings.VoipSettings;
			}
			return null;
		}

		private GatingGroupVM? _GatingGroupVM = null;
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
		public MatrixVM MatrixVM
		{
			get
			{
				if (matrixVM == null)
					matrixVM = new MatrixVM(MainModel.ConfigModel);
				return matrixVM;
			}
		}

		public CmdEditorVM MacroVM
		{
			get
			{
				if (macroVM == null)
					macroVM = new CmdEditorVM();
				return macroVM;
			}
		}

		public DeviceAllocationVM DeviceAllocationVM
		{
			get
			{
				if (deviceAllocationVM == null)
					deviceAllocationVM = new DeviceAllocationVM(false, MainModel.ConfigModel);
				return deviceAllocationVM;
			}
		}

		public MainTimedEventsVM TimerEvt
		{
			get
			{
				if (timerEvt == null)
					timerEvt = new MainTimedEventsVM(MainModel.ConfigModel);
				return timerEvt;
			}
		}

		public PartitionManagerVM PartitionManagerVM
		{
			get
			{
				if (partitionManagerVM == null)
					partitionManagerVM = new PartitionManagerVM(this, MainModel.ConfigModel);
				return partitionManagerVM;
			}
		}

		public bool IsSafetyMuteOn
		{
			get
			{
				return MainModel.IsSafetyMuteOn;
			}
		}

		private ICommand _SafetyMuteCommand;

		/// <summary>
		/// Bound by the context bar's SafetyMuteButton; toggles the stack's safety mute.
		/// </summary>
		public ICommand SafetyMuteCommand
		{
			get
			{
				if (_SafetyMuteCommand == null)
				{
					// The second lambda is the can-execute check, so the button is disabled until
					// a project is loaded.
					_SafetyMuteCommand = new RelayCommand(param => MainModel.ToggleSafetyMuteCommand(), param => UIProvider.IsProjectLoaded);
				}

				return _SafetyMuteCommand;
			}
		}

		private ICommand _gpioLaunchCommand;

		public ICommand GPIOLaunchCommand
		{
			get
			{
				if (_gpioLaunchCommand == null)
				{
					_gpioLaunchCommand = new RelayCommand(param => ExecuteGPIOLaunchCommand(param));
				}

				return _gpioLaunchCommand;
			}
		}

		private void ExecuteGPIOLaunchCommand(object param)
		{
			// Opens a modal GPIO dialog listing only the Timp devices among the allocated ones.
			GPIODlg dlg = new GPIODlg();
			// The is-filter runs before the as-cast, so the sequence never contains nulls.
			GPIOMainVM gpioMainVM = new GPIOMainVM(DeviceAllocationVM.AllocatedDevices
				.Where(x => x is TimpDeviceVM)
				.Select(x => x as TimpDeviceVM));
			dlg.DataContext = gpioMainVM;

			// Owned by the main window so the modal dialog stays above it; ShowDialog blocks until
			// it closes.
			dlg.Owner = Application.Current.MainWindow;
			dlg.ShowDialog();
		}



		private ICommand _LiveControlLaunchCommand;

		public ICommand LiveControlLaunchCommand
		{
			get
			{
				if (_LiveControlLaunchCommand == null)
					_LiveControlLaunchCommand = new RelayCommand(param => ExecuteLiveControlLaunchCommand(param));
				return _LiveControlLaunchCommand;
			}
		}

		private void ExecuteLiveControlLaunchCommand(object param)
		{
			// Opens the live control dialog modally with a fresh view model each time; nothing
			// from it is read back.
			LiveControlDlg dlg = new LiveControlDlg();
			LiveControlDlgVM lcVm = new LiveControlDlgVM();
			dlg.DataContext = lcVm;
			dlg.ShowDialog();
		}

		private ICommand _gatingGroupsLaunchCommand;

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
			// The gating groups are a tab of this plug-in (GatingGroupUC): launching them makes
			// that tab the active one.
			INavigatableItem gatingTab = UIProvider.NavBarItems.FirstOrDefault(x => x.ViewType == EViewType.GatingGroup);
			if (gatingTab != null)
				UIProvider.ActiveNavigationTab = gatingTab;
		}

		public ICommand ChannelViewLanuchCommand
		{
			get
			{
				if (_ChannelViewLaunchCommand == null)
				{
					_ChannelViewLaunchCommand = new RelayCommand(param => ExecuteChannelViewLaunchCommand());
				}

				return _ChannelViewLaunchCommand;
			}
		}

		private ICommand _ChannelViewLaunchCommand;

		private void ExecuteChannelViewLaunchCommand()
		{
			// Opens the floating channel window over the shared ConfigModel.
			FloatingChannelViewWindow.ShowChannelView(MainModel.ConfigModel);
		}

		/// <summary>
		/// Uses only an IAuditIssue in the first payload item and ignores the view type. It returns
		/// true only when the target view reports success; views that have no handling here
		/// return false, and so do gating groups, whose tab is made active instead. A jump to the
		/// partitions without an issue (the checklist's Presets) makes the flow view tab active,
		/// whose context bar holds the partition manager.
		/// </summary>
		public bool NavigateTo(EViewType viewType, params object[] payload)
		{
			// Example: an issue whose destination is Macros returns whatever MacroVM.NavigateTo
			// returns; an issue for EquipmentView falls to the empty cases and returns false.
			bool result = false;
			// A non-empty payload whose first item is not an IAuditIssue returns false; the
			// Partition branch below is reached only when the payload is empty.
			if (payload.Length > 0)
			{
				if (payload[0] is IAuditIssue auditIssue)
				{
					switch (auditIssue.FinalDestinationView)
					{
						case EFileAuditNavigationView.EquipmentView:
						case EFileAuditNavigationView.AppSettings:
						case EFileAuditNavigationView.AdminView:
						case EFileAuditNavigationView.DateAndTimeView:
						case EFileAuditNavigationView.TalkMacrosView:
						case EFileAuditNavigationView.ListenMacrosView:
						case EFileAuditNavigationView.UserKeysView:
							// These destinations have no handler here, so the method returns false
							// for them.
							break;
						case EFileAuditNavigationView.Matrix:
						// The matrix issues the audit rules make name the reference view, the one
						// MatrixVM answers.
						case EFileAuditNavigationView.Matrix_Reference:
							result = MatrixVM.NavigateTo(EViewType.Matrix, auditIssue);
							break;
						case EFileAuditNavigationView.Macros:
							result = MacroVM.NavigateTo(EViewType.MacroView, auditIssue);
							break;
						case EFileAuditNavigationView.FlowView:
						// Channel issues (the Channel tab) select their channel in ChannelViewVM.
						case EFileAuditNavigationView.ChannelProperties:
							result = ChannelViewVM.NavigateTo(EViewType.FlowView, auditIssue);
							break;
						case EFileAuditNavigationView.GatingGroupDialog:
							ExecuteGatingGroupsLaunchCommand();
							result = false;
							break;
						// The VoIP phone issues, the ones DeviceAllocationVM opens the phone
						// dialog for.
						case EFileAuditNavigationView.Settings_VoIPPhone:
						case EFileAuditNavigationView.Settings_Proxy_VoIPPhone:
							result = DeviceAllocationVM.NavigateTo(EViewType.Audit, auditIssue);
							break;
						// The VoIP settings issues (auto configuration, proxy): the VoIP settings
						// tab, whose view model picks the page.
						case EFileAuditNavigationView.Settings_VOIP_AutoConfiguration:
						case EFileAuditNavigationView.Settings_Proxy:
							// The tab is switched first so the view is visible, then the view
							// model is asked to select the page; the result comes only from
							// VoipSettingsVM, even if no VoIP tab was found.
							INavigatableItem voipTab = UIProvider.NavBarItems.FirstOrDefault(x => x.ViewType == EViewType.VoipSettings);
							if (voipTab != null)
								UIProvider.ActiveNavigationTab = voipTab;
							result = VoipSettingsVM.NavigateTo(EViewType.VoipSettings, auditIssue);
							break;
					}
				}
			}
			else if (viewType == EViewType.Partition)
			{
				INavigatableItem flowTab = UIProvider.NavBarItems.FirstOrDefault(x => x.ViewType == EViewType.FlowView);
				if (flowTab != null)
					UIProvider.ActiveNavigationTab = flowTab;
				// For partitions, success means only that the flow view tab exists and was
				// activated.
				result = flowTab != null;
			}
			return result;
		}

		public void ExitView()
		{
		}

		public void EnterView()
		{
		}

		internal void ShowProjectComposeDialog()
		{
			// Any result other than true, including a dialog closed without a choice (null),
			// closes the current work.
			bool? dialogResult = ProjectAllocationVM.ShowNewProjectCreationDialog();
			if (dialogResult != true)
				UIProvider.CloseWork();
		}


		internal ProjectCreationDlg GetProjectCreationDialog()
		{
			// Passes the shared DeviceAllocationVM, creating it if it was not yet read.
			return ProjectAllocationVM.GetProjectCreationDialog(DeviceAllocationVM);
		}

		protected override void Dispose(bool disposing)
		{
			// Handlers are removed before the children are disposed, so no late model event
			// reaches a disposed view model.
			MainModel.FirmwareUpdateModel.FirmwareFilesChangedEvent -= Model_FirmwareFileChanged;
			MainModel.FirmwareUpdateModel.PropertyChanged -= DeviceInfoModel_PropertyChangedEvent;
			MainModel.PropertyChanged -= MainModel_PropertyChanged;
			// Only the view models listed here are disposed; the null-conditional calls skip those
			// never created.
			flowViewVM?.Dispose();
			channelViewVM?.Dispose();
			adminMainVM?.Dispose();
			_KernelVM?.Dispose();
			_StackSettingsVM?.Dispose();
			_VoipSettingsVM?.Dispose();
			mainModel?.Dispose();
			deviceAllocationVM?.Dispose();
			marriageVM?.Dispose();
			equipmentVM?.Dispose();
			base.Dispose(disposing);
		}

		private void Model_FirmwareFileChanged(object sender, EventArgs e)
		{
			// Only file-system Created events start a check; changes, deletions, renames and other
			// event argument types are ignored.
			if (e is FileSystemEventArgs args && args.ChangeType == WatcherChangeTypes.Created)
			{
				CheckAndFlagFirmwareUpgrade();
			}
		}

		/// <summary>
		/// Model property names are passed on unchanged, so IsSafetyMuteOn bindings refresh.
		/// </summary>
		private void MainModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}

		private void DeviceInfoModel_PropertyChangedEvent(object sender, PropertyChangedEventArgs e)
		{
			// Any property change on the firmware model, whatever its name, triggers a full
			// re-check.
			CheckAndFlagFirmwareUpgrade();
		}

		/// <summary>
		/// Fresh per-call sets are built each time; de-duplication across calls happens later in
		/// the Handle methods against the persistent Processed dictionaries. Nothing is flagged
		/// when HardwareDevices is null.
		/// </summary>
		internal void CheckAndFlagFirmwareUpgrade()
		{
			lock (updateLock)
			{
				ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel> optionalUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel>();
				ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel> compulsaryUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel>();
				ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel> plinkOptionalUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel>();
				ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel> plinkCompulsaryUpgrades = new ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel>();

				// The local update file decides, per firmware file name, whether an upgrade is
				// compulsory (RequiredUpdateCheck) or optional.
				UpdateData item = FileAccessHelper.GetUpdateData(Path.Combine(AdminUtils.GetDefaultSoftwarePath(), ExConstants.LOCAL_UPDATE_FILE_NAME));

				if (MainModel.FirmwareUpdateModel.HardwareDevices != null)
				{
					foreach (HardwareModel device in MainModel.FirmwareUpdateModel.HardwareDevices)
					{
						// Picks the newest firmware file of the device's firmware type by
						// FirmwareVersionComparer. Example: files of that type at 1.3 and 1.5 sort
						// as 1.5 then 1.3, so 1.5 is chosen; the FirstOrDefault predicate repeats
						// the Where filter and just takes that first entry.
						FirmwareFileInfo file =
							MainModel.FirmwareUpdateModel.FirmwareFiles.Where(f => f.FirmwareType == FirmwareUpdateModel.DeviceDataTypeToFirmwareType(device.DataType))
							   .OrderByDescending(x => x.Version, new FirmwareVersionComparer())
							   .FirstOrDefault(x => x.FirmwareType == FirmwareUpdateModel.DeviceDataTypeToFirmwareType(device.DataType));
						// A device with an empty firmware version is skipped; otherwise an update
						// is needed when CompareVersion ranks the device version below the chosen
						// file's version.
						if (file != null && !string.IsNullOrEmpty(device.FirmwareVersion) && HardwareRequiresUpdate(device, file))
						{
							WebFile webFile = item.Files.File.Where(x => x.FileName == file.FileName).FirstOrDefault();
							// Files absent from the update data are never flagged, whatever their
							// version.
							if (webFile != null)
							{
								if (webFile.RequiredUpdateCheck)
								{
									if (!compulsaryUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, HardwareModel>(file, device)))
									{
										compulsaryUpgrades.Add(file, device);
									}
								}
								else
								{
									if (!optionalUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, HardwareModel>(file, device)))
									{
										optionalUpgrades.Add(file, device);
									}
								}
							}
						}         

						// Each P-Link on the device is checked the same way against files of its
						// own firmware type, but its version is compared via PLinkRequiresUpdate.
						foreach (PLinkInfoModel plinkdev in device.PlinkInfo)
						{
							file = MainModel.FirmwareUpdateModel.FirmwareFiles.Where(f => f.FirmwareType == FirmwareUpdateModel.DeviceDataTypeToFirmwareType(plinkdev.DataType))
							   .OrderByDescending(x => x.Version, new FirmwareVersionComparer())
							   .FirstOrDefault(x => x.FirmwareType == FirmwareUpdateModel.DeviceDataTypeToFirmwareType(plinkdev.DataType));
							if (file != null && !string.IsNullOrEmpty(device.FirmwareVersion) && PLinkRequiresUpdate(plinkdev, file))
							{
								WebFile webFile = item.Files.File.Where(x => x.FileName == file.FileName).FirstOrDefault();
								if (webFile != null)
								{
									if (webFile.RequiredUpdateCheck)
									{
										if (!plinkCompulsaryUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, PLinkInfoModel>(file, plinkdev)))
										{
											plinkCompulsaryUpgrades.Add(file, plinkdev);
										}
									}
									else
									{
										if (!plinkOptionalUpgrades.Contains(new KeyValuePair<FirmwareFileInfo, PLinkInfoModel>(file, plinkdev)))
										{
											plinkOptionalUpgrades.Add(file, plinkdev);
										}
									}
								}
							}           
						}
					}

					// Optional upgrades are offered as balloons before the compulsory message
					// boxes, and all four handlers run while updateLock is still held.
					HandleOptionalUpgrades(optionalUpgrades);
					HandlePlinkOptionalUpgrades(plinkOptionalUpgrades);
					HandleCompulsaryUpgrades(compulsaryUpgrades);
					HandlePlinkCompulsaryUpgrades(plinkCompulsaryUpgrades);
				}
			}
		}

		/// <summary>
		/// Builds one message listing every newly seen compulsory pair, shows it, then starts an
		/// upgrade for each; pairs already in compulsaryUpgradesProcessed are skipped, and an empty
		/// set shows nothing.
		/// </summary>
		private void HandleCompulsaryUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel> compulsaryUpgrades)
		{
			StringBuilder messageText = new StringBuilder();
			ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel> processList = new ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel>();

			foreach (KeyValuePair<FirmwareFileInfo, HardwareModel> upgradeItem in compulsaryUpgrades)
			{
				// The pair is recorded as processed before the upgrade runs, so it is not raised
				// again even if the upgrade does not complete.
				if (compulsaryUpgradesProcessed.Add(upgradeItem.Key, upgradeItem.Value))
				{
					processList.Add(upgradeItem.Key, upgradeItem.Value);

					var file = upgradeItem.Key;
					var hardware = upgradeItem.Value;

					string displayText = string.Format(CommonUI.Properties.Resources.FirmwareUpgradeNeeded, hardware.Name,
						hardware.FirmwareVersion, file.Version);
					messageText.AppendLine(displayText);
				}
			}

			if (processList.Any())
			{
				messageText.Append(Environment.NewLine);
				messageText.Append(CommonUI.Properties.Resources.FirmwareUpgradeRequired);
				// The box is modal, so the upgrades below start only after OK, and the lock taken
				// by CheckAndFlagFirmwareUpgrade stays held while it is open.
				C1MessageBox.Show(messageText.ToString(), CommonUI.Properties.Resources.FirmwareUpdate, MessageBoxButton.OK);

				foreach (var kvp in processList)
				{
					AdminMainVM.FirmwareUpdateVM.StartFirmwareUpgrade(kvp.Key);
				}
			}
		}

		/// <summary>
		/// Same flow as HandleCompulsaryUpgrades, but for P-Link pairs, using the P-Link name and
		/// version in each line.
		/// </summary>
		private void HandlePlinkCompulsaryUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel> compulsaryUpgrades)
		{
			StringBuilder messageText = new StringBuilder();
			ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel> processList = new ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel>();
			
			foreach (KeyValuePair<FirmwareFileInfo, PLinkInfoModel> upgradeItem in compulsaryUpgrades)
			{
				if (plinkCompulsaryUpgradesProcessed.Add(upgradeItem.Key, upgradeItem.Value))
				{
					processList.Add(upgradeItem.Key, upgradeItem.Value);

					var file = upgradeItem.Key;
					var plink = upgradeItem.Value;

					string displayText = string.Format(CommonUI.Properties.Resources.FirmwareUpgradeNeeded, plink.Name,
						plink.Version, file.Version);
					messageText.AppendLine(displayText);
				}
			}

			if (processList.Any())
			{
				messageText.Append(Environment.NewLine);
				messageText.Append(CommonUI.Properties.Resources.FirmwareUpgradeRequired);
				C1MessageBox.Show(messageText.ToString(), CommonUI.Properties.Resources.FirmwareUpdate, MessageBoxButton.OK);

				foreach (var kvp in processList)
				{
					AdminMainVM.FirmwareUpdateVM.StartFirmwareUpgrade(kvp.Key);
				}
			}
		}

		/// <summary>
		/// Shows one balloon per newly seen optional pair, whose Yes button passes the firmware
		/// file to HandleFirmwareUpgradeCallback.
		/// </summary>
		private void HandleOptionalUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, HardwareModel> optionalUpgrades)
		{
			foreach (KeyValuePair<FirmwareFileInfo, HardwareModel> upgradeItem in optionalUpgrades)
			{
				if (optionalUpgradesProcessed.Add(upgradeItem.Key, upgradeItem.Value))
				{
					var file = upgradeItem.Key;
					var hardware = upgradeItem.Value;

					string displayText = string.Format(CommonUI.Properties.Resources.FirmwareUpgradePossible, hardware.Name,
						hardware.FirmwareVersion, file.Version);
					// GetUpdateTimeout is called once per balloon and stamps the current time each
					// call, so in a batch with a non-daily frequency only the first balloon can
					// receive the 30-second timeout.
					var notification = new BalloonTip(CommonUI.Properties.Resources.FirmwareUpdate, displayText, GetUpdateTimeout(), true);
					// Trim removes only leading and trailing underscores from the resource text.
					notification.AddCallback(CommonUI.Properties.Resources.Yes.Trim('_'), HandleFirmwareUpgradeCallback, file);
					UIProvider.ShowBalloonTipNotification(notification);
					// The balloon is kept in notificationList after it is shown.
					notificationList.Add(notification);
				}
			}
		}

		/// <summary>
		/// Same flow as HandleOptionalUpgrades, but for P-Link pairs.
		/// </summary>
		private void HandlePlinkOptionalUpgrades(ConcurrentHybridDictionary<FirmwareFileInfo, PLinkInfoModel> optionalUpgrades)
		{
			foreach (KeyValuePair<FirmwareFileInfo, PLinkInfoModel> upgradeItem in optionalUpgrades)
			{
				if (plinkOptionalUpgradesProcessed.Add(upgradeItem.Key, upgradeItem.Value))
				{

					var file = upgradeItem.Key;
					var plink = upgradeItem.Value;

					string displayText = string.Format(CommonUI.Properties.Resources.FirmwareUpgradePossible, plink.Name,
						plink.Version, file.Version);
					var notification = new BalloonTip(CommonUI.Properties.Resources.FirmwareUpdate, displayText, GetUpdateTimeout(), true);
					notification.AddCallback(CommonUI.Properties.Resources.Yes.Trim('_'), HandleFirmwareUpgradeCallback, file);
					UIProvider.ShowBalloonTipNotification(notification);
					notificationList.Add(notification);
				}
			}
		}

		/// <summary>
		/// Returns NotificationTimeoutMs when the interval chosen for the frequency has passed
		/// since the last stored notification time, otherwise 0. Daily always gives 30000, Weekly
		/// needs more than 24 hours, BiWeekly more than 7 days, and Monthly more than the number of
		/// days in the current month; OnDemand and unknown values give 0.
		/// </summary>
		private static int GetUpdateTimeout()
		{
			int timeOut = 0;
			EUpdateFrequency frequency = CommonUI.Properties.Settings.Default.FirmwareUpdateFrequency;
			switch (frequency)
			{
				case EUpdateFrequency.Daily:
					timeOut = NotificationTimeoutMs;
					break;
				case EUpdateFrequency.Weekly:
					if ((DateTime.Now).AddHours(-24.0) > CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime)
						timeOut = NotificationTimeoutMs;
					break;
				case EUpdateFrequency.BiWeekly:
					if ((DateTime.Now).AddDays(-7) > CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime)
						timeOut = NotificationTimeoutMs;
					break;
				case EUpdateFrequency.Monthly:
					// Example: in a 30-day month, a last notification 31 days ago yields 30000,
					// one 10 days ago yields 0.
					if ((DateTime.Now).AddDays(-DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)) > CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime)
						timeOut = NotificationTimeoutMs;
					break;
				case EUpdateFrequency.OnDemand:
				default:
					break;
			}
			// The time is stored and saved on every call, including when 0 is returned, so the
			// next interval counts from now.
			CommonUI.Properties.Settings.Default.LastFirmwareUpdateNotificationTime = DateTime.Now;
			CommonUI.Properties.Settings.Default.Save();
			return timeOut;
		}

		private static bool HardwareRequiresUpdate(HardwareModel hardware, FirmwareFileInfo file)
		{
			// True only when CompareVersion reports the hardware version as lower than the file's
			// version; equal or newer firmware is left alone.
			return AdminUtils.CompareVersion(hardware.FirmwareVersion, file.Version) < 0;
		}

		private static bool PLinkRequiresUpdate(PLinkInfoModel plink, FirmwareFileInfo file)
		{
			return AdminUtils.CompareVersion(plink.Version, file.Version) < 0;
		}

		private void HandleFirmwareUpgradeCallback(IBalloonTip balloonTip, object payLoad)
		{
			// Removes the balloon before sending, so the Yes button cannot be pressed again for
			// the same notification.
			var file = payLoad as FirmwareFileInfo;
			UIProvider.RemoveBalloonTipNotification(balloonTip);
			AdminMainVM.FirmwareUpdateVM.SendFirmware(file);
		}
	}
}
