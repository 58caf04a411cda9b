namespace DmsProtocol_V1
{
    /// <summary>
    /// Device properties of the Bluetooth part of a Kanab unit: its two receive channels and its
    /// transmit channel.
    /// </summary>
    public class CKBluetoothDeviceProps : CPlinkDeviceProps
    {
        private CKBluetoothReceive[] _KBluetoothReceive = { new CKBluetoothReceive { ID = 0 }, new CKBluetoothReceive { ID = 1 } };
        private CKBluetoothTransmit _KBluetoothTransmit = new CKBluetoothTransmit();

        public CKBluetoothDeviceProps()
        {
        }

        /// <summary>A copy of another unit's properties (its channels copied in depth).</summary>
        public CKBluetoothDeviceProps(CKBluetoothDeviceProps other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.BluetoothHid; } }

        public override PlinkDeviceInfo.PlinkProductID PLinkProductID { get { return PlinkDeviceInfo.PlinkProductID.Bluetooth_Expander; } }

        public CKBluetoothReceive[] KBluetoothReceive
        {
            get { return _KBluetoothReceive; }
            set { SetProperty(ref _KBluetoothReceive, value ?? new CKBluetoothReceive[0]); }
        }

        public CKBluetoothTransmit KBluetoothTransmit
        {
            get { return _KBluetoothTransmit; }
            set { SetProperty(ref _KBluetoothTransmit, value ?? new CKBluetoothTransmit()); }
        }
    }
}
