/*
 * Pairs a UserControl with its view model for a property panel. Each subclass constructor fixes
 * which view model type is stored. The shared Dispose disposes the view model only when it is one
 * of four known types, then clears both references.
 */
using System.Windows.Controls;

namespace CommonUI.Helpers
{
    public abstract class ObjectProperty
    {
        public UserControl UC { get; set; }
        public object VM { get; set; }

        /// <summary>
        /// UC is only dropped, not disposed. A view model of any other type is released without a
        /// Dispose call.
        /// </summary>
        public void Dispose() {
            UC = null;
            if (VM is CommonUI.ViewModels.ChannelBaseVM)
            {
                var instance = (CommonUI.ViewModels.ChannelBaseVM)VM;
                instance.Dispose();
            }
            else if (VM is CommonUI.ViewModels.GatingGroupPropertiesVM)
            {
                var instance = (CommonUI.ViewModels.GatingGroupPropertiesVM)VM;
                instance.Dispose();
            }
            else if (VM is CommonUI.ViewModels.CameraVM)
            {
                var instance = (CommonUI.ViewModels.CameraVM)VM;
                instance.Dispose();
            }
            else if (VM is CommonUI.ViewModels.CrosspointsPropsVM)
            {
                var instance = (CommonUI.ViewModels.CrosspointsPropsVM)VM;
                instance?.Dispose();
            }
            VM = null;
        }

    }

    public class CameraProperty : ObjectProperty {
        public CameraProperty(UserControl uc, CommonUI.ViewModels.CameraVM vm) { 
            UC = uc;
            VM = vm;
        }
    }

    public class ChannelProperty : ObjectProperty
    {
        public ChannelProperty(UserControl uc, CommonUI.ViewModels.ChannelBaseVM vm)
        {
            UC = uc;
            VM = vm;
        }
    }

    public class CrosspointProperty : ObjectProperty
    {
        public CrosspointProperty(UserControl uc, CommonUI.ViewModels.CrosspointsPropsVM vm)
        {
            UC = uc;
            VM = vm;
        }
    }

    public class GatingGroupProperty : ObjectProperty
    {
        public GatingGroupProperty(UserControl uc, CommonUI.ViewModels.GatingGroupPropertiesVM vm)
        {
            UC = uc;
            VM = vm;
        }
    }
}
