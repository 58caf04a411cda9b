/*
 * Backs a view of beam-forming microphone channels. It turns property changes on the channel
 * objects, their noise-cancellation objects, their filters and the selected channel's five meters
 * into change notifications for its own aggregated properties. Channels_CollectionChanged hooks
 * and unhooks the per-channel handlers as channels enter and leave Channels.
 * SelectedChannelChanged moves the meter handlers from the old selection to the new one and, when
 * meters are available and the model is active, sends meter enable and disable commands through
 * EnableMeters. Status and level properties read only the selected channel, while the
 * Indeterminate properties compare every channel with the first.
 */
using System;
using DmsProtocol_V1;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CommonUI.Models
{
    public class CTKBeamFormingMicrophoneModel : ChannelBaseModel
    {
        #region Constructors

        /// <summary>
        /// Only channels added to Channels after this point get their channel, noise-cancellation
        /// and filter handlers, because that hooking happens solely in Channels_CollectionChanged.
        /// </summary>
        public CTKBeamFormingMicrophoneModel () : base ()
        {
            Channels.CollectionChanged += Channels_CollectionChanged;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// When SelectedChannel is set it must be a CCTKBeamFormingMicrophone here, because its
        /// five meters are unhooked before anything else.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // Meter handlers are removed first because they sit only on the selected channel,
            // while the per-channel handlers removed below cover every member of Channels.
            if (SelectedChannel != null)
            {
                ((SelectedChannel as CCTKBeamFormingMicrophone).PreGainMeter as CBaseObject).PropertyChanged -= PreGainMeter_PropertyChanged;
                ((SelectedChannel as CCTKBeamFormingMicrophone).PostGainMeter as CBaseObject).PropertyChanged -= PostGainMeter_PropertyChanged;
                ((SelectedChannel as CCTKBeamFormingMicrophone).PostProcessMeter as CBaseObject).PropertyChanged -= PostProcessMeter_PropertyChanged;
                ((SelectedChannel as CCTKBeamFormingMicrophone).ERLMeter as CBaseObject).PropertyChanged -= ERLMeter_PropertyChanged;
                ((SelectedChannel as CCTKBeamFormingMicrophone).ERLEMeter as CBaseObject).PropertyChanged -= ERLEMeter_PropertyChanged;
            }

            Deactivate ();

            // Unsubscribing from the collection before the loop means no channel can be hooked
            // again while the rest are being unhooked.
            Channels.CollectionChanged -= Channels_CollectionChanged;

            // The foreach casts each element to CCTKBeamFormingMicrophone, so a channel of another
            // type throws InvalidCastException here.
            foreach (CCTKBeamFormingMicrophone channel in Channels)
            {
                (channel as CBaseObject).PropertyChanged -= Channel_PropertyChanged;
                
                (channel.NoiseCancellation as CBaseObject).PropertyChanged -= NoiseCancellation_PropertyChanged;
                
                foreach (CFilter filter in channel.Filter)
                    (filter as CBaseObject).PropertyChanged -= Filter_PropertyChanged;
            }

            // The base class is disposed last, after this model has released every subscription it
            // made.
            base.Dispose (disposing);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// NewItems are hooked and OldItems unhooked, so a Replace hooks the incoming channel and
        /// unhooks the outgoing one. When both lists are null, as on a Reset, nothing changes.
        /// </summary>
        void Channels_CollectionChanged (object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (CCTKBeamFormingMicrophone channel in e.NewItems)
                {
                    (channel as CBaseObject).PropertyChanged += Channel_PropertyChanged;

                    (channel.NoiseCancellation as CBaseObject).PropertyChanged += NoiseCancellation_PropertyChanged;

                    // Every filter in the channel's Filter array gets the same handler, so a
                    // change on any one of them refreshes FilterStatus and FiltersIndeterminate.
                    foreach (CFilter filter in channel.Filter)
                        (filter as CBaseObject).PropertyChanged += Filter_PropertyChanged;
                }

            if (e.OldItems != null)
                foreach (CCTKBeamFormingMicrophone channel in e.OldItems)
                {
                    (channel as CBaseObject).PropertyChanged -= Channel_PropertyChanged;

                    (channel.NoiseCancellation as CBaseObject).PropertyChanged -= NoiseCancellation_PropertyChanged;
                    
                    foreach (CFilter filter in channel.Filter)
                        (filter as CBaseObject).PropertyChanged -= Filter_PropertyChanged;
                }
        }

        /// <summary>
        /// Translates channel property names into the names of this model's derived properties so
        /// that bindings refresh the aggregate that depends on them. Names not listed are ignored.
        /// </summary>
        void Channel_PropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
            // Both source properties feed EchoCancelEnableIndeterminate, although
            // EchoCancelEnableStatus reads only EchoCancelEnable.
            case "EchoCancelEnable":
            case "NonLinearProcessing":
                RaisePropertyChanged ("EchoCancelEnableStatus");
                RaisePropertyChanged ("EchoCancelEnableIndeterminate");

                break;

            case "AutomaticLevelControlEnable":
                RaisePropertyChanged ("AutomaticLevelControlEnable");
                RaisePropertyChanged ("AutomaticLevelControlIndeterminate");

                break;

            // All four names feed the single comparison in AreDevicePropertiesIndeterminate.
            case "PoeSwitchPosition":
            case "MuteBrightness":
            case "UnMuteBrightness":
            case "CTBFMode":
                RaisePropertyChanged ("AreDevicePropertiesIndeterminate");

                break;
            }
        }

        /// <summary>
        /// Enable and NoiseCancellationLevel both feed NoiseCancellationIndeterminate, while only
        /// Enable feeds NoiseCancellationStatus.
        /// </summary>
        void NoiseCancellation_PropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
            case "Enable":
            case "NoiseCancellationLevel":
                RaisePropertyChanged ("NoiseCancellationStatus");
                RaisePropertyChanged ("NoiseCancellationIndeterminate");
                break;
            }
        }

        /// <summary>
        /// Any of these seven filter properties can change FilterStatus or the FilterEquals
        /// comparison behind FiltersIndeterminate, so both are raised.
        /// </summary>
        void Filter_PropertyChanged (object sender, PropertyChangedEventArgs e)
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
                RaisePropertyChanged ("FilterStatus");
                RaisePropertyChanged ("FiltersIndeterminate");
                break;
            }
        }

        /// <summary>
        /// Each meter handler forwards only a Level change, raising the matching level property of
        /// this model. These handlers are attached only to the selected channel's meters.
        /// </summary>
        void ERLEMeter_PropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
            case "Level":
                RaisePropertyChanged ("ERLEMeterLevel");
                break;
            }
        }

        void ERLMeter_PropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
            case "Level":
                RaisePropertyChanged ("ERLMeterLevel");
                break;
            }
        }

        void PostProcessMeter_PropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
            case "Level":
                RaisePropertyChanged ("PostProcessMeterLevel");
                break;
            }
        }

        void PostGainMeter_PropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
            case "Level":
                RaisePropertyChanged ("PostGainMeterLevel");
                break;
            }
        }

        void PreGainMeter_PropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
            case "Level":
                RaisePropertyChanged ("PreGainMeterLevel");
                break;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads the selected channel directly. A null or differently typed selection makes the
        /// as-cast yield null, and the read then throws NullReferenceException.
        /// </summary>
        public byte EchoCancelEnableStatus
        {
            get { return (SelectedChannel as CCTKBeamFormingMicrophone).EchoCancelEnable; }
        }

        /// <summary>
        /// The first channel's pair of values becomes the reference, and the loop returns true at
        /// the first channel whose EchoCancelEnable or NonLinearProcessing differs. For example,
        /// values (1,0) then (1,1) return true on the second channel. An empty list or a single
        /// channel gives false.
        /// </summary>
        public bool EchoCancelEnableIndeterminate
        {
            get
            {
                bool first = true;
                byte echoCancelEnable = 0;
                byte nonLinearProcessing = 0;
                
                foreach (CCTKBeamFormingMicrophone channel in Channels)
                {
                    if (first)
                    {
                        echoCancelEnable = channel.EchoCancelEnable;
                        nonLinearProcessing = channel.NonLinearProcessing;
                        
                        first = false;
                    }

                    if (channel.EchoCancelEnable != echoCancelEnable ||
                        channel.NonLinearProcessing != nonLinearProcessing)
                    {
                        return true;
                    }
                }
            
                return false;
            }
        }

        /// <summary>
        /// Same read pattern as EchoCancelEnableStatus, taking Enable from the selected channel's
        /// NoiseCancellation object.
        /// </summary>
        public byte NoiseCancellationStatus
        {
            get { return (SelectedChannel as CCTKBeamFormingMicrophone).NoiseCancellation.Enable; }
        }

        /// <summary>
        /// Compares Enable and NoiseCancellationLevel of each channel's NoiseCancellation object
        /// against the first channel's, returning true at the first mismatch and false for an empty
        /// list.
        /// </summary>
        public bool NoiseCancellationIndeterminate
        {
            get
            {
                bool first = true;
                byte enable = 0;
                byte noiseCancellationLevel = 0;

                foreach (CCTKBeamFormingMicrophone channel in Channels)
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

        /// <summary>
        /// Returns 1 as soon as one filter has a nonzero FilterType and Enable equal to 1,
        /// otherwise 0. An empty Filter array gives 0, and only the selected channel is inspected.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                foreach (CFilter filter in (SelectedChannel as CCTKBeamFormingMicrophone).Filter)
                    if (filter.FilterType != 0 && filter.Enable == 1)
                        return 1;

                return 0;
            }
        }

        /// <summary>
        /// Compares filter i of every channel from index 1 on against filter i of channel 0 using
        /// FilterEquals. The filter count comes from the selected channel, so each channel must
        /// have at least that many filters. With fewer than two channels the inner loop never runs
        /// and the result is false.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                for (int i = 0; i < (SelectedChannel as CCTKBeamFormingMicrophone).Filter.Length; i++)
                {
                    for (int j = 1; j < Channels.Count; j++)
                    {
                        if (!(Channels[j] as CCTKBeamFormingMicrophone).Filter[i].FilterEquals ((Channels[0] as CCTKBeamFormingMicrophone).Filter[i]))
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The getter reads the selected channel, while the setter hands the property ID and value
        /// to SetValue with false as its third argument.
        /// </summary>
        public byte AutomaticLevelControlEnable
        {
            get { return (SelectedChannel as CCTKBeamFormingMicrophone).AutomaticLevelControlEnable; }
            set
            {
                SetValue (CCTKBeamFormingMicrophone.AutomaticLevelControlEnablePropertyID, value, false);
            }
        }

        /// <summary>
        /// Uses the same first-is-reference scheme as EchoCancelEnableIndeterminate on a single
        /// byte, so empty or single-channel lists give false.
        /// </summary>
        public bool AutomaticLevelControlIndeterminate
        {
            get
            {
                bool first = true;
                byte automaticLevelControlEnable = 0;

                foreach (CCTKBeamFormingMicrophone channel in Channels)
                {
                    if (first)
                    {
                        automaticLevelControlEnable = channel.AutomaticLevelControlEnable;

                        first = false;
                    }

                    if (channel.AutomaticLevelControlEnable != automaticLevelControlEnable)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Reading a level throws when the selected channel is no CCTKBeamFormingMicrophone.
        /// </summary>
        public decimal PreGainMeterLevel
        {
            get { return (SelectedChannel as CCTKBeamFormingMicrophone).PreGainMeter.Level; }
        }

        public decimal PostGainMeterLevel
        {
            get { return (SelectedChannel as CCTKBeamFormingMicrophone).PostGainMeter.Level; }
        }

        public decimal PostProcessMeterLevel
        {
            get { return (SelectedChannel as CCTKBeamFormingMicrophone).PostProcessMeter.Level; }
        }

        public decimal ERLMeterLevel
        {
            get { return (SelectedChannel as CCTKBeamFormingMicrophone).ERLMeter.Level; }
        }

        public decimal ERLEMeterLevel
        {
            get { return (SelectedChannel as CCTKBeamFormingMicrophone).ERLEMeter.Level; }
        }

        /// <summary>
        /// Returns true when any channel differs from the first in any of the four compared bytes.
        /// For example, CTBFMode values 0, 0, 2 return true at the third channel.
        /// </summary>
        public bool AreDevicePropertiesIndeterminate
        {
            get
            {
                bool first = true;
                byte poeSwitchPosition = 0;
                byte muteBrightness = 0;
                byte unMuteBrightness = 0;
                byte ctbfMode = 0;

                foreach (CCTKBeamFormingMicrophone channel in Channels)
                {
                    if (first)
                    {
                        poeSwitchPosition = channel.PoeSwitchPosition;
                        muteBrightness = channel.MuteBrightness;
                        unMuteBrightness = channel.UnMuteBrightness;
                        ctbfMode = channel.CTBFMode;

                        first = false;
                    }

                    if (channel.PoeSwitchPosition != poeSwitchPosition ||
                        channel.MuteBrightness != muteBrightness ||
                        channel.UnMuteBrightness != unMuteBrightness ||
                        channel.CTBFMode != ctbfMode)
                        return true;
                }

                return false;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The hard casts throw InvalidCastException if either channel is not a
        /// CCTKBeamFormingMicrophone. Handlers and the meter stream are taken off the old channel
        /// before they are put on the new one, and the base class is informed last.
        /// </summary>
        protected override void SelectedChannelChanged (IChannel oldChannel, IChannel newChannel)
        {
            // Unhooking and meter disabling are skipped when the old channel equals the new one.
            if (oldChannel != null && !oldChannel.Equals (newChannel))
            {
                (((CCTKBeamFormingMicrophone)oldChannel).PreGainMeter as CBaseObject).PropertyChanged -= PreGainMeter_PropertyChanged;
                (((CCTKBeamFormingMicrophone)oldChannel).PostGainMeter as CBaseObject).PropertyChanged -= PostGainMeter_PropertyChanged;
                (((CCTKBeamFormingMicrophone)oldChannel).PostProcessMeter as CBaseObject).PropertyChanged -= PostProcessMeter_PropertyChanged;
                (((CCTKBeamFormingMicrophone)oldChannel).ERLMeter as CBaseObject).PropertyChanged -= ERLMeter_PropertyChanged;
                (((CCTKBeamFormingMicrophone)oldChannel).ERLEMeter as CBaseObject).PropertyChanged -= ERLEMeter_PropertyChanged;

                // Meter commands go out only when meters are available and the model is active;
                // otherwise only the handler subscriptions change.
                if (AreMetersAvailable && IsActive)
                    EnableMeters (false, oldChannel);
            }

            if (newChannel != null)
            {
                (((CCTKBeamFormingMicrophone)newChannel).PreGainMeter as CBaseObject).PropertyChanged += PreGainMeter_PropertyChanged;
                (((CCTKBeamFormingMicrophone)newChannel).PostGainMeter as CBaseObject).PropertyChanged += PostGainMeter_PropertyChanged;
                (((CCTKBeamFormingMicrophone)newChannel).PostProcessMeter as CBaseObject).PropertyChanged += PostProcessMeter_PropertyChanged;
                (((CCTKBeamFormingMicrophone)newChannel).ERLMeter as CBaseObject).PropertyChanged += ERLMeter_PropertyChanged;
                (((CCTKBeamFormingMicrophone)newChannel).ERLEMeter as CBaseObject).PropertyChanged += ERLEMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                    EnableMeters (true, newChannel);
            }

            base.SelectedChannelChanged (oldChannel, newChannel);
        }

        /// <summary>
        /// Builds one CMeterCmd covering all five meters of the channel, in the order pre-gain,
        /// post-gain, post-process, ERL, ERLE, with Enable set to 1 or 0, and sends it through
        /// CommandConsumer. Each entry is a new CMeter constructed from the channel's meter.
        /// </summary>
        protected override void EnableMeters (bool enable, IChannel channel)
        {
            // A null channel is rejected up front. A channel of another type passes this check but
            // makes the as-casts below yield null.
            if (channel == null)
                throw new ArgumentNullException (nameof (channel));

            CMeterCmd meterCmd = new CMeterCmd
            {
                Enable = (byte) (enable ? 1 : 0),
                Meter = new CMeter[]
                {
                    new CMeter ((channel as CCTKBeamFormingMicrophone).PreGainMeter as CMeter),
                    new CMeter ((channel as CCTKBeamFormingMicrophone).PostGainMeter as CMeter),
                    new CMeter ((channel as CCTKBeamFormingMicrophone).PostProcessMeter as CMeter),
                    new CMeter ((channel as CCTKBeamFormingMicrophone).ERLMeter as CMeter),
                    new CMeter ((channel as CCTKBeamFormingMicrophone).ERLEMeter as CMeter)
                }
            };

            CommandConsumer.SendCommand (meterCmd);
        }

        #endregion
    }
}
