namespace DmsProtocol_V1
{
    /// <summary>
    /// A processing block of a Zalviro device: four filters, a compressor, feedback elimination,
    /// its delay and its level meter.
    /// </summary>
    public class CZalviroProcBlock : CFilterChannelBase, IHaveCompressor, IHaveFeedbackElimination
    {
        public CZalviroProcBlock()
        {
        }

        /// <summary>A copy of another processing block's values (its children copied in depth), as paste and
        /// apply-template build the object they send.</summary>
        public CZalviroProcBlock(CZalviroProcBlock other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.EZalviroProcBlock; } }

        private CZalviroDelay _ZalviroDelay = new CZalviroDelay { ID = 1 };

        public CZalviroDelay ZalviroDelay
        {
            get { return _ZalviroDelay; }
            set { SetProperty(ref _ZalviroDelay, value ?? new CZalviroDelay { ID = 1 }); }
        }

        public CCompressor Compressor { get; set; } = new CCompressor { ID = 1 };

        public CFeedbackElimination FeedbackElimination { get; set; } = new CFeedbackElimination { ID = 1 };

        public CMeter ProcLevelMeter { get; } = new CMeter { MeterType = EMeterType.ProcLevel, Level = -99.0M };

        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            base.SetLocationNodes(nodes, addNode);
            CBMA360Dante.SetMeterNodes(LocationID, ProcLevelMeter);
        }

        public override object GetLocalObject(CLocationID locationid)
        {
            return CBMA360Dante.FindMeter(locationid, ProcLevelMeter) ?? base.GetLocalObject(locationid);
        }
    }
}
