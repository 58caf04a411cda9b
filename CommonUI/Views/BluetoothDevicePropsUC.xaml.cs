/*
 * Code-behind with only a constructor that loads the Bluetooth device properties view from its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for BluetoothDevicePropsUC.xaml
    /// </summary>
    public partial class BluetoothDevicePropsUC : UserControl
    {
        public BluetoothDevicePropsUC()
        {
            InitializeComponent();
        }
    }
}
