/*
 * Shows a modal picker over the main dialer window and reports the chosen entry's Id through
 * SelectedID. On load the content grid slides up from below, and focus moves to the view model's
 * active row. Cancelling or clicking the background slides the grid back down. The dialog closes
 * with a false result only when that slide-out finishes. callLogDone closes at once with a true
 * result and no animation.
 */
using Common;
using Dialer.Helpers;
using Dialer.ViewModels;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Dialer.Views
{
    /// <summary>
    /// Interaction logic for SortUC.xaml
    /// </summary>
    public partial class SortUC : Window
    {
        /// <summary>
        /// Both animations are reused across calls. The slide-out one carries the Completed handler
        /// attached in Window_Loaded, which turns a finished slide into closing the dialog.
        /// </summary>
        private DoubleAnimation slideInAnimation = new DoubleAnimation();
        private DoubleAnimation slideOutAnimation = new DoubleAnimation();
        /// <summary>
        /// Stays -1 unless callLogDone finds a selected entry, so a caller can read -1 as nothing
        /// chosen.
        /// </summary>
        public int SelectedID = -1;

        public SortVM ViewModel
        {
            get { return this.DataContext as SortVM; }
        }

        public SortUC()
        {
            InitializeComponent();
        }
        protected void HandleSpeedDialItemDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }
        protected void HandleSpeedDialItemLeftButtonClick(object sender, MouseButtonEventArgs e)
        {
        }

        private void rcBackground_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            int from = 0;
            // Animating Y from 0 to the grid's full height pushes it down by its own height. The
            // dialog itself closes later, in SlideOutAnimation_Completed.
            double to = MainGrid.ActualHeight;

            // Create the animation
            slideOutAnimation.From = from;
            slideOutAnimation.To = to;
            slideOutAnimation.Duration = new TimeSpan(0, 0, 0, 0, 300); // 300 milliseconds

            // Apply the animation to the TranslateTransform's Y property
            gridTransform.BeginAnimation(TranslateTransform.YProperty, slideOutAnimation);
        }

        private void callLogDone(object sender, RoutedEventArgs e)
        {
            // A selection in sortListView takes precedence over one in sortCallLogListView. With
            // neither selected, nothing changes and the dialog stays open.
            var item = sortListView.SelectedItem as SortEntry;
            if (item != null)
            {
                SelectedID = item.Id;
                this.DialogResult = true;
            }
            else if (sortCallLogListView.SelectedItem is SortEntry callLog)
            {
                SelectedID = callLog.Id;
                DialogResult = true;
            }

        }
        private void callLogCancel(object sender, RoutedEventArgs e)
        {
            int from = 0;
            double to = MainGrid.ActualHeight;

            // Create the animation
            slideOutAnimation.From = from;
            slideOutAnimation.To = to;
            slideOutAnimation.Duration = new TimeSpan(0, 0, 0, 0, 300); // 300 milliseconds

            // Apply the animation to the TranslateTransform's Y property
            gridTransform.BeginAnimation(TranslateTransform.YProperty, slideOutAnimation);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            slideOutAnimation.Completed += SlideOutAnimation_Completed;

            double from = MainGrid.ActualHeight;
            int to = 0;

            // Create the animation
            slideInAnimation.From = from;
            slideInAnimation.To = to;
            slideInAnimation.Duration = new TimeSpan(0, 0, 0, 0, 300); // 300 milliseconds

            // Apply the animation to the TranslateTransform's Y property
            gridTransform.BeginAnimation(TranslateTransform.YProperty, slideInAnimation);
            // Focus goes to the entry at ActiveIndex in whichever list the view model says is
            // showing. ContainerFromIndex returns null if that row has no generated container yet,
            // and no focus is then set.
            if (ViewModel != null && ViewModel.ActiveIndex != -1)
            {
                if (ViewModel.IsOnFilterLog)
                {
                   var listItemContents = (sortCallLogListView.ItemContainerGenerator.ContainerFromIndex(ViewModel.ActiveIndex)) as ListViewItem;
                    listItemContents?.Focus();
                }
                else {
                   var listItemContents = (sortListView.ItemContainerGenerator.ContainerFromIndex(ViewModel.ActiveIndex)) as ListViewItem;
                    listItemContents?.Focus();
                }
            }
        }

        private void SlideOutAnimation_Completed(object sender, EventArgs e)
        {
            // The handler detaches itself so it runs once per attachment. Setting DialogResult to
            // false then closes the dialog, so an animated dismissal always reports cancel.
            slideOutAnimation.Completed -= SlideOutAnimation_Completed;
            this.DialogResult = false;
        }
        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true; // Prevent the event from bubbling to the parent window
        }

        protected override void OnInitialized(EventArgs e)
        {
            var mainWindow = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();
            base.OnInitialized(e);
            this.Width = mainWindow.ActualWidth;
            // Matches the main window's width and trims 77 from its top and bottom. For example, a
            // main window 800 high at Top 100 gives Height 646 and Top 177, which puts the bottom
            // edge at 823, 77 above the main window's bottom at 900.
            this.Height = mainWindow.ActualHeight - 154;
            this.Left = mainWindow.Left;
            this.Top = mainWindow.Top + 77;
        }

        private void scrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            ScrollViewer scrollViewer = (ScrollViewer)sender;
            // Scrolls by a tenth of the wheel delta using integer division, so a +120 notch lowers
            // the offset by 12 and deltas under 10 in size move nothing. Marking the event handled
            // suppresses the ScrollViewer's own wheel scrolling.
            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta / 10);
            e.Handled = true;
        }
    }
}
