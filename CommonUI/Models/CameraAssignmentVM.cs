/*
 * Tracks one camera's assignment to a device and to a gating group through two lists of checkable
 * items. InitDefault stores the camera's name and stack id and fills both lists. The selection
 * commands then raise change notices for the derived properties. Those properties are recomputed
 * on each read from the first checked item, and an empty CLocationID stands for "nothing chosen".
 * UpdateCameraAssignmentResources marks devices already used elsewhere as not selectable.
 */
using CommonUI.Helpers;
using CommonUI.Properties;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class CameraAssignmentVM : ViewModelBase
    {
        private ObservableCollectionAdv<OptionalDialogItem> _allDevices;
        private ObservableCollectionAdv<OptionalDialogItem> _allGatingGroups;

        private bool _isLorneDexCamera;
        private CLocationID _deviceLocationID = new CLocationID();
        private CLocationID _gatingGroupRoomLocationID = new CLocationID();

        /// <summary>
        /// Disposes every item in both lists before the base dispose. The getters create empty
        /// lists on demand, so an instance that was never initialised disposes nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            foreach (var item in AllDevices)
            {
                item.Dispose();
            }

            foreach (var item in AllGatingGroups)
            {
                item.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Commands

        /// <summary>
        /// A new RelayCommand is built on each read. Only an OptionalDialogItem argument triggers
        /// the notices; null or any other value does nothing. The notices are needed because the
        /// assignment properties are computed, not stored, so bindings would not refresh otherwise.
        /// </summary>
        public ICommand Device_SelectionChangedCmd
        {
            get
            {
                return new RelayCommand(selectedItem =>
                {
                    if (selectedItem is OptionalDialogItem)
                    {
                        RaisePropertyChanged("HasDeviceAssigned");
                        RaisePropertyChanged("FullyAssigned");
                        RaisePropertyChanged(nameof(ToolTip));
                    }
                });
            }
        }

        /// <summary>
        /// Works like the device command, but refreshes the gating group flag instead of the device
        /// flag.
        /// </summary>
        public ICommand GG_SelectionChangedCmd
        {
            get
            {
                return new RelayCommand(selectedItem =>
                {
                    if (selectedItem is OptionalDialogItem)
                    {
                        RaisePropertyChanged("HasGGAssigned");
                        RaisePropertyChanged("FullyAssigned");
                        RaisePropertyChanged(nameof(ToolTip));
                    }
                });
            }
        }
        #endregion Commands

        #region Props

        public string CameraResourceName { get; set; }
        public CLocationID CameraStackId { get; set; }

        public bool IsLorneDexCamera
        {
            get => _isLorneDexCamera;
            set
            {
                _isLorneDexCamera = value;
                RaisePropertyChanged("IsLorneDexCamera");
            }
        }

        /// <summary>
        /// Only the first checked item in list order counts. With none checked, this returns a new
        /// empty CLocationID, which HasDeviceAssigned reads as unassigned.
        /// </summary>
        public CLocationID DeviceLocationID
        {
            get
            {
                var selectedDevice = AllDevices.FirstOrDefault(item => item.IsChecked);
                return selectedDevice?.LocationID ?? new CLocationID();
            }
        }
        public CLocationID GatingGroupStackLocationID
        {
            get
            {
                var selectedItem = AllGatingGroups.FirstOrDefault(item => item.IsChecked);
                return selectedItem?.LocationID ?? new CLocationID();
            }
        }

        public ObservableCollectionAdv<OptionalDialogItem> AllDevices
        {
            get
            {
                if (_allDevices is null)
                    _allDevices = new ObservableCollectionAdv<OptionalDialogItem>();
                return _allDevices;
            }
        }
        public ObservableCollectionAdv<OptionalDialogItem> AllGatingGroups
        {
            get
            {
                if (_allGatingGroups is null)
                    _allGatingGroups = new ObservableCollectionAdv<OptionalDialogItem>();
                return _allGatingGroups;
            }
        }

        /// <summary>
        /// Compares the selected location with a default CLocationID, so it follows
        /// CLocationID.Equals.
        /// </summary>
        public bool HasGGAssigned
        {
            get => !GatingGroupStackLocationID.Equals(new CLocationID());
        }

        public bool HasDeviceAssigned
        {
            get => !DeviceLocationID.Equals(new CLocationID());
        }

        public bool FullyAssigned
        {
            get => HasDeviceAssigned && HasGGAssigned;
        }

        /// <summary>
        /// The gating group line is added before the device line. For example, a camera named
        /// "Cam1" with nothing assigned gives "Cam1", then "\n - " and the gating group text, then
        /// "\n - " and the device text.
        /// </summary>
        public string ToolTip
        {
            get
            {
                string toolTip = CameraResourceName;
                if (!HasGGAssigned)
                    toolTip = string.Join("\n - ", new string[] { toolTip, Resources.GatingGroupNotAssigned });
                if (!HasDeviceAssigned)
                    toolTip = string.Join("\n - ", new string[] { toolTip, Resources.DeviceNotAssigned });
                return toolTip;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Clears and rebuilds the list, so repeated calls do not pile up entries. Each group's
        /// name is used for both text arguments.
        /// </summary>
        private void GenerateAllGatingGroups(IEnumerable<CGatingGroup> allGatingGroups)
        {
            AllGatingGroups.Clear();

            foreach (var group in allGatingGroups)
            {
                var item = new OptionalDialogItem(group.StackLocationID, group.Name, group.Name, true);
                AllGatingGroups.Add(item);
            }
        }

        /// <summary>
        /// When exactly one device exists, it is pre-checked, so HasDeviceAssigned is true without
        /// any user action. Count() walks the sequence before the loop walks it again.
        /// </summary>
        private void GenerateAllDevices(IEnumerable<IGeneralDeviceProps> allDevices)
        {
            AllDevices.Clear();

            bool isSingleDevice = allDevices.Count() == 1;
            foreach (var device in allDevices)
            {
                var item = new OptionalDialogItem(device.LocationID, device.Name, device.Name, true);
                if (isSingleDevice)
                    item.IsChecked = true;

                AllDevices.Add(item);
            }
        }

        internal void InitDefault(string cameraName, CLocationID stackLocationId, IEnumerable<IGeneralDeviceProps> allDevices, IEnumerable<CGatingGroup> allGatingGroups)
        {
            CameraResourceName = cameraName;
            CameraStackId = stackLocationId;

            GenerateAllDevices(allDevices);
            GenerateAllGatingGroups(allGatingGroups);
        }

        /// <summary>
        /// Each call sets the flag for every device, using LocationIDComparer. Devices that are
        /// missing from usedDevice become selectable again, so the latest list fully replaces the
        /// previous state.
        /// </summary>
        internal void UpdateCameraAssignmentResources(List<CLocationID> usedDevice)
        {
            foreach (var device in AllDevices)
            {
                if (usedDevice.Contains(device.LocationID, new LocationIDComparer()))
                    device.AvailableToSelect = false;
                else
                    device.AvailableToSelect = true;
            }
        }
        #endregion
    }
}
