using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Plain view of its view model (set as DataContext by the code that opens it).
    /// </summary>
    public partial class ChecklistDlg : Window
    {
        public ChecklistDlg()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
