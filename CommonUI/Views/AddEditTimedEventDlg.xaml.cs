using System.Linq;
using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Add or edit one timed event (DataContext: AddEditTimedEventModel, opened by
    /// MainTimedEventsVM). OK runs the model's OKBtnCommand, which sends the event, then closes.
    /// </summary>
    public partial class AddEditTimedEventDlg : Window
    {
        public AddEditTimedEventDlg()
        {
            InitializeComponent();
            // Day of month 1..31; the model keeps the zero-based index.
            MonthlyDateCombo.ItemsSource = Enumerable.Range(1, 31).ToList();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
