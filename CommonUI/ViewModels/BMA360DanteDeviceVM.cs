/*
 * Represents a Dante device in the allocation list. It reuses the base device view model but turns
 * off replace and delete and shows the device type.
 */
using CommonUI.Interfaces;
using CommonUI.Models;
namespace CommonUI.ViewModels
{
    public class BMA360DanteDeviceVM : DeviceVM
    {
        public BMA360DanteDeviceVM(IDeviceModel deviceModel)
            : base(deviceModel)
        { }

        public BMA360DanteDeviceModel BMA360DanteDeviceModel
        {
            get
            {
                // This returns null when the wrapped model is some other type, because of the as
                // cast.
                return DeviceModel as BMA360DanteDeviceModel;
            }
        }

        public override bool IsDeviceReplaceApplicable
        {
            get
            {
                return false;
            }
        }

        public override bool IsDeviceDeleteApplicable
        {
            get
            {
                return false;
            }
        }

        public override bool ShowDeviceType
        {
            get
            {
                return true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
