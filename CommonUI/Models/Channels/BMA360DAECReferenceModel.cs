/*
 * Shows the selected DAEC reference channel to the view, relays its property changes, keeps the
 * list of speaker outputs the reference can point at, and sends property and meter commands. The
 * speaker list is rebuilt whenever the selected channel changes or KernelMgr reports an asset
 * change, from the speaker outputs listed on the channel's parent device props. SelectedReference
 * maps between the stored ReferenceLocationID and an entry in that list, and an empty CLocationID
 * means no reference. Setters send commands instead of writing the channel, so getters keep
 * returning the channel's own values until the channel changes them.
 */
using CommonUI.Helpers;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace CommonUI.Models.Channels
{
    public class BMA360DAECReferenceModel : ChannelBaseModel
    {
        /// <summary>
        /// Backing list for AllocatedSpeakers. It stays null until UpdateAllocatedSpeakers first
        /// runs with a selected channel, and from then on it holds a none entry with an empty
        /// CLocationID.
        /// </summary>
        private ObservableCollection<ReferenceChannel> _AllocatedSpeakers;

        public BMA360DAECReferenceModel() : base()
        {
            // Per-item PropertyChanged hooks follow additions to and removals from Channels. Asset
            // changes rebuild the speaker list. Dispose removes both subscriptions.
            this.Channels.CollectionChanged += Channels_CollectionChanged;
            KernelMgr.AssetChangedEvent += KernelMgr_AssetChangedEvent;

        }

        /// <summary>
        /// Removes the handlers attached by the constructor and Channels_CollectionChanged,
        /// including the hook on each channel still in Channels, so they stop calling into this
        /// model after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.Channels.CollectionChanged -= Channels_CollectionChanged;
            KernelMgr.AssetChangedEvent -= KernelMgr_AssetChangedEvent;
            foreach (var c in Channels)
            {
                ((CBMA360DAECReference)c).PropertyChanged -= Channel_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        private void KernelMgr_AssetChangedEvent(object sender, Common.AssetChangedEventArgs e)
        {
            // Invoke runs the rebuild on the application's dispatcher thread and waits for it, so
            // the observable collection is changed there whatever thread raised the event.
            Application.Current.Dispatcher.Invoke(() =>
            {
                UpdateAllocatedSpeakers();
            });
        }

        private void Channels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Each added or removed item is cast to CBMA360DAECReference, so Channels may only
            // hold that type; any other item throws InvalidCastException here.
            if (e.NewItems != null)
            {
                foreach (var c in e.NewItems)
                {
                    ((CBMA360DAECReference)c).PropertyChanged += Channel_PropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (var c in e.OldItems)
                {
                    ((CBMA360DAECReference)c).PropertyChanged -= Channel_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Hooked only to the selected channel's PostGainMeter (see SelectedChannelChanged). It
        /// turns a meter Level change into a PostGainMeterLevel notification on this model.
        /// </summary>
        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                this.RaisePropertyChanged("PostGainMeterLevel");
            }
        }

        /// <summary>
        /// Re-raises each channel property change under the same name on this model, for any
        /// channel in Channels and not just the selected one. A ReferenceLocationID change also
        /// refreshes SelectedReference, which is derived from it.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(e.PropertyName);
            if (e.PropertyName == "ReferenceLocationID")
            {
                this.RaisePropertyChanged("SelectedReference");
            }
        }

        /// <summary>
        /// Reads straight from SelectedChannel, so a channel must be selected and it must be a
        /// CBMA360DAECReference.
        /// </summary>
        public CLocationID ReferenceLocationID
        {
            get => ((CBMA360DAECReference)this.SelectedChannel).ReferenceLocationID;
            set
            {
                // A null current value counts as an empty CLocationID, so setting an empty ID when
                // none is stored sends nothing. Only a real change sends a command.
                if (!(this.ReferenceLocationID ?? new CLocationID()).Equals(value))
                {
                    this.SendSetValueObjectPropertyCmd("ReferenceLocationID", value);
                }
            }
        }

        /// <summary>
        /// Finds the AllocatedSpeakers entry whose LocationID equals the stored reference, with
        /// null treated as the empty ID so that the none entry matches. Returns null when the list
        /// is not built yet or the ID is not in it.
        /// </summary>
        public ReferenceChannel SelectedReference
        {
            get
            {
                if (this.AllocatedSpeakers == null)
                    return null;

                var refLocID = new CLocationID();
                if (this.ReferenceLocationID != null)
                    refLocID = this.ReferenceLocationID;

                return this.AllocatedSpeakers.FirstOrDefault(c => c.LocationID.Equals(refLocID));
            }
            set
            {
                // Null and the none entry both clear the reference to an empty CLocationID. Any
                // other entry passes its LocationID through ReferenceLocationID, which skips the
                // command when nothing changed.
                if (value == null || value.LocationID.Equals(new CLocationID()))
                {
                    this.ReferenceLocationID = new CLocationID();
                }
                else
                {
                    this.ReferenceLocationID = value.LocationID;
                }
                // Raised even when no command went out, so the view rereads the getter.
                this.RaisePropertyChanged("SelectedReference");
            }
        }

        public ObservableCollection<ReferenceChannel> AllocatedSpeakers
        {
            get { return _AllocatedSpeakers; }
        }

        /// <summary>
        /// Brings AllocatedSpeakers in line with the selected channel's connected speakers. It
        /// edits the existing collection in place (remove, add, then reorder) instead of replacing
        /// it, so holders of the collection see each change.
        /// </summary>
        private void UpdateAllocatedSpeakers()
        {
            if (this.SelectedChannel == null)
                return;
            var selectedRef = this.SelectedReference;
            if (_AllocatedSpeakers == null)
            {
                _AllocatedSpeakers = new ObservableCollection<ReferenceChannel>
                {
                    new ReferenceChannel(Properties.Resources.NoneIndicator, new CLocationID())
                };
            }

            // Add newly connected channels to the end then refresh order
            var connectedSpeakers = GetAssociatedAndAllocatedSpeakers(this.SelectedChannel);

            // Collects entries whose LocationID is missing from the connected speakers. The none
            // entry lands here unless a connected speaker has an empty ID, and the empty-ID check
            // below keeps it.
            var toRemove = _AllocatedSpeakers.Where(c => connectedSpeakers.All(c2 => !c2.LocationID.Equals(c.LocationID))).ToList();
            // Selects connected speakers with no entry yet; each is wrapped in a new
            // ReferenceChannel and appended before the reorder.
            var toAdd = connectedSpeakers.Where(c => _AllocatedSpeakers.All(c2 => !c2.LocationID.Equals(c.LocationID)));

            foreach (var item in toRemove)
            {
                var chan = _AllocatedSpeakers.Where(c => c.LocationID.Equals(item.LocationID)).First();

                if (chan != null)
                {
                    if (!chan.LocationID.Equals(new CLocationID()))
                    {
                        _AllocatedSpeakers.Remove(chan);
                    }

                }
            }

            foreach (var c in toAdd)
            {
                _AllocatedSpeakers.Add(new ReferenceChannel(c));
            }

            // Sorts a copy with ReferenceSortComparer, then moves each live item to its sorted
            // index, so the collection raises Move notifications instead of a reset. Example: live
            // [B, C, A] sorted to [A, B, C] first moves A from index 2 to 0.
            var sortList = _AllocatedSpeakers.ToList();
            sortList.Sort(new ReferenceSortComparer());

            for(int i = 0; i < sortList.Count; i++)
            {
                // Items are matched by Name, so if two entries share a name both sorted positions
                // find the first of them.
                var current = _AllocatedSpeakers.Where(c => c.Name == sortList[i].Name).FirstOrDefault();
                if (current != null)
                {
                    var shift = _AllocatedSpeakers.IndexOf(current);
                    _AllocatedSpeakers.Move(shift, i);
                }
            }

            // Make sure selected reference is in the allocated speakers
            if (this.SelectedReference == null || this.SelectedReference.LocationID.Equals(new CLocationID()))
            {
                // When nothing is selected, the none entry becomes the selection.
                this.SelectedReference = _AllocatedSpeakers.First(c => c.LocationID.Equals(new CLocationID()));
            }

        }

        /// <summary>
        /// Asks KernelMgr.GetParent for the AEC channel's parent. For the two supported device prop
        /// types, it resolves each listed speaker output's LocationID to a channel from Config,
        /// skipping unresolved and already-listed ones. Any other parent type or a lookup error
        /// yields an empty list, and UpdateAllocatedSpeakers then drops every entry except none.
        /// </summary>
        private List<IChannel> GetAssociatedAndAllocatedSpeakers(IChannel aecChannel)
        {
            if (aecChannel == null) { throw new ArgumentNullException(nameof(aecChannel)); }

            var listOfAssociations = new List<IChannel>();
            object obj;
            if (this.KernelMgr.GetParent(aecChannel.LocationID, out obj, 1) == Common.EErrorCode.NoError)
            {
                if (obj is CBMA360DanteDeviceProps dante360)
                {
                    //Gets assigned AEC associated speakers based on dante device props
                    foreach (var speakerOutput in dante360.BMA360DanteSpeaker)
                    {
                        var speakerOutputChannel = BusinessModels.KernelManager.GetChannelFromConfig(Config.Config, speakerOutput.LocationID);
                        if (speakerOutputChannel != null && !listOfAssociations.Contains(speakerOutputChannel))
                        {
                            listOfAssociations.Add(speakerOutputChannel);
                        }
                    }
                }
                else if (obj is CZalviroDeviceProps zalviro)
                {
                    foreach (var speakerOutput in zalviro.BMA360SpeakerOutput)
                    {
                        var speakerOutputChannel = BusinessModels.KernelManager.GetChannelFromConfig(Config.Config, speakerOutput.LocationID);
                        if (speakerOutputChannel != null && ! listOfAssociations.Contains(speakerOutputChannel))
                        {
                            listOfAssociations.Add(speakerOutputChannel);
                        }
                    }
                }
            }
            return listOfAssociations;
        }

        /// <summary>
        /// Reads the selected channel's meter level on each get; PostGainMeter_PropertyChanged
        /// signals when to read it again.
        /// </summary>
        public decimal PostGainMeterLevel
        {
            get => ((CBMA360DAECReference)this.SelectedChannel).PostGainMeter.Level;
        }

        /// <summary>
        /// Moves the PostGainMeter hook from the old selected channel to the new one, and also the
        /// device meter enable when AreMetersAvailable and IsActive are both true. It then rebuilds
        /// the speaker list for the new channel before the base class handles the change.
        /// </summary>
        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CBMA360DAECReference)oldChannel).PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
                if (this.AreMetersAvailable && this.IsActive)
                {
                    this.EnableMeters(false, oldChannel);
                }
            }

            if (newChannel != null)
            {
                ((CBMA360DAECReference)newChannel).PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
                if (this.AreMetersAvailable && this.IsActive)
                {
                    this.EnableMeters(true, newChannel);
                }

                UpdateAllocatedSpeakers();
            }

            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        /// <summary>
        /// Sends one CMeterCmd for only this channel's PostGainMeter, with Enable 1 to start
        /// metering and 0 to stop it.
        /// </summary>
        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }

            var meters = new[] { new CMeter(((CBMA360DAECReference)channel).PostGainMeter) };

            var cmd = new CMeterCmd
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters
            };

            this.CommandConsumer.SendCommand(cmd);
        }

        /// <summary>
        /// Addresses the command to the selected channel by its LocationID and RoomLocationID and
        /// sends it through CommandConsumer; no local state is changed here.
        /// </summary>
        private void SendSetValueObjectPropertyCmd(string propertyName, object value)
        {
            var cmd = CommandHelpers.CreateSetValueObjectPropertyCmd(
                ((CBMA360DAECReference)this.SelectedChannel).LocationID, ((CBMA360DAECReference)this.SelectedChannel).RoomLocationID, new CLocationID(), propertyName, value, 0);
            this.CommandConsumer.SendCommand(cmd);
        }
    }

    /// <summary>
    /// Orders reference entries by Name through NaturalComparer2.DoCompare. A null entry throws, so
    /// any list it sorts must hold no nulls.
    /// </summary>
    public class ReferenceSortComparer : IComparer<ReferenceChannel>
    {
        private NaturalComparer2 naturalComparer;
        public ReferenceSortComparer()
        {
            naturalComparer = new NaturalComparer2();
        }
        public int Compare(ReferenceChannel? x, ReferenceChannel? y)
        {
            if (x == null) throw new ArgumentNullException(nameof(x));
            if (y == null) throw new ArgumentNullException(nameof(y));
            return naturalComparer.DoCompare(x.Name, y.Name);
        }
    }
}
