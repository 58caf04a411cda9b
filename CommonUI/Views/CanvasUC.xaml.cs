using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// Flow-view canvas: FlowViewVM hands mainContentCanvas to the CanvasVM's StartUpManager,
    /// which fills it with the design. Every mouse, drag-and-drop and key event of the canvas is
    /// passed with its event arguments to the CanvasVM command that handles it. The zoom and pan
    /// control shows the canvas model's scale and offsets, which the zoom, pan and minimap
    /// managers set; the minimap (shown when the flow view asks for it) overviews the nodes and
    /// moves the view by click or by dragging its viewport rectangle.
    /// </summary>
    public partial class CanvasUC : UserControl
    {
        public CanvasUC()
        {
            InitializeComponent();
        }

        private CanvasVM CanvasVM => DataContext as CanvasVM;

        /// <summary>
        /// Takes the canvas down before another replaces it: its view model is disposed and the
        /// drawn design removed, on the UI thread.
        /// </summary>
        public async System.Threading.Tasks.Task CleanUp()
        {
            await Dispatcher.InvokeAsync(() =>
            {
                var canvasVM = CanvasVM;
                DataContext = null;
                mainContentCanvas.Children.Clear();
                canvasVM?.Dispose();
            });
        }

        private void Canvas_Loaded(object sender, RoutedEventArgs e) => Helper.RunCommand(CanvasVM?.CanvasLoadedCommand, mainContentCanvas);

        private void Canvas_MouseMove(object sender, MouseEventArgs e) => Helper.RunCommand(CanvasVM?.MouseMoveEvent, e);

        private void Canvas_MouseLeave(object sender, MouseEventArgs e) => Helper.RunCommand(CanvasVM?.MouseLeaveEvent, e);

        private void Canvas_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) => Helper.RunCommand(CanvasVM?.PreviewMouseLeftButtonDownEvent, e);

        private void Canvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) => Helper.RunCommand(CanvasVM?.MouseLeftButtonDownEvent, e);

        private void Canvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) => Helper.RunCommand(CanvasVM?.MouseLeftButtonUpEvent, e);

        private void Canvas_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e) => Helper.RunCommand(CanvasVM?.PreviewMouseRightButtonDownEvent, e);

        private void Canvas_MouseRightButtonUp(object sender, MouseButtonEventArgs e) => Helper.RunCommand(CanvasVM?.MouseRightButtonUpEvent, e);

        private void Canvas_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Middle)
            {
                Helper.RunCommand(CanvasVM?.MiddleMouseClickEvent, e);
            }
        }

        private void Canvas_MouseWheel(object sender, MouseWheelEventArgs e) => Helper.RunCommand(CanvasVM?.MiddleMouseWheelEvent, e);

        private void Canvas_Drop(object sender, DragEventArgs e) => Helper.RunCommand(CanvasVM?.DropEvent, e);

        private void Canvas_DragEnter(object sender, DragEventArgs e) => Helper.RunCommand(CanvasVM?.DropEnterEvent, e);

        private void Canvas_DragLeave(object sender, DragEventArgs e) => Helper.RunCommand(CanvasVM?.DropLeaveEvent, e);

        private void Canvas_DragOver(object sender, DragEventArgs e) => Helper.RunCommand(CanvasVM?.DropOverEvent, e);

        private void Canvas_LostFocus(object sender, RoutedEventArgs e) => Helper.RunCommand(CanvasVM?.LostFocusCommand, e);

        private void Canvas_PreviewKeyUp(object sender, KeyEventArgs e) => Helper.RunCommand(CanvasVM?.PreviewKeyUpCommand, e);

        private void ZoomAndPan_ContentOffsetChanged(object sender, EventArgs e) => Helper.RunCommand(CanvasVM?.ContentOffsetChanged, e);

        private void ZoomAndPan_ContentScaleChanged(object sender, EventArgs e)
        {
            UpdateViewportSize();
            Helper.RunCommand(CanvasVM?.ContentScaleChanged, e);
        }

        private void OverviewCanvas_Loaded(object sender, RoutedEventArgs e) => Helper.RunCommand(CanvasVM?.MiniMapContent_LoadedCommand, overviewCanvas);

        private void OverviewCanvas_MouseDown(object sender, MouseButtonEventArgs e) => Helper.RunCommand(CanvasVM?.OverviewCanvas_MouseDownCommand, overviewCanvas);

        private void OverviewZoomRectThumb_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs e) => Helper.RunCommand(CanvasVM?.OverviewZoomRectThumb_DragDeltaCommand, e);

        private void ZoomAndPan_SizeChanged(object sender, SizeChangedEventArgs e) => UpdateViewportSize();

        /// <summary>
        /// The canvas model keeps the visible size in content units (the zoom and pan managers and
        /// the minimap read it); the control computes it from its size and scale.
        /// </summary>
        private void UpdateViewportSize()
        {
            if (CanvasVM?.Model != null)
            {
                CanvasVM.Model.ContentViewportWidth = zoomAndPanControl.ContentViewportWidth;
                CanvasVM.Model.ContentViewportHeight = zoomAndPanControl.ContentViewportHeight;
            }
        }
    }
}
