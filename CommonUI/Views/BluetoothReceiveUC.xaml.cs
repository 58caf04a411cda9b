/*
 * Code-behind with only a constructor that loads the Bluetooth receive view from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for BluetoothReceiveUC.xaml
    /// </summary>
    public partial class BluetoothReceiveUC : UserControl
    {
        public BluetoothReceiveUC()
        {
            InitializeComponent();
        }
    }
}
