using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Microphones and exclusions of a custom (virtual) reference (OutputCustomReferenceDialogVM).
    /// </summary>
    public partial class OutputReferenceDialog : Window
    {
        public OutputReferenceDialog()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
