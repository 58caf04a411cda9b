namespace DmsProtocol_V1
{
    /// <summary>An acoustic echo canceller block: a channel that sits between a source and its destinations.</summary>
    public class CAECBlock : CChannelBase
    {
        public override Constants.EDataType DataType { get { return Constants.EDataType.AEC_BLOCK; } }

        private CLocationID _ReferenceLocationID = new CLocationID();

        /// <summary>The room address of the output the block takes as its echo reference.</summary>
        public CLocationID ReferenceLocationID
        {
            get { return _ReferenceLocationID; }
            set { SetProperty(ref _ReferenceLocationID, value ?? new CLocationID()); }
        }
    }
}
