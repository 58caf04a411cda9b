using System.Windows.Input;
using Common;
using ViewModelSupport;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Base of the items of the device lists (a device, VTableDeviceVM, and a family of devices,
    /// Aurora's DeviceFamilyVM). One item template binds to every member below, so each kind
    /// overrides what it has and the rest answer with an empty value instead of a binding error.
    /// </summary>
    public abstract class BindingErrorHelper : ViewModelBase
    {
        public virtual ICommand LocateCommand => null;

        public virtual string Name => string.Empty;

        public virtual string IPAddress => string.Empty;

        public virtual string SerialNumber => string.Empty;

        public virtual string Version => string.Empty;

        public virtual string Date => string.Empty;

        public virtual string DeviceTypeName => string.Empty;

        public virtual string FamilyDeviceName => string.Empty;

        public virtual bool IsAvailable => false;

        public virtual bool LocateLED => false;

        public virtual bool IsLocateApplicable => false;

        public virtual bool IsFamilyStatusApplicable => false;

        public virtual bool IsDeviceStatusApplicable => false;

        public virtual EDeviceStatus FamilyStatus => EDeviceStatus.Unknown;
    }
}
