namespace DmsProtocol_V1
{
    /// <summary>A processing block of a Zalviro device.</summary>
    public class CZalviroProcBlock : CChannelBase
    {
        public override Constants.EDataType DataType { get { return Constants.EDataType.EZalviroProcBlock; } }
    }
}
