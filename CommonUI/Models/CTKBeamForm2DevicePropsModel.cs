/*
 * Presents the beam-form settings of a set of channels to bindings. Each getter reads from
 * SelectedChannel, each setter turns the new value into a device set-value command, and each
 * Indeterminate flag reports whether the channels in DeviceProperties disagree on that setting.
 * DataModelObjectsChanged rebuilds DeviceProperties from Channels, and the collection-changed
 * handler hooks each added item's PropertyChanged so item changes are re-raised as this model's
 * notifications. A setter only sends a command; its getter keeps returning the channel's value
 * until that channel itself raises a change.
 */
using static CommonUI.Models.ChannelBaseModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using DmsProtocol_V1;

namespace CommonUI.Models;

public class CTKBeamForm2DevicePropsModel : ExtendedChannelModel
{
    /// <summary>
    /// Holds every channel of the current selection, cast to the beam-form interface; the
    /// Indeterminate getters and the ad hoc branch of SetValue iterate it.
    /// </summary>
    public ObservableCollection<IHaveCTKBeamForm2DeviceProps> DeviceProperties { get; private set; } = new();

    public CTKBeamForm2DevicePropsModel() : base()
    {
        DeviceProperties.CollectionChanged += DeviceProperties_CollectionChanged;
    }

    /// <summary>
    /// Unhooks the collection handler and every item handler, so channels that outlive this model
    /// no longer call back into it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        DeviceProperties.CollectionChanged -= DeviceProperties_CollectionChanged;
        foreach (IHaveCTKBeamForm2DeviceProps obj in DeviceProperties)
        {
            obj.PropertyChanged -= Channel_PropertyChanged;
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Keeps subscriptions in step with Add and Remove; a Reset from Clear carries no OldItems,
    /// which is why DataModelObjectsChanged unhooks items itself before clearing.
    /// </summary>
    private void DeviceProperties_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems is not null)
        {
            foreach (IHaveCTKBeamForm2DeviceProps obj in e.NewItems)
            {
                obj.PropertyChanged += Channel_PropertyChanged;
            }
        }
        if (e.OldItems is not null)
        {
            foreach (IHaveCTKBeamForm2DeviceProps obj in e.OldItems)
            {
                obj.PropertyChanged -= Channel_PropertyChanged;
            }
        }
    }

    /// <summary>
    /// Forwards a channel's change under the same name plus the matching Indeterminate name,
    /// because any one channel changing can make the set agree or disagree.
    /// </summary>
    private void Channel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case "CTBFMode":
            {
                RaisePropertyChanged("CTBFMode");
                RaisePropertyChanged("CTBFModeIndeterminate");
                break;
            }
            case "MuteBrightness":
            {
                RaisePropertyChanged("MuteBrightness");
                RaisePropertyChanged("MuteBrightnessIndeterminate");
                break;
            }
            case "UnMuteBrightness":
            {
                RaisePropertyChanged("UnMuteBrightness");
                RaisePropertyChanged("UnMuteBrightnessIndeterminate");
                break;
            }
            case "PoeSwitchPosition":
            {
                RaisePropertyChanged("PoeSwitchPosition");
                break;
            }
        }
    }

    public byte CTBFMode
    {
        get => ((IHaveCTKBeamForm2DeviceProps)SelectedChannel).CTBFMode;
        set => SetValue(273u, value);
    }
    /// <summary>
    /// Compares every channel against the first: modes 2, 2, 3 return true at the third item, while
    /// an empty or single-item list returns false.
    /// </summary>
    public bool CTBFModeIndeterminate
    {
        get
        {
            bool first = true;
            // EBFMode.Mode1 is never compared, because the first item overwrites it. Casting back
            // to byte means raw byte values are what gets compared.
            EBFMode cache = EBFMode.Mode1;
            foreach (IHaveCTKBeamForm2DeviceProps obj in DeviceProperties)
            {
                if (first)
                {
                    cache = (EBFMode)obj.CTBFMode;
                    first = false;
                }
                if (obj.CTBFMode != (byte)cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public byte MuteBrightness
    {
        get => ((IHaveCTKBeamForm2DeviceProps)SelectedChannel).MuteBrightness;
        set => SetValue(270u, value);
    }
    /// <summary>
    /// Same first-as-reference scan as CTBFModeIndeterminate; the initial 0 in cache is never
    /// compared, since the first item overwrites it.
    /// </summary>
    public bool MuteBrightnessIndeterminate
    {
        get
        {
            bool first = true;
            byte cache = 0;
            foreach (IHaveCTKBeamForm2DeviceProps obj in DeviceProperties)
            {
                if (first)
                {
                    cache = obj.MuteBrightness;
                    first = false;
                }
                if (obj.MuteBrightness != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public byte UnMuteBrightness
    {
        get => ((IHaveCTKBeamForm2DeviceProps)SelectedChannel).UnMuteBrightness;
        set => SetValue(271u, value);
    }
    public bool UnMuteBrightnessIndeterminate
    {
        get
        {
            bool first = true;
            byte cache = 0;
            foreach (IHaveCTKBeamForm2DeviceProps obj in DeviceProperties)
            {
                if (first)
                {
                    cache = obj.UnMuteBrightness;
                    first = false;
                }
                if (obj.UnMuteBrightness != cache)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Read-only, with no setter command and no Indeterminate flag, so only the selected channel's
    /// value is ever shown.
    /// </summary>
    public byte PoeSwitchPosition { get => ((IHaveCTKBeamForm2DeviceProps)SelectedChannel).PoeSwitchPosition; }
    
    /// <summary>
    /// Called with the new selection; every entry of Channels must implement the beam-form
    /// interface, or the cast throws InvalidCastException partway through the rebuild.
    /// </summary>
    protected override void DataModelObjectsChanged(IChannel selectedChannel)
    {
        foreach(IHaveCTKBeamForm2DeviceProps device in DeviceProperties)
        {
            device.PropertyChanged -= Channel_PropertyChanged;
        }
        DeviceProperties.Clear();
        foreach(IChannel iChannel in Channels)
        {
            IHaveCTKBeamForm2DeviceProps ih = (IHaveCTKBeamForm2DeviceProps)iChannel;
            DeviceProperties.Add(ih);
        }
    }
    /// <summary>
    /// Routes a write: for stand-alone, group or template channels, or whenever auto-sync is off
    /// and this is not a sync call, one command goes to the selected channel's LocationID; for an
    /// ad hoc selection with auto-sync on, one command goes to each channel in DeviceProperties.
    /// Any other channel type with auto-sync on sends nothing.
    /// </summary>
    private void SetValue(uint propertyID, object value, bool isSync = false)
    {
        if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
        {
            // Only SelectedChannel is addressed here, so the other entries of DeviceProperties
            // receive no command from this branch.
            ICmd cmdGetRGBW = CommandHelpers.PropertyToDeviceSetValueCommand(GroupName, ((IHaveCTKBeamForm2DeviceProps)SelectedChannel).LocationID, propertyID, value);
            CommandConsumer.SendCommand(cmdGetRGBW);
        }
        else if (ChannelType == EChannelType.Adhoc)
        {
            foreach (IHaveCTKBeamForm2DeviceProps device in DeviceProperties)
            {
                ICmd cmdGetRGBW = CommandHelpers.PropertyToDeviceSetValueCommand(GroupName, device.LocationID, propertyID, value);
                CommandConsumer.SendCommand(cmdGetRGBW);
            }
        }
    }
}
