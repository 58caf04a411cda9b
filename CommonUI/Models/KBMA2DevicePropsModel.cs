/*
 * Exposes a few device settings (BFMode, LedBlinkMode and six zone Enable values) for one or more
 * channels, so a single editor can show and change them. DeviceProperties mirrors Channels, and
 * its CollectionChanged handler hooks each item and its zones, so their change events are
 * re-raised as this model's own properties. Getters read the selected channel, while each
 * Indeterminate flag reports whether the channels disagree. Setters and Sync methods build
 * set-value commands and send them through CommandConsumer, either to the selected channel or to
 * every channel, depending on ChannelType and IsAutoSync.
 */
using static CommonUI.Models.ChannelBaseModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using DmsProtocol_V1;

namespace CommonUI.Models;

public class KBMA2DevicePropsModel : ExtendedChannelModel
{
    /// <summary>
    /// Holds the same objects as Channels, cast to IHaveKBMA2DeviceProps; it is refilled only by
    /// DataModelObjectsChanged.
    /// </summary>
    public ObservableCollection<IHaveKBMA2DeviceProps> DeviceProperties { get; private set; } = [];

    public KBMA2DevicePropsModel()
    {
        // Subscribing here, before any item is added, means every later Add reaches the handler
        // and gets its change events wired.
        DeviceProperties.CollectionChanged += DeviceProperties_CollectionChanged;
    }

    protected override void Dispose(bool disposing)
    {
        // Handlers are detached before base disposal, so the channel and zone objects stop calling
        // back into this model.
        DeviceProperties.CollectionChanged -= DeviceProperties_CollectionChanged;
        foreach (IHaveKBMA2DeviceProps deviceProps in Channels)
        {
            deviceProps.PropertyChanged -= Channel_PropertyChanged;
            foreach (var zone in deviceProps.BFZone)
            {
                zone.PropertyChanged -= Zone_PropertyChanged;
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Subscribes added items and their zones and unsubscribes removed ones, so each item is hooked
    /// exactly once while it sits in the collection.
    /// </summary>
    private void DeviceProperties_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (IBMAZones deviceProps in e.NewItems)
            {
                deviceProps.PropertyChanged += Channel_PropertyChanged;
                foreach (var zone in deviceProps.BFZone)
                {
                    zone.PropertyChanged += Zone_PropertyChanged;
                }
            }
        }
        if (e.OldItems != null)
        {
            foreach (IBMAZones deviceProps in e.OldItems)
            {
                deviceProps.PropertyChanged -= Channel_PropertyChanged;
                foreach (var zone in deviceProps.BFZone)
                {
                    zone.PropertyChanged -= Zone_PropertyChanged;
                }
            }
        }
    }

    /// <summary>
    /// The sender is not mapped to a zone index, so an Enable change on any zone re-raises all six
    /// zone values and flags.
    /// </summary>
    private void Zone_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(CBFZone.Enable))
        {
            RaisePropertyChanged(nameof(Zone1Enable));
            RaisePropertyChanged(nameof(Zone1EnableIndeterminate));
            RaisePropertyChanged(nameof(Zone2Enable));
            RaisePropertyChanged(nameof(Zone2EnableIndeterminate));
            RaisePropertyChanged(nameof(Zone3Enable));
            RaisePropertyChanged(nameof(Zone3EnableIndeterminate));
            RaisePropertyChanged(nameof(Zone4Enable));
            RaisePropertyChanged(nameof(Zone4EnableIndeterminate));
            RaisePropertyChanged(nameof(Zone5Enable));
            RaisePropertyChanged(nameof(Zone5EnableIndeterminate));
            RaisePropertyChanged(nameof(Zone6Enable));
            RaisePropertyChanged(nameof(Zone6EnableIndeterminate));
        }
    }

    /// <summary>
    /// Only BFMode and LedBlinkMode changes are forwarded; other property names are ignored.
    /// </summary>
    private void Channel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(IHaveKBMA2DeviceProps.BFMode))
        {
            RaisePropertyChanged(nameof(BFMode));
            RaisePropertyChanged(nameof(BFModeIndeterminate));
            return;
        }
        if (e.PropertyName == nameof(IHaveKBMA2DeviceProps.LedBlinkMode))
        {
            RaisePropertyChanged(nameof(LedBlinkMode));
            RaisePropertyChanged(nameof(LedBlinkModeIndeterminate));
            return;
        }
    }

    public byte BFMode
    {
        get => ((IHaveKBMA2DeviceProps)SelectedChannel).BFMode;
        // Setting does not store anything locally; it sends a command with the given property ID,
        // and the getter shows the new value only once the channel object itself changes.
        set => SetValue(98, value);
    }

    public bool BFModeIndeterminate
    {
        // Compares every channel with the first one; an empty collection gives false. Example:
        // BFMode values 1, 1, 2 return true on the third channel.
        get
        {
            var first = true;
            var oldValue = EBFMode.Mode1;
            foreach (var channel in DeviceProperties)
            {
                // The first channel is compared with itself, so it can never trigger a true
                // result.
                if (first)
                {
                    oldValue = (EBFMode)channel.BFMode;
                    first = false;
                }
                if (channel.BFMode != (int)oldValue)
                    return true;
            }

            return false;
        }
    }

    public byte LedBlinkMode
    {
        get => ((IHaveKBMA2DeviceProps)SelectedChannel).LedBlinkMode;
        set => SetValue(217, value);
    }

    /// <summary>
    /// Same first-versus-rest check as BFModeIndeterminate, but applied to LedBlinkMode.
    /// </summary>
    public bool LedBlinkModeIndeterminate
    {
        get
        {
            var first = true;
            byte oldValue = 0;
            foreach (var channel in DeviceProperties)
            {
                if (first)
                {
                    oldValue = channel.LedBlinkMode;
                    first = false;
                }
                if (channel.LedBlinkMode != oldValue)
                    return true;
            }

            return false;
        }
    }

    public byte Zone1Enable
    {
        get => ((IHaveKBMA2DeviceProps)SelectedChannel).BFZone[0].Enable;
        // Uses the zone's own LocationID rather than the channel's, so the command targets that
        // zone of the selected channel.
        set => SetValueZone(((IHaveKBMA2DeviceProps)SelectedChannel).BFZone[0].LocationID, value);
    }

    /// <summary>
    /// Walks Channels rather than DeviceProperties and compares zone index 0 on each one; with no
    /// channels the result is false.
    /// </summary>
    public bool Zone1EnableIndeterminate
    {
        get
        {
            var first = true;
            byte oldValue = 0;
            foreach (IBMAZones channel in Channels)
            {
                if (first)
                {
                    oldValue = channel.BFZones[0].Enable;
                    first = false;
                }
                if (channel.BFZones[0].Enable != oldValue)
                    return true;
            }

            return false;
        }
    }

    public byte Zone2Enable
    {
        get => ((IHaveKBMA2DeviceProps)SelectedChannel).BFZone[1].Enable;
        set => SetValueZone(((IHaveKBMA2DeviceProps)SelectedChannel).BFZone[1].LocationID, value);
    }

    public bool Zone2EnableIndeterminate
    {
        get
        {
            var first = true;
            byte oldValue = 0;
            foreach (IHaveKBMA2DeviceProps channel in Channels)
            {
                if (first)
                {
                    oldValue = channel.BFZones[1].Enable;
                    first = false;
                }
                if (channel.BFZones[1].Enable != oldValue)
                    return true;
            }

            return false;
        }
    }

    public byte Zone3Enable
    {
        get => ((IBMAZones)SelectedChannel).BFZone[2].Enable;
        set => SetValueZone(((IBMAZones)SelectedChannel).BFZone[2].LocationID, value);
    }

    public bool Zone3EnableIndeterminate
    {
        get
        {
            var first = true;
            byte oldValue = 0;
            foreach (IBMAZones channel in Channels)
            {
                if (first)
                {
                    oldValue = channel.BFZones[2].Enable;
                    first = false;
                }
                if (channel.BFZones[2].Enable != oldValue)
                    return true;
            }

            return false;
        }
    }

    public byte Zone4Enable
    {
        get => ((IBMAZones)SelectedChannel).BFZone[3].Enable;
        set => SetValueZone(((IBMAZones)SelectedChannel).BFZone[3].LocationID, value);
    }

    public bool Zone4EnableIndeterminate
    {
        get
        {
            var first = true;
            byte oldValue = 0;
            foreach (IBMAZones channel in Channels)
            {
                if (first)
                {
                    oldValue = channel.BFZones[3].Enable;
                    first = false;
                }
                if (channel.BFZones[3].Enable != oldValue)
                    return true;
            }

            return false;
        }
    }

    public byte Zone5Enable
    {
        get => ((IBMAZones)SelectedChannel).BFZone[4].Enable;
        set => SetValueZone(((IBMAZones)SelectedChannel).BFZone[4].LocationID, value);
    }

    public bool Zone5EnableIndeterminate
    {
        get
        {
            var first = true;
            byte oldValue = 0;
            foreach (IBMAZones channel in Channels)
            {
                if (first)
                {
                    oldValue = channel.BFZones[4].Enable;
                    first = false;
                }
                if (channel.BFZones[4].Enable != oldValue)
                    return true;
            }

            return false;
        }
    }

    public byte Zone6Enable
    {
        get => ((IBMAZones)SelectedChannel).BFZone[5].Enable;
        set => SetValueZone(((IBMAZones)SelectedChannel).BFZone[5].LocationID, value);
    }

    public bool Zone6EnableIndeterminate
    {
        get
        {
            var first = true;
            byte oldValue = 0;
            foreach (IBMAZones channel in Channels)
            {
                if (first)
                {
                    oldValue = channel.BFZones[5].Enable;
                    first = false;
                }
                if (channel.BFZones[5].Enable != oldValue)
                    return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Clear raises a Reset event whose OldItems is null, so the CollectionChanged handler cannot
    /// unsubscribe the old items; the loop below detaches them by hand first.
    /// </summary>
    protected override void DataModelObjectsChanged(IChannel selectedChannel)
    {
        foreach (IHaveKBMA2DeviceProps deviceProps in DeviceProperties)
        {
            deviceProps.PropertyChanged -= Channel_PropertyChanged;
            foreach (var zone in deviceProps.BFZones)
            {
                zone.PropertyChanged -= Zone_PropertyChanged;
            }
        }
        DeviceProperties.Clear();
        // Each Add raises CollectionChanged with NewItems, which re-subscribes the new channel and
        // its zones.
        foreach (IHaveKBMA2DeviceProps deviceProps in Channels)
        {
            DeviceProperties.Add(deviceProps);
        }
    }

    /// <summary>
    /// The command goes only to the selected channel for StandAlone, Group and Template channels,
    /// or when neither auto-sync nor an explicit sync applies. An Adhoc channel with auto-sync on,
    /// or any explicit sync, sends one command per channel. A channel type that matches neither
    /// branch sends no command.
    /// </summary>
    private void SetValue(uint propertyID, object? value, bool isSync = false)
    {
        if (ChannelType == EChannelType.StandAlone
           || ChannelType == EChannelType.Group
           || ChannelType == EChannelType.Template
           || (!IsAutoSync && !isSync))
        {
            var command = CommandHelpers.PropertyToDeviceSetValueCommand(GroupName, ((IHaveKBMA2DeviceProps)SelectedChannel).LocationID, propertyID, value);
            CommandConsumer.SendCommand(command);
        }
        else if (ChannelType == EChannelType.Adhoc)
        {
            // Every channel gets the same property ID and value; only the LocationID differs from
            // command to command.
            foreach (IHaveKBMA2DeviceProps channel in DeviceProperties)
            {
                var command = CommandHelpers.PropertyToDeviceSetValueCommand(GroupName, channel.LocationID, propertyID, value);
                CommandConsumer.SendCommand(command);
            }
        }
    }

    /// <summary>
    /// Works like SetValue, but targets a zone's LocationID and always uses property ID 99.
    /// </summary>
    private void SetValueZone(CLocationID locationID, object? value, bool isSync = false)
    {
        if (ChannelType == EChannelType.StandAlone
           || ChannelType == EChannelType.Group
           || ChannelType == EChannelType.Template
           || (!IsAutoSync && !isSync))
        {
            var command = CommandHelpers.PropertyToDeviceSetValueCommand(GroupName, locationID, 99, value);
            CommandConsumer.SendCommand(command);
        }
        else if (ChannelType == EChannelType.Adhoc)
        {
            // The zone's position is looked up on the selected channel and then reused on every
            // channel. Example: Zone3Enable finds index 2, so each channel's BFZone[2] is
            // targeted. FindIndex returns -1 when no zone matches, and indexing with -1 then
            // throws.
            var zoneIndex = Array.FindIndex(((IHaveKBMA2DeviceProps)SelectedChannel).BFZone, zone => zone.LocationID.Equals(locationID));
            foreach (IHaveKBMA2DeviceProps channel in DeviceProperties)
            {
                var command = CommandHelpers.PropertyToDeviceSetValueCommand(GroupName, channel.BFZone[zoneIndex].LocationID, 99, value);
                CommandConsumer.SendCommand(command);
            }
        }
    }

    /// <summary>
    /// Passing isSync true skips the "no auto-sync" clause, so an Adhoc channel pushes the selected
    /// channel's current value to every channel even when IsAutoSync is off.
    /// </summary>
    public void SyncBFMode() => SetValue(98, BFMode, true);

    public void SyncLedBlinkMode() => SetValue(217, LedBlinkMode, true);

    /// <summary>
    /// Resends zone 1's current Enable value with isSync true, so an Adhoc channel copies it into
    /// the same zone position on every channel. The methods below do the same for zones 2 to 6.
    /// </summary>
    public void SyncZone1Enable() => SetValueZone(((IBMAZones)SelectedChannel).BFZone[0].LocationID, Zone1Enable, true);

    public void SyncZone2Enable() => SetValueZone(((IBMAZones)SelectedChannel).BFZone[1].LocationID, Zone2Enable, true);

    public void SyncZone3Enable() => SetValueZone(((IBMAZones)SelectedChannel).BFZone[2].LocationID, Zone3Enable, true);

    public void SyncZone4Enable() => SetValueZone(((IBMAZones)SelectedChannel).BFZone[3].LocationID, Zone4Enable, true);

    public void SyncZone5Enable() => SetValueZone(((IBMAZones)SelectedChannel).BFZone[4].LocationID, Zone5Enable, true);

    public void SyncZone6Enable() => SetValueZone(((IBMAZones)SelectedChannel).BFZone[5].LocationID, Zone6Enable, true);
}
