using System.Collections.Generic;
using System.Linq;
using BusinessModels;
using Common.Interfaces;
using ViewModelSupport;

namespace CommonUI.Models
{
    /// <summary>
    /// The hardware of the connected stack, for EquipmentVM: one HardwareModel per networked
    /// device of the stack, rebuilt by InitHardware (EquipmentVM calls it again on StackChanged).
    /// StackName and FileName come from the open project's kernel.
    /// </summary>
    public class EquipmentModel : ViewModelBase
    {
        public EquipmentModel()
        {
            Stack = BusinessManager.Manager.GetConnectedStackInformation();
        }

        public IStack Stack { get; }

        public IList<HardwareModel> HardwareDevices { get; private set; } = new List<HardwareModel>();

        public string StackName => BusinessManager.Manager.KrnlManager.GetKernel()?.StackName;

        public string FileName => BusinessManager.Manager.KrnlManager.GetKernel()?.SolutionName;

        internal void InitHardware()
        {
            foreach (var hardware in HardwareDevices)
            {
                hardware.Dispose();
            }
            HardwareDevices = Stack.DeviceProps.Select(x => new HardwareModel(x)).ToList();
            RaisePropertyChanged(nameof(HardwareDevices));
            RaisePropertyChanged(nameof(StackName));
            RaisePropertyChanged(nameof(FileName));
        }

        protected override void Dispose(bool disposing)
        {
            foreach (var hardware in HardwareDevices)
            {
                hardware.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
