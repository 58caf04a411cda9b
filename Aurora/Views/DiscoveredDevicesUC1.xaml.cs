/*
 * Code-behind for a discovered-devices view whose rows bind directly to device or family view
 * models, without TreeNode wrappers. Double-clicking an available device, or a family that can
 * connect, runs the device-connect command of the view's ConnectionVM. A family is connected
 * through its first device. A left click on a device tile only selects it, and the mouse wheel is
 * handled here so the scroll viewer moves a fixed pixel amount per notch.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aurora.Views;
using BusinessModels;
using BusinessModels.Helpers;
using CommonUI.Controls;
using CommonUI.ViewModels;
using System.Runtime.CompilerServices;

using System.Linq;

namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for DiscoveredDevicesUC1.xaml
    /// </summary>
    public partial class DiscoveredDevicesUC1 : UserControl
    {
        public DiscoveredDevicesUC1()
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
                    var device = element.DataContext as VTableDeviceVM;
                    if (device != null && device.IsAvailable) // has available devices
                    {
                        vm.DeviceConnectCommand.Execute(device);
                    }
                    else
                    {
                        var family = element.DataContext as ViewModels.DeviceFamilyVM;
                        if (family != null && family.CanConnect)
                        {
                            // For an empty family FirstOrDefault gives null, and that null is
                            // still passed to the command.
                            vm.DeviceConnectCommand.Execute(family.Devices.FirstOrDefault());
                        }
                    }

                    var group = element.DataContext.GetType();
                }
            }
        }

        /// <summary>
        /// Selection happens on button release over a tile. A family tile selects its first device,
        /// or null when the family has no devices.
        /// </summary>
        private void devBorder_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var element = sender as Border;
            if (element != null)
            {
                var vm = DataContext as ViewModels.ConnectionVM;
                if (vm != null)
                {
                    var device = element.DataContext as VTableDeviceVM;
                    if (device != null)
                    {
                        vm.SelectedDevice = device;
                    }
                    else
                    {
                        var family = element.DataContext as ViewModels.DeviceFamilyVM;
                        if (family != null)
                        {
                            vm.SelectedDevice = family.Devices.FirstOrDefault();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Scrolls by the raw wheel delta: one forward notch (Delta 120) moves the view 120 units
        /// up. Marking the event handled stops the default scrolling from applying it a second
        /// time.
        /// </summary>
        private void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            ScrollViewer scv = (ScrollViewer)sender;
            scv.ScrollToVerticalOffset(scv.VerticalOffset - e.Delta);
            e.Handled = true;
        }
    }
}
