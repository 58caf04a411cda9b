/*
 * Looks up the CLocationID of a configuration element named by a composite key, for several device
 * models. The per-model methods (Timp012, Timp120, Timp128, Timp128D, Timp128SRD) switch on the
 * first data type of the key's inner tuple. They pass the key, device props and device index
 * either to a per-peripheral helper or to Get…LocationID methods defined elsewhere in the class.
 * Each peripheral helper views the device as CCP2DeviceProps, range-checks devIndex against its
 * peripheral array, and switches on the inner tuple's second data type to pick a sub-element,
 * using key.Item2 as the index where that member is an array; if that gives null, it falls back to
 * the peripheral's own LocationID. A null result comes from a zero category, an out-of-range
 * devIndex or a case that sets nothing, while unrecognised data types go to E2RCommon.LogAndThrow
 * at Critical level with the expanded key.
 */
using C1Logger;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Dispatcher for Timp012 devices: key.Item1.Item1 selects the peripheral category, and the
        /// same key and devIndex pass unchanged to the helper. It covers output, plug-in reference
        /// and the CCP2 peripheral families but has no microphone category. For example, kBluetooth
        /// routes to GetBluetoothLocationID, which then reads key.Item1.Item2 and key.Item2 itself.
        /// </summary>
        private DmsProtocol_V1.CLocationID GetTimp012LocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            // A zero (default) first data type skips the switch entirely, so the method returns
            // null without logging rather than reaching the default case.
            if (key.Item1.Item1 != 0)
                switch (key.Item1.Item1)
                {
                    case EDataType.kOutput:
                        locationID = GetOutputLocationID(key, dev, devIndex);
                        break;
                    case EDataType.kAC2PlugInRef:
                        // The device is cast directly to CTimp012DeviceProps here, so a different
                        // props type throws InvalidCastException instead of yielding null.
                        // devIndex indexes VirtualReferences with no range check, so it must be
                        // below that array's length.
                        locationID = ((CTimp012DeviceProps)dev).VirtualReferences[(int)(devIndex)].LocationID;
                        break;
                    case EDataType.kBluetooth:
                        locationID = GetBluetoothLocationID(key, dev, devIndex);
                        break;
                    case EDataType.kBMA2:
                        locationID = GetBMA2LocationID(key, dev, devIndex);
                        break;
                    case EDataType.kBMA360:
                        locationID = GetBMA360LocationID(key, dev, devIndex);
                        break;
                    case EDataType.kBMACT:
                        locationID = GetBMACTLocationID(key, dev, devIndex);
                        break;
                    case EDataType.kD20Props:
                        locationID = GetD20LocationID(key, dev, devIndex);
                        break;
                    case EDataType.kGPIOExpander:
                        locationID = GetGPIOExpanderLocationID(key, dev, devIndex);
                        break;
                    case EDataType.kUSBExpander:
                        locationID = GetUSBExpanderLocationID(key, dev, devIndex);
                        break;
                    // Any category not listed, for example kMicrophone on this model, is reported
                    // through LogAndThrow with the expanded key; if that call returns, locationID
                    // stays null.
                    default:
                        E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                        break;
                }
            return locationID;
        }

        /// <summary>
        /// Bluetooth peripheral lookup: key.Item1.Item2 picks the receive or transmit element,
        /// key.Item2 indexes the receive array, and the Bluetooth entry's own LocationID is the
        /// fallback.
        /// </summary>
        private CLocationID GetBluetoothLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            CCP2DeviceProps devProps = dev as CCP2DeviceProps;
            // Guards devIndex. For example, Length 2 admits indices 0 and 1 and returns null for
            // 2. An empty array fails the check and also returns null, with no logging.
            if (devProps.BluetoothDeviceProps.Length > 0 && devProps.BluetoothDeviceProps.Length > devIndex)
            {
                // When no sub-element type is given (zero), the switch is skipped and the fallback
                // below supplies the peripheral-level location.
                if (key.Item1.Item2 != 0)
                    switch (key.Item1.Item2)
                    {
                        case EDataType.kBluetoothReceivership:
                            // key.Item2 is cast to int and used as the receive channel index; for
                            // example, key.Item2 = 1 reads BluetoothReceive[1]. It must lie within
                            // that array.
                            locationID = devProps.BluetoothDeviceProps[(int)(devIndex)].BluetoothReceive[(int)(key.Item2)].LocationID;
                            break;
                        case EDataType.kBluetoothTransmittership:
                            // The transmitter is a single element, so key.Item2 is not read for
                            // this case.
                            locationID = devProps.BluetoothDeviceProps[(int)(devIndex)].BluetoothTransmit.LocationID;
                            break;
                        default:
                            E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                            break;
                    }
                // The fallback covers both a zero sub-type and a selected element whose LocationID
                // is null, giving the Bluetooth device's own location. For example, devIndex 0
                // with sub-type 0 returns BluetoothDeviceProps[0].LocationID.
                if (locationID == null)
                {
                    locationID = devProps.BluetoothDeviceProps[(int)(devIndex)].LocationID;
                }
            }
            return locationID;
        }

        /// <summary>
        /// BMA2 lookup, using the same devIndex guard, sub-type switch and fallback as the
        /// Bluetooth helper. Only kPddm selects a sub-element, the microphone; it is a single
        /// element, so key.Item2 is not read.
        /// </summary>
        private CLocationID GetBMA2LocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            CCP2DeviceProps devProps = dev as CCP2DeviceProps;
            if (devProps.BMA2DeviceProps.Length > 0 && devProps.BMA2DeviceProps.Length > devIndex)
            {
                if (key.Item1.Item2 != 0)
                    switch (key.Item1.Item2)
                    {
                        case EDataType.kPddm:
                            locationID = devProps.BMA2DeviceProps[(int)(devIndex)].BMA2Microphone.LocationID;
                            break;
                        default:
                            E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                            break;
                    }
                // Reached after a zero sub-type or a null microphone location, and yields the BMA2
                // unit's own location.
                if (locationID == null)
                {
                    locationID = devProps.BMA2DeviceProps[(int)(devIndex)].LocationID;
                }
            }
            return locationID;
        }

        /// <summary>
        /// BMA360 lookup with the shared guard, switch and fallback pattern. The microphone is a
        /// single element, while playback outputs and voice lift are arrays indexed by key.Item2.
        /// </summary>
        private CLocationID GetBMA360LocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            CCP2DeviceProps devProps = dev as CCP2DeviceProps;
            if (devProps.BMA360DeviceProps.Length > 0 && devProps.BMA360DeviceProps.Length > devIndex)
            {
                if (key.Item1.Item2 != 0)
                    switch (key.Item1.Item2)
                    {
                        case EDataType.kDspMicrophone:
                            locationID = devProps.BMA360DeviceProps[(int)(devIndex)].BMA360Microphone.LocationID;
                            break;
                        case EDataType.kDspPlayback:
                            // For example, key.Item2 = 3 selects BMA360SpeakerOutput[3]; the index
                            // must lie inside that array.
                            locationID = devProps.BMA360DeviceProps[(int)(devIndex)].BMA360SpeakerOutput[(int)(key.Item2)].LocationID;
                            break;
                        // Voice lift entries are indexed by key.Item2 in the same way as the
                        // speaker outputs.
                        case EDataType.kVoiceLift:
                            locationID = devProps.BMA360DeviceProps[(int)(devIndex)].VoiceLift[(int)(key.Item2)].LocationID;
                            break;
                        default:
                            E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                            break;
                    }
                // When no sub-element location was found, the result falls back to the BMA360
                // unit's own location.
                if (locationID == null)
                {
                    locationID = devProps.BMA360DeviceProps[(int)(devIndex)].LocationID;
                }
            }
            return locationID;
        }

        /// <summary>
        /// BMACT lookup: kCtMicrophone reads the single microphone element and kCtPlayback indexes
        /// BMACTSpeakerOutput by key.Item2. Any other non-zero sub-type is logged as not
        /// implemented.
        /// </summary>
        private CLocationID GetBMACTLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            CCP2DeviceProps devProps = dev as CCP2DeviceProps;
            if (devProps.BMACTDeviceProps.Length > 0 && devProps.BMACTDeviceProps.Length > devIndex)
            {
                if (key.Item1.Item2 != 0)
                    switch (key.Item1.Item2)
                    {
                        case EDataType.kCtMicrophone:
                            locationID = devProps.BMACTDeviceProps[(int)(devIndex)].BMACTMicrophone.LocationID;
                            break;
                        case EDataType.kCtPlayback:
                            locationID = devProps.BMACTDeviceProps[(int)(devIndex)].BMACTSpeakerOutput[(int)(key.Item2)].LocationID;
                            break;
                        default:
                            E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                            break;
                    }
                if (locationID == null)
                {
                    locationID = devProps.BMACTDeviceProps[(int)(devIndex)].LocationID;
                }
            }
            return locationID;
        }

        /// <summary>
        /// D20 lookup with four sub-types: microphones, slots and transmitters are arrays indexed
        /// by key.Item2, while the receiver is a single element.
        /// </summary>
        private CLocationID GetD20LocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            CCP2DeviceProps devProps = dev as CCP2DeviceProps;
            if (devProps.D20DeviceProps.Length > 0 && devProps.D20DeviceProps.Length > devIndex)
            {
                if (key.Item1.Item2 != 0)
                    switch (key.Item1.Item2)
                    {
                        case EDataType.kD20Microphoneship:
                            // For example, sub-type kD20Microphoneship with key.Item2 = 0 gives
                            // D20Microphone[0].LocationID for the D20 entry at devIndex.
                            locationID = devProps.D20DeviceProps[(int)(devIndex)].D20Microphone[(int)(key.Item2)].LocationID;
                            break;
                        case EDataType.kD20SlotState:
                            locationID = devProps.D20DeviceProps[(int)(devIndex)].D20Slot[(int)(key.Item2)].LocationID;
                            break;
                        case EDataType.kD20Transmittership:
                            locationID = devProps.D20DeviceProps[(int)(devIndex)].D20Transmitter[(int)(key.Item2)].LocationID;
                            break;
                        case EDataType.kD20Receivership:
                            // The receiver is not indexed, so every key.Item2 value maps to the
                            // same location.
                            locationID = devProps.D20DeviceProps[(int)(devIndex)].D20Receiver.LocationID;
                            break;
                        default:
                            E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                            break;
                    }
                // A zero sub-type, or an element with a null location, yields the D20 unit's own
                // location instead.
                if (locationID == null)
                {
                    locationID = devProps.D20DeviceProps[(int)(devIndex)].LocationID;
                }
            }
            return locationID;
        }

        /// <summary>
        /// GPIO expander lookup: GPIO pins are indexed by key.Item2, the serial port is a single
        /// element, and the expander's own LocationID is the fallback.
        /// </summary>
        private CLocationID GetGPIOExpanderLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            CCP2DeviceProps devProps = dev as CCP2DeviceProps;
            if (devProps.GPIOExpanderDeviceProps.Length > 0 && devProps.GPIOExpanderDeviceProps.Length > devIndex)
            {
                if (key.Item1.Item2 != 0)
                    switch (key.Item1.Item2)
                    {
                        case EDataType.kGpioPin:
                            locationID = devProps.GPIOExpanderDeviceProps[(int)(devIndex)].GPIOPin[(int)(key.Item2)].LocationID;
                            break;
                        case EDataType.kSerial:
                            // kSerial is also handled by the USB expander helper. Which expander
                            // array is read depends on the category the dispatcher chose, not on
                            // this sub-type.
                            locationID = devProps.GPIOExpanderDeviceProps[(int)(devIndex)].SerialPort.LocationID;
                            break;
                        default:
                            E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                            break;
                    }
                if (locationID == null)
                {
                    locationID = devProps.GPIOExpanderDeviceProps[(int)(devIndex)].LocationID;
                }
            }
            return locationID;
        }

        /// <summary>
        /// USB expander lookup: receive and transmit expansions are arrays indexed by key.Item2,
        /// and the serial port is a single element. It uses the same devIndex guard and fallback as
        /// the other peripheral helpers.
        /// </summary>
        private CLocationID GetUSBExpanderLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            CCP2DeviceProps devProps = dev as CCP2DeviceProps;
            if (devProps.USBExpanderDeviceProps.Length > 0 && devProps.USBExpanderDeviceProps.Length > devIndex)
            {
                if (key.Item1.Item2 != 0)
                    switch (key.Item1.Item2)
                    {
                        case EDataType.kUsbReceiveExp:
                            locationID = devProps.USBExpanderDeviceProps[(int)(devIndex)].UsbReceiveExp[(int)(key.Item2)].LocationID;
                            break;
                        case EDataType.kUsbTransmitExp:
                            locationID = devProps.USBExpanderDeviceProps[(int)(devIndex)].UsbTransmitExp[(int)(key.Item2)].LocationID;
                            break;
                        case EDataType.kSerial:
                            locationID = devProps.USBExpanderDeviceProps[(int)(devIndex)].SerialPort.LocationID;
                            break;
                        default:
                            E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                            break;
                    }
                if (locationID == null)
                {
                    locationID = devProps.USBExpanderDeviceProps[(int)(devIndex)].LocationID;
                }
            }
            return locationID;
        }

        /// <summary>
        /// Timp120 dispatcher: the device is converted with as to CTimp120DeviceProps and passed on
        /// to the helpers. It handles microphones and the CCP2 peripheral families, but kOutput is
        /// not listed and reaches the default case.
        /// </summary>
        private CLocationID GetTimp120LocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            CTimp120DeviceProps devProps = dev as CTimp120DeviceProps;
            if (key.Item1.Item1 != 0)
                switch (key.Item1.Item1)
                {
                    // kAC2PlugInRef is accepted here without a lookup, so this category returns
                    // null for Timp120 and is not logged.
                    case EDataType.kAC2PlugInRef:
                        break;
                    case EDataType.kMicrophone:
                        locationID = GetMicrophoneLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBluetooth:
                        locationID = GetBluetoothLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMA2:
                        locationID = GetBMA2LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMA360:
                        locationID = GetBMA360LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMACT:
                        locationID = GetBMACTLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kD20Props:
                        locationID = GetD20LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kGPIOExpander:
                        locationID = GetGPIOExpanderLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kUSBExpander:
                        locationID = GetUSBExpanderLocationID(key, devProps, devIndex);
                        break;
                    default:
                        E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                        break;
                }
            return locationID;
        }

        /// <summary>
        /// Timp128D dispatcher with the widest set of categories: kDanteProps in addition to
        /// microphones, outputs, virtual references and the CCP2 peripheral families.
        /// </summary>
        private CLocationID GetTimp128DLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            CTimp128DDeviceProps devProps = dev as CTimp128DDeviceProps;
            if (key.Item1.Item1 != 0)
                switch (key.Item1.Item1)
                {
                    case EDataType.kMicrophone:
                        locationID = GetMicrophoneLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kOutput:
                        locationID = GetOutputLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kAC2PlugInRef:
                        // VirtualReferences is indexed by devIndex without a length check, so
                        // devIndex must be in range for this category.
                        locationID = devProps.VirtualReferences[(int)(devIndex)].LocationID;
                        break;
                    case EDataType.kDanteProps:
                        // GetDantePropsLocationID receives the base-typed dev; as returns the same
                        // reference, so it sees the same device object as devProps.
                        locationID = GetDantePropsLocationID(key, dev, devIndex);
                        break;
                    case EDataType.kBluetooth:
                        locationID = GetBluetoothLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMA2:
                        locationID = GetBMA2LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMA360:
                        locationID = GetBMA360LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMACT:
                        locationID = GetBMACTLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kD20Props:
                        locationID = GetD20LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kGPIOExpander:
                        locationID = GetGPIOExpanderLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kUSBExpander:
                        locationID = GetUSBExpanderLocationID(key, devProps, devIndex);
                        break;
                    default:
                        E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                        break;
                }
            return locationID;
        }

        /// <summary>
        /// Timp128 dispatcher, like Timp128D but without kDanteProps, so a Dante key falls to the
        /// default case and is logged.
        /// </summary>
        private CLocationID GetTimp128LocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            CTimp128DeviceProps devProps = dev as CTimp128DeviceProps;
            if (key.Item1.Item1 != 0)
                switch (key.Item1.Item1)
                {
                    case EDataType.kMicrophone:
                        locationID = GetMicrophoneLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kOutput:
                        locationID = GetOutputLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kAC2PlugInRef:
                        locationID = devProps.VirtualReferences[(int)(devIndex)].LocationID;
                        break;
                    case EDataType.kBluetooth:
                        locationID = GetBluetoothLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMA2:
                        locationID = GetBMA2LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMA360:
                        locationID = GetBMA360LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMACT:
                        locationID = GetBMACTLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kD20Props:
                        locationID = GetD20LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kGPIOExpander:
                        locationID = GetGPIOExpanderLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kUSBExpander:
                        locationID = GetUSBExpanderLocationID(key, devProps, devIndex);
                        break;
                    default:
                        E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                        break;
                }
            return locationID;
        }

        /// <summary>
        /// Timp128SRD dispatcher: it lists kStandardMicrophone instead of kMicrophone, so a
        /// kMicrophone key on this model reaches the default case. Outputs, virtual references,
        /// Dante and the CCP2 peripheral families are routed as on Timp128D.
        /// </summary>
        private CLocationID GetTimp128SRDLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locationID = null;
            CTimp128SRDDeviceProps devProps = dev as CTimp128SRDDeviceProps;
            if (key.Item1.Item1 != 0)
                switch (key.Item1.Item1)
                {
                    case EDataType.kOutput:
                        locationID = GetOutputLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kAC2PlugInRef:
                        // As on the other models, devIndex must be a valid VirtualReferences
                        // index, since no length check precedes this access.
                        locationID = devProps.VirtualReferences[(int)(devIndex)].LocationID;
                        break;
                    case EDataType.kStandardMicrophone:
                        locationID = GetStandardMicrophoneLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kDanteProps:
                        locationID = GetDantePropsLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBluetooth:
                        locationID = GetBluetoothLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMA2:
                        locationID = GetBMA2LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMA360:
                        locationID = GetBMA360LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kBMACT:
                        locationID = GetBMACTLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kD20Props:
                        locationID = GetD20LocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kGPIOExpander:
                        locationID = GetGPIOExpanderLocationID(key, devProps, devIndex);
                        break;
                    case EDataType.kUSBExpander:
                        locationID = GetUSBExpanderLocationID(key, devProps, devIndex);
                        break;
                    default:
                        E2RCommon.LogAndThrow(ELogLevels.Critical, ExpandKey(key) + " not implemented");
                        break;
                }
            return locationID;
        }
    }
}
