using System;
using System.ComponentModel;
using System.Windows;
using Common;

namespace CommonUI.Dialogs
{
    /// <summary>
    /// Progress window of a long operation (ProgressHelper.Execute). It runs on a thread of its
    /// own, so the members below may be called from any thread; they pass the work to the
    /// window's dispatcher. Cancel raises CancelEvent with the last progress reported. DialogResult
    /// is true while the window is open and null once it has closed.
    /// </summary>
    public partial class ProgressDialog : Window
    {
        private ProgressEventArgs _lastProgress;
        private bool? _dialogResult;

        public ProgressDialog(string label, ProgressDialogSettings settings)
        {
            InitializeComponent();
            LabelText.Text = label;
            CancelButton.Visibility = settings.ShowCancelButton ? Visibility.Visible : Visibility.Collapsed;
            SubLabelText.Visibility = settings.ShowSubLabel ? Visibility.Visible : Visibility.Collapsed;
            Progress.IsIndeterminate = settings.ShowProgressBarIndeterminate;
            Title = label;
            _dialogResult = true;
            Closed += (s, e) => _dialogResult = null;
        }

        public event CancellationEventHandler CancelEvent;

        public new bool? DialogResult => _dialogResult;

        public bool EnableCancelButton
        {
            set => Dispatcher.BeginInvoke(new Action(() => CancelButton.IsEnabled = value));
        }

        public bool IsIndeterminate
        {
            set => Dispatcher.BeginInvoke(new Action(() => Progress.IsIndeterminate = value));
        }

        /// <summary>Shows the progress: the percentage on the bar, the message, and the step count below.</summary>
        public void Report(ProgressEventArgs args, decimal percentComplete, string message)
        {
            _lastProgress = args;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                Progress.Value = (double)Math.Max(0m, Math.Min(100m, percentComplete));
                LabelText.Text = message;
                if (args != null && args.MaxSteps > 0)
                {
                    SubLabelText.Text = $"{args.Step} / {args.MaxSteps}";
                }
            }));
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            CancelButton.IsEnabled = false;
            CancelEvent?.Invoke(this, new CancellationEventArgs(_lastProgress, new CancelEventArgs(true)));
        }
    }
}
