/*
 * Keeps the channel page's state: a list of available channel and group entries built from the
 * device model, and a list of selected panels, each pairing a channel user control with its view
 * model. Model events drive the page. A data change rebuilds the lists, the arrival of live values
 * activates panels, and a disconnect shuts them down. Ticking or clearing an available entry
 * reaches HandleSelectionChange through per-item PropertyChanged hooks and adds or removes one
 * panel. Changing SelectionType or the sort order rebuilds every panel through
 * UpdateSelectedChannels. Copy, paste, name editing and audit-issue navigation all work on these
 * two collections.
 */
using MacroCommand.CommandComponents;
using ViewModelSupport;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using Common;
using Common.Helpers;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using static CommonUI.Enumerations;
using static DmsProtocol_V1.Constants;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Serves as both view provider and navigator for the channel page. EnterView, ExitView and
    /// NavigateTo are how outside code reaches it.
    /// </summary>
    public class ChannelViewVM : ViewModelSupport.ViewModelBase, IViewProvider, INavigator
    {
        /// <summary>
        /// Sets how ungrouped selected channels are shown. Expand gives each channel its own
        /// StandAlone panel, and Collapse merges the channels of one data type into one Adhoc
        /// panel. Groups always get a Group panel, and the SelectionType setter ignores None.
        /// </summary>
        public enum ESelectionType
        {
            None,
            Expand,
            Collapse
        }

        /// <summary>
        /// Changed only through the ChannelSortOrder setter, which reorders the list. Until then it
        /// holds the enum's default value.
        /// </summary>
        private EChannelSortBy _ChannelSortOrder;

        /// <summary>
        /// These command fields are created on the first read of their properties and then reused.
        /// </summary>
        private ICommand _NameEditCommand;
        private ICommand _ExitNameEditCommand;
        private ICommand _CopyCommand;
        private ICommand _PasteCommand;

        /// <summary>
        /// Bound list of entries that can be selected. NavigateTo swaps in a new instance, so the
        /// setter is private and that swap raises a change notification.
        /// </summary>
        public ObservableCollection<AvailableChannelVM> AvailableChannels { get; private set; } = new ObservableCollection<AvailableChannelVM>();
        /// <summary>
        /// Removing an entry from this collection releases its panel through
        /// SelectedChannels_CollectionChanged. Clear does not, so UpdateSelectedChannels releases
        /// the panels itself first.
        /// </summary>
        public ObservableCollection<SelectedChannelVM> SelectedChannels { get; private set; } = new ObservableCollection<SelectedChannelVM>();

        /// <summary>
        /// The constructor sets this to Collapse through the property, so it starts as Collapse,
        /// not Expand.
        /// </summary>
        private ESelectionType _SelectionType = ESelectionType.Expand;

        /// <summary>
        /// Set by the constructor and by UpdateConfig. NavigateTo reapplies it to refresh the
        /// model.
        /// </summary>
        private ConfigModel ConfigModel { get; set; }
        public ChannelViewModel Model { get; }

        /// <summary>
        /// The handlers are attached before any items exist, so every entry added later gets its
        /// PropertyChanged hook. The final SelectionType assignment runs the full setter, which
        /// calls UpdateSelectedChannels; that returns at once if Model.Config is still null.
        /// </summary>
        public ChannelViewVM(ConfigModel configModel)
        {
            Model = new ChannelViewModel();

            Model.DataModelChanged += Model_DataModelChanged;
            Model.LiveValuesReceivedChanged += Model_LiveValuesReceivedChanged;
            Model.DeviceDisconnectingEvent += Model_DeviceDisconnectingEvent;

            AvailableChannels.CollectionChanged += AvailableChannelVMs_CollectionChanged;
            SelectedChannels.CollectionChanged += SelectedChannels_CollectionChanged;

            ConfigModel = configModel;
            // Assigned through the property so that the busy state, the panel rebuild and the
            // change notification all run.
            SelectionType = ESelectionType.Collapse;
        }

        /// <summary>
        /// The panels are deactivated and their dialogs closed, but both collections are kept.
        /// </summary>
        private void Model_DeviceDisconnectingEvent(object sender, DisconnectingEventArgs e)
        {
            ExitView();
        }

        /// <summary>
        /// Detaches the model handlers and the SelectedChannels handler before the base class
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.DataModelChanged -= Model_DataModelChanged;
            Model.LiveValuesReceivedChanged -= Model_LiveValuesReceivedChanged;
            Model.DeviceDisconnectingEvent -= Model_DeviceDisconnectingEvent;

            SelectedChannels.CollectionChanged -= SelectedChannels_CollectionChanged;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Picks the edit mode before rebuilding. Macro recording wins over a connection, so
        /// IsMacroRecord and IsConnected both true gives Macro. The Offline mode is used only when
        /// neither is set.
        /// </summary>
        private void Model_DataModelChanged(object sender, EventArgs e)
        {
            if(Model.IsMacroRecord)
            {
                EditMode = DmsProtocol_V1.EEditMode.Macro;
            }
            else if (Model.IsConnected)
            {
                EditMode = DmsProtocol_V1.EEditMode.Online;
            }
            else
            {
                EditMode = DmsProtocol_V1.EEditMode.Offline;
            }

            // Invoke runs the rebuild on the UI thread, which owns the bound collections, and
            // waits for it to finish. EditMode is set above so the rebuilt entries use it.
            Application.Current.Dispatcher.Invoke(() =>
            {
                UpdateAvailableChannels(false);
            }, DispatcherPriority.Normal);
        }

        /// <summary>
        /// Keeps one PropertyChanged hook on each listed entry so that its selection changes reach
        /// HandleSelectionChange. For a Move, both NewItems and OldItems hold the same item, so the
        /// hook and unhook cancel out and its one subscription stays. A Reset carries no OldItems,
        /// so nothing is unhooked then.
        /// </summary>
        private void AvailableChannelVMs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (AvailableChannelVM item in e.NewItems)
                {
                    item.PropertyChanged += AvailableChannelVM_PropertyChanged;
                }
            }


            if (e.OldItems != null)
            {
                foreach (AvailableChannelVM item in e.OldItems)
                {
                    item.PropertyChanged -= AvailableChannelVM_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Only IsSelected matters here. If the sender is not an AvailableChannelVM the cast gives
        /// null, which HandleSelectionChange ignores.
        /// </summary>
        private void AvailableChannelVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if(e.PropertyName == nameof(AvailableChannelVM.IsSelected))
            {
                HandleSelectionChange(sender as AvailableChannelVM);
            }
        }

        /// <summary>
        /// A new panel is activated right away only once live values have arrived. Otherwise
        /// Model_LiveValuesReceivedChanged activates it later. Removed panels are fully released.
        /// </summary>
        private void SelectedChannels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SelectedChannelVM item in e.NewItems)
                {
                    if (Model.LiveValuesReceived)
                    {
                        item.VM.Activate();
                    }
                }
            }


            if (e.OldItems != null)
            {
                foreach (SelectedChannelVM item in e.OldItems)
                {
                    ReleaseSelectedChannel(item);
                }
            }
        }

        /// <summary>
        /// Deactivates the panel, closes its dialog and clears the reference, then disposes it, in
        /// that order. It is static because it only touches the item.
        /// </summary>
        private static void ReleaseSelectedChannel(SelectedChannelVM item)
        {
            item.VM.Deactivate();

            if (item.VM.Dialog != null)
            {
                item.VM.Dialog.Close();
                item.VM.Dialog = null;
            }

            item.VM.Dispose();
        }

        /// <summary>
        /// Acts only when the flag becomes true and then activates every current panel. When the
        /// flag goes false, nothing happens here.
        /// </summary>
        private void Model_LiveValuesReceivedChanged(object sender, EventArgs e)
        {
            if (Model.LiveValuesReceived)
            {
                foreach (SelectedChannelVM item in SelectedChannels)
                {
                    item.VM.Activate();
                }
            }
        }

        /// <summary>
        /// Queued at Background priority, so the method returns at once and the work runs after
        /// other pending dispatcher tasks. The active configuration is reloaded with the current
        /// UseContext. Panels are activated here if live values are already flowing, because in
        /// that case no change event will follow.
        /// </summary>
        public void EnterView()
        {
            Application.Current.Dispatcher.BeginInvoke(() =>
            {
                UpdateConfig(new ConfigModel(Model.KernelMgr.GetActiveConfig()), UseContext);

                if (Model.LiveValuesReceived)
                {
                    foreach (SelectedChannelVM item in SelectedChannels)
                    {
                        item.VM.Activate();
                    }
                }
            }, DispatcherPriority.Background);
        }

        /// <summary>
        /// Deactivates panels and closes their dialogs but does not dispose them or empty the
        /// collection. That way a later EnterView can activate the same panels again.
        /// </summary>
        public void ExitView()
        {
            foreach (SelectedChannelVM item in SelectedChannels)
            {
                item.VM.Deactivate();

                if (item.VM.Dialog != null)
                {
                    item.VM.Dialog.Close();
                    item.VM.Dialog = null;
                }
            }
        }

        /// <summary>
        /// None returns with no change and no notification. Any other value, even one equal to the
        /// current value, rebuilds every panel.
        /// </summary>
        public ESelectionType SelectionType
        {
            get
            {
                return _SelectionType;
            }
            set
            {
                if(value == ESelectionType.None)
                {
                    return;
                }

                _SelectionType = value;

                // Marks the UI busy before the rebuild, which recreates every panel.
                UIServices.SetBusyState();

                UpdateSelectedChannels();

                RaisePropertyChanged(nameof(SelectionType));
            }
        }

        /// <summary>
        /// Set by binding. It is the target of the name-edit and copy commands.
        /// </summary>
        public AvailableChannelVM SelectedItem { get; set; }

        /// <summary>
        /// Set by Model_DataModelChanged and passed into each new AvailableChannelVM.
        /// </summary>
        public DmsProtocol_V1.EEditMode EditMode { get; set; }

        /// <summary>
        /// The layout is stored in user settings, so every instance reads and writes the same
        /// value. None is rejected. UseGrid is derived from it, so its change is raised too.
        /// </summary>
        public EViewLayout ViewLayout
        {
            get
            {
                return Settings.Default.ChannelViewLayoutType;
            }
            set
            {
                if(value != EViewLayout.None)
                {
                    Settings.Default.ChannelViewLayoutType = value;
                    RaisePropertyChanged(nameof(ViewLayout));
                    RaisePropertyChanged(nameof(UseGrid));
                }
            }
        }

        /// <summary>
        /// Has no setter of its own. The ViewLayout setter raises its change.
        /// </summary>
        public bool UseGrid
        {
            get
            {
                return ViewLayout == EViewLayout.Grid;
            }
        }

        /// <summary>
        /// Reached only through SelectedChannelSortOrder. It reorders the existing entries in
        /// place, which also rebuilds every panel. Then it queues a task that collapses every group
        /// header; because of BeginInvoke, that runs after this setter returns.
        /// </summary>
        public EChannelSortBy ChannelSortOrder
        {
            get
            {
                return _ChannelSortOrder;
            }
            private set
            {
                _ChannelSortOrder = value;

                UpdateAvailableChannels(true);

                Application.Current.Dispatcher.BeginInvoke(() =>
                {
                    foreach (AvailableChannelVM channelVM in AvailableChannels)
                    {
                        channelVM.IsGroupHeaderExpanded = false;
                    }
                }, DispatcherPriority.Normal);
            }
        }

        /// <summary>
        /// Converts between the description strings shown in the UI and the EChannelSortBy value.
        /// </summary>
        public string SelectedChannelSortOrder
        {
            get
            {
                return EnumDescription.GetDescription(ChannelSortOrder);
            }
            set
            {
                ChannelSortOrder = CommonMethods.GetValueFromDescription<EChannelSortBy>(value);
            }
        }

        /// <summary>
        /// Descriptions for every EChannelSortBy value, used as the choices offered for
        /// SelectedChannelSortOrder.
        /// </summary>
        public static List<string> SelectedChannelSortOrderList
        {
            get
            {
                return CommonMethods.GetEnumDescriptions(typeof(EChannelSortBy));
            }
        }
        /// <summary>
        /// Kept so that EnterView and NavigateTo can reapply a configuration with the same context.
        /// </summary>
        private EUseContext UseContext { get; set; }
        /// <summary>
        /// Stores the configuration and context, then hands both to the model. Any follow-up then
        /// comes through the model's events.
        /// </summary>
        public void UpdateConfig(ConfigModel config, EUseContext useContext = EUseContext.Normal)
        {
            ConfigModel = config;
            UseContext = useContext;
            Model.SetDataModelObjects(ConfigModel, UseContext);
        }

        /// <summary>
        /// With sortOrderChange true, it only reorders the current entries. With false, it rebuilds
        /// the list from the model by diffing, then sorts it. Either way it ends with a full panel
        /// rebuild. It returns early, doing nothing, while the model has no configuration.
        /// </summary>
        private void UpdateAvailableChannels(bool sortOrderChange)
        {
            if (Model.Config == null)
            {
                return;
            }

            if (sortOrderChange)
            {
                // Reorders using Move rather than Clear and re-add. That keeps the existing entry
                // objects, their selection and their PropertyChanged hooks. Each target index i
                // looks up its entry by Name. For example, from [B, A, C] sorted to [A, B, C]: i=0
                // finds A at 1 and moves it to 0, giving [A, B, C]; the later moves leave it
                // unchanged.
                List<AvailableChannelVM> sortList = AvailableChannels.ToList();
                sortList.Sort(new ChannelSortComparer(ChannelSortOrder));

                for (int i = 0; i < sortList.Count; i++)
                {
                    AvailableChannelVM item = AvailableChannels.Where(c => c.Name == sortList[i].Name).FirstOrDefault();

                    if (item != null)
                    {
                        int currentPosition = AvailableChannels.IndexOf(item);
                        AvailableChannels.Move(currentPosition, i);
                    }
                }
            }
            else
            {
                // Entries are first built into this temporary list. The diff below then decides
                // which of them reach the bound list.
                List<AvailableChannelVM> tempChannelVMs = new List<AvailableChannelVM>();
                List<DmsProtocol_V1.CGroup> groups = Model.Groups;

                foreach (IChannel channel in Model.AllocatedChannels)
                {
                    // Event, pro and alarm channels are never listed individually, nor the signal
                    // generator (it has no strip).
                    if(channel.DataType == EDataType.Event || channel.DataType == EDataType.ProChannel || channel.DataType == EDataType.AlarmChannel || channel.DataType == EDataType.SignalGenerator)
                    {
                        continue;
                    }

                    // A channel is skipped when any group of its data type lists its room location
                    // ID, so grouped channels show up only through their group entry. For example,
                    // channel X of type T at location L with group G of type T, members [L, M],
                    // means X is not added.
                    List<DmsProtocol_V1.CGroup> groupedChannelGroups = groups.Where(c => c.Type == (uint)channel.DataType).ToList();

                    if (groupedChannelGroups.Count > 0)
                    {
                        bool channelIsGrouped = false;

                        foreach (DmsProtocol_V1.CGroup group in groupedChannelGroups)
                        {
                            foreach (CLocationID id in group.MemberRoomLocationIDs)
                            {
                                if (id.Equals(channel.RoomLocationID))
                                {
                                    channelIsGrouped = true;
                                    break;
                                }
                            }

                            if (channelIsGrouped)
                            {
                                break;
                            }
                        }

                        if (channelIsGrouped)
                        {
                            continue;
                        }
                    }

                    // A channel entry gets its device index from the model and no group.
                    tempChannelVMs.Add(new AvailableChannelVM(Model.Config, Model.GetDeviceIndex(channel), channel, null, EditMode));
                }

                foreach (DmsProtocol_V1.CGroup group in groups)
                {
                    // Event and pro channel groups are not listed, nor Dante groups (the Dante
                    // channels have no strip, so the page lists none of them), nor a group with no
                    // members.
                    if(group.Type == (uint)EDataType.Event || group.Type == (uint)EDataType.ProChannel || group.Type == (uint)EDataType.DanteInput || group.Type == (uint)EDataType.DanteOutput)
                    {
                        continue;
                    }

                    if (group.MemberRoomLocationIDs.Length == 0)
                    {
                        continue;
                    }

                    // A group entry has no channel and device index -1.
                    tempChannelVMs.Add(new AvailableChannelVM(Model.Config, -1, null, group, EditMode));
                }

                // Compared with AvailableChannelVM.Equals. Existing entries that equal a rebuilt
                // one are kept unchanged, so their selection survives a refresh. The remove list
                // is materialized, so removing does not change a query still being enumerated. The
                // add list is lazy, so each candidate is checked against the collection as it
                // grows; two equal candidates add only one copy.
                var removeList = AvailableChannels.Where(c => tempChannelVMs.All(c2 => !c2.Equals(c))).ToList();
                var addList = tempChannelVMs.Where(c => AvailableChannels.All(c2 => !c2.Equals(c)));

                foreach (AvailableChannelVM channel in removeList)
                {
                    AvailableChannelVM source = AvailableChannels.Where(c => c.Equals(channel)).First();
                    if (source != null)
                    {
                        AvailableChannels.Remove(source);
                    }
                }

                foreach (AvailableChannelVM channel in addList)
                {
                    // A copy is added because every temporary entry is disposed below, including
                    // those never added.
                    AvailableChannels.Add(new AvailableChannelVM(channel));
                }

                foreach (AvailableChannelVM channel in tempChannelVMs)
                {
                    channel.Dispose();
                }

                List<AvailableChannelVM> sortList = AvailableChannels.ToList();
                sortList.Sort(new ChannelSortComparer(ChannelSortOrder));

                for (int i = 0; i < sortList.Count; i++)
                {
                    AvailableChannelVM item = AvailableChannels.Where(c => c.Name == sortList[i].Name).FirstOrDefault();

                    if (item != null)
                    {
                        int currentPosition = AvailableChannels.IndexOf(item);
                        AvailableChannels.Move(currentPosition, i);
                    }
                }
            }

            // Panels are rebuilt after both the reorder path and the rebuild path, so they follow
            // the new list.
            UpdateSelectedChannels();
        }

        /// <summary>
        /// Rebuilds every panel from the current selection. Group panels come first, then ungrouped
        /// channels laid out by SelectionType, in the order of AvailableChannels. It returns early,
        /// doing nothing, while the model has no configuration.
        /// </summary>
        private void UpdateSelectedChannels()
        {
            if (Model.Config == null)
            {
                return;
            }

            IEnumerable<AvailableChannelVM> groupedAvailableChannelItems;

            // Clear raises a Reset notification with no OldItems, so
            // SelectedChannels_CollectionChanged releases nothing here. Each panel is released
            // explicitly before the collection is emptied.
            foreach (SelectedChannelVM item in SelectedChannels)
            {
                ReleaseSelectedChannel(item);
            }

            SelectedChannels.Clear();

            foreach (AvailableChannelVM item in AvailableChannels.Where(c => c.IsSelected && c.IsGroup))
            {
                List<IChannel> channelData = new List<IChannel>();

                // Group members are resolved to allocated channels by room location ID. IDs with
                // no allocated channel are dropped, and a group with no resolved member gets no
                // panel.
                foreach (CLocationID id in item.Group.MemberRoomLocationIDs)
                {
                    IChannel channel = Model.Config.GetAllocatedChannels(false).Where(c => c.RoomLocationID.Equals(id)).FirstOrDefault();

                    if (channel != null)
                    {
                        channelData.Add(channel);
                    }
                }

                if (channelData.Count > 0)
                {
                    // The control and view model types come from the first member's data type. The
                    // view model becomes the control's DataContext and is then filled as a Group
                    // panel tied to this group.
                    UserControl channelUC = (UserControl)Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(channelData[0].DataType)) ?? throw new NullReferenceException();
                    ChannelBaseVM channelVM = (ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(channelData[0].DataType));
                    channelUC.DataContext = channelVM ?? throw new NullReferenceException();
                    channelVM.SetDataModelObjects(channelData, Model.Config, Model.UseContext, ChannelBaseModel.EChannelType.Group, item.Group);

                    SelectedChannelVM selectedChannelVM = new(channelVM, channelUC, item.Group);

                    SelectedChannels.Add(selectedChannelVM);
                }
            }

            groupedAvailableChannelItems = AvailableChannels.Where(c => c.IsSelected && !c.IsGroup);

            if (SelectionType == ESelectionType.Collapse)
            {
                // Grouped by DataType in order of first appearance. For example, selected [In1
                // (Input), Out1 (Output), In2 (Input)] gives two Adhoc panels, [In1, In2] then
                // [Out1].
                List<List<AvailableChannelVM>> groupedChannelItems = groupedAvailableChannelItems.GroupBy(c => c.DataType).Select(g => g.ToList()).ToList();

                foreach (List<AvailableChannelVM> item in groupedChannelItems)
                {
                    List<IChannel> channelData = new List<IChannel>();

                    foreach (AvailableChannelVM availableChannel in item)
                    {
                        channelData.Add(availableChannel.Channel);
                    }

                    if (channelData.Count > 0)
                    {
                        UserControl channelUC = (UserControl)Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(channelData[0].DataType)) ?? throw new NullReferenceException();
                        ChannelBaseVM channelVM = (ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(channelData[0].DataType));
                        channelUC.DataContext = channelVM ?? throw new NullReferenceException();
                        channelVM.SetDataModelObjects(channelData, Model.Config, Model.UseContext, ChannelBaseModel.EChannelType.Adhoc);

                        SelectedChannelVM selectedChannelVM = new(channelVM, channelUC, null);

                        SelectedChannels.Add(selectedChannelVM);
                    }
                }
            }
            else
            {
                // Expand mode gives each selected ungrouped channel its own StandAlone panel
                // holding just that channel.
                foreach (AvailableChannelVM item in groupedAvailableChannelItems)
                {
                    UserControl channelUC = (UserControl)Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(item.DataType)) ?? throw new NullReferenceException();
                    ChannelBaseVM channelVM = (ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(item.DataType));
                    channelUC.DataContext = channelVM ?? throw new NullReferenceException();
                    List<IChannel> channelData = new() {item.Channel};
                    channelVM.SetDataModelObjects(channelData, Model.Config, Model.UseContext, ChannelBaseModel.EChannelType.StandAlone);

                    SelectedChannelVM selectedChannelVM = new (channelVM, channelUC, null);

                    SelectedChannels.Add(selectedChannelVM);
                }
            }
        }

        /// <summary>
        /// Updates the panels for one ticked or cleared entry without a full rebuild. It looks for
        /// an existing matching panel first, so the panels match what UpdateSelectedChannels would
        /// build. A null item is ignored.
        /// </summary>
        private void HandleSelectionChange(AvailableChannelVM item)
        {
            if (item != null)
            {
                if (item.IsSelected)
                {
                    if (item.IsGroup)
                    {
                        // A group panel is only created when no panel of the same data type
                        // already matches this group.
                        if (SelectedChannels.Where(c => c.DataType == item.DataType && c.IsGroupMatch(item.Group)).FirstOrDefault() == null)
                        {
                            List<IChannel> channelData = new List<IChannel>();

                            foreach (CLocationID id in item.Group.MemberRoomLocationIDs)
                            {
                                IChannel channel = Model.Config.GetAllocatedChannels(false).Where(c => c.RoomLocationID.Equals(id)).FirstOrDefault();

                                if (channel != null)
                                {
                                    channelData.Add(channel);
                                }
                            }

                            if (channelData.Count > 0)
                            {
                                UserControl channelUC = (UserControl)Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(channelData[0].DataType)) ?? throw new NullReferenceException();
                                ChannelBaseVM channelVM = (ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(channelData[0].DataType));
                                channelUC.DataContext = channelVM ?? throw new NullReferenceException();
                                channelVM.SetDataModelObjects(channelData, Model.Config, Model.UseContext, ChannelBaseModel.EChannelType.Group, item.Group);

                                SelectedChannelVM selectedChannelVM = new(channelVM, channelUC, item.Group);

                                SelectedChannels.Add(selectedChannelVM);
                            }
                        }
                    }
                    else if (SelectionType == ESelectionType.Collapse)
                    {
                        // In Collapse mode all ungrouped channels of a data type share one panel.
                        // If none exists, a new Adhoc panel is made. Otherwise the channel is
                        // appended, unless a channel with the same LocationID is already there,
                        // and the panel is refreshed.
                        SelectedChannelVM selectedChannelVM = SelectedChannels.Where(c => c.DataType == item.DataType && !c.IsGroup).FirstOrDefault();

                        if (selectedChannelVM == null)
                        {
                            UserControl channelUC = (UserControl)Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(item.DataType)) ?? throw new NullReferenceException();
                            ChannelBaseVM channelVM = (ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(item.DataType));
                            channelUC.DataContext = channelVM ?? throw new NullReferenceException();
                            List<IChannel> channelData = new() { item.Channel };
                            channelVM.SetDataModelObjects(channelData, Model.Config, Model.UseContext, ChannelBaseModel.EChannelType.Adhoc);

                            SelectedChannelVM selectedChannel = new (channelVM, channelUC, null);

                            SelectedChannels.Add(selectedChannel);
                        }
                        else
                        {
                            if (selectedChannelVM.VM.Channels.Where(c => c.LocationID.Equals(item.Channel.LocationID)).FirstOrDefault() == null)
                            {
                                selectedChannelVM.VM.Channels.Add(item.Channel);
                                selectedChannelVM.VM.Refresh();
                            }
                        }
                    }
                    else
                    {
                        // In Expand mode a panel is matched by data type and the LocationID of its
                        // first channel, which stops a second panel being made for the same
                        // channel.
                        SelectedChannelVM selectedChannelVM = SelectedChannels.Where(c => c.DataType == item.DataType && c.VM.Channels[0].LocationID.Equals(item.Channel.LocationID)).FirstOrDefault();

                        if(selectedChannelVM == null)
                        {
                            UserControl channelUC = (UserControl)Activator.CreateInstance(PropertyHelpers.DataTypeToUCType(item.DataType)) ?? throw new NullReferenceException();
                            ChannelBaseVM channelVM = (ChannelBaseVM)Activator.CreateInstance(PropertyHelpers.DataTypeToVMType(item.DataType));
                            channelUC.DataContext = channelVM ?? throw new NullReferenceException();
                            List<IChannel> channelData = new() { item.Channel };
                            channelVM.SetDataModelObjects(channelData, Model.Config, Model.UseContext, ChannelBaseModel.EChannelType.StandAlone);

                            SelectedChannelVM selectedChannel = new (channelVM, channelUC, null);

                            SelectedChannels.Add(selectedChannel);
                        }
                    }
                }
                else
                {
                    // Removing the panel from SelectedChannels releases it through
                    // SelectedChannels_CollectionChanged.
                    if(item.IsGroup)
                    {
                        SelectedChannelVM selectedChannelVM = SelectedChannels.Where(c => c.DataType == item.DataType && c.IsGroupMatch(item.Group)).FirstOrDefault();

                        if(selectedChannelVM != null)
                        {
                            SelectedChannels.Remove(selectedChannelVM);
                        }
                    }
                    else if (SelectionType == ESelectionType.Collapse)
                    {
                        SelectedChannelVM selectedChannelVM = SelectedChannels.Where(c => c.DataType == item.DataType && !c.IsGroup).FirstOrDefault();

                        if(selectedChannelVM != null)
                        {
                            // The last channel takes the whole panel with it. Otherwise only that
                            // channel is removed. If it was the panel's SelectedChannel, the
                            // selection first moves to the first other channel. For example, [A,
                            // B, C] with B selected becomes [A, C] with A selected.
                            if (selectedChannelVM.VM.Channels.Count == 1)
                            {
                                SelectedChannels.Remove(selectedChannelVM);
                            }
                            else
                            {
                                IChannel channel = selectedChannelVM.VM.Channels.Where(c => c.LocationID.Equals(item.Channel.LocationID)).FirstOrDefault();
                                if (channel != null)
                                {
                                    if (selectedChannelVM.VM.SelectedChannel.Equals(channel))
                                    {
                                        selectedChannelVM.VM.SelectedChannel = selectedChannelVM.VM.Channels.Where(c => !c.Equals(channel)).FirstOrDefault();
                                    }

                                    selectedChannelVM.VM.Channels.Remove(channel);
                                }
                            }

                            selectedChannelVM.VM.Refresh();
                        }
                    }
                    else
                    {
                        // Found by the same data type and first-LocationID match as when ticking
                        // in Expand mode.
                        SelectedChannelVM selectedChannelVM = SelectedChannels.Where(c => c.DataType == item.DataType && c.VM.Channels[0].LocationID.Equals(item.Channel.LocationID)).FirstOrDefault();

                        if (selectedChannelVM != null)
                        {
                            SelectedChannels.Remove(selectedChannelVM);
                        }
                    }
                }
            }
        }

        public ICommand NameEditCommand
        {
            get
            {
                if (_NameEditCommand == null)
                {
                    // Always executable. It does nothing when there is no SelectedItem.
                    _NameEditCommand = new RelayCommand(param => ExecuteNameEditCommand(param), param => true);
                }
                return _NameEditCommand;
            }
        }

        private void ExecuteNameEditCommand(object e)
        {
            if (SelectedItem != null)
            {
                SelectedItem.IsEditMode = true;
            }
        }

        public ICommand ExitNameEditCommand
        {
            get
            {
                if (_ExitNameEditCommand == null)
                {
                    _ExitNameEditCommand = new RelayCommand(param => ExecuteExitNameEditCommand(param), param => true);

                }
                return _ExitNameEditCommand;
            }
        }

        /// <summary>
        /// Leaves edit mode and then refreshes the displayed name of the edited entry.
        /// </summary>
        private void ExecuteExitNameEditCommand(object e)
        {
            if (SelectedItem != null)
            {
                SelectedItem.IsEditMode = false;
                SelectedItem.RefreshName();
            }
        }

        public ICommand CopyCommand
        {
            get
            {
                if (_CopyCommand == null)
                {
                    // Enabled only while CanCopyCommand returns true.
                    _CopyCommand = new RelayCommand(param => ExecuteCopyCommand(), param => CanCopyCommand());
                }
                return _CopyCommand;
            }
        }

        private void ExecuteCopyCommand()
        {
            if (SelectedItem != null)
            {
                Model.Copy(SelectedItem.Channel);
            }
        }

        /// <summary>
        /// Needs a SelectedItem, and the model decides whether its channel can be copied.
        /// </summary>
        public bool CanCopyCommand()
        {
            return SelectedItem != null && Model.CanCopy(SelectedItem.Channel);
        }

        public ICommand PasteCommand
        {
            get
            {
                if (_PasteCommand == null)
                {
                    _PasteCommand = new RelayCommand(param => ExecutePasteCommand(), param => CanPasteCommand());
                }
                return _PasteCommand;
            }
        }

        /// <summary>
        /// Collects the paste targets. A group panel adds all of its channels, while any other
        /// panel adds only its SelectedChannel, and duplicates are dropped. For example, a group
        /// panel [A, B] plus an Adhoc panel [A, C] showing C gives [A, B, C].
        /// </summary>
        private void ExecutePasteCommand()
        {
            List<IChannel> selectedChannels = new List<IChannel>();

            foreach (SelectedChannelVM item in SelectedChannels)
            {
                if (item.IsGroup)
                {
                    foreach (IChannel channel in item.VM.Channels)
                    {
                        if (!selectedChannels.Contains(channel))
                        {
                            selectedChannels.Add(channel);
                        }
                    }
                }
                else
                {
                    if (!selectedChannels.Contains(item.VM.SelectedChannel))
                    {
                        selectedChannels.Add(item.VM.SelectedChannel);
                    }
                }
            }

            Model.Paste(selectedChannels);
        }

        /// <summary>
        /// Builds the same target list as ExecutePasteCommand but keeps duplicates. A group [A, B]
        /// plus a StandAlone A gives [A, B, A] to the model.
        /// </summary>
        public bool CanPasteCommand()
        {
            List<IChannel> selectedChannels = new List<IChannel>();

            foreach (SelectedChannelVM item in SelectedChannels)
            {
                if (item.IsGroup)
                {
                    foreach (IChannel channel in item.VM.Channels)
                    {
                        selectedChannels.Add(channel);
                    }
                }
                else
                {
                    selectedChannels.Add(item.VM.SelectedChannel);
                }
            }

            return Model.CanPaste(selectedChannels);
        }

        /// <summary>
        /// Handles only a payload whose first element is an IAuditIssue headed for
        /// ChannelProperties; anything else returns false. It reapplies the stored configuration,
        /// then selects the entry whose Name matches the issue. If no entry matches, it selects the
        /// first group containing the issue's object ID and expands that group's panel.
        /// </summary>
        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            bool objectFound = false;

            if (payload.Length > 0 && payload[0] is IAuditIssue issue)
            {
                UpdateConfig(ConfigModel, UseContext);

                if (issue.FinalDestinationView == EFileAuditNavigationView.ChannelProperties)
                {
                    AvailableChannelVM foundChannel = AvailableChannels.Where(c => c.Name.Equals(issue.ObjectName)).FirstOrDefault();
                    if (foundChannel != null)
                    {
                        // Clearing IsSelected on an entry removes its panel through
                        // HandleSelectionChange, so only the target's panel is left afterwards.
                        foreach (AvailableChannelVM item in AvailableChannels.ToList())
                        {
                            if (item.IsSelected)
                            {
                                item.IsGroupHeaderExpanded = false;
                                item.IsSelected = false;
                            }
                        }

                        foundChannel.IsGroupHeaderExpanded = true;
                        foundChannel.IsSelected = true;
                    }
                    else
                    {
                        foreach (AvailableChannelVM item in AvailableChannels.ToList())
                        {
                            if (item.IsSelected)
                            {
                                item.IsGroupHeaderExpanded = false;
                                item.IsSelected = false;
                            }
                        }

                        foreach (AvailableChannelVM item in AvailableChannels.ToList())
                        {
                            if (item.IsGroup)
                            {
                                // Group members are compared with the object ID using
                                // LocationIDComparer.
                                if(item.Group.MemberRoomLocationIDs.Contains(issue.ObjectID, new LocationIDComparer()))
                                {
                                    item.IsGroupHeaderExpanded = true;
                                    item.IsSelected = true;

                                    // Find grouped channel
                                    SelectedChannelVM selectedChannel = SelectedChannels.Where(c => c.DataType == item.DataType && c.IsGroupMatch(item.Group)).FirstOrDefault();
                                    // The panel exists only if setting IsSelected just above
                                    // created one, which needs at least one member to resolve to
                                    // an allocated channel.
                                    if(selectedChannel != null)
                                    {
                                        selectedChannel.VM.IsGroupExpanded = true;
                                    }

                                    break;
                                }
                            }
                        }
                    }

                    // A new collection is built from the same entries. Building it raises no
                    // CollectionChanged, so each entry keeps its existing single PropertyChanged
                    // hook. The handler is attached again to the new instance, and the property
                    // change lets bindings pick it up.
                    AvailableChannels = new ObservableCollection<AvailableChannelVM>(AvailableChannels);
                    AvailableChannels.CollectionChanged += AvailableChannelVMs_CollectionChanged;
                    RaisePropertyChanged(nameof(AvailableChannels));
                    // Reports success whenever the destination is ChannelProperties, whether or
                    // not a matching entry was found.
                    objectFound = true;
                }
            }

            return objectFound;
        }
    }
}
