// Stand-in for the Wpf.ZoomAndPan library (not served): a content control that shows its content
// scaled by ContentScale and shifted so that content point (ContentOffsetX, ContentOffsetY) is at
// its top-left corner. Used by the flow-view canvas and the beam grid.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Wpf.ZoomAndPan
{
    public class ZoomAndPanControl : ContentControl
    {
        public static readonly DependencyProperty ContentScaleProperty =
            DependencyProperty.Register(nameof(ContentScale), typeof(double), typeof(ZoomAndPanControl),
                new FrameworkPropertyMetadata(1.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnContentScaleChanged));

        public static readonly DependencyProperty ContentOffsetXProperty =
            DependencyProperty.Register(nameof(ContentOffsetX), typeof(double), typeof(ZoomAndPanControl),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnContentOffsetXChanged));

        public static readonly DependencyProperty ContentOffsetYProperty =
            DependencyProperty.Register(nameof(ContentOffsetY), typeof(double), typeof(ZoomAndPanControl),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnContentOffsetYChanged));

        private readonly ScaleTransform _scale = new ScaleTransform(1, 1);
        private readonly TranslateTransform _translate = new TranslateTransform();

        public event EventHandler ContentScaleChanged;
        public event EventHandler ContentOffsetXChanged;
        public event EventHandler ContentOffsetYChanged;

        public ZoomAndPanControl()
        {
            ClipToBounds = true;
        }

        public double ContentScale
        {
            get => (double)GetValue(ContentScaleProperty);
            set => SetValue(ContentScaleProperty, value);
        }

        public double ContentOffsetX
        {
            get => (double)GetValue(ContentOffsetXProperty);
            set => SetValue(ContentOffsetXProperty, value);
        }

        public double ContentOffsetY
        {
            get => (double)GetValue(ContentOffsetYProperty);
            set => SetValue(ContentOffsetYProperty, value);
        }

        /// <summary>Width of the visible part, in content units.</summary>
        public double ContentViewportWidth => ActualWidth / ContentScale;

        /// <summary>Height of the visible part, in content units.</summary>
        public double ContentViewportHeight => ActualHeight / ContentScale;

        /// <summary>
        /// Sets the scale and moves the offsets so that the content point stays where it is on screen.
        /// </summary>
        public void ZoomAboutPoint(double newContentScale, Point contentZoomFocus)
        {
            double screenX = (contentZoomFocus.X - ContentOffsetX) * ContentScale;
            double screenY = (contentZoomFocus.Y - ContentOffsetY) * ContentScale;
            ContentScale = newContentScale;
            ContentOffsetX = contentZoomFocus.X - screenX / newContentScale;
            ContentOffsetY = contentZoomFocus.Y - screenY / newContentScale;
        }

        /// <summary>
        /// Scales and moves so that the content rectangle fills the view, centred. An empty
        /// rectangle (nothing to show) or a control not laid out yet leaves the view as it is.
        /// </summary>
        public void ZoomTo(Rect contentRect)
        {
            if (contentRect.IsEmpty || contentRect.Width <= 0 || contentRect.Height <= 0 || ActualWidth <= 0 || ActualHeight <= 0)
            {
                return;
            }
            double scale = Math.Min(ActualWidth / contentRect.Width, ActualHeight / contentRect.Height);
            ContentScale = scale;
            ContentOffsetX = contentRect.X - (ActualWidth / scale - contentRect.Width) / 2;
            ContentOffsetY = contentRect.Y - (ActualHeight / scale - contentRect.Height) / 2;
        }

        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);
            if (oldContent is UIElement oldElement)
            {
                oldElement.RenderTransform = Transform.Identity;
            }
            if (newContent is UIElement newElement)
            {
                var group = new TransformGroup();
                group.Children.Add(_translate);
                group.Children.Add(_scale);
                newElement.RenderTransform = group;
            }
        }

        private static void OnContentScaleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ZoomAndPanControl)d;
            control._scale.ScaleX = control._scale.ScaleY = (double)e.NewValue;
            control.ContentScaleChanged?.Invoke(control, EventArgs.Empty);
        }

        private static void OnContentOffsetXChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ZoomAndPanControl)d;
            control._translate.X = -(double)e.NewValue;
            control.ContentOffsetXChanged?.Invoke(control, EventArgs.Empty);
        }

        private static void OnContentOffsetYChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ZoomAndPanControl)d;
            control._translate.Y = -(double)e.NewValue;
            control.ContentOffsetYChanged?.Invoke(control, EventArgs.Empty);
        }
    }
}
