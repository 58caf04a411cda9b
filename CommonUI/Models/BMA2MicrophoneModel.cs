using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Linq;

using DmsProtocol_V1;
using BusinessModels;
using System.Collections.Specialized;
using Common;

namespace CommonUI.Models
{
    /// <summary>
    /// Screen model for a beamforming microphone channel. The selected channel is the source for
    /// display and sync, and Channels is the set compared and synced. Every entry in Channels is
    /// cast to CBMA2Microphone, so any other channel type throws InvalidCastException.
    /// </summary>
    public class BMA2MicrophoneModel : ChannelModel
    {
        //-----------------------------------------------------------------------------------------------------
		// PUBLIC CONSTRUCTORS
		//-----------------------------------------------------------------------------------------------------
        #region PUBLIC CONSTRUCTORS

		/// <summary> 
        /// Constructor
        /// </summary>
        public BMA2MicrophoneModel()
		{
            Channels.CollectionChanged += Channels_CollectionChanged;
        }

        #endregion
		//-----------------------------------------------------------------------------------------------------
		// PROTECTED METHODS
		//-----------------------------------------------------------------------------------------------------
        #region PROTECTED METHODS

        /// <summary>
        /// Unhook events for propery changes to channel, Filters, BFZone
        /// Computed properties. 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The collection handler is removed first, so no channel is hooked again while the
            // others are being unhooked.
            Channels.CollectionChanged -= Channels_CollectionChanged;
            foreach (CBMA2Microphone channel in Channels)
            {
                channel.PropertyChanged -= Channel_PropertyChanged;
                channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
                channel.Gate.PropertyChanged -= Gate_PropertyChanged;
                foreach (var filter in channel.Filter)
                {
                    filter.PropertyChanged -= Filter_PropertyChanged;
                }
                foreach (var zone in channel.BFZones)
                {
                    zone.PropertyChanged -= BfZone_PropertyChanged;
                }
            }
            base.Dispose(disposing);
        }
        #endregion PROTECTED METHODS
        //-----------------------------------------------------------------------------------------------------
		// PRIVATE METHODS
		//-----------------------------------------------------------------------------------------------------
        #region PRIVATE METHODS

        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Handlers go onto each added channel and onto its noise canceller, gate, filters and
            // zones. Whatever is hooked here must be unhooked in the OldItems branch and in
            // Dispose.
            if (e.NewItems != null)
            {
                foreach (CBMA2Microphone channel in e.NewItems)
                {
                    channel.PropertyChanged += Channel_PropertyChanged;
                    channel.NoiseCancellation.PropertyChanged += NoiseCancellation_PropertyChanged;
                    channel.Gate.PropertyChanged += Gate_PropertyChanged;
                    foreach (CFilter filter in channel.Filter)
                    {
                        filter.PropertyChanged += Filter_PropertyChanged;
                    }
                    foreach (CBFZone zone in channel.BFZones)
                    {
                        zone.PropertyChanged += BfZone_PropertyChanged;
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (CBMA2Microphone channel in e.OldItems)
                {
                    channel.PropertyChanged -= Channel_PropertyChanged;
                    channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
                    channel.Gate.PropertyChanged -= Gate_PropertyChanged;
                    foreach (CFilter filter in channel.Filter)
                    {
                        filter.PropertyChanged -= Filter_PropertyChanged;
                    }
                    foreach (CBFZone zone in channel.BFZones)
                    {
                        zone.PropertyChanged -= BfZone_PropertyChanged;
                    }
                }
            }
        }
        private void Gate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Any of these eight gate settings can change both whether the channels match and
                // the chairman override shown. PresenceValue only feeds the presence display.
                case nameof(CGate.GateRatio):
                case nameof(CGate.DecayRate):
                case nameof(CGate.GateMode):
                case nameof(CGate.GateHold):
                case nameof(CGate.OffAttenuation):
                case nameof(CGate.AmbientLevel):
                case nameof(CGate.AdaptiveAmbientEnable):
                case nameof(CGate.ChairmanOverrideEnable):
                    RaisePropertyChanged(nameof(GateIndeterminate));
                    RaisePropertyChanged(nameof(ChairmanOverrideEnable));
                    break;
                case nameof(CGate.PresenceValue):
                    RaisePropertyChanged(nameof(GatePresence));
                    break;
            }
        }

        private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            switch (e.PropertyName)
            {
                case nameof(CFilter.FilterType):
                case nameof(CFilter.FilterGain):
                case nameof(CFilter.Frequency):
                case nameof(CFilter.Bandwidth):
                case nameof(CFilter.FilterSlope):
                case nameof(CFilter.FilterSubType):
                case nameof(CFilter.Enable):
                    // FilterStatus reads only the selected channel, but it is raised for a filter
                    // change on any channel.
                    RaisePropertyChanged(nameof(FilterStatus));
                    RaisePropertyChanged(nameof(FiltersIndeterminate));
                    break;
            }
        }

        private void BfZone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any zone property triggers a recompute, though only a zone's Enable affects the
            // result.
            RaisePropertyChanged(nameof(AreBMAConfigPropertiesIndeterminate));
        }

        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CBMA2Microphone.HDEchoCancelEnable):
                case nameof(CBMA2Microphone.NonLinearProcessing):
                case nameof(CBMA2Microphone.RefGain):
                    RaisePropertyChanged(nameof(HDEchoCancelEnableStatus));
                    RaisePropertyChanged(nameof(HDEchoCancellerIndeterminate));
                    break;

                case nameof(CBMA2Microphone.AutomaticLevelControlEnable):
                    RaisePropertyChanged(nameof(AutomaticLevelControlEnable));
                    RaisePropertyChanged(nameof(AutomaticLevelControlEnableIndeterminate));
                    break;
                // The mute commands are compared in AreBMAConfigPropertiesIndeterminate, so they
                // must raise it here as well.
                case nameof(CBMA2Microphone.BFMode):
                case nameof(CBMA2Microphone.MuteOffCommand):
                case nameof(CBMA2Microphone.MuteOnCommand):
                case nameof(CBMA2Microphone.LedBlinkMode):
                    RaisePropertyChanged(nameof(AreBMAConfigPropertiesIndeterminate));
                    break;
            }
        }

        private void NoiseCancellation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CNoiseCancellation.Enable):
                case nameof(CNoiseCancellation.NoiseCancellationLevel):
                    RaisePropertyChanged(nameof(NoiseCancellationStatus));
                    RaisePropertyChanged(nameof(NoiseCancellationIndeterminate));
                    break;
            }
        }
        
        /// <summary>
        /// Event handler for ERLE (AEC) meter
        /// </summary>
        /// <param name="sender">Sender from ERLEMeter</param>
        /// <param name="e">Event args from ERLEMeter</param>
        private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to Level is passed on. The meter's other property changes are ignored.
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged(nameof(ERLEMeterLevel));
            }
        }

        /// <summary>
        /// Event handler for ERL (AEC) meter
        /// </summary>
        /// <param name="sender">Sender from ERLMeter</param>
        /// <param name="e">Event args from ERLMeter</param>
        private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged(nameof(ERLMeterLevel));
                // AecStatusLevel is read from ERLMeterLevel, so it must be raised along with it.
                RaisePropertyChanged(nameof(AecStatusLevel));
                
            }
        }

        /// <summary>
        /// Event handler for gate output meter
        /// </summary>
        /// <param name="sender">Sender from PostGateMeter</param>
        /// <param name="e">Event args from PostGateMeter</param>
        private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged(nameof(PostGateMeterLevel));
            }
        }

        /// <summary>
        /// Event handler for post-gain input (pre-gate) meter
        /// </summary>
        /// <param name="sender">Sender from PostGainMeter</param>
        /// <param name="e">Event args from PostGainMeter</param>
        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged(nameof(PostGainMeterLevel));
            }
        }

        /// <summary>
        /// Event handler for pre-gain input meter
        /// </summary>
        /// <param name="sender">Sender from PreGainMeter</param>
        /// <param name="e">Event args from PreGainMeter</param>
        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged(nameof(PreGainMeterLevel));
            }
        }
        #endregion PRIVATE METHODS
        //-----------------------------------------------------------------------------------------------------
		// PUBLIC FIELDS
		//-----------------------------------------------------------------------------------------------------
        #region PUBLIC FIELDS

        public byte HDEchoCancelEnableStatus => ((CBMA2Microphone)SelectedChannel).HDEchoCancelEnable;

        public bool HDEchoCancellerIndeterminate
        {
            get
            {
                bool initial = true;
                byte initialEnable = 0;
                byte initialNlp= 0;
                short initialRefGain = 0;
                // The first channel sets the baseline, and the loop returns true on the first
                // channel that differs in enable, NLP or reference gain. For example, enables 1,
                // 1, 0 give true at the third channel. An empty list gives false.
                foreach (CBMA2Microphone channel in Channels)
                {
                    if (initial)
                    {
                        initialEnable = channel.HDEchoCancelEnable;
                        initialNlp = channel.NonLinearProcessing;
                        initialRefGain = channel.RefGain;
                        initial = false;
                    }
                    if (channel.HDEchoCancelEnable != initialEnable ||
                        channel.NonLinearProcessing!= initialNlp ||
                        channel.RefGain != initialRefGain)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// AEC enable status used for UI display
        /// </summary>
        public decimal AecStatusLevel
        {
            get
            {
                // When not connected this returns -99 whatever the ERL meter holds.
                // ERLMeter_PropertyChanged raises this property too, because it derives from
                // ERLMeterLevel.
                if (IsConnected)
                {
                    return ERLMeterLevel;
                }
                else
                {
                    return -99;
                }

            }
        }

        /// <summary> 
        /// Noise Cancellation Enable status
		/// </summary>
        public byte NoiseCancellationStatus => ((CBMA2Microphone)SelectedChannel).NoiseCancellation.Enable;

        public bool NoiseCancellationIndeterminate
        {
            get
            {
                bool initial = true;
                byte initialEnable = 0;
                byte initialLevel = 0;
                // Same baseline pattern: true as soon as a channel's enable or level differs from
                // the first channel's. An empty list gives false.
                foreach (CBMA2Microphone channel in Channels)
                {
                    if (initial)
                    {
                        initialEnable = channel.NoiseCancellation.Enable;
                        initialLevel = channel.NoiseCancellation.NoiseCancellationLevel;
                        initial = false;
                    }
                    if (channel.NoiseCancellation.Enable != initialEnable ||
                        channel.NoiseCancellation.NoiseCancellationLevel != initialLevel)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary> 
        /// Filter Enable status.  The status of the overall filter block is on if any filter is enabled
		/// </summary>
        public byte FilterStatus
        {
            get
            {
                // Gives 1 when at least one filter on the selected channel is both in use (type
                // not FilterUnused) and enabled. For example, [unused and enabled, used and
                // disabled] gives 0; adding a used, enabled filter gives 1. An empty filter array
                // gives 0.
                foreach (var filter in ((CBMA2Microphone)SelectedChannel).Filter)
                {
                    if (filter.FilterType != (byte)EFilterType.None && filter.Enable == 1)
                    {
                        return 1;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Indicates if the filter values are different for the selected channels.
        /// </summary>
        /// <remarks>Used by the UI to change the Enable toggle button from a solid 
        /// color to a bi-color fill. </remarks>
        public bool FiltersIndeterminate
        {
            get
            {
                // Filter i of each channel from index 1 up is compared with filter i of channel 0
                // by FilterEquals. The loop bound comes from the selected channel, so every
                // channel needs at least that many filters. With zero or one channel the result is
                // false.
                for (int i = 0; i < ((CBMA2Microphone)SelectedChannel).Filter.Length; i++)
                {
                    for (int j = 1; j < Channels.Count; j++)
                    {
                        if (!((CBMA2Microphone)Channels[j]).Filter[i].FilterEquals(((CBMA2Microphone)Channels[0]).Filter[i]))
                            return true;
                    }
                }
                return false;
            }
        }


        /// <summary> 
		/// Automatic Level Control Enable
		/// </summary>
        public byte AutomaticLevelControlEnable
        {
            get =>((CBMA2Microphone)SelectedChannel).AutomaticLevelControlEnable;
            // The sync method passes true for this same property ID to reach every channel; this
            // setter passes false.
            set => SetValue(CBMA2Microphone.AutomaticLevelControlEnablePropertyID, value, false);
        }

        public bool AutomaticLevelControlEnableIndeterminate
        {
            get
            {
                bool initial = true;
                byte initialEnable = 0;
                // True as soon as a channel's enable differs from the first channel's. With zero
                // or one channel the result is false.
                foreach (CBMA2Microphone channel in Channels)
                {
                    if (initial)
                    {
                        initialEnable = channel.AutomaticLevelControlEnable;
                        initial = false;
                    }
                    if (channel.AutomaticLevelControlEnable != initialEnable)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        public byte GatePresence
        {
            get
            {
                // A selected channel without a gate shows presence 0.
                if(SelectedChannel is IHaveGate haveGate)
                {
                    return haveGate.Gate.PresenceValue;
                }
                return 0;
            }
        }

        public bool GateIndeterminate
        {
            get
            {
                bool initial = true;
                byte initialMode = 0;
                decimal initialTime = 0;
                byte initialRatio = 0;
                decimal initialLevel = 0;
                byte initialDecay = 0;
                decimal initialFloor = 0;
                bool initialAdaptive = false;
                bool initialOverrideEnable = false;
                // Each channel is cast to IHaveGate, so a channel without a gate throws
                // InvalidCastException. PresenceValue is not compared here.
                foreach (IHaveGate channel in Channels)
                {
                    if (initial)
                    {
                        initialMode = channel.Gate.GateMode;
                        initialTime = channel.Gate.GateHold;
                        initialRatio = channel.Gate.GateRatio;
                        initialLevel = channel.Gate.AmbientLevel;
                        initialDecay = channel.Gate.DecayRate;
                        initialFloor = channel.Gate.OffAttenuation;
                        initialAdaptive = channel.Gate.AdaptiveAmbientEnable != 0;
                        initialOverrideEnable = channel.Gate.ChairmanOverrideEnable != 0;
                        initial = false;
                    }
                    if (channel.Gate.GateMode != initialMode ||
                        channel.Gate.GateHold != initialTime ||
                        channel.Gate.GateRatio != initialRatio ||
                        channel.Gate.AmbientLevel != initialLevel ||
                        channel.Gate.DecayRate != initialDecay ||
                        channel.Gate.OffAttenuation != initialFloor ||
                        channel.Gate.AdaptiveAmbientEnable != 0 != initialAdaptive ||
                        channel.Gate.ChairmanOverrideEnable != 0 != initialOverrideEnable)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool ChairmanOverrideEnable
        {
            get
            {
                // A selected channel without a gate shows the override as off.
                if(SelectedChannel is IHaveGate haveGate)
                {
                    return haveGate.Gate.ChairmanOverrideEnable != 0;
                }
                return false;
            }
        }

        public decimal PreGainMeterLevel
        {
            get
            {
                // This needs a selected channel that is a CBMA2Microphone, or the cast throws. The
                // same holds for the other meter levels.
                return ((CBMA2Microphone)SelectedChannel).PreGainMeter.Level;
            }
        }

        public decimal PostGainMeterLevel
        {
            get
            {
                return ((CBMA2Microphone)SelectedChannel).PostGainMeter.Level;
            }
        }

        public decimal PostGateMeterLevel
        {
            get
            {
                return ((CBMA2Microphone)SelectedChannel).PostGateMeter.Level;
            }
        }

        public decimal ERLMeterLevel
        {
            get
            {
                return ((CBMA2Microphone) SelectedChannel).ERLMeter.Level;
            }
        }

        public decimal ERLEMeterLevel
        {
            get
            {
                return ((CBMA2Microphone) SelectedChannel).ERLEMeter.Level;
            }
        }

        public bool AreBMAConfigPropertiesIndeterminate
        {
            get
            {
                bool initial = true;
                byte initialMode = 0;
                string initialOffCommand = string.Empty;
                string initalOnCommand = string.Empty;
                byte initialBlinkMode = 0;
                

                // The first channel sets the baseline for mode, both mute commands and blink mode.
                // The empty-string starting values are always replaced before any comparison.
                foreach (CBMA2Microphone channel in Channels)
                {
                    if(initial)
                    {
                        initialMode = channel.BFMode;
                        initialOffCommand = channel.MuteOffCommand;
                        initalOnCommand = channel.MuteOnCommand;
                        initialBlinkMode = channel.LedBlinkMode;

                        initial = false;
                    }
                    // Mute commands are compared with string.Equals, which is ordinal and
                    // case-sensitive. A null command on a channel throws NullReferenceException.
                    if(channel.BFMode != initialMode ||
                        !channel.MuteOffCommand.Equals(initialOffCommand) ||
                        !channel.MuteOnCommand.Equals(initalOnCommand) ||
                        channel.LedBlinkMode!= initialBlinkMode)
                    {
                        return true;
                    }

                }
                // This is reached only when mode, mute commands and blink mode all match. The zone
                // check decides the final result.
                return AreBFZonesIndeterminate();
            }
        }
        private bool AreBFZonesIndeterminate()
        {
            
            // Only each zone's Enable is compared, and it is checked against the selected channel,
            // not channel 0. Other zone settings never make this true.
            for (int k = 0; k < ((CBMA2Microphone)SelectedChannel).BFZone.Length; k++)
            {
                for (int i = 0; i < Channels.Count; i++)
                {
                    if (((CBMA2Microphone)Channels[i]).BFZone[k].Enable != ((CBMA2Microphone)SelectedChannel).BFZone[k].Enable)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion PUBLIC FIELDS
        //-----------------------------------------------------------------------------------------------------
		// PROTECTED FIELDS
		//-----------------------------------------------------------------------------------------------------
        #region PROTECTED FIELDS
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {

            // Meter handlers are moved off the old channel only when it differs from the new one.
            // Reselecting the same channel leaves them in place.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CBMA2Microphone)oldChannel).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
                ((CBMA2Microphone)oldChannel).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
                ((CBMA2Microphone)oldChannel).PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
                ((CBMA2Microphone)oldChannel).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
                ((CBMA2Microphone)oldChannel).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;

                // Meters are only switched when they are available and this view is active. The
                // handlers are moved either way, so the levels are ready when meters start.
                if (AreMetersAvailable && IsActive)
                {
                    // The old channel's meters are disabled before the new ones are enabled. Per
                    // the remark on EnableMeters, meter commands reach all meters, so a channel
                    // that is left keeps streaming unless it is turned off.
                    EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
                ((CBMA2Microphone)newChannel).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
                ((CBMA2Microphone)newChannel).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
                ((CBMA2Microphone)newChannel).PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
                ((CBMA2Microphone)newChannel).ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
                ((CBMA2Microphone)newChannel).ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }
            // The base is called last, after the meter handlers already point at the new channel.
            base.SelectedChannelChanged(oldChannel, newChannel);
            

    }

    /// <summary>
    /// Used to send meter enable commands
    /// </summary>
    /// <param name="enable">Either begin or end meter enable</param>
    /// <param name="channel">Channel which is to have its meters enable/disabled</param>
    /// <remarks>Used to disable meters for inactive DMSP V2 Channels and
    /// to enable/disable meters when switching between channels.  This is 
    /// to alleviate any concern around sending unnecessary meter commands.
    /// In the case of DMSP V2 channels, it is necessary to disable the meters 
    /// for all inactive channels because V1 commands are used to enable and 
    /// disable the meters.  Since the V1 commands act on all meters indiscriminately
    /// a device could be utilizing meters for a particular channel which is notdesired.</remarks>
    protected override void EnableMeters(bool enable, IChannel channel)
        {
            // Rejects a null channel before any cast, so the caller gets ArgumentNullException
            // instead of NullReferenceException.
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }
            // One command carries all five meters, in fixed order: pre-gain, post-gain, post-gate,
            // ERL and ERLE.
            CMeter[] meters = new CMeter[5];

            meters[0] = new CMeter(((CBMA2Microphone)channel).PreGainMeter);
            meters[1] = new CMeter(((CBMA2Microphone)channel).PostGainMeter);
            meters[2] = new CMeter(((CBMA2Microphone)channel).PostGateMeter);
            meters[3] = new CMeter(((CBMA2Microphone)channel).ERLMeter);
            meters[4] = new CMeter(((CBMA2Microphone)channel).ERLEMeter);

            // The protocol takes Enable as a byte: 1 turns the meters on and 0 turns them off.
            var meterCmd = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters
            };

            CommandConsumer.SendCommand(meterCmd);
            
        }

        #endregion PROTECTED FIELDS
        //-----------------------------------------------------------------------------------------------------
		// PUBLIC METHODS
		//-----------------------------------------------------------------------------------------------------
        #region PUBLIC METHODS


        /// <summary> 
		/// Update all channels to have the selected channel Automatic Level Control enable value
		/// </summary>
        public void SyncAutomaticLevelControlEnable()
        {
            // The value is read through the property getter, so it is the selected channel's
            // current setting.
            this.SetValue(CBMA2Microphone.AutomaticLevelControlEnablePropertyID, AutomaticLevelControlEnable, true);
        }


        /// <summary> 
		/// Update all channels to have the same filter settings using the following algorithm:
        /// 1) From the selected channel, grab the filter as a CLV snippet
        /// 2) For each channel 
        ///     2a) Convert the filter from 1) to a CFilter object and update its member variables
        ///     to the current values of the target filter (target here being the filter which needs 
        ///     to have its values overwritten).
        ///     2b) Ensure the RoomID and LocationID are the same for each object so the correct command
        ///     can be built.
        ///     2c) Run the filter object and target filter values merge method, overwriting the target
        ///     filter's values with the new values.
        ///     2d) Build and send the SetValueObjectCmd.
        /// </summary>
        public void SyncFilter()
        {
            // Filter i of the selected channel is copied onto filter i of every other channel.
            // Every channel must hold at least as many filters as the selected one.
            for (int i = 0; i < ((CBMA2Microphone)SelectedChannel).Filter.Length; i++)
            {
                var filterXml = new XElement("Filter");
                ((IHaveFilters)SelectedChannel).Filter[i].ToXml(ref filterXml);
                // ToXml writes into the wrapper element, and only its first child is kept as the
                // snippet. First throws InvalidOperationException if ToXml added no child element.
                filterXml = filterXml.Elements().First();

                // A channel is skipped when either its RoomLocationID or its LocationID equals the
                // selected channel's, not only when both do. This is what keeps the selected
                // channel from being overwritten.
                foreach (IChannel channel in Channels)
                { 
                    // This if structure ensures the selected channel is not overwritten
                    if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        // Builds a new object of the target filter's own runtime type from the
                        // target filter, then loads the target's values into it. Any field the XML
                        // snippet does not carry keeps the target's setting.
                        var tempObject = (CFilter)Activator.CreateInstance(((IHaveFilters)channel).Filter[i].GetType(), ((IHaveFilters)channel).Filter[i]);
                        tempObject.SetValues(((IHaveFilters)channel).Filter[i]);
                        // Overlays the selected channel's values. This must come after SetValues,
                        // or the target's own values would win.
                        tempObject.FromXml(filterXml);

                        
                        // Copies the target's identifier properties back onto the temporary
                        // object. The command below takes its LocationID and RoomLocationID from
                        // that object, so this must run after FromXml to address the target
                        // channel.
                        ExtensionMethods.CopyPropertiesTo(((IHaveFilters)channel).Filter[i], tempObject, tempObject.GetIdentifiers());

                        // Sends one command for each target filter. PropertyID comes from the
                        // object's DataType, and the whole object is carried as ObjectData.
                        var cmd = new CSetValueObjectCmd
                        {
                            ObjectData = tempObject,
                            LocationID = new CLocationID(tempObject.LocationID),
                            RoomLocationID = new CLocationID(tempObject.RoomLocationID),
                            PropertyID = (uint)tempObject.DataType
                        };
                        CommandConsumer.SendCommand(cmd);
                    }
                }
            }
        }
        /// <summary> 
		/// Update all channels to have the same noise canceller settings using the following algorithm:
        /// 1) From the selected channel, grab the filter as a CLV snippet (blurb)
        /// 2) For each channel 
        ///     2a) Convert the Noise Canceller from 1) to a CNoiseCancellation object and update its member variables
        ///     to the current values of the target Noise Canceller (target here being the Noise Canceller which needs 
        ///     to have its values overwritten).
        ///     2b) Ensure the RoomID and LocationID are the same for each object so the correct command
        ///     can be built.
        ///     2c) Run the Noise Canceller object and target Noise Canceller values merge method, overwriting the target
        ///     Noise Canceller's values with the new values.
        ///     2d) Build and send the SetValueObjectCmd.
        /// </summary>
        public void SyncNoiseCanceller()
        {
            var ncXml = new XElement("NoiseCanceller");
            ((IHaveNoiseCancellation)SelectedChannel).NoiseCancellation.ToXml(ref ncXml);
            // The noise canceller is written into a wrapper element, and its first child is kept
            // as the snippet. First throws if none was written.
            ncXml = ncXml.Elements().First();

            // Skips a channel that shares either RoomLocationID or LocationID with the selected
            // channel.
            foreach (IChannel channel in Channels)
            {
                // This if structure ensures the selected channel is not overwritten
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // Same steps as SyncFilter: target values first, then the selected channel's
                    // XML over them, then the target's identifiers restored, so the command
                    // addresses the target.
                    var tempObject = (CNoiseCancellation)Activator.CreateInstance(((IHaveNoiseCancellation)channel).NoiseCancellation.GetType(), ((IHaveNoiseCancellation)channel).NoiseCancellation);
                    tempObject.SetValues(((IHaveNoiseCancellation)channel).NoiseCancellation);
                    tempObject.FromXml(ncXml);

                    ExtensionMethods.CopyPropertiesTo(((IHaveNoiseCancellation)channel).NoiseCancellation, tempObject, tempObject.GetIdentifiers());

                    var cmd = new CSetValueObjectCmd
                    {
                        ObjectData = tempObject,
                        LocationID = new CLocationID(tempObject.LocationID),
                        RoomLocationID = new CLocationID(tempObject.RoomLocationID),
                        PropertyID = (uint)tempObject.DataType
                    };
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        /// <summary> 
		/// Update all channels to have the selected channels AEC values.
		/// </summary>
        public void SyncAEC()
        {
            // Enable, NLP and reference gain are each sent to every channel as a separate SetValue
            // call.
            SetValue(CBMA2Microphone.HDEchoCancelEnablePropertyID, ((CBMA2Microphone)SelectedChannel).HDEchoCancelEnable, true);
            SetValue(CBMA2Microphone.NonLinearProcessingPropertyID, ((CBMA2Microphone)SelectedChannel).NonLinearProcessing, true);
            SetValue(CBMA2Microphone.RefGainPropertyID, ((CBMA2Microphone)SelectedChannel).RefGain, true);
        }

        /// <summary> 
        /// Update all channels to have the same gate settings using the following algorithm:
        /// 1) From the selected channel, grab the gate as a CLV snippet
        /// 2) For each channel 
        ///     2a) Convert the Gate from 1) to a CGate object and update its member variables
        ///     to the current values of the target Gate (target here being the FilteGater which needs 
        ///     to have its values overwritten).
        ///     2b) Ensure the RoomID and LocationID are the same for each object so the correct command
        ///     can be built.
        ///     2c) Run the filter object and target filter values merge method, overwriting the target
        ///     filter's values with the new values.
        ///     2d) Build and send the SetValueObjectCmd.
        /// </summary>
        public void SyncGate()
        {
            var gateXml = new XElement("Gate");
            ((IHaveGate)SelectedChannel).Gate.ToXml(ref gateXml);
            // Keeps the first child of the wrapper as the gate snippet. First throws if ToXml
            // wrote nothing.
            gateXml = gateXml.Elements().First();

            // Skips a channel that shares either RoomLocationID or LocationID with the selected
            // channel.
            foreach (IChannel channel in Channels)
            {
                // This if structure ensures the selected channel is not overwritten
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // Same order as SyncFilter: target values, then the selected gate's XML, then
                    // the target's identifiers put back for the command's location IDs.
                    var tempObject = (CGate)Activator.CreateInstance(((IHaveGate)channel).Gate.GetType(), ((IHaveGate)channel).Gate);
                    tempObject.SetValues(((IHaveGate)channel).Gate);
                    tempObject.FromXml(gateXml);

                    ExtensionMethods.CopyPropertiesTo(((IHaveGate)channel).Gate, tempObject, tempObject.GetIdentifiers());

                    var cmd = new CSetValueObjectCmd
                    {
                        ObjectData = tempObject,
                        LocationID = new CLocationID(tempObject.LocationID),
                        RoomLocationID = new CLocationID(tempObject.RoomLocationID),
                        PropertyID = (uint)tempObject.DataType
                    };
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        /// <summary> 
		/// Update all channels to have the same BMA configurations using the following algorithm:
        /// 1) From the selected channel, first sync all generic microphone properties.
        /// 2) Next, grab BMA configs from the configurable BFZones array:
        ///     2a) For each channel in Channels do the the folloing
        ///     2b) Convert the configurable BFZone to a CBFZone object and update its member variables
        ///     to the current values of the target BFZone (target here being the BFZone which needs 
        ///     to have its values overwritten).
        ///     2c) Ensure the RoomID and LocationID are the same for each object so the correct command
        ///     can be built.
        ///     2d) Run the BFZone object and target filter values merge method, overwriting the target
        ///     BFZone values with the new values.
        ///     2e) Build and send the SetValueObjectCmd.
        /// </summary>
        public void SyncBMAConfig()
        {
            // Mode and LED blink mode are sent to every channel before the zones are copied.
            SetValue(CBMA2Microphone.BFModePropertyID, ((CBMA2Microphone)SelectedChannel).BFMode, true);
            SetValue(CBMA2Microphone.LedBlinkModePropertyID, ((CBMA2Microphone)SelectedChannel).LedBlinkMode, true);


            // Zone i of the selected channel is copied onto zone i of every other channel. Each
            // channel needs at least as many zones as the selected one.
            for (int i = 0; i < ((CBMA2Microphone)SelectedChannel).BFZone.Length; i++)
            {
                var zoneXml = new XElement("BFZones");
                ((IBMAZones)SelectedChannel).BFZone[i].ToXml(ref zoneXml);
                // Keeps the first child of the wrapper as the zone snippet. First throws if ToXml
                // wrote nothing.
                zoneXml = zoneXml.Elements().First();
                // Skips a channel that shares either RoomLocationID or LocationID with the
                // selected channel.
                foreach (IChannel channel in Channels)
                {
                    // This if structure ensures the selected channel is not overwritten
                    if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        var tempObject = (CBFZone)Activator.CreateInstance(((IBMAZones)channel).BFZone[i].GetType(), ((IBMAZones)channel).BFZone[i]);
                        tempObject.SetValues(((IBMAZones)channel).BFZone[i]);
                        tempObject.FromXml(zoneXml);

                        ExtensionMethods.CopyPropertiesTo(((IBMAZones)channel).BFZone[i], tempObject, tempObject.GetIdentifiers());

                        var cmd = new CSetValueObjectCmd
                        {
                            ObjectData = tempObject,
                            LocationID = new CLocationID(tempObject.LocationID),
                            RoomLocationID = new CLocationID(tempObject.RoomLocationID),
                            PropertyID = (uint)tempObject.DataType
                        };
                        CommandConsumer.SendCommand(cmd);
                    }
                }
            }
        }

        #endregion PUBLIC METHODS
    }
}
