/*
 * Code-behind with only a constructor that loads the Bluetooth transmit view from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for BluetoothTransmitUC.xaml
    /// </summary>
    public partial class BluetoothTransmitUC : UserControl
    {
        public BluetoothTransmitUC()
        {
            InitializeComponent();
        }
    }
}
