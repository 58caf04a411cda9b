/*
 * Confirmation window laid over MainDialer that fades in when it loads. Yes sets DialogResult to
 * true at once. No, or a left mouse press on the window, fades it out over 300 ms, and only when
 * that animation completes is DialogResult set to false. Both fade-out paths share one animation
 * object.
 */
using Dialer.ViewModels;
using CommonUI.Models;
using Dialer.Models;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Timers;
using Dialer.Helpers;
using CommonUI.Helpers;
using System.Windows.Media.Animation;
using System.Linq;

namespace Dialer.Views
{
    /// <summary>
    /// Interaction logic for ClearCallLogUC.xaml
    /// </summary>
    public partial class ClearCallLogUC : Window
    {
        #region Constructor

        public ClearCallLogUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent has to run first so that lblMessage exists; the parameterless
        /// constructor keeps the text from the XAML.
        /// </summary>
        public ClearCallLogUC(string sMessage)
        {
            InitializeComponent();

            lblMessage.Text = sMessage;
        }

        private DoubleAnimation _fadeInAnimation = new DoubleAnimation();
        private DoubleAnimation _fadeOutAnimation = new DoubleAnimation();

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _fadeOutAnimation.From = 1;
            _fadeOutAnimation.To = 0.1;
            _fadeOutAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(300));
            // Fades to 0.1 opacity; DialogResult is set later, in FadeOutAnimation_Completed.
            this.MainGrid.BeginAnimation(Grid.OpacityProperty, _fadeOutAnimation);
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            _fadeOutAnimation.From = 1;
            _fadeOutAnimation.To = 0.1;
            _fadeOutAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(300));
            this.MainGrid.BeginAnimation(Grid.OpacityProperty, _fadeOutAnimation);
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog right away, with no
            // fade-out.
            DialogResult = true;
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // Uses the first open MainDialer and copies its position and size once, at
            // initialization.
            var mw = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();

            Width = mw.ActualWidth;
            // Same width as the main window but 77 px in from its top and bottom; for example, Top
            // 100 and height 800 give a dialog at Top 177, 646 tall, ending at 823, which is 900
            // minus 77.
            Height = mw.ActualHeight - 154;
            Top = mw.Top + 77;
            Left = mw.Left;
        }
        #endregion

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Subscribed once on load; the handler removes itself when the first fade-out
            // completes.
            this._fadeOutAnimation.Completed += FadeOutAnimation_Completed;


            _fadeInAnimation.From = 0.1;
            _fadeInAnimation.To = 1;
            _fadeInAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(300));
            this.MainGrid.BeginAnimation(Grid.OpacityProperty, _fadeInAnimation);
        }

        private void FadeOutAnimation_Completed(object? sender, EventArgs e)
        {
            this._fadeOutAnimation.Completed -= FadeOutAnimation_Completed;

            DialogResult = false;
        }
    }
}
