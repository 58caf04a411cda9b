using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.Controls
{
    /// <summary>
    /// The item container of ItemsCanvas: a content control placed on the canvas by Canvas.Left
    /// and Canvas.Top that the user moves by dragging it with the left mouse button.
    /// </summary>
    public class DraggableContentControl : ContentControl
    {
        private Point? _dragStart;
        private Point _originalPosition;

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (VisualParentCanvas != null)
            {
                _dragStart = e.GetPosition(VisualParentCanvas);
                double left = Canvas.GetLeft(this);
                double top = Canvas.GetTop(this);
                _originalPosition = new Point(double.IsNaN(left) ? 0 : left, double.IsNaN(top) ? 0 : top);
                CaptureMouse();
                e.Handled = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragStart.HasValue && IsMouseCaptured)
            {
                Vector offset = e.GetPosition(VisualParentCanvas) - _dragStart.Value;
                Canvas.SetLeft(this, _originalPosition.X + offset.X);
                Canvas.SetTop(this, _originalPosition.Y + offset.Y);
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (_dragStart.HasValue)
            {
                _dragStart = null;
                ReleaseMouseCapture();
                e.Handled = true;
            }
        }

        private Canvas VisualParentCanvas => System.Windows.Media.VisualTreeHelper.GetParent(this) as Canvas;
    }
}
