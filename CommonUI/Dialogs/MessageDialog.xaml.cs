using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace CommonUI.Dialogs
{
    /// <summary>
    /// The window C1MessageBox shows; its buttons run the C1MessageBox commands, which set the
    /// result and close it. With TimeLimitInSeconds above 0 the default button is pressed once
    /// that time has passed.
    /// </summary>
    public partial class MessageDialog : Window
    {
        private DispatcherTimer _timer;

        public MessageDialog()
        {
            InitializeComponent();
            Loaded += MessageDialog_Loaded;
            Closed += (sender, e) => _timer?.Stop();
        }

        public int TimeLimitInSeconds { get; set; }

        private void MessageDialog_Loaded(object sender, RoutedEventArgs e)
        {
            if (TimeLimitInSeconds <= 0)
                return;
            _timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(TimeLimitInSeconds) };
            _timer.Tick += Timer_Tick;
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            _timer.Stop();
            Button defaultButton = new[] { btnYes, btnNo, btnOk, btnCancel }.FirstOrDefault(b => b.IsDefault && b.IsVisible);
            if (defaultButton?.Command != null && defaultButton.Command.CanExecute(null))
                defaultButton.Command.Execute(null);
            else
                Close();
        }
    }
}
