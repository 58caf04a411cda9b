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
        private string _MacAddress = string.Empty;
        private uint _Status;
        private bool _Disable;
        private string _PairName = string.Empty;
        private string _PairedDeviceName = string.Empty;
        private string _PairedMacAddress = string.Empty;

        // The Bluetooth values carry the IDs of the other Bluetooth device props (CBluetoothDeviceProps).
        public static uint MacAddressPropertyID { get { return CBluetoothDeviceProps.MacAddress_PropertyID; } }
        public static uint DisablePropertyID { get { return CBluetoothDeviceProps.DisablePropertyID; } }
        public static uint PairNamePropertyID { get { return CBluetoothDeviceProps.PairNamePropertyID; } }
        public static uint PairNameMax { get { return CBluetoothDeviceProps.PairNameMax; } }
        public static uint PairedDeviceNamePropertyID { get { return CBluetoothDeviceProps.PairedDeviceName_PropertyID; } }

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

        /// <summary>The MAC address of the unit's Bluetooth radio.</summary>
        public string MacAddress
        {
            get { return _MacAddress; }
            set { SetProperty(ref _MacAddress, value ?? string.Empty); }
        }

        /// <summary>The pairing status the unit reports.</summary>
        public uint Status
        {
            get { return _Status; }
            set { SetProperty(ref _Status, value); }
        }

        /// <summary>True while the Bluetooth part is switched off.</summary>
        public bool Disable
        {
            get { return _Disable; }
            set { SetProperty(ref _Disable, value); }
        }

        /// <summary>The name that others see when they pair with the unit.</summary>
        public string PairName
        {
            get { return _PairName; }
            set
            {
                if (value != null && value.Length <= PairNameMax)
                {
                    SetProperty(ref _PairName, value);
                }
            }
        }

        /// <summary>The name of the device paired with the unit.</summary>
        public string PairedDeviceName
        {
            get { return _PairedDeviceName; }
            set { SetProperty(ref _PairedDeviceName, value ?? string.Empty); }
        }

        /// <summary>The MAC address of the device paired with the unit.</summary>
        public string PairedMacAddress
        {
            get { return _PairedMacAddress; }
            set { SetProperty(ref _PairedMacAddress, value ?? string.Empty); }
        }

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
