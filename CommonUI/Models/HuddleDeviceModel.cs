using BusinessModels;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Device model of a Huddle device, built like BMA360DanteDeviceModel; its P-Links (CT-H
    /// beamformer, Bluetooth) are kept by NoPLinkDeviceModel.
    /// </summary>
    public class HuddleDeviceModel : NoPLinkDeviceModel<CHuddleDeviceProps, HuddleKernelManager>
    {
        public HuddleDeviceModel(CHuddleDeviceProps deviceProps) : base(deviceProps)
        {
        }
    }
}
