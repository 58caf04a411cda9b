/*
 * Keeps the resource bar's lists in step with the kernel manager: a sorted observable list of
 * allocatable resources, a list of orphan channel entries filtered by the current device type, and
 * three fixed group items. Kernel asset, camera and device events, and Name changes on device
 * objects, each call UpdateListResources. That method runs on the UI dispatcher and diffs the
 * kernel's available resources against a private master list by hardware address. It then removes
 * or inserts copies in ListResources at sorted positions, refreshes matching items in place, and
 * raises ResourceBarUpdatedEvt. The show mode set through ShowAllocated or HideAllocated is passed
 * into each kernel query, and event subscriptions made in the constructor are removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using BusinessModels;
using Common;
using CommonUI.Helpers;
using DmsProtocol_V1;
using ViewModelSupport;
using EDataType = DmsProtocol_V1.Constants.EDataType;

namespace CommonUI.Models
{
    public class ResourceBarModel : ViewModelBase
    {
        /// <summary>
        /// Set only through SetResourceBarModelProject; nothing else in this class reads it.
        /// </summary>
        public Enumerations.EUseContext UseContext { get; private set; }

        public delegate void ResourceBarUpdatedDelegate(List<AllocatableResource> resources);

        /// <summary>
        /// Invoked at the end of every UpdateListResources on the dispatcher thread with a snapshot
        /// of ListResources; the null-conditional call makes having no subscriber harmless.
        /// </summary>
        internal ResourceBarUpdatedDelegate ResourceBarUpdatedEvt;

        /// <summary>
        /// Holds the enum's default until a setter runs, and is passed as is to
        /// GetAllocatableResourcesAvailable on each refresh.
        /// </summary>
        private EResourceBarMode _showMode;
        /// <summary>
        /// Unordered mirror of the kernel's available resources, used only for diffing; it holds
        /// the kernel's own objects, while ListResources holds copies made in
        /// AddItemToListResources.
        /// </summary>
        readonly List<AllocatableResource> _masterListViewList = new List<AllocatableResource>();
        private ObservableCollection<AllocatableResource> _listResources;

        /// <summary>
        /// Created lazily and never replaced, so bindings to it stay valid; AddItemToListResources
        /// keeps its items in ResourceCompare order.
        /// </summary>
        public ObservableCollection<AllocatableResource> ListResources
        {
            get
            {
                _listResources ??= new ObservableCollection<AllocatableResource>();
                return _listResources;
            }
        }

        private ObservableCollection<AllocatableResource> _listOrphans;
        
        /// <summary>
        /// Maps each channel data type to a flag set of device types; an entry is offered as an
        /// orphan when any of its flags matches the current device type.
        /// </summary>
        private Dictionary<EDataType, EDeviceTypes> OrphanChannelTypes = new Dictionary<EDataType, EDeviceTypes>()
        {
            {EDataType.IMP_CA_1, EDeviceTypes.Timp},
            {EDataType.IMP_ALARMSTATUS_RELAY5, EDeviceTypes.Timp},
            {EDataType.IQ_MEASUREMENT, EDeviceTypes.eIQM24},
            {EDataType.IQ_ALARM_RELAY4, EDeviceTypes.eIQM24},
            {EDataType.IAM_SIGNAL, EDeviceTypes.Timp | EDeviceTypes.eIQM24 | EDeviceTypes.eIIBA},
            {EDataType.CT20_ANTENNA, EDeviceTypes.Timp},
            {EDataType.NMT_DVBT2_PLP0, EDeviceTypes.Timp},
            {EDataType.IBW_RELAY2, EDeviceTypes.eIQM24},
            {EDataType.EDU_RELAY3_KEY_ALARM, EDeviceTypes.Timp | EDeviceTypes.eIIBA},
            {EDataType.ITX_TEMPERATURE1, EDeviceTypes.eITX},
            {EDataType.TETRAIP_PT2H, EDeviceTypes.Timp | EDeviceTypes.eIIBA},
            {EDataType.XTX_MAIN_SIGNAL, EDeviceTypes.Timp | EDeviceTypes.eIQM24},
            {EDataType.DTV_FORWARD_POWER, EDeviceTypes.Timp | EDeviceTypes.eIIBA},
            {EDataType.IXT_OUT1_POWER, EDeviceTypes.eITX},
            {EDataType.ADSBUNIT_RAW_DATA, EDeviceTypes.Timp},
            {EDataType.XTX_MAIN_SIGNAL_3, EDeviceTypes.Timp | EDeviceTypes.eIIBA},
            {EDataType.IP3_RELAY2, EDeviceTypes.Timp | EDeviceTypes.eIQM24 | EDeviceTypes.eIIBA},
            {EDataType.ITC_CA10, EDeviceTypes.eITX},
            {EDataType.ARIA_STATUS, EDeviceTypes.eIQM24},
            {EDataType.FMW_BW, EDeviceTypes.eIIBA},
            {EDataType.FMW_LO, EDeviceTypes.Timp},
            {EDataType.PRC_STATUS, EDeviceTypes.eIQM24},

            {EDataType.FMW_STATUS, EDeviceTypes.eIIBA},
            {EDataType.FMW_RELAY1, EDeviceTypes.eIIBA},
            {EDataType.FMW_RELAY2, EDeviceTypes.eIIBA},
            {EDataType.XTX_MAIN_SIGNAL_2, EDeviceTypes.Timp | EDeviceTypes.eIIBA},
            {EDataType.IMP_CA_2, EDeviceTypes.Timp},
            {EDataType.IQ_ALARM_RELAY3, EDeviceTypes.eIQM24},
            {EDataType.IAM_SIGNAL_2, EDeviceTypes.Timp | EDeviceTypes.eIQM24 | EDeviceTypes.eIIBA},
            {EDataType.CT20_STATUS, EDeviceTypes.Timp},
            {EDataType.NMT_DVBT2_PLP1, EDeviceTypes.Timp},
            {EDataType.IBW_RELAY3, EDeviceTypes.eIQM24},
            {EDataType.EDU_RELAY4_KEY_ALARM, EDeviceTypes.Timp | EDeviceTypes.eIIBA},
            {EDataType.IQ_ALARM_RELAY5, EDeviceTypes.eIQM24},
            {EDataType.ITX_TEMPERATURE2, EDeviceTypes.eITX},
            {EDataType.XTX_RESERVE_SIGNAL, EDeviceTypes.Timp | EDeviceTypes.eIQM24},
            {EDataType.DTV_REFLECTED_POWER, EDeviceTypes.Timp | EDeviceTypes.eIIBA},
            {EDataType.IXT_OUT2_POWER, EDeviceTypes.eITX},
            {EDataType.ADSBUNIT_STATUS, EDeviceTypes.Timp},
            {EDataType.XTX_AUX_SIGNAL, EDeviceTypes.Timp | EDeviceTypes.eIIBA},
            {EDataType.IP3_RELAY3, EDeviceTypes.Timp | EDeviceTypes.eIQM24 | EDeviceTypes.eIIBA},
            {EDataType.ITC_CA11, EDeviceTypes.eITX},
            {EDataType.ARIA_ALARM, EDeviceTypes.eIQM24},
            {EDataType.FMW_RF, EDeviceTypes.eIIBA},
        };

        /// <summary>
        /// Rebuilt on every read: the same collection instance is cleared and refilled, so each get
        /// costs a full pass over OrphanChannelTypes.
        /// </summary>
        public ObservableCollection<AllocatableResource> ListOrphans
        {
            get
            {
                _listOrphans ??= new ObservableCollection<AllocatableResource>();
                _listOrphans.Clear();
                foreach (KeyValuePair<EDataType, EDeviceTypes> kvp in OrphanChannelTypes)
                {
                    // A bitwise AND above zero means at least one shared flag; for example with
                    // the current type eIQM24, IAM_SIGNAL (Timp, eIQM24, eIIBA) passes while
                    // FMW_BW (eIIBA only) is skipped.
                    if ((_KernelMgr.CurrentDeviceType & kvp.Value) > 0)
                    {
                        // One data type can expand into several allocate resource types, each
                        // considered separately.
                        foreach (EAllocateResource ar in kvp.Key.DataTypeToAllocateResourceType())
                        {
                            // Skips a type already listed, or one whose group name is already in
                            // use, so data types that expand to the same resource type produce a
                            // single entry.
                            if (!_listOrphans.Any(i => i.AllocateResourceType == ar || i.HardwareAddressString.Equals(ChannelHelpers.AllocateTypeToGroupTypeNameForResourcesBar(ar, false))))
                                _listOrphans.Add(new AllocatableResource(ar, ChannelHelpers.AllocateTypeToGroupTypeNameForResourcesBar(ar, false),true));

                        }
                    }
                }
                return _listOrphans;
            }
        }

        private List<AllocatableResource> _groupItems;
        public List<AllocatableResource> GroupItems
        {
            get { 
                // Built once on first read with three fixed entries and then reused.
                _groupItems ??= new List<AllocatableResource>()
                    {
                        new AllocatableResource(EAllocateResource.IPGroup,"Mixer Block",false),
                        new AllocatableResource(EAllocateResource.LogicalGrouping, "Group", false),
                        new AllocatableResource(EAllocateResource.ComponentBox,"Boundary Box",false)
                    };
                return _groupItems; 
            }
        }

        /// <summary>
        /// True only when the kernel's OperationMode equals 2; evaluated fresh on every read.
        /// </summary>
        public bool IsAdvancedOperationMode => _KernelMgr.GetKernel().OperationMode == 2;

        public EResourceBarMode ShowAllocated
        {
            get => _showMode;
            set
            {
                // Assigning None is ignored completely: the mode stays, no change is raised and no
                // refresh runs.
                if (value != EResourceBarMode.None)
                {
                    _showMode = value;
                    // Only ShowAllocated is announced here, even though HideAllocated reads the
                    // same field.
                    RaisePropertyChanged(nameof(ShowAllocated));
                    UpdateListResources();
                }
            }
        }

        public bool HideAllocated
        {
            get => _showMode == EResourceBarMode.HideAllocated;
            set
            {
                // False maps to ShowAll rather than to the mode held before, and the change and
                // refresh happen even when the value is unchanged.
                if (value)
                {
                    _showMode = EResourceBarMode.HideAllocated;
                }
                else
                {
                    _showMode = EResourceBarMode.ShowAll;
                }

                RaisePropertyChanged(nameof(HideAllocated));
                UpdateListResources();
            }
        }

        private readonly KernelManager _KernelMgr;

        public ResourceBarModel()
        {
            // Must be assigned before RegisterEvent, which skips all subscriptions when the
            // manager is null.
            _KernelMgr = BusinessModels.BusinessManager.Manager.KrnlManager;
            RegisterEvent();
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes first so no kernel or device event reaches this instance after
            // disposal.
            UnregisterEvent();
            base.Dispose(disposing);
        }

        private void UnregisterEvent()
        {
            if (_KernelMgr != null)
            {
                _KernelMgr.AssetChangedEvent -= Kernel_ResourceAssetChangedHandler;
                _KernelMgr.CameraChangedEvent -= Kernel_CameraChangedEvent;
                _KernelMgr.DevicesChangedEvent -= Kernel_DevicesChangedEventHandler;
                // Iterates a ToList snapshot and detaches from the devices the manager returns
                // now.
                foreach (var device in _KernelMgr.GetAllTimpDeviceProps().ToList())
                {
                    device.PropertyChanged -= Device_PropertyChanged;
                }
                foreach (var device in _KernelMgr.GetZalviroDeviceProps().ToList())
                {
                    device.PropertyChanged -= Device_PropertyChanged;
                }
            }
        }

        private void RegisterEvent()
        {
            if (_KernelMgr != null)
            {
                _KernelMgr.AssetChangedEvent += Kernel_ResourceAssetChangedHandler;
                _KernelMgr.CameraChangedEvent += Kernel_CameraChangedEvent;
                _KernelMgr.DevicesChangedEvent += Kernel_DevicesChangedEventHandler;
                // Only devices present at construction are hooked here; devices added later are
                // hooked in Kernel_DevicesChangedEventHandler.
                foreach (var device in _KernelMgr.GetAllTimpDeviceProps().ToList())
                {
                    device.PropertyChanged += Device_PropertyChanged;
                }
                foreach (var device in _KernelMgr.GetZalviroDeviceProps().ToList())
                {
                    device.PropertyChanged += Device_PropertyChanged;
                }
            }
        }

        private void Kernel_CameraChangedEvent(object sender, CameraChangedEventArgs e)
        {
            UpdateListResources();
        }

        private void Kernel_DevicesChangedEventHandler(object sender, DevicesChangedEventArgs args)
        {
            // Only additions subscribe; the cast throws InvalidCastException if the object at that
            // location does not implement INotifyPropertyChanged.
            if (args.ChangeType == EDevicesChangeType.Add)
            {
                ((INotifyPropertyChanged)_KernelMgr.GetKernel().GetObject(args.DeviceLocation)).PropertyChanged +=
                    Device_PropertyChanged;
            }

            UpdateListResources();
        }

        private void Device_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a Name change triggers a rebuild; every other property change is ignored.
            if (e.PropertyName == "Name")
            {
                UpdateListResources();
            }
        }

        private void Kernel_ResourceAssetChangedHandler(object sender, AssetChangedEventArgs e)
        {
            UpdateListResources();
        }

        private void UpdateListResources()
        {
            // Dispatcher.Invoke is synchronous, so a caller on another thread blocks until the
            // whole update, including the ResourceBarUpdatedEvt call, has finished on the UI
            // thread.
            Application.Current.Dispatcher.Invoke(() =>
            {
                // The kernel result is sorted alphanumerically, so new items reach addList in that
                // order.
                List<IAllocatableResource> availableResources = _KernelMgr.GetAllocatableResourcesAvailable(_showMode).ToList();
                availableResources.Sort(new AllocatableResourceSortComparer(Enumerations.EChannelSortBy.Alphanumeric));
                List<AllocatableResource> removeList = new List<AllocatableResource>();

                // Walks backwards so RemoveAt does not shift indices not yet visited; address
                // matching here ignores case.
                for (int i = _masterListViewList.Count - 1; i >= 0; i--)
                {
                    if (!availableResources.Any(res => _masterListViewList[i].HardwareAddressString.Equals(res.HardwareAddressString, StringComparison.OrdinalIgnoreCase)))
                    {
                        removeList.Add(_masterListViewList[i]);
                        _masterListViewList.RemoveAt(i);
                    }
                }

                if (removeList.Count > 0)
                {
                    RemoveItemFromListResources(removeList);
                }

                List<AllocatableResource> addList = new();
                // The typed foreach casts each IAllocatableResource to AllocatableResource and
                // throws InvalidCastException for any other implementation.
                foreach (AllocatableResource ar in availableResources)
                {
                    if (!_masterListViewList.Exists(masterItem => ar.HardwareAddressString.Equals(masterItem.HardwareAddressString, StringComparison.OrdinalIgnoreCase)))
                    {
                        _masterListViewList.Add(ar);
                        addList.Add(ar);
                    }
                }
                if (addList.Count > 0)
                {
                    AddItemToListResources(addList);
                }

                // Existing master items take fresh data from the kernel objects before the
                // displayed copies are refreshed from them, so this order matters.
                RefreshMasterListViewList(availableResources.Cast<AllocatableResource>().ToList());

                RefreshListResourcesByMasterList();
                
                // ToList hands subscribers a copy, so later edits to ListResources do not change
                // what they received.
                ResourceBarUpdatedEvt?.Invoke(ListResources.ToList());
            });
        }

        /// <summary>
        /// Update outdated objects in the master list ,only updates when device id, ip address, and instance count are the same.
        /// </summary>
        /// <param name="newResources"></param>
        private void RefreshMasterListViewList(List<AllocatableResource> newResources)
        {
            foreach (var masterItem in _masterListViewList)
            {
                // A match needs equal device ID, equal detail count and an exact, case-sensitive
                // address; an item with no match keeps its old data.
                var foundItem = newResources.Where(x => x.IDofDevice.Equals(masterItem.IDofDevice) &&
                                                        x.ResourcesDetails.Count == masterItem.ResourcesDetails.Count &&
                                                        x.HardwareAddressString.Equals(masterItem.HardwareAddressString)).FirstOrDefault();
                if (foundItem != null)
                {
                    masterItem.Update(foundItem);
                }
            }
        }

        /// <summary>
        /// Update outdated objects in the listResources ,only updates when device id, ip address, and instance count are the same - needs to keep order.
        /// </summary>
        private void RefreshListResourcesByMasterList()
        {
            foreach (var item in ListResources)
            {
                // Uses the same three-part key, so a displayed copy whose detail count changed is
                // left as it was.
                var foundItem = _masterListViewList.Where(x => x.IDofDevice.Equals(item.IDofDevice) &&
                                                        x.ResourcesDetails.Count == item.ResourcesDetails.Count &&
                                                        x.HardwareAddressString.Equals(item.HardwareAddressString)).FirstOrDefault();
                if (foundItem != null)
                {
                    item.Update(foundItem);
                }
            }
        }

        private void RemoveItemFromListResources(List<AllocatableResource> removeList)
        {
            foreach (var res in removeList)
            {
                // Address matching here is case-sensitive and removes at most one item per entry.
                var foundItem = ListResources.Where(x => x.HardwareAddressString.Equals(res.HardwareAddressString)).FirstOrDefault();
                if (foundItem != null)
                {
                    ListResources.Remove(foundItem);
                }
            }
        }

        private void AddItemToListResources(List<AllocatableResource> addList)
        {
            NaturalComparer2 comparer = new NaturalComparer2();
            foreach (var res in addList)
            {
                // Skips a resource whose address is already displayed, so repeated addresses are
                // not inserted twice.
                if (ListResources.Where(x => x.HardwareAddressString.Equals(res.HardwareAddressString)).FirstOrDefault() == null)
                {
                    // The copy keeps the displayed object separate from the master item, which is
                    // why RefreshListResourcesByMasterList has to push updates across.
                    var newRes = new AllocatableResource(res);

                    // Looks for the first displayed item that sorts after the new one; if there is
                    // none, the new item is appended at the end.
                    if (ListResources.Select((value, index) => new { value, index })
                        .FirstOrDefault(x => ResourceCompare(x.value, newRes) > 0) == null)
                    {
                        ListResources.Add(newRes);
                    }
                    else
                    {
                        // Repeats the same search to get the position: if the items at indices 0
                        // and 1 compare below and above the new one, it is inserted at index 1,
                        // ahead of the larger item.
                        int index = ListResources.Select((value, index) => new { value, index })
                            .FirstOrDefault(x => ResourceCompare(x.value, newRes) > 0).index;
                        ListResources.Insert(index, newRes);
                    }
                }
            }
        }

        /// <summary>
        /// Items of the same type are ordered by address through NaturalComparer2.DoCompare, and
        /// items of different types by type sort index, so types stay grouped.
        /// </summary>
        private int ResourceCompare(AllocatableResource x, AllocatableResource y)
        {
            NaturalComparer2 comparer = new NaturalComparer2();
            if (x.AllocateResourceType == y.AllocateResourceType)
            {
                return comparer.DoCompare(x.HardwareAddressString, y.HardwareAddressString);
            }
            return AllocationTypeCompare(x.AllocateResourceType, y.AllocateResourceType);
        }

        private int AllocationTypeCompare(EAllocateResource x, EAllocateResource y)
        {
            // Only the sign of the difference matters; sort indices 3 and 5 give -2, so x sorts
            // first.
            return (AllocatableResourceSortComparer.AllocationDataTypeSortIndex(x) - AllocatableResourceSortComparer.AllocationDataTypeSortIndex(y));
        }

        /// <summary>
        /// Records the context and then rebuilds the list right away on the dispatcher.
        /// </summary>
        internal void SetResourceBarModelProject(Enumerations.EUseContext useContext)
        {
            this.UseContext = useContext;
            this.UpdateListResources();
        }
    }
}
