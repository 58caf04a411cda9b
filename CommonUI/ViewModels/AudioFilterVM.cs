/*
 * Exposes an audio filter channel to the view, with an AudioFilterModel supplying the data and its
 * property changes re-raised under the same names. When the model reports that its data objects
 * changed, one FilterContainerVM per filter channel is added to FilterGroups. Every container
 * receives the single shared LogGraphVM, and a group is selected if none is. Selecting a group
 * marks it IsSelected and unmarks the previous one, and ShowPhase acts on whichever group is
 * selected. SizeChanged turns the available area into graph dimensions and a right/bottom margin,
 * optionally held to 16:9.
 */
using DmsProtocol_V1;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.ViewModels
{
    public class AudioFilterVM : ExtendedChannelVM
    {
        private FilterContainerVM _selectedFilterGroup;
        private bool _showPhase = false;

        /// <summary>
        /// Read by SizeChanged; when true, the graph area is fitted to 16:9 and the leftover space
        /// becomes AspectMargin.
        /// </summary>
        public bool MaintainAspectRatio { get; set; } = true;

        private bool _graphIsVisible = true;

        /// <summary>
        /// Both model subscriptions are removed again in Dispose. Graph and FilterGroups must exist
        /// before the data-changed handler runs, since it hands Graph to every container and adds
        /// to FilterGroups.
        /// </summary>
        public AudioFilterVM() : base()
        {
            Model = new Models.AudioFilterModel();
            Model.PropertyChanged += Model_PropertyChanged;
            (Model as Models.AudioFilterModel).DataModelObjectsChangedEvent += AudioFilterVM_DataModelObjectsChangedEvent;

            Graph = new LogGraphVM();
            FilterGroups = new ObservableCollection<FilterContainerVM>();
        }


        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Handlers are detached before the model is disposed so no model event reaches this VM
            // during teardown; each filter group is then disposed as well.
            Model.PropertyChanged -= Model_PropertyChanged;
            (Model as Models.AudioFilterModel).DataModelObjectsChangedEvent -= AudioFilterVM_DataModelObjectsChangedEvent;
            Model.Dispose();
            foreach (var filterGroup in FilterGroups)
            {
                filterGroup.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Model properties surface on this VM under the same names, so bindings to those names
        /// refresh when the model changes.
        /// </summary>
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Adds one FilterContainerVM per entry in FilterChannels. Each is built with the same
        /// shared Graph, the channel list, its own channel, and the model's sync, type and
        /// group settings.
        /// </summary>
        private void AudioFilterVM_DataModelObjectsChangedEvent(object sender, IChannel selectedChannel)
        {
            // Create the FilterChannel/FilterContainer tabs
            foreach (var tab in (Model as Models.AudioFilterModel).FilterChannels.Cast<IHaveFilters>().Select(channel => new { channel, filterContainer = new FilterContainerVM((Model as Models.AudioFilterModel).FilterChannels, channel, Graph, Model.IsAutoSync, ChannelType, (Model as Models.AudioFilterModel).GroupName) }))
            {
                // Containers are appended to whatever FilterGroups already holds; nothing is
                // cleared here.
                FilterGroups.Add(tab.filterContainer);
            }

            // Selects the selected channel's group (else the first) only while nothing is selected,
            // so a repeated event leaves the user's current tab alone.
            if (FilterGroups.Count > 0 && SelectedFilterGroup == null)
            {
                SelectedFilterGroup = FilterGroups.FirstOrDefault(g => g._SelectedChannel == selectedChannel) ?? FilterGroups[0];
            }
        }

        #endregion

        #region Properties

        public ObservableCollection<FilterContainerVM> FilterGroups { get; private set; }

        /// <summary>
        /// May be set to null, in which case only the previous group is unmarked.
        /// </summary>
        public FilterContainerVM SelectedFilterGroup
        {
            get
            {
                return _selectedFilterGroup;
            }
            set
            {
                // Stop selected group from showing it's PhasePath
                if (_selectedFilterGroup != null)
                    _selectedFilterGroup.IsSelected = false;

                _selectedFilterGroup = value;

                // Start the new selected group to show it's PhasePath
                if (_selectedFilterGroup != null)
                    _selectedFilterGroup.IsSelected = true;

                RaisePropertyChanged("SelectedFilterGroup");
            }
        }

        /// <summary>
        /// One graph instance is passed to every FilterContainerVM, so all tabs draw into the same
        /// LogGraphVM.
        /// </summary>
        public LogGraphVM Graph {get; set;}

        public Thickness AspectMargin { get; set; }

        /// <summary>
        /// The setter raises exactly the three derived names below, because IsGraphVisible,
        /// IsPhaseButtonVisible and GraphExpanderDirection all read this value.
        /// </summary>
        public bool GraphIsVisible
        {
            get { return _graphIsVisible; }
            set
            {
                _graphIsVisible = value;
                RaisePropertyChanged("IsGraphVisible");
                RaisePropertyChanged("IsPhaseButtonVisible");
                RaisePropertyChanged("GraphExpanderDirection");
            }
        }

        /// <summary>
        /// Applies to the selected group only and clears its PhasePath; SelectedFilterGroup must be
        /// non-null when this is set, and no change notification is raised.
        /// </summary>
        public bool ShowPhase
        {
            get { return _showPhase; }
            set
            {
                _showPhase = value;
                SelectedFilterGroup.IsPhasePathVisible = value;
                SelectedFilterGroup.PhasePath = null;
            }
        }

        public ExpandDirection GraphExpanderDirection
        {
            get
            {
                if (GraphIsVisible == false)
                    return ExpandDirection.Right;
                return ExpandDirection.Up;
            }
            set
            { } // needed for ViewModelBinding
        }

        public bool IsPhaseButtonVisible
        {
            get
            {
                return GraphIsVisible;
            }
        }

        public bool IsGraphVisible
        {
            get { return GraphIsVisible; }
        }

        public bool IsSlopeAvailable
        {
            get
            {
                return (Model as Models.AudioFilterModel).IsSlopeAvailable;
            }
        }

        public bool IsHighLowAvailable
        {
            get
            {
                return (Model as Models.AudioFilterModel).IsHighLowAvailable;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Example with the ratio on: w=1600, h=800 gives newWidth 900 and newHeight about 1422.
        /// Since 900 &gt; 800, the width is cut to 1422 and marginX is about 178. With w=800,
        /// h=800, newWidth is 450, so h becomes 450 and marginY is 350.
        /// </summary>
        internal void SizeChanged(double w, double h)
        {
            double marginX = 0;
            double marginY = 0;

            if (MaintainAspectRatio)
            {
                double aspectRatio = 16.0 / 9.0;
                double newWidth = w / aspectRatio;
                double newHeight = h * aspectRatio;

                if (newWidth > h)
                {
                    marginX = w - newHeight;
                    w = newHeight;
                }
                else
                {
                    marginY = h - newWidth;
                    h = newWidth;
                }
            }
            AspectMargin = new Thickness(0, 0, marginX, marginY);
            RaisePropertyChanged("AspectMargin");
            // The fixed 70 and 50 are subtracted from the fitted size before it reaches the graph.
            Graph.SizeChanged(w - 70, h - 50);
        }

        internal void Sync()
        {
            foreach (var group in FilterGroups)
            {
                var selected = SelectedFilterGroup;
            }
        }

        #endregion
    }
}
