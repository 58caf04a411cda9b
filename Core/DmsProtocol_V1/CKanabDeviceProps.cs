namespace DmsProtocol_V1
{
    /// <summary>Device properties of a Kanab device.</summary>
    public class CKanabDeviceProps : CBaseDeviceProps
    {
        public CKanabDeviceProps()
        {
        }

        /// <summary>A copy of another unit's properties.</summary>
        public CKanabDeviceProps(CKanabDeviceProps other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.KANAB_DEVICE_PROPS; } }

        private uint _Status;

        public static uint StatusPropertyID { get { return 144; } }

        /// <summary>The node type of the unit's Bluetooth part (the second node of its addresses).</summary>
        public static uint BluetoothDeviceType { get { return (uint)Constants.EDataType.BluetoothHid; } }

        /// <summary>The state of the unit's Bluetooth connection.</summary>
        public uint Status
        {
            get { return _Status; }
            set { SetProperty(ref _Status, value); }
        }
    }
}
