/*
 * Maps a nested lookup key to the CLocationID stored on a device's property objects, for the
 * Timp128T, Timp128VD, Timp128V and Timp128VTD device props types and for the telco sub-tree. Each
 * per-type method switches on the first enum slot of the key and casts the device to its specific
 * props type. It then either reads a location directly through dynamic member access or passes the
 * key, the cast device and devIndex to a per-category helper. GetTelcoPropsLocationID walks
 * further down using the second and fourth enum slots. Any slot value not listed is reported
 * through E2RCommon.LogAndThrow with ExpandKey's text for the key.
 */
using C1Logger;
using RenroNor;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Security.Cryptography;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Resolves a location inside dev's TelcoProps using only slots 2 and 4 of the inner tuple:
        /// slot 2 picks the root, TelcoReceive or TelcoTransmit, and slot 4 picks a node under
        /// TelcoReceive. Example: (TelcoProps, TelcoReceive, x, NoiseCancellation, y) reads
        /// dev.TelcoProps.TelcoReceive.NoiseCancellation.LocationID. Slot 3 and both uint parts of
        /// the key are not consulted here.
        /// </summary>
        private CLocationID GetTelcoPropsLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev)
        {
            // Stays the default CLocationID if a LogAndThrow call returns rather than ending the
            // method.
            var result = default(CLocationID);
            switch (key.Item1.Item2)
            {
                // The enum's zero value in slot 2 means the key addresses TelcoProps itself, not
                // one of its children.
                case default(EDataType):
                    // dynamic binds at run time, so dev only needs a TelcoProps member with a
                    // LocationID. A device type without one is rejected by the runtime binder
                    // rather than at compile time.
                    result = ((dynamic)dev).TelcoProps.LocationID;
                    break;
                case EDataType.TelcoReceive:
                    switch (key.Item1.Item4)
                    {
                        // Zero in slot 4 selects the TelcoReceive node itself.
                        case default(EDataType):
                            result = ((dynamic)dev).TelcoProps.TelcoReceive.LocationID;
                            break;
                        case EDataType.NoiseCancellation:
                            result = ((dynamic)dev).TelcoProps.TelcoReceive.NoiseCancellation.LocationID;
                            break;
                        default:
                            E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented");
                            break;
                    }
                    break;
                case EDataType.TelcoTransmit:
                    // TelcoTransmit has no deeper branch, so slot 4 is ignored for it.
                    result = ((dynamic)dev).TelcoProps.TelcoTransmit.LocationID;
                    break;
                default:
                    E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented");
                    break;
            }
            return result;
        }

        /// <summary>
        /// Dispatch for the Timp128T props type. devIndex is used only by branches that pick among
        /// several same-kind entries. The TelcoProps branch does not pass it on.
        /// </summary>
        private CLocationID GetTimp128TLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            var result = default(CLocationID);
            // `as` yields null when dev is of another type, and that null is what the helpers and
            // the dynamic VirtualReference lookup receive. Callers therefore need to pass a
            // CTimp128TDeviceProps.
            var devSpecific = dev as CTimp128TDeviceProps;
            switch (key.Item1.Item1)
            {
                // A zero first slot maps to no location: the default CLocationID is returned
                // without logging.
                case default(EDataType):
                    break;
                case EDataType.Output:
                    result = GetOutputLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.VirtualReference:
                    // devIndex selects the entry; for example, devIndex 2 reads
                    // VirtualReferences[2].LocationID. The uint is cast to int because the indexer
                    // takes an int.
                    result = ((dynamic)devSpecific).VirtualReferences[(int)devIndex].LocationID;
                    break;
                case EDataType.Microphone:
                    // The microphone lookup is given the uncast dev, unlike the other helpers,
                    // which get devSpecific.
                    result = GetMicrophoneLocationID(key, dev, devIndex);
                    break;
                case EDataType.TelcoProps:
                    // Telco lookups need only dev, since the path is fully named by the key's enum
                    // slots.
                    result = GetTelcoPropsLocationID(key, dev);
                    break;
                case EDataType.BluetoothDeviceProps:
                    result = GetBluetoothLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMA2DevProps:
                    result = GetBMA2LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMA360DevProps:
                    result = GetBMA360LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMACTDevProps:
                    result = GetBMACTLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.D20DevProps:
                    result = GetD20LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.CP2GPIOExpanderDeviceProps:
                    result = GetGPIOExpanderLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.CP2USBExpanderDeviceProps:
                    result = GetUSBExpanderLocationID(key, devSpecific, devIndex);
                    break;
                default:
                    // Any first-slot category not listed above, including ones handled for other
                    // device types, ends up here.
                    E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented");
                    break;
            }
            return result;
        }

        /// <summary>
        /// Dispatch for the Timp128VD props type. It has the same branches as the Timp128T method
        /// except TelcoProps, so a TelcoProps key falls to the default branch and is reported as
        /// not implemented.
        /// </summary>
        private CLocationID GetTimp128VDLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            var result = default(CLocationID);
            // devSpecific is null unless dev really is a CTimp128VDDeviceProps.
            var devSpecific = dev as CTimp128VDDeviceProps;
            switch (key.Item1.Item1)
            {
                case default(EDataType):
                    break;
                case EDataType.Output:
                    result = GetOutputLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.VirtualReference:
                    // Same indexing rule as the other device types: devIndex is cast to int and
                    // used as the VirtualReferences position.
                    result = ((dynamic)devSpecific).VirtualReferences[(int)devIndex].LocationID;
                    break;
                case EDataType.Microphone:
                    result = GetMicrophoneLocationID(key, dev, devIndex);
                    break;
                case EDataType.BluetoothDeviceProps:
                    result = GetBluetoothLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMA2DevProps:
                    result = GetBMA2LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMA360DevProps:
                    result = GetBMA360LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMACTDevProps:
                    result = GetBMACTLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.D20DevProps:
                    result = GetD20LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.CP2GPIOExpanderDeviceProps:
                    result = GetGPIOExpanderLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.CP2USBExpanderDeviceProps:
                    result = GetUSBExpanderLocationID(key, devSpecific, devIndex);
                    break;
                default:
                    // TelcoProps keys also reach this branch for this device type.
                    E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented");
                    break;
            }
            return result;
        }

        /// <summary>
        /// Dispatch for the Timp128V props type, with the same branch set as the Timp128VD method,
        /// TelcoProps excluded.
        /// </summary>
        private CLocationID GetTimp128VLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            var result = default(CLocationID);
            // devSpecific is null unless dev really is a CTimp128VDeviceProps.
            var devSpecific = dev as CTimp128VDeviceProps;
            switch (key.Item1.Item1)
            {
                case default(EDataType):
                    break;
                case EDataType.Output:
                    result = GetOutputLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.VirtualReference:
                    result = ((dynamic)devSpecific).VirtualReferences[(int)devIndex].LocationID;
                    break;
                case EDataType.Microphone:
                    result = GetMicrophoneLocationID(key, dev, devIndex);
                    break;
                case EDataType.BluetoothDeviceProps:
                    result = GetBluetoothLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMA2DevProps:
                    result = GetBMA2LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMA360DevProps:
                    result = GetBMA360LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMACTDevProps:
                    result = GetBMACTLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.D20DevProps:
                    result = GetD20LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.CP2GPIOExpanderDeviceProps:
                    result = GetGPIOExpanderLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.CP2USBExpanderDeviceProps:
                    result = GetUSBExpanderLocationID(key, devSpecific, devIndex);
                    break;
                default:
                    // TelcoProps keys also reach this branch for this device type.
                    E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented");
                    break;
            }
            return result;
        }

        /// <summary>
        /// Dispatch for the Timp128VTD props type, with the same branch set as the Timp128T method,
        /// TelcoProps included.
        /// </summary>
        private CLocationID GetTimp128VTDLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            var result = default(CLocationID);
            // devSpecific is null unless dev really is a CTimp128VTDDeviceProps.
            var devSpecific = dev as CTimp128VTDDeviceProps;
            switch (key.Item1.Item1)
            {
                case default(EDataType):
                    break;
                case EDataType.Output:
                    result = GetOutputLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.VirtualReference:
                    result = ((dynamic)devSpecific).VirtualReferences[(int)devIndex].LocationID;
                    break;
                case EDataType.Microphone:
                    result = GetMicrophoneLocationID(key, dev, devIndex);
                    break;
                case EDataType.TelcoProps:
                    // Shares the telco resolution with the Timp128T method, so both types need the
                    // same TelcoProps member layout on dev.
                    result = GetTelcoPropsLocationID(key, dev);
                    break;
                case EDataType.BluetoothDeviceProps:
                    result = GetBluetoothLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMA2DevProps:
                    result = GetBMA2LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMA360DevProps:
                    result = GetBMA360LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.BMACTDevProps:
                    result = GetBMACTLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.D20DevProps:
                    result = GetD20LocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.CP2GPIOExpanderDeviceProps:
                    result = GetGPIOExpanderLocationID(key, devSpecific, devIndex);
                    break;
                case EDataType.CP2USBExpanderDeviceProps:
                    result = GetUSBExpanderLocationID(key, devSpecific, devIndex);
                    break;
                default:
                    // Unlisted first-slot values are reported with the expanded key text, so the
                    // message shows which combination was missing.
                    E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented");
                    break;
            }
            return result;
        }
    }
}
