namespace DmsProtocol_V1
{
    /// <summary>An output processing block: a channel that processes a signal on its way to an output.</summary>
    public class COutputProcBlock : CChannelBase
    {
        public override Constants.EDataType DataType { get { return Constants.EDataType.EOutputProcBlock; } }
    }
}
