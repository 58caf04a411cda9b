/*
 * A device view model gains a GPIO view model, built on first request, and extends the handling of
 * PLink model changes. When the device's PLink list changes and the new model is a GPIO expander,
 * it gets its own GPIOExpanderPLinkVM, added on the UI dispatcher. Every other change goes to the
 * base handler.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using DmsProtocol_V1;


namespace CommonUI.ViewModels
{
    public class TimpDeviceVM : DeviceVM
    {
        public TimpDeviceVM(IDeviceModel deviceModel)
            : base (deviceModel)
        {

        }

        #region Properties

        public BaseTimpDeviceModel TimpDeviceModel => DeviceModel as BaseTimpDeviceModel;

        private DeviceGPIOVM gpioDeviceVM=null;
        public DeviceGPIOVM GPIODeviceVM
        {
            get
            {
                //should be created the first time it ever gets requested
                if (gpioDeviceVM == null)
                    gpioDeviceVM = new DeviceGPIOVM(this);

                return gpioDeviceVM;
            }
        }
        #endregion

        protected override void DeviceVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PlinkModels")
            {
                // Only the first PLink model that no existing PLinkVM wraps is taken. If none is
                // new, or that one is not a GPIO expander, the as cast gives null and the base
                // handler deals with the change.
                var newPlinks = DeviceModel.PlinkModels
                    .Where(x => !PLinkVMs.Any(y => y.PLinkDeviceModel == x))
                    .FirstOrDefault() as GPIOExpanderPLinkModel;
                
                if (newPlinks != null)
                {
                    UIServices.DispatcherExecute(() =>
                    {
                        PLinkVMs.Add(new GPIOExpanderPLinkVM(newPlinks, this));
                    }, DispatcherPriority.Normal);
                    this.RaisePropertyChanged(nameof(PlinksAvailable));
                }
                else
                {
                    base.DeviceVM_PropertyChanged(sender, e);
                }
            }
            else
            {
                base.DeviceVM_PropertyChanged(sender, e);
            }
        }
    }
}
