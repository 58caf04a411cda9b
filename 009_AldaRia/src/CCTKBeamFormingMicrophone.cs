namespace DmsProtocol_V1
{
    /// <summary>
    /// The beamforming microphone a Kanab unit carries: its four filters, noise cancellation and
    /// its meters.
    /// </summary>
    public class CCTKBeamFormingMicrophone : CFilterChannelBase
    {
        public CCTKBeamFormingMicrophone()
        {
        }

        /// <summary>A copy of another microphone's values (its filters copied in depth).</summary>
        public CCTKBeamFormingMicrophone(CCTKBeamFormingMicrophone other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.CCTKBeamFormingMicrophone; } }

        public CNoiseCancellation NoiseCancellation { get; set; } = new CNoiseCancellation { ID = 1 };

        public CMeter PreGainMeter { get; } = new CMeter { MeterType = EMeterType.PreGain, Level = -99.0M };
        public CMeter PostGainMeter { get; } = new CMeter { MeterType = EMeterType.PostGain, Level = -99.0M };
        public CMeter PostProcessMeter { get; } = new CMeter { MeterType = EMeterType.PostProcess, Level = -99.0M };
        public CMeter ERLMeter { get; } = new CMeter { MeterType = EMeterType.ERL, Level = -99.0M };
        public CMeter ERLEMeter { get; } = new CMeter { MeterType = EMeterType.ERLE, Level = -99.0M };

        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            base.SetLocationNodes(nodes, addNode);
            CBMA360Dante.SetMeterNodes(LocationID, PreGainMeter, PostGainMeter, PostProcessMeter, ERLMeter, ERLEMeter);
        }

        public override object GetLocalObject(CLocationID locationid)
        {
            return CBMA360Dante.FindMeter(locationid, PreGainMeter, PostGainMeter, PostProcessMeter, ERLMeter, ERLEMeter) ?? base.GetLocalObject(locationid);
        }
    }
}
