/*
 * View model for a group of speaker output channels. It exposes the selected channel's filter
 * summary, polarity, output level meter and a locate function, and reports whether all channels
 * agree on filters and polarity. Channel, filter and meter PropertyChanged events and the kernel
 * manager's asset, crosspoint and set-value events are turned into PropertyChanged notifications
 * for the bound properties. Locate drives the config's first signal generator: allocate it if none
 * exists, route it to the selected channel through a crosspoint, then enable it. Allocation
 * completes asynchronously, so _AllocatingSigGen tells the asset-changed handler to finish the
 * route.
 */
using static CommonUI.Enumerations;
using System;
using System.Linq;
using DmsProtocol_V1;
using Common;
using CommonUI.Models;
using CommonUI.Properties;
using BusinessModels.Helpers;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace CommonUI.Models
{
    public class BMA360DanteSpeakerOutputModel : ChannelBaseModel
    {        
        /// <summary>
        /// Set just before the allocate command is sent and cleared by the first asset-changed
        /// event whose last ID node has Type 1020, the same Type the allocate command carries.
        /// </summary>
        private bool                                _AllocatingSigGen;

        #region constructors
        /// <summary>
        /// Wires the channels and filters present now; Channels_CollectionChanged keeps channels
        /// added or removed later wired the same way.
        /// </summary>
        public BMA360DanteSpeakerOutputModel()
        {
            Channels.CollectionChanged += Channels_CollectionChanged;
            foreach (CBMA360DanteSpeakerOutput channel in Channels)
            {
                channel.PropertyChanged += Channel_PropertyChanged;
                foreach (CFilter filter in channel.Filter)
                {
                    filter.PropertyChanged += Filter_PropertyChanged;
                }
            }
            KernelMgr.AssetChangedEvent += KernelMgr_AssetChangedEvent;
            KernelMgr.CrosspointChangedEvent += KernelMgr_CrosspointChangedEvent;
            KernelMgr.SetValueEvent += KernelMgr_SetValueEvent;
        }

        /// <summary>
        /// Detaches the meter handler from the selected channel and deactivates first, then removes
        /// every subscription the constructor and collection handler made before the base class
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            //Disable Meters
            if (SelectedChannel != null)
            {
                (SelectedChannel as CBMA360DanteSpeakerOutput).LevelOutMeter.PropertyChanged -= LevelOutMeter_PropertyChanged;
            }
            Deactivate();

            Channels.CollectionChanged -= Channels_CollectionChanged;
            foreach (CBMA360DanteSpeakerOutput channel in Channels)
            {
                channel.PropertyChanged -= Channel_PropertyChanged;
                foreach (CFilter filter in channel.Filter)
                {
                    filter.PropertyChanged -= Filter_PropertyChanged;
                }
            }
            KernelMgr.AssetChangedEvent -= KernelMgr_AssetChangedEvent;
            KernelMgr.CrosspointChangedEvent -= KernelMgr_CrosspointChangedEvent;
            KernelMgr.SetValueEvent -= KernelMgr_SetValueEvent;
            base.Dispose(disposing);
        }
        #endregion //constructors

        #region event handling

        /// <summary>
        /// New channels and their filters gain handlers and removed ones lose them. A Reset
        /// notification carries no item lists, so it changes no subscriptions.
        /// </summary>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CBMA360DanteSpeakerOutput channel in e.NewItems)
                {
                    channel.PropertyChanged += Channel_PropertyChanged;
                    foreach (CFilter filter in channel.Filter)
                    {
                        filter.PropertyChanged += Filter_PropertyChanged;
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (CBMA360DanteSpeakerOutput channel in e.OldItems)
                {
                    channel.PropertyChanged -= Channel_PropertyChanged;
                    foreach (CFilter filter in channel.Filter)
                    {
                        filter.PropertyChanged -= Filter_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// nameof(Polarity) yields "Polarity", which matches the channel property by string. Both
        /// properties are raised because a change on any channel can also change whether the
        /// channels agree.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Polarity))
            {
                RaisePropertyChanged(nameof(Polarity));
                RaisePropertyChanged(nameof(PolarityIndeterminate));
            }
        }
        /// <summary>
        /// Only these filter properties feed FilterStatus and FiltersIndeterminate; changes to any
        /// other filter property raise nothing.
        /// </summary>
        private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case nameof(CFilter.FilterType):
                case nameof(CFilter.FilterGain):
                case nameof(CFilter.Frequency):
                case nameof(CFilter.Bandwidth):
                case nameof(CFilter.FilterSlope):
                case nameof(CFilter.FilterSubType):
                case nameof(CFilter.Enable):
                    RaisePropertyChanged(nameof(FilterStatus));
                    RaisePropertyChanged(nameof(FiltersIndeterminate));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The handler is attached only to the selected channel's meter in SelectedChannelChanged,
        /// so only that channel's level reaches LevelOutMeterLevel.
        /// </summary>
        private void LevelOutMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(LevelOutMeterLevel));
            }
        }

        /// <summary>
        /// The last node of the object location ID gives the asset type. When a generator
        /// allocation is pending, this completes Locate(true) by routing the new generator to the
        /// selected channel and enabling it.
        /// </summary>
        private void KernelMgr_AssetChangedEvent(object sender, AssetChangedEventArgs e)
        {
            CIDNode[] locationID = e.ObjectLocationID.IDNode;

            if (locationID[locationID.Length - 1].Type == 1020u && _AllocatingSigGen)
            {
                _AllocatingSigGen = false;
                RouteSignalGenerator(GetAllocatedSignalGenerator());
                SetSignalGeneratorEnable(true);

                RaisePropertyChanged(nameof(LocateLED));
            }
        }

        /// <summary>
        /// Only crosspoints from the allocated generator to the selected channel count. On Remove,
        /// the generator is disabled only if it has no route left to any output, so it keeps
        /// running while it still feeds another channel. LocateLED is refreshed for every change
        /// type.
        /// </summary>
        private void KernelMgr_CrosspointChangedEvent(object sender, CrosspointChangedEventArgs e)
        {
            CSignalGenerator signalGenerator = GetAllocatedSignalGenerator();
            if (signalGenerator != null && e.Crosspoint.InputRoomLocationIDEquals(signalGenerator.RoomLocationID) && e.Crosspoint.OutputRoomLocationIDEquals(SelectedChannel.RoomLocationID))
            {
                switch (e.ChangeType)
                {
                    case ECrosspointChangeType.Remove:
                        if (!IsSignalGeneratorRouted(signalGenerator))
                        {
                            SetSignalGeneratorEnable(false);
                        }
                        break;
                    case ECrosspointChangeType.Add:
                    case ECrosspointChangeType.Update:
                    case ECrosspointChangeType.CrosspointSplit:
                    default:
                        break;
                }
                RaisePropertyChanged(nameof(LocateLED));
            }
        }

        /// <summary>
        /// IsLocateRunning needs the generator's Enable to be 1, so an Enable write aimed at the
        /// allocated generator may change LocateLED.
        /// </summary>
        private void KernelMgr_SetValueEvent(object sender, SetValueEventArgs e)
        {
            if (e.SetValueCmd.PropertyID == CSignalGenerator.EnablePropertyID)
            {
                CSignalGenerator signalGenerator = GetAllocatedSignalGenerator();
                if (signalGenerator != null && e.SetValueCmd.RoomLocationID.Equals(signalGenerator.RoomLocationID))
                {
                    RaisePropertyChanged(nameof(LocateLED));
                }
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// Returns 1 as soon as one filter of the selected channel has a non-zero type and is
        /// enabled. For example, filters (type 0, enabled) and (type 3, Enable 0) give 0, because
        /// neither meets both conditions.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                foreach (CFilter filter in (SelectedChannel as IHaveFilters).Filter)
                {
                    if (filter.FilterType != 0 && filter.Enable == 1)
                    {
                        return 1;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Compares filter i of every other channel with filter i of channel 0. The index range
        /// comes from the selected channel's filter count, so every channel must have at least that
        /// many filters. With one channel the inner loop never runs and the result is false.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                for (int i = 0; i < (SelectedChannel as IHaveFilters).Filter.Length; i++)
                {
                    for (var j = 1; j < Channels.Count; j++)
                    {
                        if (!(Channels[j] as IHaveFilters).Filter[i].FilterEquals((Channels[0] as CBMA360DanteSpeakerOutput).Filter[i]))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// The getter reads the selected channel. The setter only issues SetValue with the polarity
        /// property ID, and the shown value changes once the channel raises its own Polarity
        /// change.
        /// </summary>
        public byte Polarity
        {
            get { return (SelectedChannel as CBMA360DanteSpeakerOutput).Polarity; }
            set { SetValue(CBMA360DanteSpeakerOutput.PolarityPropertyID, value); }
        }

        /// <summary>
        /// The first channel's polarity becomes the reference, and the first mismatch returns true.
        /// For example, polarities 0, 0, 1 return true on the third channel, while an empty or
        /// single-channel list returns false.
        /// </summary>
        public bool PolarityIndeterminate
        {
            get
            {
                bool first = true;
                byte polarity = 0;
                foreach (CBMA360DanteSpeakerOutput channel in Channels)
                {
                    if (first)
                    {
                        polarity = channel.Polarity;
                        first = false;
                    }
                    if (channel.Polarity != polarity)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public decimal LevelOutMeterLevel
        {
            get
            {
                return (SelectedChannel as CBMA360DanteSpeakerOutput).LevelOutMeter.Level;
            }
        }

        /// <summary>
        /// The getter is derived from live generator state. The setter only sends commands, so the
        /// value read back changes when the resulting kernel events arrive.
        /// </summary>
        public bool LocateLED
        {
            get
            {
                return IsLocateRunning();
            }
            set
            {
                Locate(value);
            }
        }

        public String PhysicalChannelName
        {
            // The resource text is followed by the last ID node's ObjectID plus one, so ObjectID 3
            // is shown with the number 4.
            get => $"{Resources.Speaker} {SelectedChannel.LocationID.IDNode[SelectedChannel.LocationID.IDNode.Length - 1].ObjectID + 1}";
        }
        #endregion

        #region Methods

        /// <summary>
        /// Moves the level-meter subscription from the old channel to the new one. Device-side
        /// meter streaming is switched only when meters are available and the model is active.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                (oldChannel as CBMA360DanteSpeakerOutput).LevelOutMeter.PropertyChanged -= LevelOutMeter_PropertyChanged;
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }
            if (newChannel != null)
            {
                (newChannel as CBMA360DanteSpeakerOutput).LevelOutMeter.PropertyChanged += LevelOutMeter_PropertyChanged;
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }

            }
            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Sends one meter command holding a copy of the channel's level-out meter, with Enable
        /// encoded as 1 or 0.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }

            CMeter[] meters = new CMeter[]
            {
                new CMeter((channel as CBMA360DanteSpeakerOutput).LevelOutMeter)
            };

            CMeterCmd cmd = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters
            };

            CommandConsumer.SendCommand(cmd);
        }
        /// <summary>
        /// For each filter index, the selected channel's filter is serialized and applied to a
        /// fresh copy of the matching filter on the other channels, and the copy is sent as a
        /// set-value-object command. Local filter objects are not changed here.
        /// </summary>
        public void SyncFilter()
        {
            for (int i = 0; i < (SelectedChannel as CBMA360DanteSpeakerOutput).Filter.Length; i++)
            {
                // ToXml writes into this wrapper element, and its first child is then taken as the
                // filter's own element.
                XElement element = new XElement("Filter");
                (SelectedChannel as IHaveFilters).Filter[i].ToXml(ref element);
                element = element.Elements().First();
                foreach (var channel in Channels)
                {
                    // A channel is updated only when both its room location ID and its location ID
                    // differ from the selected channel's; matching either one skips it.
                    if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        // The copy starts from the target filter, and after the XML values are
                        // applied, CopyPropertiesTo restores the target's identifier properties.
                        // The command's location IDs therefore address the target channel, not the
                        // selected one.
                        CFilter filter = (CFilter)Activator.CreateInstance((channel as IHaveFilters).Filter[i].GetType(), (channel as IHaveFilters).Filter[i]);
                        filter.SetValues((channel as IHaveFilters).Filter[i]);
                        filter.FromXml(element, string.Empty, true, true);
                        (channel as IHaveFilters).Filter[i].CopyPropertiesTo(filter, filter.GetIdentifiers());
                        CSetValueObjectCmd setValueCmd = new CSetValueObjectCmd
                        {
                            ObjectData = filter,
                            LocationID = new CLocationID(filter.LocationID),
                            RoomLocationID = new CLocationID(filter.RoomLocationID),
                            PropertyID = (uint)filter.DataType
                        };
                        CommandConsumer.SendCommand(setValueCmd);
                    }
                }
            }
        }

        /// <summary>
        /// Pushes the selected channel's polarity through SetValue with the same property ID the
        /// Polarity setter uses, passing the third argument as true.
        /// </summary>
        public void SyncPolarity()
        {
            SetValue(CBMA360DanteSpeakerOutput.PolarityPropertyID, Polarity, true);
        }

        /// <summary>
        /// Starting with no generator only requests allocation and returns, and
        /// KernelMgr_AssetChangedEvent finishes routing and enabling. Stopping only removes the
        /// route to the selected channel; the generator is disabled later by the crosspoint handler
        /// once it has no routes left.
        /// </summary>
        private void Locate(bool locate)
        {
            if (locate)
            {
                if (!IsSignalGeneratorAllocated())
                {
                    AllocateSignalGenerator();
                    return;
                }
                if (!IsSignalGeneratorRoutedToSelectedChannel(GetAllocatedSignalGenerator()))
                {
                    RouteSignalGenerator(GetAllocatedSignalGenerator());
                }
                SetSignalGeneratorEnable(true);
            }
            else
            {
                if (IsSignalGeneratorRoutedToSelectedChannel(GetAllocatedSignalGenerator()))
                {
                    UnRouteSignalGenerator(GetAllocatedSignalGenerator());
                }
            }
        }

        /// <summary>
        /// Any generator in the config counts, and GetAllocatedSignalGenerator always uses the
        /// first.
        /// </summary>
        private bool IsSignalGeneratorAllocated()
        {
            return Config.Config.SignalGenerators.Length != 0;
        }

        /// <summary>
        /// Returns without action when no device props of the required type exist. Otherwise the
        /// allocation command gets a default name that avoids the names already allocated and a
        /// placement computed from the allocated input and output channels.
        /// </summary>
        private void AllocateSignalGenerator()
        {
            if (!IsSignalGeneratorAllocated())
            {
                CZalviroDeviceProps zalviroDeviceProps = KernelMgr.GetDeviceProps().Where(x => x is CZalviroDeviceProps).FirstOrDefault() as CZalviroDeviceProps;
                if(zalviroDeviceProps == null)
                {
                    return;
                }
                CSignalGenerator signalGenerator = zalviroDeviceProps.SignalGenerator;
                List<String> AllocatedChannelNames = KernelMgr.GetAllAllocatedChannelNames().ToList();
                var zalviroKernelManager = KernelMgr as BusinessModels.ZalviroKernelManager;
                List<IChannel> AllocatedInputChannels = zalviroKernelManager.GetAllocatedInputChannelsLocation();
                List<IChannel> AllocatedOutputChannels = zalviroKernelManager.GetAllocatedOutputChannelsLocation();
                CAllocateAssetCmd cmd = new CAllocateAssetCmd
                {
                    AssetLocationID = signalGenerator.LocationID,
                    RoomLocationID = Config.Config.RoomLocationID,
                    Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(signalGenerator.DataType.DataTypeToAllocateType(), false), signalGenerator.DataType, (int)signalGenerator.ObjectIndex, AllocatedChannelNames),
                    FVDimensions = zalviroKernelManager.GetBestAutoPlacement(signalGenerator, ref AllocatedInputChannels, ref AllocatedOutputChannels),
                    Type = 1020u
                };
                // Set before SendCommand so that an asset-changed event raised during or after the
                // send already sees the pending allocation.
                _AllocatingSigGen = true;
                BusinessMgr.SendCommand(cmd);
            }
        }

        /// <summary>
        /// Returns null when the config holds no generator; callers check for null or pass the
        /// result to methods that do.
        /// </summary>
        private CSignalGenerator GetAllocatedSignalGenerator()
        {
            if (IsSignalGeneratorAllocated())
            {
                return Config.Config.SignalGenerators[0];
            }
            return null;
        }
        /// <summary>
        /// Does nothing without an allocated generator. Otherwise it writes Enable as byte 1 or 0
        /// to the generator's location.
        /// </summary>
        private void SetSignalGeneratorEnable(bool enable)
        {
            CSignalGenerator signalGenerator = GetAllocatedSignalGenerator();
            if (signalGenerator != null)
            {
                CSetValueCmd setValueCmd = new CSetValueCmd
                {
                    LocationID = new CLocationID(signalGenerator.LocationID),
                    RoomLocationID = new CLocationID(signalGenerator.RoomLocationID),
                    StackLocationID = new CLocationID(),
                    PropertyID = CSignalGenerator.EnablePropertyID,
                    GroupName = String.Empty,
                    SuccessStatus = true,
                    ObjectData = (byte)(enable ? 1 : 0)
                };
                BusinessMgr.SendCommand(setValueCmd);
            }
        }
        /// <summary>
        /// True only when a generator exists and its Enable is exactly 1.
        /// </summary>
        private bool IsSignalGeneratorEnabled()
        {
            CSignalGenerator signalGenerator = GetAllocatedSignalGenerator();
            if (signalGenerator != null)
            {
                return signalGenerator.Enable == 1 ? true : false;
            }
            return false;
        }
        /// <summary>
        /// True when any crosspoint of a type other than None starts at the generator, whatever its
        /// output.
        /// </summary>
        private bool IsSignalGeneratorRouted(CSignalGenerator signalGenerator)
        {
            return signalGenerator != null && Config.Config.Crosspoints.Any(x => x.InputRoomLocationIDEquals(signalGenerator.RoomLocationID) && x.CrosspointType != (short)ECrosspointType.None);
        }
        /// <summary>
        /// Same check as IsSignalGeneratorRouted, narrowed to crosspoints ending at the selected
        /// channel.
        /// </summary>
        private bool IsSignalGeneratorRoutedToSelectedChannel(CSignalGenerator signalGenerator)
        {
            return signalGenerator != null && Config.Config.Crosspoints.Any(x => x.InputRoomLocationIDEquals(signalGenerator.RoomLocationID) && x.OutputRoomLocationIDEquals(SelectedChannel.RoomLocationID) && x.CrosspointType != (short)ECrosspointType.None);
        }
        /// <summary>
        /// Adds a crosspoint from the generator to the selected channel, with the crosspoint type
        /// derived from the generator's data type.
        /// </summary>
        private void RouteSignalGenerator(CSignalGenerator signalGenerator)
        {
            if (signalGenerator != null)
            {
                CCrosspoint crossPoint = new CCrosspoint
                {
                    CrosspointType = BusinessModels.ZalviroKernelManager.GetCrosspointType(signalGenerator.DataType),
                    InputRoomLocationID = signalGenerator.RoomLocationID,
                    OutputRoomLocationID = SelectedChannel.RoomLocationID
                };
                CAddCrosspointCmd cmd = new CAddCrosspointCmd
                {
                    Crosspoint = crossPoint,
                    RoomLocationID = Config.Config.RoomLocationID
                };
                BusinessMgr.SendCommand(cmd);
            }
        }
        /// <summary>
        /// Removes the generator-to-selected-channel route with a RemoveRoute matrix command, using
        /// crosspoint type None.
        /// </summary>
        private void UnRouteSignalGenerator(CSignalGenerator signalGenerator)
        {
            if (signalGenerator != null)
            {
                CCrosspoint crossPoint = new CCrosspoint
                {
                    CrosspointType = (short)ECrosspointType.None,
                    InputRoomLocationID = signalGenerator.RoomLocationID,
                    OutputRoomLocationID = SelectedChannel.RoomLocationID
                };
                CMatrixCmd cmd = new CMatrixCmd
                {
                    Crosspoint = crossPoint,
                    MatrixCmdType = (byte)EMatrixCmdType.RemoveRoute,
                    RoomLocationID = Config.Config.RoomLocationID
                };
                BusinessMgr.SendCommand(cmd);
            }
        }
        /// <summary>
        /// Locate counts as running only while the generator both reaches the selected channel and
        /// is enabled; a route to some other channel alone gives false.
        /// </summary>
        private bool IsLocateRunning()
        {
            return IsSignalGeneratorRoutedToSelectedChannel(GetAllocatedSignalGenerator()) && IsSignalGeneratorEnabled();
        }
        #endregion
    }
}
