/*
 * Supplies channel and group data for one subroom to the views and keeps it current. On
 * construction it attaches to the shared BusinessManager and its KernelManager: live-value and
 * disconnect events are forwarded unchanged to its own subscribers, while asset, group and
 * group-member changes trigger RefreshData. SetDataModelObjects must be called before the lists
 * hold anything; it stores the config, finds the subroom above the configured room and runs a
 * first refresh. Each refresh rebuilds AllocatedChannels and Groups and then raises
 * DataModelChanged, and Dispose detaches from the same events.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Common;
using Common.Interfaces;
using CommonUI.Helpers;

using DmsProtocol_V1;

using ViewModelSupport;

namespace CommonUI.Models
{
    public class ChannelViewModel : ViewModelBase
    {
        #region Events

        /// <summary>
        /// Raised after every RefreshData, with null event args, whether or not the lists could be
        /// rebuilt.
        /// </summary>
        public event EventHandler DataModelChanged;
        public event EventHandler LiveValuesReceivedChanged;
        public event DisconnectingEventHandler DeviceDisconnectingEvent;

        #endregion Events

        #region Constructors

        public ChannelViewModel()
            : base()
        {
            // Both managers come from the shared static BusinessManager; the subscriptions below
            // make the managers hold a reference to this instance until Dispose removes them.
            Manager = BusinessModels.BusinessManager.Manager;
            KernelMgr = BusinessModels.BusinessManager.Manager.KrnlManager;

            Manager.LiveValuesReceivedChanged += Manager_LiveValuesReceivedChanged;
            Manager.DeviceDisconnectingEvent += Manager_DeviceDisconnectingEvent;

            KernelMgr.AssetChangedEvent += KernelMgr_AssetChangedEvent;
            KernelMgr.GroupChangedEvent += KernelMgr_GroupChangedEvent;
            KernelMgr.GroupMembersChangedEvent += KernelMgr_GroupMembersChangedEvent;
        }

        /// <summary> Clean up any resources being used. </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribe from events
            Manager.LiveValuesReceivedChanged -= Manager_LiveValuesReceivedChanged;
            Manager.DeviceDisconnectingEvent -= Manager_DeviceDisconnectingEvent;

            KernelMgr.AssetChangedEvent -= KernelMgr_AssetChangedEvent;
            KernelMgr.GroupChangedEvent -= KernelMgr_GroupChangedEvent;
            KernelMgr.GroupMembersChangedEvent -= KernelMgr_GroupMembersChangedEvent;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Forwarded with the original sender, so handlers see the manager, not this view model, as
        /// sender.
        /// </summary>
        private void Manager_DeviceDisconnectingEvent(object sender, DisconnectingEventArgs e)
        {
            DeviceDisconnectingEvent?.Invoke(sender, e);
        }

        private void Manager_LiveValuesReceivedChanged(object sender, EventArgs e)
        {
            LiveValuesReceivedChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Kernel change events are not filtered by subroom; any group, group-member or asset
        /// change rebuilds both lists.
        /// </summary>
        private void KernelMgr_GroupChangedEvent(object sender, NoLocIDAssetChangedEventArgs e)
        {
            RefreshData();
        }

        private void KernelMgr_GroupMembersChangedEvent(object sender, NoLocIDAssetChangedEventArgs e)
        {
            RefreshData();
        }

        private void KernelMgr_AssetChangedEvent(object sender, AssetChangedEventArgs e)
        {
            RefreshData();
        }
        #endregion Constructors

        #region Properties
        protected BusinessModels.BusinessManager Manager { get; private set; }


        public BusinessModels.KernelManager KernelMgr { get; private set; }

        public ConfigModel Config { get; private set; }

        public CSubroom Subroom { get; private set; }

        public List<IChannel> AllocatedChannels { get; private set; }

        public List<CGroup> Groups { get; private set; }

        public Enumerations.EUseContext UseContext { get; private set; }

        public bool IsConnected
        {
            get
            {
                return this.Manager.IsConnected();
            }
        }

        public bool IsMacroRecord
        {
            get;
            private set;
        }

        public bool LiveValuesReceived
        {
            get
            {
                return Manager.LiveValuesReceived;
            }
        }

        #endregion

        #region Methods

        public void SetDataModelObjects(ConfigModel config, Enumerations.EUseContext useContext)
        {
            // A null config throws before any state changes, so the previous Config and Subroom
            // stay in place.
            Config = config ?? throw new ArgumentNullException(nameof(config));

            // Get the subroom id wanted
            CLocationID subroomLocationID = new CLocationID(Config.RoomLocationID);
            // The subroom ID is the room ID minus its last node, so nodes [a, b, c] become [a, b].
            // Array.Resize builds a shorter array from the leading entries, which is then written
            // back to IDNode; an ID with no nodes would ask for length -1 and throw.
            var tempLocationIDNode = subroomLocationID.IDNode;
            Array.Resize(ref tempLocationIDNode, subroomLocationID.IDNode.Length - 1);
            subroomLocationID.IDNode = tempLocationIDNode;

            // An unknown subroom throws here, after Config is already replaced but before
            // UseContext and the lists are updated.
            Subroom = KernelMgr.GetSubroom(subroomLocationID) ?? throw new NullReferenceException(nameof(Subroom));

            UseContext = useContext;
            IsMacroRecord = useContext == Enumerations.EUseContext.MacroRecord;

            RefreshData();
        }

        public void RefreshData()
        {
            // Channels are rebuilt before groups; each step returns early while its source is not
            // yet set, so kernel events arriving before SetDataModelObjects only raise
            // DataModelChanged.
            RefreshAllocatedChannels();
            RefreshGroups();

            // Fire event
            DataModelChanged?.Invoke(this, null);
        }

        public int GetDeviceIndex(IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }

            // The GetParent result code is not checked; any parent object that is not
            // CCP2DeviceProps yields -1.
            KernelMgr.GetParent(channel.LocationID, out object obj);

            if (obj is CCP2DeviceProps deviceProps)
            {
                return (int)deviceProps.ObjectID;
            }

            return -1;
        }

        public bool CanCopy(IChannel channel)
        {
            if (channel == null)
            {
                return false;
            }

            // Any non-null channel can be copied; there is no check on the channel's type here.
            return true;
        }

        public void Copy(IChannel channel)
        {
            ChannelHelpers.Copy(channel);
        }

        public bool CanPaste(List<IChannel> channels)
        {
            return ChannelHelpers.CanPaste(channels);
        }

        public void Paste(List<IChannel> channels)
        {
            // Pasting goes through ChannelHelpers with the shared manager; the lists here are not
            // rebuilt by this call and change only when a kernel event triggers RefreshData.
            ChannelHelpers.Paste(channels, Manager);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces AllocatedChannels with a new list on each call, so code holding the previous
        /// list keeps an unchanged snapshot.
        /// </summary>
        private void RefreshAllocatedChannels()
        {
            if (Config == null)
            {
                return;
            }

            // Initial load the allocated channels.
            AllocatedChannels = new List<IChannel>(Config.GetAllocatedChannels(true));
        }

        /// <summary>
        /// Only the subroom's first configuration is read, so the subroom must have at least one or
        /// the index throws; Groups is a new list on each call.
        /// </summary>
        private void RefreshGroups()
        {
            if (Subroom == null)
            {
                return;
            }

            // Get the groups
            Groups = Subroom.Configurations[0].Groups.ToList();
        }

        #endregion


    }
}
