namespace DmsProtocol_V1
{
    /// <summary>
    /// A Kanab unit (the USB conferencing bar): its own device properties and those of its
    /// Bluetooth part, its USB part and the beamforming microphone it carries. The parts are
    /// addressed below the unit's device properties.
    /// </summary>
    public class CKanab
    {
        public CKanab()
        {
            KanabDeviceProps.SetLocationNodes(new CIDNode[0], true);
            KBluetoothDeviceProps.SetLocationNodes(KanabDeviceProps.LocationID.IDNode, true);
            KUSBExpanderDeviceProps.SetLocationNodes(KanabDeviceProps.LocationID.IDNode, true);
            CTKBeamForm2DeviceProps.SetLocationNodes(KanabDeviceProps.LocationID.IDNode, true);
        }

        public CKanabDeviceProps KanabDeviceProps { get; set; } = new CKanabDeviceProps();

        public CKBluetoothDeviceProps KBluetoothDeviceProps { get; set; } = new CKBluetoothDeviceProps();

        public CKUSBExpanderDeviceProps KUSBExpanderDeviceProps { get; set; } = new CKUSBExpanderDeviceProps();

        public CCTKBeamForm2DeviceProps CTKBeamForm2DeviceProps { get; set; } = new CCTKBeamForm2DeviceProps();

        /// <summary>Gives a part of the unit (device props or channel) its address below the unit's device properties.</summary>
        public void SetLocationID(ref object obj)
        {
            if (obj is CBaseObject part)
            {
                part.SetLocationNodes(KanabDeviceProps.LocationID.IDNode, true);
            }
        }
    }
}
