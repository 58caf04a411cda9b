/*
 * Presents a set of CD20Microphone channels as one editing surface. Single values come from the
 * selected channel, while the Indeterminate properties compare every channel in Channels. The
 * constructor hooks Channels so that each added channel and its gate are watched, and their change
 * events are re-raised under this model's own property names so that bindings refresh. Selecting a
 * channel moves the post-gate meter subscription and, when meters are available and the model is
 * active, turns metering off on the old channel and on for the new one. SyncGate copies the
 * selected gate's settings to the other channels through XML, sending one set-object command per
 * channel.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Common;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    public class D20MicrophoneModel : ChannelBaseModel
    {
        public D20MicrophoneModel()
        {
            // Channels added or removed from now on are hooked or unhooked through this handler,
            // and Dispose undoes the subscription.
            this.Channels.CollectionChanged += new NotifyCollectionChangedEventHandler(Channels_CollectionChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // Removing with a new delegate works because delegates compare equal by target and
            // method. The loop then detaches every remaining channel and its gate, so their events
            // no longer reference this model.
            this.Channels.CollectionChanged -= new NotifyCollectionChangedEventHandler(Channels_CollectionChanged);
            foreach (CD20Microphone channel in this.Channels)
            {
                channel.PropertyChanged -= new PropertyChangedEventHandler(Channel_PropertyChanged);
                channel.Gate.PropertyChanged -= new PropertyChangedEventHandler(Gate_PropertyChanged);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps subscriptions in step with Channels: added channels and their gates get both
        /// handlers, and removed ones lose both.
        /// </summary>
        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CD20Microphone channel in e.NewItems)
                {
                    channel.PropertyChanged += new PropertyChangedEventHandler(Channel_PropertyChanged);
                    channel.Gate.PropertyChanged += new PropertyChangedEventHandler(Gate_PropertyChanged);
                }
            }
            if (e.OldItems != null)
            {
                foreach (CD20Microphone channel in e.OldItems)
                {
                    channel.PropertyChanged -= new PropertyChangedEventHandler(Channel_PropertyChanged);
                    channel.Gate.PropertyChanged -= new PropertyChangedEventHandler(Gate_PropertyChanged);
                }
            }
        }

        #region Gate

        /// <summary>
        /// Any of the eight gate settings can change whether the channels agree, so each one
        /// re-raises GateIndeterminate together with ChairmanOverrideEnable. A presence change only
        /// affects the selected-channel reading, GatePresence.
        /// </summary>
        private void Gate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CGate.GateRatio):
                case nameof(CGate.DecayRate):
                case nameof(CGate.GateMode):
                case nameof(CGate.GateHold):
                case nameof(CGate.OffAttenuation):
                case nameof(CGate.AmbientLevel):
                case nameof(CGate.AdaptiveAmbientEnable):
                case nameof(CGate.ChairmanOverrideEnable):
                    RaisePropertyChanged(nameof(GateIndeterminate));
                    RaisePropertyChanged(nameof(ChairmanOverrideEnable));
                    break;
                case nameof(CGate.PresenceValue):
                    RaisePropertyChanged(nameof(GatePresence));
                    break;
            }
        }

        #endregion

        #region Channel

        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // nameof(Gain) yields the string "Gain", which matches the channel's own Gain
                // property name. A change on any channel therefore refreshes both the displayed
                // gain and the mismatch flag.
                case nameof(Gain):
                    RaisePropertyChanged(nameof(Gain));
                    RaisePropertyChanged(nameof(GainIndeterminate));
                    break;
            }
        }
        #endregion

        #region Meters

        /// <summary>
        /// Hooked only onto the selected channel's post-gate meter, in SelectedChannelChanged.
        /// </summary>
        private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CMeter.Level):
                    RaisePropertyChanged(nameof(PostGateMeterLevel));
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Reads from the selected channel. Writes go through the base SetValue keyed by the
        /// microphone's gain property ID rather than setting the channel directly.
        /// </summary>
        public override decimal Gain
        {
            get
            {
                CD20Microphone channel = this.SelectedChannel as CD20Microphone;
                return channel.Gain;
            }
            set
            {
                this.SetValue(CD20Microphone.GainPropertyID, value);
            }
        }

        /// <summary>
        /// True when any channel's gain differs from the first channel's; an empty Channels gives
        /// false. Example: for gains 3, 3, 5, the first pass stores 3 and the check returns true at
        /// the third channel.
        /// </summary>
        public override bool GainIndeterminate
        {
            get
            {
                bool first = true;
                decimal gain = 0;
                foreach (CD20Microphone channel in this.Channels)
                {
                    if (first)
                    {
                        gain = channel.Gain;
                        first = false;
                    }
                    if (channel.Gain != gain)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public byte GatePresence
        {
            get
            {
                // Returns 0 when nothing is selected or the selected channel has no gate.
                if (this.SelectedChannel is IHaveGate channel)
                {
                    return channel.Gate.PresenceValue;
                }
                return 0;
            }
        }

        /// <summary>
        /// Takes all eight gate settings from the first channel and returns true at the first
        /// channel that differs in any of them; an empty Channels gives false. The two enable
        /// fields are compared as nonzero flags, so stored values 1 and 2 count as the same
        /// setting. Every channel is cast to IHaveGate in the loop.
        /// </summary>
        public bool GateIndeterminate
        {
            get
            {
                bool first = true;
                byte gateMode = 0;
                decimal gateHold = 0;
                byte gateRatio = 0;
                decimal ambientLevel = 0;
                byte decayRate = 0;
                decimal offAttenuation = 0;
                bool adaptiveAmbientEnable = false;
                bool chairmanOverrideEnable = false;
                foreach (IHaveGate channel in this.Channels)
                {
                    if (first)
                    {
                        gateMode = channel.Gate.GateMode;
                        gateHold = channel.Gate.GateHold;
                        gateRatio = channel.Gate.GateRatio;
                        ambientLevel = channel.Gate.AmbientLevel;
                        decayRate = channel.Gate.DecayRate;
                        offAttenuation = channel.Gate.OffAttenuation;
                        adaptiveAmbientEnable = channel.Gate.AdaptiveAmbientEnable != 0;
                        chairmanOverrideEnable = channel.Gate.ChairmanOverrideEnable != 0;
                        first = false;
                    }
                    if (channel.Gate.GateMode != gateMode ||
                        channel.Gate.GateHold != gateHold ||
                        channel.Gate.GateRatio != gateRatio ||
                        channel.Gate.AmbientLevel != ambientLevel ||
                        channel.Gate.DecayRate != decayRate ||
                        channel.Gate.OffAttenuation != offAttenuation ||
                        channel.Gate.AdaptiveAmbientEnable != 0 != adaptiveAmbientEnable ||
                        channel.Gate.ChairmanOverrideEnable != 0 != chairmanOverrideEnable)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool ChairmanOverrideEnable
        {
            get
            {
                IHaveGate channel = SelectedChannel as IHaveGate;
                // False when nothing is selected or the selection has no gate; otherwise any
                // nonzero stored value means enabled.
                return channel != null && channel.Gate.ChairmanOverrideEnable != 0;
            }
        }

        public decimal PostGateMeterLevel
        {
            get
            {
                return (this.SelectedChannel as CD20Microphone).PostGateMeter.Level;
            }
        }

        public CD20DeviceProps DeviceProps
        {
            get
            {
                // Asks KernelMgr for the parent node of the selected channel's location, passing 1
                // as given. Returns null when the lookup reports an error or the parent is not a
                // CD20DeviceProps.
                if (KernelMgr.GetParent(this.SelectedChannel.LocationID, out object node, 1) == EErrorCode.NoError &&
                    node is CD20DeviceProps)
                {
                    return node as CD20DeviceProps;
                }
                return null;
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // Remove events on old channel
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                (oldChannel as CD20Microphone).PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
                // The meter-off command is sent only when meters are available and the model is
                // active, but the handler is removed either way.
                if (this.AreMetersAvailable && this.IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            // Add events to the new channel
            if (newChannel != null)
            {
                (newChannel as CD20Microphone).PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
                if (this.AreMetersAvailable && this.IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }

            // Base handling runs last, after the meter subscriptions have been moved.
            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Sends one meter command naming only the post-gate meter, wrapped in a new CMeter built
        /// from it, with Enable set to 1 or 0. A null channel throws before anything is sent.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }
            CMeter[] meters = new CMeter[1] {
                new CMeter((channel as CD20Microphone).PostGateMeter as CMeter)
            };
            CMeterCmd cmd = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters
            };
            CommandConsumer.SendCommand(cmd);
        }

        #region MenuItems
        #region Channel

        public override void SyncGain()
        {
            // Re-sends the gain read from the selected channel through the same SetValue path the
            // Gain setter uses.
            SetValue(CD20Microphone.GainPropertyID, Gain);
        }

        public void SyncGate()
        {
            // ToXml writes into a wrapper element named Gate. Only its first child element is
            // kept, so FromXml later receives the gate's own element rather than the wrapper.
            var xml = new System.Xml.Linq.XElement("Gate");
            (SelectedChannel as IHaveGate).Gate.ToXml(ref xml);
            xml = xml.Elements().First();

            //Apply to all other microphones
            foreach (IChannel channel in this.Channels)
            {
                // A channel is skipped if either its room location or its location equals the
                // selected channel's, so the selected gate is never sent back to itself.
                if (!channel.RoomLocationID.Equals(this.SelectedChannel.RoomLocationID) &&
                    !channel.LocationID.Equals(this.SelectedChannel.LocationID))
                {
                    // Create a temporary object, set the values, apply the XML
                    CGate temp = (CGate)Activator.CreateInstance((channel as IHaveGate).Gate.GetType(), (channel as IHaveGate).Gate);
                    // temp is first filled from the target channel's gate, then FromXml overlays
                    // the selected gate's settings. The command below takes its location IDs from
                    // temp.
                    temp.SetValues((channel as IHaveGate).Gate);
                    temp.FromXml(xml, string.Empty);

                    // Copy the changed values
                    (channel as IHaveGate).Gate.CopyPropertiesTo(temp, temp.GetIdentifiers());

                    // Send the new values
                    CSetValueObjectCmd cmd = new CSetValueObjectCmd
                    {
                        ObjectData = temp,
                        LocationID = new CLocationID(temp.LocationID),
                        RoomLocationID = new CLocationID(temp.RoomLocationID),
                        PropertyID = (uint)temp.DataType
                    };
                    // One set-object command per target channel, using temp's DataType as the
                    // property ID.
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }
        #endregion
        #endregion
    }
}
