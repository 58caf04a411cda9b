/*
 * Presents the gate settings of one or more channels as a single bindable model. When the base
 * class reports new data model objects, DataModelObjectsChanged rebuilds GateProps from Channels,
 * and the collection-changed handlers hook each gate's and channel's PropertyChanged so a change
 * on any member is re-raised here as the matching property plus its Indeterminate flag. Getters
 * read the selected channel's gate, while the Indeterminate flags compare every gate in GateProps.
 * Setters and the Sync methods send set-value commands through SetValue or SetValueChannel, which
 * pick the selected channel alone or every member from ChannelType, IsAutoSync and the sync flag.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using DmsProtocol_V1;

namespace CommonUI.Models
{
  public class GateModel : ExtendedChannelModel
  {
    /// <summary>
    /// Holds the Gate of each entry in Channels, in the same order. DataModelObjectsChanged
    /// rebuilds it rather than editing it, and the Adhoc branch of SetValue uses it to address
    /// every gate.
    /// </summary>
    public ObservableCollection<CGate> GateProps { get; private set; } = new ObservableCollection<CGate>();

    /// <summary>
    /// GateProps starts empty here, so each gate gets its PropertyChanged handler through
    /// GateProps_CollectionChanged as DataModelObjectsChanged adds it.
    /// </summary>
    public GateModel()
    {
      GateProps.CollectionChanged += this.GateProps_CollectionChanged;
      Channels.CollectionChanged += Channels_CollectionChanged;
    }

    /// <summary>
    /// Detaches the collection handlers first and then every per-item handler, so no gate or
    /// channel that outlives this model keeps a reference to it through its PropertyChanged event.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      GateProps.CollectionChanged -= this.GateProps_CollectionChanged;
      Channels.CollectionChanged -= Channels_CollectionChanged;

      foreach (var gate in GateProps)
      {
        gate.PropertyChanged -= this.Gate_PropertyChanged;
      }

      foreach (var channel in Channels)
      {
        channel.PropertyChanged -= Channel_PropertyChanged;
      }
      
      base.Dispose(disposing);
    }

    /// <summary>
    /// Keeps the per-gate subscriptions in step with add and remove events.
    /// </summary>
    private void GateProps_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (e.NewItems != null)
        foreach (CGate item in e.NewItems)
          item.PropertyChanged += this.Gate_PropertyChanged;

      if (e.OldItems != null)
        foreach (CGate item in e.OldItems)
          item.PropertyChanged -= this.Gate_PropertyChanged;
    }

    /// <summary>
    /// Fires for a change on any gate in GateProps, not only the selected one, so each forwarded
    /// name is paired with its Indeterminate flag, which can change even when the selected gate's
    /// value does not. Names not listed here are ignored.
    /// </summary>
    private void Gate_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "GateRatio":
          this.RaisePropertyChanged("GateRatio");
          this.RaisePropertyChanged("GateRatioIndeterminate");
          break;

        case "GateMode":
          this.RaisePropertyChanged("GateMode");
          // IsGateModeAuto is derived from GateMode, so it must be refreshed along with it.
          this.RaisePropertyChanged("IsGateModeAuto");
          this.RaisePropertyChanged("GateModeIndeterminate");
          break;

        case "GateHold":
          this.RaisePropertyChanged("GateHold");
          this.RaisePropertyChanged("GateHoldIndeterminate");
          break;

        case "OffAttenuation":
          this.RaisePropertyChanged("OffAttenuation");
          this.RaisePropertyChanged("OffAttenuationIndeterminate");
          break;

        case "DecayRate":
          this.RaisePropertyChanged("DecayRate");
          this.RaisePropertyChanged("DecayRateIndeterminate");
          break;

        case "AmbientLevel":
          this.RaisePropertyChanged("AmbientLevel");
          this.RaisePropertyChanged("AmbientLevelIndeterminate");
          break;

        case "AdaptiveAmbientEnable":
          this.RaisePropertyChanged("AdaptiveAmbientEnable");
          this.RaisePropertyChanged("AdaptiveAmbientEnableIndeterminate");
          break;

        case "ChairmanOverrideEnable":
          this.RaisePropertyChanged("ChairmanOverrideEnable");
          this.RaisePropertyChanged("ChairmanOverrideEnableIndeterminate");
          break;

      }
    }

    /// <summary>
    /// Channels are watched only for the PA adaptive mode flag, which belongs to the channel rather
    /// than to its gate.
    /// </summary>
    private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (e.NewItems != null)
        foreach (IChannel channel in e.NewItems)
          channel.PropertyChanged += Channel_PropertyChanged;

      if (e.OldItems != null)
        foreach (IChannel channel in e.OldItems)
          channel.PropertyChanged -= Channel_PropertyChanged;
    }

    private void Channel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "PAAdaptiveModeEnable")
      {
        this.RaisePropertyChanged("PAAdaptiveModeEnable");
        this.RaisePropertyChanged("PAAdaptiveModeEnableIndeterminate");
      }
    }

    /// <summary>
    /// Each channel is cast to IHaveGate, so every entry in Channels must implement it or the cast
    /// throws InvalidCastException. Handlers are removed before Clear because the Reset event it
    /// raises carries no OldItems; the Add calls that follow resubscribe through
    /// GateProps_CollectionChanged.
    /// </summary>
    protected override void DataModelObjectsChanged(IChannel selectedChannel)
    {
      foreach (CGate gate in this.GateProps)
        gate.PropertyChanged -= this.Gate_PropertyChanged;

      GateProps.Clear();

      foreach (IChannel channel in this.Channels)
      {
        IHaveGate channelWithGate = (IHaveGate)channel;
        GateProps.Add(channelWithGate.Gate);
      }
    }

    /// <summary>
    /// Reads the selected channel's gate, so SelectedChannel must be set and implement IHaveGate.
    /// The setter only sends a command; this getter keeps returning the gate's current value until
    /// the gate object itself changes.
    /// </summary>
    public byte GateRatio
    {
      get => ((IHaveGate)SelectedChannel).Gate.GateRatio;
      set => SetValue(CGate.GateRatioPropertyID, value);
    }

    /// <summary>
    /// True when at least two gates in GateProps hold different ratios, with the first gate's value
    /// as the reference. Example: ratios 2, 2, 4 return true at the third gate, while an empty or
    /// one-item collection returns false. The other Indeterminate properties follow the same
    /// pattern.
    /// </summary>
    public bool GateRatioIndeterminate
    {
      get
      {
        bool isFirst = true;
        byte gateRatio = 0;
        foreach (var gate in this.GateProps)
        {
          if (isFirst)
          {
            gateRatio = gate.GateRatio;
            isFirst = false;
          }
          if (gate.GateRatio != gateRatio)
            return true;
        }

        return false;
      }
    }

    public byte GateMode
    {
      get => ((IHaveGate)SelectedChannel).Gate.GateMode;
      set => SetValue(CGate.GateModePropertyID, value);
    }

    public bool GateModeIndeterminate
    {
      get
      {
        bool isFirst = true;
        byte gateMode = 0;
        foreach (var gate in this.GateProps)
        {
          if (isFirst)
          {
            gateMode = gate.GateMode;
            isFirst = false;
          }
          if (gate.GateMode != gateMode)
            return true;
        }

        return false;
      }
    }

    /// <summary>
    /// True only when the selected gate's mode byte equals 1; every other value yields false.
    /// </summary>
    public bool IsGateModeAuto => ((IHaveGate)SelectedChannel).Gate.GateMode == 1;

    public decimal GateHold
    {
      get => ((IHaveGate)SelectedChannel).Gate.GateHold;
      set => SetValue(CGate.GateHoldPropertyID, value);
    }

    public bool GateHoldIndeterminate
    {
      get
      {
        bool isFirst = true;
        decimal gateHold = 0;
        foreach (var gate in this.GateProps)
        {
          if (isFirst)
          {
            gateHold = gate.GateHold;
            isFirst = false;
          }
          if (gate.GateHold != gateHold)
            return true;
        }

        return false;
      }      
    }

    public decimal OffAttenuation
    {
      get => ((IHaveGate)SelectedChannel).Gate.OffAttenuation;
      set => SetValue(CGate.OffAttenuationPropertyID, value);
    }

    public bool OffAttenuationIndeterminate
    {
      get
      {
        bool isFirst = true;
        decimal offAttenuation = 0;
        foreach (var gate in this.GateProps)
        {
          if (isFirst)
          {
            offAttenuation = gate.OffAttenuation;
            isFirst = false;
          }
          if (gate.OffAttenuation != offAttenuation)
            return true;
        }

        return false;
      }
    }

    public byte DecayRate
    {
      get => ((IHaveGate)SelectedChannel).Gate.DecayRate;
      set => SetValue(CGate.DecayRatePropertyID, value);
    }

    public bool DecayRateIndeterminate
    {
      get
      {
        bool isFirst = true;
        byte decayRate = 0;
        foreach (var gate in this.GateProps)
        {
          if (isFirst)
          {
            decayRate = gate.DecayRate;
            isFirst = false;
          }
          if (gate.DecayRate != decayRate)
            return true;
        }

        return false;
      }
    }

    public decimal AmbientLevel
    {
      get => ((IHaveGate)SelectedChannel).Gate.AmbientLevel;
      set => SetValue(CGate.AmbientLevelPropertyID, value);
    }

    public bool AmbientLevelIndeterminate
    {
      get
      {
        bool isFirst = true;
        decimal ambientLevel = 0;
        foreach (var gate in this.GateProps)
        {
          if (isFirst)
          {
            ambientLevel = gate.AmbientLevel;
            isFirst = false;
          }
          if (gate.AmbientLevel != ambientLevel)
            return true;
        }

        return false;
      }
    }

    public bool AdaptiveAmbientEnable
    {
      // Any nonzero byte reads as enabled, while the setter only ever sends 1 or 0.
      get => ((IHaveGate)SelectedChannel).Gate.AdaptiveAmbientEnable != 0;
      set => SetValue(CGate.AdaptiveAmbientEnablePropertyID, (byte)(value ? 1 : 0));
    }

    /// <summary>
    /// Compares the enabled state rather than the raw byte, so gates holding 1 and 2 count as
    /// equal.
    /// </summary>
    public bool AdaptiveAmbientEnableIndeterminate
    {
      get
      {
        bool isFirst = true;
        bool adaptiveAmbientEnable = false;
        foreach (var gate in this.GateProps)
        {
          if (isFirst)
          {
            adaptiveAmbientEnable = gate.AdaptiveAmbientEnable != 0;
            isFirst = false;
          }
          if (gate.AdaptiveAmbientEnable != 0 != adaptiveAmbientEnable)
            return true;
        }

        return false;
      }
    }

    public bool ChairmanOverrideEnable
    {
      get => ((IHaveGate)SelectedChannel).Gate.ChairmanOverrideEnable != 0;
      set => SetValue(CGate.ChairmanOverrideEnablePropertyID, (byte)(value ? 1 : 0));
    }

    public bool ChairmanOverrideEnableIndeterminate
    {
      get
      {
        bool isFirst = true;
        bool chairmanOverride = false;
        foreach (var gate in this.GateProps)
        {
          if (isFirst)
          {
            chairmanOverride = gate.ChairmanOverrideEnable != 0;
            isFirst = false;
          }
          if (gate.ChairmanOverrideEnable != 0 != chairmanOverride)
            return true;
        }

        return false;
      }
    }

    public bool PAAdaptiveModeEnable
    {
      // Returns false instead of throwing when the selected channel lacks the PA adaptive mode
      // interface, and the setter then does nothing. The value is a channel property, so it goes
      // through SetValueChannel with channel location IDs rather than gate location IDs.
      get => SelectedChannel is IHavePAAdaptiveModeEnable re && ((SelectedChannel as IHavePAAdaptiveModeEnable)?.PAAdaptiveModeEnable == true);
      set { if (SelectedChannel is IHavePAAdaptiveModeEnable) SetValueChannel(344u, value); }
    }

    /// <summary>
    /// Returns false whenever the selected channel lacks the interface. Otherwise every channel in
    /// Channels is cast to IHavePAAdaptiveModeEnable, so a set containing a channel without it
    /// would throw InvalidCastException.
    /// </summary>
    public bool PAAdaptiveModeEnableIndeterminate
    {
      get
      {
        if (SelectedChannel is IHavePAAdaptiveModeEnable)
        {
          bool isFirst = true;
          bool isPAAdaptiveModeOn = false;
          foreach (IChannel ch in this.Channels)
          {
            IHavePAAdaptiveModeEnable wppa = (IHavePAAdaptiveModeEnable)ch;
            if (isFirst)
            {
              isPAAdaptiveModeOn = wppa.PAAdaptiveModeEnable;
              isFirst = false;
            }
            if (wppa.PAAdaptiveModeEnable != isPAAdaptiveModeOn)
              return true;
          }

          return false;
        }

        return false;
      }
    }

    /// <summary>
    /// True exactly when the PA adaptive getter and setter act on the selected channel.
    /// </summary>
    public bool PAAdaptiveModeEnableAvailable => SelectedChannel is IHavePAAdaptiveModeEnable;

    /// <summary>
    /// Re-sends the selected gate's current mode with isSync set. In an Adhoc model with IsAutoSync
    /// off, ordinary setters reach only the selected gate, and this call is what copies the value
    /// to every gate in GateProps. The other Sync methods work the same way.
    /// </summary>
    public void SyncGateMode()
    {
      this.SetValue(CGate.GateModePropertyID, this.GateMode, true);
    }

    public void SyncGateRatio()
    {
      this.SetValue(CGate.GateRatioPropertyID, this.GateRatio, true);
    }

    public void SyncGateHold()
    {
      this.SetValue(CGate.GateHoldPropertyID, this.GateHold, true);
    }

    public void SyncOffAttenuation()
    {
      this.SetValue(CGate.OffAttenuationPropertyID, this.OffAttenuation, true);
    }

    public void SyncDecayRate()
    {
      this.SetValue(CGate.DecayRatePropertyID, this.DecayRate, true);
    }

    public void SyncAmbientLevel()
    {
      this.SetValue(CGate.AmbientLevelPropertyID, this.AmbientLevel, true);
    }

    public void SyncAdaptiveAmbientEnable()
    {
      this.SetValue(CGate.AdaptiveAmbientEnablePropertyID, (byte)(this.AdaptiveAmbientEnable ? 1 : 0), true);
    }

    public void SyncChairmanOverrideEnable()
    {
      this.SetValue(CGate.ChairmanOverrideEnablePropertyID, (byte)(this.ChairmanOverrideEnable ? 1 : 0), true);
    }

    public void SyncPAAdaptiveModeEnable()
    {
      if (SelectedChannel is IHavePAAdaptiveModeEnable)
        this.SetValueChannel(344u, this.PAAdaptiveModeEnable, true);
    }

    /// <summary>
    /// StandAlone, Group and Template models, and any model on a non-sync write with auto-sync off,
    /// send one command to the selected gate; Adhoc models otherwise send one per gate in
    /// GateProps. Example: Adhoc with IsAutoSync false sends one command when isSync is false and
    /// GateProps.Count commands when it is true. Any other ChannelType sends nothing unless the
    /// first condition holds.
    /// </summary>
    [SuppressMessage("ReSharper", "ForCanBeConvertedToForeach")]
    private void SetValue(uint propertyID, object value, bool isSync = false)
    {
      ICmd cmd;
      if (this.ChannelType == ChannelBaseModel.EChannelType.StandAlone ||
          this.ChannelType == ChannelBaseModel.EChannelType.Group ||
          this.ChannelType == ChannelBaseModel.EChannelType.Template ||
          (!this.IsAutoSync && !isSync))
      {
        cmd = CommandHelpers.PropertyToSetValueCommand(this.GroupName, ((IHaveGate)SelectedChannel).Gate.LocationID,
          ((IHaveGate)SelectedChannel).Gate.RoomLocationID, propertyID, value);
        this.CommandConsumer.SendCommand(cmd);
      }
      else if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc)
      {
        for (int i = 0; i < this.GateProps.Count; i++)
        {
          cmd = CommandHelpers.PropertyToSetValueCommand(this.GroupName, GateProps[i].LocationID,
            GateProps[i].RoomLocationID, propertyID, value);
          this.CommandConsumer.SendCommand(cmd);
        }
      }
    }

    /// <summary>
    /// Same routing as SetValue, but addressed to the channels themselves, taking location IDs from
    /// SelectedChannel or from each entry of Channels, for properties that belong to the channel
    /// rather than its gate.
    /// </summary>
    [SuppressMessage("ReSharper", "ForCanBeConvertedToForeach")]
    private void SetValueChannel(uint propertyID, object value, bool isSync = false)
    {
      ICmd cmd;
      if (this.ChannelType == ChannelBaseModel.EChannelType.StandAlone ||
          this.ChannelType == ChannelBaseModel.EChannelType.Group ||
          this.ChannelType == ChannelBaseModel.EChannelType.Template ||
          (!this.IsAutoSync && !isSync))
      {
        cmd = CommandHelpers.PropertyToSetValueCommand(this.GroupName, SelectedChannel.LocationID,
          SelectedChannel.RoomLocationID, propertyID, value);
        this.CommandConsumer.SendCommand(cmd);
      }
      else if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc)
      {
        for (int i = 0; i < this.Channels.Count; i++)
        {
          cmd = CommandHelpers.PropertyToSetValueCommand(this.GroupName, Channels[i].LocationID,
            Channels[i].RoomLocationID, propertyID, value);
          this.CommandConsumer.SendCommand(cmd);
        }
      }
    }
  }
}
