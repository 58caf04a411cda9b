using CommonUI.ViewModels;
using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Plain view of its view model (set as DataContext by the code that opens it).
    /// </summary>
    public partial class LogViewerWindow : Window
    {
        public LogViewerWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A click or focus in a pane makes it the active one (border 3, the other 0), the pane
        /// the toolbar acts on.
        /// </summary>
        private void TabControl_Activated(object sender, RoutedEventArgs e)
        {
            LogViewerWindowVM viewModel = (LogViewerWindowVM)DataContext;
            viewModel.MainTabControlThickness = new Thickness(sender == MainTabControl ? 3 : 0);
            viewModel.CompareViewTabControlThickness = new Thickness(sender == MainTabControl ? 0 : 3);
        }
    }
}
