/*
 * Offers the gain, mute and level of the microphone and speaker control faders as bindable
 * properties. Reads come straight from the CFader objects. Writes go out as set-value commands,
 * and the shown values change only when a fader raises its own PropertyChanged, which the handlers
 * map onto this model's property names. Activate and Deactivate switch both faders' level meters
 * on and off on the device, and _isActive ensures each switch is sent only once per change of
 * state. Dispose switches the meters off first and then detaches the handlers.
 */
using System.ComponentModel;
using BusinessModels;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
    /// <summary>
    /// Behind the easy mode gain and mute page: the project's microphone and speaker control
    /// faders (ZalviroKernelManager.GetMic/SpeakerControlFader). Setters send set-value commands
    /// to the fader; the shown values follow the faders' own change notifications. While the page
    /// is active (Activate) both fader level meters run and feed the controller levels.
    /// </summary>
    public class EasyModeControlModel : ViewModelBase
    {
        /// <summary>
        /// Records whether the meter enable was sent, so that a repeated Activate or Deactivate
        /// sends nothing.
        /// </summary>
        private bool _isActive;

        public EasyModeControlModel()
        {
            // If the kernel manager is not a ZalviroKernelManager, both faders stay null. The
            // getters then return zero and the setters send nothing.
            var kernelManager = BusinessManager.Manager.KrnlManager as ZalviroKernelManager;
            MicFader = kernelManager?.GetMicControlFader();
            SpeakerFader = kernelManager?.GetSpeakerControlFader();
            // The meter handler is attached only to the level meter the fader has at this moment;
            // a missing meter is skipped.
            Subscribe(MicFader, MicFader_PropertyChanged, MicMeter_PropertyChanged);
            Subscribe(SpeakerFader, SpeakerFader_PropertyChanged, SpeakerMeter_PropertyChanged);
        }

        private CFader MicFader { get; }

        private CFader SpeakerFader { get; }

        public decimal MicGain
        {
            get => MicFader?.Gain ?? 0m;
            // The setter does not change Gain locally. The getter keeps showing the old value
            // until the fader reports the change and MicFader_PropertyChanged raises MicGain.
            set => SetFaderValue(MicFader, CFader.Gain_PropertyID, value);
        }

        public byte MicMute
        {
            get => MicFader?.Mute ?? 0;
            set => SetFaderValue(MicFader, CFader.Mute_PropertyID, value);
        }

        public decimal SpeakerGain
        {
            get => SpeakerFader?.Gain ?? 0m;
            set => SetFaderValue(SpeakerFader, CFader.Gain_PropertyID, value);
        }

        public byte SpeakerMute
        {
            get => SpeakerFader?.Mute ?? 0;
            set => SetFaderValue(SpeakerFader, CFader.Mute_PropertyID, value);
        }

        public decimal MicrophoneControllerLevel => MicFader?.FaderLevelMeter?.Level ?? 0m;

        public decimal SpeakerControllerLevel => SpeakerFader?.FaderLevelMeter?.Level ?? 0m;

        public void Activate()
        {
            // Meters are switched on only while connected. If there is no connection, _isActive
            // stays false, so a later Activate can try again.
            if (!_isActive && BusinessManager.Manager.IsConnected())
            {
                _isActive = true;
                EnableMeters(true);
            }
        }

        public void Deactivate()
        {
            // Sends the disable only if Activate had switched the meters on.
            if (_isActive)
            {
                _isActive = false;
                EnableMeters(false);
            }
        }

        private void EnableMeters(bool enable)
        {
            // Sends one command per fader that has a level meter, skipping a null fader or meter.
            // Enable is 1 to switch on and 0 to switch off, and the Meter array holds a single
            // CMeter built from that fader's meter.
            foreach (CFader fader in new[] { MicFader, SpeakerFader })
            {
                if (fader?.FaderLevelMeter != null)
                {
                    BusinessManager.Manager.SendCommand(new CMeterCmd
                    {
                        Enable = enable ? (byte)1 : (byte)0,
                        Meter = new CMeter[] { new(fader.FaderLevelMeter) }
                    });
                }
            }
        }

        private static void SetFaderValue(CFader fader, uint propertyID, object value)
        {
            if (fader != null)
            {
                // The command is addressed by the fader's LocationID and RoomLocationID, together
                // with the property ID and the value.
                BusinessManager.Manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, fader.LocationID, fader.RoomLocationID, propertyID, value));
            }
        }

        private static void Subscribe(CFader fader, PropertyChangedEventHandler faderHandler, PropertyChangedEventHandler meterHandler)
        {
            if (fader != null)
            {
                fader.PropertyChanged += faderHandler;
                if (fader.FaderLevelMeter != null)
                {
                    fader.FaderLevelMeter.PropertyChanged += meterHandler;
                }
            }
        }

        /// <summary>
        /// Mirrors Subscribe and detaches from the meter the fader holds now.
        /// </summary>
        private static void Unsubscribe(CFader fader, PropertyChangedEventHandler faderHandler, PropertyChangedEventHandler meterHandler)
        {
            if (fader != null)
            {
                fader.PropertyChanged -= faderHandler;
                if (fader.FaderLevelMeter != null)
                {
                    fader.FaderLevelMeter.PropertyChanged -= meterHandler;
                }
            }
        }

        /// <summary>
        /// Maps Gain and Mute onto the microphone properties. Other property names are ignored.
        /// </summary>
        private void MicFader_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CFader.Gain)) RaisePropertyChanged(nameof(MicGain));
            if (e.PropertyName == nameof(CFader.Mute)) RaisePropertyChanged(nameof(MicMute));
        }

        private void SpeakerFader_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CFader.Gain)) RaisePropertyChanged(nameof(SpeakerGain));
            if (e.PropertyName == nameof(CFader.Mute)) RaisePropertyChanged(nameof(SpeakerMute));
        }

        /// <summary>
        /// Of the meter's changes, only Level is passed on.
        /// </summary>
        private void MicMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level)) RaisePropertyChanged(nameof(MicrophoneControllerLevel));
        }

        private void SpeakerMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level)) RaisePropertyChanged(nameof(SpeakerControllerLevel));
        }

        protected override void Dispose(bool disposing)
        {
            // Switches the device meters off, if they are active, before the handlers are
            // detached.
            Deactivate();
            Unsubscribe(MicFader, MicFader_PropertyChanged, MicMeter_PropertyChanged);
            Unsubscribe(SpeakerFader, SpeakerFader_PropertyChanged, SpeakerMeter_PropertyChanged);
            base.Dispose(disposing);
        }
    }
}
