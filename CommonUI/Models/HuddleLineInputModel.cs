namespace CommonUI.Models;

using System.Collections.Specialized;
using System.ComponentModel;
using System.Xml.Linq;
using Common;
using DmsProtocol_V1;

/// <summary>
/// View model for a line input's signal generator and post-gain meter. Every channel must be a
/// CHuddleLineInput; any other channel type throws InvalidCastException at the casts.
/// </summary>
public class HuddleLineInputModel : ChannelModel
{
    #region constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="HuddleLineInputModel"/> class.
    /// </summary>
    public HuddleLineInputModel() : base()
    {
        // Channels already present at construction are hooked in the loop below; later ones
        // through this handler.
        this.Channels.CollectionChanged += this.Channels_CollectionChanged;
        foreach (var ch in this.Channels)
        {
            var chan = (CHuddleLineInput)ch;
            chan.SignalGenerator.PropertyChanged += this.SignalGenerator_PropertyChanged;
        }
    }

    #endregion constructor

    #region protected methods

    /// <summary>
    /// Clean up object.
    /// </summary>
    /// <param name="disposing">True to unregister event handlers</param>
    protected override void Dispose(bool disposing)
    {
        if (this.SelectedChannel != null)
        {
            ((CHuddleLineInput)this.SelectedChannel).PostGainMeter.PropertyChanged -= this.PostGainMeter_PropertyChanged;
        }
        // Runs after the selected channel's meter handler is removed and before the base class is
        // disposed.
        this.Deactivate();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Handle the collection changed event
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event args</param>
    private void Channels_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (CHuddleLineInput newItem in e.NewItems)
            {
                newItem.SignalGenerator.PropertyChanged += this.SignalGenerator_PropertyChanged;
            }
        }

        if (e.OldItems != null)
        {
            foreach (CHuddleLineInput oldItem in e.OldItems)
            {
                oldItem.SignalGenerator.PropertyChanged -= this.SignalGenerator_PropertyChanged;
            }
        }
    }

    #endregion protected methods

    /// <summary>
    /// Handle signal generator property changed event
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event args</param>
    private void SignalGenerator_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only Enable is exposed, but all four generator properties refresh it and its
        // indeterminate flag.
        switch (e.PropertyName)
        {
            case nameof(CSignalGenerator.Enable):
            case nameof(CSignalGenerator.Frequency):
            case nameof(CSignalGenerator.SignalGeneratorType):
            case nameof(CSignalGenerator.Amplitude):
                this.RaisePropertyChanged(nameof(this.SigGenEnabled));
                this.RaisePropertyChanged(nameof(this.SigGenEnabledIndeterminate));
                break;
        }
    }

    /// <summary>
    /// Handle post gain meter property changed event
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event args</param>
    private void PostGainMeter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            // Only the selected channel's meter is subscribed, so only its level reaches the
            // binding.
            case nameof(CMeter.Level):
                this.RaisePropertyChanged(nameof(this.PostGainMeterLevel));
                break;
        }
    }

    /// <summary>
    /// Sync huddle line input signal generator values to all channels
    /// </summary>
    public void SyncSignalGenerator()
    {
        // iterate through objectdata and copy the values into new CSettableParameters for each xav channel.
        var data = new XElement("SignalGenerator");

        // save all selected object properties to xml
        ((CHuddleLineInput?)this.SelectedChannel).SignalGenerator.ToXml(ref data, string.Empty);
        // First throws InvalidOperationException if ToXml wrote no child element.
        var selectedData = data.Elements().First();
        foreach (var ch in this.Channels)
        {
            var chan = (CHuddleLineInput)ch;

            // do not change setting on selected channel
            if (!chan.RoomLocationID.Equals(this.SelectedChannel.RoomLocationID) && !chan.LocationID.Equals(this.SelectedChannel.LocationID))
            {
                // copy selected device to general object
                var deviceCopy = (CSignalGenerator)Activator.CreateInstance(chan.SignalGenerator.GetType(), chan.SignalGenerator);
                // The copy starts from the target channel's current settings, so properties absent
                // from the XML keep the target's values.
                deviceCopy.SetValues(chan.SignalGenerator);

                // from the data copy the properties into the device
                deviceCopy.FromXml(selectedData);

                // copy backup values into device
                chan.SignalGenerator.CopyPropertiesTo(deviceCopy, deviceCopy.GetIdentifiers());
                // Identifiers are copied back from the target after FromXml, so the command's
                // location IDs address the target channel, not the selected one.
                var command = new CSetValueObjectCmd
                {
                    ObjectData = deviceCopy,
                    LocationID = new CLocationID(deviceCopy.LocationID),
                    RoomLocationID = new CLocationID(deviceCopy.RoomLocationID),
                    PropertyID = (uint)deviceCopy.DataType,
                };

                // One command per other channel; the selected channel already holds these values
                // and is sent none.
                CommandConsumer.SendCommand(command);

            }
        }
    }
    #region selected channel changed

    /// <summary>
    /// Reassign selected channel properties to the specified channel.
    /// </summary>
    protected override void SelectedChannelChanged(IChannel? oldChannel, IChannel? newChannel)
    {
        // process old channel
        if (oldChannel != null && !oldChannel.Equals(newChannel))
        {
            ((CHuddleLineInput)oldChannel).PostGainMeter.PropertyChanged -= this.PostGainMeter_PropertyChanged;

            // turn SignalMeters off
            if (this.AreMetersAvailable && this.IsActive)
            {
                // The old channel's meter is switched off before the new one's is switched on, and
                // only while meters are available and the model is active.
                this.EnableMeters(false, oldChannel);
            }
        }

        // process new channel
        if (newChannel != null)
        {
            ((CHuddleLineInput)newChannel).PostGainMeter.PropertyChanged += this.PostGainMeter_PropertyChanged;

            // turn SignalMeters on
            if (this.AreMetersAvailable && this.IsActive)
            {
                this.EnableMeters(true, newChannel);
            }
        }

        // let base class handle all of the usual stuff first
        base.SelectedChannelChanged(oldChannel, newChannel);
    }

    #endregion selected channel changed

    #region channel meters

    protected override void EnableMeters(bool enable, IChannel? channel)
    {
        if (channel == null)
        {
            throw new ArgumentNullException(nameof(channel));
        }

        CMeter[] meters = new CMeter[1];
        // Exactly one meter per command, a new CMeter built from the channel's post-gain meter;
        // Enable 1 turns it on, 0 off.
        meters[0] = new CMeter(((CHuddleLineInput)channel).PostGainMeter);

        CMeterCmd command = new()
        {
            Enable = (byte)(enable ? 1 : 0),
            Meter = meters,
        };

        CommandConsumer.SendCommand(command);
    }

    #endregion channel meters

    #region public binding access

    /// <summary>
    /// Gets a value indicating whether signal generator is on
    /// </summary>
    public byte SigGenEnabled
    {
        get
        {
            return ((CHuddleLineInput)this.SelectedChannel!).SignalGenerator.Enable;
        }

        set
        {
            // Goes to the selected channel's generator only; false is passed for the sync flag.
            this.SetObjectValue(((CHuddleLineInput)this.SelectedChannel!).SignalGenerator.LocationID, ((CHuddleLineInput)this.SelectedChannel!).SignalGenerator.RoomLocationID, CSignalGenerator.EnablePropertyID, value, false);
        }
    }

    /// <summary>
    /// Same first-item rule as the compressor flags: no channels or a single channel gives false,
    /// and any differing Enable gives true.
    /// </summary>
    public bool SigGenEnabledIndeterminate
    {
        get
        {
            bool isFirstItem = true;
            var result = default(byte);

            foreach (CHuddleLineInput channel in this.Channels)
            {
                if (isFirstItem)
                {
                    result = channel.SignalGenerator.Enable;
                    isFirstItem = false;
                }

                if (channel.SignalGenerator.Enable != result)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public decimal PostGainMeterLevel
    {
        get
        {
            // Read-only; bindings refresh through the post-gain meter handler when Level changes.
            return ((CHuddleLineInput?)this.SelectedChannel)!.PostGainMeter.Level;
        }
    }

    #endregion public binding access
}
