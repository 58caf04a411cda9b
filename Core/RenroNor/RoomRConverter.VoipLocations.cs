/*
 * Resolves the CLocationID for one piece of VoIP or huddle device data, described by a composite
 * key whose inner five-element tuple names the data type one level per element. GetVoipLocationID
 * switches on the second element and hands device properties to GetVoipDeviceLocationID, which
 * switches on the third element and hands VLAN data to GetVoipVlanLocationID, which switches on
 * the fourth. At each level, an element of eData_Type_NA, or a null from the deeper call, yields
 * the enclosing object's own LocationID. GetHuddleLocationID switches on the first element
 * instead. Unhandled types are reported through E2RCommon.LogAndThrow with the key text from
 * ExpandKey.
 */
using System;
using RenroNor;
using System.Data.SqlClient;
using System.Security.AccessControl;
using System.Diagnostics;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System.Net.Sockets;

namespace RenroNor
{
    partial class RoomRConverter
    {

        private CLocationID GetVoipLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locid = null;
            // Member access through dynDevice is bound at run time, so a device lacking these
            // members fails with a runtime binder exception rather than a compile error.
            dynamic dynDevice = dev;

            // An NA second element means the key targets the VoIP properties object itself rather
            // than one of its collections.
            if (key.Item1.Item2 != EDataType.eData_Type_NA)
            {
                switch (key.Item1.Item2)
                {
                    case EDataType.eData_Type_Voip_Receives:
                        // devIndex picks the entry in the collection, so an index beyond its count
                        // throws.
                        locid = dynDevice.VoipProps.VoipReceives[devIndex].LocationID;
                        break;

                    case EDataType.eData_Type_Voip_Transmits:
                        locid = dynDevice.VoipProps.Voiptransmits[devIndex].LocationID;
                        break;

                    case EDataType.eData_Type_Voip_Props:
                        // A null result from the device-level lookup falls through to the
                        // VoipDevice's own LocationID on the next line.
                        locid = GetVoipDeviceLocationID(key, dev, devIndex);
                        if (locid != null)
                            break;
                        locid = dynDevice.VoipProps.VoipDevice.LocationID;
                        break;

                    case EDataType.eData_Type_Devicelink:
                        locid = dynDevice.VoipProps.VoipPhones[devIndex].LocationID;
                        break;

                    default:
                        // The message carries the full key so the unsupported combination can be
                        // identified.
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, ExpandKey(key) + " not implemented", bthrow: true);
                        break;
                }
            }
            else
            {
                locid = dynDevice.VoipProps.LocationID;
            }

            return locid;
        }

        private CLocationID GetVoipDeviceLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locid = null;
            var huddleDevice = dev;

            // The third element refines a VoIP device key; NA selects the VoipDevice's own
            // location.
            if (key.Item1.Item3 != EDataType.eData_Type_NA)
            {
                switch (key.Item1.Item3)
                {
                    case EDataType.eData_Type_defaultGateway:
                        // devIndex is cast to int to index EthernetValues, so devIndex 1 selects
                        // the second entry.
                        locid = huddleDevice.VoipProps.VoipDevice.EthernetValues[(int)devIndex].LocationID;
                        break;

                    case EDataType.eData_Type_Vlan:
                        // A null from the VLAN lookup falls back to the VLAN object's LocationID.
                        locid = GetVoipVlanLocationID(key, dev, devIndex);
                        if (locid != null)
                            break;
                        locid = huddleDevice.VoipProps.VoipDevice.VoipVlan.LocationID;
                        break;

                    default:
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, ExpandKey(key) + " not implemented", bthrow: true);
                        break;
                }
            }
            else
            {
                locid = huddleDevice.VoipProps.VoipDevice.LocationID;
            }

            return locid;
        }

        private CLocationID GetVoipVlanLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locid = null;
            var huddleDevice = dev;

            // The fourth element refines a VLAN key; NA selects the VLAN's own location.
            if (key.Item1.Item4 != EDataType.eData_Type_NA)
            {
                switch (key.Item1.Item4)
                {
                    case EDataType.eData_Type_defaultGateway:
                        locid = huddleDevice.VoipProps.VoipDevice.VoipVlan.EthernetValues[(int)devIndex].LocationID;
                        break;

                    default:
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, ExpandKey(key) + " not implemented", bthrow: true);
                        break;
                }
            }
            else
            {
                locid = huddleDevice.VoipProps.VoipDevice.VoipVlan.LocationID;
            }

            return locid;
        }


        private static string ExpandKey(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key)
        {
            // Tuple.ToString prints the inner tuple's five names in parentheses, followed by the
            // two uint values, separated by commas.
            return $"{key.Item1}, {key.Item2}, {key.Item3}";
        }

        private CLocationID GetHuddleLocationID(Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint> key, CBaseDeviceProps dev, uint devIndex)
        {
            CLocationID locid = null;

            // Unlike the VoIP lookups, this dispatch uses the first element of the inner tuple.
            switch (key.Item1.Item1)
            {
                case EDataType.eData_Type_Aud_Receives:
                    // The cast throws InvalidCastException when dev is not a CHuddleDeviceProps.
                    locid = ((CHuddleDeviceProps)dev).AuxReceive[(int)devIndex].LocationID;
                    break;
                case EDataType.eData_Type_Aud_Transmits:
                    // Transmits always read entry 0, whatever devIndex holds.
                    locid = ((CHuddleDeviceProps)dev).AuxTransmit[0].LocationID;
                    break;
                case EDataType.eData_Type_Microphone:
                    locid = GetHuddleMicrophoneLocationID(key, dev, devIndex);
                    break;
                case EDataType.eData_Type_Output:
                    locid = GetHuddleOutputLocationID(key, dev, devIndex);
                    break;
                case EDataType.eData_Type_Aud_PhoneSource:
                case EDataType.eData_Type_Aud_PhoneSink:
                case EDataType.eData_Type_HuddleLink:
                case EDataType.eData_Type_WifiAdapters:
                case EDataType.eData_Type_WifiDirect:
                    // These types have no location here, so the method returns null for them.
                    break;

                default:
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, ExpandKey(key) + " not implemented", bthrow: true);
                    break;
            }

            return locid;
        }
    }
}
