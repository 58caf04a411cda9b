/*
 * Adds minimum and maximum gain to the shared channel model, for channels that are CChannel
 * instances. As the list changes it attaches its own handler to each channel, which passes on
 * MinGain and MaxGain changes together with both indeterminate flags. GainIndeterminate is widened
 * to include any mismatch in gain range. Setters go through the base SetValue, so the Adhoc
 * fan-out rules apply.
 */
using DmsProtocol_V1;

namespace CommonUI.Models
{
    public abstract class ChannelModel : ChannelBaseModel
    {
        #region Constructor

        public ChannelModel()
        {
            Channels.CollectionChanged += Channels_CollectionChanged;

            // The base constructor leaves Channels empty, so this loop attaches nothing; channels
            // added later are hooked by Channels_CollectionChanged.
            foreach (CChannelBase channel in Channels)
            {
                channel.PropertyChanged += Channel_PropertyChanged;
            }
        }

        protected override void Dispose(bool disposing)
        {
            Channels.CollectionChanged -= Channels_CollectionChanged;
            foreach (IChannel channel in Channels)
            {
                channel.PropertyChanged -= Channel_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Event Handlers

        private void Channels_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (IChannel channel in e.NewItems)
                {
                    channel.PropertyChanged += Channel_PropertyChanged;
                }
            }
            if (e.OldItems != null)
            {
                foreach (IChannel channel in e.OldItems)
                {
                    channel.PropertyChanged -= Channel_PropertyChanged;
                }
            }
        }

        private void Channel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // A change to either bound refreshes both bounds and GainIndeterminate, since the
                // override below includes the range check.
                case nameof(MinGain):
                case nameof(MaxGain):
                    RaisePropertyChanged(nameof(MinGain));
                    RaisePropertyChanged(nameof(MaxGain));
                    RaisePropertyChanged(nameof(GainMinMaxIndeterminate));
                    RaisePropertyChanged(nameof(GainIndeterminate));
                    break;

            }
        }
        #endregion

        #region Properties

        public decimal MinGain
        {
            get
            {
                return (SelectedChannel as CChannel).MinGain;
            }
            set
            {
                // Raising the minimum above the current gain first sends the gain at the new
                // minimum, then the minimum. For example, gain -10 with a new minimum of -6 sends
                // gain -6, then minimum -6.
                if (value > Gain)
                {
                    SetValue(CChannelBase.GainPropertyID, value, false);
                }

                SetValue(CChannel.MinGainPropertyID, value, false);
            }
        }

        public decimal MaxGain
        {
            get
            {
                return (SelectedChannel as CChannel).MaxGain;
            }
            set
            {
                // Mirror of MinGain: gain 0 with a new maximum of -3 sends gain -3 before the
                // maximum.
                if (value < Gain)
                {
                    SetValue(CChannelBase.GainPropertyID, value, false);
                }

                SetValue(CChannel.MaxGainPropertyID, value, false);
            }
        }

        public bool GainMinMaxIndeterminate
        {
            get
            {
                bool first = true;
                decimal minGain = 0;
                decimal maxGain = 0;

                // The cast means any channel that is not a CChannel throws InvalidCastException
                // here.
                foreach (CChannel channel in Channels)
                {
                    if (first)
                    {
                        minGain = channel.MinGain;
                        maxGain = channel.MaxGain;

                        first = false;
                    }

                    if (channel.MinGain != minGain || channel.MaxGain != maxGain)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public override bool GainIndeterminate
        {
            get
            {
                // Equal gains still count as indeterminate when any channel's range differs, for
                // example the same gain but maximums of 0 and 6.
                return base.GainIndeterminate || GainMinMaxIndeterminate;
            }
        }
        #endregion

        #region Methods

        public void SyncMinGain()
        {
            // isSync true pushes the selected channel's bound to every Adhoc channel even with
            // IsAutoSync off.
            SetValue(CChannel.MinGainPropertyID, MinGain, true);
        }

        public void SyncMaxGain()
        {
            SetValue(CChannel.MaxGainPropertyID, MaxGain, true);
        }
        #endregion
    }
}
