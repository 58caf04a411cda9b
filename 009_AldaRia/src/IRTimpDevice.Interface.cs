namespace DmsProtocol_V1
{
    /// <summary>
    /// One device model: how many parts of each kind it has, and each part by its index.
    /// </summary>
    public interface IRTimpDevice
    {
        uint BeamForm2DevicePropsCount { get; }
        uint BluetoothDevicePropsCount { get; }
        uint CP2GPIOExpanderDevicePropsCount { get; }
        uint CP2USBExpanderDevicePropsCount { get; }
        uint CT2DevicePropsCount { get; }
        uint CTBeamForm2DevicePropsCount { get; }
        uint CTHBeamForm2DevicePropsCount { get; }
        uint Dialog20DevicePropsCount { get; }
        uint Dialog360MicDevicePropsCount { get; }
        CBeamForm2DeviceProps GetBeamForm2DeviceProps(ushort index);
        CBluetoothDeviceProps GetBluetoothDeviceProps(ushort index);
        CCP2GPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index);
        CCP2USBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index);
        CCT2DeviceProps GetCT2DeviceProps(ushort index);
        CCTBeamForm2DeviceProps GetCTBeamForm2DeviceProps(ushort index);
        CCTHBeamForm2DeviceProps GetCTHBeamForm2DeviceProps(ushort index);
        CDialog20DeviceProps GetDialog20DeviceProps(ushort index);
        CDialog360MicDeviceProps GetDialog360MicDeviceProps(ushort index);
        CUsbReceive GetUsbReceive(ushort index);
        CUsbTransmit GetUsbTransmit(ushort index);
        uint UsbReceiveCount { get; }
        uint UsbTransmitCount { get; }
    }
}
