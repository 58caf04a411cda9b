namespace DmsProtocol_V1
{
    /// <summary>The telephone side of a device: its telco settings.</summary>
    public class CTelcoProps : CBaseObject
    {
        public override Constants.EDataType DataType { get { return Constants.EDataType.TelcoProps; } }
    }
}
