/*
 * Presents the receive-side settings and level meters of the CTelcoReceive channels held by the
 * ChannelModel base. Each channel's PropertyChanged and NoiseCancellation events are hooked as
 * channels enter Channels and unhooked as they leave. These events become notifications for the
 * selected channel's value and for an Indeterminate flag that tells whether the channels disagree.
 * Only the selected channel's two meters are subscribed. Moving the selection moves those handlers
 * and, while the model is active, sends meter enable or disable commands. The Sync methods push
 * the selected channel's value again, or copy its noise-cancellation settings to other channels
 * with one command each.
 */
using System.Linq;
using Common;

namespace CommonUI.Models;

public class TelcoReceiveModel : ChannelModel {
	public TelcoReceiveModel() : base() {
		// Channels added from here on are hooked by Channels_CollectionChanged. Every foreach over
		// Channels casts to CTelcoReceive, so any other channel type throws InvalidCastException.
		Channels.CollectionChanged += Channels_CollectionChanged;
	}

	/// <summary>
	/// Meter handlers are detached from the selected channel, if any. Meters are deactivated
	/// before the base disposal runs.
	/// </summary>
	protected override void Dispose(bool disposing) {
		// Detaches the per-channel handlers that Channels_CollectionChanged attached.
		foreach(DmsProtocol_V1.CTelcoReceive aChannel in Channels) {
			aChannel.PropertyChanged -= Channel_PropertyChanged;
			aChannel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
		}

		if (SelectedChannel is DmsProtocol_V1.CTelcoReceive aSelected) {
			aSelected.PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
			aSelected.PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
		}
		Deactivate();
		base.Dispose(disposing);
	}

	private void Channels_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
		// Added and removed items are handled separately, so a Replace event both hooks the new
		// channels and unhooks the old ones.
		if (e.NewItems != null) {
			foreach (DmsProtocol_V1.CTelcoReceive aChannel in e.NewItems) {
				aChannel.PropertyChanged += Channel_PropertyChanged;
				aChannel.NoiseCancellation.PropertyChanged += NoiseCancellation_PropertyChanged;
			}
		}

		if (e.OldItems != null) {
			foreach (DmsProtocol_V1.CTelcoReceive aChannel in e.OldItems) {
				aChannel.PropertyChanged -= Channel_PropertyChanged;
				aChannel.NoiseCancellation.PropertyChanged -= NoiseCancellation_PropertyChanged;
			}
		}
	}

	private void Channel_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e) {
		// Each setting change refreshes both the selected-channel value and its Indeterminate
		// flag, since a change on any channel can make the channels disagree or agree again. Other
		// property names are ignored.
		switch (e.PropertyName) {
			case nameof(DmsProtocol_V1.CTelcoReceive.ReceiveBoostLevel):
				RaisePropertyChanged(nameof(ReceiveBoostLevel));
				RaisePropertyChanged(nameof(ReceiveBoostLevelIndeterminate));
				break;
			case nameof(DmsProtocol_V1.CTelcoReceive.ClearEffectEnable):
				RaisePropertyChanged(nameof(ClearEffectEnable));
				RaisePropertyChanged(nameof(ClearEffectEnableIndeterminate));
				break;
			case nameof(DmsProtocol_V1.CTelcoReceive.AutomaticLevelControlEnable):
				RaisePropertyChanged(nameof(AutomaticLevelControlEnable));
				RaisePropertyChanged(nameof(AutomaticLevelControlEnableIndeterminate));
				break;
		}
	}

	private void NoiseCancellation_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e) {
		switch (e.PropertyName) {
            // Enable and level both feed NoiseCancellationIndeterminate, so either one raises both
            // notifications.
            case nameof(DmsProtocol_V1.CNoiseCancellation.Enable):
            case nameof(DmsProtocol_V1.CNoiseCancellation.NoiseCancellationLevel):
                RaisePropertyChanged(nameof(NoiseCancellationStatus));
                RaisePropertyChanged(nameof(NoiseCancellationIndeterminate));
                break;
		}
	}

	private void PostGainMeter_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e) {
		// Only Level changes are forwarded; other meter properties are ignored.
		if (e.PropertyName == nameof(DmsProtocol_V1.CMeter.Level)) {
			RaisePropertyChanged(nameof(PostGainMeterLevel));
		}
	}

	private void PreGainMeter_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e) {
		if (e.PropertyName == nameof(DmsProtocol_V1.CMeter.Level)) {
			RaisePropertyChanged(nameof(PreGainMeterLevel));
		}
	}

	protected override void SelectedChannelChanged(DmsProtocol_V1.IChannel? oldChannel, DmsProtocol_V1.IChannel? newChannel) {
		// Skipped when the old channel equals the new one, so reselecting the same channel neither
		// unhooks nor disables its meters.
		if (oldChannel != null && !(oldChannel as DmsProtocol_V1.CTelcoReceive)!.Equals(newChannel)) {
			(oldChannel as DmsProtocol_V1.CTelcoReceive)!.PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
			(oldChannel as DmsProtocol_V1.CTelcoReceive)!.PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
			// A disable command is sent only when meters are available and the model is active;
			// otherwise only the handlers change.
			if (AreMetersAvailable && IsActive) {
				EnableMeters(false, (oldChannel as DmsProtocol_V1.CTelcoReceive)!);
			}
		}

		// Hooks the new channel's meters and, under the same condition, sends an enable command
		// for them.
		if (newChannel != null) {
			(newChannel as DmsProtocol_V1.CTelcoReceive)!.PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
			(newChannel as DmsProtocol_V1.CTelcoReceive)!.PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
			if (AreMetersAvailable && IsActive) {
				EnableMeters(true, (newChannel as DmsProtocol_V1.CTelcoReceive)!);
			}
		}

		// The base update runs last, after the meter handlers already point at the new channel.
		base.SelectedChannelChanged(oldChannel, newChannel);
	}

	protected override void EnableMeters(bool enable, DmsProtocol_V1.IChannel channel) {
        if(channel==null) throw new System.ArgumentNullException(nameof(channel));

		// Both meters go out in one command, each as a new CMeter built from the channel's meter,
		// with Enable sent as 1 for true and 0 for false.
		var aMeters = new DmsProtocol_V1.CMeter[] { new DmsProtocol_V1.CMeter((channel as DmsProtocol_V1.CTelcoReceive)!.PreGainMeter), new DmsProtocol_V1.CMeter((channel as DmsProtocol_V1.CTelcoReceive)!.PostGainMeter) };
		DmsProtocol_V1.CMeterCmd aMeterCmd = new() { Enable = (byte)(enable ? 1 : 0), Meter = aMeters };
		CommandConsumer.SendCommand(aMeterCmd);
	}

	public decimal ReceiveBoostLevel {
		// Reads the selected channel only and throws when nothing is selected. The base SetValue
		// receives false here, where SyncReceiveBoostLevel passes true.
		get => (SelectedChannel as DmsProtocol_V1.CTelcoReceive)!.ReceiveBoostLevel;
		set => SetValue(DmsProtocol_V1.CTelcoReceive.ReceiveBoostLevelPropertyID, value, false);
	}

	public bool ReceiveBoostLevelIndeterminate {
		// Returns true as soon as any channel's level differs from the first channel's. E.g.
		// levels 3, 3, 5 return true at the third channel, while an empty Channels returns false.
		get {
			var isFirst = true;
			var aReceiveBoostLevel = default(decimal);
			foreach (DmsProtocol_V1.CTelcoReceive aChannel in Channels) {
				if (isFirst) {
					aReceiveBoostLevel = aChannel.ReceiveBoostLevel;
					isFirst = false;
				}
				if (aChannel.ReceiveBoostLevel != aReceiveBoostLevel) {
					return true;
				}
			}
			return false;
		}
	}

	/// <summary>
	/// Shows only Enable, though NoiseCancellationIndeterminate also compares the level.
	/// </summary>
	public byte NoiseCancellationStatus => (SelectedChannel as DmsProtocol_V1.CTelcoReceive)!.NoiseCancellation.Enable;

	public bool NoiseCancellationIndeterminate {
		get {
			var isFirst = true;
			var aEnable = (byte)0;
			var aNoiseCancellationLevel = (byte)0;
			foreach (DmsProtocol_V1.CTelcoReceive aChannel in Channels) {
				if (isFirst) {
					aEnable = aChannel.NoiseCancellation.Enable;
					aNoiseCancellationLevel = aChannel.NoiseCancellation.NoiseCancellationLevel;
					isFirst = false;
				}
				// Channels disagree when either Enable or NoiseCancellationLevel differs from the
				// first channel's.
				if (aChannel.NoiseCancellation.Enable != aEnable || aChannel.NoiseCancellation.NoiseCancellationLevel != aNoiseCancellationLevel) {
					return true;
				}
			}
			return false;
		}
	}

	public bool ClearEffectEnable {
		// Any nonzero byte reads as enabled; the setter writes only 1 or 0.
		get => (SelectedChannel as DmsProtocol_V1.CTelcoReceive)!.ClearEffectEnable != 0;
		set => SetValue(DmsProtocol_V1.CTelcoReceive.ClearEffectEnablePropertyID, (byte)(value ? 1 : 0), false);
	}

	public bool ClearEffectEnableIndeterminate {
		get {
			var isFirst = true;
			var aEnable = false;
			foreach (DmsProtocol_V1.CTelcoReceive aChannel in Channels) {
				if (isFirst) {
					aEnable = aChannel.ClearEffectEnable != 0;
					isFirst = false;
				}
				// Parses as (ClearEffectEnable != 0) != aEnable, so bytes 1 and 2 count as the
				// same enabled state.
				if (aChannel.ClearEffectEnable != 0 != aEnable) {
					return true;
				}
			}
			return false;
		}
	}

	public byte AutomaticLevelControlEnable {
		get => (SelectedChannel as DmsProtocol_V1.CTelcoReceive)!.AutomaticLevelControlEnable;
		set => SetValue(DmsProtocol_V1.CTelcoReceive.AutomaticLevelControlEnablePropertyID, value, false);
	}

	public bool AutomaticLevelControlEnableIndeterminate {
		get {
			var isFirst = true;
			var aEnable = (byte)0;
			foreach (DmsProtocol_V1.CTelcoReceive aChannel in Channels) {
				if (isFirst) {
					aEnable = aChannel.AutomaticLevelControlEnable;
					isFirst = false;
				}
				if (aChannel.AutomaticLevelControlEnable != aEnable) {
					return true;
				}
			}
			return false;
		}
	}

	public decimal PreGainMeterLevel => (SelectedChannel as DmsProtocol_V1.CTelcoReceive)!.PreGainMeter.Level;
	public decimal PostGainMeterLevel => (SelectedChannel as DmsProtocol_V1.CTelcoReceive)!.PostGainMeter.Level;
	/// <summary>
	/// Asks KernelMgr for a parent of the selected channel's location. Returns it only when the
	/// call reports NoError and the result is a CTelcoProps, otherwise null. Throws when no channel
	/// is selected.
	/// </summary>
	public DmsProtocol_V1.CTelcoProps? DeviceProps => KernelMgr.GetParent(SelectedChannel!.LocationID, out var aOutObject, 1) == Common.EErrorCode.NoError && aOutObject is DmsProtocol_V1.CTelcoProps ? aOutObject as DmsProtocol_V1.CTelcoProps : null;

	/// <summary>
	/// Resends the selected channel's current level with true as the third SetValue argument.
	/// </summary>
	public void SyncReceiveBoostLevel() => SetValue(DmsProtocol_V1.CTelcoReceive.ReceiveBoostLevelPropertyID, ReceiveBoostLevel, true);

	public void SyncNoiseCanceller() {
		// The wrapper element receives the serialized noise-cancellation data, and First() then
		// keeps its first child. First throws if ToXml added nothing.
		var aXml = new System.Xml.Linq.XElement("NoiseCanceller");
		(SelectedChannel as DmsProtocol_V1.IHaveNoiseCancellation)!.NoiseCancellation.ToXml(ref aXml);
		aXml = aXml.Elements().First();
		foreach (DmsProtocol_V1.IChannel aChannel in Channels) {
			// Channels that share the selected channel's room location or its location are
			// skipped, so the source channel is never written to itself.
			if((aChannel.RoomLocationID.Equals(SelectedChannel.RoomLocationID)==false) && aChannel.LocationID.Equals(SelectedChannel.LocationID)==false) {
				// Builds a fresh object of the target's runtime type, allowing a nonpublic
				// constructor. It is filled from the target's current values and then overlaid
				// with the selected channel's XML settings.
				var aDestinationValue = (System.Activator.CreateInstance((aChannel as DmsProtocol_V1.IHaveNoiseCancellation)!.NoiseCancellation.GetType(), true) as DmsProtocol_V1.CNoiseCancellation)!;
				aDestinationValue.SetValues((aChannel as DmsProtocol_V1.IHaveNoiseCancellation)!.NoiseCancellation);
				aDestinationValue.FromXml(aXml, "", true);
				(aChannel as DmsProtocol_V1.IHaveNoiseCancellation)!.NoiseCancellation.CopyPropertiesTo(aDestinationValue, aDestinationValue.GetIdentifiers());
				// Before this step, the properties named by GetIdentifiers are copied back from
				// the target's own object. The command's location IDs and property ID are then
				// read from this destination object.
				var aSetValueCmd = new DmsProtocol_V1.CSetValueObjectCmd() { ObjectData = aDestinationValue, LocationID = new DmsProtocol_V1.CLocationID(aDestinationValue.LocationID), RoomLocationID = new DmsProtocol_V1.CLocationID(aDestinationValue.RoomLocationID), PropertyID = (uint)aDestinationValue.DataType };
				CommandConsumer.SendCommand(aSetValueCmd);
			}
		}
	}

	/// <summary>
	/// Resends the selected channel's clear-effect state as 1 or 0 with true as the third SetValue
	/// argument.
	/// </summary>
	public void SyncClearEffectEnable() => SetValue(DmsProtocol_V1.CTelcoReceive.ClearEffectEnablePropertyID, (byte)(ClearEffectEnable ? 1 : 0), true);

	public void SyncAutomaticLevelControlEnable() => SetValue(DmsProtocol_V1.CTelcoReceive.AutomaticLevelControlEnablePropertyID, AutomaticLevelControlEnable, true);
}
