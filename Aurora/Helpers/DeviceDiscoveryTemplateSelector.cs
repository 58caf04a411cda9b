/*
 * Picks the template for each node of the device discovery tree by the runtime type of the bound
 * item: a device family, a single device, or a product group of either. The four templates are
 * supplied through the properties below.
 */
using Aurora.ViewModels;
using CommonUI.ViewModels;
using Common;
using System.Windows;
using System.Windows.Controls;
using CommonUI.Collections;

namespace Aurora.Helpers
{
    public class DeviceDiscoveryTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is DeviceFamilyVM)            
                return DeviceFamilyTemplate;            

            if (item is VTableDeviceVM)            
                return DeviceTemplate;

            // ProductGroup<DeviceFamilyVM> and ProductGroup<VTableDeviceVM> are distinct closed
            // generic types, so each kind of group gets its own template. Any other item falls
            // through to the base selector.
            if (item is ProductGroup<DeviceFamilyVM>)
                return ProductGroupTemplate;

            if (item is ProductGroup<VTableDeviceVM>)
                return DeviceGroupTemplate;

            return base.SelectTemplate(item, container);
        }
        public DataTemplate DeviceTemplate { get; set; }
        public HierarchicalDataTemplate DeviceFamilyTemplate { get; set; }
        public HierarchicalDataTemplate ProductGroupTemplate { get; set; }
        public HierarchicalDataTemplate DeviceGroupTemplate { get; set; }
    }
}
