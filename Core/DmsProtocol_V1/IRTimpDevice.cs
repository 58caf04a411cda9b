/*
 * Declares the lookup contract that CTimp012 and CTimp120 both implement: for each part kind, a
 * read-only count and a getter by ushort index. It leaves out several parts the classes also
 * expose, such as faders and GPIO pins.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// One device model: how many parts of each kind it has, and each part by its index.
    /// </summary>
    public interface IRTimpDevice
    {
        /// <summary>
        /// The counts are get-only here while the classes add setters, so code holding only this
        /// interface can read them but not change them.
        /// </summary>
        uint BeamForm2DevicePropsCount { get; }
        uint BluetoothDevicePropsCount { get; }
        uint CP2GPIOExpanderDevicePropsCount { get; }
        uint CP2USBExpanderDevicePropsCount { get; }
        uint CT2DevicePropsCount { get; }
        uint CTBeamForm2DevicePropsCount { get; }
        uint CTHBeamForm2DevicePropsCount { get; }
        uint Dialog20DevicePropsCount { get; }
        uint Dialog360MicDevicePropsCount { get; }
        CBMA2DeviceProps GetBeamForm2DeviceProps(ushort index);
        CBluetoothDeviceProps GetBluetoothDeviceProps(ushort index);
        CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index);
        CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index);
        CBMA360DeviceProps GetCT2DeviceProps(ushort index);
        CBMACTDeviceProps GetCTBeamForm2DeviceProps(ushort index);
        CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(ushort index);
        CD20DeviceProps GetDialog20DeviceProps(ushort index);
        CDialog360MicDeviceProps GetDialog360MicDeviceProps(ushort index);
        CUsbReceive GetUsbReceive(ushort index);
        CUsbTransmit GetUsbTransmit(ushort index);
        uint UsbReceiveCount { get; }
        uint UsbTransmitCount { get; }
    }
}
