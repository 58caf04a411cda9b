namespace DmsProtocol_V1
{
    /// <summary>
    /// The USB receive channel of a Kanab unit (the audio the computer plays), with its meters.
    /// </summary>
    public class CKUsbReceive : CChannelBase
    {
        public CKUsbReceive()
        {
        }

        /// <summary>A copy of another channel's values.</summary>
        public CKUsbReceive(CKUsbReceive other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.CKUsbReceive; } }

        public CMeter PreGainMeter { get; } = new CMeter { MeterType = EMeterType.PreGain, Level = -99.0M };
        public CMeter PostGainMeter { get; } = new CMeter { MeterType = EMeterType.PostGain, Level = -99.0M };

        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            base.SetLocationNodes(nodes, addNode);
            CBMA360Dante.SetMeterNodes(LocationID, PreGainMeter, PostGainMeter);
        }

        public override object GetLocalObject(CLocationID locationid)
        {
            return CBMA360Dante.FindMeter(locationid, PreGainMeter, PostGainMeter) ?? base.GetLocalObject(locationid);
        }
    }
}
