/*
 * Presents the huddle compressors of one or more selected channels to bound UI as a single set of
 * properties. When the base class reports new data model objects, each channel's compressor is
 * gathered into HuddleCompressors. The collection's change handler then hooks each compressor's
 * PropertyChanged, so an edit on any device is re-raised as the matching model property plus its
 * Indeterminate flag. Getters read the selected channel's compressor. Setters and the Sync methods
 * never write a compressor directly; they go through SetValue, which sends set-value commands to
 * one compressor or to every gathered one depending on channel type, auto-sync and the sync flag.
 */
namespace CommonUI.Models;

using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using Common;
using DmsProtocol_V1;

/// <summary>
/// interaction logic for dynamics processor
/// </summary>
public class HuddleCompressorModel : ExtendedChannelModel
{
    #region public fields

    /// <summary>
    /// Gets or sets compressors in the huddle
    /// </summary>
    public ObservableCollection<CHuddleCompressor> HuddleCompressors { get; private set; } = new();

    #endregion

    #region constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="HuddleCompressorModel"/> class.
    /// </summary>
    public HuddleCompressorModel()
    {
        // Hooking the collection here means every compressor added later, including those added in
        // DataModelObjectsChanged, gets its PropertyChanged handler through
        // HuddleCompressors_CollectionChanged without a separate subscribe step.
        this.HuddleCompressors.CollectionChanged += this.HuddleCompressors_CollectionChanged;
    }

    #endregion

    #region protected methods

    /// <summary>
    /// Detaches the collection handler and then unhooks each compressor still held, so the device
    /// objects no longer reference this model after disposal; the base class disposes last.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        this.HuddleCompressors.CollectionChanged -= this.HuddleCompressors_CollectionChanged;
        foreach (var compressor in this.HuddleCompressors)
        {
            compressor.PropertyChanged -= this.HuddleCompressor_PropertyChanged;
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Handle the data model objects changed
    /// </summary>
    /// <param name="selectedChannel">Selected Channel</param>
    protected override void DataModelObjectsChanged(IChannel selectedChannel)
    {
        // Compressors are unhooked by hand before Clear because ObservableCollection.Clear raises
        // a Reset event whose OldItems is null, so HuddleCompressors_CollectionChanged would leave
        // the old handlers attached.
        foreach (var compressor in this.HuddleCompressors)
        {
            compressor.PropertyChanged -= this.HuddleCompressor_PropertyChanged;
        }

        // Clear the derived collection
        this.HuddleCompressors.Clear();

        // Add the object(s) to the derived collection
        foreach (var ch in this.Channels)
        {
            // Every channel in Channels must implement IHaveHuddleCompressor; a channel that does
            // not makes the cast throw InvalidCastException partway through the rebuild. Each Add
            // raises CollectionChanged, which subscribes the new compressor.
            var chan = (IHaveHuddleCompressor)ch;
            this.HuddleCompressors.Add(chan.HuddleCompressor);
        }
  
        // SelectedChannel is assigned only after the collection is rebuilt, so a null argument
        // throws after HuddleCompressors already holds the new compressors.
        this.SelectedChannel = selectedChannel ?? throw new ArgumentNullException(nameof(selectedChannel));
    }

    #endregion

    #region private methods

    /// <summary>
    /// Handle the collection changed event
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event args</param>
    private void HuddleCompressors_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // NewItems and OldItems can be null, as in the Reset raised by Clear, so both are checked;
        // items are cast to CHuddleCompressor, so only that type may be added.
        if (e.NewItems != null)
        {
            foreach (CHuddleCompressor newItem in e.NewItems)
            {
                newItem.PropertyChanged += this.HuddleCompressor_PropertyChanged;
            }
        }

        if (e.OldItems != null)
        {
            foreach (CHuddleCompressor oldItem in e.OldItems)
            {
                oldItem.PropertyChanged -= this.HuddleCompressor_PropertyChanged;
            }
        }
    }

    /// <summary>
    /// Handle compressor property changed event
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event args</param>
    private void HuddleCompressor_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Propagate device property changed
        switch (e.PropertyName)
        {
            // Each recognised compressor property re-raises both the matching model property and
            // its Indeterminate flag, because a change on any one device can alter whether the
            // devices still agree; names not listed here are ignored.
            case nameof(CHuddleCompressor.Enable):
                this.RaisePropertyChanged(nameof(this.Enable));
                this.RaisePropertyChanged(nameof(this.EnableIndeterminate));
                break;

            case nameof(CHuddleCompressor.Gain):
                this.RaisePropertyChanged(nameof(this.Gain));
                this.RaisePropertyChanged(nameof(this.GainIndeterminate));
                break;

            case nameof(CHuddleCompressor.CompressorRatio):
                this.RaisePropertyChanged(nameof(this.CompressorRatio));
                this.RaisePropertyChanged(nameof(this.CompressorRatioIndeterminate));
                break;

            case nameof(CHuddleCompressor.Release):
                this.RaisePropertyChanged(nameof(this.Release));
                this.RaisePropertyChanged(nameof(this.ReleaseIndeterminate));
                break;

            case nameof(CHuddleCompressor.Threshold):
                this.RaisePropertyChanged(nameof(this.Threshold));
                this.RaisePropertyChanged(nameof(this.ThresholdIndeterminate));
                break;

            case nameof(CHuddleCompressor.GateRatio):
                this.RaisePropertyChanged(nameof(this.GateRatio));
                this.RaisePropertyChanged(nameof(this.GateRatioIndeterminate));
                break;
            case nameof(CHuddleCompressor.Attack):
                this.RaisePropertyChanged(nameof(this.Attack));
                this.RaisePropertyChanged(nameof(this.AttackIndeterminate));
                break;
            case nameof(CHuddleCompressor.CompressorGroup):
                this.RaisePropertyChanged(nameof(this.CompressorGroup));
                this.RaisePropertyChanged(nameof(this.CompressorGroupIndeterminate));
                break;
        }
    }

    #endregion

    #region public binding access

    /// <summary>
    /// Gets or sets a value indicating whether the compressor is enabled on the spk
    /// </summary>
    public byte Enable
    {
        get
        {
            // Reads the selected channel's compressor only, even when several channels are
            // gathered; the cast throws if SelectedChannel lacks IHaveHuddleCompressor, and a null
            // SelectedChannel gives a NullReferenceException.
            return ((IHaveHuddleCompressor)this.SelectedChannel).HuddleCompressor.Enable;
        }

        set
        {
            // The setter stores nothing locally and sends a command with isSync false; the
            // getter's value changes only once the compressor object itself changes and raises
            // PropertyChanged, which this model re-raises.
            this.SetValue(CHuddleCompressor.EnablePropertyID, value, false);
        }
    }

    public bool EnableIndeterminate
    {
        get
        {
            bool isFirstItem = true;
            var result = default(byte);

            // Compares every compressor against the first one's value and stops at the first
            // mismatch. For Enable values 1, 1, 0 the first sets result to 1, the second matches,
            // and the third returns true; an empty or single-item collection returns false.
            foreach (var compressor in this.HuddleCompressors)
            {
                if (isFirstItem)
                {
                    result = compressor.Enable;
                    isFirstItem = false;
                }

                if (compressor.Enable != result)
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Gets or sets compressor gain
    /// </summary>
    public decimal Gain
    {
        get
        {
            return ((IHaveHuddleCompressor)this.SelectedChannel).HuddleCompressor.Gain;
        }

        set
        {
            this.SetValue(CHuddleCompressor.GainPropertyID, value, false);
        }
    }

    public bool GainIndeterminate
    {
        get
        {
            bool isFirstItem = true;
            var result = default(decimal);

            foreach (var compressor in this.HuddleCompressors)
            {
                if (isFirstItem)
                {
                    result = compressor.Gain;
                    isFirstItem = false;
                }

                // Same first-value scan as EnableIndeterminate, but with decimal equality, so
                // gains of 1.0 and 1.00 count as equal and do not make the value indeterminate.
                if (compressor.Gain != result)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Gets or sets Compress Ratio
    /// </summary>
    public byte CompressorRatio
    {
        get
        {
            return ((IHaveHuddleCompressor)this.SelectedChannel).HuddleCompressor.CompressorRatio;
        }
        set
        {
            this.SetValue(CHuddleCompressor.CompressorRatioPropertyID, value, false);
        }
    }

    public bool CompressorRatioIndeterminate
    {
        get
        {
            bool isFirstItem = true;
            var result = default(byte);

            foreach (var compressor in this.HuddleCompressors)
            {
                if (isFirstItem)
                {
                    result = compressor.CompressorRatio;
                    isFirstItem = false;
                }

                if (compressor.CompressorRatio != result)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Gets or sets Compress Release
    /// </summary>
    public ushort Release
    {
        get
        {
            return ((IHaveHuddleCompressor)this.SelectedChannel).HuddleCompressor.Release;
        }
        set
        {
            this.SetValue(CHuddleCompressor.ReleasePropertyID, value, false);
        }
    }

    /// <summary>
    /// result starts at 0 but is overwritten by the first compressor before any comparison, so the
    /// default value never decides the answer, even when no compressor's Release is 0.
    /// </summary>
    public bool ReleaseIndeterminate
    {
        get
        {
            bool isFirstItem = true;
            var result = default(ushort);

            foreach (var compressor in this.HuddleCompressors)
            {
                if (isFirstItem)
                {
                    result = compressor.Release;
                    isFirstItem = false;
                }

                if (compressor.Release != result)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Gets or sets compress Threshold
    /// </summary>
    public decimal Threshold
    {
        get
        {
            return ((IHaveHuddleCompressor)this.SelectedChannel).HuddleCompressor.Threshold;
        }
        set
        {
            this.SetValue(CHuddleCompressor.ThresholdPropertyID, value, false);
        }
    }

    public bool ThresholdIndeterminate
    {
        get
        {
            bool isFirstItem = true;
            var result = default(decimal);

            foreach (var compressor in this.HuddleCompressors)
            {
                if (isFirstItem)
                {
                    result = compressor.Threshold;
                    isFirstItem = false;
                }

                if (compressor.Threshold != result)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Gets or sets compress Gate Ratio
    /// </summary>
    public byte GateRatio
    {
        get
        {
            return ((IHaveHuddleCompressor)this.SelectedChannel).HuddleCompressor.GateRatio;
        }
        set
        {
            this.SetValue(CHuddleCompressor.GateRatioPropertyID, value, false);
        }
    }

    public bool GateRatioIndeterminate
    {
        get
        {
            bool isFirstItem = true;
            var result = default(byte);

            foreach (var compressor in this.HuddleCompressors)
            {
                if (isFirstItem)
                {
                    result = compressor.GateRatio;
                    isFirstItem = false;
                }

                if (compressor.GateRatio != result)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Gets or sets compress Attack
    /// </summary>
    public ushort Attack
    {
        get
        {
            return ((IHaveHuddleCompressor)this.SelectedChannel).HuddleCompressor.Attack;
        }
        set
        {
            this.SetValue(CHuddleCompressor.AttackPropertyID, value, false);
        }
    }

    public bool AttackIndeterminate
    {
        get
        {
            bool isFirstItem = true;
            var result = default(ushort);

            foreach (var compressor in this.HuddleCompressors)
            {
                if (isFirstItem)
                {
                    result = compressor.Attack;
                    isFirstItem = false;
                }

                if (compressor.Attack != result)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Gets or sets compress Group
    /// </summary>
    public byte CompressorGroup
    {
        get
        {
            return ((IHaveHuddleCompressor)this.SelectedChannel).HuddleCompressor.CompressorGroup;
        }
        set
        {
            this.SetValue(CHuddleCompressor.CompressorGroupPropertyID, value, false);
        }
    }

    public bool CompressorGroupIndeterminate
    {
        get
        {
            bool isFirstItem = true;
            var result = default(byte);

            foreach (var compressor in this.HuddleCompressors)
            {
                if (isFirstItem)
                {
                    result = compressor.CompressorGroup;
                    isFirstItem = false;
                }

                if (compressor.CompressorGroup != result)
                {
                    return true;
                }
            }
            return false;
        }
    }
    #endregion

    #region public methods

    /// <summary>
    /// Sync compressor enable value to all channels
    /// </summary>
    public void SyncCompressorEnable()
    {
        // Re-sends the selected channel's current Enable value with isSync true. In SetValue this
        // lets an Adhoc selection push the value to every gathered compressor even when IsAutoSync
        // is off, while StandAlone, Group or Template channels still reach only the selected
        // compressor.
        this.SetValue(CHuddleCompressor.EnablePropertyID, this.Enable, true);
    }

    /// <summary>
    /// Sync compress gain to all channels
    /// </summary>
    public void SyncGain()
    {
        // The value comes from the Gain getter, so every channel is brought to the selected
        // channel's gain rather than to any other gathered device's value.
        this.SetValue(CHuddleCompressor.GainPropertyID, this.Gain, true);
    }

    /// <summary>
    /// Sync compress threshold to all channels
    /// </summary>
    public void SyncThreshold()
    {
        this.SetValue(CHuddleCompressor.ThresholdPropertyID, this.Threshold, true);
    }

    /// <summary>
    /// Sync compress attack to all channels
    /// </summary>
    public void SyncAttack()
    {
        this.SetValue(CHuddleCompressor.AttackPropertyID, this.Attack, true);
    }

    /// <summary>
    /// Sync compress ratio to all channels
    /// </summary>
    public void SyncRatio()
    {
        this.SetValue(CHuddleCompressor.CompressorRatioPropertyID, this.CompressorRatio, true);
    }

    /// <summary>
    /// Sync compress release to all channels
    /// </summary>
    public void SyncRelease()
    {
        this.SetValue(CHuddleCompressor.ReleasePropertyID, this.Release, true);
    }

    /// <summary>
    /// Sync compress group to all channels
    /// </summary>
    public void SyncCompressorGroup()
    {
        this.SetValue(CHuddleCompressor.CompressorGroupPropertyID, this.CompressorGroup, true);
    }

    #endregion

    #region private methods

    /// <summary>
    /// Generates a command to convey a new value for the specified property
    /// </summary>
    /// <param name="propertyID">Property id</param>
    /// <param name="value">New value</param>
    /// <param name="isSync">True to send to all channels</param>
    private void SetValue(uint propertyID, object value, bool isSync = false)
    {
        // The value arrives boxed as object, so the command helper receives whichever numeric type
        // the caller used: byte, ushort or decimal.
        ICmd command;

        // first check to see if channel is a source or template
        if (this.ChannelType == ChannelBaseModel.EChannelType.StandAlone || this.ChannelType == ChannelBaseModel.EChannelType.Group || this.ChannelType == ChannelBaseModel.EChannelType.Template || ((!this.IsAutoSync) && !isSync))
        {
            // This branch targets only the selected channel's compressor. It is taken for
            // StandAlone, Group and Template channels whatever isSync says, and otherwise when
            // auto sync is off and the call is not a sync. For example, an Adhoc selection with
            // IsAutoSync false and a plain setter lands here.
            command = CommandHelpers.PropertyToSetValueCommand(this.GroupName, ((IHaveHuddleCompressor)this.SelectedChannel).HuddleCompressor.LocationID, ((IHaveHuddleCompressor)this.SelectedChannel).HuddleCompressor.RoomLocationID, propertyID, value);
            CommandConsumer.SendCommand(command);
        }

        // adhoc - send to all selected channels
        else if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc)
        {
            // Reached only for Adhoc channels when IsAutoSync is on or isSync is true. One command
            // goes out per gathered compressor, addressed by that compressor's own location IDs,
            // so the selected one is included. A channel type matching neither branch sends
            // nothing.
            foreach (CHuddleCompressor compressor in this.HuddleCompressors)
            {
                // send command
                command = CommandHelpers.PropertyToSetValueCommand(this.GroupName, compressor.LocationID, compressor.RoomLocationID, propertyID, value);
                CommandConsumer.SendCommand(command);
            }
        }
    }

    #endregion
}
