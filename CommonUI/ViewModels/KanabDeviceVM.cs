using CommonUI.Interfaces;
using CommonUI.Models;
using DmsProtocol_V1;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Device type <see cref="KanabDeviceVM"/> from inheriting the base class <see cref="DeviceVM"/>
    /// </summary>
    public class KanabDeviceVM : DeviceVM
    {
        /// <summary>
        /// Constructor to use a device model of a Kanab device. i.e. a device model of device implementing <see cref="IDeviceModel"/>
        /// or <see cref="KanabDeviceModel"/> to this ViewModel to use for the actual ViewModel for wrapping the device instance for using ion the UI.
        /// </summary>
        /// <param name="deviceModel">The model of a device implementing <see cref="KanabDeviceModel"/>
        /// to use for the ViewModel./</param>
        public KanabDeviceVM(IDeviceModel deviceModel)
            : base(deviceModel)
        {
        }

        /// <summary>
        /// Getter of type <see cref="KanabDeviceModel"/> casting the <see cref="DeviceModel"/> as in base in
        /// <see cref="DeviceVM"/>.
        /// </summary>
        public KanabDeviceModel KanabDeviceModel
        {
            // Unlike Huddle, this type sets all four applicability flags to false, so settings,
            // replace, delete and the device type are all hidden.
            get
            {
                // This is null when the model is not a KanabDeviceModel. Nothing in this class
                // dereferences it, so any IDeviceModel is accepted by the constructor.
                return this.DeviceModel as KanabDeviceModel;
            }
        }

        /// <summary>
        /// Overridden <see cref="DeviceVM.IsDeviceSettingApplicable"/>
        /// to return false for this type of device as settings can't be applicable to be done on this type of device.
        /// </summary>
        public override bool IsDeviceSettingApplicable => false;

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

        /// <summary>
        /// Overridden <see cref="DeviceVM.ShowDeviceType"/>.
        /// to return false always for this type of device in the UI to not show any kind of device type
        /// either enabled or disabled.
        /// </summary>
        public override bool ShowDeviceType => false;
    }
}
