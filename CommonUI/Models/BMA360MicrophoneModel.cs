/*
 * Exposes the settings and meters of a set of CBMA360Microphone channels to bindings, as a
 * ChannelModel whose Channels collection and SelectedChannel come from the base class. When
 * channels are added, handlers are attached to their PropertyChanged events and to those of their
 * AGC, noise cancellation, gate, filter and zone objects. Each handler re-raises the matching
 * model property names, so status values read from SelectedChannel and indeterminate flags
 * computed across all channels refresh together. The five level meters are followed only for the
 * selected channel: SelectedChannelChanged moves those subscriptions and sends meter enable and
 * disable commands. The Sync methods copy the selected channel's settings to the other channels,
 * either through SetValue with property IDs or by building one CSetValueObjectCmd per channel from
 * an XML snapshot and sending it through CommandConsumer.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Common;
using DmsProtocol_V1;

namespace CommonUI.Models;

/// <summary>
/// The explicit casts and foreach loops throughout require every channel in Channels, and
/// SelectedChannel, to be a CBMA360Microphone. Any other IChannel makes a foreach cast throw
/// InvalidCastException, or makes an as-cast yield null so the following read throws.
/// </summary>
public class BMA360MicrophoneModel : ChannelModel
{

    #region fields
    /// <summary>
    /// Backing value for LocateLED.
    /// </summary>
    private bool _isLocateRunning;
    /// <summary>
    /// Backing value for ParentType, set from the new selection's room location path in
    /// SelectedChannelChanged.
    /// </summary>
    private uint _ParentType;

    #endregion

    #region Events

    /// <summary>
    /// Subscribing here lets Channels_CollectionChanged wire up each microphone that is added
    /// afterwards.
    /// </summary>
    public BMA360MicrophoneModel()
    {
        Channels.CollectionChanged += Channels_CollectionChanged;
    }

    /// <summary>
    /// Detaches from the collection first so no further add or remove events arrive. It then
    /// removes the same handlers that Channels_CollectionChanged attached to each remaining
    /// channel, so those channels' events no longer reference this model, and only then lets the
    /// base class dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        Channels.CollectionChanged -= Channels_CollectionChanged;

        foreach (CBMA360Microphone microphone in Channels)
        {
            microphone.PropertyChanged -= Channel_PropertyChanged;
            microphone.AGC.PropertyChanged -= AGC_PropertyChanged;
            microphone.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
            microphone.Gate.PropertyChanged -= Gate_PropertyChanged;

            foreach (CFilter filter in microphone.Filter)
            {
                filter.PropertyChanged -= Filter_PropertyChanged;
            }

            foreach (CBFZone bfzone in microphone.BFZones)
            {
                bfzone.PropertyChanged -= BfZone_PropertyChanged;
            }
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Keeps subscriptions in step with Channels: every handler given to an item in NewItems is
    /// taken from an item in OldItems. A replace carries both lists, so it moves the handlers from
    /// the old microphone to the new one. The filter and zone arrays are enumerated at the time of
    /// the event.
    /// </summary>
    private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (CBMA360Microphone microphone in e.NewItems)
            {
                microphone.PropertyChanged += Channel_PropertyChanged;
                microphone.AGC.PropertyChanged += AGC_PropertyChanged;
                microphone.NoiseCancellation.PropertyChanged += NoiseCancellation_PropertyChanged;
                microphone.Gate.PropertyChanged += Gate_PropertyChanged;

                foreach (CFilter filter in microphone.Filter)
                {
                    filter.PropertyChanged += Filter_PropertyChanged;
                }

                foreach (CBFZone bfzone in microphone.BFZones)
                {
                    bfzone.PropertyChanged += BfZone_PropertyChanged;
                }
            }
        }

        if (e.OldItems != null)
        {
            foreach (CBMA360Microphone microphone in e.OldItems)
            {
                microphone.PropertyChanged -= Channel_PropertyChanged;
                microphone.AGC.PropertyChanged -= AGC_PropertyChanged;
                microphone.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
                microphone.Gate.PropertyChanged -= Gate_PropertyChanged;

                foreach (CFilter filter in microphone.Filter)
                {
                    filter.PropertyChanged -= Filter_PropertyChanged;
                }

                foreach (CBFZone bfzone in microphone.BFZones)
                {
                    bfzone.PropertyChanged -= BfZone_PropertyChanged;
                }
            }
        }
    }

    /// <summary>
    /// Maps AGC child properties to AgcStatus and AgcIndeterminate and ignores any other property
    /// name. AgcStatus reads only Enable, but it is raised for all five names.
    /// </summary>
    private void AGC_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case "Attack":
            case "Enable":
            case "Gain":
            case "Target":
            case "Threshold":
                RaisePropertyChanged("AgcStatus");
                RaisePropertyChanged("AgcIndeterminate");
                break;
        }
    }

    /// <summary>
    /// Any gate setting change refreshes GateIndeterminate and ChairmanOverrideEnable.
    /// PresenceValue only refreshes GatePresence and does not trigger the scan across all channels
    /// that GateIndeterminate performs.
    /// </summary>
    private void Gate_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case "GateRatio":
            case "DecayRate":
            case "GateMode":
            case "GateHold":
            case "OffAttenuation":
            case "AmbientLevel":
            case "AdaptiveAmbientEnable":
            case "ChairmanOverrideEnable":
                RaisePropertyChanged("GateIndeterminate");
                RaisePropertyChanged("ChairmanOverrideEnable");
                break;
            case "PresenceValue":
                RaisePropertyChanged("GatePresence");
                break;
        }
    }

    /// <summary>
    /// Raised by any filter of any channel; both FilterStatus for the selected channel and
    /// FiltersIndeterminate across channels are re-read.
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
    /// Reacts to every zone property name without filtering and refreshes only the combined config
    /// flag, whose getter ends in AreBFZonesIndeterminate.
    /// </summary>
    void BfZone_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        RaisePropertyChanged("AreBMAConfigPropertiesIndeterminate");
    }

    /// <summary>
    /// Routes channel-level property names into three groups: the echo canceller values, the
    /// AGC/ALC mode, and the LED, beam and filter configuration, which all feed the single
    /// AreBMAConfigPropertiesIndeterminate flag. OffAttenuation here is the channel's own property,
    /// separate from the gate's OffAttenuation handled in Gate_PropertyChanged.
    /// </summary>
    private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case "HDEchoCancelEnable":
            case "NonLinearProcessing":
            case "RefGain":
                RaisePropertyChanged("HDEchoCancelEnableStatus");
                RaisePropertyChanged("HDEchoCancellerIndeterminate");
                break;
            case "AgcAlcMode":
                RaisePropertyChanged("AgcAlcMode");
                RaisePropertyChanged("AgcAlcModeIndeterminate");
                break;
            case "UnMuteLedBlinkMode":
            case "BuzzCut":
            case "SetLowPass":
            case "LastBeamOn":
            case "MuteLedBlinkMode":
            case "UnMuteBrightness":
            case "MeasurementUnits":
            case "MuteBrightness":
            case "OffAttenuation":
            case "MaxActiveBeams":
            case "MuteColor":
            case "UnmuteColor":
            case "BeamPattern":
            case "SetHighPass":
            case "Sensitivity":
            case "CeilingHeight":
            case "BeamRotation":
            case "SetHumFilter":
            case "HoldTime":
                RaisePropertyChanged("AreBMAConfigPropertiesIndeterminate");
                break;
        }
    }

    /// <summary>
    /// Enable and level changes both refresh the selected channel's status and the cross-channel
    /// flag.
    /// </summary>
    private void NoiseCancellation_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case "Enable":
            case "NoiseCancellationLevel":
                RaisePropertyChanged("NoiseCancellationStatus");
                RaisePropertyChanged("NoiseCancellationIndeterminate");
                break;
        }
    }

    /// <summary>
    /// The five meter handlers are attached only to the selected channel's meters in
    /// SelectedChannelChanged, so level changes on other channels never reach them.
    /// </summary>
    private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            RaisePropertyChanged("ERLEMeterLevel");
        }
    }

    /// <summary>
    /// The ERL level also drives AecStatusLevel, which forwards it while connected.
    /// </summary>
    private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            RaisePropertyChanged("ERLMeterLevel");
            RaisePropertyChanged("AecStatusLevel");
        }
    }

    private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            RaisePropertyChanged("PostGateMeterLevel");
        }
    }

    private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            RaisePropertyChanged("PostGainMeterLevel");
        }
    }

    private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            RaisePropertyChanged("PreGainMeterLevel");
        }
    }

    #endregion

    #region properties

    #region HDEchoCancel

    /// <summary>
    /// Reads the raw enable byte from the selected channel. It is re-raised from
    /// Channel_PropertyChanged whenever any channel's echo canceller settings change.
    /// </summary>
    public byte HDEchoCancelEnableStatus
    {
        get
        {
            var microphone = SelectedChannel as CBMA360Microphone;

            return microphone.HDEchoCancelEnable;
        }
    }

    /// <summary>
    /// True when any channel's echo canceller enable, non-linear processing or reference gain
    /// differs from the first channel's, and false for an empty Channels. Example: RefGain values
    /// 0, 0, -6 return true at the third channel.
    /// </summary>
    public bool HDEchoCancellerIndeterminate
    {
        get
        {
            bool isEmpty = true;
            byte hdEchoCancel = 0, nonLinearProcessing = 0;
            short refGain = 0;

            foreach (CBMA360Microphone microphone in Channels)
            {
                // The first iteration records the first channel's values and then compares that
                // channel with itself, which always matches.
                if (isEmpty)
                {
                    hdEchoCancel = microphone.HDEchoCancelEnable;
                    nonLinearProcessing = microphone.NonLinearProcessing;
                    refGain = microphone.RefGain;
                    isEmpty = false;
                }

                if (microphone.HDEchoCancelEnable != hdEchoCancel ||
                    microphone.NonLinearProcessing != nonLinearProcessing ||
                    microphone.RefGain != refGain)
                {
                    return true;
                }
            }

            return false;
        }
    }

    #region  Echo Cancel Aec Indicator

    /// <summary>
    /// Returns the selected channel's ERL level while connected and -99 otherwise. It is raised
    /// together with ERLMeterLevel in ERLMeter_PropertyChanged.
    /// </summary>
    public decimal AecStatusLevel
    {
        get
        {
            if (IsConnected)
            {
                return ERLMeterLevel;
            }

            return -99;
        }
    }
    #endregion

    #endregion

    #region NoiseCancellation
    /// <summary>
    /// Only the Enable byte is reported, not the cancellation level.
    /// </summary>
    public byte NoiseCancellationStatus
    {
        get
        {
            var microphone = SelectedChannel as CBMA360Microphone;

            return microphone.NoiseCancellation.Enable;
        }
    }

    /// <summary>
    /// Uses the same first-channel comparison as HDEchoCancellerIndeterminate, over enable and
    /// level. Example: levels 2, 2, 2 with Enable 1, 0, 1 return true at the second channel.
    /// </summary>
    public bool NoiseCancellationIndeterminate
    {
        get
        {
            bool isEmpty = true;
            byte enable = 0, noiseCancellationLevel = 0;

            foreach (CBMA360Microphone microphone in Channels)
            {
                if (isEmpty)
                {
                    enable = microphone.NoiseCancellation.Enable;
                    noiseCancellationLevel = microphone.NoiseCancellation.NoiseCancellationLevel;
                    isEmpty = false;
                }

                if (microphone.NoiseCancellation.Enable != enable ||
                    microphone.NoiseCancellation.NoiseCancellationLevel !=
                    noiseCancellationLevel)
                {
                    return true;
                }
            }

            return false;
        }
    }
    #endregion

    #region AGC

    /// <summary>
    /// Reports the selected channel's AGC enable byte.
    /// </summary>
    public byte AgcStatus
    {
        get
        {
            var microphone = SelectedChannel as CBMA360Microphone;
            return microphone.AGC.Enable;
        }
    }

    /// <summary>
    /// Compares the channel-level AgcAlcMode and the AGC gain, target, attack and threshold against
    /// the first channel. The AGC Enable value is not one of the compared values.
    /// </summary>
    public bool AgcIndeterminate
    {
        get
        {
            bool isEmpty = true;
            byte agcAlcMode = 0;
            decimal gain = 0;
            decimal target = 0;
            ushort attack = 0;
            decimal threshold = 0;

            foreach (CBMA360Microphone microphone in Channels)
            {
                if (isEmpty)
                {
                    agcAlcMode = microphone.AgcAlcMode;
                    gain = microphone.AGC.Gain;
                    target = microphone.AGC.Target;
                    attack = microphone.AGC.Attack;
                    threshold = microphone.AGC.Threshold;
                    isEmpty = false;
                }

                if (microphone.AgcAlcMode != agcAlcMode ||
                    microphone.AGC.Gain != gain ||
                    microphone.AGC.Target != target ||
                    microphone.AGC.Attack != attack ||
                    microphone.AGC.Threshold != threshold)
                {
                    return true;
                }
            }

            return false;
        }
    }
    #endregion

    #region AGC_ALC

    /// <summary>
    /// The getter reads the mode from SelectedChannel. The setter stores nothing here; it hands the
    /// value to the base SetValue under AgcAlcModePropertyID with false as the third argument,
    /// while SyncAgcAlcMode passes true for the same ID.
    /// </summary>
    public byte AgcAlcMode
    {
        get
        {
            var microphone = SelectedChannel as CBMA360Microphone;
            return microphone.AgcAlcMode;
        }
        set
        {
            SetValue(CBMA360Microphone.AgcAlcModePropertyID, value, false);
        }
    }

    /// <summary>
    /// True as soon as any channel's mode differs from the first channel's; false when Channels is
    /// empty or all modes match.
    /// </summary>
    public bool AgcAlcModeIndeterminate
    {
        get
        {
            bool isEmpty = true;
            byte agcAlcMode = 0;

            foreach (CBMA360Microphone microphone in Channels)
            {
                if (isEmpty)
                {
                    agcAlcMode = microphone.AgcAlcMode;
                    isEmpty = false;
                }

                if (microphone.AgcAlcMode != agcAlcMode)
                {
                    return true;
                }
            }

            return false;
        }
    }
    #endregion

    #region Filter

    /// <summary>
    /// Reports 1 when at least one filter on the selected channel has a non-zero FilterType and
    /// Enable equal to 1, and 0 otherwise. Example: one filter of type 0 that is enabled and one of
    /// type 3 that is disabled give 0; adding a type 3 filter that is enabled gives 1.
    /// </summary>
    public byte FilterStatus
    {
        get
        {
            var microphone = SelectedChannel as CBMA360Microphone;
            foreach (CFilter filter in microphone.Filter)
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
    /// Uses the selected channel's filter count as the bound. For each index it compares every
    /// channel from the second onward with the first channel via FilterEquals, and the first
    /// mismatch returns true. With zero or one channel the inner loop never runs and the result is
    /// false. Every channel needs at least as many filters as the selected one.
    /// </summary>
    public bool FiltersIndeterminate
    {
        get
        {
            for (int i = 0; i < ((SelectedChannel as CBMA360Microphone).Filter.Length); i++)
            {
                for (int n = 1; n < Channels.Count; n++)
                {
                    if (!(Channels[n] as CBMA360Microphone).Filter[i].FilterEquals((Channels[0] as
                                CBMA360Microphone).Filter[i]))
                    {
                        return true;
                    }
                }
            }

            return false;

        }
    }
    #endregion

    #region Gate

    /// <summary>
    /// Uses a type test instead of a cast, so a null or gate-less SelectedChannel yields 0.
    /// </summary>
    public byte GatePresence
    {
        get
        {
            if (SelectedChannel is IHaveGate microphone)
            {
                return microphone.Gate.PresenceValue;
            }

            return 0;
        }
    }

    /// <summary>
    /// The enable flags are compared as booleans (non-zero or not), so ChairmanOverrideEnable
    /// values 1 and 2 count as equal. The byte and decimal settings must match exactly. Example:
    /// equal GateMode values with AdaptiveAmbientEnable 1 and 2 give false.
    /// </summary>
    public bool GateIndeterminate
    {
        get
        {
            bool isEmpty = true;
            byte gateMode = 0, decayRate = 0, gateRatio = 0;
            bool adaptiveAmbientEnable = false, chairmanOverrideEnable = false;
            decimal gateHold = 0, ambientLevel = 0, offAttenuation = 0;


            // The foreach casts each channel to IHaveGate, so every channel must implement that
            // interface.
            foreach (IHaveGate microphone in Channels)
            {
                if (isEmpty)
                {
                    gateMode = microphone.Gate.GateMode;
                    gateHold = microphone.Gate.GateHold;
                    gateRatio = microphone.Gate.GateRatio;
                    ambientLevel = microphone.Gate.AmbientLevel;
                    decayRate = microphone.Gate.DecayRate;
                    offAttenuation = microphone.Gate.OffAttenuation;
                    adaptiveAmbientEnable = microphone.Gate.AdaptiveAmbientEnable != 0;
                    chairmanOverrideEnable = microphone.Gate.ChairmanOverrideEnable != 0;
                    isEmpty = false;
                }

                if (microphone.Gate.GateMode != gateMode ||
                    microphone.Gate.GateHold != gateHold ||
                    microphone.Gate.GateRatio != gateRatio ||
                    microphone.Gate.AmbientLevel != ambientLevel ||
                    microphone.Gate.DecayRate != decayRate ||
                    microphone.Gate.OffAttenuation != offAttenuation ||
                    microphone.Gate.AdaptiveAmbientEnable != 0 != adaptiveAmbientEnable ||
                    microphone.Gate.ChairmanOverrideEnable != 0 != chairmanOverrideEnable)
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Exposes the selected channel's chairman override as a bool and returns false when there is
    /// no gate-bearing selection. Gate_PropertyChanged refreshes it for any gate setting change.
    /// </summary>
    public bool ChairmanOverrideEnable
    {
        get
        {
            if (SelectedChannel is IHaveGate microphone)
            {
                return microphone.Gate.ChairmanOverrideEnable != 0;
            }

            return false;
        }
    }
    #endregion

    #region Config

    /// <summary>
    /// The meter levels are read from the selected channel; only that channel's meter events are
    /// hooked, in SelectedChannelChanged.
    /// </summary>
    public decimal PreGainMeterLevel
    {
        get
        {
            var microphone = SelectedChannel as CBMA360Microphone;

            return microphone.PreGainMeter.Level;
        }
    }

    public decimal PostGainMeterLevel
    {
        get
        {
            var microphone = SelectedChannel as CBMA360Microphone;

            return microphone.PostGainMeter.Level;
        }
    }

    public decimal PostGateMeterLevel
    {
        get
        {
            var microphone = SelectedChannel as CBMA360Microphone;

            return microphone.PostGateMeter.Level;
        }
    }

    public decimal ERLMeterLevel
    {
        get
        {
            var microphone = SelectedChannel as CBMA360Microphone;
            return microphone.ERLMeter.Level;
        }
    }

    public decimal ERLEMeterLevel
    {
        get
        {
            var microphone = SelectedChannel as CBMA360Microphone;

            return microphone.ERLEMeter.Level;
        }
    }

    //Microphone Config
    public bool AreBMAConfigPropertiesIndeterminate
    {
        // Compares nineteen channel-level settings against the first channel. If they all match,
        // the result falls through to AreBFZonesIndeterminate, so the flag is true when either the
        // mic settings or any beamforming zone differ.
        get
        {
            bool isEmpty = true, lastbeamOn = false;
            byte muteBrightness = 0, muteLedBlinkMode = 0, muteColor = 0, unMuteBrightness = 0, unMuteLedBlinkMode = 0,
              unmuteColor = 0, measurementUnits = 0, buzzCut = 0, setHighPass = 0, setLowPass = 0,
               setHumFilter = 0, sensitivity = 0, maxActiveBeams = 0;

            ushort holdTime = 0, beamPattern = 0;

            decimal ceilingHeight = 0, offAttenuation = 0;

            short beamRotation = 0;


            foreach (CBMA360Microphone microphone in Channels)
            {
                if (isEmpty)
                {
                    muteBrightness = microphone.MuteBrightness;
                    muteLedBlinkMode = microphone.MuteLedBlinkMode;
                    muteColor = microphone.MuteColor;
                    unMuteBrightness = microphone.UnMuteBrightness;
                    unMuteLedBlinkMode = microphone.UnMuteLedBlinkMode;
                    unmuteColor = microphone.UnmuteColor;
                    beamPattern = microphone.BeamPattern;
                    ceilingHeight = microphone.CeilingHeight;
                    beamRotation = microphone.BeamRotation;
                    measurementUnits = microphone.MeasurementUnits;
                    buzzCut = microphone.BuzzCut;
                    setHighPass = microphone.SetHighPass;
                    setLowPass = microphone.SetLowPass;
                    setHumFilter = microphone.SetHumFilter;
                    offAttenuation = microphone.OffAttenuation;
                    sensitivity = microphone.Sensitivity;
                    holdTime = microphone.HoldTime;
                    maxActiveBeams = microphone.MaxActiveBeams;
                    lastbeamOn = microphone.LastBeamOn;
                    isEmpty = false;
                }

                if (microphone.MuteBrightness != muteBrightness ||
                    microphone.MuteLedBlinkMode != muteLedBlinkMode ||
                    microphone.MuteColor != muteColor ||
                    microphone.UnMuteBrightness != unMuteBrightness ||
                    microphone.UnMuteLedBlinkMode != unMuteLedBlinkMode ||
                    microphone.UnmuteColor != unmuteColor ||
                    microphone.BeamPattern != beamPattern ||
                    microphone.CeilingHeight != ceilingHeight ||
                    microphone.BeamRotation != beamRotation ||
                    microphone.MeasurementUnits != measurementUnits ||
                    microphone.BuzzCut != buzzCut ||
                    microphone.SetHighPass != setHighPass ||
                    microphone.SetLowPass != setLowPass ||
                    microphone.SetHumFilter != setHumFilter ||
                    microphone.OffAttenuation != offAttenuation ||
                    microphone.Sensitivity != sensitivity ||
                    microphone.HoldTime != holdTime ||
                    microphone.MaxActiveBeams != maxActiveBeams ||
                    microphone.LastBeamOn != lastbeamOn)
                {
                    return true;
                }
            }
            // Reached only when all channels match on the settings above. An empty Channels also
            // reaches here, so SelectedChannel must still be set.
            return AreBFZonesIndeterminate();
        }
    }

    /// <summary>
    /// Unlike FiltersIndeterminate, this compares every channel, including the selected one,
    /// against SelectedChannel rather than against the first channel, and checks only each zone's
    /// Enable and Mute. The zone count comes from the selection. Example: zone 2 enabled on the
    /// selection but disabled on another channel returns true.
    /// </summary>
    bool AreBFZonesIndeterminate()
    {
        for (int i = 0; i < ((SelectedChannel as CBMA360Microphone).BFZone.Length); i++)
        {
            for (int n = 0; n < Channels.Count; n++)
            {
                if ((Channels[n] as CBMA360Microphone).BFZone[i].Enable !=
                    (SelectedChannel as CBMA360Microphone).BFZone[i].Enable ||
                    (Channels[n] as CBMA360Microphone).BFZone[i].Mute != (SelectedChannel
                        as CBMA360Microphone).BFZone[i].Mute)
                {
                    return true;
                }
            }
        }

        return false;
    }

    #endregion

    public bool LocateLED
    {
        get => _isLocateRunning;
        set
        {
            _isLocateRunning = !_isLocateRunning;

            RaisePropertyChanged(nameof(LocateLED));
        }
    }

    /// <summary>
    /// Holds the Type of the parent node in the selected channel's room location path. It keeps its
    /// previous value when the new channel's path has one node or none.
    /// </summary>
    public uint ParentType
    {
        get => _ParentType;
        set
        {
            _ParentType = value;
            RaisePropertyChanged(nameof(ParentType));
        }
    }
    #endregion

    #region methods
    /// <summary>
    /// Moves meter tracking from the old selection to the new one before the base class records the
    /// change. The old channel's meter handlers are removed, and its meters disabled on the device,
    /// only when it is a different channel. The new channel's handlers are then added and its
    /// meters enabled. Both device commands are sent only when AreMetersAvailable and IsActive are
    /// true.
    /// </summary>
    protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
    {
        if (oldChannel != null)
        {
            if (!oldChannel.Equals(newChannel))
            {


                ((CBMA360Microphone)oldChannel).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
                ((CBMA360Microphone)oldChannel).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
                ((CBMA360Microphone)oldChannel).PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
                ((CBMA360Microphone)oldChannel).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
                ((CBMA360Microphone)oldChannel).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }
        }

        if (newChannel != null)
        {
            // IDNode[^2] is the second-to-last node; for example, a path of three nodes takes
            // IDNode[1].Type. The length check avoids an index error on a single-node path.
            if (newChannel.RoomLocationID.IDNode.Length > 1)
            {
                ParentType = newChannel.RoomLocationID.IDNode[^2].Type;
            }

            ((CBMA360Microphone)newChannel).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
            ((CBMA360Microphone)newChannel).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
            ((CBMA360Microphone)newChannel).PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
            ((CBMA360Microphone)newChannel).ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
            ((CBMA360Microphone)newChannel).ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;

            // Meters are enabled only after the handlers above are attached.
            if (AreMetersAvailable && IsActive)
            {
                EnableMeters(true, newChannel);
            }
        }

        // The base call comes last, after the handlers and meter commands for both channels.
        base.SelectedChannelChanged(oldChannel, newChannel);
    }

    /// <summary>
    /// Builds one CMeterCmd that covers the given channel's five meters and sends it through
    /// CommandConsumer. Enable is 1 to start the meters and 0 to stop them. A null channel throws
    /// ArgumentNullException before anything is sent, and a channel that is not a CBMA360Microphone
    /// throws InvalidCastException.
    /// </summary>
    protected override void EnableMeters(bool enable, IChannel channel)
    {
        if (channel == null)
        {
            throw new ArgumentNullException(nameof(channel));
        }

        // The array order is fixed: pre-gain, post-gain, post-gate, ERL, ERLE.
        CMeter[] meterList = new CMeter[5];
        meterList[0] = new CMeter(((CBMA360Microphone)channel).PreGainMeter);
        meterList[1] = new CMeter(((CBMA360Microphone)channel).PostGainMeter);
        meterList[2] = new CMeter(((CBMA360Microphone)channel).PostGateMeter);
        meterList[3] = new CMeter(((CBMA360Microphone)channel).ERLMeter);
        meterList[4] = new CMeter(((CBMA360Microphone)channel).ERLEMeter);

        CMeterCmd meterCommand = new CMeterCmd
        {
            Enable = (byte)(enable ? 1 : 0),
            Meter = meterList
        };
        CommandConsumer.SendCommand(meterCommand);
    }


    #region Sync settings
    /// <summary>
    /// Copies the selected channel's AGC to every other channel. The selected AGC is serialized
    /// into a wrapper element to form a snapshot. For each other channel, a new object of the
    /// target AGC's runtime type is built from the target's own AGC and filled with its values. The
    /// snapshot is then laid over it. Finally, the properties listed by GetIdentifiers are copied
    /// back from the target's AGC, so the values taken from the selection do not replace them.
    /// </summary>
    public void SyncAGC()
    {
        var element = new XElement("AGC");
        ((IHaveAGC)SelectedChannel).AGC.ToXml(ref element, "", 0);
        // ToXml writes under the wrapper, so the first child element is the serialized AGC itself.
        // First throws if ToXml added no element.
        element = element.Elements().First();

        foreach (IChannel channel in Channels)
        {
            var audio = (IHaveAGC)channel;
            // A channel is skipped only when both its room location and its location equal the
            // selection's, which excludes the selected channel itself.
            if (audio.RoomLocationID.Equals(SelectedChannel.RoomLocationID) == false ||
               audio.LocationID.Equals(SelectedChannel.LocationID) == false)
            {

                // Activator passes the target's AGC to the type's constructor, so the copy has the
                // same concrete type as the target's object.
                var newValue = (CAutomaticGainControl)Activator.CreateInstance(audio.AGC.GetType(), audio.AGC);
                newValue.SetValues(audio.AGC);
                newValue.FromXml(element, "", true, true);
                audio.AGC.CopyPropertiesTo(newValue, newValue.GetIdentifiers());

                // PropertyID is the data type of the built object, and the location IDs are new
                // CLocationID instances made from the object's own IDs.
                CSetValueObjectCmd command = new CSetValueObjectCmd
                {
                    ObjectData = newValue,
                    LocationID = new CLocationID(newValue.LocationID),
                    RoomLocationID = new CLocationID(newValue.RoomLocationID),
                    PropertyID = (uint)newValue.DataType
                };
               CommandConsumer.SendCommand(command);
            }
        }
    }
    /// <summary>
    /// Pushes the selected channel's current AGC/ALC mode through SetValue with true as the third
    /// argument. The AgcAlcMode setter uses the same ID with false.
    /// </summary>
    public void SyncAgcAlcMode()
    {
        SetValue(CBMA360Microphone.AgcAlcModePropertyID, AgcAlcMode, true);
    }

    /// <summary>
    /// Repeats the SyncAGC pattern once per filter index, bounded by the selected channel's filter
    /// count, so each other channel gets one command per filter. Every target must have at least
    /// that many filters.
    /// </summary>
    public void SyncFilter()
    {
        for (int i = 0; i < ((SelectedChannel as CBMA360Microphone).Filter.Length); i++)
        {
            var element = new XElement("Filter");
            ((SelectedChannel as IHaveFilters).Filter[i]).ToXml(ref element, "", 0);
            // The snapshot is rebuilt for each index and reused for every target channel at that
            // index.
            element = element.Elements().First();

            foreach (IChannel channel in Channels)
            {
                var audio = (IHaveFilters)channel;
                if (audio.RoomLocationID.Equals(SelectedChannel.RoomLocationID) == false ||
                    audio.LocationID.Equals(SelectedChannel.LocationID) == false)
                {
                    var newValue =
                        (CFilter)Activator.CreateInstance(audio.Filter[i].GetType(), audio.Filter[i]);
                    newValue.SetValues(audio.Filter[i]);
                    newValue.FromXml(element, "", true, true);
                    audio.Filter[i].CopyPropertiesTo(newValue, newValue.GetIdentifiers());

                    CSetValueObjectCmd command = new CSetValueObjectCmd
                    {
                        ObjectData = newValue,
                        LocationID = new CLocationID(newValue.LocationID),
                        RoomLocationID = new CLocationID(newValue.RoomLocationID),
                        PropertyID = (uint)newValue.DataType
                    };
                    CommandConsumer.SendCommand(command);
                }
            }
        }


    }

    /// <summary>
    /// Uses the same snapshot-and-send pattern as SyncAGC, applied to the noise cancellation
    /// object, with one command per other channel.
    /// </summary>
    public void SyncNoiseCanceller()
    {
        var element = new XElement("NoiseCanceller");
        ((IHaveNoiseCancellation)SelectedChannel).NoiseCancellation.ToXml(ref element, "", 0);
        element = element.Elements().First();

        foreach (IChannel channel in Channels)
        {
            var audio = (IHaveNoiseCancellation)channel;
            if (audio.RoomLocationID.Equals(SelectedChannel.RoomLocationID) == false ||
                audio.LocationID.Equals(SelectedChannel.LocationID) == false)
            {

                var newValue = (CNoiseCancellation)Activator.CreateInstance(audio.NoiseCancellation.GetType(), audio.NoiseCancellation);
                newValue.SetValues(audio.NoiseCancellation);
                newValue.FromXml(element, "", true, true);
                audio.NoiseCancellation.CopyPropertiesTo(newValue, newValue.GetIdentifiers());

                CSetValueObjectCmd command = new CSetValueObjectCmd
                {
                    ObjectData = newValue,
                    LocationID = new CLocationID(newValue.LocationID),
                    RoomLocationID = new CLocationID(newValue.RoomLocationID),
                    PropertyID = (uint)newValue.DataType
                };
                CommandConsumer.SendCommand(command);
            }
        }
    }

    /// <summary>
    /// The echo canceller settings are pushed as three separate SetValue calls with true, in the
    /// order enable, non-linear processing, reference gain, rather than as the object commands the
    /// other Sync methods build.
    /// </summary>
    public void SyncAEC()
    {
        SetValue(CBMA360Microphone.HDEchoCancelEnablePropertyID, ((CBMA360Microphone)SelectedChannel).HDEchoCancelEnable,
            true);
        SetValue(CBMA360Microphone.NonLinearProcessingPropertyID, ((CBMA360Microphone)SelectedChannel).NonLinearProcessing,
            true);
        SetValue(CBMA360Microphone.RefGainPropertyID, ((CBMA360Microphone)SelectedChannel).RefGain, true);

    }

    /// <summary>
    /// Uses the same pattern as SyncAGC for the gate object, sending one command per other channel.
    /// </summary>
    public void SyncGate()
    {
        var element = new XElement("Gate");
        ((IHaveGate)SelectedChannel).Gate.ToXml(ref element, "", 0);
        element = element.Elements().First();

        foreach (IChannel channel in Channels)
        {
            var audio = (IHaveGate)channel;
            if (audio.RoomLocationID.Equals(SelectedChannel.RoomLocationID) == false ||
                audio.LocationID.Equals(SelectedChannel.LocationID) == false)
            {

                var newValue = (CGate)Activator.CreateInstance(audio.Gate.GetType(), audio.Gate);
                newValue.SetValues(audio.Gate);
                newValue.FromXml(element, "", true, true);
                audio.Gate.CopyPropertiesTo(newValue, newValue.GetIdentifiers());

                CSetValueObjectCmd command = new CSetValueObjectCmd
                {
                    ObjectData = newValue,
                    LocationID = new CLocationID(newValue.LocationID),
                    RoomLocationID = new CLocationID(newValue.RoomLocationID),
                    PropertyID = (uint)newValue.DataType
                };
                CommandConsumer.SendCommand(command);
            }
        }
    }

    /// <summary>
    /// Pushes eleven of the channel-level settings that AreBMAConfigPropertiesIndeterminate
    /// compares through SetValue with true. It then sends each beamforming zone to the other
    /// channels with the per-index snapshot pattern used in SyncFilter.
    /// </summary>
    public void SyncBMAConfig()
    {
        SetValue(CBMA360Microphone.MuteBrightnessPropertyID,
            ((CBMA360Microphone)SelectedChannel).MuteBrightness, true);
        SetValue(CBMA360Microphone.MuteLedBlinkModePropertyID,
            ((CBMA360Microphone)SelectedChannel).MuteLedBlinkMode, true);
        SetValue(CBMA360Microphone.MuteColorPropertyID,
            ((CBMA360Microphone)SelectedChannel).MuteColor, true);
        SetValue(CBMA360Microphone.UnMuteBrightnessPropertyID,
            ((CBMA360Microphone)SelectedChannel).UnMuteBrightness, true);
        SetValue(CBMA360Microphone.UnMuteLedBlinkModePropertyID,
            ((CBMA360Microphone)SelectedChannel).UnMuteLedBlinkMode, true);
        SetValue(CBMA360Microphone.UnmuteColorPropertyID,
            ((CBMA360Microphone)SelectedChannel).UnmuteColor, true);
        SetValue(CBMA360Microphone.BeamPatternPropertyID,
            ((CBMA360Microphone)SelectedChannel).BeamPattern, true);
        SetValue(CBMA360Microphone.CeilingHeightPropertyID,
            ((CBMA360Microphone)SelectedChannel).CeilingHeight, true);
        SetValue(CBMA360Microphone.BeamRotationPropertyID,
            ((CBMA360Microphone)SelectedChannel).BeamRotation, true);
        SetValue(CBMA360Microphone.MeasurementUnitsPropertyID,
            ((CBMA360Microphone)SelectedChannel).MeasurementUnits, true);
        SetValue(CBMA360Microphone.BuzzCutPropertyID,
            ((CBMA360Microphone)SelectedChannel).BuzzCut, true);


        // The zone count comes from the selected channel, and each target's zones are indexed
        // through IBMAZones, so every channel must implement that interface and have at least as
        // many zones.
        for (int i = 0; i < ((SelectedChannel as CBMA360Microphone).BFZone.Length); i++)
        {
            var element = new XElement("BFZones");
            ((IBMAZones)SelectedChannel).BFZone[i].ToXml(ref element, "", 0);
            element = element.Elements().First();

            foreach (IChannel channel in Channels)
            {
                var audio = (IBMAZones)channel;
                if (audio.RoomLocationID.Equals(SelectedChannel.RoomLocationID) == false ||
                    audio.LocationID.Equals(SelectedChannel.LocationID) == false)
                {
                    var newValue =
                        (CBFZone)Activator.CreateInstance(
                            audio.BFZone[i].GetType(), audio.BFZone[i]);
                    newValue.SetValues(audio.BFZone[i]);
                    newValue.FromXml(element, "", true, true);
                    audio.BFZone[i].CopyPropertiesTo(newValue, newValue.GetIdentifiers());

                    CSetValueObjectCmd command = new CSetValueObjectCmd
                    {
                        ObjectData = newValue,
                        LocationID = new CLocationID(newValue.LocationID),
                        RoomLocationID = new CLocationID(newValue.RoomLocationID),
                        PropertyID = (uint)newValue.DataType
                    };
                    CommandConsumer.SendCommand(command);
                }
            }
        }
    }

    #endregion

    #endregion
}
