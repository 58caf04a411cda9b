using BusinessModels.KernelManagers;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Device model without add-on module support. Every add-on operation and IsAddingPLink throw
    /// NotSupportedException.
    /// </summary>
    public class BMA360DanteDeviceModel : NoPLinkDeviceModel<CBMA360DanteDeviceProps, BMA360DanteKernelManager>
    {
        #region Constructors

        public BMA360DanteDeviceModel(CBMA360DanteDeviceProps deviceProps) : base(deviceProps)
        {
        }

        #endregion Constructors
    }
}
