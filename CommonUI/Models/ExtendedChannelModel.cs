/*
 * Provides an abstract base for view models that work on a list of channels with one of them
 * selected. SetDataModelObjects checks its inputs and stores the config, context and sync
 * settings. It then refills Channels and calls the derived DataModelObjectsChanged hook. Finally
 * it raises a notification with an empty property name, which means every property changed.
 * Commands and the connection state come from BusinessManager.Manager, which is captured once at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BusinessModels;
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
    public abstract class ExtendedChannelModel : ViewModelBase
    {
        /// <summary>
        /// Only its contents are replaced, never the instance, so derived models can subscribe to
        /// CollectionChanged once.
        /// </summary>
        public ObservableCollection<IChannel> Channels { get; private set; } = new();

        public string GroupName { get; protected set; } = string.Empty;

        public ExtendedChannelModel()
        {
            CommandConsumer = BusinessManager.Manager;
            KernelMgr = BusinessManager.Manager.KrnlManager;
        }

        public void SetDataModelObjects(
            ConfigModel configModel,
            List<IChannel> dataModels,
            IChannel selectedChannel,
            Enumerations.EUseContext useContext,
            bool isAutoSync,
            ChannelBaseModel.EChannelType groupType,
            string groupName = "")
        {
            Config = configModel ?? throw new ArgumentNullException(nameof(configModel));
            // An empty list is allowed and leaves Channels empty.
            if (dataModels == null) throw new ArgumentNullException(nameof(dataModels));
            // This is assigned through the setter, before the group-name check and before Channels
            // is refilled. An override of SelectedChannelChanged therefore sees the previous
            // Channels contents, and the previous channel is null on the first call.
            SelectedChannel = selectedChannel ?? throw new ArgumentNullException(nameof(selectedChannel));
            if (groupType == ChannelBaseModel.EChannelType.Group && string.IsNullOrEmpty(groupName))
            {
                throw new Exception($"When groupType is Group then name must be a valid group name: {groupType}");
            }

            UseContext = useContext;
            IsAutoSync = isAutoSync;
            ChannelType = groupType;
            GroupName = groupName;
            // Removed one at a time, since Clear raises a reset with no old items and the
            // collection handlers of derived models would detach nothing.
            while (Channels.Count > 0)
            {
                Channels.RemoveAt(Channels.Count - 1);
            }

            foreach (IChannel dataModel in dataModels)
            {
                Channels.Add(dataModel);
            }

            // The hook runs after Channels holds the new list, and the empty-name notification
            // that follows refreshes all bindings.
            DataModelObjectsChanged(SelectedChannel);
            RaisePropertyChanged(string.Empty);
        }

        protected abstract void DataModelObjectsChanged(IChannel selectedChannel);

        protected ICommandConsumer CommandConsumer { get; private set; }

        protected KernelManager KernelMgr { get; private set; }

        public ConfigModel Config { get; private set; }

        public Enumerations.EUseContext UseContext { get; private set; }

        private IChannel _SelectedChannel;
        public IChannel SelectedChannel
        {
            get => _SelectedChannel;
            set
            {
                // Both the previous and the new channel go to the virtual hook, and it runs even
                // when the same channel is assigned again.
                var oldChannel = _SelectedChannel;
                _SelectedChannel = value;
                SelectedChannelChanged(oldChannel, _SelectedChannel);
            }
        }
        protected virtual void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel) => RaisePropertyChanged(string.Empty);

        public ChannelBaseModel.EChannelType ChannelType { get; protected set; }

        /// <summary>
        /// The manager is queried on each read with no caching, so bindings update only when a
        /// change notification is raised; AreMetersAvailable follows it directly.
        /// </summary>
        public bool IsConnected => CommandConsumer.IsConnected();

        public bool AreMetersAvailable => IsConnected;

        public bool IsAutoSync { get; set; } = false;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
