namespace DmsProtocol_V1
{
    /// <summary>
    /// A speaker output of the beamforming microphone a Kanab unit carries: its four filters and
    /// its output meter.
    /// </summary>
    public class CCTKSpeakerOutput : CFilterChannelBase
    {
        public CCTKSpeakerOutput()
        {
        }

        /// <summary>A copy of another output's values (its filters copied in depth).</summary>
        public CCTKSpeakerOutput(CCTKSpeakerOutput other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.CCTKSpeakerOutput; } }

        public CMeter PostGainMeter { get; } = new CMeter { MeterType = EMeterType.PostGain, Level = -99.0M };

        private byte _Polarity;

        /// <summary>Whether the output's polarity is inverted (the CT speaker outputs' property 95).</summary>
        public static uint PolarityPropertyID { get { return 95; } }
        public byte Polarity
        {
            get { return _Polarity; }
            set { SetProperty(ref _Polarity, value); }
        }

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
