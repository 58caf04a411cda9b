/*
 * Backs a view of BMA360 speaker output channels. It passes channel, filter and meter changes on
 * to the view as property notifications, reports when channels disagree on polarity or filters,
 * and copies the selected channel's filter and polarity settings to the other channels. It also
 * runs a locate feature by routing a signal generator to the selected channel. Locate can be
 * asynchronous: Locate may only send an allocate command and set _AllocatingSigGen, and the
 * asset-changed handler then does the routing and enabling once the generator exists. Kernel
 * crosspoint and set-value events keep LocateLED current, and SelectedChannelChanged moves meter
 * subscriptions and meter commands to the newly selected channel.
 */
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DmsProtocol_V1;
using Common;
using BusinessModels;
using System.Xml.Linq;
using BusinessModels.Helpers;

namespace CommonUI.Models
{
    public class BMA360SpeakerOutputModel : ChannelModel
    {
        // This is only used temporarily after allocating Signal Generator and needs to happen on Asset Changed event.
        private bool _AllocatingSigGen;

        public BMA360SpeakerOutputModel()
        {
            // Subscribing to CollectionChanged lets channels added later get the same handlers as
            // the channels present now, which the loop below hooks up.
            Channels.CollectionChanged += Channels_CollectionChanged;
            foreach (CBMA360SpeakerOutput c in Channels)
            {
                // Each channel and each of its filters gets a handler, so one change on any
                // channel can refresh the combined Polarity and Filter properties.
                c.PropertyChanged += new PropertyChangedEventHandler(Channel_PropertyChanged);
                foreach (CFilter f in c.Filter)
                {
                    f.PropertyChanged += new PropertyChangedEventHandler(Filter_PropertyChanged);
                }
            }
            // Kernel events drive the locate state: asset allocation completes a pending locate,
            // and crosspoint and set-value changes refresh LocateLED.
            KernelMgr.AssetChangedEvent += new AssetChangedEventHandler(KernelMgr_AssetChangedEvent);
            KernelMgr.CrosspointChangedEvent += new CrosspointChangedEventHandler(KernelMgr_CrosspointChangedEvent);
            KernelMgr.SetValueEvent += new SetValueEventHandler(KernelMgr_SetValueEvent);
        }

        /// <summary>
        /// Undoes every subscription made in the constructor, in SelectedChannelChanged and in
        /// Channels_CollectionChanged, so the kernel manager's events no longer reach a disposed
        /// model.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Meter handlers are attached only to the selected channel, so only that channel's
            // meters need detaching here.
            if (SelectedChannel != null)
            {
                ((CBMA360SpeakerOutput)SelectedChannel).PreGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
                ((CBMA360SpeakerOutput)SelectedChannel).LevelOutMeter.PropertyChanged -= new PropertyChangedEventHandler(LevelOutMeter_PropertyChanged);
            }
            Deactivate();
            Channels.CollectionChanged -= Channels_CollectionChanged;
            foreach (CBMA360SpeakerOutput c in Channels)
            {
                c.PropertyChanged -= new PropertyChangedEventHandler(Channel_PropertyChanged);
                foreach (CFilter f in c.Filter)
                {
                    f.PropertyChanged -= new PropertyChangedEventHandler(Filter_PropertyChanged);
                }
            }
            KernelMgr.AssetChangedEvent -= new AssetChangedEventHandler(KernelMgr_AssetChangedEvent);
            KernelMgr.CrosspointChangedEvent -= new CrosspointChangedEventHandler(KernelMgr_CrosspointChangedEvent);
            KernelMgr.SetValueEvent -= new SetValueEventHandler(KernelMgr_SetValueEvent);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the channel and filter handlers in step with the collection: added channels are
        /// hooked and removed channels are unhooked, filters included.
        /// </summary>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CBMA360SpeakerOutput c in e.NewItems)
                {
                    c.PropertyChanged += new PropertyChangedEventHandler(Channel_PropertyChanged);
                    foreach (CFilter f in c.Filter)
                    {
                        f.PropertyChanged += new PropertyChangedEventHandler(Filter_PropertyChanged);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (CBMA360SpeakerOutput c in e.OldItems)
                {
                    c.PropertyChanged -= new PropertyChangedEventHandler(Channel_PropertyChanged);
                    foreach (CFilter f in c.Filter)
                    {
                        f.PropertyChanged -= new PropertyChangedEventHandler(Filter_PropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// A polarity change on any one channel can change both the shown polarity and whether the
        /// channels disagree, so both notifications are raised.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Polarity")
            {
                RaisePropertyChanged("Polarity");
                RaisePropertyChanged("PolarityIndeterminate");
            }
        }

        /// <summary>
        /// Only settings that affect FilterStatus or the per-index filter comparison trigger a
        /// refresh; any other filter property is ignored.
        /// </summary>
        private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "FilterType":
                case "FilterGain":
                case "Frequency":
                case "Bandwidth":
                case "FilterSlope":
                case "FilterSubType":
                case "Enable":
                    RaisePropertyChanged("FilterStatus");
                    RaisePropertyChanged("FiltersIndeterminate");
                    break;
            }
        }

        /// <summary>
        /// Both meter handlers pass a Level change on under the model's own property name, so the
        /// view binds to the model and not to the meter object.
        /// </summary>
        private void LevelOutMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged("LevelOutMeterLevel");
            }
        }

        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged("PreGainMeterLevel");
            }
        }

        /// <summary>
        /// The last ID node identifies the kind of asset that changed. The flag makes sure that
        /// only an allocation started by AllocateSignalGenerator goes on to routing and enabling.
        /// </summary>
        private void KernelMgr_AssetChangedEvent(object sender, AssetChangedEventArgs e)
        {
            CIDNode[] openAssetIDNodes = e.ObjectLocationID.IDNode;
            if (openAssetIDNodes[openAssetIDNodes.Length - 1].Type == (uint)DmsProtocol_V1.Constants.EDataType.SignalGenerator && _AllocatingSigGen)
            {
                // The flag is cleared before routing so that a second signal generator asset event
                // does not send the route and enable commands again.
                _AllocatingSigGen = false;
                RouteSignalGenerator(GetAllocatedSignalGenerator());
                SetSignalGeneratorEnable(true);
                RaisePropertyChanged("LocateLED");
            }
        }

        /// <summary>
        /// Only crosspoints from the allocated generator to the selected channel matter here; if no
        /// generator is allocated, the event is ignored.
        /// </summary>
        private void KernelMgr_CrosspointChangedEvent(object sender, CrosspointChangedEventArgs e)
        {
            CSignalGenerator signalGenerator = GetAllocatedSignalGenerator();
            if (signalGenerator != null)
            {
                if (e.Crosspoint.InputRoomLocationIDEquals(signalGenerator.RoomLocationID) && e.Crosspoint.OutputRoomLocationIDEquals(SelectedChannel.RoomLocationID))
                {
                    switch (e.ChangeType)
                    {
                        case ECrosspointChangeType.Update:
                            // IsSignalGeneratorRouted checks for a route to any output. The
                            // generator is therefore switched off only when an update leaves it
                            // routed nowhere, not when another route still uses it.
                            if (!IsSignalGeneratorRouted(signalGenerator))
                            {
                                SetSignalGeneratorEnable(false);
                            }
                            break;

                        case ECrosspointChangeType.Add:
                        case ECrosspointChangeType.CrosspointDoesNotExist:
                            break;
                    }
                    RaisePropertyChanged("LocateLED");
                }
            }
        }

        /// <summary>
        /// Refreshes LocateLED when the enable property of the allocated generator is set, because
        /// IsLocateRunning depends on that value.
        /// </summary>
        private void KernelMgr_SetValueEvent(object sender, SetValueEventArgs e)
        {
            if (e.SetValueCmd.PropertyID == CSignalGenerator.EnablePropertyID)
            {
                CSignalGenerator c = GetAllocatedSignalGenerator();
                if (c != null)
                {
                    if (e.SetValueCmd.RoomLocationID.Equals(c.RoomLocationID))
                    {
                        RaisePropertyChanged("LocateLED");
                    }
                }
            }
        }
        #region Public Properties

        /// <summary>
        /// Returns 1 if any filter on the selected channel has a real type and Enable equal to 1,
        /// and 0 otherwise. For example, one NoFilter plus one enabled filter gives 1, and the same
        /// filter disabled gives 0.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                foreach (CFilter f in ((IHaveFilters)SelectedChannel).Filter)
                {
                    if (f.FilterType != (byte)EFilterType.NoFilter && f.Enable == 1)
                    {
                        return 1;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Compares filter i of every channel from index 1 onward with filter i of channel 0,
        /// returning true at the first difference. With a single channel the inner loop never runs
        /// and the result is false. The selected channel's filter count bounds the index.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                for (int i = 0; i < ((IHaveFilters)SelectedChannel).Filter.Length; i++)
                {
                    for (int j = 1; j < Channels.Count; j++)
                    {
                        if (!((IHaveFilters)Channels[j]).Filter[i].FilterEquals(((CBMA360SpeakerOutput)Channels[0]).Filter[i]))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Reads from the selected channel only, but the setter sends the value through SetValue
        /// with false as its last argument; SyncPolarity sends the same value with true.
        /// </summary>
        public byte Polarity
        {
            get
            {
                return ((CBMA360SpeakerOutput)SelectedChannel).Polarity;
            }
            set
            {
                SetValue(CBMA360SpeakerOutput.PolarityPropertyID, value, false);
            }
        }

        /// <summary>
        /// The first channel's polarity becomes the reference, and the first channel that differs
        /// returns true. For polarities 0, 0, 1 the third channel returns true. An empty collection
        /// or matching polarities give false.
        /// </summary>
        public bool PolarityIndeterminate
        {
            get
            {
                bool initial = true;
                byte c = 0;
                foreach (CBMA360SpeakerOutput j in Channels)
                {
                    if (initial)
                    {
                        c = j.Polarity;
                        initial = false;
                    }
                    if (j.Polarity != c)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public decimal PreGainMeterLevel
        {
            get
            {
                return ((CBMA360SpeakerOutput)SelectedChannel).PreGainMeter.Level;
            }
        }

        public decimal LevelOutMeterLevel
        {
            get
            {
                return ((CBMA360SpeakerOutput)SelectedChannel).LevelOutMeter.Level;
            }
        }

        /// <summary>
        /// LocateLED is derived, not stored: reading it checks routing and enable state, and
        /// writing it starts or stops locate through Locate.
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

        #endregion

        #region Protected Methods

        /// <summary>
        /// Moves the meter handlers from the old channel to the new one, and turns meter streaming
        /// off for the old channel and on for the new one, but only while meters are available and
        /// the model is active.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // The old-channel branch is skipped when the old and new channels are equal.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CBMA360SpeakerOutput)oldChannel).PreGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
                ((CBMA360SpeakerOutput)oldChannel).LevelOutMeter.PropertyChanged -= new PropertyChangedEventHandler(LevelOutMeter_PropertyChanged);
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }
            if (newChannel != null)
            {
                ((CBMA360SpeakerOutput)newChannel).PreGainMeter.PropertyChanged += new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
                ((CBMA360SpeakerOutput)newChannel).LevelOutMeter.PropertyChanged += new PropertyChangedEventHandler(LevelOutMeter_PropertyChanged);
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }
            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Sends one CMeterCmd that covers both meters of the channel, with the pre-gain meter at
        /// index 0 and the level-out meter at index 1. Enable is 1 to start and 0 to stop.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException("channel");
            }
            // Construct meters.
            CMeter[] meters = new CMeter[2];

            meters[0] = new CMeter(((CBMA360SpeakerOutput)channel).PreGainMeter);

            meters[1] = new CMeter(((CBMA360SpeakerOutput)channel).LevelOutMeter);

            // Construct and send command.
            CMeterCmd cmd = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters
            };
            CommandConsumer.SendCommand(cmd);
        }

        #endregion

        #region methods
        /// <summary>
        /// Copies each filter of the selected channel to the same filter index on every other
        /// channel, with one set-value command per filter per channel. For three channels with four
        /// filters, that is eight commands.
        /// </summary>
        public void SyncFilter()
        {
            for (int i = 0; i < ((CBMA360SpeakerOutput)SelectedChannel).Filter.Length; i++)
            {
                // ToXml writes into a wrapper element, and the first child is taken as the
                // serialized filter that FromXml can read back.
                XElement filtersToClone = new XElement("Filter");
                ((IHaveFilters)SelectedChannel).Filter[i].ToXml(ref filtersToClone, "");
                filtersToClone = filtersToClone.Elements().First();
                foreach (IChannel c in Channels)
                {
                    // A channel is skipped if it shares either the room location or the location
                    // of the selected channel, so the selected channel itself is never sent its
                    // own settings.
                    if (!c.RoomLocationID.Equals(SelectedChannel.RoomLocationID)
                        && !c.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        // The clone has the target filter's runtime type and starts from its
                        // values. FromXml then lays the selected channel's settings over them, and
                        // the properties named by GetIdentifiers are copied back from the target
                        // filter, so the command below addresses the target filter.
                        CFilter filterClone = (CFilter)Activator.CreateInstance(((IHaveFilters)c).Filter[i].GetType(), ((IHaveFilters)c).Filter[i]);
                        filterClone.SetValues(((IHaveFilters)c).Filter[i]);
                        filterClone.FromXml(filtersToClone);
                        ((IHaveFilters)c).Filter[i].CopyPropertiesTo(filterClone, filterClone.GetIdentifiers());
                        CSetValueObjectCmd cmd2 = new CSetValueObjectCmd()
                        {
                            ObjectData = filterClone,
                            LocationID = new CLocationID(filterClone.LocationID),
                            RoomLocationID = new CLocationID(filterClone.RoomLocationID),
                            PropertyID = (uint)filterClone.DataType
                        };
                        CommandConsumer.SendCommand(cmd2);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the selected channel's polarity through SetValue with the last argument true,
        /// unlike the Polarity setter.
        /// </summary>
        public void SyncPolarity()
        {
            SetValue(CBMA360SpeakerOutput.PolarityPropertyID, Polarity, true);
        }

        /// <summary>
        /// Turning locate on either allocates a generator, which is finished later in
        /// KernelMgr_AssetChangedEvent, or routes the existing one if needed and enables it.
        /// Turning locate off only removes the route to the selected channel and does not send a
        /// disable command.
        /// </summary>
        private void Locate(bool locate)
        {
            if (locate)
            {
                if (!IsSignalGeneratorAllocated())
                {
                    AllocateSignalGenerator();
                }
                else
                {
                    if (!IsSignalGeneratorRoutedToSelectedChannel(GetAllocatedSignalGenerator()))
                    {
                        RouteSignalGenerator(GetAllocatedSignalGenerator());
                    }
                    SetSignalGeneratorEnable(true);
                }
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
        /// Any configured signal generator counts as allocated, and GetAllocatedSignalGenerator
        /// always uses the first one.
        /// </summary>
        private bool IsSignalGeneratorAllocated()
        {
            return Config.Config.SignalGenerators.Length != 0;
        }

        private void AllocateSignalGenerator()
        {
            if (!IsSignalGeneratorAllocated())
            {
                // If no CZalviroDeviceProps is found, nothing is sent and _AllocatingSigGen stays
                // false, so a later asset event does not start routing.
                CZalviroDeviceProps deviceProps = (CZalviroDeviceProps)KernelMgr.GetDeviceProps().Where(x => x is CZalviroDeviceProps).FirstOrDefault();
                if (deviceProps != null)
                {
                    CSignalGenerator signalGenerator = deviceProps.SignalGenerator;
                    // The names and locations already in use are passed in so the new generator
                    // gets a default name and an automatic placement that do not clash with
                    // existing channels.
                    List<string> allocatedChannelNames = KernelMgr.GetAllAllocatedChannelNames().ToList();
                    ZalviroKernelManager mgr = KernelMgr as ZalviroKernelManager;
                    List<IChannel> existingInputLocations = mgr.GetAllocatedInputChannelsLocation();
                    List<IChannel> existingOutputLocations = mgr.GetAllocatedOutputChannelsLocation();
                    CAllocateAssetCmd cmd = new CAllocateAssetCmd
                    {
                        AssetLocationID = signalGenerator.LocationID,
                        RoomLocationID = Config.Config.RoomLocationID,
                        Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(signalGenerator.DataType.DataTypeToAllocateType(), false), signalGenerator.DataType, (int)signalGenerator.ObjectIndex, allocatedChannelNames),
                        FVDimensions = mgr.GetBestAutoPlacement(signalGenerator, ref existingInputLocations, ref existingOutputLocations),
                        Type = (uint)DmsProtocol_V1.Constants.EDataType.SignalGenerator
                    };

                    // The flag is set before the command is sent, so it is already set when the
                    // resulting asset-changed event is handled.
                    _AllocatingSigGen = true;
                    BusinessMgr.SendCommand(cmd);
                }
            }
        }

        private CSignalGenerator GetAllocatedSignalGenerator()
        {
            if (IsSignalGeneratorAllocated())
            {
                return Config.Config.SignalGenerators[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the generator's enable property as a byte, 1 or 0. Nothing is sent if no generator
        /// is allocated.
        /// </summary>
        private void SetSignalGeneratorEnable(bool enable)
        {
            CSignalGenerator signalGenerator = GetAllocatedSignalGenerator();
            if (signalGenerator != null)
            {
                CSetValueCmd cmd = new CSetValueCmd
                {
                    LocationID = new CLocationID(signalGenerator.LocationID),
                    RoomLocationID = new CLocationID(signalGenerator.RoomLocationID),
                    StackLocationID = new CLocationID(),
                    PropertyID = CSignalGenerator.EnablePropertyID,
                    GroupName = string.Empty,
                    SuccessStatus = true,
                    ObjectData = (byte)(enable ? 1 : 0)
                };

                BusinessMgr.SendCommand(cmd);
            }
        }

        private bool IsSignalGeneratorEnabled()
        {
            CSignalGenerator signalGenerator = GetAllocatedSignalGenerator();
            return signalGenerator != null && signalGenerator.Enable == 1;
        }

        /// <summary>
        /// A crosspoint of type NO_QUERY_NOT_IN_CROSSPOINT is treated as no route, which is the
        /// type UnRouteSignalGenerator sends to remove one.
        /// </summary>
        private bool IsSignalGeneratorRouted(CSignalGenerator signalGenerator)
        {
            return signalGenerator != null && Config.Config.Crosspoints.Any(
                x => x.InputRoomLocationIDEquals(signalGenerator.RoomLocationID) && x.CrosspointType != (short)ECrosspointType.NO_QUERY_NOT_IN_CROSSPOINT);
        }

        /// <summary>
        /// Like IsSignalGeneratorRouted, but only counts a crosspoint whose output is the selected
        /// channel.
        /// </summary>
        private bool IsSignalGeneratorRoutedToSelectedChannel(CSignalGenerator signalGenerator)
        {
            return signalGenerator != null && Config.Config.Crosspoints.Any(
                x => x.InputRoomLocationIDEquals(signalGenerator.RoomLocationID)
                    && x.OutputRoomLocationIDEquals(SelectedChannel.RoomLocationID)
                    && x.CrosspointType != (short)ECrosspointType.NO_QUERY_NOT_IN_CROSSPOINT);
        }

        /// <summary>
        /// Builds a crosspoint from the generator to the selected channel, with its type derived
        /// from the generator's data type, and sends it as an add-crosspoint command.
        /// </summary>
        private void RouteSignalGenerator(CSignalGenerator signalGenerator)
        {
            if (signalGenerator != null)
            {
                CCrosspoint crosspoint = new CCrosspoint
                    {
                        CrosspointType = ZalviroKernelManager.GetCrosspointType(signalGenerator.DataType),
                        InputRoomLocationID = signalGenerator.RoomLocationID,
                        OutputRoomLocationID = SelectedChannel.RoomLocationID
                    };

                CAddCrosspointCmd cmd = new CAddCrosspointCmd
                {
                    Crosspoint = crosspoint,
                    RoomLocationID = Config.RoomLocationID
                };

                BusinessMgr.SendCommand(cmd);
            }
        }

        /// <summary>
        /// Removes the route by sending a matrix command for the same input and output with the
        /// crosspoint type set to NO_QUERY_NOT_IN_CROSSPOINT.
        /// </summary>
        private void UnRouteSignalGenerator(CSignalGenerator signalGenerator)
        {
            if (signalGenerator != null)
            {
                CCrosspoint crosspoint = new CCrosspoint
                {
                    CrosspointType = (short)ECrosspointType.NO_QUERY_NOT_IN_CROSSPOINT,
                    InputRoomLocationID = signalGenerator.RoomLocationID,
                    OutputRoomLocationID = SelectedChannel.RoomLocationID
                };
                CMatrixCmd cmd = new CMatrixCmd
                {
                    Crosspoint = crosspoint,
                    MatrixCmdType = 0x00,
                    RoomLocationID = Config.RoomLocationID
                };
                BusinessMgr.SendCommand(cmd);
            }
        }

        /// <summary>
        /// Locate counts as running only when the generator is both routed to the selected channel
        /// and enabled; a route without enable, or enable without a route, reads as off.
        /// </summary>
        private bool IsLocateRunning()
        {
            return IsSignalGeneratorRoutedToSelectedChannel(GetAllocatedSignalGenerator()) && IsSignalGeneratorEnabled();
        }
        #endregion methods
    }
}
