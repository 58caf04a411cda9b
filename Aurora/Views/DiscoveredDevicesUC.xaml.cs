/*
 * Code-behind for the discovered-devices tree, mapping a double-click on a tree row to the
 * device-connect command of the view's ConnectionVM. Rows are TreeNodes whose Tag holds either a
 * single device or a device family. An available device is connected directly. A family that
 * reports it can connect triggers the command with no argument. Unavailable devices and any other
 * rows are ignored.
 */
using System.Windows;
using System.Windows.Controls;
using Aurora.Views;
using BusinessModels;
using BusinessModels.Helpers;
using CommonUI.Controls;
using CommonUI.ViewModels;
using System.Runtime.CompilerServices;


namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for DiscoveredDevicesUC.xaml
    /// </summary>
    public partial class DiscoveredDevicesUC : UserControl
    {
        public DiscoveredDevicesUC()
        {
            InitializeComponent();
        }

        private void TreeList_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var vm = DataContext as ViewModels.ConnectionVM;
            if (vm != null)
            {
                var element = sender as FrameworkElement;
                if (element != null)
                {
                    var node = element.DataContext as TreeNode;
                    VTableDeviceVM device;
                    // The assignment inside the condition runs only when node is non-null, and
                    // IsAvailable is read only after the cast succeeds.
                    if (node != null && ((device = node.Tag as VTableDeviceVM) != null) && device.IsAvailable) // has available devices
                    {
                        vm.DeviceConnectCommand.Execute(device);
                    }
                    else
                    {
                        node = element.DataContext as TreeNode;
                        if (node != null)
                        {
                            var family = node.Tag as ViewModels.DeviceFamilyVM;
                            if (family != null && family.CanConnect)
                            {
                                // A null argument hands the choice of devices to the command
                                // itself rather than naming one.
                                vm.DeviceConnectCommand.Execute(null); // go through selected devices
                            }
                        }
                    }
                }
            }
        }
    }
}
