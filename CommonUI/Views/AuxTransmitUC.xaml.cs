using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for AuxTransmitUC.xaml
    /// </summary>
    public partial class AuxTransmitUC : UserControl
    {
        public AuxTransmitUC()
        {
            // Tile code only loads the XAML and has no handlers of its own.
            InitializeComponent();
        }
    }
}
