namespace CommonUI.Models
{
    /// <summary>
    /// The clock settings of the open project's stack (time zone, daylight saving, NTP servers,
    /// clock master), for EditTimeSettingsVM: the stack settings model over the kernel's current
    /// stack settings. Initialize picks them up and announces DeviceChanged, so the view model
    /// builds its clock master list.
    /// </summary>
    public class EditTimeSettingsModel : StackSettingsModel
    {
        public void Initialize()
        {
            SetDataModelObject(KernelMgr.GetStackSettings());
            RaisePropertyChanged(DeviceChanged);
        }
    }
}
