namespace DmsProtocol_V1
{
    /// <summary>
    /// Device properties of the USB part of a Kanab unit: its receive and transmit channels.
    /// </summary>
    public class CKUSBExpanderDeviceProps : CBaseDeviceProps
    {
        private CKUsbReceive _KUsbReceive = new CKUsbReceive();
        private CKUsbTransmit _KUsbTransmit = new CKUsbTransmit();

        public CKUSBExpanderDeviceProps()
        {
        }

        /// <summary>A copy of another unit's properties (its channels copied in depth).</summary>
        public CKUSBExpanderDeviceProps(CKUSBExpanderDeviceProps other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Usb; } }

        public CKUsbReceive KUsbReceive
        {
            get { return _KUsbReceive; }
            set { SetProperty(ref _KUsbReceive, value ?? new CKUsbReceive()); }
        }

        public CKUsbTransmit KUsbTransmit
        {
            get { return _KUsbTransmit; }
            set { SetProperty(ref _KUsbTransmit, value ?? new CKUsbTransmit()); }
        }
    }
}
