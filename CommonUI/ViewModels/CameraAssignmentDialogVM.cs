/*
 * View model for a dialog that pairs each camera resource with a device. The constructor hooks the
 * model's property changes and builds one CameraAssignmentVM per CameraResources entry on the UI
 * dispatcher. Selecting a camera passes it the location IDs of devices that are unavailable,
 * either because the kernel already links them to a camera or because another camera in this
 * dialog holds them. OK closes the dialog with a true result only when no camera has a default
 * CLocationID. Otherwise it shows a warning naming the unassigned cameras. Dispose unhooks the
 * model handler and disposes every camera view model.
 */
namespace CommonUI.ViewModels
{
    using ViewModelSupport;
    using System;
    using System.Collections.Generic;
    using CommonUI.Models;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Input;
    using BusinessModels;
    using Views;
    using Helpers;
    using DmsProtocol_V1;
    using CommonUI.Helpers;
    using System.ComponentModel;

    public class CameraAssignmentDialogVM : ViewModelSupport.ViewModelBase
    {
        private ObservableCollectionAdv<CameraAssignmentVM> _cameras;
        private CameraAssignmentVM _selectedCamera;
        private CameraAssignmentDialog _view;
        private ICommand _okButtonCommand;
        private ICommand _cancelButtonCommand;
        private int _selectedCameraListIndex;

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="view"> Reference to View </param>
        /// <param name="model"> Reference to Model </param>
        public CameraAssignmentDialogVM(CameraAssignmentDialog view, CameraAssignmentDialogModel model)
        {
            this.Model = model;
            // This subscription is removed again in Dispose.
            this.Model.PropertyChanged += Model_PropertyChanged;
            this._view = view;
            // Dispatcher.Invoke runs GenerateCameras synchronously on the UI thread, so Cameras is
            // filled before the constructor returns.
            this.InitDefault();
        }

        protected override void Dispose(bool disposing)
        {


            if (this.Model != null)
            {
                this.Model.PropertyChanged -= Model_PropertyChanged;
            }
            // The Cameras getter creates an empty collection when none exists, so this loop never
            // meets null.
            foreach (CameraAssignmentVM item in this.Cameras)
            {
                item.Dispose();
            }
            base.Dispose(disposing);

        }
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the model's property name unchanged, so view bindings on a same-named
            // property of this class refresh.
            this.RaisePropertyChanged(e.PropertyName);
        }


        public ICommand CancelButtonCommand
        {
            get
            {
                return this._cancelButtonCommand ?? (this._cancelButtonCommand = new RelayCommand(param => this.ExecuteCancelButtonCommand(param), param => this.CanExecuteCancelButtonCommand(param)));
            }
        }

        private bool CanExecuteCancelButtonCommand(object param)
        {
            return true;
        }

        private void ExecuteCancelButtonCommand(object param)
        {
            // Setting DialogResult on a window opened with ShowDialog closes it and returns false
            // to the caller.
            this._view.DialogResult = false;
        }

        public ICommand OKButtonCommand
        {
            get
            {
                return this._okButtonCommand ?? (this._okButtonCommand = new RelayCommand(param => this.ExecuteOKButtonCommand(param), param => this.CanExecuteOKButtonCommand(param)));
            }
        }

        private bool CanExecuteOKButtonCommand(object param)
        {
            // OK stays disabled while any camera reports FullyAssigned as false. An empty Cameras
            // list leaves it enabled.
            if (this.Cameras.Any(x => x.FullyAssigned == false))
                return false;
            else
                return true;
        }

        private void ExecuteOKButtonCommand(object param)
        {
            bool Assigned = true;
            foreach (var camera in this.Cameras)
            {
                // A default-constructed CLocationID marks a camera with no device, so Equals
                // against a new instance finds it.
                if (camera.DeviceLocationID.Equals(new CLocationID()))
                {
                    Assigned = false;
                    break;
                }
            }

            if (Assigned)
                this._view.DialogResult = true;
            else
            {
                var messageBuilder = new StringBuilder();
                messageBuilder.AppendLine(CommonUI.Properties.Resources.CameraAssignmentRequireMessage);
                messageBuilder.AppendLine(string.Empty);
                // This is a lazy query, so it is evaluated again by the loop and by Count below.
                var devices = this.Cameras.Where(c => c.DeviceLocationID.Equals(new CLocationID()));
                foreach (var camera in devices)
                {
                    messageBuilder.AppendLine(camera.CameraResourceName);
                }
                var dlg = new ListedContributesDialog(messageBuilder.ToString(), CommonUI.Properties.Resources.Warning);
                // Grows by 20 per unassigned camera and is capped at 700. For example, 3 cameras
                // give 260, and 30 cameras give 800, which becomes 700.
                int height = 200 + devices.Count() * 20;
                dlg.Height = height > 700 ? 700 : height;
                dlg.Owner = Application.Current.MainWindow;
                dlg.ShowDialog();
            }
        }

        private BusinessManager BusinessMgr
        {
            get
            {
                return BusinessManager.Manager;
            }
        }

        private KernelManager KernelMgr
        {
            get
            {
                return this.BusinessMgr.KrnlManager;
            }
        }

        public CameraAssignmentDialogModel Model { get; }


        /// <summary>
        /// Created on first read. GenerateCameras clears it and refills it.
        /// </summary>
        public ObservableCollectionAdv<CameraAssignmentVM> Cameras
        {
            get
            {
                if (this._cameras == null)
                    this._cameras = new ObservableCollectionAdv<CameraAssignmentVM>();
                return this._cameras;
            }
        }

        /// <summary>
        /// Returns false when the kernel already links the device to a camera, or when a camera in
        /// this dialog holds it. A held device counts as taken only while the selected camera does
        /// not also hold it, so the selected camera can keep its current device. SelectedCamera is
        /// dereferenced, so this is meant to be called only after the setter's null check.
        /// </summary>
        private bool IsDeviceAbleToAssignTo(IGeneralDeviceProps dev)
        {
            //device already been assigned to a camera
            if (this.KernelMgr.IsDeviceAssociatedWithCamera(dev.LocationID)
                ||
            //device been assigned in current dialog
                this.Cameras.Any(c => c.DeviceLocationID.Equals(dev.LocationID) && (!(SelectedCamera.DeviceLocationID.Equals(dev.LocationID)))))
            {
                return false;
            }
            else return true;
        }

        public CameraAssignmentVM SelectedCamera
        {
            get
            {
                return this._selectedCamera;
            }
            set
            {
                _selectedCamera = value;
                RaisePropertyChanged("SelectedCamera");
                if (_selectedCamera != null)
                {
                    // The list is recomputed on every selection, so it reflects devices chosen on
                    // other cameras since the last selection.
                    _selectedCamera.UpdateCameraAssignmentResources(GetUnavailableDeviceLocIdList());
                    // Raised again after the update so bindings read the camera's refreshed
                    // resources.
                    RaisePropertyChanged("SelectedCamera");
                }
            }
        }

        public int SelectedCameraListIndex
        {
            get { return _selectedCameraListIndex; }
            set
            {
                _selectedCameraListIndex = value;
                RaisePropertyChanged("SelectedCameraListIndex");
            }
        }

        private void InitDefault()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                GenerateCameras();
            });
        }

        private void GenerateCameras()
        {
            Cameras.Clear();
            foreach (var camResource in Model.CameraResources)
            {
                CameraAssignmentVM vm = new CameraAssignmentVM();
                // Each camera gets its own key and value plus the full device and gating group
                // lists from the model.
                vm.InitDefault(camResource.Key, camResource.Value, Model.AllDevices, Model.AllGatingGroups);
                this.Cameras.Add(vm);
            }
        }

        private List<CLocationID> GetUnavailableDeviceLocIdList()
        {
            // Collects the location ID of every device in Model.AllDevices that
            // IsDeviceAbleToAssignTo rejects.
            List<CLocationID> tempList = new List<CLocationID>();
            foreach (var device in Model.AllDevices)
            {
                if (!this.IsDeviceAbleToAssignTo(device))
                {
                    tempList.Add(device.LocationID);
                }
            }
            return tempList;
        }
    }
}
