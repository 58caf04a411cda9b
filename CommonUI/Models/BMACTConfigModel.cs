/*
 * Presents a set of microphone channels as one editable view model. Each getter reads the selected
 * channel, each matching Indeterminate property reports whether the channels in configChannels
 * disagree, and each setter turns the new value into a set-value command sent through
 * CommandConsumer. DataModelObjectsChanged rebuilds configChannels from the base Channels and
 * looks up the parent device, whose Name, SerialNumber and LocateTimeout are exposed through
 * DevProps. Change events from channels, zones and the device are turned into RaisePropertyChanged
 * calls for the matching view properties. The Sync methods resend the selected channel's current
 * value with isSync set, so in Adhoc mode it reaches every channel even when auto-sync is off.
 */
using static CommonUI.Models.ChannelBaseModel;
using Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DmsProtocol_V1;
using System.Linq;
using System.ComponentModel;
using System.Collections.Specialized;
using CommonUI.Helpers;

namespace CommonUI.Models
{
    /// <summary>
    /// Each item of Channels is cast to IBMACTConfig when configChannels is rebuilt, and items of
    /// configChannels and SelectedChannel are cast to IBMAZones. A channel of another type
    /// therefore throws InvalidCastException instead of being skipped.
    /// </summary>
    public class BMACTConfigModel : ExtendedChannelModel
    {
        /// <summary>
        /// Parent device of the selected channel. It is null before the first
        /// DataModelObjectsChanged, for templates, and when the parent lookup fails or returns
        /// another type. While it is set, this model is subscribed to its PropertyChanged and must
        /// detach before replacing or dropping it.
        /// </summary>
        private IBMACTDeviceProps DevProps;

        /// <summary>
        /// After DataModelObjectsChanged this holds the same channel objects as the base Channels.
        /// Every Indeterminate property and the Adhoc fan-out in SetValue read from here. The
        /// private setter keeps the constructor's CollectionChanged subscription on the one
        /// instance that is ever used.
        /// </summary>
        public ObservableCollection<IBMACTConfig> configChannels { get; private set; } = new ObservableCollection<IBMACTConfig>();
        public BMACTConfigModel()
        {
            // Subscribed before any channel is added, so every channel added later gets its
            // channel and zone handlers through Bma2ConfigChannels_CollectionChanged.
            this.configChannels.CollectionChanged += new NotifyCollectionChangedEventHandler(this.Bma2ConfigChannels_CollectionChanged);
        }

        /// <summary>
        /// Detaches in order: the device handler, the collection handler, then each channel's and
        /// each zone's handler, and only then clears and calls the base. This leaves no event
        /// source holding a reference back to this model.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (DevProps != null)
            {
                ((INotifyPropertyChanged)DevProps).PropertyChanged -= new PropertyChangedEventHandler(this.DevProps_PropertyChanged);
            }
            // Detached before Clear so that clearing does not call back into
            // Bma2ConfigChannels_CollectionChanged. Clear raises a Reset whose OldItems is null,
            // so it is the loop below, not the collection handler, that removes the channel and
            // zone handlers.
            this.configChannels.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.Bma2ConfigChannels_CollectionChanged);
            foreach (var ch in this.configChannels)
            {
                ((INotifyPropertyChanged)ch).PropertyChanged -= new PropertyChangedEventHandler(this.Channel_PropertyChanged);
                foreach (var zone in ((IBMAZones)ch).BFZones)
                {
                    zone.PropertyChanged -= new PropertyChangedEventHandler(this.Zone_PropertyChanged);
                }
            }
            this.configChannels.Clear();
            // Called last, once all handlers owned by this class are gone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the channel and zone subscriptions in step with configChannels for Add, Remove and
        /// Replace. A Reset from Clear carries no OldItems, which is why DataModelObjectsChanged
        /// and Dispose unsubscribe by hand before clearing.
        /// </summary>
        private void Bma2ConfigChannels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (IBMAZones ch in e.NewItems)
                {
                    // Channel-level changes go to Channel_PropertyChanged. Each zone of the
                    // channel is wired separately to Zone_PropertyChanged, because zone Enable
                    // changes are raised by the zone objects, not by the channel.
                    ch.PropertyChanged += new PropertyChangedEventHandler(Channel_PropertyChanged);
                    foreach (var zone in ch.BFZones)
                    {
                        zone.PropertyChanged += new PropertyChangedEventHandler(Zone_PropertyChanged);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (IBMAZones ch in e.OldItems)
                {
                    // Removal with a new delegate instance still works because delegates compare
                    // equal by target and method, so -= finds the handler added above.
                    ch.PropertyChanged -= new PropertyChangedEventHandler(Channel_PropertyChanged);
                    foreach (var zone in ch.BFZones)
                    {
                        zone.PropertyChanged -= new PropertyChangedEventHandler(Zone_PropertyChanged);
                    }
                }
            }
        }
        /// <summary>
        /// Resends the selected channel's CTBFMode with isSync true. In Adhoc mode that bypasses
        /// the auto-sync-off shortcut in SetValue and sends one command per channel; in StandAlone,
        /// Group and Template modes it sends one command to the selected channel. The Syn and Sync
        /// methods below follow the same route for their own property.
        /// </summary>
        public void SynCTBFMode()
        {
            SetValue(CBMACTMicrophone.CTBFModePropertyID, CTBFMode, true);
        }
        public void SynMuteBrightness()
        {
            SetValue(CBMACTMicrophone.MuteBrightnessPropertyID, MuteBrightness, true);
        }

        public void SynUnMuteBrightness()
        {
            SetValue(CBMACTMicrophone.UnMuteBrightnessPropertyID, UnMuteBrightness, true);
        }
        public void SyncMuteLedBlinkMode()
        {
            SetValue(CBMACTMicrophone.MuteLedBlinkModePropertyID, MuteLedBlinkMode, true);
        }
        public void SyncUnMuteLedBlinkMode()
        {
            SetValue(CBMACTMicrophone.UnMuteLedBlinkModePropertyID, UnMuteLedBlinkMode, true);
        }
        public void SyncMuteColor()
        {
            SetValue(CBMACTMicrophone.MuteColorPropertyID, MuteColor, true);
        }
        public void SyncUnmuteColor()
        {
            SetValue(CBMACTMicrophone.UnmuteColorPropertyID, UnmuteColor, true);
        }
        /// <summary>
        /// The zone variants go through SetObjectValue with the zone's own location IDs. Zone1 uses
        /// index 0 and Zone6 uses index 5, so BFZones of the selected channel must hold at least
        /// that many entries or the indexer throws.
        /// </summary>
        public void SyncZone1Enable()
        {
            SetObjectValue(((IBMAZones)SelectedChannel).BFZones[0].LocationID, ((IBMAZones)SelectedChannel).BFZones[0].RoomLocationID, CBFZone.EnablePropertyID, Zone1Enable, true);
        }
        public void SyncZone2Enable()
        {
            SetObjectValue(((IBMAZones)SelectedChannel).BFZones[1].LocationID, ((IBMAZones)SelectedChannel).BFZones[1].RoomLocationID, CBFZone.EnablePropertyID, Zone2Enable, true);
        }
        public void SyncZone3Enable()
        {
            SetObjectValue(((IBMAZones)SelectedChannel).BFZones[2].LocationID, ((IBMAZones)SelectedChannel).BFZones[2].RoomLocationID, CBFZone.EnablePropertyID, Zone3Enable, true);
        }
        public void SyncZone4Enable()
        {
            SetObjectValue(((IBMAZones)SelectedChannel).BFZones[3].LocationID, ((IBMAZones)SelectedChannel).BFZones[3].RoomLocationID, CBFZone.EnablePropertyID, Zone4Enable, true);
        }
        public void SyncZone5Enable()
        {
            SetObjectValue(((IBMAZones)SelectedChannel).BFZones[4].LocationID, ((IBMAZones)SelectedChannel).BFZones[4].RoomLocationID, CBFZone.EnablePropertyID, Zone5Enable, true);
        }
        public void SyncZone6Enable()
        {
            SetObjectValue(((IBMAZones)SelectedChannel).BFZones[5].LocationID, ((IBMAZones)SelectedChannel).BFZones[5].RoomLocationID, CBFZone.EnablePropertyID, Zone6Enable, true);
        }

        #region Zone Container
        #region Zone 1
        /// <summary>
        /// Reads and writes zone index 0 of the selected channel. The setter passes no isSync, so
        /// in Adhoc mode with IsAutoSync false it reaches only the selected channel's zone; with
        /// IsAutoSync true it fans out to every channel.
        /// </summary>
        public byte Zone1Enable
        {
            get
            {
                return ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[0].Enable;
            }
            set
            {
                SetObjectValue(((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[0].LocationID, ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[0].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }
        /// <summary>
        /// Compares each channel's zone 0 Enable with the first channel's value and returns true at
        /// the first difference. For Enable values 1, 1, 0 the third channel differs, so the result
        /// is true. An empty list or a single channel returns false.
        /// </summary>
        public bool Zone1EnableIndeterminate
        {
            get
            {
                // The first channel seeds tmp and is then compared with itself, which always
                // matches; only later channels can trigger a true result.
                bool first = true;
                byte tmp = 0;
                foreach (IBMAZones ch in configChannels)
                {
                    if (first)
                    {
                        tmp = ch.BFZones[0].Enable;
                        first = false;
                    }
                    if (ch.BFZones[0].Enable != tmp) return true;
                }
                return false;
            }
        }
        #endregion
        #region Zone 2
        /// <summary>
        /// Same as Zone1Enable, but for zone index 1.
        /// </summary>
        public byte Zone2Enable
        {
            get
            {
                return ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[1].Enable;
            }
            set
            {
                SetObjectValue(((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[1].LocationID, ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[1].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }
        /// <summary>
        /// Same first-value comparison as Zone1EnableIndeterminate, applied to zone index 1 of
        /// every channel.
        /// </summary>
        public bool Zone2EnableIndeterminate
        {
            get
            {
                bool first = true;
                byte tmp = 0;
                foreach (IBMAZones ch in configChannels)
                {
                    if (first)
                    {
                        tmp = ch.BFZones[1].Enable;
                        first = false;
                    }
                    if (ch.BFZones[1].Enable != tmp) return true;
                }
                return false;
            }
        }
        #endregion
        #region Zone 3
        /// <summary>
        /// Zone index 2 of the selected channel.
        /// </summary>
        public byte Zone3Enable
        {
            get
            {
                return ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[2].Enable;
            }
            set
            {
                SetObjectValue(((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[2].LocationID, ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[2].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }
        public bool Zone3EnableIndeterminate
        {
            get
            {
                bool first = true;
                byte tmp = 0;
                foreach (IBMAZones ch in configChannels)
                {
                    if (first)
                    {
                        tmp = ch.BFZones[2].Enable;
                        first = false;
                    }
                    if (ch.BFZones[2].Enable != tmp) return true;
                }
                return false;
            }
        }
        #endregion
        #region Zone 4
        /// <summary>
        /// Zone index 3 of the selected channel.
        /// </summary>
        public byte Zone4Enable
        {
            get
            {
                return ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[3].Enable;
            }
            set
            {
                SetObjectValue(((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[3].LocationID, ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[3].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }
        public bool Zone4EnableIndeterminate
        {
            get
            {
                bool first = true;
                byte tmp = 0;
                foreach (IBMAZones ch in configChannels)
                {
                    if (first)
                    {
                        tmp = ch.BFZones[3].Enable;
                        first = false;
                    }
                    if (ch.BFZones[3].Enable != tmp) return true;
                }
                return false;
            }
        }
        #endregion
        #region Zone 5
        /// <summary>
        /// Zone index 4 of the selected channel.
        /// </summary>
        public byte Zone5Enable
        {
            get
            {
                return ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[4].Enable;
            }
            set
            {
                SetObjectValue(((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[4].LocationID, ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[4].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }
        public bool Zone5EnableIndeterminate
        {
            get
            {
                bool first = true;
                byte tmp = 0;
                foreach (IBMAZones ch in configChannels)
                {
                    if (first)
                    {
                        tmp = ch.BFZones[4].Enable;
                        first = false;
                    }
                    if (ch.BFZones[4].Enable != tmp) return true;
                }
                return false;
            }
        }
        #endregion
        #region Zone 6
        /// <summary>
        /// Zone index 5 of the selected channel. The view can check IsZone6Available before showing
        /// it.
        /// </summary>
        public byte Zone6Enable
        {
            get
            {
                return ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[5].Enable;
            }
            set
            {
                SetObjectValue(((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[5].LocationID, ((IBMAZones)(IBMACTConfig)this.SelectedChannel).BFZones[5].RoomLocationID, CBFZone.EnablePropertyID, value);
            }
        }
        public bool Zone6EnableIndeterminate
        {
            get
            {
                bool first = true;
                byte tmp = 0;
                foreach (IBMAZones ch in configChannels)
                {
                    if (first)
                    {
                        tmp = ch.BFZones[5].Enable;
                        first = false;
                    }
                    if (ch.BFZones[5].Enable != tmp) return true;
                }
                return false;
            }
        }
        #endregion
        /// <summary>
        /// True only when the selected channel's CTBFMode is 1 or 2. Channel_PropertyChanged raises
        /// it whenever any channel's CTBFMode changes.
        /// </summary>
        public bool IsZone6Available { get => ((IBMACTConfig)this.SelectedChannel).CTBFMode == 1 || ((IBMACTConfig)this.SelectedChannel).CTBFMode == 2; }
        #endregion

        /// <summary>
        /// The sender is not inspected, so an Enable change on any zone of any channel raises all
        /// twelve zone properties. Both the values and the Indeterminate flags can change because
        /// the flags span all channels. Changes to other zone properties are ignored.
        /// </summary>
        private void Zone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CBFZone.Enable))
            {
                this.RaisePropertyChanged(nameof(Zone1Enable));
                this.RaisePropertyChanged(nameof(Zone1EnableIndeterminate));
                this.RaisePropertyChanged(nameof(Zone2Enable));
                this.RaisePropertyChanged(nameof(Zone2EnableIndeterminate));
                this.RaisePropertyChanged(nameof(Zone3Enable));
                this.RaisePropertyChanged(nameof(Zone3EnableIndeterminate));
                this.RaisePropertyChanged(nameof(Zone4Enable));
                this.RaisePropertyChanged(nameof(Zone4EnableIndeterminate));
                this.RaisePropertyChanged(nameof(Zone5Enable));
                this.RaisePropertyChanged(nameof(Zone5EnableIndeterminate));
                this.RaisePropertyChanged(nameof(Zone6Enable));
                this.RaisePropertyChanged(nameof(Zone6EnableIndeterminate));
            }
        }

        /// <summary>
        /// Runs for changes on every channel in configChannels, not only the selected one, because
        /// each Indeterminate flag depends on all channels. Each channel property name maps to the
        /// view property of the same name plus its Indeterminate flag. Names not listed here are
        /// ignored.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IBMACTConfig.CTBFMode):
                    this.RaisePropertyChanged(nameof(CTBFMode));
                    this.RaisePropertyChanged(nameof(CTBFModeIndeterminate));
                    this.RaisePropertyChanged(nameof(IsZone6Available));
                    break;
                case nameof(IBMACTConfig.MuteLedBlinkMode):
                    this.RaisePropertyChanged(nameof(MuteLedBlinkMode));
                    this.RaisePropertyChanged(nameof(MuteLedBlinkModeIndeterminate));
                    break;
                case nameof(IBMACTConfig.UnMuteLedBlinkMode):
                    this.RaisePropertyChanged(nameof(UnMuteLedBlinkMode));
                    this.RaisePropertyChanged(nameof(UnMuteLedBlinkModeIndeterminate));
                    break;
                case nameof(IBMACTConfig.MuteBrightness):
                    this.RaisePropertyChanged(nameof(MuteBrightness));
                    this.RaisePropertyChanged(nameof(MuteBrightnessIndeterminate));
                    break;
                case nameof(IBMACTConfig.UnMuteBrightness):
                    this.RaisePropertyChanged(nameof(UnMuteBrightness));
                    this.RaisePropertyChanged(nameof(UnMuteBrightnessIndeterminate));
                    break;
                case nameof(IBMACTConfig.MuteColor):
                    this.RaisePropertyChanged(nameof(MuteColor));
                    this.RaisePropertyChanged(nameof(MuteColorIndeterminate));
                    break;
                case nameof(IBMACTConfig.UnmuteColor):
                    this.RaisePropertyChanged(nameof(UnmuteColor));
                    this.RaisePropertyChanged(nameof(UnmuteColorIndeterminate));
                    break;
            }
        }
        /// <summary>
        /// Forwards the device's property name unchanged. Only view properties whose names match a
        /// device property, such as Name, SerialNumber or LocateTimeout, are refreshed.
        /// </summary>
        private void DevProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Rebuilds in four steps: detach the handlers of the old channels and zones, clear, re-add
        /// from Channels (which reattaches through CollectionChanged), then replace the device. The
        /// manual detach must come before Clear because the Reset it raises lists no old items.
        /// </summary>
        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            foreach (IBMACTConfig ch in this.configChannels)
            {
                ((INotifyPropertyChanged)ch).PropertyChanged -= new PropertyChangedEventHandler(this.Channel_PropertyChanged);
                foreach (var zone in ((IBMAZones)ch).BFZones)
                {
                    zone.PropertyChanged -= new PropertyChangedEventHandler(this.Zone_PropertyChanged);
                }
            }
            this.configChannels.Clear();
            // Each Add raises CollectionChanged, which subscribes the channel and its zones. The
            // explicit cast throws for any channel that is not an IBMACTConfig.
            foreach (var ch in this.Channels)
            {
                IBMACTConfig c = (IBMACTConfig)ch;
                this.configChannels.Add(c);
            }
            // The old device is detached and nulled first, so a template or a failed lookup below
            // leaves no stale device behind.
            if (DevProps != null)
            {
                ((INotifyPropertyChanged)DevProps).PropertyChanged -= new PropertyChangedEventHandler(this.DevProps_PropertyChanged);
                DevProps = null;
            }
            // Templates never get a device, so Name, SerialNumber and LocateTimeout fall back to
            // their defaults. For other types SelectedChannel must be non-null here, since its
            // LocationID drives the lookup.
            if (ChannelType != EChannelType.Template)
            {
                // Only a parent that is an IBMACTDeviceProps is used. Any other parent, or a
                // failed lookup, leaves DevProps null.
                if (KernelMgr.GetParent(this.SelectedChannel.LocationID, out var parent, 1) == EErrorCode.NoError)
                {
                    if (parent is IBMACTDeviceProps bma2Dev)
                    {
                        DevProps = bma2Dev;
                        ((INotifyPropertyChanged)DevProps).PropertyChanged += new PropertyChangedEventHandler(DevProps_PropertyChanged);
                    }
                }
            }
        }
        #region Channel Container
        #region CTBF
        public byte CTBFMode
        {
            get
            {
                return ((IBMACTConfig)this.SelectedChannel).CTBFMode;
            }
            set
            {
                SetValue(CBMACTMicrophone.CTBFModePropertyID, value);
            }
        }
        /// <summary>
        /// Groups the channels by CTBFMode and reports true when more than one distinct value
        /// exists. Modes 0, 0, 2 form two groups, so the result is true. An empty list forms no
        /// groups, so the result is false.
        /// </summary>
        public bool CTBFModeIndeterminate
        {
            get
            {
                return (from r in this.configChannels group r by r.CTBFMode).ToList().Count() > 1;
            }
        }
        /// <summary>
        /// Builds a new list from EBFMode through PropertyHelpers on every read. The same holds for
        /// the other List properties below.
        /// </summary>
        public List<string> BFModeList
        {
            get
            {
                return PropertyHelpers.EnumToResourceStringList(typeof(EBFMode));
            }
        }
        #endregion
        #region Dev LocateTimeout
        /// <summary>
        /// Returns 30 for templates or when no device is attached. In those cases the setter sends
        /// nothing, so the view keeps showing 30.
        /// </summary>
        public uint LocateTimeout
        {
            get
            {
                if (ChannelType == EChannelType.Template || DevProps == null)
                {
                    return 30;
                }
                return DevProps.LocateTimeout;
            }
            set
            {
                if (DevProps != null && ChannelType != EChannelType.Template)
                {
                    SetDevObjectValue(DevProps.LocationID, 258u, value);
                }
            }
        }
        /// <summary>
        /// LocateTimeoutMin, Max and Increment describe a range of 1 to 60 in steps of 1 for the
        /// view. The setter itself does not clamp.
        /// </summary>
        public uint LocateTimeoutMin { get => 1; }
        public uint LocateTimeoutMax { get => 60; }
        public uint LocateTimeoutIncrement { get => 1; }
        #endregion
        #region MuteLedBlinkMode
        public List<string> MuteLedBlinkModeList
        {
            get
            {
                return PropertyHelpers.EnumToResourceStringList(typeof(ECTBFMMuteLEDMode));
            }
        }
        /// <summary>
        /// Reads the selected channel. The setter goes through SetValue, so the Adhoc fan-out
        /// depends on IsAutoSync as described there.
        /// </summary>
        public byte UnMuteLedBlinkMode
        {
            get
            {
                return ((IBMACTConfig)this.SelectedChannel).UnMuteLedBlinkMode;
            }
            set
            {
                SetValue(CBMACTMicrophone.UnMuteLedBlinkModePropertyID, value);
            }
        }
        /// <summary>
        /// Same distinct-value test as CTBFModeIndeterminate. Each Indeterminate property below
        /// follows it for its own field.
        /// </summary>
        public bool UnMuteLedBlinkModeIndeterminate
        {
            get
            {
                return (from r in this.configChannels group r by r.UnMuteLedBlinkMode).ToList().Count() > 1;
            }
        }
        public byte MuteLedBlinkMode
        {
            get
            {
                return ((IBMACTConfig)this.SelectedChannel).MuteLedBlinkMode;
            }
            set
            {
                SetValue(CBMACTMicrophone.MuteLedBlinkModePropertyID, value);
            }
        }
        public bool MuteLedBlinkModeIndeterminate
        {
            get
            {
                return (from r in this.configChannels group r by r.MuteLedBlinkMode).ToList().Count() > 1;
            }
        }
        #endregion
        #region MuteBrightness
        public List<string> MuteBrightnessList
        {
            get
            {
                return PropertyHelpers.EnumToResourceStringList(typeof(EBFMBrightness));
            }
        }
        public byte MuteBrightness
        {
            get
            {
                return ((IBMACTConfig)this.SelectedChannel).MuteBrightness;
            }
            set
            {
                SetValue(CBMACTMicrophone.MuteBrightnessPropertyID, value);
            }
        }
        public bool MuteBrightnessIndeterminate
        {
            get
            {
                return (from r in this.configChannels group r by r.MuteBrightness).ToList().Count() > 1;
            }
        }
        public byte UnMuteBrightness
        {
            get
            {
                return ((IBMACTConfig)this.SelectedChannel).UnMuteBrightness;
            }
            set
            {
                SetValue(CBMACTMicrophone.UnMuteBrightnessPropertyID, value);
            }
        }
        public bool UnMuteBrightnessIndeterminate
        {
            get
            {
                return (from r in this.configChannels group r by r.UnMuteBrightness).ToList().Count() > 1;
            }
        }
        #endregion
        #region MuteColor
        public List<string> MuteColorList
        {
            get
            {
                return PropertyHelpers.EnumToResourceStringList(typeof(EMuteColor));
            }
        }
        public byte MuteColor
        {
            get
            {
                return ((IBMACTConfig)this.SelectedChannel).MuteColor;
            }
            set
            {
                SetValue(CBMACTMicrophone.MuteColorPropertyID, value);
            }
        }
        public bool MuteColorIndeterminate
        {
            get
            {
                return (from r in this.configChannels group r by r.MuteColor).ToList().Count() > 1;
            }
        }
        public byte UnmuteColor
        {
            get
            {
                return ((IBMACTConfig)this.SelectedChannel).UnmuteColor;
            }
            set
            {
                SetValue(CBMACTMicrophone.UnmuteColorPropertyID, value);
            }
        }
        public bool UnmuteColorIndeterminate
        {
            get
            {
                return (from r in this.configChannels group r by r.UnmuteColor).ToList().Count() > 1;
            }
        }
        #endregion
        /// <summary>
        /// True only when not connected, the channel is StandAlone, and a parent device was found.
        /// </summary>
        public bool AreNameSerialAvailable
        {
            get
            {
                return IsConnected == false && this.ChannelType == EChannelType.StandAlone && this.DevProps != null;
            }
        }
        /// <summary>
        /// Returns empty for templates or when there is no device. The setter then sends nothing.
        /// </summary>
        public string Name
        {
            get
            {
                if (ChannelType == EChannelType.Template || DevProps == null)
                {
                    return string.Empty;
                }
                return DevProps.Name;
            }
            set
            {
                if (DevProps != null && ChannelType != EChannelType.Template)
                {
                    SetDevObjectValue(DevProps.LocationID, 0u, value);
                }
            }
        }
        /// <summary>
        /// Length limit offered to the view. The setter sends the string as given.
        /// </summary>
        public uint NameMax { get => 64; }
        /// <summary>
        /// Unlike Name, this checks only DevProps. DataModelObjectsChanged never sets DevProps for
        /// templates, so after a rebuild a template still reads empty and ignores writes.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                if (DevProps == null)
                {
                    return string.Empty;
                }
                return DevProps.SerialNumber;
            }
            set
            {
                if (DevProps != null)
                {
                    SetDevObjectValue(DevProps.LocationID, 108u, value);
                }
            }
        }
        /// <summary>
        /// Length limit offered to the view. The setter does not enforce it.
        /// </summary>
        public uint SerialNumberMax { get => 20; }
        public bool IsTemplate { get => this.ChannelType == EChannelType.Template; }
        public bool IsGroup { get => this.ChannelType == EChannelType.Group; }
        #endregion

        #region Common Method

        /// <summary>
        /// Routes a channel property write. StandAlone, Group and Template modes, or any mode with
        /// IsAutoSync off and isSync false, send one command to the selected channel. Otherwise
        /// Adhoc sends one command per channel; with three channels and IsAutoSync true, that is
        /// three commands. Any other channel type sends nothing in that case.
        /// </summary>
        private void SetValue(uint propertyID, object value, bool isSync = false)
        {
            if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
            {
                ICmd cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, SelectedChannel.LocationID, SelectedChannel.RoomLocationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                // Uses configChannels, so the fan-out reaches only the channels added by the last
                // DataModelObjectsChanged.
                foreach (IBMACTConfig channel in configChannels)
                {
                    IChannel ch = (IChannel)channel;
                    ICmd cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, ch.LocationID, ch.RoomLocationID, propertyID, value);
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }
        /// <summary>
        /// Same routing as SetValue, but for a sub-object such as a zone. The Adhoc fan-out
        /// iterates the base Channels and combines each channel's location and room location with
        /// the given IDs through LocationIDHelpers.MergeLocationIDs, so each command targets that
        /// channel's copy of the object.
        /// </summary>
        private void SetObjectValue(CLocationID locationID, CLocationID roomLocationID, uint propertyID, object value, bool isSync = false)
        {
            if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
            {
                ICmd cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, locationID, roomLocationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                foreach (var chl in Channels)
                {
                    ICmd cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, LocationIDHelpers.MergeLocationIDs(chl.LocationID, locationID), LocationIDHelpers.MergeLocationIDs(chl.RoomLocationID, roomLocationID), propertyID, value);
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }
        /// <summary>
        /// Device-level variant of the routing above. It builds its commands with
        /// PropertyToDeviceSetValueCommand, which takes no room location. In Adhoc mode each
        /// channel's LocationID is merged with the device location before sending.
        /// </summary>
        private void SetDevObjectValue(CLocationID locationID, uint propertyID, object value, bool isSync = false)
        {
            if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
            {
                ICmd cmd = CommandHelpers.PropertyToDeviceSetValueCommand(GroupName, locationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == EChannelType.Adhoc)
            {
                foreach (var chl in Channels)
                {
                    ICmd cmd = CommandHelpers.PropertyToDeviceSetValueCommand(GroupName, LocationIDHelpers.MergeLocationIDs(chl.LocationID, locationID), propertyID, value);
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        #endregion
    }
}
