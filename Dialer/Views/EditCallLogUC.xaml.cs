/*
 * Shows a caller's name and number in a dialog laid over the main dialer window, and fades its
 * content grid in on load. Dial closes it at once with DialogResult true. Cancel, or a left click
 * on the window, first fades the grid out over 300 ms. The fade's Completed handler, attached in
 * Window_Loaded, then sets DialogResult false.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Dialer.Views {
    /// <summary>
    /// EditCallLogUC.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class EditCallLogUC : Window {

        DoubleAnimation _fadeInAnimation = new DoubleAnimation();
        DoubleAnimation _fadeOutAnimation = new DoubleAnimation();

        public EditCallLogUC() {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the displayed number, which the two-argument constructor sets.
        /// </summary>
        public string Phone {
            get {
                return txtbPhoneNumber.Text;
            }
        }

        public EditCallLogUC(string sName, string sNumber) {
            InitializeComponent();

            txtbPhoneNumber.Text = sNumber;
            lblCallerName.Content = sName;
        }

        private void btnDial_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e) {
            _fadeOutAnimation.From = 1;
            _fadeOutAnimation.To = 0.1;
            _fadeOutAnimation.Duration = new System.TimeSpan(0, 0, 0, 0, 300);

            this.MainGrid.BeginAnimation(Window.OpacityProperty, _fadeOutAnimation);
                        
        }

        /// <summary>
        /// Any left press that reaches the window runs the same fade-out as Cancel, so it also ends
        /// with DialogResult false.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            _fadeOutAnimation.From = 1;
            _fadeOutAnimation.To = 0.1;
            _fadeOutAnimation.Duration = new System.TimeSpan(0, 0, 0, 0, 300);

            this.MainGrid.BeginAnimation(Window.OpacityProperty, _fadeOutAnimation);
        }

        protected override void OnInitialized(System.EventArgs e) {
            base.OnInitialized(e);

            Window parent = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();
            this.Width = parent.ActualWidth;
            // Leaves a 77-pixel band above and below: a parent at Top 100 with height 800 gives a
            // dialog spanning 177 to 823. Expects an open MainDialer window.
            this.Height = parent.ActualHeight - 154;

            this.Top = parent.Top + 77;
            this.Left = parent.Left;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            _fadeOutAnimation.Completed += FadeOutAnimation_Completed;
            _fadeInAnimation.From = 0.1;
            _fadeInAnimation.To = 1;
            _fadeInAnimation.Duration = new System.TimeSpan(0, 0, 0, 0, 300);

            MainGrid.BeginAnimation(Window.OpacityProperty, _fadeInAnimation);
        }

        private void FadeOutAnimation_Completed(object sender, System.EventArgs e) {
            // Detaches itself so this subscription closes the dialog only once.
            _fadeOutAnimation.Completed -= FadeOutAnimation_Completed;

            DialogResult = false;
        }
    }
}
