/*
 * Presents the compressor settings of a set of channels as one bindable model. Each getter reads
 * the selected channel's CCompressor, each setter sends a set-value command, and each
 * Indeterminate flag reports whether the compressors in Compressors disagree on that setting.
 * DataModelObjectsChanged fills Compressors from Channels, and the collection-changed handler
 * subscribes to each added compressor so its changes are re-raised under the same name and its
 * Indeterminate partner. The Sync methods resend the selected channel's current value with the
 * sync flag set, which in an ad hoc selection pushes that value to every compressor even when
 * auto-sync is off.
 */
using static CommonUI.Models.ChannelBaseModel;
using System.Collections.ObjectModel;
using DmsProtocol_V1;

namespace CommonUI.Models;

public class CompressorModel : ExtendedChannelModel
{
    /// <summary>
    /// Holds the compressor object of each selected channel rather than the channel, so handlers
    /// subscribe to CCompressor.PropertyChanged and SetValue addresses each compressor's LocationID
    /// and RoomLocationID.
    /// </summary>
    public ObservableCollection<CCompressor> Compressors { get; private set; } = new();

    public CompressorModel()
    {
        Compressors.CollectionChanged += Compressors_CollectionChanged;
    }

    /// <summary>
    /// Detaches from the collection and from each compressor before base disposal, so compressors
    /// that stay alive elsewhere stop raising into a disposed model.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        Compressors.CollectionChanged -= Compressors_CollectionChanged;
        foreach (CCompressor compressor in Compressors)
        {
            compressor.PropertyChanged -= Compressor_PropertyChanged;
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Rebuilds Compressors for a new selection. Handlers are removed by hand first because Clear
    /// raises a Reset event whose OldItems is null, so the collection handler would leave them
    /// attached; each Add then re-attaches through that handler. Every channel must implement
    /// IHaveCompressor or the cast throws.
    /// </summary>
    protected override void DataModelObjectsChanged(IChannel selectedChannel)
    {
        foreach (CCompressor compressor in Compressors)
        {
            compressor.PropertyChanged -= Compressor_PropertyChanged;
        }
        Compressors.Clear();
        foreach (IChannel iChannel in Channels)
        {
            IHaveCompressor ihc = (IHaveCompressor)iChannel;
            Compressors.Add(ihc.Compressor);
        }
    }

    /// <summary>
    /// Subscribes compressors as they are added and unsubscribes those removed; clearing is handled
    /// by DataModelObjectsChanged.
    /// </summary>
    private void Compressors_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems is not null)
        {
            foreach (CCompressor compressor in e.NewItems)
            {
                compressor.PropertyChanged += Compressor_PropertyChanged;
            }
        }
        if (e.OldItems is not null)
        {
            foreach (CCompressor compressor in e.OldItems)
            {
                compressor.PropertyChanged -= Compressor_PropertyChanged;
            }
        }
    }

    /// <summary>
    /// Re-raises a compressor's change under the same name and its Indeterminate partner, since a
    /// single compressor changing can flip whether the set agrees. Property names not listed here
    /// raise nothing.
    /// </summary>
    private void Compressor_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case "Enable":
                RaisePropertyChanged("Enable");
                RaisePropertyChanged("EnableIndeterminate");
                break;
            case "Gain":
                RaisePropertyChanged("Gain");
                RaisePropertyChanged("GainIndeterminate");
                break;
            case "CompressorRatio":
                RaisePropertyChanged("CompressorRatio");
                RaisePropertyChanged("CompressorRatioIndeterminate");
                break;
            case "Release":
                RaisePropertyChanged("Release");
                RaisePropertyChanged("ReleaseIndeterminate");
                break;
            case "DelayTime":
                RaisePropertyChanged("DelayTime");
                RaisePropertyChanged("DelayTimeIndeterminate");
                break;
            case "DelayEnable":
                RaisePropertyChanged("DelayEnable");
                RaisePropertyChanged("DelayEnableIndeterminate");
                break;
            case "Threshold":
                RaisePropertyChanged("Threshold");
                RaisePropertyChanged("ThresholdIndeterminate");
                break;
            case "GateRatio":
                RaisePropertyChanged("GateRatio");
                RaisePropertyChanged("GateRatioIndeterminate");
                break;
            case "Attack":
                RaisePropertyChanged("Attack");
                RaisePropertyChanged("AttackIndeterminate");
                break;
            case "CompressorGroup":
                RaisePropertyChanged("CompressorGroup");
                RaisePropertyChanged("CompressorGroupIndeterminate");
                break;
        }
    }

    /// <summary>
    /// The setter only sends a command; Enable keeps returning the selected compressor's value
    /// until that compressor raises a change, which then reaches bindings through
    /// Compressor_PropertyChanged.
    /// </summary>
    public byte Enable
    {
        get => ((IHaveCompressor)SelectedChannel).Compressor.Enable;
        set => SetValue(CCompressor.EnablePropertyID, value);
    }
    /// <summary>
    /// Each Indeterminate getter follows this pattern: the first compressor's value is the
    /// reference and the first mismatch returns true. For Enable values 1, 1, 0 the loop returns
    /// true at the third item; for an empty or single-item Compressors it returns false. The
    /// initial 0 in cache is never compared, since the first item overwrites it.
    /// </summary>
    public bool EnableIndeterminate
    {
        get
        {
            bool first = true;
            byte cache = 0;
            foreach (CCompressor obj in Compressors)
            {
                if (first)
                {
                    cache = obj.Enable;
                    first = false;
                }
                if (obj.Enable != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public decimal Gain
    {
        get => ((IHaveCompressor)SelectedChannel).Compressor.Gain;
        set => SetValue(CCompressor.GainPropertyID, value);
    }
    /// <summary>
    /// Decimal equality compares numeric value, so gains stored as 1.0 and 1.00 count as equal and
    /// do not make the setting indeterminate.
    /// </summary>
    public bool GainIndeterminate
    {
        get
        {
            bool first = true;
            decimal cache = 0;
            foreach (CCompressor obj in Compressors)
            {
                if (first)
                {
                    cache = obj.Gain;
                    first = false;
                }
                if (obj.Gain != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public byte CompressorRatio
    {
        get => ((IHaveCompressor)SelectedChannel).Compressor.CompressorRatio;
        set => SetValue(CCompressor.CompressorRatioPropertyID, value);
    }
    public bool CompressorRatioIndeterminate
    {
        get
        {
            bool first = true;
            byte cache = 0;
            foreach (CCompressor obj in Compressors)
            {
                if (first)
                {
                    cache = obj.CompressorRatio;
                    first = false;
                }
                if (obj.CompressorRatio != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public ushort Release
    {
        get => ((IHaveCompressor)SelectedChannel).Compressor.Release;
        set => SetValue(CCompressor.ReleasePropertyID, value);
    }
    /// <summary>
    /// The cache has the property's own type, ushort here, so the comparison needs no conversion;
    /// the same holds for AttackIndeterminate.
    /// </summary>
    public bool ReleaseIndeterminate
    {
        get
        {
            bool first = true;
            ushort cache = 0;
            foreach (CCompressor obj in Compressors)
            {
                if (first)
                {
                    cache = obj.Release;
                    first = false;
                }
                if (obj.Release != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public decimal DelayTime
    {
        get => ((IHaveCompressor)SelectedChannel).Compressor.DelayTime;
        set => SetValue(CCompressor.DelayTimePropertyID, value);
    }
    /// <summary>
    /// Same decimal comparison as GainIndeterminate, so only a real difference in delay time marks
    /// the set indeterminate.
    /// </summary>
    public bool DelayTimeIndeterminate
    {
        get
        {
            bool first = true;
            decimal cache = 0;
            foreach (CCompressor obj in Compressors)
            {
                if (first)
                {
                    cache = obj.DelayTime;
                    first = false;
                }
                if (obj.DelayTime != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }
    public byte DelayEnable
    {
        get => ((IHaveCompressor)SelectedChannel).Compressor.DelayEnable;
        set => SetValue(CCompressor.DelayEnablePropertyID, value);
    }
    public bool DelayEnableIndeterminate
    {
        get
        {
            bool first = true;
            byte cache = 0;
            foreach (CCompressor obj in Compressors)
            {
                if (first)
                {
                    cache = obj.DelayEnable;
                    first = false;
                }
                if (obj.DelayEnable != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public decimal Threshold
    {
        get => ((IHaveCompressor)SelectedChannel).Compressor.Threshold;
        set => SetValue(CCompressor.ThresholdPropertyID, value);
    }
    public bool ThresholdIndeterminate
    {
        get
        {
            bool first = true;
            decimal cache = 0;
            foreach (CCompressor obj in Compressors)
            {
                if (first)
                {
                    cache = obj.Threshold;
                    first = false;
                }
                if (obj.Threshold != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public byte GateRatio
    {
        get => ((IHaveCompressor)SelectedChannel).Compressor.GateRatio;
        set => SetValue(CCompressor.GateRatioPropertyID, value);
    }
    public bool GateRatioIndeterminate
    {
        get
        {
            bool first = true;
            byte cache = 0;
            foreach (CCompressor obj in Compressors)
            {
                if (first)
                {
                    cache = obj.GateRatio;
                    first = false;
                }
                if (obj.GateRatio != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public ushort Attack
    {
        get => ((IHaveCompressor)SelectedChannel).Compressor.Attack;
        set => SetValue(CCompressor.AttackPropertyID, value);
    }
    public bool AttackIndeterminate
    {
        get
        {
            bool first = true;
            ushort cache = 0;
            foreach (CCompressor obj in Compressors)
            {
                if (first)
                {
                    cache = obj.Attack;
                    first = false;
                }
                if (obj.Attack != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public byte CompressorGroup
    {
        get => ((IHaveCompressor)SelectedChannel).Compressor.CompressorGroup;
        set => SetValue(CCompressor.CompressorGroupPropertyID, value);
    }
    public bool CompressorGroupIndeterminate
    {
        get
        {
            bool first = true;
            byte cache = 0;
            foreach (CCompressor obj in Compressors)
            {
                if (first)
                {
                    cache = obj.CompressorGroup;
                    first = false;
                }
                if (obj.CompressorGroup != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Each Sync method sends the value the selected compressor reports now, with isSync set; the
    /// property getter runs first, so SelectedChannel must implement IHaveCompressor.
    /// </summary>
    public void SyncCompressorEnable() => SetValue(CCompressor.EnablePropertyID, Enable, true);
    public void SyncGain() => SetValue(CCompressor.GainPropertyID, Gain, true);
    public void SyncThreshold() => SetValue(CCompressor.ThresholdPropertyID, Threshold, true);
    public void SyncAttack() => SetValue(CCompressor.AttackPropertyID, Attack, true);
    public void SyncRatio() => SetValue(CCompressor.CompressorRatioPropertyID, CompressorRatio, true);
    public void SyncRelease() => SetValue(CCompressor.ReleasePropertyID, Release, true);
    public void SyncDelayEnable() => SetValue(CCompressor.DelayEnablePropertyID, DelayEnable, true);
    public void SyncDelayTime() => SetValue(CCompressor.DelayTimePropertyID, DelayTime, true);
    public void SyncCompressorGroup() => SetValue(CCompressor.CompressorGroupPropertyID, CompressorGroup, true);

    /// <summary>
    /// Routes a write. Stand-alone, group and template channels get one command for the selected
    /// compressor. Otherwise, with auto-sync off and a plain setter call, one command goes only to
    /// the selected compressor; with auto-sync on, or from a Sync method, an ad hoc selection gets
    /// one command per compressor. Any other channel type in that second case sends nothing.
    /// </summary>
    private void SetValue(uint propertyID, object value, bool isSync = false)
    {
        // Example: for an Adhoc selection with IsAutoSync false, a setter passes isSync false, so
        // the last clause is true and only the selected compressor is written; SyncGain passes
        // isSync true, the whole condition is false, and the Adhoc branch writes every compressor.
        if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
        {
            // The command is addressed by both the LocationID and the RoomLocationID of the
            // selected compressor.
            ICmd cmdGetRGBW = CommandHelpers.PropertyToSetValueCommand(GroupName, ((IHaveCompressor)SelectedChannel).Compressor.LocationID, ((IHaveCompressor)SelectedChannel).Compressor.RoomLocationID, propertyID, value);
            CommandConsumer.SendCommand(cmdGetRGBW);
        }
        else if (ChannelType == EChannelType.Adhoc)
        {
            // Sends the same value to each compressor in turn, so a list of three compressors
            // yields three separate commands.
            foreach (CCompressor comp in Compressors)
            {
                ICmd cmdGetRGBW = CommandHelpers.PropertyToSetValueCommand(GroupName, comp.LocationID, comp.RoomLocationID, propertyID, value);
                CommandConsumer.SendCommand(cmdGetRGBW);
            }
        }
    }
}
