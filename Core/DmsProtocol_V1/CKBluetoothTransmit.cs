namespace DmsProtocol_V1
{
    /// <summary>
    /// The Bluetooth transmit channel of a Kanab unit (the audio sent to a paired phone), with its meter.
    /// </summary>
    public class CKBluetoothTransmit : CChannelBase
    {
        public CKBluetoothTransmit()
        {
        }

        /// <summary>A copy of another channel's values.</summary>
        public CKBluetoothTransmit(CKBluetoothTransmit other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.CKBluetoothTransmit; } }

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
