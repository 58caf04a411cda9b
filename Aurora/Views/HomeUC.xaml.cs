using System.Windows.Controls;

namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for HomeUC.xaml: the home page outside advanced mode (DataContext MainVM).
    /// </summary>
    public partial class HomeUC : UserControl
    {
        public HomeUC()
        {
            InitializeComponent();
        }
    }
}
