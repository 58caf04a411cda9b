namespace DmsProtocol_V1
{
    /// <summary>
    /// Any device's properties (a main device or a P-Link unit): its address and its type. The
    /// type of a device-props object is the type of its own (last) address node, as the model
    /// writes it.
    /// </summary>
    public interface IBaseDeviceProps
    {
        CLocationID LocationID { get; }
        Constants.EDataType DataType => LocationID.IDNode.Length > 0 ? (Constants.EDataType)LocationID.IDNode[LocationID.IDNode.Length - 1].Type : default;
    }
}
