using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BusinessModels;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;
using DragDropLibrary;
using ViewModelSupport;
using Common;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model for the project creation and device allocation dialog. It acts as a drag source
    /// for DeviceVM items. As a drop target it only sets the Copy effect over DeviceVM data, and
    /// dropping has no effect here.
    /// </summary>
    public class ProjectAllocationVM : ErrorHandlerViewModelBase, IDragSource, IDropTarget
    {
        #region ===== Properties ==========================================================================================

        public bool IsEquipmentViewExpanded { get; set; } = true;

        public bool IsPlinkViewExpanded { get; set; } = true;

        #endregion

        #region ===== Constructors ========================================================================================

        /// <summary>
        /// Architecture 2 ViewModel for handling creating and managing projects having device allocations.
        /// </summary>
        public ProjectAllocationVM(DeviceAllocationVM deviceAllocationVM)
        {
            DeviceAllocationVM = deviceAllocationVM;
            if (DeviceAllocationVM != null)
            {
                // This handler is detached again in Dispose and in the finalizer.
                DeviceAllocationVM.PropertyChanged += DeviceAllocationVM_PropertyChanged;
            }

            // Determine whether to expand/collapse the Device views.
            if (!IsNewDocumentMode)
            {
                // Editing an existing project opens with both device lists collapsed.
                IsEquipmentViewExpanded = false;
                IsPlinkViewExpanded = false;
            }
            // This check runs after the mode check, so any type other than Timp (CP2, the family
            // whose projects stack Timp devices) collapses Equipment in either mode. It matches
            // IsEquipmentSectionAvailable.
            if (CurrentDeviceType != EDeviceTypes.Timp)
            {
                IsEquipmentViewExpanded = false;
            }

            // KernelModel wraps the kernel data object from the manager. Its changes are re-raised
            // by this view model, with Name reported as ProjectName.
            KernelModel = new KernelModel();
            KernelDataModel = BusinessManager.Manager.KrnlManager.GetKernel();
            KernelModel.SetDataModelObject(KernelDataModel);
            KernelModel.PropertyChanged += KernelModel_PropertyChanged;
            KernelManager = BusinessManager.Manager.KrnlManager;
        }

        ~ProjectAllocationVM()
        {
            DeviceAllocationVM.PropertyChanged -= DeviceAllocationVM_PropertyChanged;
            KernelModel.PropertyChanged -= KernelModel_PropertyChanged;
        }

        #endregion

        #region ===== Public Properties ===================================================================================

        /// <summary>
        /// Gets the device allocation view model.
        /// </summary>
        public DeviceAllocationVM DeviceAllocationVM { get; }

        /// <summary>
        /// Gets all devices available for add to the project.
        /// </summary>
        public IList<DeviceVM> AllDevices
        {
            get
            {
                // The list is built once and cached. A later change of device type does not
                // rebuild it.
                if (allDevices == null)
                {
                    if (BusinessManager.Manager.KrnlManager.CurrentDeviceType == EDeviceTypes.Timp)
                    {
                        // Only Timp devices are available.
                        allDevices = DeviceAllocationManagerModel.GetAllTimpDeviceModels()
                            .Select(x => new DeviceVM(x) { Name = x.DefaultName.ToString() })
                            .ToList();
                    }
                    else
                    {
                        // Other device types don't allow the editing of this device.
                        allDevices = new List<DeviceVM>();
                    }
                }

                return allDevices;
            }
        }

        /// <summary>
        /// Gets all PLinks available for add to the project.
        /// </summary>
        public IList<PLinkVM> AllPLinks
        {
            get
            {
                if (allPLinks == null)
                {
                    try
                    {
                        // Any exception from GetApplicablePlinks leaves an empty list, so the
                        // PLink section shows nothing instead of failing.
                        allPLinks = DeviceAllocationVM.AllocationManagerModel.GetApplicablePlinks()
                            .Select(x => new PLinkVM(x))
                            .ToList();
                    }
                    catch
                    {
                        allPLinks = new List<PLinkVM>();
                    }
                    finally
                    {
                        // Raised on success and on failure, because ArePlinkAvailable reads this
                        // list. The list is already cached at this point, so reading it again does
                        // not rebuild it.
                        RaisePropertyChanged(nameof(ArePlinkAvailable));
                    }
                }

                return allPLinks;
            }
        }

        /// <summary>
        /// Gets a value indicating whether or not there is a kernel project device limit, and we
        /// have reached that before, and are unable to add any more devices to the project.
        /// </summary>
        public bool IsDeviceAddEnabled => !DeviceAllocationVM.MaxDeviceCountReached;

        /// <summary>
        /// Gets a value indicating whether or not to show the Equipment section in the project
        /// creation dialog.
        /// </summary>
        public bool IsEquipmentSectionAvailable
        {
            get => CurrentDeviceType == EDeviceTypes.Timp;
        }

        /// <summary>
        /// Gets the device type of the project being create/modified.
        /// </summary>
        public EDeviceTypes CurrentDeviceType => BusinessManager.Manager.KrnlManager.CurrentDeviceType;

        /// <summary>
        /// Gets a value which indicates whether or not PLinks are available to allocate to the project.
        /// </summary>
        public bool ArePlinkAvailable => (AllPLinks?.Count ?? 0) > 0;

        /// <summary>
        /// Gets a value indicating whether this dialog is in "New document" or "Edit document"
        /// mode.
        /// </summary>
        public bool IsNewDocumentMode => DeviceAllocationVM.IsNewDocumentMode;
        public KernelModel KernelModel { get; }

        public CKernel KernelDataModel { get; set; }

        /// <summary>
        /// Gets the kernel manager in businessmodels.
        /// </summary>
        private KernelManager KernelManager { get; }


        /// <summary>
        /// Return the title for this dialog.
        /// </summary>
        public string WindowTitle => 
            IsNewDocumentMode ? Resources.NewProject : Resources.Devices;

        public int ProjectNameLength => (int)KernelModel.NameMax;

        /// <summary>
        /// The project name.
        /// </summary>
        public string ProjectName
        {
            get => KernelModel.Name;
            set => KernelModel.Name = value;
        }

        #region Commands

        /// <summary>
        /// Gets a command to handle closing this dialog by using 'OK'.
        /// </summary>
        public ICommand OkCommand
        {
            get
            {
                okCommand ??= new RelayCommand(
                    param => ExecuteOkCommand(param),
                    param => CanExecuteOkCommand(param));
                return okCommand;
            }
        }
        /// <summary>
        /// In new-document mode OK needs at least one available device. In edit mode OK is always
        /// enabled.
        /// </summary>
        private bool CanExecuteOkCommand(object param) => !IsNewDocumentMode || DeviceAllocationVM.AreAnyDevicesAvailable;
        private void ExecuteOkCommand(object param)
        {
            // Nothing happens unless the command parameter is the dialog Window.
            if (param is Window window)
            {
                window.DialogResult = true;
                if (IsNewDocumentMode)
                {
                    // A new project gets the first network device as NTP clock master, or an empty
                    // location when there are no devices.
                    SetDefaultNTPMaster();
                }
                window.Close();
            }
        }

        /// <summary>
        /// Gets a command to handle closing this dialog by using 'Cancel'.
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                cancelCommand ??= new RelayCommand(
                    param => ExecuteCancelCommand(param));
                return cancelCommand;
            }
        }
        private void ExecuteCancelCommand(object param)
        {
            if (param is Window window)
            {
                window.DialogResult = false;
                window.Close();
            }
        }

        /// <summary>
        /// Gets a command to handle add devices button.
        /// </summary>
        public ICommand AddDeviceCommand
        {
            get
            {
                addDeviceCommand ??= new RelayCommand(
                    param => ExecuteAddDeviceCommand(param),
                    param => CanExecuteAddDeviceCommand(param));
                return addDeviceCommand;
            }
        }
        private bool CanExecuteAddDeviceCommand(object param) => IsDeviceAddEnabled;
        private void ExecuteAddDeviceCommand(object param)
        {
            if (param is DeviceVM device)
            {
                DeviceAllocationVM.AddDevice(device);
            }
        }

        /// <summary>
        /// Gets a command to handle add PLinks button.
        /// </summary>
        public ICommand AddPLinkCommand
        {
            get
            {
                addPLinkCommand ??= new RelayCommand(
                    param => ExecuteAddPLinkCommand(param),
                    param => CanExecuteAddPLinkCommand(param));
                return addPLinkCommand;
            }
        }
        private void ExecuteAddPLinkCommand(object param)
        {
            UIServices.SetBusyState();
            DeviceAllocationVM.AddPLink(DeviceAllocationVM.SelectedDevice, param as PLinkVM);
        }
        /// <summary>
        /// Enabled only with a PLinkVM parameter, a selected device, and the allocation manager
        /// allowing that device and PLink pair.
        /// </summary>
        private bool CanExecuteAddPLinkCommand(object param) => 
            param is PLinkVM plink && 
            DeviceAllocationVM.SelectedDevice != null && 
            DeviceAllocationVM.CanAllocatePLink(DeviceAllocationVM.SelectedDevice, plink);

        #endregion

        #endregion

        #region ===== Public Methods ======================================================================================

        /// <summary>
        /// Owns both view models. It creates the DeviceAllocationVM in new-document mode, disposes
        /// both after the modal dialog returns, and returns ShowDialog's result.
        /// </summary>
        public static bool? ShowNewProjectCreationDialog()
        {
            var deviceVM = new DeviceAllocationVM(isNewDocMode: true);
            var projectVM = new ProjectAllocationVM(deviceVM);
            ProjectCreationDlg dlg = new()
            {
                DataContext = projectVM,
                Owner = Application.Current.MainWindow
            };
            // The Closing handler also disposes the project view model and clears the DataContext.
            dlg.Closing += ProjectCreationDlg_Closing;

            SetMinHeight(dlg);
            var result = dlg.ShowDialog();
            deviceVM?.Dispose();
            projectVM.Dispose();
            return result;
        }

        /// <summary>
        /// The caller owns the returned dialog and the passed DeviceAllocationVM. The project view
        /// model is disposed from the Closing handler.
        /// </summary>
        public static ProjectCreationDlg GetProjectCreationDialog(DeviceAllocationVM deviceAllocationVM)
        {
            ProjectAllocationVM projectVM = new(deviceAllocationVM);
            ProjectCreationDlg dlg = new()
            {
                DataContext = projectVM,
                Owner = Application.Current.MainWindow
            };
            SetMinHeight(dlg);
            dlg.Closing += ProjectCreationDlg_Closing;
            return dlg;
        }

        /// <summary>
        /// Sets a minimum height per device type. Types not listed keep the dialog's own MinHeight.
        /// </summary>
        private static void SetMinHeight(ProjectCreationDlg projectCreationDlg)
        {
            if (projectCreationDlg == null)
                return;

            var currentDeviceType = BusinessManager.Manager.KrnlManager.CurrentDeviceType;
            switch (currentDeviceType)
            {
                case EDeviceTypes.ETHERNET_32:
                    projectCreationDlg.MinHeight = 600;
                    break;
                case EDeviceTypes.Timp:
                    projectCreationDlg.MinHeight = 820;
                    break;
                case EDeviceTypes.MADI128:
                case EDeviceTypes.MADI256:
                    projectCreationDlg.MinHeight = 320;
                    break;
                case EDeviceTypes.ZALVIRO_300_XT:
                    projectCreationDlg.MinHeight = 220;
                    break;
            }
        }

        #endregion

        #region ===== EventHandler Methods =================================================================================

        private static void ProjectCreationDlg_Closing(object sender, CancelEventArgs e)
        {
            if (sender is ProjectCreationDlg dlg && dlg.DataContext is ProjectAllocationVM projectVM)
            {
                // The handler detaches itself, so it runs once per dialog. DataContext is cleared
                // after disposal so the view no longer holds the view model.
                dlg.Closing -= ProjectCreationDlg_Closing;
                projectVM.Dispose();
                dlg.DataContext = null;
            }
        }

        /// <summary>
        /// EventHandler that plays a part in keeping the list of devices up to date
        /// if devices are removed outside the context of this viewmodel.
        /// </summary>
        private void DeviceAllocationVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the device limit flag is relayed, so the Add button's enabled state follows
            // MaxDeviceCountReached.
            if (e.PropertyName == nameof(DeviceAllocationVM.MaxDeviceCountReached))
            {
                RaisePropertyChanged(nameof(IsDeviceAddEnabled));
            }
        }

        /// <summary>
        /// Model property names are re-raised unchanged, so bindings must use the model's names,
        /// except Name.
        /// </summary>
        private void KernelModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(KernelModel.Name))
                RaisePropertyChanged(nameof(ProjectName));
            else
                RaisePropertyChanged(e.PropertyName);
        }

        #endregion ===== EventHandler Methods =================================================================================


        #region ===== Private methods =================================================================================

        private void SetDefaultNTPMaster()
        {
            // The first device returned by the kernel manager becomes the NTP clock master.
            var x = KernelManager.GetAllNetworkDeviceProps().FirstOrDefault();
            if (x != null)
                KernelDataModel.StackSettings.NtpClockMasterLocationID = x.LocationID;
            else
                KernelDataModel.StackSettings.NtpClockMasterLocationID = new CLocationID();
        }

        /// <summary>
        /// Removes both handlers added in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            DeviceAllocationVM.PropertyChanged -= DeviceAllocationVM_PropertyChanged;
            KernelModel.PropertyChanged -= KernelModel_PropertyChanged;
            base.Dispose(disposing);
        }

        #endregion


        #region ===== IDragSource implementation ======================================================================

        public bool CanStartDrag(IDragInfo dragInfo) => dragInfo?.Data is DeviceVM;
        public void DragCancelled() { }
        public void DragDropOperationFinished(DragDropEffects operationResult, IDragInfo dragInfo) { }
        public void DragOver(IDropInfo dropInfo)
        {
            if (dropInfo?.Data is DeviceVM)
                dropInfo.Effects = DragDropEffects.Copy;
        }
        public void Drop(IDropInfo dropInfo) { }
        public void Dropped(IDropInfo dropInfo) { }
        public void StartDrag(IDragInfo dragInfo) { }

        #endregion

        /// <summary>
        /// Always returns true, whatever the exception.
        /// </summary>
        public bool TryCatchOccurredException(Exception exception)
        {
            return true;
        }

        private IList<DeviceVM> allDevices;
        private IList<PLinkVM> allPLinks;
        private ICommand okCommand;
        private ICommand cancelCommand;
        private ICommand addDeviceCommand;
        private ICommand addPLinkCommand;
    }
}
