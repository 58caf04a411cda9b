/*
 * Tracks the post-gain and post-limiter meters of the selected CTelcoTransmit channel from the
 * ChannelModel base. When the selection changes, it moves the meter handlers from the old channel
 * to the new one. While meters are available and the model is active, it also sends commands that
 * disable the old meters and enable the new ones. Meter Level changes become notifications for
 * PostGainMeterLevel and PostLimiterMeterLevel.
 */
namespace CommonUI.Models;

public class TelcoTransmitModel : ChannelModel {
	public TelcoTransmitModel() : base() {
	}

	/// <summary>
	/// The meter handlers are removed only when a channel is selected.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (SelectedChannel != null) {
			(SelectedChannel as DmsProtocol_V1.CTelcoTransmit)!.PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
			(SelectedChannel as DmsProtocol_V1.CTelcoTransmit)!.PostLimiterMeter.PropertyChanged -= PostLimiterMeter_PropertyChanged;
		}
		Deactivate();
		base.Dispose(disposing);
	}

	private void PostGainMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
		if (e.PropertyName == nameof(DmsProtocol_V1.CMeter.Level)) {
			RaisePropertyChanged(nameof(PostGainMeterLevel));
		}
	}

	private void PostLimiterMeter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
		if (e.PropertyName == nameof(DmsProtocol_V1.CMeter.Level)) {
			RaisePropertyChanged(nameof(PostLimiterMeterLevel));
		}
	}

	protected override void SelectedChannelChanged(DmsProtocol_V1.IChannel? oldChannel, DmsProtocol_V1.IChannel? newChannel) {
		// Equal old and new channels skip the unhook and disable step. A channel that is not a
		// CTelcoTransmit becomes null at the cast and throws NullReferenceException.
		if (oldChannel != null && !(oldChannel as DmsProtocol_V1.CTelcoTransmit)!.Equals(newChannel)) {
			(oldChannel as DmsProtocol_V1.CTelcoTransmit)!.PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
			(oldChannel as DmsProtocol_V1.CTelcoTransmit)!.PostLimiterMeter.PropertyChanged -= PostLimiterMeter_PropertyChanged;
			if (AreMetersAvailable && IsActive) {
				EnableMeters(false, (oldChannel as DmsProtocol_V1.CTelcoTransmit)!);
			}
		}

		if (newChannel != null) {
			(newChannel as DmsProtocol_V1.CTelcoTransmit)!.PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
			(newChannel as DmsProtocol_V1.CTelcoTransmit)!.PostLimiterMeter.PropertyChanged += PostLimiterMeter_PropertyChanged;
			if (AreMetersAvailable && IsActive) {
				EnableMeters(true, (newChannel as DmsProtocol_V1.CTelcoTransmit)!);
			}
		}

		// The base update runs after the handlers have moved.
		base.SelectedChannelChanged(oldChannel, newChannel);
	}

	protected override void EnableMeters(bool enable, DmsProtocol_V1.IChannel channel) {
        if(channel==null) throw new System.ArgumentNullException(nameof(channel));

		// One command carries both meters, each wrapped in a new CMeter built from the channel's
		// meter, with Enable sent as 1 or 0.
		var aMeters = new DmsProtocol_V1.CMeter[] { new DmsProtocol_V1.CMeter((channel as DmsProtocol_V1.CTelcoTransmit)!.PostGainMeter), new DmsProtocol_V1.CMeter((channel as DmsProtocol_V1.CTelcoTransmit)!.PostLimiterMeter) };
		DmsProtocol_V1.CMeterCmd aMeterCmd = new() { Enable = (byte)(enable ? 1 : 0), Meter = aMeters };
		CommandConsumer.SendCommand(aMeterCmd);
	}

	/// <summary>
	/// Both levels read the selected channel and throw when none is selected.
	/// </summary>
	public decimal PostGainMeterLevel => (SelectedChannel as DmsProtocol_V1.CTelcoTransmit)!.PostGainMeter.Level;
	public decimal PostLimiterMeterLevel => (SelectedChannel as DmsProtocol_V1.CTelcoTransmit)!.PostLimiterMeter.Level;
}
