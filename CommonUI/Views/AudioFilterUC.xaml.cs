/*
 * Connects the mouse and focus gestures of an audio filter editor view to its view models. Each
 * draggable node and bandwidth handle has a FilterVM as its DataContext. Mouse down captures the
 * mouse, selects the node and calls MouseDown; mouse moves while captured change the node's margin
 * or its bandwidth; mouse up calls MouseUp and releases capture. The control's own DataContext is
 * expected to be an AudioFilterVM, which receives grid size changes. A bubbling
 * AudioFilterLostFocus event is raised when keyboard focus leaves the control as a whole.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for AudioFilterUC.xaml
    /// </summary>
    public partial class AudioFilterUC : UserControl
    {
        public event RoutedEventHandler AudioFilterLostFocus
        {
            add { AddHandler(AudioFilterLostFocusEvent, value); }
            remove { RemoveHandler(AudioFilterLostFocusEvent, value); }
        }

        /// <summary>
        /// Bubble routing lets any ancestor of the control handle AudioFilterLostFocus without a
        /// direct reference to this instance.
        /// </summary>
        public static readonly RoutedEvent AudioFilterLostFocusEvent =
            EventManager.RegisterRoutedEvent("AudioFilterLostFocus", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AudioFilterUC));

        /// <summary>
        /// Bandwidth and mouse position taken at the start of a bandwidth drag;
        /// BandwidthAdjust_MouseMove measures the drag relative to them.
        /// </summary>
        decimal _bandwidthClick;
        Point _bandwidthMouseDownPoint;

        public AudioFilterUC()
        {
            this.InitializeComponent();
            this.IsKeyboardFocusWithinChanged += AudioFilter_IsKeyboardFocusWithinChanged;
        }

        void AudioFilter_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // This fires only when focus moves from inside the control to outside it, so moving
            // focus between child elements does not raise the event.
            if ((bool)e.OldValue && !(bool)e.NewValue)
            {
                RaiseEvent(new RoutedEventArgs(AudioFilterLostFocusEvent, this));
            }
        }


        void UserControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled stops mouse downs inside the control from bubbling on to
            // parent elements.
            e.Handled = true;
        }

        // Allow the node to be moved around
        void e_MouseMove(object sender, MouseEventArgs e)
        {
            if (((UIElement)sender).IsMouseCaptured)
            {
                // The margin centres the element on the cursor, for example a 40 by 40 node with
                // the cursor at (100, 60) in MainGrid gets a margin of (80, 40).
                Point p = e.MouseDevice.GetPosition(this.MainGrid);
                FrameworkElement elem = sender as FrameworkElement;
                ((FilterVM)elem.DataContext).NodeMargin = new Thickness(p.X - elem.Width / 2, p.Y - elem.Height / 2, 0, 0);
            }
        }
        void e_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // MouseUp is only sent to the view model if this element held capture, but capture is
            // released in every case.
            if (((UIElement)sender).IsMouseCaptured)
            {
                FilterVM viewModel = ((FrameworkElement)sender).DataContext as FilterVM;
                if (viewModel != null)
                {
                    viewModel.MouseUp();
                }
            }
            ((UIElement)sender).ReleaseMouseCapture();
        }

        /// <summary>
        /// Capturing first routes later move and up events to this element even when the pointer
        /// leaves it; NodeSelected runs before MouseDown.
        /// </summary>
        public void e_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ((UIElement)sender ?? throw new ArgumentNullException(nameof(sender))).CaptureMouse();
            FilterVM viewModel = ((FrameworkElement)sender).DataContext as FilterVM;
            if (viewModel != null)
            {
                viewModel.NodeSelected();
                viewModel.MouseDown();
            }
        }
        void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            AudioFilterVM viewModel = DataContext as AudioFilterVM;
            if (viewModel != null)
            {
                viewModel.SizeChanged(e.NewSize.Width, e.NewSize.Height);
            }
        }

        void BandwidthAdjust_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The start point and the starting bandwidth are stored before capture so that the
            // move handler can work from the drag offset.
            _bandwidthMouseDownPoint = e.MouseDevice.GetPosition(this.MainGrid);
            ((UIElement)sender).CaptureMouse();
            FilterVM viewModel = ((FrameworkElement)sender).DataContext as FilterVM;
            if (viewModel != null)
            {
                _bandwidthClick = viewModel.Bandwidth;
                viewModel.NodeSelected();
                viewModel.MouseDown();
            }
        }
        void BandwidthAdjust_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (((UIElement)sender).IsMouseCaptured)
            {
                FilterVM viewModel = ((FrameworkElement)sender).DataContext as FilterVM;
                if (viewModel != null)
                {
                    viewModel.MouseUp();
                }
            }
            ((UIElement)sender).ReleaseMouseCapture();
        }

        void BandwidthAdjust_MouseMove(object sender, MouseEventArgs e)
        {
            if (((UIElement)sender).IsMouseCaptured)
            {
                // Calculate the click difference, account for the ellipse width
                Point p = e.MouseDevice.GetPosition(this.MainGrid);
                // Example: a starting bandwidth of 2 gives 40, and with a drag from X 100 to X 110
                // the result is 110 + 40 - 100 + 1 = 51, so the bandwidth becomes 2.55.
                double ellipseWidth = (double)(_bandwidthClick * 20M);
                double adjustedMousePosition = p.X + ellipseWidth - _bandwidthMouseDownPoint.X + 1;
                // Clamping to 1 through 100 keeps the resulting bandwidth between 0.05 and 5.0.
                if (adjustedMousePosition < 1)
                {
                    adjustedMousePosition = 1.0;
                }
                else if (adjustedMousePosition > 100)
                {
                    adjustedMousePosition = 100.0;
                }
                ((FilterVM)(sender as FrameworkElement).DataContext).Bandwidth = (decimal)(adjustedMousePosition * 0.05);
            }
        }

        /// <summary>
        /// Disposes the DataContext when it implements IDisposable; otherwise nothing happens.
        /// </summary>
        public void Dispose()
        {
            var dispose = DataContext as IDisposable;
            if (dispose != null)
            {
                dispose.Dispose();
            }
        }
    }
}
