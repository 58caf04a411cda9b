/*
 * Attaches to a Popup whose DataContext implements ITips and steps through its TipsItems one tip
 * at a time. Forward and backward clicks close the popup, move SelectedUIItem, reposition the
 * popup and reopen it after 100 ms; during that wait makingAnimationDelay keeps the Closed handler
 * from saving. Positioning runs on the dispatcher and chooses a horizontal shift that keeps the
 * balloon within the parent window, plus which BalloonTipBorder corner carries the pointer. A
 * close outside that wait marks the owning window's tips as shown and saves settings.
 */
using CommonUI.Interfaces;
using Microsoft.Xaml.Behaviors;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
namespace CommonUI.Helpers
{
    public class PopupBehavior : Behavior<Popup>
    {
        #region Property

        /// <summary>
        /// Changing either button property re-runs HookEvents, which subscribes only once both are
        /// set.
        /// </summary>
        public static readonly DependencyProperty ForwardButtonProperty =
     DependencyProperty.Register("ForwardButton", typeof(object), typeof(PopupBehavior),
     new FrameworkPropertyMetadata(null, OnTargetPropertyChanged));

        public static readonly DependencyProperty BackwardButtonProperty =
   DependencyProperty.Register("BackwardButton", typeof(object), typeof(PopupBehavior),
   new FrameworkPropertyMetadata(null, OnTargetPropertyChanged));
        public object ForwardButton { get => GetValue(ForwardButtonProperty); set => SetValue(ForwardButtonProperty, value); }

        public object BackwardButton { get => GetValue(BackwardButtonProperty); set => SetValue(BackwardButtonProperty, value); }
        #endregion

        #region Fields

        private ITips viewModel;
        private Window parentWindow;
        private const int differenceHeight = 20;
        private BalloonTipBorder balloonTipBorder;
        /// <summary>
        /// True only while OpenPopupAsync waits to reopen the popup.
        /// </summary>
        private bool makingAnimationDelay = false;

        #endregion
        #region Methods

        protected override void OnAttached()
        {
            this.AssociatedObject.Loaded += AssociatedObject_Loaded;
            // Read again on Loaded, so a DataContext that arrives later is still picked up.
            this.viewModel = (this.AssociatedObject.DataContext as ITips);
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            this.AssociatedObject.Closed += AssociatedObject_Closed;
            this.viewModel = (this.AssociatedObject.DataContext as ITips);
            // Needed by the horizontal overflow checks; FindAncestor yields null when no Window is
            // above the popup.
            parentWindow = (Window?)FindAncestor(AssociatedObject, typeof(Window));
            UpdatePopupPosition();
        }
        /// <summary>
        /// Needs SelectedUIItem to be set; ParrentItem values other than the two windows only
        /// trigger the save.
        /// </summary>
        private void AssociatedObject_Closed(object? sender, EventArgs e)
        {
            if (makingAnimationDelay)
                return;
            if (this.viewModel.SelectedUIItem.ParrentItem == ParrentItem.MainWindow)
                CommonUI.Properties.Settings.Default.MainWindowTips = true;
            else if (this.viewModel.SelectedUIItem.ParrentItem == ParrentItem.ConfigureWindow)
                CommonUI.Properties.Settings.Default.ConfigWindowTips = true;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// async void, so callers don't wait; the flag stays set for the whole 100 ms pause, and
        /// the continuation resumes on the UI thread's synchronization context.
        /// </summary>
        private async void OpenPopupAsync()
        {
            makingAnimationDelay = true;
            await Task.Delay(100);
            viewModel.IsOpen = true;
            makingAnimationDelay = false;
        }

        private static void OnTargetPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as PopupBehavior).HookEvents();
        }
        /// <summary>
        /// Both values must be ButtonBase; removing before adding keeps repeated property changes
        /// from attaching a handler twice.
        /// </summary>
        private void HookEvents()
        {
            if (BackwardButton == null || ForwardButton == null)
                return;
            (ForwardButton as ButtonBase).Click -= OnForwardButtonClick;
            (BackwardButton as ButtonBase).Click -= OnBackwardButtonClick;
            (ForwardButton as ButtonBase).Click += OnForwardButtonClick;
            (BackwardButton as ButtonBase).Click += OnBackwardButtonClick;
        }
        /// <summary>
        /// Closes first, then moves one step. IndexOf gives −1 when the selection isn't listed, so
        /// forward starts at item 0; from the last item the index reaches Count and the popup stays
        /// closed.
        /// </summary>
        private void OnForwardButtonClick(object sender, RoutedEventArgs e)
        {
            this.viewModel.IsOpen = false;
            var id = this.viewModel.TipsItems.IndexOf(viewModel.SelectedUIItem);
            id++;
            if (id >= 0 && id < viewModel.TipsItems.Count)
            {
                var sc = this.viewModel.TipsItems[id];
                this.viewModel.SelectedUIItem = sc;
                UpdatePopupPosition();
                OpenPopupAsync();
            }
        }
        /// <summary>
        /// Mirror of forward: from item 0, or with an unlisted selection (−1 becomes −2), the popup
        /// stays closed.
        /// </summary>
        private void OnBackwardButtonClick(object sender, RoutedEventArgs e)
        {
            this.viewModel.IsOpen = false;
            var id = this.viewModel.TipsItems.IndexOf(viewModel.SelectedUIItem);
            id--;
            if (id >= 0 && id < viewModel.TipsItems.Count)
            {
                var sc = this.viewModel.TipsItems[id];
                this.viewModel.SelectedUIItem = sc;
                UpdatePopupPosition();
                OpenPopupAsync();
            }
        }

        /// <summary>
        /// Queued at Send priority; the popup's Child must be a BalloonTipBorder and
        /// PlacementTarget must lie inside parentWindow. If the balloon would pass the window's
        /// right edge, the popup shifts left by the width difference: a 300-wide balloon on an
        /// 80-wide target gets HorizontalOffset −220, lining up the right edges under Top or Bottom
        /// placement.
        /// </summary>
        private void UpdatePopupPosition()
        {
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send, new Action(() =>
            {
                this.balloonTipBorder = (BalloonTipBorder)this.AssociatedObject.Child;
                Point point = GetPosition(this.AssociatedObject.PlacementTarget, parentWindow);
                if (point.X + balloonTipBorder.ActualWidth > parentWindow.ActualWidth)
                {
                    AssociatedObject.HorizontalOffset = -(balloonTipBorder.ActualWidth - this.AssociatedObject.PlacementTarget.RenderSize.Width);
                }
                else
                {
                    AssociatedObject.HorizontalOffset = 0;
                    AssociatedObject.VerticalOffset = 0;
                }

                UpdateballonPosition(AssociatedObject, point);
                // InvalidateVisual forces a new layout pass, so ArrangeOverride rebuilds the
                // outline for the new BallonPosition.
                balloonTipBorder.InvalidateVisual();
            }));
        }

        /// <summary>
        /// Right-hand pointer when the balloon would overflow the window (the same test as the
        /// horizontal shift), left-hand otherwise; top or bottom from whether the balloon fits on
        /// the primary screen. Other placements leave BallonPosition unchanged.
        /// </summary>
        private void UpdateballonPosition(Popup popup, Point targetpoint)
        {
            
            // Target's top-left in screen coordinates, used for the vertical fit tests.
            Point abpos = popup.PlacementTarget.PointToScreen(new Point(0, 0));
            double maxdif = SystemParameters.PrimaryScreenHeight - SystemParameters.FullPrimaryScreenHeight - SystemParameters.WindowCaptionHeight + differenceHeight;
            // Top placement: if the balloon's height would reach screen y 0 or above, the pointer
            // goes on the balloon's top edge; otherwise on its bottom edge, toward the target
            // below it.
            if (popup.Placement == PlacementMode.Top)
            {
                if (targetpoint.X + balloonTipBorder.ActualWidth > parentWindow.ActualWidth)
                {
                    if (abpos.Y - balloonTipBorder.ActualHeight <= 0)
                        balloonTipBorder.BallonPosition = BallonPosition.TopRight;
                    else
                        balloonTipBorder.BallonPosition = BallonPosition.BottomRight;
                }
                else
                {
                    if (abpos.Y - balloonTipBorder.ActualHeight <= 0)
                        balloonTipBorder.BallonPosition = BallonPosition.TopLeft;
                    else
                        balloonTipBorder.BallonPosition = BallonPosition.BottomLeft;
                }
            }
            else if (AssociatedObject.Placement == PlacementMode.Bottom)
            {
                // Bottom placement: if the balloon's bottom (target top + height − 20) passes
                // PrimaryScreenHeight + maxdif, the pointer goes on the bottom edge; otherwise on
                // the top edge, toward the target above.
                if (targetpoint.X + balloonTipBorder.ActualWidth > parentWindow.ActualWidth)
                {
                    if (abpos.Y + balloonTipBorder.ActualHeight- differenceHeight  > SystemParameters.PrimaryScreenHeight + maxdif)
                        balloonTipBorder.BallonPosition = BallonPosition.BottomRight;
                    else
                        balloonTipBorder.BallonPosition = BallonPosition.TopRight;
                }
                else
                {
                    if (abpos.Y + balloonTipBorder.ActualHeight  - differenceHeight > SystemParameters.PrimaryScreenHeight + maxdif)
                        balloonTipBorder.BallonPosition = BallonPosition.BottomLeft;
                    else
                        balloonTipBorder.BallonPosition = BallonPosition.TopLeft;

                }
            }
        }

        /// <summary>
        /// Element's top-left in the window's coordinates; TransformToAncestor throws
        /// InvalidOperationException when parent isn't an ancestor of element.
        /// </summary>
        internal static Point GetPosition(Visual element, Window parent)
        {
            GeneralTransform transform = element.TransformToAncestor(parent);
            return transform.Transform(new Point(0, 0));
        }

        /// <summary>
        /// Detaches the Loaded and button handlers and drops the cached references.
        /// </summary>
        protected override void OnDetaching()
        {
            this.AssociatedObject.Loaded -= AssociatedObject_Loaded;
            if (ForwardButton is ButtonBase forwardButton)
                forwardButton.Click -= OnForwardButtonClick;
            if (BackwardButton is ButtonBase backwardButton)
                backwardButton.Click -= OnBackwardButtonClick;
            this.parentWindow = null;
            this.balloonTipBorder = null;
            this.viewModel = null;
        }

        #endregion
        /// <summary>
        /// Same upward visual-tree walk as Helper.FindAncestor: starts above startingFrom and
        /// returns the first ancestor of the type, or null.
        /// </summary>
        public static Visual? FindAncestor(Visual startingFrom, Type typeAncestor)
        {
            if (startingFrom != null)
            {
                var parent = VisualTreeHelper.GetParent(startingFrom);

                while (parent != null && !typeAncestor.IsInstanceOfType(parent))
                    parent = VisualTreeHelper.GetParent(parent);

                return parent as Visual;
            }
            return null;
        }
    }
}
