namespace CommonUI.Models
{
    using DmsProtocol_V1;

    /// <summary>
    ///   Interface between CKBluetoothTransmit and the KBluetoothUserControl.
    /// </summary>
    public class KBluetoothTransmitModel : ChannelBaseModel
    {
	#region Constructors
	/// <summary>
	///   Initializes a new instance of the &lt;see cref="KBluetoothTransmitModel"/&gt; class.
	/// </summary>
	public KBluetoothTransmitModel()
	{
	}
        #endregion
	#region Methods

	/// <summary>
	///   Releases the unmanaged resources used by CBaseObject and optionally releases the managed resources.
	/// </summary>
	/// <param name="disposing">
	///   true to release both managed and unmanaged resources; false to release only unmanaged resources.
	/// </param>
	protected override void Dispose(bool disposing)
	{
	    // unsubscribe from meter events
	    if (this.SelectedChannel != null)
	    {
		((CKBluetoothTransmit)this.SelectedChannel).PostGainMeter.PropertyChanged -= this.PostGainMeter_PropertyChanged;
	    }

	    // ensure meters are disabled
	    this.Deactivate();

	    // The base runs last, after the meter handler is removed and Deactivate has run.
	    base.Dispose(disposing);
	}

	/// <summary>
	///   Handles the PropertyChanged event of the CMeter objects.
	/// </summary>
	/// <param name="sender">the CMeter object.</param>
	/// <param name="e">the parameter data.</param>
	private void PostGainMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
	    // Attached only to the selected channel's post-gain meter, so every Level change refers to
	    // that channel.
	    if (e.PropertyName == "Level")
	    {
	        this.RaisePropertyChanged("PostGainMeterLevel");
	    }
	}

	/// <summary>
	///   This method is called when SelectedChannel changes, allowing you to do your own housekeeping.
	/// </summary>
	/// <param name="oldChannel">the existing value of the property.</param>
	/// <param name="newChannel">the new value of the property.</param>
	protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
	{
	    // make sure to disable metering on the old channel
	    if (oldChannel != null)
	    {
	        // The handler is removed and the meter disabled only when the selection moves to a
	        // different channel.
	        if (!oldChannel.Equals(newChannel))
	        {
	            ((CKBluetoothTransmit)oldChannel).PostGainMeter.PropertyChanged -= this.PostGainMeter_PropertyChanged;

	            // The command is sent only when meters exist and the model is active.
	            if (this.AreMetersAvailable && this.IsActive)
	            {
	                this.EnableMeters(false, oldChannel);
	            }
	        }
	    }

	    // make sure to enable metering on the new channel
	    if (newChannel != null)
	    {
	        ((CKBluetoothTransmit)newChannel).PostGainMeter.PropertyChanged += this.PostGainMeter_PropertyChanged;

	        if (this.AreMetersAvailable && this.IsActive)
	        {
	            this.EnableMeters(true, newChannel);
	        }
	    }

	    base.SelectedChannelChanged(oldChannel, newChannel);
	}

	/// <summary>
	///   Enables (or disables) the meter for the specified channel.
	/// </summary>
	/// <param name="enable">if set to true the meter should be enabled.</param>
	/// <param name="channel">the channel.</param>
	protected override void EnableMeters(bool enable, IChannel channel)
	{
	    // Checked before the cast. A non-null channel of another type throws InvalidCastException
	    // below instead.
	    if (channel == null)
	    {
	        throw new System.ArgumentNullException(nameof(channel));
	    }

	    // build a list of available meters on the specified channel
	    var list = new[]
		       {
		           new CMeter(((CKBluetoothTransmit)channel).PostGainMeter)
		       };

	    // create the command to send
	    var command = new CMeterCmd
	                  {
	                      Enable = enable ? (byte)1 : (byte)0,
	                      Meter = list
	                  };

	    // send the command
	    this.CommandConsumer.SendCommand(command);
	}
        #endregion

	#region Properties

	/// <summary>
	///   Gets the PostGainMeter level.
	/// </summary>
	/// <value>
	///   The PostGainMeterLevel.
	/// </value>
	public decimal PostGainMeterLevel => ((CKBluetoothTransmit)this.SelectedChannel).PostGainMeter.Level;

	/// <summary>
	///   Gets the device properties of the peer device.
	/// </summary>
	/// <value>
	///   The device properties.
	/// </value>
	public CKBluetoothDeviceProps DeviceProps
	{
	    get
	    {
	        // Returns null when GetParent reports anything but ERR_OK or the parent is not a
	        // CKBluetoothDeviceProps. The lookup runs again on every read.
	        return KernelMgr.GetParent(this.SelectedChannel.LocationID, out var item, 1) != Common.EErrorCode.NoError ||
	               !(item is CKBluetoothDeviceProps)
	            ? null
	            : item as CKBluetoothDeviceProps;
	    }
	}
        #endregion
    }
}
