/*
 * Code-behind for the home view; its constructor loads the XAML, and a loaded handler for the file
 * section is wired up.
 */
using System.Windows;
using System.Windows.Controls;

namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for HomeUC1.xaml
    /// </summary>
    public partial class HomeUC1 : UserControl
    {
        public HomeUC1()
        {
            InitializeComponent();
        }

        private void HomeFileSectionUC_Loaded(object sender, RoutedEventArgs e)
        {
            
        }
    }
}
