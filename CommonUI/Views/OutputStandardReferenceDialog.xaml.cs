using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Microphones assigned to an output used as a standard reference (OutputStandardReferenceDialogVM).
    /// </summary>
    public partial class OutputStandardReferenceDialog : Window
    {
        public OutputStandardReferenceDialog()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
