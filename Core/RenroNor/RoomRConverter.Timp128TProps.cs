/*
 * Turns each TIMP128 SR, TD and T box entry from Kernel.DeviceProperties into a CBoxDev record and
 * lists of its attached devices, then appends them to the converter's shared fields: flat lists
 * for boxes, Bluetooth and microphones, and the _GPIODevs and _USBDevs dictionaries keyed by box
 * label. All three methods run the same steps for each box: parse its GPIO pins, build the box
 * record from the GetBoxDev* helpers, run the sub-device parsers in a fixed short-circuit order,
 * commit everything, then stop if a parser failed. Each method reports NoError progress only when
 * every box succeeded. The TD method also writes the Dante custom event destination line.
 */
using Common;
using DmsProtocol_V1;
using EPATimpProtocol_V8;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Builds one CBoxDev per TIMP128SR entry and adds it, with its attached Bluetooth, BMA2,
        /// BMA360, BMACT, D20, GPIO and USB expanders, to the converter's shared collections.
        /// Returns false, and stops at that box, once a sub-device parser fails.
        /// </summary>
        private bool ParseTimp128SRDeviceProps()
        {
            var result = true;
            // The loop stops at the first box whose parsing fails, so a later box cannot hide
            // that failure. With no boxes, result stays true and NO_ERROR is still reported.
            foreach (var timp128SRDeviceProps in Kernel.DeviceProperties.Timp128SRDeviceProps)
            {
                // Fresh lists for each box collect that box's sub-devices; they reach the shared
                // collections only in the commit step further down. They are passed by ref, so a
                // parser may fill them or swap them for other lists.
                var lBTDevices = new List<CHUD001Bluetooth_Exp>();
                var lBma2Devices = new List<CTIMP013Beamforming_Mic>();
                var lBma360Devices = new List<CTIMP013Bma360_Mic>();
                var lBmaCTDevices = new List<CTIMP013CT_Beamforming_Mic>();
                var lD20Devices = new List<CTIMP013D20Microphone_Exp>();
                var lgpioDevices = new List<CTIMP013GPIO_Exp>();
                var lUsbDevices = new List<CTIMP013USB_Exp>();

                // ParseGPIOPins runs before the box record is built, and its result is not
                // checked, so it cannot stop the loop.
                ParseGPIOPins(timp128SRDeviceProps.GPIOPin);

                // NOT SO OBVIOUS... because the config just says Timp and not Timp128SR
                var boxdev = new CBoxDev
                {
                    RmrLabel = timp128SRDeviceProps.Name,
                    RmrType = GetEPABoxModelFromDms((uint)EEPABoxModel.TIMP128SR),
                    BoxDevUNIT = GetBoxDevUnit(timp128SRDeviceProps),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(timp128SRDeviceProps),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(timp128SRDeviceProps),
                    BoxDevLOCATE = GetBoxDevLocate(timp128SRDeviceProps),
                    BoxDevPLINK = GetBoxDevPlink(timp128SRDeviceProps),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(timp128SRDeviceProps),
                    BoxDevDANTE = GetBoxDevDante(timp128SRDeviceProps),
                    BoxDevVISCA = GetBoxDevVisca(timp128SRDeviceProps)
                };

                // The sub-parsers form a short-circuit chain: once one returns false, every later
                // parser is skipped and its list stays empty. For example, if
                // ParseBMA360DeviceProps fails, the BMACT, D20, GPIO expander and USB expander
                // lists of this box remain empty.
                result = ParseBluetoothDeviceProps(timp128SRDeviceProps.BluetoothDeviceProps, ref lBTDevices);

                if (result)
                {
                    result = ParseBMA2DeviceProps(timp128SRDeviceProps.BMA2DeviceProps, ref lBma2Devices);
                }

                if (result)
                {
                    result = ParseBMA360DeviceProps(timp128SRDeviceProps.BMA360DeviceProps, ref lBma360Devices);
                }

                if (result)
                {
                    result = ParseBMACTDeviceProps(timp128SRDeviceProps.BMACTDeviceProps, ref lBmaCTDevices);
                }

                if (result)
                {
                    result = ParseD20DeviceProps(timp128SRDeviceProps.D20DeviceProps, ref lD20Devices);
                }

                if (result)
                {
                    result = ParseGpioExpDeviceProps(timp128SRDeviceProps.GPIOExpanderDeviceProps, ref lgpioDevices);
                }

                if (result)
                {
                    result = ParseUsbExpDeviceProps(timp128SRDeviceProps.USBExpanderDeviceProps, ref lUsbDevices);
                }

                // The commit runs whether or not the chain succeeded. A box whose parser failed is
                // still added, together with the devices parsed before the failure, and only then
                // does the loop stop.
                _BoxDevs.Add(boxdev);
                _BTDevs.AddRange(lBTDevices);
                _BMA2Devs.AddRange(lBma2Devices);
                _BMA360Devs.AddRange(lBma360Devices);
                _BMACTDevs.AddRange(lBmaCTDevices);
                _D20Devs.AddRange(lD20Devices);

                // The dictionaries are keyed by box label, so two boxes with the same Name share
                // one list and their expanders are merged into it. The entry is created even when
                // the box has no expanders, so a box that reaches this point always has a key in
                // both dictionaries.
                if (!_GPIODevs.ContainsKey(boxdev.RmrLabel))
                {
                    _GPIODevs.Add(boxdev.RmrLabel, new());
                }
                _GPIODevs[boxdev.RmrLabel].AddRange(lgpioDevices);

                if (!_USBDevs.ContainsKey(boxdev.RmrLabel))
                {
                    _USBDevs.Add(boxdev.RmrLabel, new());
                }
                _USBDevs[boxdev.RmrLabel].AddRange(lUsbDevices);

                // The check comes after the commit on purpose, so the failing box's partial data
                // is kept in the shared collections.
                if (!result)
                {
                    break;
                }
            }

            // Nothing is reported here on failure; the caller gets the false return value and
            // handles the error.
            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Fills the VISCA camera block from CameraProps. Convert.ToByte turns IsEnabled into 1 or
        /// 0. The same call throws OverflowException when Delay is outside 0 to 255. The active
        /// preset is always set to 0, whatever the input holds.
        /// </summary>
        private CBoxDevVISCA GetBoxDevVisca(CTimp128SRDeviceProps robj)
        {
            return new CBoxDevVISCA
            {
                VISCA_ACTIVE_PRESET = 0,
                VISCA_ENABLE = Convert.ToByte(robj.CameraProps.IsEnabled),
                VISCA_IP = robj.CameraProps.IPAddress,
                VISCA_MODE = robj.CameraProps.ViscaMode,
                VISCA_SWITCH_DELAY = Convert.ToByte(robj.CameraProps.Delay)
            };
        }

        /// <summary>
        /// Works like the SR parser for each TD box, but the box record has no VISCA block, and
        /// each box also sets the Dante custom event destination line.
        /// </summary>
        private bool ParseTimp128TDDeviceProps()
        {
            var result = true;

            // With no TD boxes, result stays true, NoError is still reported, and
            // _CustomEventDestination is left unchanged.
            foreach (var timp128TDDeviceProps in Kernel.DeviceProperties.Timp128TDDeviceProps)
            {
                var lBTDevices = new List<CHUD001Bluetooth_Exp>();
                var lBma2Devices = new List<CTIMP013Beamforming_Mic>();
                var lBma360Devices = new List<CTIMP013Bma360_Mic>();
                var lBmaCTDevices = new List<CTIMP013CT_Beamforming_Mic>();
                var lD20Devices = new List<CTIMP013D20Microphone_Exp>();
                var lgpioDevices = new List<CTIMP013GPIO_Exp>();
                var lUsbDevices = new List<CTIMP013USB_Exp>();

                ParseGPIOPins(timp128TDDeviceProps.GPIOPin);

                // This initializer sets the same blocks as the SR one except VISCA.
                var boxdev = new CBoxDev
                {
                    RmrLabel = timp128TDDeviceProps.Name,
                    RmrType = GetEPABoxModelFromDms((uint)EEPABoxModel.TIMP128TD),
                    BoxDevUNIT = GetBoxDevUnit(timp128TDDeviceProps),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(timp128TDDeviceProps),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(timp128TDDeviceProps),
                    BoxDevLOCATE = GetBoxDevLocate(timp128TDDeviceProps),
                    BoxDevPLINK = GetBoxDevPlink(timp128TDDeviceProps),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(timp128TDDeviceProps),
                    BoxDevDANTE = GetBoxDevDante(timp128TDDeviceProps)
                };

                result = ParseBluetoothDeviceProps(timp128TDDeviceProps.BluetoothDeviceProps, ref lBTDevices);

                if (result)
                {
                    result = ParseBMA2DeviceProps(timp128TDDeviceProps.BMA2DeviceProps, ref lBma2Devices);
                }

                if (result)
                {
                    result = ParseBMA360DeviceProps(timp128TDDeviceProps.BMA360DeviceProps, ref lBma360Devices);
                }

                if (result)
                {
                    result = ParseBMACTDeviceProps(timp128TDDeviceProps.BMACTDeviceProps, ref lBmaCTDevices);
                }

                if (result)
                {
                    result = ParseD20DeviceProps(timp128TDDeviceProps.D20DeviceProps, ref lD20Devices);
                }

                if (result)
                {
                    result = ParseGpioExpDeviceProps(timp128TDDeviceProps.GPIOExpanderDeviceProps, ref lgpioDevices);
                }

                if (result)
                {
                    result = ParseUsbExpDeviceProps(timp128TDDeviceProps.USBExpanderDeviceProps, ref lUsbDevices);
                }

                // The entire option is optional on Timp side
                // so if ListenPort is zero, garbage is sent
                _CustomEventDestination =
                    $"{timp128TDDeviceProps.DanteCustEvtListenPort},{timp128TDDeviceProps.DanteCustEvtMulticastIPAddress},{timp128TDDeviceProps.DanteCustEvtDestinationPort}{Environment.NewLine}";

                _BoxDevs.Add(boxdev);
                _BTDevs.AddRange(lBTDevices);
                _BMA2Devs.AddRange(lBma2Devices);
                _BMA360Devs.AddRange(lBma360Devices);
                _BMACTDevs.AddRange(lBmaCTDevices);
                _D20Devs.AddRange(lD20Devices);

                if (!_GPIODevs.ContainsKey(boxdev.RmrLabel))
                {
                    _GPIODevs.Add(boxdev.RmrLabel, new());
                }
                _GPIODevs[boxdev.RmrLabel].AddRange(lgpioDevices);

                if (!_USBDevs.ContainsKey(boxdev.RmrLabel))
                {
                    _USBDevs.Add(boxdev.RmrLabel, new());
                }
                _USBDevs[boxdev.RmrLabel].AddRange(lUsbDevices);

                if (!result)
                {
                    break;
                }
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Handles TIMP128T boxes with the same sequence as the TD method, but leaves
        /// _CustomEventDestination untouched.
        /// </summary>
        private bool ParseTimp128TDeviceProps()
        {
            var result = true;

            // An empty collection leaves result true and still sends NoError progress.
            foreach (var timp128TDeviceProps in Kernel.DeviceProperties.Timp128TDeviceProps)
            {
                var lBTDevices = new List<CHUD001Bluetooth_Exp>();
                var lBma2Devices = new List<CTIMP013Beamforming_Mic>();
                var lBma360Devices = new List<CTIMP013Bma360_Mic>();
                var lBmaCTDevices = new List<CTIMP013CT_Beamforming_Mic>();
                var lD20Devices = new List<CTIMP013D20Microphone_Exp>();
                var lgpioDevices = new List<CTIMP013GPIO_Exp>();
                var lUsbDevices = new List<CTIMP013USB_Exp>();

                ParseGPIOPins(timp128TDeviceProps.GPIOPin);

                // The model code comes from EEPABoxModel.TIMP128T through GetEPABoxModelFromDms,
                // which is the only difference from the TD record apart from the source entry.
                var boxdev = new CBoxDev
                {
                    RmrLabel = timp128TDeviceProps.Name,
                    RmrType = GetEPABoxModelFromDms((uint)EEPABoxModel.TIMP128T),
                    BoxDevUNIT = GetBoxDevUnit(timp128TDeviceProps),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(timp128TDeviceProps),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(timp128TDeviceProps),
                    BoxDevLOCATE = GetBoxDevLocate(timp128TDeviceProps),
                    BoxDevPLINK = GetBoxDevPlink(timp128TDeviceProps),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(timp128TDeviceProps),
                    BoxDevDANTE = GetBoxDevDante(timp128TDeviceProps)
                };

                result = ParseBluetoothDeviceProps(timp128TDeviceProps.BluetoothDeviceProps, ref lBTDevices);

                if (result)
                {
                    result = ParseBMA2DeviceProps(timp128TDeviceProps.BMA2DeviceProps, ref lBma2Devices);
                }

                if (result)
                {
                    result = ParseBMA360DeviceProps(timp128TDeviceProps.BMA360DeviceProps, ref lBma360Devices);
                }

                if (result)
                {
                    result = ParseBMACTDeviceProps(timp128TDeviceProps.BMACTDeviceProps, ref lBmaCTDevices);
                }

                if (result)
                {
                    result = ParseD20DeviceProps(timp128TDeviceProps.D20DeviceProps, ref lD20Devices);
                }

                if (result)
                {
                    result = ParseGpioExpDeviceProps(timp128TDeviceProps.GPIOExpanderDeviceProps, ref lgpioDevices);
                }

                if (result)
                {
                    result = ParseUsbExpDeviceProps(timp128TDeviceProps.USBExpanderDeviceProps, ref lUsbDevices);
                }

                // As in the other two methods, the commit runs before the failure check, so a
                // failing T box and its partial device lists are kept.
                _BoxDevs.Add(boxdev);
                _BTDevs.AddRange(lBTDevices);
                _BMA2Devs.AddRange(lBma2Devices);
                _BMA360Devs.AddRange(lBma360Devices);
                _BMACTDevs.AddRange(lBmaCTDevices);
                _D20Devs.AddRange(lD20Devices);

                if (!_GPIODevs.ContainsKey(boxdev.RmrLabel))
                {
                    _GPIODevs.Add(boxdev.RmrLabel, new());
                }
                _GPIODevs[boxdev.RmrLabel].AddRange(lgpioDevices);

                if (!_USBDevs.ContainsKey(boxdev.RmrLabel))
                {
                    _USBDevs.Add(boxdev.RmrLabel, new());
                }
                _USBDevs[boxdev.RmrLabel].AddRange(lUsbDevices);

                // Boxes after the first failure are never read, so their GPIO pins are not parsed
                // and they do not appear in any collection.
                if (!result)
                {
                    break;
                }
            }

            // The NoError progress is sent once per method, not once per box, so the SR, TD and T
            // passes report separately.
            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return result;
        }
    }
}
