using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Window around a content control (placed in presenter by the caller) with OK and Cancel;
    /// OK closes it with DialogResult true, which the caller's Closing handler reads.
    /// </summary>
    public partial class OkCancelDialog : Window
    {
        public OkCancelDialog()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
