using CommonUI.Models;
using CommonUI.Helpers;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;
using System.ComponentModel;
using System.Windows;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// One filter of a filter container: its values come from its FilterModel, and its node on
    /// the response chart can be dragged (NodeMargin) to set the frequency and, for filters with
    /// a gain, the gain. While the node is held, the model stores changes without sending them;
    /// releasing it sends the final values once.
    /// </summary>
    public class FilterVM : ViewModelBase
    {
        /// <summary>Size of the node drawn on the chart; NodeMargin is its top-left corner.</summary>
        public const double NodeSize = 12;

        private readonly LogGraphVM _graph;
        private bool _selected;

        /// <param name="container">The container that owns the filter and draws its response.</param>
        /// <param name="graph">The chart the node is drawn on.</param>
        public FilterVM(FilterContainerVM container, LogGraphVM graph)
        {
            _graph = graph;
            Model = new FilterModel();
            Model.PropertyChanged += Model_PropertyChanged;
            _graph.PropertyChanged += Graph_PropertyChanged;
        }

        public FilterModel Model { get; }

        public CFilter Filter => Model.Filter;

        public byte FilterType => Model.FilterType;

        /// <summary>The type names the channel's filters take (FilterModelHelper's list), for the type picker.</summary>
        public List<string> AvailableFilterTypes => FilterModelHelper.GetAvailableFilterTypes(Model.SelectedChannel);

        /// <summary>
        /// The filter type as its name in AvailableFilterTypes. A name picked there sets the type it
        /// describes: the channel filter enums reuse EFilterType's numbers and descriptions, so the
        /// EFilterType member with that description gives the type (aliases share their kind's).
        /// </summary>
        public string FilterTypeDescription
        {
            get => ((EFilterType)FilterType).GetEnumResDescription();
            set => Model.FilterType = (byte)EnumDescription.ValueOf<EFilterType>(value);
        }

        public decimal Frequency
        {
            get => Model.Frequency;
            set => Model.Frequency = value;
        }

        public decimal FilterGain
        {
            get => Model.FilterGain;
            set => Model.FilterGain = value;
        }

        public decimal Bandwidth
        {
            get => Model.Bandwidth;
            set => Model.Bandwidth = value;
        }

        public byte Enable => Model.Enable;

        public byte FilterSlope
        {
            get => Model.FilterSlope;
            set => Model.FilterSlope = value;
        }

        public byte FilterSubType
        {
            get => Model.FilterSubType;
            set => Model.FilterSubType = value;
        }

        /// <summary>Slope and crossover kind names for the pickers a crossover filter shows.</summary>
        public List<string> FilterSlopes => PropertyHelpers.EnumToResourceStringList(typeof(ENode_Slope));

        public List<string> FilterSubTypes => PropertyHelpers.EnumToResourceStringList(typeof(EHighOrLowPassType));

        /// <summary>Whether this is the container's selected filter.</summary>
        public bool Selected
        {
            get => _selected;
            set
            {
                if (_selected != value)
                {
                    _selected = value;
                    RaisePropertyChanged(nameof(Selected));
                }
            }
        }

        /// <summary>Whether the gain follows the node's height (peaking and shelving filters).</summary>
        public bool HasGain => FilterType == (byte)EFilterType.PEQ
            || FilterType == (byte)EFilterType.LowShelving
            || FilterType == (byte)EFilterType.HighShelving;

        /// <summary>
        /// Top-left corner of the node on the chart: the node is centred on the filter's frequency
        /// and gain (0 dB for filters without gain). Setting it moves the filter there, within the
        /// frequency and gain limits.
        /// </summary>
        public Thickness NodeMargin
        {
            get
            {
                double gain = HasGain ? (double)FilterGain : 0;
                return new Thickness(_graph.GetX((double)Frequency) - NodeSize / 2, _graph.GetY(gain) - NodeSize / 2, 0, 0);
            }
            set
            {
                double frequency = _graph.GetFrequency(value.Left + NodeSize / 2);
                Frequency = Math.Clamp((decimal)frequency, FilterModel.FrequencyMin, FilterModel.FrequencyMax);
                if (HasGain)
                {
                    double gain = _graph.GetValue(value.Top + NodeSize / 2);
                    FilterGain = Math.Clamp((decimal)gain, FilterModel.FilterGainMin, FilterModel.FilterGainMax);
                }
                RaisePropertyChanged(nameof(NodeMargin));
            }
        }

        /// <summary>Asks the container to make this the selected filter.</summary>
        public void NodeSelected()
        {
            RaisePropertyChanged(nameof(NodeSelected));
        }

        /// <summary>The node is taken: changes are kept in the model but not sent.</summary>
        public void MouseDown()
        {
            Model.IsSendEnabled = false;
        }

        /// <summary>The node is released: the filter is sent with its final values.</summary>
        public void MouseUp()
        {
            Model.IsSendEnabled = true;
            Model.SendFilterCommand();
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == nameof(FilterType))
            {
                RaisePropertyChanged(nameof(FilterTypeDescription));
            }
            RaisePropertyChanged(nameof(NodeMargin));
        }

        private void Graph_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(NodeMargin));
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            _graph.PropertyChanged -= Graph_PropertyChanged;
            Model.Dispose();
            base.Dispose(disposing);
        }
    }
}
