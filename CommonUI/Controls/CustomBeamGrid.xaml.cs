/*
 * Hosts a zoomable, pannable canvas of beam print items and turns mouse gestures into selection
 * changes, reported to parent elements as bubbling routed events. Zoom comes from the mouse wheel,
 * panning from a right or middle drag, box selection from a left drag on empty space, and clicks
 * on an item select, toggle or enable it. The dependency properties push units, floor height,
 * rotation and zoom-based popup scaling into every BeamPrintVM in BeamCollection. Zoom changes
 * also rescale the rulers and can switch the tiled background grid between three cell sizes. The
 * preview left-down handler must record the press point before the bubbling left-down handler
 * places the selection box there.
 */
using CommonUI.ViewModels;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace CommonUI.Controls
{
    /// <summary>
    /// Interaction logic for CustomBeamGrid.xaml
    /// </summary>
    public partial class CustomBeamGrid : UserControl
    {
        /// <summary>
        /// Side length of the square beam print canvas; item positions are measured from its middle
        /// (600), which is the origin of the centre-based coordinate system.
        /// </summary>
        public const double BEAMPRINT_CANVAS_SIZE = 1200;
        public const double BEAMPRINT_MIDDLE_CANVAS_POINT = BEAMPRINT_CANVAS_SIZE / 2;
        /// <summary>
        /// Position of the last left press in BaseBeamPrintCanvas coordinates; it anchors both the
        /// selection box and the final selection rectangle.
        /// </summary>
        private Point _mouseLeftDownPosition;
        /// <summary>
        /// Canvas position where the current right or middle button pan began; each mouse move
        /// measures its delta against this point.
        /// </summary>
        private Point _mouseCenterDownPosition;
        /// <summary>
        /// True between a right or middle press and its release; while set, mouse moves pan instead
        /// of drawing the selection box.
        /// </summary>
        private bool _isPanningViewport;
        /// <summary>
        /// True from a left press on empty space until the left release; it also gates the left-up
        /// handler so a plain item click never applies a box selection.
        /// </summary>
        private bool _isBoxSelecting;
        /// <summary>
        /// Grid cell size currently painted; it starts at Medium, which matches
        /// ValidateCurrentGridSize's choice for the default scale band 2.2 to 4.1.
        /// </summary>
        private Enumerations.EBeamPrintGridSize _currentGridSize = Enumerations.EBeamPrintGridSize.Medium;

        public CustomBeamGrid()
        {
            this.InitializeComponent();
        }
        #region events
        // Create a custom routed event by first registering a RoutedEventID
        // This event uses the bubbling routing strategy
        public static readonly RoutedEvent SelectedAreaChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectedAreaChanged", RoutingStrategy.Bubble, typeof(SelectedAreaChangedEventHandler), typeof(CustomBeamGrid));

        // Provide CLR accessors for the event
        public event SelectedAreaChangedEventHandler SelectedAreaChanged
        {
            add { AddHandler(SelectedAreaChangedEvent, value); }
            remove { RemoveHandler(SelectedAreaChangedEvent, value); }
        }

        /// <summary>
        /// Stamps the args with this control's routed event before raising it, so one args object
        /// always travels under the right event.
        /// </summary>
        protected void RaiseSelectedAreaChanged(SelectedAreaChangedEventArgs e)
        {
            e.RoutedEvent = CustomBeamGrid.SelectedAreaChangedEvent;
            RaiseEvent(e);
        }

        /// <summary>
        /// Raised after a click on empty space has cleared every item's selection.
        /// </summary>
        public static readonly RoutedEvent DeselectAllItemChangedEvent = EventManager.RegisterRoutedEvent(
            "DeselectAllItemChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CustomBeamGrid));

        // Provide CLR accessors for the event
        public event RoutedEventHandler DeselectAllItemChanged
        {
            add { AddHandler(DeselectAllItemChangedEvent, value); }
            remove { RemoveHandler(DeselectAllItemChangedEvent, value); }
        }

        protected void RaiseDeselectAllItemChanged(RoutedEventArgs e)
        {
            e.RoutedEvent = CustomBeamGrid.DeselectAllItemChangedEvent;
            RaiseEvent(e);
        }

        /// <summary>
        /// The registered event name is "SelectSingleItemChanged", matching the CLR event below
        /// rather than this field's name.
        /// </summary>
        public static readonly RoutedEvent DeselectAllAndSelectSingleItemChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectSingleItemChanged", RoutingStrategy.Bubble, typeof(DeselectAllAndSelectSingleItemChangedEventHandler), typeof(CustomBeamGrid));

        // Provide CLR accessors for the event
        public event DeselectAllAndSelectSingleItemChangedEventHandler SelectSingleItemChanged
        {
            add { AddHandler(DeselectAllAndSelectSingleItemChangedEvent, value); }
            remove { RemoveHandler(DeselectAllAndSelectSingleItemChangedEvent, value); }
        }

        protected void RaiseDeselectAllAndSelectSingleItemChanged(SelectSingleItemChangedEventArgs e)
        {
            e.RoutedEvent = CustomBeamGrid.DeselectAllAndSelectSingleItemChangedEvent;
            RaiseEvent(e);
        }

        /// <summary>
        /// Raised when Ctrl+click toggles a single item's selection.
        /// </summary>
        public static readonly RoutedEvent ClickedOnItemChangedEvent = EventManager.RegisterRoutedEvent(
            "ClickedOnItemChanged", RoutingStrategy.Bubble, typeof(ClickedOnItemChangedEventHandler), typeof(CustomBeamGrid));

        // Provide CLR accessors for the event
        public event ClickedOnItemChangedEventHandler ClickedOnItemChanged
        {
            add { AddHandler(ClickedOnItemChangedEvent, value); }
            remove { RemoveHandler(ClickedOnItemChangedEvent, value); }
        }

        protected void RaiseClickedOnItemChangedEvent(ClickedOnItemChangedEventArgs e)
        {
            e.RoutedEvent = CustomBeamGrid.ClickedOnItemChangedEvent;
            RaiseEvent(e);
        }
        #endregion

        [System.ComponentModel.Category("Common Properties")]
        public double CanvasHeight
        {
            get { return (double)GetValue(CanvasHeightProperty); }
            set { SetValue(CanvasHeightProperty, value); }
        }

        public static readonly DependencyProperty CanvasHeightProperty =
            DependencyProperty.Register("CanvasHeight", typeof(double), typeof(CustomBeamGrid), new FrameworkPropertyMetadata(BEAMPRINT_CANVAS_SIZE, OnCanvasHeightChange));

        private static void OnCanvasHeightChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var c = (CustomBeamGrid)sender;
            var height = (double)e.NewValue;
        }
        [System.ComponentModel.Category("Common Properties")]
        public double CanvasWidth
        {
            get { return (double)GetValue(CanvasWidthProperty); }
            set { SetValue(CanvasWidthProperty, value); }
        }

        public static readonly DependencyProperty CanvasWidthProperty =
            DependencyProperty.Register("CanvasWidth", typeof(double), typeof(CustomBeamGrid), new FrameworkPropertyMetadata(BEAMPRINT_CANVAS_SIZE, OnCanvasWidthChange));

        private static void OnCanvasWidthChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var c = (CustomBeamGrid)sender;
            var width = (double)e.NewValue;
        }

        [System.ComponentModel.Category("Common Properties")]
        public Enumerations.EMeasurementUnits Units
        {
            get { return (Enumerations.EMeasurementUnits)GetValue(UnitsProperty); }
            set { SetValue(UnitsProperty, value); }
        }
        public static readonly DependencyProperty UnitsProperty =
            DependencyProperty.Register("Units", typeof(Enumerations.EMeasurementUnits), typeof(CustomBeamGrid), new FrameworkPropertyMetadata(Enumerations.EMeasurementUnits.Feet, OnUnitsChange));

        /// <summary>
        /// Copies the new unit to every item already in BeamCollection; items only get the unit
        /// again when the collection itself is replaced.
        /// </summary>
        private static void OnUnitsChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var customGrid = (CustomBeamGrid)sender;
            if (customGrid != null)
            {
                if (customGrid.BeamCollection != null)
                {
                    foreach (var item in customGrid.BeamCollection)
                    {
                        item.MeasurementUnits = (Enumerations.EMeasurementUnits)e.NewValue;
                    }
                }
            }
        }

        public Brush ForegroundBrush
        {
            get { return (Brush)GetValue(ForegroundBrushProperty); }
            set { SetValue(ForegroundBrushProperty, value); }
        }

        public static readonly DependencyProperty ForegroundBrushProperty =
            DependencyProperty.Register("ForegroundBrush", typeof(Brush), typeof(CustomBeamGrid), new UIPropertyMetadata(new SolidColorBrush(Colors.Black)));

        public static readonly DependencyProperty GridColorProperty =
    DependencyProperty.Register("GridColor", typeof(Color),
    typeof(CustomBeamGrid), new UIPropertyMetadata(Colors.Black));

        public Color GridColor
        {
            get { return (Color)GetValue(GridColorProperty); }
            set { SetValue(GridColorProperty, value); }
        }

        public static readonly DependencyProperty BeamCollectionProperty =
DependencyProperty.Register("BeamCollection", typeof(IEnumerable<BeamPrintVM>),
typeof(CustomBeamGrid), new UIPropertyMetadata(null, OnBeamCollectionChanged));

        /// <summary>
        /// Runs only when the BeamCollection value itself is replaced, not when the contents of an
        /// existing collection change. It copies units, floor height and rotation into each new
        /// item, then sets the zoom-dependent popup scaling for the current ZAP scale.
        /// </summary>
        private static void OnBeamCollectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var customGrid = (CustomBeamGrid)d;
            if (customGrid != null)
            {
                if (customGrid.BeamCollection != null)
                {
                    foreach (var item in customGrid.BeamCollection)
                    {
                        // The three copies are bracketed by WaitRefresh true, then false, on each
                        // item.
                        item.WaitRefresh = true;
                        item.MeasurementUnits = customGrid.Units;
                        item.HeightFloorToBF = customGrid.BmaToFloorHeight;
                        item.Rotation = customGrid.Rotation;
                        item.WaitRefresh = false;
                    }

                    // Same popup scaling as ZAP_ContentScaleChanged, so items that arrive after a
                    // zoom still match the current scale.
                    var scale = customGrid.ZAP.ContentScale;
                    // Each item gets only its own properties, so the items can be updated in
                    // parallel.
                    customGrid.BeamCollection.AsParallel().ForAll(bp =>
                    {
                        bp.PopupXYScaleX = 2.8 / scale;
                        bp.PopupXYScaleY = -2.8 / scale;
                        var val = -30 / scale;
                        bp.PopupXYScaleMarginBelowCursor = new Thickness(0, val, 0, 0);
                    });
                }
            }
        }

        public IEnumerable<BeamPrintVM> BeamCollection
        {
            get { return (IEnumerable<BeamPrintVM>)GetValue(BeamCollectionProperty); }
            set { SetValue(BeamCollectionProperty, value); }
        }

        public static readonly DependencyProperty BmaToFloorHeightProperty =
DependencyProperty.Register("BmaToFloorHeight", typeof(double),
typeof(CustomBeamGrid), new UIPropertyMetadata(10.0, OnBmaToFloorHeightChanged));

        /// <summary>
        /// Pushes the new floor height into every existing item; replacing the collection later
        /// copies the current value again.
        /// </summary>
        private static void OnBmaToFloorHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var customGrid = (CustomBeamGrid)d;
            if (customGrid != null)
            {
                if (customGrid.BeamCollection != null)
                {
                    foreach (var item in customGrid.BeamCollection)
                    {
                        item.HeightFloorToBF = (double)e.NewValue;
                    }
                }
            }
        }
        public double BmaToFloorHeight
        {
            get { return (double)GetValue(BmaToFloorHeightProperty); }
            set { SetValue(BmaToFloorHeightProperty, value); }
        }

        public static readonly DependencyProperty RotationProperty =
DependencyProperty.Register("Rotation", typeof(int),
typeof(CustomBeamGrid), new UIPropertyMetadata(0, OnRotationChanged));

        /// <summary>
        /// Pushes the new rotation into every existing item in the same way as the floor height.
        /// </summary>
        private static void OnRotationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var customGrid = (CustomBeamGrid)d;
            if (customGrid != null)
            {
                if (customGrid.BeamCollection != null)
                {
                    foreach (var item in customGrid.BeamCollection)
                    {
                        item.Rotation = (int)e.NewValue;
                    }
                }
            }
        }
        public int Rotation
        {
            get { return (int)GetValue(RotationProperty); }
            set { SetValue(RotationProperty, value); }
        }

        public static readonly DependencyProperty BMAImageSourceProperty =
DependencyProperty.Register("BMAImageSource", typeof(ImageSource),
typeof(CustomBeamGrid), new PropertyMetadata(null));

        public ImageSource BMAImageSource
        {
            get { return (ImageSource)GetValue(BMAImageSourceProperty); }
            set { SetValue(BMAImageSourceProperty, value); }
        }

        public static readonly DependencyProperty ContentScaleProperty =
DependencyProperty.Register("ContentScale", typeof(double), typeof(CustomBeamGrid), new PropertyMetadata(3.6));

        public double ContentScale
        {
            get { return (double)GetValue(ContentScaleProperty); }
            set { SetValue(ContentScaleProperty, value); }
        }


        /// <summary>
        /// After every zoom change this rescales item popups, updates both rulers and redraws the
        /// background only when the scale crossed into another grid size band. Example at scale
        /// 3.6: X factor 2.8 / 3.6 ≈ 0.78, Y factor ≈ -0.78 (a vertical mirror), margin -30 / 3.6 ≈
        /// -8.3. Doubling the zoom halves all three values.
        /// </summary>
        private void ZAP_ContentScaleChanged(object sender, EventArgs e)
        {
            var scale = ZAP.ContentScale;
            if (BeamCollection != null)
            {
                BeamCollection.AsParallel().ForAll(bp =>
                {
                    bp.PopupXYScaleX = 2.8 / scale;
                    bp.PopupXYScaleY = -2.8 / scale;
                    var val = -30 / scale;
                    bp.PopupXYScaleMarginBelowCursor = new Thickness(0, val, 0, 0);
                });
            }

            // The rulers get the same scale as the content so their ticks stay aligned;
            // InvalidateVisual then forces the redraw.
            this.RulerX.ContentScale = scale;
            this.RulerY.ContentScale = scale;
            RerenderRulers();

            // The grid brush is rebuilt only when the band changes, not on every 0.1 zoom step.
            if (ValidateCurrentGridSize())
            {
                DrawGridLinesBackground();
            }
        }
        private void ZAP_ContentOffsetXChanged(object sender, EventArgs e)
        {

        }

        private void ZAP_ContentOffsetYChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each wheel notch changes the scale by 0.1 about the cursor's canvas position, kept
        /// within 1 to 10. Example: at 1.05 a notch down would give 0.95, which is below 1, so the
        /// scale stays at 1.05 instead of clamping to 1.
        /// </summary>
        private void ZAP_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            var ev = e;
            var mp = ev.GetPosition(this.BaseBeamPrintCanvas);
            if (ev.Delta < 0)
            {
                if ((this.ZAP.ContentScale - 0.1) >= 1)
                {
                    this.ZAP.ZoomAboutPoint(this.ZAP.ContentScale - 0.1, mp);
                }
            }
            else if (ev.Delta > 0)
            {
                if ((this.ZAP.ContentScale + 0.1) <= 10.0)
                {
                    this.ZAP.ZoomAboutPoint(this.ZAP.ContentScale + 0.1, mp);
                }
            }
        }

        /// <summary>
        /// Preview handler, so the press point is stored before ZAP_MouseLeftButtonDown reads it to
        /// place the selection box.
        /// </summary>
        private void ZAP_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this._mouseLeftDownPosition = e.GetPosition(this.BaseBeamPrintCanvas);
        }
        /// <summary>
        /// Capturing the mouse keeps move and up events arriving while the pointer is outside ZAP,
        /// so a pan always ends on release.
        /// </summary>
        private void ZAP_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Right || e.ChangedButton == MouseButton.Middle)
            {
                this._mouseCenterDownPosition = e.GetPosition(this.BaseBeamPrintCanvas);
                this._isPanningViewport = true;
                this.ZAP.CaptureMouse();
            }
        }

        /// <summary>
        /// Ends a pan, restores the arrow cursor set to a hand during the drag, and releases
        /// capture.
        /// </summary>
        private void ZAP_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Right || e.ChangedButton == MouseButton.Middle)
            {
                this._isPanningViewport = false;
                this.Cursor = Cursors.Arrow;
                this.ZAP.ReleaseMouseCapture();
            }
        }
        /// <summary>
        /// Finishes a box selection: the press and release points form the rectangle, and Rect
        /// normalises them so dragging in any direction works. Items inside are selected and the
        /// others are left as they are; they were already cleared on the left press. The rectangle
        /// is reported in top-left canvas coordinates.
        /// </summary>
        private void ZAP_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (this._isBoxSelecting)
            {
                this._isBoxSelecting = false;
                this.ZAP.ReleaseMouseCapture();
                this.selectionBox.Visibility = Visibility.Collapsed;
                var _mouseDownPosition = e.GetPosition(this.BaseBeamPrintCanvas);
                var selectedArea = new Rect(this._mouseLeftDownPosition, _mouseDownPosition);
                var items = this.BeamCollection;
                items?.AsParallel().ForAll(x =>
                {
                    // Item positions are centre-based with Y pointing up, so they are converted
                    // before being tested against the canvas-space rectangle.
                    var pt = new Point(x.XPixels, x.YPixels);
                    if (selectedArea.Contains(ConvertToNormalCanvasPoint(pt)))
                    {
                        x.IsSelected = true;
                    }
                });
                this.RaiseSelectedAreaChanged(new SelectedAreaChangedEventArgs(selectedArea));
            }
        }

        /// <summary>
        /// Maps a centre-based, Y-up point to the canvas's top-left, Y-down coordinates. Example:
        /// (100, 50) becomes (600 + 100, 600 - 50) = (700, 550).
        /// </summary>
        private Point ConvertToNormalCanvasPoint(Point Center00Point)
        {
            var x = Center00Point.X + BEAMPRINT_MIDDLE_CANVAS_POINT;
            var y = BEAMPRINT_MIDDLE_CANVAS_POINT - Center00Point.Y;
            return new Point(x, y);
        }

        /// <summary>
        /// Bubbling handler; a press on a DraggableContentControl is left alone. A press elsewhere
        /// clears all selection, raises DeselectAllItemChanged and, unless a pan or box is in
        /// progress, starts a zero-size selection box at the stored press point. Item clicks marked
        /// handled in Grid_PreviewMouseLeftButtonDown never reach this handler.
        /// </summary>
        private void ZAP_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!(e.OriginalSource is DraggableContentControl))
            {
                var items = this.BeamCollection;
                items?.AsParallel().ForAll(x => x.IsSelected = false);
                this.RaiseDeselectAllItemChanged(new RoutedEventArgs());

                if (this._isPanningViewport is false &&
                    this._isBoxSelecting is false
                    && !(e.OriginalSource is DraggableContentControl))
                {
                    this._isBoxSelecting = true;
                    // Capture keeps the box growing and guarantees the left-up arrives even when
                    // the drag leaves ZAP.
                    this.ZAP.CaptureMouse();
                    Canvas.SetLeft(this.selectionBox, this._mouseLeftDownPosition.X);
                    Canvas.SetTop(this.selectionBox, this._mouseLeftDownPosition.Y);
                    selectionBox.Width = 0;
                    selectionBox.Height = 0;
                    this.selectionBox.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// While panning, the offsets are reduced by the pointer's displacement from the pan start
        /// point. While box selecting, the box is laid out so its left and top are the smaller
        /// coordinates and its width and height stay non-negative. Example: a press at (300, 200)
        /// and pointer at (250, 260) give left 250, width 50, top 200, height 60.
        /// </summary>
        private void ZAP_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (this._isPanningViewport)
            {
                this.Cursor = Cursors.Hand;
                var delta = Mouse.GetPosition(this.BaseBeamPrintCanvas) - _mouseCenterDownPosition;
                this.ZAP.ContentOffsetX -= delta.X;
                this.ZAP.ContentOffsetY -= delta.Y;
            }
            else if (this._isBoxSelecting is true
                && e.LeftButton == MouseButtonState.Pressed)
            {
                var pos = e.GetPosition(this.BaseBeamPrintCanvas);

                if (this._mouseLeftDownPosition.X < pos.X)
                {
                    Canvas.SetLeft(this.selectionBox, this._mouseLeftDownPosition.X);
                    this.selectionBox.Width = pos.X - this._mouseLeftDownPosition.X;
                }
                else
                {
                    Canvas.SetLeft(this.selectionBox, pos.X);
                    this.selectionBox.Width = this._mouseLeftDownPosition.X - pos.X;
                }
                if (this._mouseLeftDownPosition.Y < pos.Y)
                {
                    Canvas.SetTop(this.selectionBox, this._mouseLeftDownPosition.Y);
                    this.selectionBox.Height = pos.Y - this._mouseLeftDownPosition.Y;
                }
                else
                {
                    Canvas.SetTop(this.selectionBox, pos.Y);
                    this.selectionBox.Height = this._mouseLeftDownPosition.Y - pos.Y;
                }
            }
        }

        private void ZAP_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Gives the clicked element keyboard focus so key input goes to the grid after any
            // click on it.
            Keyboard.Focus(sender as FrameworkElement);
        }

        /// <summary>
        /// Draws the grid even when ValidateCurrentGridSize reports no change, because nothing has
        /// been painted yet; then centres the viewport.
        /// </summary>
        private void ZAP_Loaded(object sender, RoutedEventArgs e)
        {
            ValidateCurrentGridSize();
            DrawGridLinesBackground();
            SetViewPortToCenter();
        }

        /// <summary>
        /// Maps ZAP's scale to a grid cell size: below 2.2 is Large, below 4.1 is Medium, and
        /// anything else is Small, so zooming in gives finer cells. It stores the new size and
        /// returns true only when it differs from the stored one, which tells the caller a redraw
        /// is needed.
        /// </summary>
        private bool ValidateCurrentGridSize()
        {
            var newGridSize = Enumerations.EBeamPrintGridSize.Small;
            if (this.ZAP.ContentScale < 2.2)
            {
                newGridSize = Enumerations.EBeamPrintGridSize.Large;
            }
            else if (this.ZAP.ContentScale < 4.1)
            {
                newGridSize = Enumerations.EBeamPrintGridSize.Medium;
            }
            else
            {
                newGridSize = Enumerations.EBeamPrintGridSize.Small;
            }
            if (this._currentGridSize != newGridSize)
            {
                this._currentGridSize = newGridSize;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Paints the grid as one square outline of the current cell size, tiled across
        /// MainBeamPrintGrid. The enum's numeric value is the side length in absolute units, so the
        /// lines repeat every cell size. The thin 0.3 pen is drawn in content space and is scaled
        /// along with the zoom.
        /// </summary>
        private void DrawGridLinesBackground()
        {
            var gridSize = (double)this._currentGridSize;
            var rectGeometry = new RectangleGeometry();
            rectGeometry.Rect = new Rect(0, 0, gridSize, gridSize);
            var gridGeometryDrawing = new GeometryDrawing();
            gridGeometryDrawing.Pen = new Pen(new SolidColorBrush(this.GridColor), 0.3);
            gridGeometryDrawing.Geometry = rectGeometry;

            var drawingBrush = new DrawingBrush();
            drawingBrush.Drawing = gridGeometryDrawing;
            drawingBrush.Viewport = new Rect(0, 0, gridSize, gridSize);
            drawingBrush.ViewportUnits = BrushMappingMode.Absolute;
            drawingBrush.TileMode = TileMode.Tile;
            this.MainBeamPrintGrid.Background = drawingBrush;
        }
        /// <summary>
        /// Keeps the horizontal and vertical rulers scrolled in step with the main scroll viewer.
        /// </summary>
        private void svMain_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            this.svRulerX.ScrollToHorizontalOffset(this.svMain.HorizontalOffset);
            this.svRulerY.ScrollToVerticalOffset(this.svMain.VerticalOffset);
        }
        public void RerenderRulers()
        {
            this.RulerX.InvalidateVisual();
            this.RulerY.InvalidateVisual();
        }

        /// <summary>
        /// Centres the visible region on the canvas. Example: a 1200-wide canvas with a 400-wide
        /// viewport gives offset (1200 - 400) / 2 = 400.
        /// </summary>
        private void SetViewPortToCenter()
        {
            this.ZAP.ContentOffsetX = (this.CanvasWidth - this.ZAP.ContentViewportWidth) / 2;
            this.ZAP.ContentOffsetY = (this.CanvasHeight - this.ZAP.ContentViewportHeight) / 2;
        }
        public void Center()
        {
            SetViewPortToCenter();
        }
        /// <summary>
        /// Handles presses on elements tagged "BeamPrintObject". Ctrl toggles just that item and
        /// raises ClickedOnItemChanged. A plain click selects only items with the clicked beam
        /// number and raises the single-select event. A plain double click toggles Enabled, after
        /// its first click has already single-selected the item. With Alt held and no Ctrl, nothing
        /// changes, but the press is still marked handled.
        /// </summary>
        private void Grid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var item = sender as FrameworkElement;
            if (item != null && item.Tag.Equals("BeamPrintObject"))
            {
                var vm = item.DataContext as BeamPrintVM;

                if (vm != null)
                {
                    if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
                    {
                        vm.IsSelected = !vm.IsSelected;
                        this.RaiseClickedOnItemChangedEvent(new ClickedOnItemChangedEventArgs(vm.BeamNumber, forceValue: false, value: false));
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Alt) == 0)
                    {
                        if (e.ClickCount == 2)
                        {
                            vm.Enabled = !vm.Enabled;
                        }
                        else
                        {
                            foreach (var bp in this.BeamCollection)
                            {
                                if (bp.BeamNumber == vm.BeamNumber)
                                {
                                    bp.IsSelected = true;
                                }
                                else
                                {
                                    bp.IsSelected = false;
                                }
                            }
                            this.RaiseDeselectAllAndSelectSingleItemChanged(new SelectSingleItemChangedEventArgs(vm.BeamNumber));
                        }
                    }
                    // Marking the preview event handled also stops the bubbling left-down, so
                    // ZAP_MouseLeftButtonDown neither clears the selection nor starts a selection
                    // box.
                    e.Handled = true;
                }
            }
        }

        // For a route event, you provide __the event handler delegate__ and __a delegate to raise the event__
        public delegate void SelectedAreaChangedEventHandler(object sender, SelectedAreaChangedEventArgs e);

        /// <summary>
        /// Handler for SelectSingleItemChanged, which carries the beam number that was left as the
        /// only selected item.
        /// </summary>
        public delegate void DeselectAllAndSelectSingleItemChangedEventHandler(object sender, SelectSingleItemChangedEventArgs e);
        
        /// <summary>
        /// Handler for ClickedOnItemChanged; the args carry the clicked beam number together with
        /// the forceValue and value flags.
        /// </summary>
        public delegate void ClickedOnItemChangedEventHandler(object sender, ClickedOnItemChangedEventArgs e);
    }
}
