namespace DmsProtocol_V1
{
    /// <summary>
    /// A speaker output of the beamforming microphone a Kanab unit carries: its four filters and
    /// its output meter.
    /// </summary>
    public class CCTKSpeakerOutput : CChannelBase, IHaveFilters
    {
        private CFilter[] _Filter = new CFilter[4];

        public CCTKSpeakerOutput()
        {
            for (uint i = 0; i < _Filter.Length; i++)
            {
                _Filter[i] = new CFilter { ID = i };
            }
        }

        /// <summary>A copy of another output's values (its filters copied in depth).</summary>
        public CCTKSpeakerOutput(CCTKSpeakerOutput other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.CCTKSpeakerOutput; } }

        public CFilter[] Filter
        {
            get { return _Filter; }
            set { SetProperty(ref _Filter, value); }
        }

        public CFilter GetFilter(uint index)
        {
            return index < _Filter.Length ? _Filter[index] : null;
        }

        public bool SetFilter(uint index, CFilter obj)
        {
            if (index >= _Filter.Length)
            {
                return false;
            }
            _Filter[index] = obj;
            return true;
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
