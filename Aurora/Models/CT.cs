using EDataType = DmsProtocol_V1.Constants.EDataType;

namespace Aurora.Models
{
    /// <summary>
    /// Node types ConnectionModel gives a typed-in (manual) connection before the device reports
    /// its own: one model of each family, enough for the business manager to pick the family's
    /// kernel (see AdminUtils.DeviceTypeToProductType).
    /// </summary>
    internal static class CT
    {
        public const uint cdCP2V3 = (uint)EDataType.eCP2Large;
        public const uint cdHuddleV3 = (uint)EDataType.eHuddleFlipGen3;
        public const uint cdZalviroV3 = (uint)EDataType.eZalviroGen3;
        public const uint cdZalviroDanteV3 = (uint)EDataType.eDante;
    }
}
