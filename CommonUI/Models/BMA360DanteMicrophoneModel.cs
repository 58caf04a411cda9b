/*
 * Builds a view model over a group of BMA360 Dante microphone channels, exposing the selected
 * channel's values alongside "Indeterminate" flags that turn true when the channels disagree.
 * Channels_CollectionChanged hooks every channel that joins Channels, together with its AGC, noise
 * cancellation, filter and beam zone objects, and turns their PropertyChanged events into
 * RaisePropertyChanged calls for the aggregate properties. Meter subscriptions follow only the
 * selected channel and are moved in SelectedChannelChanged, which also sends meter enable and
 * disable commands. The Sync methods push the selected channel's settings to the other channels,
 * either through the inherited SetValue with its last argument true or by sending a
 * CSetValueObjectCmd for each other channel.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using System.Xml; 
using Common;
using DmsProtocol_V1;
using System.Windows;

namespace CommonUI.Models
{
  /// <summary>
  /// Channel objects are read through foreach loops typed as CBMA360DanteMicrophone and through
  /// `as` casts that are then dereferenced. An item of another type makes a foreach throw
  /// InvalidCastException and makes an `as` cast yield null. Most getters also dereference
  /// SelectedChannel, so they throw while no channel is selected.
  /// </summary>
  public class BMA360DanteMicrophoneModel : ChannelBaseModel
  {
    /// <summary>
    /// The parent node types (ParentType) a BMA360 microphone can sit under, with the codes
    /// BMA360MicrophoneVM compares ParentType with: a BMA360 device or a ConnectOne device.
    /// </summary>
    public enum EParentType : uint
    {
      BMA360 = 1177,
      ConnectOne = 1067
    }

    /// <summary>
    /// Backs LocateLED. It changes only by flipping in that setter.
    /// </summary>
    private bool _isLocateRunning;
    /// <summary>
    /// Holds the Type of the node just above the selected channel in its location path.
    /// SelectedChannelChanged writes it through the ParentType setter.
    /// </summary>
    private UInt32 _ParentType; 

    public BMA360DanteMicrophoneModel() :
      base()
    {
      // This handler fires only for later changes to Channels, so any channel already in the
      // collection before this line is not hooked by it.
      Channels.CollectionChanged += Channels_CollectionChanged;
    }

    /// <summary>
    /// Undoes, for every channel still in Channels, the five kinds of subscription that
    /// Channels_CollectionChanged makes. It does this before base disposal so the channel objects
    /// stop calling back into this model.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      Channels.CollectionChanged -= Channels_CollectionChanged;

      foreach (CBMA360DanteMicrophone channel in Channels)
      {
        channel.PropertyChanged -= Channel_PropertyChanged;
        channel.AGC.PropertyChanged -= AGC_PropertyChanged;
        channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
        foreach (var filter in channel.Filter)
        {
          filter.PropertyChanged -= Filter_PropertyChanged;
        }
        foreach (var bfzone in channel.BFZones)
        {
          bfzone.PropertyChanged -= BfZone_PropertyChanged;
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// A Replace event carries both NewItems and OldItems, so both blocks run for it. Filters and
    /// beam zones are hooked as they exist at the moment the channel is added.
    /// </summary>
    private void Channels_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      if (e.NewItems != null)
      {
        foreach (CBMA360DanteMicrophone channel in e.NewItems)
        {
          channel.PropertyChanged += Channel_PropertyChanged;
          channel.AGC.PropertyChanged += AGC_PropertyChanged;
          channel.NoiseCancellation.PropertyChanged += NoiseCancellation_PropertyChanged;
          foreach (var filter in channel.Filter)
          {
            filter.PropertyChanged += Filter_PropertyChanged;
          }
          foreach (var bfzone in channel.BFZones)
          {
            bfzone.PropertyChanged += BfZone_PropertyChanged;
          }
        }
      }

      if (e.OldItems != null)
      {
        foreach (CBMA360DanteMicrophone channel in e.OldItems)
        {
          channel.PropertyChanged -= Channel_PropertyChanged;
          channel.AGC.PropertyChanged -= AGC_PropertyChanged;
          channel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
          foreach (var filter in channel.Filter)
          {
            filter.PropertyChanged -= Filter_PropertyChanged;
          }
          foreach (var bfzone in channel.BFZones)
          {
            bfzone.PropertyChanged -= BfZone_PropertyChanged;
          }
        }
      }
    }

    /// <summary>
    /// Any AGC setting that feeds AgcStatus or AgcIndeterminate re-raises both names. Any other AGC
    /// property name is ignored.
    /// </summary>
    private void AGC_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case nameof(CAutomaticGainControl.Enable):
        case nameof(CAutomaticGainControl.Gain):
        case nameof(CAutomaticGainControl.Attack):
        case nameof(CAutomaticGainControl.Threshold):
        case nameof(CAutomaticGainControl.Target):
          RaisePropertyChanged(nameof(AgcStatus));
          RaisePropertyChanged(nameof(AgcIndeterminate));
          break;
      }
    }

    /// <summary>
    /// Each filter field compared by FilterEquals or read by FilterStatus re-raises both filter
    /// aggregates. ObjectIndex is included in the list of names.
    /// </summary>
    private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case nameof(CFilter.Enable):
        case nameof(CFilter.FilterGain):
        case nameof(CFilter.Frequency):
        case nameof(CFilter.FilterSlope):
        case nameof(CFilter.FilterType):
        case nameof(CFilter.FilterSubType):
        case nameof(CFilter.Bandwidth):
        case nameof(CFilter.ObjectIndex):
          RaisePropertyChanged(nameof(FilterStatus));
          RaisePropertyChanged(nameof(FiltersIndeterminate));
          break;
      }

    }

    /// <summary>
    /// Raises for every property name without filtering, because
    /// AreBMAConfigPropertiesIndeterminate ends by checking beam zone Enable and Mute through
    /// AreBFZonesIndeterminate.
    /// </summary>
    private void BfZone_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      RaisePropertyChanged(nameof(AreBMAConfigPropertiesIndeterminate));
    }

    /// <summary>
    /// Sorts channel property names into three groups: echo canceller values, the AGC/ALC mode, and
    /// the nineteen values compared in AreBMAConfigPropertiesIndeterminate. Names outside these
    /// groups raise nothing.
    /// </summary>
    private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case nameof(CBMA360DanteMicrophone.HDEchoCancelEnable):
        case nameof(CBMA360DanteMicrophone.RefGain):
        case nameof(CBMA360DanteMicrophone.NonLinearProcessing):
          RaisePropertyChanged(nameof(HDEchoCancelEnableStatus));
          RaisePropertyChanged(nameof(HDEchoCancellerIndeterminate));
          break;
        case nameof(CBMA360DanteMicrophone.AgcAlcMode):          
          RaisePropertyChanged(nameof(AgcAlcMode));
          RaisePropertyChanged(nameof(AgcAlcModeIndeterminate));
          break;
        
        case nameof(CBMA360DanteMicrophone.BeamRotation):
        case nameof(CBMA360DanteMicrophone.BuzzCut):
        case nameof(CBMA360DanteMicrophone.CeilingHeight):
        case nameof(CBMA360DanteMicrophone.BeamPattern):
        case nameof(CBMA360DanteMicrophone.HoldTime):
        case nameof(CBMA360DanteMicrophone.LastBeamOn):
        case nameof(CBMA360DanteMicrophone.MaxActiveBeams):
        case nameof(CBMA360DanteMicrophone.MeasurementUnits):
        case nameof(CBMA360DanteMicrophone.MuteBrightness):
        case nameof(CBMA360DanteMicrophone.MuteColor):
        case nameof(CBMA360DanteMicrophone.MuteLedBlinkMode):
        case nameof(CBMA360DanteMicrophone.OffAttenuation):
        case nameof(CBMA360DanteMicrophone.Sensitivity):
        case nameof(CBMA360DanteMicrophone.SetHighPass):
        case nameof(CBMA360DanteMicrophone.SetHumFilter):
        case nameof(CBMA360DanteMicrophone.SetLowPass):
        case nameof(CBMA360DanteMicrophone.UnMuteBrightness):
        case nameof(CBMA360DanteMicrophone.UnMuteLedBlinkMode):
        case nameof(CBMA360DanteMicrophone.UnmuteColor):
          RaisePropertyChanged(nameof(AreBMAConfigPropertiesIndeterminate));
          break;
      }
    }

    /// <summary>
    /// Only the two noise cancellation values that the aggregates read cause a raise.
    /// </summary>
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
    /// The five meter handlers are attached only to the selected channel's meters, in
    /// SelectedChannelChanged. Each forwards only Level changes.
    /// </summary>
    private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case nameof(CMeter.Level):
          RaisePropertyChanged(nameof(ERLEMeterLevel));
          break;
      }
    }

    private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case nameof(CMeter.Level):
          RaisePropertyChanged(nameof(ERLMeterLevel));
          // AecStatusLevel returns ERLMeterLevel while connected, so an ERL level change must
          // refresh it as well.
          RaisePropertyChanged(nameof(AecStatusLevel));
          break;
      }
    }

    private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case nameof(CMeter.Level):
          RaisePropertyChanged(nameof(PostProcessMeterLevel));
          break;
      }
    }

    private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case nameof(CMeter.Level):
          RaisePropertyChanged(nameof(PostGainMeterLevel));
          break;
      }
    }

    private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case nameof(CMeter.Level):
          RaisePropertyChanged(nameof(PreGainMeterLevel));
          break;
      }
    }
    #region Status Properties
    /// <summary>
    /// Reflects only the selected channel. Other channels are covered by
    /// HDEchoCancellerIndeterminate.
    /// </summary>
    public byte HDEchoCancelEnableStatus
    {
      get
      {
        return (SelectedChannel as CBMA360DanteMicrophone).HDEchoCancelEnable;
      }
    }

    /// <summary>
    /// Takes the first channel as the reference and returns true as soon as a later channel differs
    /// in enable, non-linear processing or reference gain. For example, RefGain values 0, 0, -3
    /// return true on the third channel. An empty collection or a single channel returns false.
    /// </summary>
    public bool HDEchoCancellerIndeterminate
    {
      get
      {
        bool first = true;
        byte pHDEchoCancelEnable = 0;
        byte pNonLinearProcessing = 0;
        short pRefGain = 0;

        foreach (CBMA360DanteMicrophone chan in Channels)
        {
          if (first)
          {
            pHDEchoCancelEnable = chan.HDEchoCancelEnable;
            pNonLinearProcessing = chan.NonLinearProcessing;
            pRefGain = chan.RefGain;
            first = false;
            continue;
          }
          if (chan.HDEchoCancelEnable != pHDEchoCancelEnable ||
            chan.NonLinearProcessing != pNonLinearProcessing ||
            chan.RefGain != pRefGain)
            return true;
        }
        return false;
      }
    }

    /// <summary>
    /// While not connected, the getter returns the fixed value -99 instead of reading the meter.
    /// </summary>
    public decimal AecStatusLevel
    {
      get
      {
        if (IsConnected)
          return ERLMeterLevel;
        else
          return -99M;
      }
    }

    public byte NoiseCancellationStatus
    {
      get
      {
        return (SelectedChannel as CBMA360DanteMicrophone).NoiseCancellation.Enable;
      }
    }

    /// <summary>
    /// Uses the same first-channel reference scheme as HDEchoCancellerIndeterminate, applied to the
    /// noise cancellation Enable and NoiseCancellationLevel values.
    /// </summary>
    public bool NoiseCancellationIndeterminate
    {
      get
      {
        bool first = true;
        byte value1 = 0;
        byte value2 = 0;

        foreach (CBMA360DanteMicrophone microphone in Channels)
        {
          if (first)
          {
            value1 = microphone.NoiseCancellation.Enable;
            value2 = microphone.NoiseCancellation.NoiseCancellationLevel;
            first = false;
            continue;
          }
          if (microphone.NoiseCancellation.Enable != value1 ||
              microphone.NoiseCancellation.NoiseCancellationLevel != value2)
            return true;
        }
        return false;
      }
    }

    public byte AgcStatus
    {
      get
      {
        return (SelectedChannel as CBMA360DanteMicrophone).AGC.Enable;
      }
    }

    /// <summary>
    /// Compares the channel-level AgcAlcMode together with four AGC values (Gain, Target, Attack,
    /// Threshold) against the first channel. AGC.Enable is not compared here.
    /// </summary>
    public bool AgcIndeterminate
    {
      get
      {
        bool first = true;
        byte value1 = 0;
        decimal value2 = 0.0M;
        decimal value3 = 0.0M;
        UInt16 value4 = 0;
        decimal value5 = 0.0M;

        foreach (CBMA360DanteMicrophone microphone in Channels)
        {
          if (first)
          {
            value1 = microphone.AgcAlcMode;
            value2 = microphone.AGC.Gain;
            value3 = microphone.AGC.Target;
            value4 = microphone.AGC.Attack;
            value5 = microphone.AGC.Threshold;
            first = false;
            continue;
          }
          if (microphone.AgcAlcMode != value1 ||
            microphone.AGC.Gain != value2 ||
            microphone.AGC.Target != value3 ||
            microphone.AGC.Attack != value4 ||
            microphone.AGC.Threshold != value5)
            return true;
        }
        return false;
      }
    }

    /// <summary>
    /// The getter reads the selected channel. The setter writes through SetValue with false, while
    /// SyncAgcAlcMode passes true for the same property.
    /// </summary>
    public byte AgcAlcMode
    {
      get
      {
        return (SelectedChannel as CBMA360DanteMicrophone).AgcAlcMode;
      }
      set
      {
        SetValue(CBMA360DanteMicrophone.AgcAlcModePropertyID, value, false);
      }
    }

    /// <summary>
    /// Returns true when any channel's mode differs from the first channel's mode, and false for
    /// zero or one channel.
    /// </summary>
    public bool AgcAlcModeIndeterminate
    {
      get
      {
        bool first = true;
        byte value = 0;

        foreach (CBMA360DanteMicrophone microphone in Channels)
        {
          if (first)
          {
            value = microphone.AgcAlcMode;
            first = false;
            continue;
          }
          if (microphone.AgcAlcMode != value)
            return true;
        }
        return false;
      }
    }

    /// <summary>
    /// Returns 1 when at least one filter of the selected channel has a type other than None and
    /// Enable equal to 1. Otherwise it returns 0, including when the channel has no filters.
    /// </summary>
    public byte FilterStatus
    {
      get
      {
        foreach (CFilter filter in (SelectedChannel as CBMA360DanteMicrophone).Filter)
          if (filter.FilterType != (byte)EFilterType.None && filter.Enable == 1)
            return 1;
        return 0;
      }
    }

    /// <summary>
    /// The number of filter slots is taken from the selected channel, but each channel j is
    /// compared with channel 0, not with the selected channel. Every channel must have at least
    /// that many filters. With one channel the inner loop never runs and the result is false. With
    /// three channels, a difference in slot 2 on channel 2 returns true.
    /// </summary>
    public bool FiltersIndeterminate
    {
      get
      {
        for (int i = 0; i < (SelectedChannel as CBMA360DanteMicrophone).Filter.Length; i++)
        {
          for (int j = 1; j < Channels.Count; j++)
          {
            if (!(Channels[j] as CBMA360DanteMicrophone).Filter[i].FilterEquals((Channels[0] as CBMA360DanteMicrophone).Filter[i]))
              return true;
          }
        }
        return false;
      }
    }

    /// <summary>
    /// These five level getters read the selected channel only. They are refreshed by the meter
    /// handlers wired in SelectedChannelChanged.
    /// </summary>
    public decimal PreGainMeterLevel
    {
      get
      {
        return (SelectedChannel as CBMA360DanteMicrophone).PreGainMeter.Level;
      }
    }

    public decimal PostGainMeterLevel
    {
      get
      {
        return (SelectedChannel as CBMA360DanteMicrophone).PostGainMeter.Level;
      }
    }

    public decimal PostProcessMeterLevel
    {
      get
      {
        return (SelectedChannel as CBMA360DanteMicrophone).PostProcessMeter.Level;
      }
    }

    public decimal ERLMeterLevel
    {
      get
      {
        return (SelectedChannel as CBMA360DanteMicrophone).ERLMeter.Level;
      }
    }

    public decimal ERLEMeterLevel
    {
      get
      {
        return (SelectedChannel as CBMA360DanteMicrophone).ERLEMeter.Level;
      }
    }

    /// <summary>
    /// Compares nineteen LED, beam, filter-switch and timing values of each channel with the first
    /// channel's values. Beam zones are checked only when all nineteen match.
    /// </summary>
    public bool AreBMAConfigPropertiesIndeterminate
    {
      get
      {
        bool first = true;
        byte pMuteLedBrightness = 0;
        byte pMuteLEDBlinkMode = 0;
        byte pMuteLEDColor = 0;
        byte pUnMuteLEDBrightness = 0;
        byte pUnMuteLEDBlinkMode = 0;
        byte pUnmuteLEDColor = 0;
        UInt16 pBeamPattern = 0;
        decimal pCeilingHeight = 0;
        Int16 pBeamRotation = 0;
        byte pMeasurementUnits = 0;
        byte pBuzzCut = 0;
        byte pHighPass = 0;
        byte pLowPass = 0;
        byte pHumFilter = 0;
        decimal pOffAttenuation = 0;
        byte pSensitivity = 0;
        UInt16 pHoldTime = 0;
        byte pMaxActiveBeams = 0;
        bool pLastBeamOn = false;

        foreach (CBMA360DanteMicrophone chan in Channels)
        {
          if (first)
          {
            pMuteLedBrightness = chan.MuteBrightness;
            pMuteLEDBlinkMode = chan.MuteLedBlinkMode;
            pMuteLEDColor = chan.MuteColor; 
            pUnMuteLEDBrightness = chan.UnMuteBrightness;
            pUnMuteLEDBlinkMode = chan.UnMuteLedBlinkMode;
            pUnmuteLEDColor = chan.UnmuteColor;
            pBeamPattern = chan.BeamPattern;
            pCeilingHeight = chan.CeilingHeight;
            pBeamRotation = chan.BeamRotation;
            pMeasurementUnits = chan.MeasurementUnits;
            pBuzzCut = chan.BuzzCut;
            pHighPass = chan.SetHighPass;
            pLowPass = chan.SetLowPass;
            pHumFilter = chan.SetHumFilter;
            pOffAttenuation = chan.OffAttenuation;
            pSensitivity = chan.Sensitivity;
            pHoldTime = chan.HoldTime;
            pMaxActiveBeams = chan.MaxActiveBeams;
            pLastBeamOn = chan.LastBeamOn;
            first = false;
            continue;
          }
          if (chan.MuteBrightness != pMuteLedBrightness ||
            chan.MuteLedBlinkMode != pMuteLEDBlinkMode ||
            chan.MuteColor != pMuteLEDColor ||
            chan.UnMuteBrightness != pUnMuteLEDBrightness ||
            chan.UnMuteLedBlinkMode != pUnMuteLEDBlinkMode ||
            chan.UnmuteColor != pUnmuteLEDColor ||
            chan.BeamPattern != pBeamPattern ||
            chan.CeilingHeight != pCeilingHeight ||
            chan.BeamRotation != pBeamRotation ||
            chan.MeasurementUnits != pMeasurementUnits ||
            chan.BuzzCut != pBuzzCut ||
            chan.SetHighPass != pHighPass ||
            chan.SetLowPass != pLowPass ||
            chan.SetHumFilter != pHumFilter ||
            chan.OffAttenuation != pOffAttenuation ||
            chan.Sensitivity != pSensitivity ||
            chan.HoldTime != pHoldTime ||
            chan.MaxActiveBeams != pMaxActiveBeams ||
            chan.LastBeamOn != pLastBeamOn)
            return true;
        }
        // Reached only when no channel differs in any of the nineteen values, so the beam zone
        // comparison decides the result.
        return AreBFZonesIndeterminate();
      }
    }

    /// <summary>
    /// Zone count and reference both come from the selected channel, and j starts at 0, so the
    /// selected channel is compared with itself harmlessly. Only Enable and Mute of each zone are
    /// compared. Every channel must have at least as many zones as the selected one.
    /// </summary>
    private bool AreBFZonesIndeterminate()
    {
      for (int i = 0; i < (SelectedChannel as CBMA360DanteMicrophone).BFZone.Length; i++)
      {
        for (int j = 0; j < Channels.Count; j++)
        {
          if ((Channels[j] as CBMA360DanteMicrophone).BFZone[i].Enable
            != (SelectedChannel as CBMA360DanteMicrophone).BFZone[i].Enable ||
            (Channels[j] as CBMA360DanteMicrophone).BFZone[i].Mute
            != (SelectedChannel as CBMA360DanteMicrophone).BFZone[i].Mute)
            return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Each set flips the flag and ignores the assigned value, so setting true twice leaves it
    /// false.
    /// </summary>
    public bool LocateLED
    {
      get
      {
        return this._isLocateRunning;
      }

      set
      {
        this._isLocateRunning = !this._isLocateRunning;
        RaisePropertyChanged(() => LocateLED);
      }
    }

    /// <summary>
    /// Raises on every assignment, even when the value is unchanged.
    /// </summary>
    public UInt32 ParentType
    {
      get { return _ParentType; }
      set
      {
          _ParentType = value;
          RaisePropertyChanged(() => ParentType);
      }
    }

    #endregion


    /// <summary>
    /// Moves the meter subscriptions from the old selection to the new one and disables or enables
    /// meters on the device only when AreMetersAvailable and IsActive are both true. The base
    /// method runs last, after this bookkeeping.
    /// </summary>
    protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
    {
      // Nothing is unhooked when the same channel is selected again, or when there was no previous
      // selection.
      if (oldChannel != null && !oldChannel.Equals(newChannel))
      {
        (oldChannel as CBMA360DanteMicrophone).PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
        (oldChannel as CBMA360DanteMicrophone).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
        (oldChannel as CBMA360DanteMicrophone).PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;
        (oldChannel as CBMA360DanteMicrophone).ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
        (oldChannel as CBMA360DanteMicrophone).ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;

        if (AreMetersAvailable && IsActive)
          EnableMeters(false, oldChannel);
      }

      if (newChannel != null)
      {
        // For a location path of three nodes, index 1 (the node just above the last) supplies
        // ParentType. With a path shorter than two nodes, ParentType keeps its previous value.
        if (newChannel.RoomLocationID.IDNode.Length > 1)
        {
          ParentType = newChannel.RoomLocationID.IDNode[newChannel.RoomLocationID.IDNode.Length - 2].Type;
        }
        
        (newChannel as CBMA360DanteMicrophone).PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
        (newChannel as CBMA360DanteMicrophone).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
        (newChannel as CBMA360DanteMicrophone).PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;
        (newChannel as CBMA360DanteMicrophone).ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
        (newChannel as CBMA360DanteMicrophone).ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;

        if (AreMetersAvailable && IsActive)
          EnableMeters(true, newChannel);
      }

      base.SelectedChannelChanged(oldChannel, newChannel);
    }
    /// <summary>
    /// Sends a single command covering all five meters of the channel, in the order PreGain,
    /// PostGain, PostProcess, ERL, ERLE. Enable is encoded as the byte 1 or 0.
    /// </summary>
    protected override void EnableMeters(bool enable, IChannel channel)
    {
      if (channel == null)
        throw new ArgumentNullException(nameof(channel));
      // The command carries new CMeter objects built from the channel's meters, not the channel's
      // own meter instances.
      CMeter[] meterArray = new CMeter[5];
      meterArray[0] = new CMeter((channel as CBMA360DanteMicrophone).PreGainMeter);
      meterArray[1] = new CMeter((channel as CBMA360DanteMicrophone).PostGainMeter);
      meterArray[2] = new CMeter((channel as CBMA360DanteMicrophone).PostProcessMeter);
      meterArray[3] = new CMeter((channel as CBMA360DanteMicrophone).ERLMeter);
      meterArray[4] = new CMeter((channel as CBMA360DanteMicrophone).ERLEMeter);
      CMeterCmd cmd = new CMeterCmd() { Enable = enable ? (byte)1 : (byte)0, Meter = meterArray };
      CommandConsumer.SendCommand(cmd);
    }

    /// <summary>
    /// Copies the selected channel's AGC settings to every other channel by sending one
    /// CSetValueObjectCmd per channel. Local channel objects are not assigned here.
    /// </summary>
    public void SyncAGC()
    {
      // ToXml writes into this wrapper element, and its first child is the AGC's own element,
      // which FromXml reads back.
      System.Xml.Linq.XElement element = new System.Xml.Linq.XElement("AGC");
      (SelectedChannel as IHaveAGC).AGC.ToXml(ref element);
      element = element.Elements().First();

      foreach (IChannel channel in Channels)
      {
        IHaveAGC channelAGC = channel as IHaveAGC;
        // A channel is skipped when either its room location or its location matches the selected
        // channel. This keeps the selected channel from receiving its own settings.
        if (channelAGC.RoomLocationID.Equals(SelectedChannel.RoomLocationID) || channelAGC.LocationID.Equals(SelectedChannel.LocationID))
          continue;

        // The clone is created through the runtime type's constructor that takes the existing
        // object, so subclass-specific data survives. SetValues then fills in the channel's
        // current values before the XML overlay.
        CAutomaticGainControl clone = Activator.CreateInstance(channelAGC.AGC.GetType(), channelAGC.AGC) as CAutomaticGainControl;
        clone.SetValues(channelAGC.AGC);
        clone.FromXml(element);
        // Runs after FromXml so that the properties named by the clone's GetIdentifiers come back
        // from the target channel's own AGC. Without this step, the command would carry the
        // selected channel's identity.
        channelAGC.AGC.CopyPropertiesTo(clone, clone.GetIdentifiers());

        // Location IDs are taken from the clone, which at this point carries the target channel's
        // identifiers. The property ID is the clone's DataType.
        CSetValueObjectCmd cmd = new CSetValueObjectCmd()
        {
          ObjectData = clone,
          LocationID = new CLocationID(clone.LocationID),
          RoomLocationID = new CLocationID(clone.RoomLocationID),
          PropertyID = (UInt32)clone.DataType,
        };

        CommandConsumer.SendCommand(cmd);
      }
    }

    /// <summary>
    /// Re-sends the selected channel's mode through SetValue with true, unlike the AgcAlcMode
    /// setter, which passes false.
    /// </summary>
    public void SyncAgcAlcMode()
    {
      SetValue(CBMA360DanteMicrophone.AgcAlcModePropertyID, AgcAlcMode, true);
    }

    /// <summary>
    /// Repeats the snapshot, clone, overlay and re-identify sequence once per filter slot of the
    /// selected channel. With three channels and four filters, this sends 2 × 4 = 8 commands. Every
    /// other channel must have at least as many filter slots.
    /// </summary>
    public void SyncFilter()
    {
      for (int i = 0; i < (SelectedChannel as CBMA360DanteMicrophone).Filter.Length; i++)
      {
        System.Xml.Linq.XElement element = new System.Xml.Linq.XElement("Filter");
        (SelectedChannel as IHaveFilters).Filter[i].ToXml(ref element);
        // Takes the single filter element written by ToXml, so slot i is applied only to slot i of
        // each other channel.
        element = element.Elements().First();

        foreach (IChannel channel in Channels)
        {
          if (channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) || channel.LocationID.Equals(SelectedChannel.LocationID))
            continue;

          // Clones slot i of the target channel with the same runtime type and current values as
          // the source of the clone, then overlays the selected channel's slot i from XML.
          CFilter clone = Activator.CreateInstance((channel as IHaveFilters).Filter[i].GetType(), (channel as IHaveFilters).Filter[i]) as CFilter;
          clone.SetValues((channel as IHaveFilters).Filter[i]);
          clone.FromXml(element);
          (channel as IHaveFilters).Filter[i].CopyPropertiesTo(clone, clone.GetIdentifiers());

          CSetValueObjectCmd cmd = new CSetValueObjectCmd()
          {
            ObjectData = clone,
            LocationID = new CLocationID(clone.LocationID),
            RoomLocationID = new CLocationID(clone.RoomLocationID),
            PropertyID = (UInt32)clone.DataType,
          };

          CommandConsumer.SendCommand(cmd);
        }
      }
    }

    /// <summary>
    /// Uses the same sequence as SyncAGC, applied to the noise cancellation object of each channel
    /// other than the selected one.
    /// </summary>
    public void SyncNoiseCanceller()
    {
      System.Xml.Linq.XElement element = new System.Xml.Linq.XElement("NoiseCanceller");
      (SelectedChannel as IHaveNoiseCancellation).NoiseCancellation.ToXml(ref element);
      element = element.Elements().First();

      foreach (IChannel channel in Channels)
      {
        if (channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) || channel.LocationID.Equals(SelectedChannel.LocationID))
          continue;

        CNoiseCancellation clone = Activator.CreateInstance((channel as IHaveNoiseCancellation).NoiseCancellation.GetType(), (channel as IHaveNoiseCancellation).NoiseCancellation) as CNoiseCancellation;
        clone.SetValues((channel as IHaveNoiseCancellation).NoiseCancellation);
        // The overlay must come after SetValues and before CopyPropertiesTo. Reversing either step
        // would lose the selected settings or the target's identifiers.
        clone.FromXml(element);
        (channel as IHaveNoiseCancellation).NoiseCancellation.CopyPropertiesTo(clone, clone.GetIdentifiers());

        CSetValueObjectCmd cmd = new CSetValueObjectCmd()
        {
          ObjectData = clone,
          LocationID = new CLocationID(clone.LocationID),
          RoomLocationID = new CLocationID(clone.RoomLocationID),
          PropertyID = (UInt32)clone.DataType,
        };

        CommandConsumer.SendCommand(cmd);
      }
    }

    /// <summary>
    /// The three echo canceller values are pushed one property at a time through SetValue with
    /// true, not through an object command.
    /// </summary>
    public void SyncAEC()
    {
      SetValue(CBMA360DanteMicrophone.HDEchoCancelEnablePropertyID, (SelectedChannel as CBMA360DanteMicrophone).HDEchoCancelEnable, true);
      SetValue(CBMA360DanteMicrophone.NonLinearProcessingPropertyID, (SelectedChannel as CBMA360DanteMicrophone).NonLinearProcessing, true);
      SetValue(CBMA360DanteMicrophone.RefGainPropertyID, (SelectedChannel as CBMA360DanteMicrophone).RefGain, true);
    }

    /// <summary>
    /// Uses the same sequence as SyncAGC for the Gate object, reached through IHaveGate. No
    /// aggregate in this class reports gate differences.
    /// </summary>
    public void SyncGate()
    {
      System.Xml.Linq.XElement element = new System.Xml.Linq.XElement("Gate");
      (SelectedChannel as IHaveGate).Gate.ToXml(ref element);
      element = element.Elements().First();

      foreach (IChannel channel in Channels)
      {
        if (channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) || channel.LocationID.Equals(SelectedChannel.LocationID))
          continue;

        CGate clone = Activator.CreateInstance((channel as IHaveGate).Gate.GetType(), (channel as IHaveGate).Gate) as CGate;
        clone.SetValues((channel as IHaveGate).Gate);
        // The selected channel's gate settings replace the clone's values here. The target's
        // identifiers are restored on the next line.
        clone.FromXml(element);
        (channel as IHaveGate).Gate.CopyPropertiesTo(clone, clone.GetIdentifiers());

        CSetValueObjectCmd cmd = new CSetValueObjectCmd()
        {
          ObjectData = clone,
          LocationID = new CLocationID(clone.LocationID),
          RoomLocationID = new CLocationID(clone.RoomLocationID),
          PropertyID = (UInt32)clone.DataType,
        };

        CommandConsumer.SendCommand(cmd);
      }
    }

    /// <summary>
    /// Pushes eleven of the nineteen values compared by AreBMAConfigPropertiesIndeterminate through
    /// SetValue with true. It then syncs each beam zone slot by object command.
    /// </summary>
    public void SyncBMAConfig()
    {
      SetValue(CBMA360DanteMicrophone.MuteBrightnessPropertyID, (SelectedChannel as CBMA360DanteMicrophone).MuteBrightness, true);
      SetValue(CBMA360DanteMicrophone.MuteLedBlinkModePropertyID, (SelectedChannel as CBMA360DanteMicrophone).MuteLedBlinkMode, true);
      SetValue(CBMA360DanteMicrophone.MuteColorPropertyID, (SelectedChannel as CBMA360DanteMicrophone).MuteColor, true);
      SetValue(CBMA360DanteMicrophone.UnMuteBrightnessPropertyID, (SelectedChannel as CBMA360DanteMicrophone).UnMuteBrightness, true);
      SetValue(CBMA360DanteMicrophone.UnMuteLedBlinkModePropertyID, (SelectedChannel as CBMA360DanteMicrophone).UnMuteLedBlinkMode, true);
      SetValue(CBMA360DanteMicrophone.UnmuteColorPropertyID, (SelectedChannel as CBMA360DanteMicrophone).UnmuteColor, true);
      SetValue(CBMA360DanteMicrophone.BeamPatternPropertyID, (SelectedChannel as CBMA360DanteMicrophone).BeamPattern, true);
      SetValue(CBMA360DanteMicrophone.CeilingHeightPropertyID, (SelectedChannel as CBMA360DanteMicrophone).CeilingHeight, true);
      SetValue(CBMA360DanteMicrophone.BeamRotationPropertyID, (SelectedChannel as CBMA360DanteMicrophone).BeamRotation, true);
      SetValue(CBMA360DanteMicrophone.MeasurementUnitsPropertyID, (SelectedChannel as CBMA360DanteMicrophone).MeasurementUnits, true);
      SetValue(CBMA360DanteMicrophone.BuzzCutPropertyID, (SelectedChannel as CBMA360DanteMicrophone).BuzzCut, true);
      for (int i = 0; i < (SelectedChannel as CBMA360DanteMicrophone).BFZone.Length; i++)
      {
        // Each zone is serialized on its own, so one command per zone slot per other channel is
        // sent. With four zones and two other channels, that is eight commands.
        System.Xml.Linq.XElement element = new System.Xml.Linq.XElement("BFZones");
        (SelectedChannel as IBMAZones).BFZone[i].ToXml(ref element);
        element = element.Elements().First();

        foreach (IChannel channel in Channels)
        {
          if (channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID) || channel.LocationID.Equals(SelectedChannel.LocationID))
            continue;

          // Clones zone i of the target channel, then overlays the selected channel's zone i,
          // following the same order as the other object syncs.
          CBFZone clone = Activator.CreateInstance((channel as IBMAZones).BFZone[i].GetType(), (channel as IBMAZones).BFZone[i]) as CBFZone;
          clone.SetValues((channel as IBMAZones).BFZone[i]);
          clone.FromXml(element);
          (channel as IBMAZones).BFZone[i].CopyPropertiesTo(clone, clone.GetIdentifiers());

          CSetValueObjectCmd cmd = new CSetValueObjectCmd()
          {
            ObjectData = clone,
            LocationID = new CLocationID(clone.LocationID),
            RoomLocationID = new CLocationID(clone.RoomLocationID),
            PropertyID = (UInt32)clone.DataType,
          };

          // The command targets the clone's location IDs, which were copied from the target
          // channel's own zone.
          CommandConsumer.SendCommand(cmd);
        }
      }
    }
  }
}
