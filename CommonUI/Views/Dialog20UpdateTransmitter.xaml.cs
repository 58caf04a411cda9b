using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Transmitter firmware update: shows the step view the view model's CurrentView holds.
    /// </summary>
    public partial class Dialog20UpdateTransmitter : Window
    {
        public Dialog20UpdateTransmitter()
        {
            InitializeComponent();
        }

        /// <summary>The opened window runs the view model's first step (it moves on to the search).</summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            (DataContext as CommonUI.ViewModels.Dialog20UpdateTransmitterVM)?.WindowLoaded.Execute(null);
        }
    }
}
