/*
 * Presents the settings of one or more microphone channels as a single bindable view: values are
 * read from the selected channel, and each ...Indeterminate flag reports whether the channels in
 * configChannels disagree. DataModelObjectsChanged rebuilds configChannels from the base Channels
 * list and reattaches to the parent device's properties. The collection's change handler hooks
 * every channel and its zones, so their PropertyChanged events are re-raised under this model's
 * property names. Setters never store values locally; SetValue, SetObjectValue and
 * SetDevObjectValue turn them into set-value commands sent through CommandConsumer. Sync methods
 * resend the selected channel's current value with isSync set.
 */
using static CommonUI.Models.ChannelBaseModel;
using CommonUI.Helpers;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace CommonUI.Models
{
    public class BMA2ConfigModel : ExtendedChannelModel
    {
        /// <summary>
        /// Device properties of the selected channel's parent device; stays null for templates,
        /// when the parent lookup fails, or when the parent is not a CBMA2DeviceProps, and every
        /// device-level property checks for that null.
        /// </summary>
        private CBMA2DeviceProps DevProps;

        /// <summary>
        /// The channels from the base Channels list, typed as IBMA2Config; the indeterminate checks
        /// compare across it and SetValue walks it for ad hoc selections.
        /// </summary>
        public ObservableCollection<IBMA2Config> configChannels { get; private set; } = new ObservableCollection<IBMA2Config>();

        public BMA2ConfigModel()
        {
            // Hooked before any channel is added, so every Add made by DataModelObjectsChanged
            // goes through the handler that subscribes to the channel and its zones.
            configChannels.CollectionChanged += Bma2ConfigChannels_CollectionChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches from the device first so its later changes no longer reach this model.
            if (DevProps != null)
                DevProps.PropertyChanged -= DevProps_PropertyChanged;

            // The collection handler is removed before Clear, so the clear below cannot re-enter
            // it; channel and zone handlers are therefore removed by hand in the loop.
            configChannels.CollectionChanged -= Bma2ConfigChannels_CollectionChanged;
            foreach (IBMA2Config channel in configChannels)
            {
                channel.PropertyChanged -= Channel_PropertyChanged;

                foreach (var zone in channel.BFZones)
                    zone.PropertyChanged -= Zone_PropertyChanged;
            }

            configChannels.Clear();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps channel and zone subscriptions in step with the collection: added items get
        /// Channel_PropertyChanged on the channel and Zone_PropertyChanged on each of its BFZones,
        /// and removed items lose them. Clear raises a Reset whose OldItems is null, so a clear
        /// passes through here without unsubscribing anything; that is why callers detach first.
        /// </summary>
        private void Bma2ConfigChannels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (IBMAZones channel in e.NewItems)
                {
                    channel.PropertyChanged += Channel_PropertyChanged;
                    foreach (var zone in channel.BFZones)
                        zone.PropertyChanged += Zone_PropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (IBMAZones channel in e.OldItems)
                {
                    channel.PropertyChanged -= Channel_PropertyChanged;

                    foreach (var zone in channel.BFZones)
                        zone.PropertyChanged -= Zone_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// The zone that changed is not identified, so any zone's Enable change refreshes all six
        /// ZoneNEnable and ZoneNEnableIndeterminate pairs; other zone properties are ignored.
        /// </summary>
        private void Zone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Enable")
            {
                RaisePropertyChanged(nameof(Zone1Enable));
                RaisePropertyChanged(nameof(Zone1EnableIndeterminate));
                RaisePropertyChanged(nameof(Zone2Enable));
                RaisePropertyChanged(nameof(Zone2EnableIndeterminate));
                RaisePropertyChanged(nameof(Zone3Enable));
                RaisePropertyChanged(nameof(Zone3EnableIndeterminate));
                RaisePropertyChanged(nameof(Zone4Enable));
                RaisePropertyChanged(nameof(Zone4EnableIndeterminate));
                RaisePropertyChanged(nameof(Zone5Enable));
                RaisePropertyChanged(nameof(Zone5EnableIndeterminate));
                RaisePropertyChanged(nameof(Zone6Enable));
                RaisePropertyChanged(nameof(Zone6EnableIndeterminate));
            }
        }

        /// <summary>
        /// Re-raises the matching value and its indeterminate flag so bindings re-read both from
        /// the channels; property names not listed here are not forwarded.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "MuteOnCommand":
                    RaisePropertyChanged(nameof(MuteOnCommand));
                    RaisePropertyChanged(nameof(MuteOnCommandIndeterminate));
                    break;

                case "MuteOffCommand":
                    RaisePropertyChanged(nameof(MuteOffCommand));
                    RaisePropertyChanged(nameof(MuteOffCommandIndeterminate));
                    break;

                case "LedBlinkMode":
                    RaisePropertyChanged(nameof(LedBlinkMode));
                    RaisePropertyChanged(nameof(LedBlinkModeIndeterminate));
                    break;

                case "BFMode":
                    RaisePropertyChanged(nameof(BFMode));
                    RaisePropertyChanged(nameof(BFModeIndeterminate));
                    // IsZone6Available is computed from BFMode, so it must be refreshed whenever
                    // BFMode changes.
                    RaisePropertyChanged(nameof(IsZone6Available));
                    break;
            }
        }

        /// <summary>
        /// Forwards the device's property name unchanged, so only device properties whose names
        /// match this model's properties (such as Name, SerialNumber or LocateTimeout) refresh a
        /// binding.
        /// </summary>
        private void DevProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Called by the base class when the channel selection changes; it rebuilds configChannels
        /// and then resolves DevProps again for the new SelectedChannel.
        /// </summary>
        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            //Unsubscribe before clear
            foreach (IBMA2Config channel in configChannels)
            {
                // Must happen before Clear, because the Reset raised by Clear carries no OldItems
                // and the collection handler would leave these handlers attached.
                channel.PropertyChanged -= Channel_PropertyChanged;

                foreach (var zone in channel.BFZones)
                    zone.PropertyChanged -= Zone_PropertyChanged;
            }
            //Clear the channel List
            configChannels.Clear();
            //Add the channels to the collection
            foreach (IChannel channel in Channels)
            {
                // Every channel in Channels must implement IBMA2Config; any other channel makes
                // this cast throw InvalidCastException.
                var cmModel = (IBMA2Config)channel;
                // Each Add raises CollectionChanged, which subscribes to the channel and its
                // zones.
                configChannels.Add(cmModel);
            }

            if (DevProps != null)
                DevProps.PropertyChanged -= DevProps_PropertyChanged;
            // Cleared before the lookup so that a failed lookup, or a template, leaves no stale
            // device from the previous selection.
            DevProps = null;

            // Templates have no parent device, so DevProps stays null and the device properties
            // fall back to defaults.
            if (ChannelType != EChannelType.Template)
            {
                // The device object is adopted only when the lookup returns NoError and the parent
                // really is a CBMA2DeviceProps; otherwise DevProps stays null.
                if (KernelMgr.GetParent(SelectedChannel.LocationID, out object dev) == Common.EErrorCode.NoError)
                {
                    if (dev is CBMA2DeviceProps devProps)
                    {
                        DevProps = devProps;
                        DevProps.PropertyChanged += DevProps_PropertyChanged;
                    }
                }
            }
        }

        #region Public Properties - IDLbl_BFMode

        /// <summary>
        /// Reads from the selected channel only; the setter sends a command and the new value shows
        /// once the channel raises PropertyChanged for BFMode.
        /// </summary>
        public byte BFMode
        {
            get { return ((IBMA2Config)SelectedChannel).BFMode; }
            set
            {
                SetValue(CBMA2Microphone.BFModePropertyID, value);
            }
        }

        /// <summary>
        /// GroupBy counts distinct values: BFMode values 1, 1, 2 form two groups, which gives true;
        /// one channel or identical values give one group and false, and an empty list gives zero
        /// groups and false.
        /// </summary>
        public bool BFModeIndeterminate
        {
            get
            {
                return configChannels.GroupBy(r => r.BFMode).Count() > 1;
            }
        }

        /// <summary>
        /// A new list is built from the enum's resource strings on every read.
        /// </summary>
        public List<string> MountStyleList
        {
            get
            {
                return PropertyHelpers.EnumToResourceStringList(typeof(EBFMMountStyle));
            }
        }

        #endregion Public Properties - IDLbl_BFMode

        #region Public Properties - IDLbl_BFMute_LED

        /// <summary>
        /// As with BFMode, reads come from the selected channel and writes go out as a command
        /// through SetValue.
        /// </summary>
        public byte LedBlinkMode
        {
            get { return ((IBMA2Config)SelectedChannel).LedBlinkMode; }
            set
            {
                SetValue(CBMA2Microphone.LedBlinkModePropertyID, value);
            }
        }

        /// <summary>
        /// True when at least two channels hold different LED blink modes; same GroupBy test as
        /// BFModeIndeterminate.
        /// </summary>
        public bool LedBlinkModeIndeterminate
        {
            get
            {
                return configChannels.GroupBy(r => r.LedBlinkMode).Count() > 1;
            }
        }

        public List<string> LedBlinkModeList
        {
            get
            {
                return PropertyHelpers.EnumToResourceStringList(typeof(EBFMMuteLEDMode));
            }
        }

        #endregion Public Properties - IDLbl_BFMute_LED

        #region Public Properties - IDLbl_BFLocate_Timeout
        /// <summary>
        /// Without a device, or for a template, the class default is shown and the setter sends
        /// nothing.
        /// </summary>
        public uint LocateTimeout
        {
            get
            {
                if (ChannelType == EChannelType.Template || DevProps == null)
                    return CBMA2DeviceProps.LocateTimeoutDefault;

                return DevProps.LocateTimeout;
            }
            set
            {
                if (DevProps != null && ChannelType != EChannelType.Template)
                    SetDevObjectValue(DevProps.LocationID, CBMA2DeviceProps.LocateTimeoutPropertyID, value);
            }
        }

        /// <summary>
        /// The Min, Max and Increment properties expose the class constants unchanged, giving the
        /// UI the allowed range and step.
        /// </summary>
        public uint LocateTimeoutMin
        {
            get => CBMA2DeviceProps.LocateTimeoutMin;
        }

        public uint LocateTimeoutMax
        {
            get => CBMA2DeviceProps.LocateTimeoutMax;
        }

        public uint LocateTimeoutIncrement
        {
            get => CBMA2DeviceProps.LocateTimeoutIncrement;
        }
        #endregion Public Properties - IDLbl_BFLocate_Timeout

        #region Public Properties - IDLbl_BFDSPConfig

        /// <summary>
        /// Read from the selected channel; the setter sends the command through SetValue.
        /// </summary>
        public short BeamConfiguration
        {
            get { return ((IBMA2Config)SelectedChannel).BeamConfiguration; }
            set { SetValue(CBMA2Microphone.BeamConfigurationPropertyID, value); ; }
        }

        /// <summary>
        /// True when the channels hold more than one distinct beam configuration.
        /// </summary>
        public bool BeamConfigurationIndeterminate
        {
            get
            {
                return configChannels.GroupBy(r => r.BeamConfiguration).Count() > 1;
            }
        }

        #endregion Public Properties - IDLbl_BFDSPConfig

        #region Public Properties - IDLbl_BFBFMMute_NoCommand
        /// <summary>
        /// The mute-off command string of the selected channel; writes go out through SetValue.
        /// </summary>
        public string MuteOffCommand
        {
            get { return ((IBMA2Config)SelectedChannel).MuteOffCommand; }
            set { SetValue(CBMA2Microphone.MuteOffCommandPropertyID, value); ; }
        }

        /// <summary>
        /// Strings are grouped by value, so channels with equal texts count as one group; a null
        /// value forms its own group.
        /// </summary>
        public bool MuteOffCommandIndeterminate
        {
            get
            {
                return configChannels.GroupBy(r => r.MuteOffCommand).Count() > 1;
            }
        }

        public string MuteOnCommand
        {
            get { return ((IBMA2Config)SelectedChannel).MuteOnCommand; }
            set { SetValue(CBMA2Microphone.MuteOnCommandPropertyID, value); }
        }

        /// <summary>
        /// True when the channels hold more than one distinct mute-on command string.
        /// </summary>
        public bool MuteOnCommandIndeterminate
        {
            get
            {

                return configChannels.GroupBy(r => r.MuteOnCommand).Count() > 1;
            }
        }
        #endregion Public Properties - IDLbl_BFBFMMute_NoCommand

        #region Public Properties - IDLbl_BFNonMovingZones

        /// <summary>
        /// ZoneN maps to BFZones[N - 1] of the selected channel, so the channel must have at least
        /// N zones or the index fails.
        /// </summary>
        public byte Zone1Enable
        {
            get
            {

                return ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[0].Enable;

            }
            set
            {
                // Zones are separate objects with their own location, so the command goes to the
                // zone's LocationID and RoomLocationID rather than the channel's.
                SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[0].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[0].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }

        /// <summary>
        /// Takes the first channel's zone-1 Enable as the reference and returns true at the first
        /// channel that differs: values 1, 1, 0 return true at the third channel; an empty
        /// collection returns false.
        /// </summary>
        public bool Zone1EnableIndeterminate
        {
            get
            {
                bool first = true;
                byte currentSetValue = default;

                // On the first pass the reference is taken and then compared with itself, so a
                // single channel never reports true.
                foreach (var channel in configChannels)
                {
                    if (first)
                    {
                        currentSetValue = channel.BFZones[0].Enable;
                        first = false;
                    }

                    if (channel.BFZones[0].Enable != currentSetValue)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Zone 2 follows the same pattern as zone 1, using BFZones[1].
        /// </summary>
        public byte Zone2Enable
        {
            get
            {
                return ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[1].Enable;

            }
            set
            {
                SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[1].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[1].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }

        /// <summary>
        /// Same first-value comparison as Zone1EnableIndeterminate, applied to BFZones[1].
        /// </summary>
        public bool Zone2EnableIndeterminate
        {
            get
            {
                bool first = true;
                byte currentSetValue = default;

                foreach (var channel in configChannels)
                {
                    if (first)
                    {
                        currentSetValue = channel.BFZones[1].Enable;
                        first = false;
                    }

                    if (channel.BFZones[1].Enable != currentSetValue)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Zone 3 reads and writes BFZones[2] of the selected channel.
        /// </summary>
        public byte Zone3Enable
        {
            get
            {
                return ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[2].Enable;

            }
            set
            {
                SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[2].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[2].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }

        /// <summary>
        /// Same first-value comparison, applied to BFZones[2].
        /// </summary>
        public bool Zone3EnableIndeterminate
        {
            get
            {
                bool first = true;
                byte currentSetValue = default;

                foreach (var channel in configChannels)
                {
                    if (first)
                    {
                        currentSetValue = channel.BFZones[2].Enable;
                        first = false;
                    }

                    if (channel.BFZones[2].Enable != currentSetValue)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Zone 4 reads and writes BFZones[3] of the selected channel.
        /// </summary>
        public byte Zone4Enable
        {
            get
            {
                return ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[3].Enable;

            }
            set
            {
                SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[3].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[3].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }

        /// <summary>
        /// Same first-value comparison, applied to BFZones[3].
        /// </summary>
        public bool Zone4EnableIndeterminate
        {
            get
            {
                bool first = true;
                byte currentSetValue = default;

                foreach (var channel in configChannels)
                {
                    if (first)
                    {
                        currentSetValue = channel.BFZones[3].Enable;
                        first = false;
                    }

                    if (channel.BFZones[3].Enable != currentSetValue)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Zone 5 reads and writes BFZones[4] of the selected channel.
        /// </summary>
        public byte Zone5Enable
        {
            get
            {
                return ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[4].Enable;

            }
            set
            {
                SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[4].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[4].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }

        /// <summary>
        /// Same first-value comparison, applied to BFZones[4].
        /// </summary>
        public bool Zone5EnableIndeterminate
        {
            get
            {
                bool first = true;
                byte currentSetValue = default;

                foreach (var channel in configChannels)
                {
                    if (first)
                    {
                        currentSetValue = channel.BFZones[4].Enable;
                        first = false;
                    }

                    if (channel.BFZones[4].Enable != currentSetValue)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Zone 6 reads and writes BFZones[5], so every channel needs six zones for this property
        /// and its indeterminate check.
        /// </summary>
        public byte Zone6Enable
        {
            get
            {
                return ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[5].Enable;
            }
            set
            {
                SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[5].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[5].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }

        /// <summary>
        /// Same first-value comparison, applied to BFZones[5].
        /// </summary>
        public bool Zone6EnableIndeterminate
        {
            get
            {
                bool first = true;
                byte currentSetValue = default;

                foreach (var channel in configChannels)
                {
                    if (first)
                    {
                        currentSetValue = channel.BFZones[5].Enable;
                        first = false;
                    }

                    if (channel.BFZones[5].Enable != currentSetValue)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// True only for BFMode 1 or 2 on the selected channel; it is re-raised from
        /// Channel_PropertyChanged whenever BFMode changes.
        /// </summary>
        public bool IsZone6Available
        {
            get
            {
                return ((IBMA2Config)SelectedChannel).BFMode == 1 || ((IBMA2Config)SelectedChannel).BFMode == 2;
            }
        }
        #endregion Public Properties - IDLbl_BFNonMovingZones

        #region Public Properties - IDLbl_BFDSPConfig
        /// <summary>
        /// A new collection is built on every read from the macro names of the subroom that is the
        /// parent of Config.RoomLocationID.
        /// </summary>
        public ObservableCollection<string> Macros
        {
            get
            {
                List<string> macroNames = new List<string>();
                if (KernelMgr.GetParent(Config.RoomLocationID, out object sub) == Common.EErrorCode.NoError)
                {
                    if (sub is CSubroom subroom)
                    {
                        macroNames = subroom.Macros.Select(x => x.Name).ToList();
                    }
                }
                // An empty entry always comes first, so the list is never empty; when the lookup
                // fails or the parent is not a CSubroom, the empty entry is the only item.
                macroNames.Insert(0, string.Empty);
                return new ObservableCollection<string>(macroNames);
            }
        }
        #endregion Public Properties - IDLbl_BFDSPConfig

        #region Public Properties - IDLbl_MicName_SN

        /// <summary>
        /// True only for a stand-alone channel that is not connected.
        /// </summary>
        public bool AreNameSerialAvailable
        {
            get
            {
                return !IsConnected && ChannelType == EChannelType.StandAlone;
            }
        }

        /// <summary>
        /// Returns an empty string for templates or when no device was found, and the setter sends
        /// nothing in those cases.
        /// </summary>
        public string Name
        {
            get
            {
                if (ChannelType == EChannelType.Template || DevProps == null)
                    return string.Empty;

                return DevProps.Name;
            }
            set
            {
                if (DevProps != null && ChannelType != EChannelType.Template)
                    SetDevObjectValue(DevProps.LocationID, CBMA2DeviceProps.NamePropertyID, value);
            }
        }

        public uint NameMax
        {
            get => CBMA2DeviceProps.NameMax;
        }

        /// <summary>
        /// Unlike Name, the only guard is DevProps being null, so a missing device gives an empty
        /// string and a skipped write.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                if (DevProps == null)
                    return string.Empty;

                return DevProps.SerialNumber;
            }
            set
            {
                if (DevProps != null)
                    SetDevObjectValue(DevProps.LocationID, CBMA2DeviceProps.SerialNumberPropertyID, value);
            }
        }

        public uint SerialNumberMax
        {
            get => CBMA2DeviceProps.SerialNumberMax;
        }

        public bool IsTemplate
        {
            get { return ChannelType == EChannelType.Template; }
        }

        /// <summary>
        /// False while recording a macro and for templates.
        /// </summary>
        public bool IsMacroMuteAvailable
        {
            get { return UseContext != Enumerations.EUseContext.MacroRecord && ChannelType != EChannelType.Template; }
        }

        public bool IsGroup
        {
            get { return ChannelType == EChannelType.Group; }
        }

        #endregion Public Properties - IDLbl_MicName_SN

        #region Sync Commands

        /// <summary>
        /// The Sync methods resend the selected channel's current value with isSync true; for an ad
        /// hoc selection this always takes the branch that writes to every channel, even when
        /// IsAutoSync is false.
        /// </summary>
        public void SyncMuteOnCommand()
        {
            SetValue(CBMA2Microphone.MuteOnCommandPropertyID, MuteOnCommand, true);
        }

        public void SyncMuteOffCommand()
        {
            SetValue(CBMA2Microphone.MuteOffCommandPropertyID, MuteOffCommand, true);
        }

        /// <summary>
        /// The zone Sync methods send the selected channel's zone value through SetObjectValue,
        /// which builds the ad hoc targets from Channels.
        /// </summary>
        public void SyncZone1Enable()
        {
            SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[0].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[0].RoomLocationID, CBFZone.EnablePropertyID, Zone1Enable, true);
        }

        public void SyncZone2Enable()
        {
            SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[1].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[1].RoomLocationID, CBFZone.EnablePropertyID, Zone2Enable, true);
        }

        public void SyncZone3Enable()
        {
            SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[2].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[2].RoomLocationID, CBFZone.EnablePropertyID, Zone3Enable, true);
        }

        public void SyncZone4Enable()
        {
            SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[3].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[3].RoomLocationID, CBFZone.EnablePropertyID, Zone4Enable, true);
        }

        public void SyncZone5Enable()
        {
            SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[4].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[4].RoomLocationID, CBFZone.EnablePropertyID, Zone5Enable, true);
        }

        public void SyncZone6Enable()
        {
            SetObjectValue(((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[5].LocationID, ((IBMAZones)((IBMA2Config)SelectedChannel)).BFZones[5].RoomLocationID, CBFZone.EnablePropertyID, Zone6Enable, true);
        }

        /// <summary>
        /// Resends the selected channel's LED blink mode with isSync set, like the other Sync
        /// methods.
        /// </summary>
        public void SyncLedBlinkMode()
        {
            SetValue(CBMA2Microphone.LedBlinkModePropertyID, LedBlinkMode, true);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Trace for Adhoc: with IsAutoSync false and isSync false, the last condition holds and
        /// only the selected channel is written; with IsAutoSync true, or isSync true, it fails and
        /// every channel in configChannels receives the command. A channel type that matches
        /// neither branch sends nothing.
        /// </summary>
        private void SetValue(uint propertyID, object value, bool isSync = false)
        {
            ICmd cmd;

            if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (IsAutoSync == false && !isSync))
            {
                // Stand-alone, group and template types always address only the selected channel.
                cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, SelectedChannel.LocationID, SelectedChannel.RoomLocationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                foreach (IChannel channelBase in configChannels)
                {
                    cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, channelBase.LocationID, channelBase.RoomLocationID, propertyID, value);
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        /// <summary>
        /// Works like SetValue, but for objects below a channel such as zones, with an explicit
        /// location and room location.
        /// </summary>
        private void SetObjectValue(CLocationID locationID, CLocationID roomLocationID, uint propertyID, object value, bool isSync = false)
        {
            ICmd cmd;

            if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (IsAutoSync == false && !isSync))
            {
                cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, locationID, roomLocationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                foreach (IChannel channelBase in Channels)
                {
                    // Each channel's location is combined with the given one through
                    // MergeLocationIDs, building a separate target for every channel in Channels.
                    cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, LocationIDHelpers.MergeLocationIDs(channelBase.LocationID, locationID), LocationIDHelpers.MergeLocationIDs(channelBase.RoomLocationID, roomLocationID), propertyID, value);
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        /// <summary>
        /// Works like SetObjectValue, but builds device-level commands, which carry no room
        /// location.
        /// </summary>
        private void SetDevObjectValue(CLocationID locationID, uint propertyID, object value, bool isSync = false)
        {
            ICmd cmd;

            if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (IsAutoSync == false && !isSync))
            {
                cmd = CommandHelpers.PropertyToDeviceSetValueCommand(GroupName, locationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                foreach (IChannel channelBase in Channels)
                {
                    // Each ad hoc target is built by merging the channel's LocationID with the
                    // device location, giving one command per channel.
                    cmd = CommandHelpers.PropertyToDeviceSetValueCommand(GroupName, LocationIDHelpers.MergeLocationIDs(channelBase.LocationID, locationID), propertyID, value);
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        #endregion
    }
}
