namespace DmsProtocol_V1
{
    /// <summary>Device properties of a BMA 360 Dante device.</summary>
    public class CBMA360DanteDeviceProps : CBaseDeviceProps
    {
        public override Constants.EDataType DataType { get { return Constants.EDataType.BMA360DANTE_DEVICE_PROPS; } }
    }
}
