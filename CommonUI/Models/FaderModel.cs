/*
 * Connects the selected fader's level meter to the UI. When the selected channel changes, the
 * handler on the old fader's meter is removed and one is added to the new fader's meter. If meters
 * are available and the model is active, a disable command goes out for the old channel and an
 * enable command for the new one. A meter's "Level" change is raised again as
 * FaderLevelMeterLevel. Dispose removes the handler and calls Deactivate before the base dispose.
 */
using DmsProtocol_V1;
using System;

namespace CommonUI.Models
{
  public class FaderModel : ChannelModel
  {
    public FaderModel() : base()
    {
    }

    #region Dispose, Disconnect
    protected override void Dispose(bool disposing)
    {
      if (SelectedChannel is CFader fader && fader.FaderLevelMeter is not null)
      {
        fader.FaderLevelMeter.PropertyChanged -= FaderLevelMeter_PropertyChanged;
      }

      Deactivate();

      base.Dispose(disposing);
    }

    private void FaderLevelMeter_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "Level")
      {
        RaisePropertyChanged(nameof(FaderLevelMeterLevel));
      }
    }

    /// <summary>
    /// The selected channel must be a CFader, because of the direct cast. A fader without a meter
    /// reads as 0.
    /// </summary>
    public decimal FaderLevelMeterLevel => ((CFader)SelectedChannel).FaderLevelMeter?.Level ?? 0m;
    #endregion // Dispose, Disconnect

    #region Deactivate Handling
    protected override void SelectedChannelChanged(IChannel? oldChannel, IChannel? newChannel)
    {
      // The old channel is torn down only when the selection actually changes. Reselecting the
      // same channel does not toggle its meter handler or send meter commands.
      if (oldChannel is not null && !oldChannel.Equals(newChannel))
      {
        if (oldChannel is CFader oldFader && oldFader.FaderLevelMeter is not null)
        {
          oldFader.FaderLevelMeter!.PropertyChanged -= FaderLevelMeter_PropertyChanged;
        }

        // Meters are switched only while active and available. An inactive model changes its
        // handler subscriptions but sends no commands.
        if (AreMetersAvailable && IsActive)
        {
          EnableMeters(false, oldChannel);
        }
      }

      if (newChannel is not null && !ReferenceEquals(newChannel, oldChannel))
      {
        if (newChannel is CFader newFader && newFader.FaderLevelMeter is not null)
        {
          newFader.FaderLevelMeter!.PropertyChanged += FaderLevelMeter_PropertyChanged;
        }

        if (AreMetersAvailable && IsActive)
        {
          EnableMeters(true, newChannel);
        }
      }

      // The base runs after the meter handlers and commands have been moved to the new channel.
      base.SelectedChannelChanged(oldChannel, newChannel);
    }
    #endregion // Activate, Deactivate Handling

    #region Meter Handling
    protected override void EnableMeters(bool enable, IChannel channel)
    {
      if (channel is null)
      {
        throw new ArgumentNullException("channel");
      }

      // Channels that are not faders, or faders without a meter, send no meter command.
      if (channel is CFader fader && fader.FaderLevelMeter is not null)
      {
        // Each command carries one meter, the fader's level meter, with Enable set to 1 to switch
        // it on or 0 to switch it off.
        CMeterCmd cmd = new()
        {
          Enable = enable ? (byte)1 : (byte)0,
          Meter = new CMeter[]
          {
            new(fader.FaderLevelMeter)
          }
        };

        CommandConsumer.SendCommand(cmd);
      }
    }
    #endregion // Meter Handling
  }
}
