namespace DmsProtocol_V1
{
    /// <summary>
    /// The AEC reference of a BMA 360 Dante unit: the channel whose signal the microphone's echo
    /// canceller takes as its reference (ReferenceLocationID), and its post-gain meter.
    /// </summary>
    public class CBMA360DAECReference : CChannelBase
    {
        public CBMA360DAECReference()
        {
        }

        /// <summary>A copy of another AEC reference's values (its children copied in depth), as paste and
        /// apply-template build the object they send.</summary>
        public CBMA360DAECReference(CBMA360DAECReference other) : this()
        {
            SetValues(other);
        }

        private CLocationID _ReferenceLocationID = new CLocationID();

        public override Constants.EDataType DataType { get { return Constants.EDataType.e_CBMA360DAECReference; } }

        public CLocationID ReferenceLocationID
        {
            get { return _ReferenceLocationID; }
            set { SetProperty(ref _ReferenceLocationID, value ?? new CLocationID()); }
        }

        public CMeter PostGainMeter { get; } = new CMeter { MeterType = EMeterType.PostGain, Level = -99.0M };

        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            base.SetLocationNodes(nodes, addNode);
            CBMA360Dante.SetMeterNodes(LocationID, PostGainMeter);
        }

        public override object GetLocalObject(CLocationID locationid)
        {
            return CBMA360Dante.FindMeter(locationid, PostGainMeter) ?? base.GetLocalObject(locationid);
        }
    }
}
