using BusinessModels;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Device model of a Huddle device, built like BMA360DanteDeviceModel: without add-on module
    /// support, so every add-on operation and IsAddingPLink throw NotSupportedException.
    /// </summary>
    public class HuddleDeviceModel : NoPLinkDeviceModel<CHuddleDeviceProps, HuddleKernelManager>
    {
        public HuddleDeviceModel(CHuddleDeviceProps deviceProps) : base(deviceProps)
        {
        }
    }
}
