using CommonUI.Interfaces;
using CommonUI.Models;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Device type <see cref="HuddleDeviceVM"/> from inheriting the base class <see cref="DeviceVM"/>
    /// </summary>
    public class HuddleDeviceVM : DeviceVM
    {
        /// <summary>
        /// Constructor to use a device model of a Huddle device. i.e. a device model of device implementing <see cref="IDeviceModel"/>
        /// or <see cref="HuddleDeviceModel"/> to this ViewModel to use for the actual ViewModel for wrapping the device instance for using ion the UI.
        /// </summary>
        /// <param name="deviceModel">The model of a device implementing <see cref="HuddleDeviceModel"/>
        /// to use for the ViewModel./</param>
        public HuddleDeviceVM(IDeviceModel deviceModel)
            : base(deviceModel)
        {
        }

        /// <summary>
        /// Getter of type <see cref="HuddleDeviceModel"/> casting the <see cref="DeviceModel"/> as in base in
        /// <see cref="DeviceVM"/>.
        /// </summary>
        public HuddleDeviceModel HuddleDeviceModel
        {
            // This class adds no behaviour beyond its cast and two overrides. Settings and the
            // device type stay visible, while replace and delete are hidden.
            get
            {
                // This is null when the model is not a HuddleDeviceModel. Nothing shown here
                // dereferences it.
                return this.DeviceModel as HuddleDeviceModel;
            }
        }

        /// <summary>
        /// Overridden <see cref="DeviceVM.IsDeviceReplaceApplicable"/>
        /// to return false for this type of device in the UI to not show the `Replace` button in the UI
        /// either enabled or disabled.
        /// </summary>
        public override bool IsDeviceReplaceApplicable => false;

        /// <summary>
        /// Overridden <see cref="DeviceVM.IsDeviceDeleteApplicable"/>.
        /// to return false always for this type of device in the UI to not show the `Delete` button in the UI
        /// either enabled or disabled.
        /// </summary>
        public override bool IsDeviceDeleteApplicable => false;
    }
}
