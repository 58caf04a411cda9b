using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for AuxReceiveUC.xaml
    /// </summary>
    public partial class AuxReceiveUC : UserControl
    {
        public AuxReceiveUC()
        {
            // Tile code only loads the XAML and has no handlers of its own.
            InitializeComponent();
        }
    }
}
