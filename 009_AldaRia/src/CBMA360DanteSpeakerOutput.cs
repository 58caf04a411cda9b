namespace DmsProtocol_V1
{
    /// <summary>
    /// A speaker output of a BMA 360 Dante unit: its polarity, four filters and its output level
    /// meter. Polarity keeps the ID of the BMA 360's speaker output (95).
    /// </summary>
    public class CBMA360DanteSpeakerOutput : CChannelBase, IHaveFilters
    {
        private byte _Polarity;
        private CFilter[] _Filter = new CFilter[4];

        public static uint PolarityPropertyID { get { return 95; } }

        public CBMA360DanteSpeakerOutput()
        {
            for (uint i = 0; i < _Filter.Length; i++)
            {
                _Filter[i] = new CFilter { ID = i };
            }
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.BMA360_SPEAKER; } }

        public byte Polarity
        {
            get { return _Polarity; }
            set { SetProperty(ref _Polarity, value); }
        }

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
