/*
 * Code-behind for the main window; it only loads the window's XAML markup on construction.
 */
using System.Windows;

namespace Aurora
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void This_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
