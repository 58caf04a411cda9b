using CommonUI.ViewModels;

namespace CommonUI.Models
{
    /// <summary>
    /// The mini map of the flow-view canvas: where the visible part of the canvas (the viewport)
    /// lies on the overview, in overview units. CanvasModel sets it whenever the content offset
    /// or the viewport size changes; the overview's zoom rectangle binds to it.
    /// </summary>
    public class MiniMapModel : SimpleViewModelBase
    {
        private double _viewportX;
        private double _viewportY;
        private double _viewportWidth;
        private double _viewportHeight;

        public MiniMapModel(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
        }

        public CanvasVM CanvasVM { get; }

        public double ViewportX
        {
            get => _viewportX;
            set
            {
                _viewportX = value;
                RaisePropertyChanged(nameof(ViewportX));
            }
        }

        public double ViewportY
        {
            get => _viewportY;
            set
            {
                _viewportY = value;
                RaisePropertyChanged(nameof(ViewportY));
            }
        }

        public double ViewportWidth
        {
            get => _viewportWidth;
            set
            {
                _viewportWidth = value;
                RaisePropertyChanged(nameof(ViewportWidth));
            }
        }

        public double ViewportHeight
        {
            get => _viewportHeight;
            set
            {
                _viewportHeight = value;
                RaisePropertyChanged(nameof(ViewportHeight));
            }
        }
    }
}
