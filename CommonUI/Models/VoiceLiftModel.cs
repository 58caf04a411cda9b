/*
 * Presents a set of voice lift channels to the UI. It reports whether their gate settings and
 * route types agree, and turns gate and route changes into notifications on this model. Handlers
 * are attached and detached per channel as items enter or leave Channels. SyncGate pushes the
 * selected gate's settings to channels in other rooms, sending one set-value command each. The
 * microphone lookups walk from a channel up to its parent device to find the BMA360 microphone it
 * belongs to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using Common;
using DmsProtocol_V1;
using Microsoft.Win32;
using BusinessModels;
using BusinessModels.Interfaces;
using ViewModelSupport;
using System.Collections.Specialized;

namespace CommonUI.Models
{
    public class VoiceLiftModel : ChannelModel
    {
        #region Constructors

        public VoiceLiftModel()
            : base()
        {
            // Route and gate handlers are attached per item in Channels_CollectionChanged. A
            // channel therefore gets them only when it arrives through a collection change raised
            // after this subscription.
            Channels.CollectionChanged += Channels_CollectionChanged;
        }
        #endregion Constructors 

        #region Protected Methods

		protected override void Dispose(bool disposing)
        {
            Channels.CollectionChanged -= Channels_CollectionChanged;
            // The foreach casts every remaining item to CVoiceLift, so each must be one. Its gate
            // handler is removed before base disposal.
            foreach (CVoiceLift item in Channels)
            {
                item.Gate.PropertyChanged -= Gate_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        #endregion Message Handlers

        #region Helper Methods

        void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Replace fills both NewItems and OldItems, so both blocks run for one event. A
            // Reset leaves both null and changes no handlers.
            if (e.NewItems != null)
            {
                foreach (CVoiceLift item in e.NewItems)
                {
                    item.PropertyChanged += Channel_PropertyChanged;
                    item.Gate.PropertyChanged += Gate_PropertyChanged;
                }
            }
            if (e.OldItems != null)
            {
                foreach (CVoiceLift item in e.OldItems)
                {
                    item.PropertyChanged -= Channel_PropertyChanged;
                    item.Gate.PropertyChanged -= Gate_PropertyChanged;
                }
            }
        }

        void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "RouteType":
                    // A route change on any channel can alter both the selected value and whether
                    // all channels still agree, so both properties are raised.
                    RaisePropertyChanged("VoiceLiftType");
                    RaisePropertyChanged("VoiceLiftTypeIndeterminate");
                    break;
            }
        }

        void Gate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Every gate setting that GateIndeterminate compares makes it stale.
                // ChairmanOverrideEnable is raised for each of these settings, not only for its
                // own.
                case "GateRatio":
                case "DecayRate":
                case "GateMode":
                case "GateHold":
                case "OffAttenuation":
                case "AmbientLevel":
                case "AdaptiveAmbientEnable":
                case "ChairmanOverrideEnable":
                    RaisePropertyChanged("GateIndeterminate");
                    RaisePropertyChanged("ChairmanOverrideEnable");
                    break;
                // Presence only feeds GatePresence, so it does not trigger the comparison across
                // all channels.
                case "PresenceValue":
                    RaisePropertyChanged("GatePresence");
                    break;
            }
        }

        void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged("PostGateMeterLevel");
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // No meter handler is moved here. Only the device-side meter enable follows the
            // selection, and the base class is told last.
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }
            base.SelectedChannelChanged(oldChannel, newChannel);
        }
        protected override void EnableMeters(bool enable, IChannel channel)
        {
			if (channel == null)
            {
                throw new ArgumentNullException("channel");
            }

            // The one meter sent is the channel's PostGateMeter. The cast requires a CVoiceLift.
            CMeterCmd command = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = new CMeter[] { new CMeter(((CVoiceLift)channel).PostGateMeter) }
            };

            CommandConsumer.SendCommand(command);
        }

        #endregion Helper Methods

        #region Properties

        public byte GatePresence
        {
            get
            {
                // The as cast yields null both when nothing is selected and when the selection has
                // no gate, and either case gives 0.
                IHaveGate channel = SelectedChannel as IHaveGate;

                if (channel != null)
                {
                    return channel.Gate.PresenceValue;
                }
                else
                {
                    return 0x00;
                }
            }
        }

        public bool GateIndeterminate
        {
            get
            {
                // The first channel's gate values are the reference, and each later channel is
                // compared to them. The enable flags are compared only as zero or nonzero, so 1
                // and 2 count as equal. For example, GateHold 0.5 on the first channel and 0.7 on
                // the second returns true at the second. An empty or single-channel collection
                // returns false. Every item must implement IHaveGate, or the foreach cast throws.
                bool first = true;

                byte testGateMode = 0x00;
                decimal testGateHold = 0.0m;
                byte testGateRatio = 0x00;
                decimal testAmbientLevel = 0.0m;
                byte testDecayRate = 0x00;
                decimal testOffAttenuation = 0.0m;
                bool testAdaptiveAmbientEnable = false;
                bool testChairmanOverrideEnable = false;

                foreach (IHaveGate channel in Channels)
                {
                    if (first)
                    {
                        testGateMode = channel.Gate.GateMode;
                        testGateHold = channel.Gate.GateHold;
                        testGateRatio = channel.Gate.GateRatio;
                        testAmbientLevel = channel.Gate.AmbientLevel;
                        testDecayRate = channel.Gate.DecayRate;
                        testOffAttenuation = channel.Gate.OffAttenuation;
                        testAdaptiveAmbientEnable = channel.Gate.AdaptiveAmbientEnable != 0;
                        testChairmanOverrideEnable = channel.Gate.ChairmanOverrideEnable != 0;
                        first = false;
                        continue;
                    }
                    if (channel.Gate.GateMode != testGateMode || channel.Gate.GateHold != testGateHold ||
                        channel.Gate.GateRatio != testGateRatio || channel.Gate.AmbientLevel != testAmbientLevel ||
                        channel.Gate.DecayRate != testDecayRate || channel.Gate.OffAttenuation != testOffAttenuation ||
                        channel.Gate.AdaptiveAmbientEnable != 0 != testAdaptiveAmbientEnable ||
                        channel.Gate.ChairmanOverrideEnable != 0 != testChairmanOverrideEnable)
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
                // False when nothing with a gate is selected. Otherwise any nonzero flag counts as
                // enabled.
                return channel != null && channel.Gate.ChairmanOverrideEnable != 0;
            }
        }

        public decimal PostGateMeterLevel
        {
            get
            {
                return 0;
            }
        }
        public byte VoiceLiftType
        {
            get
            {
                // Requires a selected CVoiceLift; otherwise the as cast gives null and reading
                // RouteType throws. The setter only sends a command through SetValue. This getter
                // shows the new value once the channel's RouteType changes, which
                // Channel_PropertyChanged raises as VoiceLiftType.
                return (SelectedChannel as CVoiceLift).RouteType;
            }
            set
            {
                SetValue(CVoiceLift.RouteTypePropertyID, value);
            }
        }

        public bool VoiceLiftTypeIndeterminate
        {
            get
            {
                // Uses the same first-item-as-reference scan as GateIndeterminate, on RouteType
                // alone. For example, types 1, 1, 2 return true at the third channel, and an empty
                // collection returns false.
                bool first = true;

                byte test = 0x00;

                foreach (CVoiceLift channel in Channels)
                {
                    if (first)
                    {
                        test = channel.RouteType;
                        first = false;
                        continue;
                    }
                    if (channel.RouteType != test)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Collects each distinct BMA360 microphone that a channel hangs under, whether the parent
        /// is a BMA360 device or a Zalviro device. Channels whose lookup fails, or whose parent is of
        /// another type, are skipped. The Contains check keeps a microphone shared by several
        /// channels to one entry.
        /// </summary>
        public List<IChannel> GetAssociatedMics()
        {
            List<IChannel> micChannels = new List<IChannel>();

            foreach (IChannel channel in Channels)
            {
                object parent;

                if (KernelMgr.GetParent(channel.LocationID, out parent) == EErrorCode.NoError)
                {
                    CBMA360DeviceProps parentProps = parent as CBMA360DeviceProps;
                    if (parentProps != null)
                    {
                        // The microphone is fetched by the LocationID recorded on the device
                        // properties. The as cast drops any object at that location that is not a
                        // CBMA360Microphone.
                        CBMA360Microphone parentMic = Config.Config.GetObject(parentProps.BMA360Microphone.LocationID) as CBMA360Microphone;
                        if (parentMic != null && !micChannels.Contains(parentMic))
                        {
                            micChannels.Add(parentMic);
                        }
                    }
                    else
                    {
                        CZalviroDeviceProps zalviroProps = parent as CZalviroDeviceProps;
                        if (zalviroProps != null)
                        {
                            CBMA360Microphone zalviroMic = Config.Config.GetObject(zalviroProps.BMA360Microphone.LocationID) as CBMA360Microphone;
                            if (zalviroMic != null && !micChannels.Contains(zalviroMic))
                            {
                                micChannels.Add(zalviroMic);
                            }
                        }
                    }
                }
            }
            return micChannels;
        }
        /// <summary>
        /// Works like GetAssociatedMics for SelectedChannel alone, which must not be null. It
        /// returns null when the parent lookup fails, when the parent is neither device type, or
        /// when no CBMA360Microphone sits at the recorded location.
        /// </summary>
        public IChannel GetSelectedAssociatedMic()
        {
            object parent;
            if (KernelMgr.GetParent(SelectedChannel.LocationID, out parent) == EErrorCode.NoError)
            {
                CBMA360DeviceProps parentProps = parent as CBMA360DeviceProps;
                if (parentProps != null)
                {
                    CBMA360Microphone parentMic = Config.Config.GetObject(parentProps.BMA360Microphone.LocationID) as CBMA360Microphone;
                    if (parentMic != null)
                    {
                        return parentMic;
                    }
                }
                else
                {
                    CZalviroDeviceProps zalviroProps = parent as CZalviroDeviceProps;
                    if (zalviroProps != null)
                    {
                        CBMA360Microphone zalviroMic = Config.Config.GetObject(zalviroProps.BMA360Microphone.LocationID) as CBMA360Microphone;
                        if (zalviroMic != null)
                        {
                            return zalviroMic;
                        }
                    }
                }
            }

            return null;
        }

        #endregion Properties

        #region Methods
        public void SyncGate()
        {
            //Get xml for selected gate
            XElement gateXml = new XElement("Gate");

            ((IHaveGate)SelectedChannel).Gate.ToXml(ref gateXml);
            // The gate writes itself into the wrapper element, and the wrapper's first child is
            // kept as the gate's own element. First throws InvalidOperationException if ToXml
            // added no child.
            gateXml = gateXml.Elements().First();

            foreach (IChannel channel in Channels)
            {
                // Only channels in a different room from the selected one receive the settings.
                // Channels sharing its room, the selected channel included, are left unchanged.
                if (!channel.RoomLocationID.Equals(SelectedChannel.RoomLocationID))
                {
                    if (!channel.LocationID.Equals(SelectedChannel.LocationID))
                    {
                        // A new gate of the channel's own runtime type is built through the
                        // constructor that takes a gate, passing the channel's current gate.
                        // SetValues loads those values as well, and the selected gate's XML is
                        // then applied on top.
                        CGate tempGate = (CGate)Activator.CreateInstance(((IHaveGate)channel).Gate.GetType(), ((IHaveGate)channel).Gate);

                        tempGate.SetValues(((IHaveGate)channel).Gate);
                        tempGate.FromXml(gateXml, "", true);

                        ((IHaveGate)channel).Gate.CopyPropertiesTo(tempGate, tempGate.GetIdentifiers());

                        // Identifier properties are copied from the channel's own gate onto the
                        // copy after the XML is applied. The LocationID and RoomLocationID read
                        // for the command therefore address the target channel.
                        CSetValueObjectCmd SetValueObjectCmd = new CSetValueObjectCmd
                        {
                            ObjectData = tempGate,
                            LocationID = new CLocationID(tempGate.LocationID),
                            RoomLocationID = new CLocationID(tempGate.RoomLocationID),
                            PropertyID = (uint)tempGate.DataType,
                        };
                        // One command is sent per qualifying channel, and the channels' gate
                        // objects are not written here.
                        CommandConsumer.SendCommand(SetValueObjectCmd);
                    }
                }
            }
        }

        public void SyncVoiceLiftType()
        {
            // VoiceLiftType reads the selected channel, so a CVoiceLift must be selected. Its
            // RouteType is passed to the SetValue overload that takes an extra flag.
            SetValue(CVoiceLift.RouteTypePropertyID, VoiceLiftType, true);
        }

        #endregion Methods
    }
}
