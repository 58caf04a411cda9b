/*
 * Keeps a view's subroom and preset (configuration) lists in step with the kernel's first physical
 * room, and turns user selections and preset actions into kernel commands. Kernel-manager events
 * and PropertyChanged events from the kernel, its subrooms and its configs all lead to
 * RefreshSubroomAndPresetList or the Populate methods. Those methods rebuild SubroomList and
 * ConfigList on the UI dispatcher and then select the kernel's active items. The shared
 * _sendCommand flag is cleared around the rebuilds that events trigger, so selections made while
 * mirroring the kernel send nothing. Selections made while the flag is set go out as transactions.
 * Preset cloning is split between ExecuteCloneConfigCommand and the CloneConfig bulk event.
 */
using BusinessModels;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using UndoFramework;
using Common;
using System.Windows.Media.Animation;

namespace CommonUI.Models
{
    public class PartitionManagerModel : ViewModelSupport.ViewModelBase
    {
        /// <summary>
        /// When false, the SelectedSubroom and SelectedConfig setters still update the view but
        /// send no kernel commands. Event handlers clear it before rebuilding lists from kernel
        /// state and set it to true afterwards.
        /// </summary>
        private bool _sendCommand;

        public PartitionManagerModel(IViewProvider provider, ConfigModel configModel)
        {
            // Stays cleared until subscriptions are in place, so the initial refresh, which
            // selects the kernel's active subroom and preset, sends no activation commands.
            _sendCommand = false;
            KernelManager = BusinessManager.Manager.KrnlManager;
            ViewProvider = provider;
            ConfigModel = configModel;
            Kernel = KernelManager.GetKernel();
            Kernel.PropertyChanged += Kernel_PropertyChanged;
            RefreshSubroomAndPresetList();
            if(KernelManager != null)
            {
                KernelManager.BulkOpEvent += KernelManager_BulkOpEvent;
                KernelManager.ActiveRoomAssetChangedEvent += KernelManager_ActiveRoomAssetChangedEvent;
                KernelManager.RoomAssetChangedEvent += KernelManager_RoomAssetChangedEvent;
            }
            _sendCommand = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Undoes the subscriptions made in the constructor and in the Populate methods.
            // Handlers were attached to every subroom of the first physical room, available or
            // not, and to each of its configs, so all of them are detached here.
            if (KernelManager != null)
            {
                KernelManager.BulkOpEvent -= KernelManager_BulkOpEvent;
                KernelManager.ActiveRoomAssetChangedEvent -= KernelManager_ActiveRoomAssetChangedEvent;
                KernelManager.RoomAssetChangedEvent -= KernelManager_RoomAssetChangedEvent;
                CPhysicalRoom tmpRoom = KernelManager.GetFirstPhysicalRoom();
                if (tmpRoom != null)
                {
                    foreach(CSubroom sr in tmpRoom.Subrooms)
                    {
                        if(sr != null)
                        {
                            sr.PropertyChanged -= Subroom_PropertyChanged;
                            foreach (CConfig cfg in sr.Configurations.ToList())
                            {
                                cfg.PropertyChanged -= Config_PropertyChanged;
                            }
                        }
                    }
                }
            }
            if(Kernel != null)
            {
                Kernel.PropertyChanged -= Kernel_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only forward (0) bulk operations whose ObjectData is an EBulkEvent are handled.
        /// Refreshes inside run with commands suppressed.
        /// </summary>
        private void KernelManager_BulkOpEvent(object sender, BulkOpEventArgs e)
        {
            if (e.CBulkOperationCmd != null)
            {
                if(e.CBulkOperationCmd.BulkOpMode == (uint)CBulkOperationCmd.EBulkOpMode.Forward)
                {
                    Enumerations.EBulkEvent bulkEvent;
                    var cbulkData = e.CBulkOperationCmd.ObjectData;
                    if (cbulkData is Enumerations.EBulkEvent)
                    {
                        bulkEvent = (Enumerations.EBulkEvent)cbulkData;
                        // Cleared for the whole switch, so the refresh in UpdatedEmptySubroomInPM
                        // and the selections it makes send no activation commands.
                        _sendCommand = false;
                        switch (bulkEvent)
                        {
                            case Enumerations.EBulkEvent.UpdatedEmptySubroomInPM:
                                RefreshSubroomAndPresetList();
                                UpdatePartitionCombination();
                                break;
                            // Second half of ExecuteCloneConfigCommand. It finds the config
                            // allocated under the "_copy" name and copies the selected config's
                            // contents into a new CConfig. The copy keeps the allocated config's
                            // name, active flag, location and index, and is sent as a set-value
                            // command.
                            case Enumerations.EBulkEvent.CloneConfig:
                                // Example: selected preset "[Main]" gives SelectedConfigName
                                // "Main", so this looks up "Main_copy", the same name
                                // ExecuteCloneConfigCommand allocated.
                                CConfig newConfig = KernelManager.GetConfig(SelectedConfigName + "_copy");
                                if (newConfig != null)
                                {
                                    CConfig config = KernelManager.GetConfig(SelectedConfig.ID);
                                    if (config != null)
                                    {
                                        CConfig config_copy = new CConfig(config);
                                        config_copy.Name = newConfig.Name;
                                        config_copy.IsActive = newConfig.IsActive;
                                        config_copy.RoomLocationID.SetValues(newConfig.RoomLocationID);
                                        config_copy.ObjectIndex = newConfig.ObjectIndex;
                                        CSetValueObjectCmd cmd = new CSetValueObjectCmd
                                        {
                                            RoomLocationID = newConfig.RoomLocationID,
                                            ObjectData = config_copy,
                                            PropertyID = (uint)newConfig.DataType
                                        };
                                        BusinessManager.Manager.SendCommand(cmd);
                                    }
                                }
                                // Sent whether or not the copy was found; it carries the kernel's
                                // current recording transaction in a Forward bulk operation.
                                CBulkOperationCmd fincmd = new CBulkOperationCmd
                                {
                                    BulkOpMode = (ushort)CBulkOperationCmd.EBulkOpMode.Forward,
                                    ObjectData = KernelManager.GetRecordingTransaction()
                                };
                                BusinessManager.Manager.SendCommand(fincmd);
                                break;
                            case Enumerations.EBulkEvent.AddedEmptySubroomInPM:
                                break;
                        }
                        _sendCommand = true;
                    }
                }
            }
        }

        private void KernelManager_ActiveRoomAssetChangedEvent(object sender, ActiveRoomAssetChangedEventArgs e)
        {
            // A subroom activation rebuilds both lists, and PurePopulateSubroomList then selects
            // the kernel's active subroom; the lookup only checks that the subroom exists.
            if(e.RoomAssetType == EActiveRoomAssetType.Subroom)
            {
                CSubroom sr = KernelManager.GetSubroom(e.RoomLocationID);
                if(sr != null)
                {
                    _sendCommand = false;
                    RefreshSubroomAndPresetList();
                    _sendCommand = true;
                }
            }
            else if(e.RoomAssetType == EActiveRoomAssetType.Configuration)
            {
                // After the rebuild, the preset named by the event is selected explicitly, or the
                // first preset if the rebuilt list lacks it. Because _sendCommand is cleared, this
                // only updates the view.
                CConfig cfg = KernelManager.GetConfig(e.RoomLocationID);
                if(cfg != null)
                {
                    _sendCommand = false;
                    RefreshSubroomAndPresetList();
                    RoomContextItem selectedConfig = ConfigList.FirstOrDefault(c => c.ID.Equals(e.RoomLocationID));
                    if(selectedConfig != null)
                    {
                        SelectedConfig = selectedConfig;
                    }
                    else
                    {
                        SelectedConfig = ConfigList.FirstOrDefault();
                    }
                    _sendCommand = true;
                }
            }
        }

        private void KernelManager_RoomAssetChangedEvent(object sender, RoomAssetChangedEventArgs e)
        {
            // Any room asset change rebuilds both lists, whatever the event carries.
            _sendCommand = false;
            RefreshSubroomAndPresetList();
            _sendCommand = true;
        }

        private void Kernel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only OperationMode is handled, because IsOperationModeAdvanced is computed from it
            // and bindings must re-read it.
            switch(e.PropertyName)
            {
                case nameof(CKernel.OperationMode):
                    RaisePropertyChanged(nameof(IsOperationModeAdvanced));
                    break;
            }
        }

        public KernelManager KernelManager { get; }
        public IViewProvider ViewProvider { get; }
        public ConfigModel ConfigModel { get; }
        public CKernel Kernel { get; }

        private ObservableCollection<RoomContextItem> _subroomList = new ObservableCollection<RoomContextItem>();
        /// <summary>
        /// The Populate methods Clear and Add on this same instance; the setter replaces the
        /// collection wholesale and raises the change notice.
        /// </summary>
        public ObservableCollection<RoomContextItem> SubroomList
        {
            get { return _subroomList; }
            set
            {
                _subroomList = value;
                RaisePropertyChanged(nameof(SubroomList));
            }
        }

        private ObservableCollection<RoomContextItem> _configList = new ObservableCollection<RoomContextItem>();
        /// <summary>
        /// Filled only with presets of the selected subroom, rebuilt by PurePopulateConfigList.
        /// </summary>
        public ObservableCollection<RoomContextItem> ConfigList
        {
            get { return _configList; }
            set
            {
                _configList = value;
                RaisePropertyChanged(nameof(ConfigList));
            }
        }

        private RoomContextCombinationItem _partitionCombination;
        /// <summary>
        /// Set by UpdatePartitionCombination from the kernel's active subroom.
        /// </summary>
        public RoomContextCombinationItem PartitionCombination
        {
            get { return _partitionCombination; }
            set { 
                _partitionCombination = value;
                RaisePropertyChanged(nameof(PartitionCombination));
            }
        }

        private RoomContextItem _selectedSubroom;
        public RoomContextItem SelectedSubroom
        {
            get 
            { 
                return _selectedSubroom; 
            }
            set
            {

                // A null value is stored without notification or commands. A non-null one
                // refreshes PartitionCombination and raises the change before any commands are
                // considered.
                bool isChanged = !(_selectedSubroom == value);
                _selectedSubroom = value;
                if (_selectedSubroom != null)
                {
                    // Reads the kernel's active subroom, not this value, and runs before this
                    // setter sends its activation commands.
                    UpdatePartitionCombination();
                    RaisePropertyChanged(nameof(SelectedSubroom));
                    if(isChanged && _sendCommand)
                    {
                        // All commands below share one transaction, closed by
                        // SendBulkOpTransactionStopCommand. Every subroom is deactivated and the
                        // chosen one activated, then every config in the kernel is deactivated.
                        // Example: with subrooms A, B and AB and AB chosen, three IsActive=false
                        // commands go out, then IsActive=true for AB.
                        Transaction transaction = KernelManager.GetNewTransaction();
                        List<CSubroom> subrooms = KernelManager.GetAllSubrooms().ToList();
                        CSubroom subroom = subrooms.FirstOrDefault(sr => sr.RoomLocationID.Equals(_selectedSubroom.ID));
                        foreach(CSubroom sr in subrooms)
                        {
                            SendCommandUpdateObjectProps(sr.RoomLocationID, CSubroom.IsActivePropertyID, false);
                        }
                        SendCommandUpdateObjectProps(_selectedSubroom.ID, CSubroom.IsActivePropertyID, true);
                        foreach(CConfig cfg in KernelManager.GetAllConfig().ToList())
                        {
                            SendCommandUpdateObjectProps(cfg.RoomLocationID, CConfig.IsActivePropertyID, false);
                        }
                        // If the selected subroom exists in the kernel and has configurations,
                        // its first configuration becomes the active preset.
                        CConfig firstConfig = subroom?.Configurations.FirstOrDefault();
                        if (firstConfig != null)
                        {
                            SendCommandUpdateObjectProps(firstConfig.RoomLocationID, CConfig.IsActivePropertyID, true);
                        }
                        ConfigModel.SendBulkOpTransactionStopCommand(transaction);
                    }
                }
            }
        }

        /// <summary>
        /// True when the AppDomain name contains "testhost". The Populate methods then call the
        /// Pure* methods directly instead of going through Application.Current.Dispatcher.
        /// </summary>
        public bool IsUnitTesting { get => AppDomain.CurrentDomain.FriendlyName.Contains("testhost"); }

        public string SelectedSubRoomName
        {
            get
            {
                if (_selectedSubroom != null)
                {
                    return _selectedSubroom.Name;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        public string SelectedConfigName
        {
            get {
                // Square brackets are stripped, so "[Main]" gives "Main". The clone command and
                // the CloneConfig bulk event both append "_copy" to this value, so they agree on
                // the clone's name.
                if (SelectedConfig != null)
                {
                    return SelectedConfig.Name.Replace("[", "").Replace("]", "");
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        private RoomContextItem _selectedConfig;
        public RoomContextItem SelectedConfig
        {
            get
            {
                return _selectedConfig;
            }
            set
            {
                // Same pattern as SelectedSubroom: null is stored silently; otherwise
                // SelectedConfig and the derived SelectedConfigName are both notified.
                bool isChanged = !(_selectedConfig == value);
                _selectedConfig = value;
                if (_selectedConfig != null)
                {
                    RaisePropertyChanged(nameof(SelectedConfig));
                    RaisePropertyChanged(nameof(SelectedConfigName));
                    if(isChanged && _sendCommand)
                    {
                        // In one transaction, every config in the kernel, across all subrooms, is
                        // deactivated, and then the chosen one is activated.
                        Transaction transaction = KernelManager.GetNewTransaction();
                        foreach(CConfig cfg in KernelManager.GetAllConfig().ToList())
                        {
                            SendCommandUpdateObjectProps(cfg.RoomLocationID, CConfig.IsActivePropertyID, false);
                        }
                        SendCommandUpdateObjectProps(_selectedConfig.ID, CConfig.IsActivePropertyID, true);
                        ConfigModel.SendBulkOpTransactionStopCommand(transaction);
                    }
                }
            }
        }

        public bool IsOperationModeAdvanced
        {
            // Compares the kernel's raw mode value with ADVANCED; Kernel_PropertyChanged keeps
            // bindings current when the mode changes.
            get => Kernel.OperationMode == (uint)Enumerations.EOperationMode.ADVANCED;
        }

        #region PopulateList
        /// <summary>
        /// Insert configurations of the given subroom into the config list.
        /// </summary>
        private void PopulateConfigList(CLocationID subroomID)
        {
            // Dispatcher.Invoke runs the rebuild synchronously, so ConfigList and SelectedConfig
            // are set when this returns. Exceptions are caught here and not passed on.
            try
            {
                if (IsUnitTesting)
                {
                    PurePopulateConfigList(subroomID);
                }
                else
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        PurePopulateConfigList(subroomID);
                    });
                }
            }
            catch
            {

            }
        }

        private void PurePopulateConfigList(CLocationID subroomID)
        {
            try
            {
                if (KernelManager != null)
                {
                    // Cleared before the lookups, so a missing room or an unknown subroom ID
                    // leaves the list empty and SelectedConfig unchanged.
                    ConfigList.Clear();
                    CPhysicalRoom room = KernelManager.GetFirstPhysicalRoom();
                    if (room != null)
                    {
                        CSubroom tmpSubroom = room.Subrooms.FirstOrDefault(sr => sr.RoomLocationID.Equals(subroomID));
                        if (tmpSubroom != null)
                        {
                            foreach (CConfig config in tmpSubroom.Configurations.ToList())
                            {
                                // Removing before adding means repeated rebuilds do not stack
                                // Config_PropertyChanged subscriptions on the same config.
                                config.PropertyChanged -= Config_PropertyChanged;
                                config.PropertyChanged += Config_PropertyChanged;
                                // The flag is true for the subroom's default preset, whose
                                // ObjectIndex equals the subroom's DefaultConfigID, the value
                                // ExecuteSetAsDefaultConfigCommand writes.
                                var rcItem = new RoomContextItem(config.Name, config.RoomLocationID, config.ObjectIndex == tmpSubroom.DefaultConfigID);
                                ConfigList.Add(rcItem);
                            }

                            if (ConfigList.Any())
                            {
                                // Prefers the kernel's active config; if there is none, or it
                                // belongs to another subroom, the first preset is selected.
                                var tmp = FindRoomContextItemByID(ConfigList, KernelManager.GetActiveConfig()?.RoomLocationID);
                                if (tmp != null)
                                {
                                    SelectedConfig = tmp;
                                }
                                else
                                {
                                    SelectedConfig = ConfigList.FirstOrDefault();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same dispatch as PopulateConfigList but has no exception guard of its own;
        /// PurePopulateSubroomList catches instead.
        /// </summary>
        private void PopulateSubroomList()
        {
            if (IsUnitTesting)
            {
                PurePopulateSubroomList();
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    PurePopulateSubroomList();
                });
            }
        }

        private void PurePopulateSubroomList()
        {
            try
            {
                if (KernelManager != null)
                {
                    CPhysicalRoom physicalRoom = KernelManager.GetFirstPhysicalRoom();
                    if (physicalRoom != null)
                    {
                        // Every subroom, available or not, gets a Subroom_PropertyChanged
                        // subscription, so renaming an unavailable one still triggers a rebuild;
                        // only available subrooms are listed, in left-to-right order.
                        List<CSubroom> availableOrderedSubrooms = SortSubroomsLeftToRight(physicalRoom.Subrooms.ToList());
                        foreach (CSubroom s in availableOrderedSubrooms)
                        {
                            s.PropertyChanged -= Subroom_PropertyChanged;
                            s.PropertyChanged += Subroom_PropertyChanged;
                        }
                        SubroomList.Clear();
                        foreach (CSubroom sr in availableOrderedSubrooms)
                        {
                            if (sr.IsAvailable)
                            {
                                SubroomList.Add(new RoomContextItem(sr.Name, (sr.RoomLocationID), false));
                            }
                        }

                        if (SubroomList.Any())
                        {
                            // Assigning here runs the SelectedSubroom setter, which recomputes
                            // PartitionCombination; RefreshSubroomAndPresetList then builds the
                            // preset list for this selection.
                            var tmp = FindRoomContextItemByID(SubroomList, KernelManager.GetActiveSubroom()?.RoomLocationID);
                            if (tmp != null)
                            {
                                SelectedSubroom = tmp;
                            }
                            else
                            {
                                SelectedSubroom = SubroomList.FirstOrDefault();
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }
        #endregion

        #region PropertyChanged
        private void Subroom_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The flag is cleared so rebuilds caused by a subroom change send no selections. Name
            // rebuilds the subroom list; DefaultConfigID rebuilds the preset list so the default
            // marker follows.
            _sendCommand = false;
            switch (e.PropertyName)
            {
                case nameof(CSubroom.Name):
                    PopulateSubroomList();
                    break;
                case nameof(CSubroom.DefaultConfigID):
                    if (SelectedSubroom != null)
                    {
                        PopulateConfigList(SelectedSubroom.ID);
                    }
                    break;
                default:
                    break;
            }
            _sendCommand = true;
        }

        private void Config_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A preset rename rebuilds the preset list for the selected subroom; other config
            // properties are ignored.
            _sendCommand = false;
            switch (e.PropertyName)
            {
                case nameof(CConfig.Name):
                    if(SelectedSubroom != null)
                    {
                        PopulateConfigList(SelectedSubroom.ID);
                    }
                    break;
            }
            _sendCommand = true;
        }
        #endregion

        private void UpdatePartitionCombination()
        {
            // A missing manager, room or active subroom returns early and leaves
            // PartitionCombination as it was.
            if (KernelManager == null)
            {
                return;
            }
            CPhysicalRoom room = KernelManager.GetFirstPhysicalRoom();
            if (room == null)
            {
                return;
            }
            CSubroom subroom = KernelManager.GetActiveSubroom();
            if (subroom == null)
            {
                return;
            }
            // Maps the active subroom's X range to a run of indices into
            // ExConstants.SubroomSymbols; FVDimensions needs two points. Example: first X 0 and
            // second 150 gives start 0 and end (150-0-50)/50-1 = 1, so symbols 0 and 1. First X
            // 200 and second 300 gives start (200-50)/50 = 3 and end 100/50-1 = 1, so symbols 3
            // and 4.
            int start = 0;
            int end;
            if (subroom.FVDimensions[0].X == 0)
            {
                start = 0;
                end = (int)((subroom.FVDimensions[1].X - subroom.FVDimensions[0].X) - 50) / 50 - 1;
            }
            else
            {
                start = (int)((subroom.FVDimensions[0].X - 50) / 50);
                end = (int)(subroom.FVDimensions[1].X - subroom.FVDimensions[0].X) / 50 - 1;
            }
            int endIndex = (start + end);
            List<string> letters = new List<string>();
            while (start <= endIndex)
            {
                letters.Add(ExConstants.SubroomSymbols[start++]);
            }
            PartitionCombination = new RoomContextCombinationItem(letters, subroom);
        }

        /// <summary>
        /// Insertion sort by the first point's X, with ties broken by the second point's X; a tie
        /// on both inserts before the existing entry. Index 0 is held for the base subroom, and a
        /// later base subroom replaces an earlier one. Subrooms without FVDimensions are skipped.
        /// Example: non-base B (100–200), C (0–100) and D (0–200), given in that order, come out as
        /// C, D, B.
        /// </summary>
        public static List<CSubroom> SortSubroomsLeftToRight(List<CSubroom> roomsToSort)
        {
            List<CSubroom> sortedList = new List<CSubroom>() { new CSubroom() };
            foreach (CSubroom subroom in roomsToSort)
            {
                if (subroom.FVDimensions.Length == 0)
                {
                    continue;
                }
                if (subroom.IsBaseSubroom)
                {
                    sortedList[0] = subroom;
                }
                else
                {
                    if (sortedList.Count == 1)
                    {
                        sortedList.Add(subroom);
                        continue;
                    }
                    int i = 1;
                    // Skips entries that start further left; the next loop then skips entries with
                    // the same start but a smaller end.
                    while (i < sortedList.Count && subroom.FVDimensions[0].X > sortedList[i].FVDimensions[0].X)
                    {
                        i++;
                    }
                    while (i < sortedList.Count && subroom.FVDimensions[0].X == sortedList[i].FVDimensions[0].X && subroom.FVDimensions[1].X > sortedList[i].FVDimensions[1].X)
                    {
                        i++;
                    }
                    sortedList.Insert(i, subroom);
                }
            }
            // The entry at index 0 is dropped unless a base subroom was placed there.
            if (!sortedList[0].IsBaseSubroom)
            {
                sortedList.RemoveAt(0);
            }
            return sortedList;
        }

        /// <summary>
        /// Linear search with ID.Equals that returns the first match, or null for an empty
        /// collection or no match.
        /// </summary>
        public static RoomContextItem FindRoomContextItemByID(ObservableCollection<RoomContextItem> collection, CLocationID id)
        {
            foreach (RoomContextItem rci in collection)
            {
                if (rci.ID.Equals(id))
                {
                    return rci;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds one CSetValueCmd for a single property of the object at the given location and
        /// sends it immediately; the selection setters use it for IsActive flags.
        /// </summary>
        private void SendCommandUpdateObjectProps(CLocationID roomLocationID, uint propsId, object data)
        {
            var cmd = new CSetValueCmd
            {
                RoomLocationID = roomLocationID,
                PropertyID = propsId,
                ObjectData = data
            };
            BusinessManager.Manager.SendCommand(cmd);
            Debug.WriteLine("CMD sent!");
        }

        private System.Windows.Input.ICommand _setAsDefaultConfigCommand;
        private System.Windows.Input.ICommand _deleteConfigCommand;
        private System.Windows.Input.ICommand _cloneConfigCommand;
        private System.Windows.Input.ICommand _resetConfigCommand;

        /// <summary>
        /// The preset commands a view binds (set as default, delete, clone, reset the selected
        /// preset of the selected subroom); each runs its Execute* method below.
        /// </summary>
        public System.Windows.Input.ICommand SetAsDefaultConfigCommand => _setAsDefaultConfigCommand ??= new ViewModelSupport.RelayCommand(param => ExecuteSetAsDefaultConfigCommand(), param => SelectedConfig != null && SelectedSubroom != null);

        /// <summary>
        /// Created on first read and reused, like the other three commands; it can run only while
        /// both a subroom and a preset are selected.
        /// </summary>
        public System.Windows.Input.ICommand DeleteConfigCommand => _deleteConfigCommand ??= new ViewModelSupport.RelayCommand(param => ExecuteDeleteConfigCommand(), param => SelectedConfig != null && SelectedSubroom != null);

        public System.Windows.Input.ICommand CloneConfigCommand => _cloneConfigCommand ??= new ViewModelSupport.RelayCommand(param => ExecuteCloneConfigCommand(), param => SelectedConfig != null && SelectedSubroom != null);

        public System.Windows.Input.ICommand ResetConfigCommand => _resetConfigCommand ??= new ViewModelSupport.RelayCommand(param => ExecuteResetConfigCommand(), param => SelectedConfig != null && SelectedSubroom != null);

        internal void ExecuteSetAsDefaultConfigCommand()
        {
            // Writes the preset's ObjectIndex, not its location ID, into the subroom's
            // DefaultConfigID; if the kernel no longer has the preset, nothing is sent.
            CConfig defConfig = KernelManager.GetConfig(SelectedConfig.ID);
            if (defConfig != null)
            {
                var cmd = new CSetValueCmd
                {
                    RoomLocationID = SelectedSubroom.ID,
                    PropertyID = CSubroom.DefaultConfigIDPropertyID,
                    ObjectData = defConfig.ObjectIndex
                };
                BusinessManager.Manager.SendCommand(cmd);
            }
        }

        internal void ExecuteDeleteConfigCommand()
        {
            // Removes the selected preset from the selected subroom with a single command, without
            // opening a transaction.
            var cmd = new CDeallocateRoomAssetCmd
            {
                AssetLocationID = SelectedConfig.ID,
                RoomLocationID = SelectedSubroom.ID,
            };
            BusinessManager.Manager.SendCommand(cmd);
        }

        internal void ExecuteCloneConfigCommand()
        {
            // Only the first half of cloning. It allocates a configuration named
            // SelectedConfigName plus "_copy" in the selected subroom, then sends a Forward bulk
            // operation carrying CloneConfig. The CloneConfig case of KernelManager_BulkOpEvent
            // copies the contents.
            KernelManager.GetNewTransaction();
            var cmd = new CAllocateRoomAssetCmd
            {
                Type = (ushort)DmsProtocol_V1.Constants.EDataType.Configuration,
                RoomLocationID = SelectedSubroom.ID,
                Name = SelectedConfigName + "_copy",
            };
            BusinessManager.Manager.SendCommand(cmd);
            CBulkOperationCmd beginTransactionCmd = new CBulkOperationCmd
            {
                BulkOpMode = (ushort)CBulkOperationCmd.EBulkOpMode.Forward,
                ObjectData = CommonUI.Enumerations.EBulkEvent.CloneConfig
            };
            BusinessManager.Manager.SendCommand(beginTransactionCmd);
        }

        internal void ExecuteResetConfigCommand()
        {
            // Every crosspoint command below falls between this new transaction and
            // SendBulkOpTransactionStopCommand.
            Transaction transaction = KernelManager.GetNewTransaction();
            CConfig config = KernelManager.GetConfig(SelectedConfig.ID);
            if (config != null)
            {
                foreach (CCrosspoint crosspoint in config.Crosspoints.ToList())
                {
                    // Each crosspoint is sent as a copy set to Clear (-1, a removal), so the
                    // config's own crosspoints stay untouched. If the config is missing, its
                    // transaction is still closed.
                    CMatrixCmd cmdCP = new CMatrixCmd
                    {
                        Crosspoint = new CCrosspoint(crosspoint)
                        {

                            CrosspointType = Convert.ToInt16(Enumerations.ECrosspointType.Clear)
                        },
                        MatrixCmdType = Convert.ToByte(EMatrixCmdType.UpdateCrosspoint),
                        RoomLocationID = config.RoomLocationID
                    };
                    BusinessManager.Manager.SendCommand(cmdCP);
                }
            }
            ConfigModel.SendBulkOpTransactionStopCommand(transaction);
        }


        /// <summary>
        /// Populate subroom and preset ListBox again.
        /// </summary>
        public void RefreshSubroomAndPresetList()
        {
            // The subroom list comes first because its selection sets SelectedSubroom, whose ID
            // the preset list is built from. If no subroom ends up selected, ConfigList keeps its
            // old contents.
            PopulateSubroomList();
            if (SelectedSubroom != null)
            {
                PopulateConfigList(SelectedSubroom.ID);
            }
        }
    }
}
