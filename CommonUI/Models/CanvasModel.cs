/*
 * Holds the view state of a 12000 by 12000 drawing canvas that sits inside a 24000 by 24000
 * scrollable area, with a 6000 margin on every side. It also holds the grid and pin flags, the
 * context menu, the properties panel and the node and route collections. Scroll offsets arrive in
 * outer-area coordinates. Their setters subtract the 6000 margin before passing them to the
 * minimap, and they re-announce the derived visible rectangle. The viewport size setters pull the
 * offset back so the view does not run past the canvas's far edge.
 */
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Button = System.Windows.Controls.Button;

namespace CommonUI.Models
{
    public class CanvasModel : SimpleViewModelBase
    {
        /// <summary>
        /// Canvas size, in the same units as the content offsets. CanvasRect is built from these
        /// only once, in SetDefaultValues, so later changes to them do not reach it.
        /// </summary>
        public double Width { get; set; } = 12000;
        public double Height { get; set; } = 12000;

        private double _ratio;
        private bool _showGrid;
        private bool _pinAll;

        private bool _isPropertiesExpanded;
        private ObservableCollection<ObjectProperty> _propertiesCollection = new ObservableCollection<ObjectProperty>();

        private ContextMenu _contextMenu;
        private double _contentOffsetX;
        private double _contentOffsetY;
        private double _contentViewportWidth;
        private double _contentViewportHeight;
        private ObservableCollection<IFVLazyObject> _nodes = new();
        private ObservableCollection<IFVLazyObject> _routes = new();

        public CanvasModel(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
            MiniMap = new MiniMapModel(canvasVM);
            HoverDimming = new HoverDimmingModel();
            SetDefaultValues();
        }

        /// <summary>
        /// Ratio goes through its setter and raises a notification. The grid flag is written
        /// straight to the field, so Geometry.IsShowingGrid is not touched during construction.
        /// </summary>
        private void SetDefaultValues()
        {
            Ratio = 1;
            _showGrid = true;
            CanvasRect = new Rect(new Size(Width, Height));
        }

        /// <summary>
        /// The 12000 canvas plus a 6000 margin on both sides gives 24000, matching CanvasMargin.
        /// </summary>
        public double TheOutsideCanvasAreaWidth => 24000;
        public double TheOutsideCanvasAreaHeight => 24000;
        public Thickness CanvasMargin => new Thickness(6000);
        public MiniMapModel MiniMap { get; }
        public CanvasVM CanvasVM { get; }
        public HoverDimmingModel HoverDimming { get; }
        /// <summary>
        /// Zoom limits: at most 3 times and at least one tenth of normal size.
        /// </summary>
        public double Canvas_MaxScale => 3;
        public double Canvas_MinScale => 0.1;

        public bool IsPropertiesExpanded
        {
            get { return _isPropertiesExpanded; }
            set
            {
                _isPropertiesExpanded = value;
                RaisePropertyChanged(nameof(IsPropertiesExpanded));
            }
        }

        public ObservableCollection<ObjectProperty> PropertiesCollection
        {
            get { return _propertiesCollection; }
            set
            {
                _propertiesCollection = value;
                RaisePropertyChanged(nameof(PropertiesCollection));
            }
        }
        public Rect CanvasRect { get; private set; }
        /// <summary>
        /// The part of the viewport that lies on the canvas, in canvas coordinates. The left and
        /// top edges clamp at 0, and the size shrinks by the part hanging into the margin, never
        /// going below 0. Example: offset X 5500 and width 800 give X 0 and width 800 + (5500 -
        /// 6000) = 300; offset X 4000 gives width 0. The far edge is not clipped here.
        /// </summary>
        public Rect ViewPortRectOnTheCustomCanvas => new Rect(ContentOffsetX - 6000 < 0 ? 0 : ContentOffsetX - 6000,
             ContentOffsetY - 6000 < 0 ? 0 : ContentOffsetY - 6000,
             Math.Max(0, ContentViewportWidth + Math.Min(0, ContentOffsetX - 6000)),
             Math.Max(0, ContentViewportHeight + Math.Min(0, ContentOffsetY - 6000)));

        public double Ratio
        {
            get { return _ratio; }
            set
            {
                _ratio = value;
                RaisePropertyChanged(nameof(Ratio));
            }
        }

        public bool ShowGrid
        {
            get { return _showGrid; }
            set
            {
                _showGrid = value;
                Geometry.IsShowingGrid = value;
                RaisePropertyChanged(nameof(ShowGrid));
            }
        }

        /// <summary>
        /// Pinning hides the grid and unpinning shows it again. Both go through ShowGrid, so the
        /// Geometry flag and its notification follow.
        /// </summary>
        public bool PinAll
        {
            get { return _pinAll; }
            set
            {
                _pinAll = value;
                if (value)
                {
                    ShowGrid = false;
                }
                else
                {
                    ShowGrid = true;
                }
                RaisePropertyChanged(nameof(PinAll));
            }
        }

        public ContextMenu ContextMenu
        {
            get { return _contextMenu; }
            set
            {
                _contextMenu = value;
                RaisePropertyChanged(nameof(ContextMenu));
            }
        }

        /// <summary>
        /// Replacing Nodes (the start-up load does) is announced, so the canvas takes the new
        /// collection; replacing Routes raises no notification, so change that collection instead.
        /// </summary>
        public ObservableCollection<IFVLazyObject> Nodes
        {
            get { return _nodes; }
            set { _nodes = value; RaisePropertyChanged(nameof(Nodes)); }
        }
        public ObservableCollection<IFVLazyObject> Routes
        {
            get { return _routes; }
            set { _routes = value; }
        }
        /// <summary>
        /// Offset in outer-area coordinates. The minimap receives it minus the 6000 margin. The
        /// visible-rectangle notification is raised because that value is derived from this one.
        /// </summary>
        public double ContentOffsetX
        {
            get { return _contentOffsetX; }
            set
            {
                _contentOffsetX = value;
                MiniMap.ViewportX = value - 6000;
                RaisePropertyChanged(nameof(ContentOffsetX));
                RaisePropertyChanged(nameof(ViewPortRectOnTheCustomCanvas));
            }
        }

        public double ContentOffsetY
        {
            get { return _contentOffsetY; }
            set
            {
                _contentOffsetY = value;
                MiniMap.ViewportY = value - 6000;
                RaisePropertyChanged(nameof(ContentOffsetY));
                RaisePropertyChanged(nameof(ViewPortRectOnTheCustomCanvas));
            }
        }

        public double ContentViewportWidth
        {
            get { return _contentViewportWidth; }
            set
            {
                // Keeps the viewport's right edge inside the canvas. With offset 17500 and width
                // 1000, the edge would sit at 11500 + 1000 = 12500, so the offset is moved to
                // 18000 - 1000 = 17000. The offset changes first, through its setter, so the
                // minimap gets the new position before the new width.
                if(ContentOffsetX - 6000 + value > 12000)
                {
                    ContentOffsetX = 6000 + 12000 - value;
                }
                _contentViewportWidth = value;
                MiniMap.ViewportWidth = value;
                RaisePropertyChanged(nameof(ContentViewportWidth));
                RaisePropertyChanged(nameof(ViewPortRectOnTheCustomCanvas));
            }
        }

        public double ContentViewportHeight
        {
            get { return _contentViewportHeight; }
            set
            {
                // Same clamp as for the width, applied to the bottom edge against the canvas
                // height of 12000.
                if (ContentOffsetY - 6000 + value > 12000)
                {
                    ContentOffsetY = 6000 + 12000 - value;
                }
                _contentViewportHeight = value;
                MiniMap.ViewportHeight = value;
                RaisePropertyChanged(nameof(ContentViewportHeight));
                RaisePropertyChanged(nameof(ViewPortRectOnTheCustomCanvas));
            }
        }
    }
}
