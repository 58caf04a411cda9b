/*
 * Offers live-control choices for the kernel reached through the shared business manager: macros
 * gathered from every subroom of every physical room, timed events from the stack settings, and
 * pickers for the available subrooms and their configurations. Construction fills the subroom list
 * from the first physical room and selects one. Setting SelectedSubroom then rebuilds the
 * configuration list and picks a configuration, so the two lists are always filled in that order.
 * Running a selected macro or timed event sends a CRunCmd carrying its name through the business
 * manager.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CommonUI.Helpers;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class LiveControlModel : ViewModelBase
    {
        private readonly BusinessModels.BusinessManager _BusinessMgr;
        private readonly BusinessModels.KernelManager _KernelMgr;
        private CMacro _SelectedMacro;
        private CTimedEvent _SelectedTimedEvent;
        private ObservableCollection<RoomContextItem> _SubroomList = new ObservableCollection<RoomContextItem>();
        private ObservableCollection<RoomContextItem> _ConfigList = new ObservableCollection<RoomContextItem>();
        private RoomContextItem _SelectedSubroom;
        private RoomContextItem _SelectedConfig;

        public LiveControlModel()
        {
            // The static Manager must be non-null here, because KrnlManager is read on the next
            // line outside any try block.
            _BusinessMgr = BusinessModels.BusinessManager.Manager;
            _KernelMgr = _BusinessMgr.KrnlManager;
            // Filling the subroom list also fills ConfigList, through the SelectedSubroom setter.
            PopulateActiveSubroomList();
        }

        /// <summary>
        /// A new list is built on every read by flattening each subroom's macros across all
        /// physical rooms, while the subroom and config lists below use only the first physical
        /// room.
        /// </summary>
        public List<CMacro> Macros
        {
            get
            {
                var macros = new List<CMacro>();
                foreach (var physicalRoom in _BusinessMgr.KrnlManager.GetKernel().PhysicalRooms)
                {
                    foreach(var subroom in physicalRoom.Subrooms)
                    {
                     macros.AddRange(subroom.Macros);
                    }
                }
                return macros;
            }
        }

        public List<CTimedEvent> TimedEvents
        {
            get
            {
                var events = new List<CTimedEvent>();
                var krnlMgr = _BusinessMgr.KrnlManager;
                // The as-cast yields null if the settings object is not a CStackSettings, and
                // reading TimedEvents on null then throws.
                events.AddRange((krnlMgr.GetStackSettings() as CStackSettings).TimedEvents);
                return events;
            }
        }

        /// <summary>
        /// Each check rebuilds the whole list through the getter only to count it.
        /// </summary>
        public bool AreMacrosAvailable
        {
            get { return (Macros.Count > 0); }
        }

        public bool AreTimedEventsAvailable
        {
            get { return (TimedEvents.Count > 0); }
        }

        /// <summary>
        /// Unlike SelectedConfig, this setter and the one for SelectedTimedEvent raise no
        /// property-change notification.
        /// </summary>
        public CMacro SelectedMacro
        {
            get
            {
                return _SelectedMacro;
            }
            set
            {
                _SelectedMacro = value;
            }
        }

        public CTimedEvent SelectedTimedEvent
        {
            get
            {
                return _SelectedTimedEvent;
            }
            set
            {
                _SelectedTimedEvent = value;
            }
        }

        /// <summary>
        /// Population clears and refills this same instance in place, so anything bound to it sees
        /// the updates as collection changes.
        /// </summary>
        public ObservableCollection<RoomContextItem> SubroomList
        {
            get { return _SubroomList; }
            set { _SubroomList = value; }
        }

        public RoomContextItem SelectedSubroom
        {
            get { return _SelectedSubroom; }
            set
            {
                _SelectedSubroom = value;
                // The value must be non-null, since its ID is read at once. Each assignment
                // rebuilds ConfigList for that subroom and reselects a configuration.
                PopulateConfigList(_SelectedSubroom.ID);
            }
        }

        public ObservableCollection<RoomContextItem> ConfigList
        {
            get { return _ConfigList; }
            set { _ConfigList = value; }
        }

        public RoomContextItem SelectedConfig
        {
            get { return _SelectedConfig; }
            set 
            { 
                _SelectedConfig = value;
                RaisePropertyChanged("SelectedConfig");
            }
        }

        public void RunSelectedMacro()
        {
            if (SelectedMacro != null)
            {
                // Macros and timed events are sent the same way, with CommandType 0, so only the
                // name tells the receiver what to run.
                var runMacroCmd = new CRunCmd { Name = SelectedMacro.Name, CommandType = 0 };

                _BusinessMgr.SendCommand(runMacroCmd);
            }
        }

        public void RunSelectedTimedEvent()
        {
            if (SelectedTimedEvent != null)
            {
                var runTimedEventCmd = new CRunCmd { Name = SelectedTimedEvent.Name, CommandType = 0 };

                _BusinessMgr.SendCommand(runTimedEventCmd);
            }
        }

        private void PopulateActiveSubroomList()
        {
            try
            {
                if (_KernelMgr != null)
                {
                    var room = _KernelMgr.GetFirstPhysicalRoom();
                    if (room != null)
                    {
                        // Subrooms are sorted left to right before filtering, so the list keeps
                        // that order with unavailable subrooms left out.
                        var subroomList = PartitionManagerModel.SortSubroomsLeftToRight(room.Subrooms.ToList());
                        SubroomList.Clear();
                        foreach (CSubroom subroom in subroomList)
                            if (subroom.IsAvailable)
                            {
                                SubroomList.Add(new RoomContextItem(subroom.Name, subroom.RoomLocationID, false));
                            }

                        if (SubroomList.Any())
                        {
                            // With no active subroom, a null ID is passed in. For example, if
                            // available subrooms A and B are listed but the active one is an
                            // unavailable C, nothing matches and A is selected by the fallback.
                            var item = PartitionManagerModel.FindRoomContextItemByID(SubroomList,
                                                                                     _KernelMgr.GetActiveSubroom()?.
                                                                                         RoomLocationID);
                            if (item != null)
                            {
                                SelectedSubroom = item;
                            }
                            else
                            {
                                SelectedSubroom = SubroomList.FirstOrDefault();
                            }
                        }
                    }
                }
            }
            catch {}
        }

        private void PopulateConfigList(CLocationID subroomID)
        {
            try
            {
                if (_KernelMgr != null)
                {
                    // The list is cleared before the room lookup, so if no room or matching
                    // subroom is found, ConfigList ends empty and SelectedConfig keeps its
                    // previous value.
                    ConfigList.Clear();
                    var room = _KernelMgr.GetFirstPhysicalRoom();
                    if (room != null)
                    {
                        var subroom = room.Subrooms.FirstOrDefault(sr => sr.RoomLocationID.Equals(subroomID));

                        if (subroom != null)
                        {
                            var configs = subroom.Configurations.ToList();
                            foreach (var config in configs)
                            {
                                // The third argument marks the subroom's default configuration,
                                // found by comparing each ObjectIndex with DefaultConfigID.
                                ConfigList.Add(new RoomContextItem(config.Name, config.RoomLocationID, (config.ObjectIndex == subroom.DefaultConfigID)));
                            }
                        
                            if (ConfigList.Any())
                            {
                                // The active configuration is preferred, and the first listed one
                                // is used when the active one is absent or missing. Assigning
                                // through SelectedConfig raises its change notification.
                                var item = PartitionManagerModel.FindRoomContextItemByID(ConfigList,
                                                                                         _KernelMgr.GetActiveConfig
                                                                                             ()?.RoomLocationID);
                                if (item != null)
                                {
                                    SelectedConfig = item;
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
            catch { }
        }
    }
}
