namespace DmsProtocol_V1
{
    /// <summary>
    /// A speaker output of a BMA 360 Dante unit: its polarity, four filters and its output level
    /// meter. Polarity keeps the ID of the BMA 360's speaker output (95).
    /// </summary>
    public class CBMA360DanteSpeakerOutput : CFilterChannelBase
    {
        public CBMA360DanteSpeakerOutput()
        {
        }

        /// <summary>A copy of another speaker output's values (its children copied in depth), as paste and
        /// apply-template build the object they send.</summary>
        public CBMA360DanteSpeakerOutput(CBMA360DanteSpeakerOutput other) : this()
        {
            SetValues(other);
        }

        private byte _Polarity;

        public static uint PolarityPropertyID { get { return 95; } }

        public override Constants.EDataType DataType { get { return Constants.EDataType.BMA360_SPEAKER; } }

        public byte Polarity
        {
            get { return _Polarity; }
            set { SetProperty(ref _Polarity, value); }
        }

        public CMeter LevelOutMeter { get; } = new CMeter { MeterType = EMeterType.PostGain, Level = -99.0M };

        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            base.SetLocationNodes(nodes, addNode);
            CBMA360Dante.SetMeterNodes(LocationID, LevelOutMeter);
        }

        public override object GetLocalObject(CLocationID locationid)
        {
            return CBMA360Dante.FindMeter(locationid, LevelOutMeter) ?? base.GetLocalObject(locationid);
        }
    }
}
