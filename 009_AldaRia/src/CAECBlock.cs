namespace DmsProtocol_V1
{
    /// <summary>An acoustic echo canceller block: a channel that sits between a source and its destinations.</summary>
    public class CAECBlock : CChannelBase
    {
        public override Constants.EDataType DataType { get { return Constants.EDataType.AEC_BLOCK; } }
    }
}
