/*
 * Turns the loaded Kernel device model into the converter's own record lists, then reports
 * progress through SendConvertToCsvProgress. InitMemberData runs first: it empties every member
 * collection and sizes the per-DID plink index arrays from GetMaxDID, which scans the Kernel
 * device property lists. ParseKernel then runs ParseDeviceSettings, ParsePhysicalRooms and
 * ParseStackSettings in that order and stops at the first one that returns false. The huddle
 * branch shown here fills _BoxDevs, _BTDevs, _CTHMics and _Groups. Small helpers map ept codes to
 * EDataType, derive device-props indexes from epn values and find a free crosspoint ObjectIndex.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Common;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using EPATimpProtocol_V8;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Derives a device-props index from an epn for the few data types listed; every other type
        /// returns 0. The epn is halved (or quartered for D20DevProps) with integer division, and a
        /// nonzero result that is a multiple of 2 (or of 4) is lowered by one. Timp256VD examples:
        /// epn 8 gives 4, which is even, so the result is 3; epn 6 gives 3; epn 1 gives 0. D20
        /// examples: epn 16 gives 4, so the result is 3; epn 12 gives 3; epn 32 gives 8, so the
        /// result is 7.
        /// </summary>
        private int GetDevPropsIndexFromEpn(EDataType datatype, int epn)
        {
            int result = 0;
            switch (datatype)
            {
                case EDataType.Timp256VDDevProps:
                case EDataType.TimpCTEthDevProps:
                case EDataType.Timp128SRDbDevProps:
                    // Integer division truncates, so epn values 2 and 3 both give 1.
                    result = epn / 2;
                    // The result != 0 test keeps an index of 0 (epn 0 or 1) from being lowered to
                    // -1.
                    if (result % 2 == 0 && result != 0)
                    {
                        result--;
                    }
                    break;
                case EDataType.Timp48VDevProps:
                case EDataType.Timp48VDDevProps:
                    result = epn / 2;
                    if (result % 2 == 0 && result != 0)
                    {
                        result--;
                    }
                    break;
                case EDataType.D20DevProps:
                    // D20 uses a divisor of 4 and tests for multiples of 4, not of 2, so epn 8
                    // gives 2 and stays 2.
                    result = epn / 4;
                    if (result % 4 == 0 && result != 0)
                    {
                        result--;
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Maps a numeric ept code to the matching EDataType. The mapping is not one-to-one: 21, 31
        /// and 32 all give AmpSimuProps. Codes that have no case, such as 11, 12, 17 to 19, 22, 23,
        /// 27 and 46, fall into the default branch.
        /// </summary>
        private EDataType ConvertEptToDataType(uint ept)
        {
            // Starts as (EDataType)0, so if LogAndThrow in the default branch returns instead of
            // throwing, the caller receives that zero value.
            var dataType = (EDataType)0;
            switch (ept)
            {
                case 1:
                    dataType = EDataType.Timp012DevProps;
                    break;
                case 2:
                    dataType = EDataType.Cometview86InJ;
                    break;
                case 3:
                    dataType = EDataType.Timp120DevProps;
                    break;
                case 4:
                    dataType = EDataType.Timp128DevProps;
                    break;
                case 5:
                    dataType = EDataType.AmpProps;
                    break;
                case 6:
                    dataType = EDataType.Timp128RDevProps;
                    break;
                case 7:
                    dataType = EDataType.AmpRoomProps;
                    break;
                case 8:
                    dataType = EDataType.BMAProps;
                    break;
                case 9:
                    dataType = EDataType.Timp128DDevProps;
                    break;
                case 10:
                    dataType = EDataType.Timp128RDDevProps;
                    break;
                case 13:
                    dataType = EDataType.Timp128SRDevProps;
                    break;
                case 14:
                    dataType = EDataType.Timp128TDevProps;
                    break;
                case 15:
                    dataType = EDataType.Timp128TDDevProps;
                    break;
                case 16:
                    dataType = EDataType.BoxModelProps;
                    break;
                case 20:
                    dataType = EDataType.Timp4KXProps;
                    break;
                case 21:
                    dataType = EDataType.AmpSimuProps;
                    break;
                case 24:
                    dataType = EDataType.TpmModelProps;
                    break;
                case 25:
                    dataType = EDataType.Timp128VDevProps;
                    break;
                case 26:
                    dataType = EDataType.Timp128VDDevProps;
                    break;
                case 28:
                    dataType = EDataType.Timp128SRDbDevProps;
                    break;
                case 29:
                    dataType = EDataType.Timp48VDevProps;
                    break;
                case 30:
                    dataType = EDataType.Timp48VDDevProps;
                    break;
                case 31:
                    dataType = EDataType.AmpSimuProps;
                    break;
                case 32:
                    dataType = EDataType.AmpSimuProps;
                    break;
                case 33:
                    dataType = EDataType.Timp128SRDDevProps;
                    break;
                case 34:
                    dataType = EDataType.BoxSimuProps;
                    break;
                case 35:
                    dataType = EDataType.Timp128VTDevProps;
                    break;
                case 36:
                    dataType = EDataType.Timp128VTDDevProps;
                    break;
                case 37:
                    dataType = EDataType.Timp48TDevProps;
                    break;
                case 38:
                    dataType = EDataType.Timp48TDDevProps;
                    break;
                case 39:
                    dataType = EDataType.Timp48VTDevProps;
                    break;
                case 40:
                    dataType = EDataType.Timp48VTDDevProps;
                    break;
                case 41:
                    dataType = EDataType.Timp128EDDevProps;
                    break;
                case 42:
                    dataType = EDataType.BMA2DevProps;
                    break;
                case 43:
                    dataType = EDataType.BMA360DevProps;
                    break;
                case 44:
                    dataType = EDataType.BMACTDevProps;
                    break;
                case 45:
                    dataType = EDataType.BMACTHDevProps;
                    break;
                case 47:
                    dataType = EDataType.TimpCTEthDevProps;
                    break;
                case 48:
                    dataType = EDataType.HUD001DevProps;
                    break;
                case 49:
                    dataType = EDataType.D20DevProps;
                    break;
                case 50:
                    dataType = EDataType.Timp256VDevProps;
                    break;
                case 51:
                    dataType = EDataType.Timp256VDDevProps;
                    break;
                case 52:
                    dataType = EDataType.SimDevProps;
                    break;
                default:
                    // The third argument is true here, while the beam-copy path passes false. The
                    // unmatched ept is included in the log text.
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, $"ept {ept} not implemented", true);
                    break;
            }

            return dataType;
        }

        /// <summary>
        /// Returns the smallest ObjectIndex not yet used by any crosspoint in config. With indexes
        /// {0,1,3}, max is 3 and the candidates are 0 to 4, so the result is 2. With {0,1,2} the
        /// candidates are 0 to 3, so the result is 3. With no crosspoints, LastOrDefault gives 0
        /// and the candidates are {0,1}, so the result is 0.
        /// </summary>
        private static uint GetNextIndexForCrosspoint(CConfig config)
        {
            int startValue = 0;
            // Sorting ascending lets LastOrDefault on the next line return the largest index.
            IEnumerable<uint> indexes = from x in config.Crosspoints select x.ObjectIndex into x orderby x select x;
            uint max = indexes.LastOrDefault();
            // Enumerable.Range(start, count) yields max+2 values, 0 through max+1. Since max+1 can
            // never be in the list, First always finds a value. Except compares as a set, so
            // duplicate ObjectIndex values do not matter.
            return (from x in Enumerable.Range(startValue, (int)max + 2) select (uint)x).Except(indexes).First();
        }

        /// <summary>
        /// Resets all shared conversion state so records from an earlier run do not carry over. It
        /// must run before any Parse* method, because those methods only add to these collections
        /// and read the plink index arrays.
        /// </summary>
        private void InitMemberData()
        {
            _BoxDevs.Clear();
            _CTHMics.Clear();
            _BTDevs.Clear();
            _BMA2Devs.Clear();
            _BMA360Devs.Clear();
            _BMACTDevs.Clear();
            _D20Devs.Clear();
            _GPIODevs.Clear();
            _USBDevs.Clear();
            // Stack and VoIP settings are objects that are reset with SetDefaultValues instead of
            // being cleared.
            _StackSettings.SetDefaultValues();
            _TimedEvents.Clear();
            _VoipSettings.SetDefaultValues();
            _RoomProperties.Clear();
            _DividerGPIOAssignment.Clear();
            _RoomDividerState.Clear();
            _PLinkUpMapping.Clear();
            _PlinkUpIndex = Array.Empty<ushort>();
            _PLinkDownMapping.Clear();
            _PlinkDownIndex = Array.Empty<ushort>();
            // GLink numbering restarts at 1, not 0.
            _GLinkIndex = 1;
            _GLinkAssignmentMapping.Clear();
            _GLinkAssignmentReferenceMapping.Clear();
            _Groups.Clear();

            _Bma2Microphones.Clear();
            _BmaCTMicrophones.Clear();
            _Bma360Microphones.Clear();
            _BmaCTHMicrophones.Clear();
            _BmaCTSpeakers.Clear();
            _Bma360Speakers.Clear();
            _BmaCTHSpeakers.Clear();
            _Crosspoints.Clear();
            _DanteRxs.Clear();
            _DanteTxs.Clear();
            _DialogMicrophones.Clear();
            _Faders.Clear();
            _AuxRxs.Clear();
            _AuxTxs.Clear();
            _BluetoothRxs.Clear();
            _BluetoothTxs.Clear();
            _HuddleInputs.Clear();
            _HuddleMics.Clear();
            _HuddleOuts.Clear();
            _HuddleProcs.Clear();
            _HuddleSpeakers.Clear();
            _Microphones.Clear();
            _SRMicrophones.Clear();
            _GatingGroups.Clear();
            _Outputs.Clear();
            _Speakers.Clear();
            _TelcoRxs.Clear();
            _TelcoTxs.Clear();
            _UsbRxs.Clear();
            _UsbTxs.Clear();
            _UsbExpRxs.Clear();
            _UsbExpTxs.Clear();
            _VoipRxs.Clear();
            _VoipTxs.Clear();
            _Macros.Clear();

            _VirtualRefs.Clear();
            _UserAgents.Clear();
            _VoiceLifts.Clear();
            _GPIOs.Clear();
            _GPIOExpInputs.Clear();
            _GPIOExpOutputs.Clear();
            _GpioLogicInput.Clear();
            _GpioOpenCollectorOutput.Clear();
            _GpioPoweredLogicOutput.Clear();
            _ProcBlocks.Clear();

            // GetMaxDID reads Kernel, so the arrays below are sized for the Kernel that is loaded
            // when this runs. If Kernel is null, maxDid is 0 and each array has a single slot.
            uint maxDid = GetMaxDID();

            // The length is maxDid + 1 so that a DID or ObjectIndex can be used directly as the
            // array position. For example, a largest value of 9 gives 10 slots, 0 through 9.
            _PlinkDownIndex = new ushort[maxDid + 1];
            for (int index = 0; index < _PlinkDownIndex.Length; index++)
            {
                // Every down-link slot starts at 1, matching the GLink index starting at 1.
                _PlinkDownIndex[index] = 1;
            }

            _PlinkUpIndex = new ushort[maxDid + 1];
            for (int index = 0; index < _PlinkUpIndex.Length; index++)
            {
                // The up-link slots are also set to 1, independently of the down-link array.
                _PlinkUpIndex[index] = 1;
            }
        }

        /// <summary>
        /// Returns the largest value found among both the DID and the ObjectIndex of every entry in
        /// the device property collections enumerated below, so either field can be used to index
        /// the plink arrays. For example, one device with DID 5 and ObjectIndex 9 gives 9. The
        /// result is 0 when Kernel is null or all of these lists are empty.
        /// </summary>
        private uint GetMaxDID()
        {
            uint maxDid = 0;
            // Only Kernel is checked for null. Each DeviceProperties list is enumerated directly.
            if (Kernel != null)
            {
                // Each following loop repeats the same two comparisons for another device props
                // type. A new device kind must be added here to be counted.
                foreach (CHuddleDeviceProps deviceProp in Kernel.DeviceProperties.HuddleDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    // ObjectIndex is compared too, because it can be larger than DID.
                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp012DeviceProps deviceProp in Kernel.DeviceProperties.Timp012DeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp120DeviceProps deviceProp in Kernel.DeviceProperties.Timp120DeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp128DDeviceProps deviceProp in Kernel.DeviceProperties.Timp128DDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp128DeviceProps deviceProp in Kernel.DeviceProperties.Timp128DeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp128SRDDeviceProps deviceProp in Kernel.DeviceProperties.Timp128SRDDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp128SRDeviceProps deviceProp in Kernel.DeviceProperties.Timp128SRDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp128TDDeviceProps deviceProp in Kernel.DeviceProperties.Timp128TDDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp128TDeviceProps deviceProp in Kernel.DeviceProperties.Timp128TDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp128VDDeviceProps deviceProp in Kernel.DeviceProperties.Timp128VDDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp128VDeviceProps deviceProp in Kernel.DeviceProperties.Timp128VDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp128VTDDeviceProps deviceProp in Kernel.DeviceProperties.Timp128VTDDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp128VTDeviceProps deviceProp in Kernel.DeviceProperties.Timp128VTDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp48TDeviceProps deviceProp in Kernel.DeviceProperties.Timp48TDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp48VDeviceProps deviceProp in Kernel.DeviceProperties.Timp48VDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp48VTDDeviceProps deviceProp in Kernel.DeviceProperties.Timp48VTDDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }

                foreach (CTimp48VTDeviceProps deviceProp in Kernel.DeviceProperties.Timp48VTDeviceProps)
                {
                    if (deviceProp.DID > maxDid)
                    {
                        maxDid = deviceProp.DID;
                    }

                    if (deviceProp.ObjectIndex > maxDid)
                    {
                        maxDid = deviceProp.ObjectIndex;
                    }
                }
            }

            return maxDid;
        }

        
        /// <summary>
        /// Copies the beam configuration file from the process working directory into
        /// _DestinationDirectory and returns whether the copy succeeded. NoError is reported only
        /// on success. A missing source file and a failed copy both report DirectoryCreationFailed
        /// and return false.
        /// </summary>
        private bool CopyBeamFileToCSVFolder()
        {
            bool returnValue = true;
            // Environment.CurrentDirectory is the working directory, which may not be the
            // executable's folder.
            string sourceBeamDefFile = Path.Combine(Environment.CurrentDirectory, _BeamConfigFileName);
            if (File.Exists(sourceBeamDefFile))
            {
                try
                {
                    // The third argument, true, overwrites a file of the same name that is already
                    // at the destination.
                    File.Copy(sourceBeamDefFile, Path.Combine(_DestinationDirectory, _BeamConfigFileName), true);
                }
                catch (Exception ex)
                {
                    SendConvertToCsvProgress(EErrorCode.DirectoryCreationFailed);
                    // The message text says directory creation, but the exception comes from
                    // File.Copy. The false flag is also passed at the next LogAndThrow, after
                    // which the method continues and returns false.
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, "Creating directory threw exception " + ex.Message, false);
                    returnValue = false;
                }
            }
            else
            {
                // The missing-file case reports the same error code as a failed copy, so callers
                // cannot tell the two apart from the code.
                SendConvertToCsvProgress(EErrorCode.DirectoryCreationFailed);
                E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, "Could not copy beam definition file", false);
                returnValue = false;
            }

            if (returnValue)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return returnValue;
        }



        /// <summary>
        /// Runs the three top-level parse stages in order. Each stage runs only if the previous one
        /// returned true, so after a failure the later stages are skipped and their collections
        /// stay as InitMemberData left them.
        /// </summary>
        private bool ParseKernel()
        {
            bool result = ParseDeviceSettings();

            if (result)
            {
                result = ParsePhysicalRooms();
            }

            if (result)
            {
                result = ParseStackSettings();
            }

            if (result)
            {
                // This overall NoError is sent in addition to the progress that each stage sends
                // itself.
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Parses each device family in a fixed order and stops at the first parser that returns
        /// false. Huddle devices come first, so _BoxDevs, _BTDevs and _CTHMics are filled before
        /// any Timp family is parsed.
        /// </summary>
        private bool ParseDeviceSettings()
        {
            bool result = ParseHuddleDeviceProps();
            if (result)
            {
                result = ParseTimp012DeviceProps();
            }

            if (result)
            {
                result = ParseTimp120DeviceProps();
            }

            if (result)
            {
                result = ParseTimp128DDeviceProps();
            }

            if (result)
            {
                result = ParseTimp128DeviceProps();
            }

            if (result)
            {
                result = ParseTimp128SRDDeviceProps();
            }

            if (result)
            {
                result = ParseTimp128SRDeviceProps();
            }

            if (result)
            {
                result = ParseTimp128TDDeviceProps();
            }

            if (result)
            {
                result = ParseTimp128TDeviceProps();
            }
            
            if (result)
            {
                result = ParseTimp128VDDeviceProps();
            }

            if (result)
            {
                result = ParseTimp128VDeviceProps();
            }

            if (result)
            {
                result = ParseTimp128VTDDeviceProps();
            }

            if (result)
            {
                result = ParseTimp128VTDeviceProps();
            }

            if (result)
            {
                result = ParseTimp48TDeviceProps();
            }

            if (result)
            {
                result = ParseTimp48VDeviceProps();
            }

            if (result)
            {
                result = ParseTimp48VTDDeviceProps();
            }

            if (result)
            {
                result = ParseTimp48VTDeviceProps();
            }

            if (result)
            {
                // Sent only when every family parser succeeded.
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Builds one CBoxDev per huddle device from its name, unit flags, first Ethernet entry and
        /// locate timeout. It collects the device's Bluetooth and CTH microphone records through
        /// the two helpers below and appends all of them to the shared member lists.
        /// </summary>
        private bool ParseHuddleDeviceProps()
        {
            bool result = true;
            foreach (CHuddleDeviceProps deviceProps in Kernel.DeviceProperties.HuddleDeviceProps)
            {
                // These start as null and are filled by the helpers. The Bluetooth list is passed
                // by ref and the CTH list by out.
                List<CHUD001Bluetooth_Exp> bts = null;
                List<CHUD001CTH_Beamforming_Mic> cths = null;
                // Every field reading EthernetValues[0] requires at least one Ethernet entry. With
                // an empty array, indexing throws IndexOutOfRangeException before the box is
                // built.
                CBoxDev box = new CBoxDev
                {
                    RmrLabel = deviceProps.Name,
                    RmrType = GetEPABoxModelFromDms(60022u),
                    BoxDevUNIT = new CBoxDevUNIT
                    {
                        UNIT_FTP_ENABLE = (byte)(!deviceProps.EnableFTP ? 1 : 0), 
                        UNIT_NAME = deviceProps.Name, 
                        UNIT_SSH_ENABLE = (byte)(deviceProps.SSHEnable ? 1 : 0), 
                        UNIT_TELNET_ENABLE = (byte)(deviceProps.TelnetEnable ? 1 : 0), 
                        UNIT_DID = (byte)deviceProps.DID, 
                        UNIT_USB_MUTE_SYNC = (byte)(deviceProps.CalranexMuteSync ? 1 : 0), 
                        UNIT_HOSTNAME = deviceProps.HostName,
                        UNIT_LINK_STATUS = "0", 
                        UNIT_MAC = deviceProps.EthernetValues[0].MacAddress, 
                        BoxDevUNIT_UNIT_SN = deviceProps.SerialNumber
                    },
                    BoxDevCALRANEX_CODEC = new CBoxDevCALRANEX_CODEC
                    {
                        CALRANEX_CODEC_ENABLE = (byte)(deviceProps.CalranexMuteSync ? 1 : 0)
                    },
                    BoxDevETHERNET_PORT = new CBoxDevETHERNET_PORT
                    {
                        ETHERNET_PORT_DHCP_ENABLE = Convert.ToByte(deviceProps.EthernetValues[0].DHCPEnable),
                        ETHERNET_PORT_STATIC_IP = deviceProps.EthernetValues[0].IPAddress, 
                        ETHERNET_PORT_STATIC_SUBNET = deviceProps.EthernetValues[0].SubnetMask, 
                        ETHERNET_PORT_STATIC_GATEWAY = deviceProps.EthernetValues[0].Gateway, 
                        ETHERNET_PORT_STATIC_DNS = deviceProps.EthernetValues[0].DNSAddress1, 
                        ETHERNET_PORT_STATIC_ALT_DNS = deviceProps.EthernetValues[0].DNSAddress2,
                        ETHERNET_PORT_STATIC_DOMAIN_NAME = deviceProps.EthernetValues[0].FQDN, 
                        ETHERNET_PORT_MAC = deviceProps.EthernetValues[0].MacAddress
                    }
                };

                // result is assigned for each device, so after the loop it holds the outcome of
                // the last device only.
                result = ParseBluetoothDeviceProps(deviceProps.BluetoothDeviceProps, ref bts);
                if (result)
                {
                    // CTH microphones are parsed only if the Bluetooth parse returned true.
                    result = ParseBMACTHDeviceProps(deviceProps.BMACTHDeviceProps, out cths);
                }

                // Convert.ToByte throws OverflowException for timeout values outside 0 to 255.
                box.BoxDevLOCATE = new CBoxDevLOCATE { BoxDevLOCATE_LOCATE_TIMEOUT = Convert.ToByte(deviceProps.LocateTimeout) };

                // The box and its sub-device records are appended in the same iteration, so
                // entries for one huddle device are added together.
                _BoxDevs.Add(box);
                _BTDevs.AddRange(bts);
                _CTHMics.AddRange(cths);
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Builds one Bluetooth record per entry and returns them through bts, which is always
        /// replaced with a new list. Each record's ID comes from GetPlinkSepnFromVTable, using the
        /// device's LocationID and SerialNumber together with VTable. In the current code result is
        /// never set to false, so the method returns true and reports NoError.
        /// </summary>
        private bool ParseBluetoothDeviceProps(CBluetoothDeviceProps[] bluetoothDeviceProps, ref List<CHUD001Bluetooth_Exp> bts)
        {
            bool result = true;
            bts = new List<CHUD001Bluetooth_Exp>();
            foreach (CBluetoothDeviceProps bluetoothDeviceProp in bluetoothDeviceProps)
            {
                ushort id = E2RCommon.GetPlinkSepnFromVTable(bluetoothDeviceProp.LocationID, bluetoothDeviceProp.SerialNumber, VTable);
                CHUD001Bluetooth_Exp bt = new CHUD001Bluetooth_Exp
                {
                    ID = id, 
                    RmrLabel = bluetoothDeviceProp.Name,
                    HUD001Bluetooth_ExpEXP = new CHUD001Bluetooth_ExpEXP
                    {
                        HUD001Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = bluetoothDeviceProp.MacAddress,
                        HUD001Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = bluetoothDeviceProp.PairName,
                        HUD001Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = bluetoothDeviceProp.PairedDeviceName,
                        HUD001Bluetooth_ExpEXP_EXP_DISABLE = Convert.ToByte(bluetoothDeviceProp.Disable),
                        HUD001Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = Convert.ToByte(bluetoothDeviceProp.NoAudioEnable),
                        HUD001Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = bluetoothDeviceProp.NoAudioTimeout,
                        HUD001Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = bluetoothDeviceProp.OutOfRangeTimeout,
                        HUD001Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = Convert.ToByte(bluetoothDeviceProp.OutOfRangeEnable),
                        HUD001Bluetooth_ExpEXP_EXP_SN = bluetoothDeviceProp.SerialNumber
                    },
                    HUD001Bluetooth_ExpLEVEL = new CHUD001Bluetooth_ExpLEVEL
                    {
                        HUD001Bluetooth_ExpLEVEL_LEVEL_LABEL = bluetoothDeviceProp.Name
                    }
                };
                // Each Bluetooth device becomes a group with a single member, keyed by its label.
                List<object> group = new List<object>
                {
                    bt
                };

                // Only the first device with a given label is registered in _Groups. A later
                // device with a duplicate label is still added to bts but gets no group of its
                // own.
                if (!_Groups.ContainsKey(bt.RmrLabel))
                {
                    _Groups.Add(bt.RmrLabel, group);
                }

                bts.Add(bt);
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Builds one CTH beamforming microphone record per entry and returns them through cths,
        /// which is always assigned a new list. The ID is found in VTable the same way as for
        /// Bluetooth devices, but these records are not added to _Groups. In the current code
        /// result is never set to false.
        /// </summary>
        private bool ParseBMACTHDeviceProps(CBMACTHDeviceProps[] bMACTHDeviceProps, out List<CHUD001CTH_Beamforming_Mic> cths)
        {
            bool result = true;
            cths = new List<CHUD001CTH_Beamforming_Mic>();
            foreach (CBMACTHDeviceProps bMACTHDeviceProp in bMACTHDeviceProps)
            {
                ushort id = E2RCommon.GetPlinkSepnFromVTable(bMACTHDeviceProp.LocationID, bMACTHDeviceProp.SerialNumber, VTable);
                // The (byte) cast on LocateTimeout keeps only the low 8 bits, unlike the checked
                // Convert.ToByte used for the box's timeout.
                CHUD001CTH_Beamforming_Mic cth = new CHUD001CTH_Beamforming_Mic
                {
                    ID = id, 
                    RmrLabel = bMACTHDeviceProp.Name,
                    HUD001CTH_Beamforming_MicLOCATE = new CHUD001CTH_Beamforming_MicLOCATE
                    {
                        HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT = (byte)bMACTHDeviceProp.LocateTimeout
                    },
                    HUD001CTH_Beamforming_MicEXP = new CHUD001CTH_Beamforming_MicEXP
                    {
                        HUD001CTH_Beamforming_MicEXP_EXP_SN = GetSerialNumberFromParent(bMACTHDeviceProp.LocationID, Kernel)
                    }
                };

                // The serial number above comes from the parent found through LocationID in
                // Kernel, not from the microphone entry itself.
                cths.Add(cth);
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return result;
        }
    }
}
