using BusinessModels.KernelManagers;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Device model of the BMA 360 Dante unit (the compose dialog offers it no add-on module).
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
