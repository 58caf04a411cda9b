/*
 * Presents the selected channel's echo-cancel block settings and live meters to the UI, reading
 * everything from SelectedChannel cast to CAECBlock and writing back through SetValue,
 * SetObjectValue or commands sent via CommandConsumer. For every channel in Channels it listens to
 * the channel and its AGC, NoiseCancellation, Gate, MicDelay and Filter objects. It turns their
 * changes into notifications for aggregate "Status" and "Indeterminate" properties, where a flag
 * is true when the channels disagree on a setting. Meter listeners and device meter streaming
 * follow only the selected channel and move with it in SelectedChannelChanged. The Sync methods
 * copy the selected channel's settings onto the other channels by building one set-value command
 * per target. A list of reference speakers, drawn from the selected channel's parent device, is
 * rebuilt on selection changes and asset changes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using Common;
using CommonUI.Properties;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Most getters and setters cast SelectedChannel to CAECBlock and dereference it without a
    /// check, so they assume a selected channel of that type. The foreach loops over Channels cast
    /// each item to CAECBlock, so Channels is expected to hold only that type.
    /// </summary>
    public class AECBlockModel : ChannelModel
    {
        /// <summary>
        /// Stays null until UpdateAllocatedSpeakers first runs. After that the same instance is
        /// kept and edited in place, always starting from a None entry with an empty CLocationID.
        /// </summary>
        private ObservableCollection<ReferenceChannel> _AllocatedSpeakers;

        /// <summary>
        /// Every handler attached here, and every per-channel handler added later, is removed again
        /// in Dispose. A publisher's event holds a reference to this model until that happens.
        /// </summary>
        public AECBlockModel()
            : base()
        {
            // Only channels added after this subscription get their handlers through
            // Channels_CollectionChanged.
            Channels.CollectionChanged += Channels_CollectionChanged;
            KernelMgr.AssetChangedEvent += KernelMgr_AssetChangedEvent;
        }

        /// <summary>
        /// Mirrors the attach list in Channels_CollectionChanged handler for handler. A handler
        /// added there but not removed here would keep this model reachable from every channel
        /// after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Channels.CollectionChanged -= Channels_CollectionChanged;
            KernelMgr.AssetChangedEvent -= KernelMgr_AssetChangedEvent;

            // The foreach casts each item to CAECBlock, so an item of another type throws
            // InvalidCastException before any handler is removed from it.
            foreach (CAECBlock channel in Channels)
            {
                channel.PropertyChanged -= Channel_PropertyChanged;
                channel.AGC.PropertyChanged -= AGC_PropertyChanged;
                channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
                channel.Gate.PropertyChanged -= Gate_PropertyChanged;
                channel.MicDelay.PropertyChanged -= MicDelay_PropertyChanged;

                foreach (CFilter filter in channel.Filter)
                {
                    filter.PropertyChanged -= Filter_PropertyChanged;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The asset event may be raised off the UI thread. Dispatcher.Invoke runs the update
        /// synchronously on the UI thread, which ObservableCollection edits and property
        /// notifications need, and it blocks the raising thread until the update is done. The null
        /// check matters because GetAssociatedAndAllocatedSpeakers throws on a null channel.
        /// </summary>
        private void KernelMgr_AssetChangedEvent(object sender, AssetChangedEventArgs e)
        {
            System.Windows.Application.Current.Dispatcher.Invoke(delegate
            {
                if (SelectedChannel != null)
                {
                    UpdateAllocatedSpeakers();
                }
            });
        }

        /// <summary>
        /// Keeps the per-channel handlers in step with the collection. Add supplies only NewItems,
        /// Remove only OldItems, and Replace both. A Reset carries neither list, so no handlers
        /// change on a Reset.
        /// </summary>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CAECBlock channel in e.NewItems)
                {
                    channel.PropertyChanged += Channel_PropertyChanged;
                    channel.AGC.PropertyChanged += AGC_PropertyChanged;
                    channel.NoiseCancellation.PropertyChanged += NoiseCancellation_PropertyChanged;
                    channel.Gate.PropertyChanged += Gate_PropertyChanged;
                    channel.MicDelay.PropertyChanged += MicDelay_PropertyChanged;

                    // Hooks each element of the channel's Filter array as it is at the time of the
                    // add.
                    foreach (CFilter filter in channel.Filter)
                    {
                        filter.PropertyChanged += Filter_PropertyChanged;
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (CAECBlock channel in e.OldItems)
                {
                    channel.PropertyChanged -= Channel_PropertyChanged;
                    channel.AGC.PropertyChanged -= AGC_PropertyChanged;
                    channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
                    channel.Gate.PropertyChanged -= Gate_PropertyChanged;
                    channel.MicDelay.PropertyChanged -= MicDelay_PropertyChanged;

                    foreach (CFilter filter in channel.Filter)
                    {
                        filter.PropertyChanged -= Filter_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Each sub-object handler below maps a child property name to the aggregate properties
        /// built from it. Names not listed raise nothing, so a new child setting must be added to a
        /// case before its aggregate refreshes.
        /// </summary>
        private void MicDelay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMicDelay.Enable):
                case nameof(CMicDelay.DelayTime):
                    RaisePropertyChanged(nameof(MicDelayStatus));
                    RaisePropertyChanged(nameof(MicDelayIndeterminate));
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// PresenceValue only changes GatePresence. Every settings change also re-raises
        /// ChairmanOverrideEnable, so that checkbox refreshes even when a different gate setting
        /// changed.
        /// </summary>
        private void Gate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CGate.PresenceValue):
                    RaisePropertyChanged(nameof(GatePresence));
                    break;

                case nameof(CGate.GateMode):
                case nameof(CGate.GateRatio):
                case nameof(CGate.DecayRate):
                case nameof(CGate.GateHold):
                case nameof(CGate.OffAttenuation):
                case nameof(CGate.AmbientLevel):
                case nameof(CGate.AdaptiveAmbientEnable):
                case nameof(CGate.ChairmanOverrideEnable):
                    RaisePropertyChanged(nameof(GateIndeterminate));
                    RaisePropertyChanged(nameof(ChairmanOverrideEnable));
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Any of the seven filter settings refreshes both FilterStatus and FiltersIndeterminate,
        /// whichever filter element raised the change.
        /// </summary>
        private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CFilter.Enable):
                case nameof(CFilter.FilterSubType):
                case nameof(CFilter.FilterSlope):
                case nameof(CFilter.Bandwidth):
                case nameof(CFilter.Frequency):
                case nameof(CFilter.FilterGain):
                case nameof(CFilter.FilterType):
                    RaisePropertyChanged(nameof(FilterStatus));
                    RaisePropertyChanged(nameof(FiltersIndeterminate));
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// AgcIndeterminate also compares the channel's AgcAlcMode, but that property is raised
        /// from Channel_PropertyChanged and not from this handler.
        /// </summary>
        private void AGC_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CAutomaticGainControl.Enable):
                case nameof(CAutomaticGainControl.Target):
                case nameof(CAutomaticGainControl.Attack):
                case nameof(CAutomaticGainControl.Gain):
                case nameof(CAutomaticGainControl.Threshold):
                    RaisePropertyChanged(nameof(AgcStatus));
                    RaisePropertyChanged(nameof(AgcIndeterminate));
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Changes on the channel object itself. The first group feeds the echo-canceller
        /// aggregates. AgcAlcMode has its own pair of properties, and a reference change makes
        /// SelectedReference re-run its lookup in AllocatedSpeakers.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CAECBlock.EchoCancelEnable):
                case nameof(CAECBlock.PushToTalkEnable):
                case nameof(CAECBlock.PushToTalkThreshold):
                case nameof(CAECBlock.NonLinearProcessing):
                case nameof(CAECBlock.RefGain):
                    RaisePropertyChanged(nameof(EchoCancelEnableStatus));
                    RaisePropertyChanged(nameof(EchoCancellerIndeterminate));
                    break;

                case nameof(CAECBlock.AgcAlcMode):
                    RaisePropertyChanged(nameof(AgcAlcMode));
                    RaisePropertyChanged(nameof(AgcAlcModeIndeterminate));
                    break;

                // Single speaker being updated.
                case nameof(CAECBlock.ReferenceLocationID):
                    RaisePropertyChanged(nameof(SelectedReference));
                    break;

                default:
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

                default:
                    break;
            }
        }

        /// <summary>
        /// The meter handlers are attached only to the selected channel's meters in
        /// SelectedChannelChanged, so only its levels reach these properties.
        /// </summary>
        private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(ERLEMeterLevel));
            }
        }

        /// <summary>
        /// AecStatusLevel is computed from ERLMeterLevel, so it is raised along with it.
        /// </summary>
        private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(ERLMeterLevel));
                RaisePropertyChanged(nameof(AecStatusLevel));
            }
        }

        /// <summary>
        /// Refreshes the post-gate level shown for the selected channel.
        /// </summary>
        private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(PostGateMeterLevel));
            }
        }

        /// <summary>
        /// Refreshes the post-process level shown for the selected channel.
        /// </summary>
        private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(PostProcessMeterLevel));
            }
        }

        /// <summary>
        /// Refreshes the post-gain level shown for the selected channel.
        /// </summary>
        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(PostGainMeterLevel));
            }
        }

        /// <summary>
        /// Refreshes the pre-gain level shown for the selected channel.
        /// </summary>
        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level))
            {
                RaisePropertyChanged(nameof(PreGainMeterLevel));
            }
        }

        #region Indeterminiate States
        /// <summary>
        /// Reads only the selected channel. Whether the other channels agree is reported by
        /// EchoCancellerIndeterminate.
        /// </summary>
        public byte EchoCancelEnableStatus
        {
            get
            {
                return (SelectedChannel as CAECBlock).EchoCancelEnable;
            }
        }

        /// <summary>
        /// Uses the first channel as the baseline. On the first pass that channel is compared with
        /// itself, and the loop returns true at the first channel that differs in any of the five
        /// settings. Example: RefGain values 0, 0, 3 return true on the third channel. An empty
        /// Channels returns false.
        /// </summary>
        public bool EchoCancellerIndeterminate
        {
            get
            {
                bool first = true;
                byte echoCancelEnable = 0;
                bool pushToTalkEnable = false;
                decimal pushToTalkThreshold = 0m;
                byte nonLinearProcessing = 0;
                short refGain = 0;

                foreach (CAECBlock channel in Channels)
                {
                    if (first)
                    {
                        echoCancelEnable = channel.EchoCancelEnable;
                        // PushToTalkEnable is compared as a bool, so raw values 1 and 2 count as
                        // equal, while 0 and 1 differ.
                        pushToTalkEnable = channel.PushToTalkEnable != 0;
                        pushToTalkThreshold = channel.PushToTalkThreshold;
                        nonLinearProcessing = channel.NonLinearProcessing;
                        refGain = channel.RefGain;

                        first = false;
                    }

                    if (channel.EchoCancelEnable != echoCancelEnable ||
                        channel.PushToTalkEnable != 0 != pushToTalkEnable ||
                        channel.PushToTalkThreshold != pushToTalkThreshold ||
                        channel.NonLinearProcessing != nonLinearProcessing ||
                        channel.RefGain != refGain)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Returns the ERL meter level only while IsConnected, and -99 otherwise.
        /// </summary>
        public decimal AecStatusLevel
        {
            get
            {
                return IsConnected ? ERLMeterLevel : -99;
            }
        }

        /// <summary>
        /// Reads the noise-cancellation Enable byte of the selected channel only.
        /// </summary>
        public byte NoiseCancellationStatus
        {
            get
            {
                return (SelectedChannel as CAECBlock).NoiseCancellation.Enable;
            }
        }

        /// <summary>
        /// Same first-channel-baseline scan as EchoCancellerIndeterminate, limited to the two
        /// noise-cancellation settings. Empty Channels gives false.
        /// </summary>
        public bool NoiseCancellationIndeterminate
        {
            get
            {
                bool first = true;
                byte enable = 0;
                byte noiseCancellationLevel = 0;

                foreach (CAECBlock channel in Channels)
                {
                    if (first)
                    {
                        enable = channel.NoiseCancellation.Enable;
                        noiseCancellationLevel = channel.NoiseCancellation.NoiseCancellationLevel;

                        first = false;
                    }

                    if (channel.NoiseCancellation.Enable != enable ||
                        channel.NoiseCancellation.NoiseCancellationLevel != noiseCancellationLevel)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        // This is ugly, but filters have an array, and we just want to know if any of them are enabled.
        public byte FilterStatus
        {
            // Returns 0x01 as soon as one filter of the selected channel has a nonzero FilterType
            // and Enable equal to 1. Example: filters with (type 0, enable 1) and (type 2, enable
            // 1) give 0x01 from the second. A filter with type 0 never counts, even when enabled.
            get
            {
                foreach (CFilter filter in (SelectedChannel as CAECBlock).Filter)
                {
                    if (filter.FilterType != 0 && filter.Enable == 1)
                    {
                        return 0x01;
                    }
                }

                return 0x00;
            }
        }

        // This is ugly, but I need to compare the filter array.  Using FilterEquals allows me to compare the values directly,
        // instead of comparing all of the properties individually.
        public bool FiltersIndeterminate
        {
            // Compares filter slot i of each channel from index 1 on with slot i of channel 0,
            // using FilterEquals on the whole filter. The slot count comes from the selected
            // channel's array, so every channel is assumed to have at least that many filters.
            // With fewer than two channels the inner loop never runs and the result is false.
            get
            {
                for (int i = 0; i < (SelectedChannel as CAECBlock).Filter.Length; i++)
                {
                    for (int j = 1; j < Channels.Count; j++)
                    {
                        if (!(Channels[j] as CAECBlock).Filter[i].FilterEquals((Channels[0] as CAECBlock).Filter[i]))
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Reads the AGC Enable byte of the selected channel only.
        /// </summary>
        public byte AgcStatus
        {
            get
            {
                return (SelectedChannel as CAECBlock).AGC.Enable;
            }
        }

        /// <summary>
        /// Channels differ if any has a different AgcAlcMode or a different AGC Gain, Target,
        /// Attack or Threshold from the first channel. Empty Channels gives false.
        /// </summary>
        public bool AgcIndeterminate
        {
            get
            {
                bool first = true;
                byte agcAlcMode = 0;
                decimal gain = 0;
                decimal target = 0;
                ushort attack = 0;
                decimal threshold = 0;

                foreach (CAECBlock channel in Channels)
                {
                    if (first)
                    {
                        agcAlcMode = channel.AgcAlcMode;
                        gain = channel.AGC.Gain;
                        target = channel.AGC.Target;
                        attack = channel.AGC.Attack;
                        threshold = channel.AGC.Threshold;

                        first = false;
                    }

                    if (channel.AgcAlcMode != agcAlcMode ||
                        channel.AGC.Gain != gain ||
                        channel.AGC.Target != target ||
                        channel.AGC.Attack != attack ||
                        channel.AGC.Threshold != threshold)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// The setter goes through SetValue with the last argument false. SyncAgcAlcMode makes the
        /// same call with true.
        /// </summary>
        public byte AgcAlcMode
        {
            get
            {
                return (SelectedChannel as CAECBlock).AgcAlcMode;
            }
            set
            {
                SetValue(CAECBlock.AgcAlcModePropertyID, value, false);
            }
        }

        /// <summary>
        /// True when any channel's AgcAlcMode differs from the first channel's. Empty Channels
        /// gives false.
        /// </summary>
        public bool AgcAlcModeIndeterminate
        {
            get
            {
                bool first = true;
                byte agcAlcMode = 0;

                foreach (CAECBlock channel in Channels)
                {
                    if (first)
                    {
                        agcAlcMode = channel.AgcAlcMode;

                        first = false;
                    }

                    if (channel.AgcAlcMode != agcAlcMode)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Reads the MicDelay Enable byte of the selected channel only.
        /// </summary>
        public byte MicDelayStatus
        {
            get
            {
                return (SelectedChannel as CAECBlock).MicDelay.Enable;
            }
        }

        /// <summary>
        /// Compares MicDelay Enable and DelayTime against the first channel. Empty Channels gives
        /// false.
        /// </summary>
        public bool MicDelayIndeterminate
        {
            get
            {
                bool first = true;
                byte enable = 0;
                decimal delayTime = 0;

                foreach (CAECBlock channel in Channels)
                {
                    if (first)
                    {
                        enable = channel.MicDelay.Enable;
                        delayTime = channel.MicDelay.DelayTime;

                        first = false;
                    }

                    if (channel.MicDelay.Enable != enable ||
                        channel.MicDelay.DelayTime != delayTime)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Checks IHaveGate instead of casting, so a selected channel without a gate, or no
        /// selection at all, yields 0x00.
        /// </summary>
        public byte GatePresence
        {
            get
            {
                if (SelectedChannel is IHaveGate)
                {
                    return (SelectedChannel as IHaveGate).Gate.PresenceValue;
                }
                else
                {
                    return 0x00;
                }
            }
        }

        /// <summary>
        /// The foreach casts each channel to IHaveGate, so every channel must have a gate. The two
        /// enable bytes are compared as bools, so only zero versus nonzero counts as a difference.
        /// </summary>
        public bool GateIndeterminate
        {
            get
            {
                bool first = true;
                byte gateMode = 0;
                decimal gateHold = 0;
                byte gateRattio = 0;
                decimal ambientLevel = 0;
                byte decayRate = 0;
                decimal offAttenuation = 0;
                bool adaptiveAmbientEnable = false;
                bool chairmanOverrideEnable = false;

                foreach (IHaveGate channel in Channels)
                {
                    if (first)
                    {
                        gateMode = channel.Gate.GateMode;
                        gateHold = channel.Gate.GateHold;
                        gateRattio = channel.Gate.GateRatio;
                        ambientLevel = channel.Gate.AmbientLevel;
                        decayRate = channel.Gate.DecayRate;
                        offAttenuation = channel.Gate.OffAttenuation;
                        adaptiveAmbientEnable = channel.Gate.AdaptiveAmbientEnable != 0;
                        chairmanOverrideEnable = channel.Gate.ChairmanOverrideEnable != 0;

                        first = false;
                    }

                    if (channel.Gate.GateMode != gateMode ||
                        channel.Gate.GateHold != gateHold ||
                        channel.Gate.GateRatio != gateRattio ||
                        channel.Gate.AmbientLevel != ambientLevel ||
                        channel.Gate.DecayRate != decayRate ||
                        channel.Gate.OffAttenuation != offAttenuation ||
                        channel.Gate.AdaptiveAmbientEnable != 0 != adaptiveAmbientEnable ||
                        channel.Gate.ChairmanOverrideEnable != 0 != chairmanOverrideEnable)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// False both when nothing is selected or the channel has no gate, and when
        /// ChairmanOverrideEnable is 0. Any nonzero byte reads as true.
        /// </summary>
        public bool ChairmanOverrideEnable
        {
            get
            {
                IHaveGate gateHolder = SelectedChannel as IHaveGate;
                return gateHolder != null && gateHolder.Gate.ChairmanOverrideEnable != 0;
            }
        }

        #endregion

        #region Read-Only Meters
        /// <summary>
        /// The new modifier hides the base class member with the same name. Code that reaches this
        /// object through a ChannelModel reference gets the base property, not this one.
        /// </summary>
        public new decimal PreGainMeterLevel
        {
            get
            {
                return (SelectedChannel as CAECBlock).PreGainMeter.Level;
            }
        }

        /// <summary>
        /// Hides the base member the same way. Refreshed by PostGainMeter_PropertyChanged.
        /// </summary>
        public new decimal PostGainMeterLevel
        {
            get
            {
                return (SelectedChannel as CAECBlock).PostGainMeter.Level;
            }
        }

        /// <summary>
        /// Meter levels exist only on the selected channel, and their updates depend on
        /// EnableMeters having been sent for it.
        /// </summary>
        public decimal PostProcessMeterLevel
        {
            get
            {
                return (SelectedChannel as CAECBlock).PostProcessMeter.Level;
            }
        }

        public decimal PostGateMeterLevel
        {
            get
            {
                return (SelectedChannel as CAECBlock).PostGateMeter.Level;
            }
        }

        /// <summary>
        /// AecStatusLevel is derived from this value.
        /// </summary>
        public decimal ERLMeterLevel
        {
            get
            {
                return (SelectedChannel as CAECBlock).ERLMeter.Level;
            }
        }

        public decimal ERLEMeterLevel
        {
            get
            {
                return (SelectedChannel as CAECBlock).ERLEMeter.Level;
            }
        }
        #endregion 

        #region Read/Write Properties
        /// <summary>
        /// Reads the selected channel. The write goes through SetValue with the echo-cancel
        /// property ID.
        /// </summary>
        public byte EchoCancelEnable
        {
            get
            {
                return (SelectedChannel as CAECBlock).EchoCancelEnable;
            }
            set
            {
                SetValue(CAECBlock.EchoCancelEnablePropertyID, value, false);
            }
        }

        /// <summary>
        /// The write uses SetValue with the NonLinearProcessing property ID and the last argument
        /// false.
        /// </summary>
        public byte NonLinearProcessing
        {
            get
            {
                return (SelectedChannel as CAECBlock).NonLinearProcessing;
            }
            set
            {
                SetValue(CAECBlock.NonLinearProcessingPropertyID, value, false);
            }
        }

        /// <summary>
        /// The getter treats any nonzero byte as true. The setter always sends 1 or 0.
        /// </summary>
        public bool PushToTalkEnable
        {
            get
            {
                return (SelectedChannel as CAECBlock).PushToTalkEnable != 0;
            }
            set
            {
                SetValue(CAECBlock.PushToTalkEnablePropertyID, (byte)(value ? 1 : 0), false);
            }
        }

        /// <summary>
        /// The noise-cancellation object has its own LocationID and RoomLocationID, so the write
        /// addresses that object through SetObjectValue rather than the channel itself.
        /// </summary>
        public byte NoiseCancellerEnable
        {
            get
            {
                return (SelectedChannel as CAECBlock).NoiseCancellation.Enable;
            }
            set
            {
                SetObjectValue((SelectedChannel as CAECBlock).NoiseCancellation.LocationID, (SelectedChannel as CAECBlock).NoiseCancellation.RoomLocationID, CNoiseCancellation.EnablePropertyID, value, false);
            }
        }

        /// <summary>
        /// Addresses the gate object's own location IDs, like NoiseCancellerEnable.
        /// </summary>
        public byte GateMode
        {
            get
            {
                return (SelectedChannel as CAECBlock).Gate.GateMode;
            }
            set
            {
                SetObjectValue((SelectedChannel as CAECBlock).Gate.LocationID, (SelectedChannel as CAECBlock).Gate.RoomLocationID, CGate.GateModePropertyID, value, false);
            }
        }

        /// <summary>
        /// A null current value is replaced by an empty CLocationID before comparing, so the
        /// command is sent only when the requested ID differs. The setter sends a property command
        /// by name and does not assign the local property itself.
        /// </summary>
        public CLocationID ReferenceLocationID
        {
            get
            {
                return (SelectedChannel as CAECBlock).ReferenceLocationID;
            }
            set
            {
                if (!(this.ReferenceLocationID ?? new CLocationID()).Equals(value))
                {
                    SendSetValueObjectPropertyCmd("ReferenceLocationID", value);
                }
            }
        }

        // Used to set and get with ReferenceChammel instead of a CLocationID.
        // This makes binding with the ComboBoxes easier.
        public ReferenceChannel SelectedReference
        {
            // Returns null until AllocatedSpeakers has been built. A null reference ID is treated
            // as the empty CLocationID, which matches the None entry. Example: a channel with no
            // reference returns None, while an ID that is not in the list returns null.
            get
            {
                if (AllocatedSpeakers == null)
                {
                    return null;
                }

                CLocationID refLocID = new CLocationID();

                if (ReferenceLocationID != null)
                {
                    refLocID = ReferenceLocationID;
                }

                return AllocatedSpeakers.FirstOrDefault(c => c.LocationID.Equals(refLocID));
            }
            set
            {
                // Both null and an entry whose ID is the empty CLocationID are mapped to the empty
                // ID, so clearing the choice and picking None send the same value.
                if (value == null || value.LocationID.Equals(new CLocationID()))
                {
                    ReferenceLocationID = new CLocationID();
                }
                else
                {
                    ReferenceLocationID = value.LocationID;
                }

                RaisePropertyChanged(nameof(SelectedReference));
            }
        }
        #endregion 

        /// <summary>
        /// Read-only, with no change notification of its own. The instance is created once in
        /// UpdateAllocatedSpeakers and then edited in place, so consumers observe it through its
        /// collection events.
        /// </summary>
        public ObservableCollection<ReferenceChannel> AllocatedSpeakers
        {
            get
            {
                return _AllocatedSpeakers;
            }
        }

        /// <summary>
        /// Rebuilds the list for the selected channel in place: keep None, drop entries whose
        /// speaker is no longer allocated, add new ones, reorder by ReferenceSortComparer, and fall
        /// back to None if the current reference is not listed. Requires a non-null
        /// SelectedChannel.
        /// </summary>
        private void UpdateAllocatedSpeakers()
        {
            ReferenceChannel referenceChannel = SelectedReference;

            // Add none speaker.
            if (_AllocatedSpeakers == null)
            {
                // Created only on the first call, so the None entry is inserted once.
                _AllocatedSpeakers =
                    new ObservableCollection<ReferenceChannel>()
                    {
                        new ReferenceChannel(Resources.NoneIndicator, new CLocationID())
                    };
            }

            // Find the MMA/BMA outputs.
            List<IChannel> allocatedSpeakers = GetAssociatedAndAllocatedSpeakers(SelectedChannel);

            // Find out which speakers to remove.
            List<ReferenceChannel> removeList =
                _AllocatedSpeakers.Where(c => allocatedSpeakers.All(c2 => !c2.LocationID.Equals(c.LocationID))).ToList();

            // Find out which speakers to add.
            var addList = allocatedSpeakers.Where(c => _AllocatedSpeakers.All(c2 => !c2.LocationID.Equals(c.LocationID)));

            // First cannot fail here, because each entry in removeList was taken from
            // _AllocatedSpeakers itself and nothing has been removed from it yet except earlier
            // list items.
            foreach (var removeSpeaker in removeList)
            {
                // Remove item.
                ReferenceChannel tmpCh = _AllocatedSpeakers.Where(c => c.LocationID.Equals(removeSpeaker.LocationID)).First();

                // The removal list also holds the None entry, because its empty location ID never
                // matches an allocated speaker. This check keeps the None entry, which the
                // fallback below chooses.
                if (tmpCh != null && !tmpCh.LocationID.Equals(new CLocationID()))
                {
                    _AllocatedSpeakers.Remove(tmpCh);
                }
            }

            // addList is a deferred query, evaluated here after the removals. Each speaker is
            // checked against the collection as it stands when that speaker is reached, so a
            // speaker already listed is not added twice.
            foreach (var addSpeaker in addList)
            {
                _AllocatedSpeakers.Add(new ReferenceChannel(addSpeaker));
            }

            // Sort within the list.
            List<ReferenceChannel> sortList = _AllocatedSpeakers.ToList();
            // Sorts a copy, then moves each item to its sorted index, so the collection keeps the
            // same item instances and raises Move notifications rather than a reset.
            sortList.Sort(new CommonUI.Models.Channels.ReferenceSortComparer());

            for (int i = 0; i < sortList.Count; i++)
            {
                // Items are matched by Name, so two entries with the same name both resolve to the
                // first one found.
                ReferenceChannel tmpCh = _AllocatedSpeakers.Where(c => c.Name == sortList[i].Name).FirstOrDefault();

                if (tmpCh != null)
                {
                    // Example: with [X, Z, Y] and sorted [X, Y, Z], step 0 moves X from 0 to 0 and
                    // step 1 moves Y from 2 to 1, giving [X, Y, Z]. Step 2 then finds Z already at
                    // 2.
                    int oldIndex = _AllocatedSpeakers.IndexOf(tmpCh);
                    _AllocatedSpeakers.Move(oldIndex, i);
                }
            }

            // Restore the reference speaker.  In the case that an MBA was removed, reset the ref to none.
            if (SelectedReference == null || SelectedReference.LocationID.Equals(new CLocationID()))
            {
                // The getter returns null when the channel's reference ID is no longer in the
                // list, for example after the speaker it named was removed. In that case, or when
                // it is None, the None entry is chosen. The ReferenceLocationID
                // setter sends a command only if that entry's ID differs from the current one.
                SelectedReference = _AllocatedSpeakers.First(c => c.LocationID.Equals(new CLocationID()));
            }
        }

        /// <summary>
        /// Returns the speaker channels listed on the parent of the given channel, found with
        /// KernelMgr.GetParent and the argument 1. If the lookup fails, or the parent is neither of
        /// the two device property types checked below, the list is empty.
        /// </summary>
        private List<IChannel> GetAssociatedAndAllocatedSpeakers(IChannel aecChannel)
        {
            if (aecChannel == null)
            {
                throw new System.ArgumentNullException(nameof(aecChannel));
            }

            List<IChannel> assocSpeakers = new List<IChannel>();

            object tmpObj;
            // Each listed output is resolved to a channel through the current Config. Outputs that
            // resolve to null are skipped, and repeats are skipped by the Contains check.
            if (KernelMgr.GetParent(aecChannel.LocationID, out tmpObj, 1) == EErrorCode.NoError)
            {
                if (tmpObj is CBMA360DanteDeviceProps bmaProps)
                {
                    foreach (var sw in bmaProps.BMA360DanteSpeaker)
                    {
                        var tmpCh = BusinessModels.KernelManager.GetChannelFromConfig(Config.Config, sw.LocationID);

                        if (tmpCh != null && !assocSpeakers.Contains(tmpCh))
                        {
                            assocSpeakers.Add(tmpCh);
                        }
                    }
                }
                else if (tmpObj is CZalviroDeviceProps mmaProps)
                {
                    foreach (var sw in mmaProps.BMA360SpeakerOutput)
                    {
                        var tmpCh = BusinessModels.KernelManager.GetChannelFromConfig(Config.Config, sw.LocationID);

                        if (tmpCh != null && !assocSpeakers.Contains(tmpCh))
                        {
                            assocSpeakers.Add(tmpCh);
                        }
                    }
                }
            }

            return assocSpeakers;
        }

        /// <summary>
        /// Moves the meter handlers, and the device-side meter stream while meters are available
        /// and the model is active, from the old selection to the new one. It then rebuilds the
        /// speaker list, and finally calls the base class. When the old channel equals the new one,
        /// the detach step is skipped.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                (oldChannel as CAECBlock).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
                (oldChannel as CAECBlock).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
                (oldChannel as CAECBlock).PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;
                (oldChannel as CAECBlock).PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
                (oldChannel as CAECBlock).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
                (oldChannel as CAECBlock).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;

                // Send command to stop sending Read-Only meters.
                if (AreMetersAvailable && IsActive)
                {
                    // Uses oldChannel explicitly, because SelectedChannel may already refer to the
                    // new channel here.
                    EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
                (newChannel as CAECBlock).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
                (newChannel as CAECBlock).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
                (newChannel as CAECBlock).PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;
                (newChannel as CAECBlock).PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
                (newChannel as CAECBlock).ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
                (newChannel as CAECBlock).ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;

                // Send command to start sending read-only meters.
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }

                // Rebuilt here rather than in the meter block, so a new selection always refreshes
                // its reference speakers whether or not meters are available.
                UpdateAllocatedSpeakers();
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Builds one meter command that covers all six meters of the given channel, each copied
        /// into a new CMeter, and sets Enable to 1 or 0. Throws ArgumentNullException on a null
        /// channel.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new System.ArgumentNullException(nameof(channel));
            }

            CMeter[] meters = new CMeter[6];

            meters[0] = new CMeter((channel as CAECBlock).PreGainMeter);
            meters[1] = new CMeter((channel as CAECBlock).PostGainMeter);
            meters[2] = new CMeter((channel as CAECBlock).PostProcessMeter);
            meters[3] = new CMeter((channel as CAECBlock).PostGateMeter);
            meters[4] = new CMeter((channel as CAECBlock).ERLMeter);
            meters[5] = new CMeter((channel as CAECBlock).ERLEMeter);

            CMeterCmd cmdEnable = new CMeterCmd();

            cmdEnable.Enable = (byte)(enable ? 1 : 0);
            cmdEnable.Meter = meters;

            CommandConsumer.SendCommand(cmdEnable);
        }

        /// <summary>
        /// Copies the selected channel's signal generator settings to other channels. A channel is
        /// skipped unless both its RoomLocationID and its LocationID differ from the selected
        /// channel's. Example: a channel in the same room but at another location is skipped. One
        /// CSetValueObjectCmd is sent per target, and the local objects are not changed here.
        /// </summary>
        public void SyncSignalGenerator()
        {
            System.Xml.Linq.XElement xmlThis = new System.Xml.Linq.XElement("SignalGenerator");
            (SelectedChannel as IHaveSignalGenerator).SignalGenerator.ToXml(ref xmlThis, "", 0);

            // ToXml writes into the wrapper element. The first child is the generator's own
            // element, and First throws InvalidOperationException if ToXml added no child.
            xmlThis = xmlThis.Elements().First();

            foreach (IChannel channel in Channels)
            {
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) &&
                    !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    // Activator.CreateInstance calls a constructor of the target's runtime type
                    // that takes the existing object, so each subtype needs such a constructor.
                    CSignalGenerator temp = (CSignalGenerator)System.Activator.CreateInstance((channel as IHaveSignalGenerator).SignalGenerator.GetType(),
                                                                                               (channel as IHaveSignalGenerator).SignalGenerator);

                    temp.SetValues((channel as IHaveSignalGenerator).SignalGenerator);
                    temp.FromXml(xmlThis, "", true, true);
                    /*
                     * This is a bit hacky, but it works.  The logic is that the new object is created w/ values.  The default
                     * values are overwritten with all of the existing properties.  Then ONLY the editable properties are
                     * displayed in the UI.  The ReadOnly/xmlOnly properties are then copied from the original class into the
                     * new class.  This sets all of the ReadOnly values.
                     */
                    (channel as IHaveSignalGenerator).SignalGenerator.CopyPropertiesTo(temp, temp.GetIdentifiers());

                    // The command's LocationID and RoomLocationID are read from temp after
                    // CopyPropertiesTo, and PropertyID is the object's DataType.
                    CSetValueObjectCmd cmdSetValue = new CSetValueObjectCmd()
                    {
                        ObjectData = temp,
                        LocationID = new CLocationID(temp.LocationID),
                        RoomLocationID = new CLocationID(temp.RoomLocationID),
                        PropertyID = (uint)temp.DataType
                    };

                    CommandConsumer.SendCommand(cmdSetValue);
                }
            }
        }

        /// <summary>
        /// Same copy-and-send pattern as SyncSignalGenerator. The extra IHaveAGC check skips
        /// channels without an AGC instead of failing the cast.
        /// </summary>
        public void SyncAGC()
        {
            // Get the XML.
            System.Xml.Linq.XElement xmlThis = new System.Xml.Linq.XElement("AGC");
            (SelectedChannel as IHaveAGC).AGC.ToXml(ref xmlThis, "", 0);

            xmlThis = xmlThis.Elements().First();

            // Update ALL that aren't the current locationID.
            foreach (IChannel channel in Channels)
            {
                if (channel is IHaveAGC &&
                    !channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) &&
                    !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    IHaveAGC temp = channel as IHaveAGC;

                    CAutomaticGainControl tmpAGC = (CAutomaticGainControl)System.Activator.CreateInstance(temp.AGC.GetType(), temp.AGC);
                    tmpAGC.SetValues(temp.AGC);
                    tmpAGC.FromXml(xmlThis, "", true, true);
                    /*
                     * This is a bit hacky, but it works.  The logic is that the new object is created w/ values.  The default
                     * values are overwritten with all of the existing properties.  Then ONLY the editable properties are
                     * displayed in the UI.  The ReadOnly/xmlOnly properties are then copied from the original class into the
                     * new class.  This sets all of the ReadOnly values.
                     */
                    temp.AGC.CopyPropertiesTo(tmpAGC, tmpAGC.GetIdentifiers());

                    CSetValueObjectCmd cmdSetValue = new CSetValueObjectCmd()
                    {
                        ObjectData = tmpAGC,
                        LocationID = new CLocationID(tmpAGC.LocationID),
                        RoomLocationID = new CLocationID(tmpAGC.RoomLocationID),
                        PropertyID = (uint)tmpAGC.DataType
                    };

                    CommandConsumer.SendCommand(cmdSetValue);
                }
            }
        }

        /// <summary>
        /// Sends the selected channel's AgcAlcMode with the last SetValue argument true, where the
        /// AgcAlcMode setter passes false.
        /// </summary>
        public void SyncAgcAlcMode()
        {
            SetValue(CAECBlock.AgcAlcModePropertyID, AgcAlcMode, true);
        }

        /// <summary>
        /// Runs the copy once per filter slot of the selected channel and writes slot i of each
        /// target channel. Example: 4 filters and 3 qualifying targets send 12 commands. Each
        /// target must have at least as many filters as the selected channel.
        /// </summary>
        public void SyncFilter()
        {
            for (int i = 0; i < (SelectedChannel as CAECBlock).Filter.Length; i++)
            {
                System.Xml.Linq.XElement xmlThis = new System.Xml.Linq.XElement("Filter");
                (SelectedChannel as IHaveFilters).Filter[i].ToXml(ref xmlThis, "", 0);

                xmlThis = xmlThis.Elements().First();

                foreach (IChannel channel in Channels)
                {
                    if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) &&
                        !channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        CFilter temp = (CFilter)System.Activator.CreateInstance((channel as IHaveFilters).Filter[i].GetType(),
                                                                                 (channel as IHaveFilters).Filter[i]);

                        temp.SetValues((channel as IHaveFilters).Filter[i]);
                        temp.FromXml(xmlThis, "", true, true);
                        /*
                         * This is a bit hacky, but it works.  The logic is that the new object is created w/ values.  The default
                         * values are overwritten with all of the existing properties.  Then ONLY the editable properties are
                         * displayed in the UI.  The ReadOnly/xmlOnly properties are then copied from the original class into the
                         * new class.  This sets all of the ReadOnly values.
                         */
                        (channel as IHaveFilters).Filter[i].CopyPropertiesTo(temp, temp.GetIdentifiers());

                        CSetValueObjectCmd cmdSetValue = new CSetValueObjectCmd()
                        {
                            ObjectData = temp,
                            LocationID = new CLocationID(temp.LocationID),
                            RoomLocationID = new CLocationID(temp.RoomLocationID),
                            PropertyID = (uint)temp.DataType
                        };

                        CommandConsumer.SendCommand(cmdSetValue);
                    }
                }
            }
        }

        /// <summary>
        /// Same copy-and-send pattern as SyncSignalGenerator, applied to the noise-cancellation
        /// object.
        /// </summary>
        public void SyncNoiseCanceller()
        {
            System.Xml.Linq.XElement xmlThis = new System.Xml.Linq.XElement("NoiseCanceller");
            (SelectedChannel as IHaveNoiseCancellation).NoiseCancellation.ToXml(ref xmlThis, "", 0);

            xmlThis = xmlThis.Elements().First();

            foreach (IChannel channel in Channels)
            {
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) &&
                    !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    CNoiseCancellation temp = (CNoiseCancellation)System.Activator.CreateInstance((channel as IHaveNoiseCancellation).NoiseCancellation.GetType(),
                                                                                                   (channel as IHaveNoiseCancellation).NoiseCancellation);

                    temp.SetValues((channel as IHaveNoiseCancellation).NoiseCancellation);
                    temp.FromXml(xmlThis, "", true, true);
                    /*
                     * This is a bit hacky, but it works.  The logic is that the new object is created w/ values.  The default
                     * values are overwritten with all of the existing properties.  Then ONLY the editable properties are
                     * displayed in the UI.  The ReadOnly/xmlOnly properties are then copied from the original class into the
                     * new class.  This sets all of the ReadOnly values.
                     */
                    (channel as IHaveNoiseCancellation).NoiseCancellation.CopyPropertiesTo(temp, temp.GetIdentifiers());

                    CSetValueObjectCmd cmdSetValue = new CSetValueObjectCmd()
                    {
                        ObjectData = temp,
                        LocationID = new CLocationID(temp.LocationID),
                        RoomLocationID = new CLocationID(temp.RoomLocationID),
                        PropertyID = (uint)temp.DataType
                    };

                    CommandConsumer.SendCommand(cmdSetValue);
                }
            }
        }

        /// <summary>
        /// Sends the five echo-canceller settings of the selected channel, one SetValue call each,
        /// with the last argument true. PushToTalkEnable is passed as its raw byte here, not
        /// through the bool property.
        /// </summary>
        public void SyncAEC()
        {
            SetValue(CAECBlock.EchoCancelEnablePropertyID, (SelectedChannel as CAECBlock).EchoCancelEnable, true);
            SetValue(CAECBlock.NonLinearProcessingPropertyID, (SelectedChannel as CAECBlock).NonLinearProcessing, true);
            SetValue(CAECBlock.PushToTalkEnablePropertyID, (SelectedChannel as CAECBlock).PushToTalkEnable, true);
            SetValue(CAECBlock.PushToTalkThresholdPropertyID, (SelectedChannel as CAECBlock).PushToTalkThreshold, true);
            SetValue(CAECBlock.RefGainPropertyID, (SelectedChannel as CAECBlock).RefGain, true);
        }

        /// <summary>
        /// Same copy-and-send pattern as SyncSignalGenerator, applied to MicDelay.
        /// </summary>
        public void SyncMicDelay()
        {
            System.Xml.Linq.XElement xmlThis = new System.Xml.Linq.XElement("MicDelay");
            (SelectedChannel as IHaveMicDelay).MicDelay.ToXml(ref xmlThis, "", 0);

            xmlThis = xmlThis.Elements().First();

            foreach (IChannel channel in Channels)
            {
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) &&
                    !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    CMicDelay temp = (CMicDelay)System.Activator.CreateInstance((channel as IHaveMicDelay).MicDelay.GetType(),
                                                                                 (channel as IHaveMicDelay).MicDelay);

                    temp.SetValues((channel as IHaveMicDelay).MicDelay);
                    temp.FromXml(xmlThis, "", true, true);
                    /*
                     * This is a bit hacky, but it works.  The logic is that the new object is created w/ values.  The default
                     * values are overwritten with all of the existing properties.  Then ONLY the editable properties are
                     * displayed in the UI.  The ReadOnly/xmlOnly properties are then copied from the original class into the
                     * new class.  This sets all of the ReadOnly values.
                     */
                    (channel as IHaveMicDelay).MicDelay.CopyPropertiesTo(temp, temp.GetIdentifiers());

                    CSetValueObjectCmd cmdSetValue = new CSetValueObjectCmd()
                    {
                        ObjectData = temp,
                        LocationID = new CLocationID(temp.LocationID),
                        RoomLocationID = new CLocationID(temp.RoomLocationID),
                        PropertyID = (uint)temp.DataType
                    };

                    CommandConsumer.SendCommand(cmdSetValue);
                }
            }
        }

        /// <summary>
        /// Same copy-and-send pattern as SyncSignalGenerator, applied to the gate object.
        /// </summary>
        public void SyncGate()
        {
            System.Xml.Linq.XElement xmlThis = new System.Xml.Linq.XElement("Gate");
            (SelectedChannel as IHaveGate).Gate.ToXml(ref xmlThis, "", 0);

            xmlThis = xmlThis.Elements().First();

            foreach (IChannel channel in Channels)
            {
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) &&
                    !channel.LocationID.Equals(SelectedChannel.LocationID))
                {
                    CGate temp = (CGate)System.Activator.CreateInstance((channel as IHaveGate).Gate.GetType(),
                                                                         (channel as IHaveGate).Gate);

                    temp.SetValues((channel as IHaveGate).Gate);
                    temp.FromXml(xmlThis, "", true, true);
                    /*
                     * This is a bit hacky, but it works.  The logic is that the new object is created w/ values.  The default
                     * values are overwritten with all of the existing properties.  Then ONLY the editable properties are
                     * displayed in the UI.  The ReadOnly/xmlOnly properties are then copied from the original class into the
                     * new class.  This sets all of the ReadOnly values.
                     */
                    (channel as IHaveGate).Gate.CopyPropertiesTo(temp, temp.GetIdentifiers());

                    CSetValueObjectCmd cmdSetValue = new CSetValueObjectCmd()
                    {
                        ObjectData = temp,
                        LocationID = new CLocationID(temp.LocationID),
                        RoomLocationID = new CLocationID(temp.RoomLocationID),
                        PropertyID = (uint)temp.DataType
                    };

                    CommandConsumer.SendCommand(cmdSetValue);
                }
            }
        }

        /// <summary>
        /// Builds a set-object-property command by property name. It addresses the selected
        /// channel's LocationID and RoomLocationID, with an empty CLocationID as the third argument
        /// and 0 as the last.
        /// </summary>
        private void SendSetValueObjectPropertyCmd(string propertyName, object value)
        {
            ICmd cmdSetValueObjProp = CommandHelpers.CreateSetValueObjectPropertyCmd(
                (SelectedChannel as CAECBlock).LocationID,
                (SelectedChannel as CAECBlock).RoomLocationID,
                new CLocationID(),
                propertyName,
                value,
                0);

            CommandConsumer.SendCommand(cmdSetValueObjProp);
        }
    }
}
