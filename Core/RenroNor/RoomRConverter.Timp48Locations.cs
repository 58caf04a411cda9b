/*
 * Resolves a composite lookup key to the CLocationID of one element of a device model. The key
 * holds five EDataType values and two uints: Item1.Item1 picks the element category, Item1.Item2
 * picks a processing block inside it, and Item2 indexes within that block. There is one dispatcher
 * per device model and one for base device properties. Each dispatcher reads a LocationID directly
 * or passes the key, the device and devIndex to a category helper such as GetOutputLocationID or
 * GetSpeakerOutputLocationID. A category of None returns null. A category the model does not
 * handle goes to E2RCommon.LogAndThrow.
 */
using System;
using C1Logger;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using RenroNor;

namespace RenroNor
{
    internal partial class RoomRConverter
    {

        #region Common Code


        #endregion

        #region RoomRConversion

        /// <summary>
        /// Dispatcher for CTimp128VTDeviceProps devices. Unlike the Timp48 dispatchers below, it
        /// has no SpeakerOutput case, so a SpeakerOutput key for this model falls into the default
        /// branch.
        /// </summary>
        private CLocationID GetTimp128VTLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID retVal = null;
            // The as-cast yields null for any other device type, so callers must pass a
            // CTimp128VTDeviceProps. The VirtualReference branch dereferences dcDev directly.
            CTimp128VTDeviceProps dcDev = dev as CTimp128VTDeviceProps;
            // A None category means the key names no element, so the method returns null without
            // dispatching.
            if (key.Item1.Item1 != EDataType.None)
            {
                switch(key.Item1.Item1)
                {
                    case EDataType.Output:
                        retVal = GetOutputLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.VirtualReference:
                        // devIndex selects the virtual reference. In an unchecked context, a uint
                        // above int.MaxValue becomes a negative int and the indexer rejects it.
                        retVal = dcDev.VirtualReferences[(int)devIndex].LocationID;
                        break;
                    case EDataType.Microphone:
                        // The Microphone and TelcoProps helpers receive the uncast dev, while the
                        // other helpers receive the typed dcDev.
                        retVal = GetMicrophoneLocationID(key, dev, devIndex);
                        break;
                    case EDataType.TelcoProps:
                        // Telco properties are looked up without devIndex.
                        retVal = GetTelcoPropsLocationID(key, dev);
                        break;
                    case EDataType.Bluetooth:
                        retVal = GetBluetoothLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMA2:
                        retVal = GetBMA2LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMA360:
                        retVal = GetBMA360LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMACT:
                        retVal = GetBMACTLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.D20Device:
                        retVal = GetD20LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.GPIOExpanderSelector:
                        retVal = GetGPIOExpanderLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.USBExpanderSelector:
                        retVal = GetUSBExpanderLocationID(key, dcDev, devIndex);
                        break;
                    default:
                        // Any category without a case here is reported as not implemented, with
                        // the expanded key in the message. If LogAndThrow returns, retVal is still
                        // null.
                        E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented", true);
                        break;
                }
            }
            // retVal is null on a None category and on an unhandled category when no exception
            // escapes.
            return retVal;
        }

        /// <summary>
        /// Dispatcher for CTimp48TDeviceProps devices. It handles the same categories as the
        /// Timp128VT dispatcher plus SpeakerOutput.
        /// </summary>
        private CLocationID GetTimp48TLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID retVal = null;
            // The as-cast gives null for other device types, so the VirtualReference branch needs
            // a CTimp48TDeviceProps.
            CTimp48TDeviceProps dcDev = dev as CTimp48TDeviceProps;
            if (key.Item1.Item1 != EDataType.None)
            {
                switch (key.Item1.Item1)
                {
                    case EDataType.Output:
                        retVal = GetOutputLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.VirtualReference:
                        // Virtual references are indexed directly by devIndex with no sub-block
                        // lookup.
                        retVal = dcDev.VirtualReferences[(int)devIndex].LocationID;
                        break;
                    case EDataType.Microphone:
                        retVal = GetMicrophoneLocationID(key, dev, devIndex);
                        break;
                    case EDataType.TelcoProps:
                        retVal = GetTelcoPropsLocationID(key, dev);
                        break;
                    case EDataType.SpeakerOutput:
                        // Speaker outputs need a second-level dispatch on Item1.Item2, so the
                        // whole key is passed on.
                        retVal = GetSpeakerOutputLocationID(key, dev, devIndex);
                        break;
                    case EDataType.Bluetooth:
                        retVal = GetBluetoothLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMA2:
                        retVal = GetBMA2LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMA360:
                        retVal = GetBMA360LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMACT:
                        retVal = GetBMACTLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.D20Device:
                        retVal = GetD20LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.GPIOExpanderSelector:
                        retVal = GetGPIOExpanderLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.USBExpanderSelector:
                        retVal = GetUSBExpanderLocationID(key, dcDev, devIndex);
                        break;
                    default:
                        // Unhandled categories are logged and thrown through LogAndThrow, as in
                        // the other dispatchers.
                        E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented", true);
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Second-level lookup for a speaker output: devIndex selects the speaker output, and
        /// Item1.Item2 selects the block within it, or the output itself when it is None. The
        /// Timp48T, Timp48V, Timp48VTD and Timp48VT dispatchers all call it.
        /// </summary>
        private CLocationID GetSpeakerOutputLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID retVal = null;
            // This is a direct cast, not an as-cast, so it throws InvalidCastException when dev is
            // neither a CTimp48TDeviceProps nor a subtype of it.
            CTimp48TDeviceProps dcDev = (CTimp48TDeviceProps)dev;
            // A sub-block of None means the key addresses the speaker output as a whole, which is
            // handled in the else branch.
            if(key.Item1.Item2 != EDataType.None)
            {
                switch(key.Item1.Item2)
                {
                    case EDataType.SpeakerFilter:
                        // The filter bank is the only block here with a second index, taken from
                        // key.Item2. For example, Item1.Item2 = SpeakerFilter, Item2 = 3 and
                        // devIndex = 1 give SpeakerOutputs[1].Filter[3].LocationID.
                        retVal = dcDev.SpeakerOutputs[(int)devIndex].Filter[(int)key.Item2].LocationID;
                        break;
                    case EDataType.SpeakerCompressor:
                        // The compressor, delay and limiter each exist once per speaker output, so
                        // key.Item2 is not used for them.
                        retVal = dcDev.SpeakerOutputs[(int)devIndex].Compressor.LocationID;
                        break;
                    case EDataType.SpeakerDelay:
                        retVal = dcDev.SpeakerOutputs[(int)devIndex].Delay.LocationID;
                        break;
                    case EDataType.SpeakerGraphicEq:
                        // Graphic EQ resolution goes to GetGraphicEqLocationID with the whole key,
                        // leaving any further indexing to that helper.
                        retVal = GetGraphicEqLocationID(key, dev, devIndex);
                        break;
                    case EDataType.SpeakerLimiter:
                        retVal = dcDev.SpeakerOutputs[(int)devIndex].Limiter.LocationID;
                        break;
                    default:
                        // A sub-block not listed above is reported as not implemented. If
                        // LogAndThrow returns, retVal stays null.
                        E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented", true);
                        break;
                }
            }
            else
            {
                // The LocationID of the whole speaker output rather than one of its processing blocks.
                retVal = dcDev.SpeakerOutputs[(int)devIndex].LocationID;
            }
            // Item1.Item3 through Item1.Item5 and key.Item3 are never read here.
            return retVal;
        }

        /// <summary>
        /// Dispatcher for CTimp48VDeviceProps devices. It has SpeakerOutput but no TelcoProps case,
        /// so a TelcoProps key for this model reaches the default branch.
        /// </summary>
        private CLocationID GetTimp48VLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID retVal = null;
            // The as-cast yields null for other device types, which the VirtualReference branch
            // would then dereference.
            CTimp48VDeviceProps dcDev = dev as CTimp48VDeviceProps;
            if (key.Item1.Item1 != EDataType.None)
            {
                switch (key.Item1.Item1)
                {
                    case EDataType.Output:
                        retVal = GetOutputLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.VirtualReference:
                        retVal = dcDev.VirtualReferences[(int)devIndex].LocationID;
                        break;
                    case EDataType.Microphone:
                        retVal = GetMicrophoneLocationID(key, dev, devIndex);
                        break;
                    case EDataType.SpeakerOutput:
                        // The uncast dev goes to GetSpeakerOutputLocationID, which itself casts it
                        // to CTimp48TDeviceProps.
                        retVal = GetSpeakerOutputLocationID(key, dev, devIndex);
                        break;
                    case EDataType.Bluetooth:
                        retVal = GetBluetoothLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMA2:
                        retVal = GetBMA2LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMA360:
                        retVal = GetBMA360LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMACT:
                        retVal = GetBMACTLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.D20Device:
                        retVal = GetD20LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.GPIOExpanderSelector:
                        retVal = GetGPIOExpanderLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.USBExpanderSelector:
                        retVal = GetUSBExpanderLocationID(key, dcDev, devIndex);
                        break;
                    default:
                        // Unhandled categories, including TelcoProps for this model, are logged
                        // and thrown.
                        E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented", true);
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Dispatcher for CTimp48VTDDeviceProps devices. Its category set matches the Timp48T
        /// dispatcher, including both TelcoProps and SpeakerOutput.
        /// </summary>
        private CLocationID GetTimp48VTDLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID retVal = null;
            // The as-cast gives null for other types, and the VirtualReference branch requires a
            // CTimp48VTDDeviceProps.
            CTimp48VTDDeviceProps dcDev = dev as CTimp48VTDDeviceProps;
            if (key.Item1.Item1 != EDataType.None)
            {
                switch (key.Item1.Item1)
                {
                    case EDataType.Output:
                        retVal = GetOutputLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.VirtualReference:
                        retVal = dcDev.VirtualReferences[(int)devIndex].LocationID;
                        break;
                    case EDataType.Microphone:
                        retVal = GetMicrophoneLocationID(key, dev, devIndex);
                        break;
                    case EDataType.TelcoProps:
                        retVal = GetTelcoPropsLocationID(key, dev);
                        break;
                    case EDataType.SpeakerOutput:
                        // Speaker output keys are resolved by GetSpeakerOutputLocationID, which
                        // casts dev to CTimp48TDeviceProps.
                        retVal = GetSpeakerOutputLocationID(key, dev, devIndex);
                        break;
                    case EDataType.Bluetooth:
                        retVal = GetBluetoothLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMA2:
                        retVal = GetBMA2LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMA360:
                        retVal = GetBMA360LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMACT:
                        retVal = GetBMACTLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.D20Device:
                        retVal = GetD20LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.GPIOExpanderSelector:
                        retVal = GetGPIOExpanderLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.USBExpanderSelector:
                        retVal = GetUSBExpanderLocationID(key, dcDev, devIndex);
                        break;
                    default:
                        // Unhandled categories are logged and thrown through LogAndThrow.
                        E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented", true);
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Dispatcher for CTimp48VTDeviceProps devices. It has the same category cases as the
        /// Timp48T and Timp48VTD dispatchers.
        /// </summary>
        private CLocationID GetTimp48VTLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID retVal = null;
            // The as-cast gives null for other types, and the VirtualReference branch requires a
            // CTimp48VTDeviceProps.
            CTimp48VTDeviceProps dcDev = dev as CTimp48VTDeviceProps;
            if (key.Item1.Item1 != EDataType.None)
            {
                switch (key.Item1.Item1)
                {
                    case EDataType.Output:
                        retVal = GetOutputLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.VirtualReference:
                        retVal = dcDev.VirtualReferences[(int)devIndex].LocationID;
                        break;
                    case EDataType.Microphone:
                        retVal = GetMicrophoneLocationID(key, dev, devIndex);
                        break;
                    case EDataType.TelcoProps:
                        retVal = GetTelcoPropsLocationID(key, dev);
                        break;
                    case EDataType.SpeakerOutput:
                        // The uncast dev goes to GetSpeakerOutputLocationID, which casts it to
                        // CTimp48TDeviceProps.
                        retVal = GetSpeakerOutputLocationID(key, dev, devIndex);
                        break;
                    case EDataType.Bluetooth:
                        retVal = GetBluetoothLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMA2:
                        retVal = GetBMA2LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMA360:
                        retVal = GetBMA360LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.BMACT:
                        retVal = GetBMACTLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.D20Device:
                        retVal = GetD20LocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.GPIOExpanderSelector:
                        retVal = GetGPIOExpanderLocationID(key, dcDev, devIndex);
                        break;
                    case EDataType.USBExpanderSelector:
                        retVal = GetUSBExpanderLocationID(key, dcDev, devIndex);
                        break;
                    default:
                        // Unhandled categories are logged and thrown through LogAndThrow.
                        E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented", true);
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Lookup on CBaseDeviceProps for the categories that exist on the base device type. It
        /// resolves only UsbTransmit, UsbReceive, HuddleMicrophone, SerialPortProps and Voip. The
        /// other categories it knows return null.
        /// </summary>
        private CLocationID GetBaseLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID retVal = null;
            if(key.Item1.Item1 != EDataType.None)
            {
                switch(key.Item1.Item1)
                {
                    // The categories in this group are accepted without error but resolve to
                    // nothing here, so the method returns null for them. Only categories missing
                    // from every case label raise the not-implemented error.
                    case EDataType.Microphone:
                    case EDataType.Fader:
                    case EDataType.AnalogInputADC:
                    case EDataType.AnalogOutputDAC:
                    case EDataType.Output:
                    case EDataType.BMA2:
                    case EDataType.SpeakerOutput:
                    case EDataType.D2DConfig:
                    case EDataType.EthernetProps:
                    case EDataType.TelcoProps:
                    case EDataType.SinkTestPoint:
                    case EDataType.VirtualReference:
                    case EDataType.D20Device:
                    case EDataType.GPIOExpanderSelector:
                    case EDataType.USBExpanderSelector:
                    case EDataType.Bluetooth:
                    case EDataType.BMACT:
                    case EDataType.BMA360:
                        break;
                    case EDataType.UsbTransmit:
                        // USB transmit and receive entries are indexed by devIndex on the base
                        // properties, so no device-specific cast is needed.
                        retVal = dev.UsbTransmits[(int)devIndex].LocationID;
                        break;
                    case EDataType.UsbReceive:
                        retVal = dev.UsbReceives[(int)devIndex].LocationID;
                        break;
                    case EDataType.HuddleMicrophone:
                        // Huddle microphones are the one base-level case that casts. The direct
                        // cast throws InvalidCastException unless dev is a CHuddleDeviceProps or a
                        // subtype of it.
                        retVal = ((CHuddleDeviceProps)dev).HuddleMicrophone[(int)devIndex].LocationID;
                        break;
                    case EDataType.SerialPortProps:
                        // There is a single serial port per device, so devIndex is ignored.
                        retVal = dev.SerialPort.LocationID;
                        break;
                    case EDataType.Voip:
                        // VoIP keys are resolved by GetVoipLocationID with the full key and
                        // devIndex.
                        retVal = GetVoipLocationID(key, dev, devIndex);
                        break;
                    default:
                        // A category missing from every case label above is logged and thrown as
                        // not implemented.
                        E2RCommon.LogAndThrow(ELogLevels.Error, ExpandKey(key) + " not implemented", true);
                        break;
                }
            }
            // The method returns null for a None category, for the accepted-but-unresolved group,
            // and for unhandled categories when LogAndThrow returns.
            return retVal;
        }

        #endregion
    }
}
