/*
 * Summarises a selection of crosspoints for binding: their shared gain, mute and type, and the
 * labels of the channels they join. SetDataModelObjects loads the selection. It stores each
 * crosspoint, looks up its stored counterpart in the config to collect the distinct source and
 * destination channels with their room location IDs, then builds the label lists and decides which
 * crosspoint types can be offered. The summary getters recompute from the crosspoint list on every
 * read and set the matching indeterminate flag as a side effect. Property changes on any contained
 * crosspoint are re-raised as this model's own notifications.
 */
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using ViewModelSupport;

using static CommonUI.Enumerations;

namespace CommonUI.Models
{
    public class CrosspointsPropsModel : ViewModelBase
    {
        /// <summary>
        /// Distinct input channel view models of the loaded selection; each entry was added
        /// together with one entry of SourceChannelRoomLocationIDs, in the same order. Output
        /// channels pair with DesChannelRoomLocationIDs the same way.
        /// </summary>
        private ObservableCollection<FVNodeBaseVM> _inputChannels { get; } = new ObservableCollection<FVNodeBaseVM>();

        private ObservableCollection<FVNodeBaseVM> _outputChannels { get; } = new ObservableCollection<FVNodeBaseVM>();

        public ObservableCollection<CCrosspoint> Crosspoints { get; private set; } = new ObservableCollection<CCrosspoint>();

        public ObservableCollection<CLocationID> SourceChannelRoomLocationIDs { get; private set; } = new ObservableCollection<CLocationID>();

        public ObservableCollection<string> SourceChannelLabels { get; private set; } = new ObservableCollection<string>();

        public ObservableCollection<CLocationID> DesChannelRoomLocationIDs { get; private set; } = new ObservableCollection<CLocationID>();

        public ObservableCollection<string> DesChannelLabels { get; private set; } = new ObservableCollection<string>();

        public ConfigModel ConfigModel { get; set; }


        /// <summary>
        /// Which crosspoint types every input channel supports; set only by
        /// FilterCrosspointDataModel.
        /// </summary>
        public bool EnableGated { get; set; }

        public bool EnableNonGated { get; set; }

        public bool EnablePreAEC { get; set; }

        public bool EnableCrosspoint { get; set; }


        private bool _gainIndeterminate = false;

        public bool GainIndeterminate
        {
            get
            {
                return _gainIndeterminate;
            }
            set
            {
                _gainIndeterminate = value;
                RaisePropertyChanged("GainIndeterminate");
            }
        }
        private bool _muteIndeterminate = false;

        public bool MuteIndeterminate
        {
            get
            {
                return _muteIndeterminate;
            }
            set
            {
                _muteIndeterminate = value;
                RaisePropertyChanged("MuteIndeterminate");
            }
        }
        private bool _cPIndeterminate = false;

        public bool CPIndeterminate
        {
            get
            {
                return _cPIndeterminate;
            }
            set
            {
                _cPIndeterminate = value;
                RaisePropertyChanged("CPIndeterminate");
            }
        }

        /// <summary>
        /// One value when all crosspoints share an attenuation, else 0 with GainIndeterminate set:
        /// attenuations -6 and -6 give -6 with the flag false, while -6 and 0 give 0 with the flag
        /// true. An empty list also gives 0, with the flag false.
        /// </summary>
        public decimal NewAttenuation
        {
            get
            {
                if (Crosspoints != null)
                {
                    IEnumerable<decimal> distinctGains = Crosspoints.Select(cp => cp.Attenuation).Distinct();
                    GainIndeterminate = distinctGains.Count() > 1;
                    if (distinctGains.Count() == 1)
                    {
                        return distinctGains.FirstOrDefault();
                    }
                }

                return 0.000m;
            }
        }

        /// <summary>
        /// Same rule for the type: a single shared value is cast to ECrosspointType, and mixed
        /// values give None and set CPIndeterminate.
        /// </summary>
        public ECrosspointType CrosspointType
        {
            get
            {
                if (Crosspoints != null)
                {
                    IEnumerable<short> distinctCrosspoints = Crosspoints.Select(cp => cp.CrosspointType).Distinct();
                    CPIndeterminate = distinctCrosspoints.Count() > 1;
                    if (distinctCrosspoints.Count() == 1)
                    {
                        return (ECrosspointType)distinctCrosspoints.FirstOrDefault();
                    }
                }

                return ECrosspointType.None;
            }
        }

        /// <summary>
        /// Mute counts as on only when every crosspoint has a mute byte of 1; mixed bytes give
        /// false with MuteIndeterminate set, and an empty list gives false.
        /// </summary>
        public bool IsMute
        {
            get
            {
                if (Crosspoints != null)
                {
                    IEnumerable<byte> distinctMutes = Crosspoints.Select(cp => cp.Mute).Distinct();
                    MuteIndeterminate = distinctMutes.Count() > 1;
                    if (distinctMutes.Count() == 1)
                    {
                        return distinctMutes.FirstOrDefault() == 1;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Hooks the list so that crosspoints added later get their property-changed handler
        /// attached.
        /// </summary>
        public CrosspointsPropsModel()
        {
            Crosspoints.CollectionChanged += Crosspoints_CollectionChanged;
        }

        /// <summary>
        /// Detaches from the list and from each crosspoint still in it, so none of them keeps this
        /// model alive.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (Crosspoints != null)
            {
                Crosspoints.CollectionChanged -= Crosspoints_CollectionChanged;
                foreach (CCrosspoint cp in Crosspoints)
                {
                    cp.PropertyChanged -= Crosspoint_PropertyChanged;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Only Add and Remove actions attach or detach handlers; items that are not CCrosspoint
        /// are skipped.
        /// </summary>
        private void Crosspoints_CollectionChanged(Object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        foreach (Object o in e.NewItems)
                        {
                            CCrosspoint cp = o as CCrosspoint;
                            if (cp != null)
                            {
                                cp.PropertyChanged += Crosspoint_PropertyChanged;
                            }
                        }
                        break;
                    }

                case NotifyCollectionChangedAction.Remove:
                    {
                        foreach (Object o in e.OldItems)
                        {
                            CCrosspoint cp = o as CCrosspoint;
                            if (cp != null)
                            {
                                cp.PropertyChanged -= Crosspoint_PropertyChanged;
                            }
                        }
                        break;
                    }
            }
        }

        private void Crosspoint_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Both arguments are required. Each tuple is a crosspoint with its input and output
        /// channel view models. The lists are cleared first, so a reload replaces the earlier
        /// selection.
        /// </summary>
        internal void SetDataModelObjects(List<Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM>> crosspointModelDatas, ConfigModel configModel)
        {
            if (crosspointModelDatas == null)
            {
                throw new ArgumentNullException("crosspointModelDatas");
            }
            if (configModel == null)
            {
                throw new ArgumentNullException("configModel");
            }

            this.ConfigModel = configModel;
            Crosspoints.Clear();
            _inputChannels.Clear();
            _outputChannels.Clear();
            SourceChannelRoomLocationIDs.Clear();
            DesChannelRoomLocationIDs.Clear();

            foreach (Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM> data in crosspointModelDatas)
            {
                // The room location IDs kept come from the crosspoint found in the config by
                // matching input and output room IDs. When none matches, the channels are not
                // recorded, but the crosspoint itself is still added below.
                CCrosspoint cpInfo = ConfigModel.Config.Crosspoints.FirstOrDefault(cp => cp.InputRoomLocationIDEquals(data.Item1.InputRoomLocationID) 
                                                                                    && cp.OutputRoomLocationIDEquals(data.Item1.OutputRoomLocationID));

                if (cpInfo != null)
                {
                    // A channel shared by several crosspoints is recorded once; for example, three
                    // crosspoints from one input to three outputs give one input channel and three
                    // output channels.
                    if (!_inputChannels.Contains(data.Item2))
                    {
                        _inputChannels.Add(data.Item2);
                        SourceChannelRoomLocationIDs.Add(cpInfo.InputRoomLocationID);
                    }
                    if (!_outputChannels.Contains(data.Item3))
                    {
                        _outputChannels.Add(data.Item3);
                        DesChannelRoomLocationIDs.Add(cpInfo.OutputRoomLocationID);
                    }
                }

                Crosspoints.Add(data.Item1);
            }

            FilterCrosspointDataModel(_inputChannels, _outputChannels);
            // An empty property name signals that all properties changed, so bound views re-read
            // the summary getters and their indeterminate flags get recomputed.
            RaisePropertyChanged(string.Empty);
        }

        private void FilterCrosspointDataModel(ObservableCollection<FVNodeBaseVM> inputChannels, ObservableCollection<FVNodeBaseVM> outputChannels)
        {
            // Labels are rebuilt from scratch on each call.
            SourceChannelLabels.Clear();
            DesChannelLabels.Clear();

            // Starts from all four types and keeps only those every input channel supports; with
            // no input channels all four stay. If the intersection ends up empty, the four Enable
            // flags keep their earlier values.
            List<ECrosspointType> _crosspoints = new List<ECrosspointType>
            {
                ECrosspointType.Gated,
                ECrosspointType.NonGated,
                ECrosspointType.PreAEC,
                ECrosspointType.Crosspoint
            };
            foreach (FVNodeBaseVM channel in inputChannels)
            {
                UpdateCrosspointNameLabels(channel, SourceChannelRoomLocationIDs, SourceChannelLabels);
                _crosspoints = _crosspoints.Intersect(channel.FVObjectType.GetSupportedCrosspointType()).ToList();
            }
            if (_crosspoints.Count != 0)
            {
                EnableGated = _crosspoints.Contains(ECrosspointType.Gated);
                EnableNonGated = _crosspoints.Contains(ECrosspointType.NonGated);
                EnablePreAEC = _crosspoints.Contains(ECrosspointType.PreAEC);
                EnableCrosspoint = _crosspoints.Contains(ECrosspointType.Crosspoint);
            }

            foreach (FVNodeBaseVM channel in outputChannels)
            {
                UpdateCrosspointNameLabels(channel, DesChannelRoomLocationIDs, DesChannelLabels);
            }
        }

        /// <summary>
        /// A channel inside a collapsed group is shown by its group name, otherwise by its own
        /// name. Labels are deduplicated by text, so two channels of one collapsed group named Mics
        /// yield the single label Mics.
        /// </summary>
        private void UpdateCrosspointNameLabels(FVNodeBaseVM channel, ObservableCollection<CLocationID> channelRoomLocationIDs, ObservableCollection<string> channelLabels)
        {
            if (FVExtension.IsMember(channel, out FVLazyGroupVM group))
            {
                if (!group.IsExpanded)
                {
                    if (!channelLabels.Contains(group.Name))
                    {
                        channelLabels.Add(group.Name);
                    }
                }
                else
                {
                    if (!channelLabels.Contains(channel.Name))
                    {
                        channelLabels.Add(channel.Name);
                    }
                }
            }
            else
            {
                if (!channelLabels.Contains(channel.Name))
                {
                    channelLabels.Add(channel.Name);
                }
            }
        }
    }
}
