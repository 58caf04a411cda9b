using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Warning that lists what contributes to it (one line each), with an OK button.
    /// </summary>
    public partial class ListedContributesDialog : Window
    {
        public ListedContributesDialog(string message, string title)
        {
            InitializeComponent();
            messageText.Text = message;
            Title = title;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
