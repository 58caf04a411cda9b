/*
 * Turns one comma-separated endpoint row for a named device into a property write on the room
 * model. ConvertEPLine parses the row and finds the property-map key whose value matches the row's
 * (epn, instance, index). It then asks GetDeviceLocationID for the target location. That method
 * finds the device by name across the device-property lists and tries the generic lookup, then the
 * CP2 lookup in GetCp2LocationID, then a device-type lookup, in that order. The value is then
 * written through each active configuration of each active subroom of the first physical room,
 * either directly or as a complex property.
 */
using System;
using System.Linq;
using Common;
using RenroNor;
using DmsProtocol_V1;
using C1Logger;
using static DmsProtocol_V1.Constants;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Returns the outcome of the last write it made, or true when the row maps to nothing.
        /// Convert.ToUInt32 throws on empty, non-numeric, negative or too-large fields, so a
        /// malformed row fails here rather than being skipped.
        /// </summary>
        private bool ConvertEPLine(string devName, string row)
        {
            bool result = true;

            // The row needs at least four numeric fields up front; fields[4], the value, is read
            // only once a write is attempted, so a four-field row that maps nowhere still returns
            // true.
            string[] fields = row.Split(',');

            uint epn = Convert.ToUInt32(fields[0]);
            uint level = Convert.ToUInt32(fields[1]);
            uint instance = Convert.ToUInt32(fields[2]);
            uint index = Convert.ToUInt32(fields[3]);

            // The level is not part of the lookup key. For example, the row "5,2,0,1,75" gives epn
            // 5, level 2, instance 0, index 1, key (5,0,1) and value "75".
            Tuple<uint, uint, uint> eplKey = new Tuple<uint, uint, uint>(epn, instance, index);

            // Reverse lookup: scans every map entry and takes the first whose value equals the
            // row's key. With no match, FirstOrDefault yields a default pair whose Key is null.
            Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key =
                PropertyMap.PropMap.FirstOrDefault(x =>
                {
                    return x.Value.Equals(eplKey);
                }).Key;

            // When the key is unknown or has no type tuple, the row is skipped and the method
            // returns true.
            if (key is not null && key.Item1 is not null)
            {
                // The row's level goes into the parameter named epn, so the device index is
                // derived from the level field, not from fields[0].
                CLocationID locationID = GetDeviceLocationID(devName, key, level, eplKey);

                if (locationID is not null)
                {
                    // Only the first physical room is visited; if it is absent, the indexing
                    // throws.
                    foreach (CSubroom subroom in this.Kernel.PhysicalRooms[0].Subrooms)
                    {
                        if (subroom.IsActive)
                        {
                            foreach (CConfig configuration in subroom.Configurations)
                            {
                                if (configuration.IsActive)
                                {
                                    // Item3 is the type code handed to ConvertValue and SetValue;
                                    // UInt32.MaxValue instead routes the row to the
                                    // complex-property path with the raw value text.
                                    if (key.Item3 != UInt32.MaxValue)
                                    {
                                        // The simple case. We can set the value directly.
                                        fields[4] = HandleValueExceptions(fields[4], eplKey);
                                        object value = ConvertValue(fields[4], key.Item3);
                                        // A unit's channel placed here (a CBaseObject, or a CP2 channel class
                                        // that shares only SetValue with it).
                                        dynamic obj = configuration.GetObject(locationID);

                                        if (obj is not null)
                                        {
                                            // SetValue is bound at run time on whatever object the
                                            // configuration returns. The result is overwritten for
                                            // each active configuration, so only the last write's
                                            // outcome is returned.
                                            result = obj.SetValue(locationID, key.Item3, value);
                                        }
                                        else
                                        {
                                            // Reached when an active configuration holds no object
                                            // at the computed location.
                                            this.E2RCommon.LogAndThrow(ELogLevels.Critical, $"Could not find object for {eplKey}, {level}", false);
                                        }
                                    }
                                    else
                                    {
                                        // This could be a complex property use case. If so, handle accordingly.
                                        result = this.E2RCommon.CheckForComplexProperty(locationID, configuration, level, eplKey, fields[4]);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Still true when no key matched, no location was found, or no subroom or
            // configuration was active.
            return result;
        }

        /// <summary>
        /// Returns null when no device carries devName. Otherwise the location comes from the first
        /// of three lookups that gives one: base, then CP2, then the device-type lookup chosen by
        /// the device's own location ID.
        /// </summary>
        private CLocationID GetDeviceLocationID
            (string devName, Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, uint epn, Tuple<uint, uint, uint> ept)
        {
            CLocationID locationID = null;

            // Get the device that goes with this epn.
            CBaseDeviceProps dev = null; 
            
            // Look for a matching device in each of the dictionaries.
            dev = this.Kernel.DeviceProperties.HuddleDeviceProps.FirstOrDefault(x => x.Name == devName);

            // The lists are searched in this fixed order and the first exact name match wins, so a
            // name present in two lists resolves to the earlier one.
            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            if (dev is null)
            {
                dev = this.Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => x.Name == devName);
            }

            // With no device found, null is returned and the caller skips the row.
            if (dev is not null)
            {
                // Get the index of the device that the epn is for.  Some dev categories might have multiple instances.
                uint devIndex = GetIndexFromEpn(epn);

                // devIndex is computed from the epn parameter, which the caller fills with the
                // row's level. The generic base lookup is tried first for every device type.
                locationID = GetBaseLocationID(key, dev, devIndex);

                // Only CP2 devices get the sub-block lookup; it receives the row key so it can
                // check the epn.
                if (locationID == null && dev is CCP2DeviceProps)
                {
                    // This device didn't have an indexed channel for this epn.  Maybe it's a d20, etc.
                    locationID = GetCp2LocationID(key, dev, devIndex, ept);
                }

                // This switch is keyed by the type of the device's own first location node, not by
                // the property key, so a CP2 device whose CP2 lookup returned null can still land
                // here.
                if (locationID == null)
                {
                    // This didn't have a location either.  See if it's a specific device.
                    switch ((EDataType)dev.LocationID.IDNode[0].Type)
                    {
                        case EDataType.NUMERIC_HUDDLE_DEVICE_ID:
                            locationID = GetHuddleLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP0_12_ID:
                            locationID = GetTimp012LocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP120_ID:
                            locationID = GetTimp120LocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP128D_ID:
                            locationID = GetTimp128DLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP128_ID:
                            locationID = GetTimp128LocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP128SRD_ID:
                            locationID = GetTimp128SRDLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP128SR_ID:
                            locationID = GetTimp128SRLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP128TD_ID:
                            locationID = GetTimp128TDLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP128T_ID:
                            locationID = GetTimp128TLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP128VD_ID:
                            locationID = GetTimp128VDLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP128V_ID:
                            locationID = GetTimp128VLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP128VTD_ID:
                            locationID = GetTimp128VTDLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP128VT_ID:
                            locationID = GetTimp128VTLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP48T_ID:
                            locationID = GetTimp48TLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP48V_ID:
                            locationID = GetTimp48VLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP48VTD_ID:
                            locationID = GetTimp48VTDLocationID(key, dev, devIndex);
                            break;

                        case EDataType.NUMERIC_TIMP48VT_ID:
                            locationID = GetTimp48VTLocationID(key, dev, devIndex);
                            break;

                        default:
                            // A device type with no lookup of its own is logged as not
                            // implemented.
                            this.E2RCommon.LogAndThrow(ELogLevels.Critical, $"{ExpandKey(key)} not implemented", true);
                            break;
                    }
                }
            }

            // May still be null if the chosen lookup found nothing.
            return locationID;
        }

        /// <summary>
        /// Maps the first type in the property key to a CP2 channel or sub-block location.
        /// Returning null sends the caller on to the device-type lookup.
        /// </summary>
        private CLocationID GetCp2LocationID
            (Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex, Tuple<uint, uint, uint> ept)
        {
            CLocationID locationID = null;

            // The only call shown checks dev is CCP2DeviceProps first, so the cast succeeds there;
            // any other argument would throw InvalidCastException.
            CCP2DeviceProps cp2Dev = (CCP2DeviceProps)dev;

            // A first type equal to the enum's zero value gives null without reaching the switch.
            if (key.Item1.Item1 != 0)
            {
                switch (key.Item1.Item1)
                {
                    // These port and channel types are not resolved here; they return null and
                    // fall through to the caller's device-type switch.
                    case EDataType.NUMERIC_AIO_ID:
                    case EDataType.NUMERIC_AUDIO_INPUT_ID:
                    case EDataType.NUMERIC_AUDIO_OUTPUT_ID:
                    case EDataType.NUMERIC_IR_PORT_ID:
                    case EDataType.NUMERIC_RELAY_ID:
                    case EDataType.NUMERIC_COM_PORT_ID:
                    case EDataType.NUMERIC_NETWORK_PORT_ID:
                        break;

                    case EDataType.NUMERIC_BASE_PROC_ID:
                        locationID = GetProcBlockLocationID(key, dev, devIndex);
                        break;

                    // The unit's own microphones and line outputs (the map's rows address the
                    // channel itself, with no block below it).
                    case EDataType.Microphone:
                        // Microphones and Outputs are resolved at run time through dynamic, so a
                        // device lacking the member throws a binder exception. devIndex is cast to
                        // int, and an index past the list's end throws.
                        locationID = ((dynamic)cp2Dev).Microphones[(int)devIndex].LocationID;
                        break;

                    case EDataType.Output:
                        locationID = ((dynamic)cp2Dev).Outputs[(int)devIndex].LocationID;
                        break;

                    case EDataType.Fader:
                    case EDataType.NUMERIC_DMPS_PROD_FADER_ID:
                        // Both fader types index the same Faders list with devIndex.
                        locationID = cp2Dev.Faders[(int)devIndex].LocationID;
                        break;

                    case EDataType.NUMERIC_GPIO_ID:
                        // Rows whose epn is 31 or 32 get no GPIO pin location here and return
                        // null; any other epn selects the pin at devIndex.
                        if (ept.Item1 == 31 || ept.Item1 == 32)
                        {
                            break;
                        }
                        else
                        {
                            locationID = cp2Dev.GPIOPin[(int)devIndex].LocationID;
                        }
                        break;

                    case EDataType.NUMERIC_BLUETOOTH_ID:
                        locationID = GetBluetoothLocationID(key, dev, devIndex);
                        break;

                    case EDataType.NUMERIC_BMA2_ID:
                        locationID = GetBMA2LocationID(key, dev, devIndex);
                        break;

                    case EDataType.NUMERIC_BMA360_ID:
                        locationID = GetBMA360LocationID(key, dev, devIndex);
                        break;

                    case EDataType.NUMERIC_BMACT_ID:
                        locationID = GetBMACTLocationID(key, dev, devIndex);
                        break;

                    case EDataType.NUMERIC_D20_USB_CLIENT_ID:
                        locationID = GetD20LocationID(key, dev, devIndex);
                        break;

                    case EDataType.NUMERIC_GPIO_EXPANDER_ID:
                        locationID = GetGPIOExpanderLocationID(key, dev, devIndex);
                        break;

                    case EDataType.NUMERIC_USB_EXPANDER_ID:
                        locationID = GetUSBExpanderLocationID(key, dev, devIndex);
                        break;

                    default:
                        // Any other CP2 sub-block type is logged as not implemented.
                        this.E2RCommon.LogAndThrow(ELogLevels.Critical, $"{ExpandKey(key)} not implemented", true);
                        break;
                }
            }

            // Null here lets GetDeviceLocationID try its device-type switch next.
            return locationID;
        }
    }
}
