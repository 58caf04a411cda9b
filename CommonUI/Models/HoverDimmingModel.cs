using System.Windows;
using ViewModelSupport;

namespace CommonUI.Models
{
    /// <summary>
    /// Settings of the flow view's hover dimming panel: the opacity other objects take while one
    /// is hovered, whether selected objects and routes are dimmed too, the panel's expansion and
    /// its offsets from the window it follows.
    /// </summary>
    public class HoverDimmingModel : ViewModelBase
    {
        private double _opacityLevel = FlowViewUIConstants.GHOSTED_OPACITY;
        private bool _areSelectedObjectsAndRoutesDimmed;
        private bool _isExpanded;
        private double _horizontalOffset;
        private double _verticalOffset;

        /// <summary>Opacity of dimmed objects (1 shows them normally).</summary>
        public double OpacityLevel
        {
            get => _opacityLevel;
            set
            {
                if (_opacityLevel != value)
                {
                    _opacityLevel = value;
                    RaisePropertyChanged(nameof(OpacityLevel));
                }
            }
        }

        public bool AreSelectedObjectsAndRoutesDimmed
        {
            get => _areSelectedObjectsAndRoutesDimmed;
            set
            {
                if (_areSelectedObjectsAndRoutesDimmed != value)
                {
                    _areSelectedObjectsAndRoutesDimmed = value;
                    RaisePropertyChanged(nameof(AreSelectedObjectsAndRoutesDimmed));
                }
            }
        }

        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                if (_isExpanded != value)
                {
                    _isExpanded = value;
                    RaisePropertyChanged(nameof(IsExpanded));
                }
            }
        }

        /// <summary>Expansion to restore after the panel was collapsed for a while; null when none is saved.</summary>
        public bool? SavedExpansionState { get; set; }

        public double HorizontalOffset
        {
            get => _horizontalOffset;
            set
            {
                _horizontalOffset = value;
                RaisePropertyChanged(nameof(HorizontalOffset));
            }
        }

        public double VerticalOffset
        {
            get => _verticalOffset;
            set
            {
                _verticalOffset = value;
                RaisePropertyChanged(nameof(VerticalOffset));
            }
        }

        /// <summary>The window the panel follows.</summary>
        public Window Window { get; set; }
    }
}
