using BusinessModels;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Device model of the Kanab device, built like BMA360DanteDeviceModel; its Bluetooth P-Link is
    /// kept by NoPLinkDeviceModel. Its kernel manager is the plain KernelManager.
    /// </summary>
    public class KanabDeviceModel : NoPLinkDeviceModel<CKanabDeviceProps, KernelManager>
    {
        public KanabDeviceModel(CKanabDeviceProps deviceProps) : base(deviceProps)
        {
        }
    }
}
