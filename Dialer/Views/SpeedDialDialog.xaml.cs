/*
 * Presents a modal list of entries for assigning a speed-dial digit and writes the choice into
 * SpeedDialDialogVM. Picking a row, by selection change or by callLogDone, does the following: it
 * stores the entry's Id and a digit of row index plus one, marks Done, and closes with a true
 * result straight away. Cancel marks the view model cancelled and slides the content grid down.
 * The dialog closes with a false result only once that slide-out completes. A background click
 * runs the same slide-out without touching the flags.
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
    /// Interaction logic for SpeedDialDialog.xaml
    /// </summary>
    public partial class SpeedDialDialog : Window
    {
        private DoubleAnimation slideInAnimation = new DoubleAnimation();
        private DoubleAnimation slideOutAnimation = new DoubleAnimation();

        public SpeedDialDialogVM ViewModel
        {
            get { return this.DataContext as SpeedDialDialogVM; }
        }

        public SpeedDialDialog()
        {
            InitializeComponent();
        }
        protected void HandleSpeedDialItemDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }
        protected void HandleSpeedDialItemLeftButtonClick(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Runs the same slide-out as callLogCancel but leaves IsClickedCancel and IsClickedDone as
        /// they were.
        /// </summary>
        private void rcBackground_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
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

        private void lstviewSpeedDial_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Runs on any selection, so choosing a row commits without pressing Done. A cleared
            // selection gives null and changes nothing.
            var item = (sender as ListView).SelectedItem as SortEntry;
            if (item != null)
            {
                ViewModel.ContactId = item.Id;
                // Digits are 1-based: the first row, index 0, maps to digit 1, and the fifth row
                // maps to digit 5.
                ViewModel.SpdDialDigit = lstviewSpeedDial.SelectedIndex + 1;
                ViewModel.IsClickedCancel = false;
                ViewModel.IsClickedDone = true;
                this.DialogResult = true;
            }
        }

        private void callLogDone(object sender, RoutedEventArgs e)
        {
            var item = lstviewSpeedDial.SelectedItem as SortEntry;
            if (item != null)
            {
                ViewModel.ContactId = item.Id;
                ViewModel.SpdDialDigit = lstviewSpeedDial.SelectedIndex + 1;
                ViewModel.IsClickedCancel = false;
                ViewModel.IsClickedDone = true;
                this.DialogResult = true;
            }
        }
        private void callLogCancel(object sender, RoutedEventArgs e)
        {
            // The flags are set before the animation starts, because the dialog closes only later,
            // from SlideOutAnimation_Completed, with a false result.
            ViewModel.IsClickedCancel = true;
            ViewModel.IsClickedDone = false;
            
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
            // Attaching here ties closing to the end of any later slide-out. The handler detaches
            // itself when it runs.
            slideOutAnimation.Completed += SlideOutAnimation_Completed;

            double from = MainGrid.ActualHeight;
            int to = 0;

            // Create the animation
            slideInAnimation.From = from;
            slideInAnimation.To = to;
            slideInAnimation.Duration = new TimeSpan(0, 0, 0, 0, 300); // 300 milliseconds

            // Apply the animation to the TranslateTransform's Y property
            gridTransform.BeginAnimation(TranslateTransform.YProperty, slideInAnimation);
        }

        private void SlideOutAnimation_Completed(object sender, EventArgs e)
        {
            slideOutAnimation.Completed -= SlideOutAnimation_Completed;
            // This false result comes only from the slide-out path, whether it was started by
            // Cancel or by a background click.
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
            this.Height = mainWindow.ActualHeight - 154;
            // Uses the main window's width, its height less 154, and a top 77 lower than the main
            // window's. For example, a main window at Top 50 and 700 high gives Top 127 and Height
            // 546.
            this.Top = mainWindow.Top + 77;
            this.Left = mainWindow.Left;
        }
    }
}
