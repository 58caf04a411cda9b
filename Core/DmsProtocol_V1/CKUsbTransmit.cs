namespace DmsProtocol_V1
{
    /// <summary>
    /// The USB transmit channel of a Kanab unit (the audio sent to the computer), with its meter.
    /// </summary>
    public class CKUsbTransmit : CChannelBase
    {
        public CKUsbTransmit()
        {
        }

        /// <summary>A copy of another channel's values.</summary>
        public CKUsbTransmit(CKUsbTransmit other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.CKUsbTransmit; } }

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
