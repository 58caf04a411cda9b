/*
 * Turns RoomR room, device and command data into macro output. It builds the master macro file and
 * supplies lookups for room presets, endpoint counts and divider counts. WriteMasterFileToFile
 * writes a fixed sequence of stack and file-reference lines between the header and table end
 * handled by CreateFile and FinishFile. It adds per-box lines along the way. GetEPAMacroString
 * takes a command of unknown static type and routes it by runtime class name. The ICmd
 * GetMacroString routes a command by its PayloadType to the per-command string builders.
 * Unrecognised types go through E2RCommon.LogAndThrow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using EPATimpProtocol_V8;
using Common;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Keeps only divider-state entries whose DividerStates string contains no '0' character.
        /// Each kept entry is keyed by MixName with a (RoomNumber, SubRoomName) tuple. A pair
        /// already stored under another mix name is skipped, so the first mix name seen for a
        /// room/subroom wins. Two kept entries with the same MixName but different pairs make Add
        /// throw.
        /// </summary>
        private Dictionary<string, Tuple<uint, string>> GetPresetsAndPartitions()
        {
            //this gets a tupple containing the room number and subroom name
            var presets_partitions = new Dictionary<string, Tuple<uint, string>>();
            foreach (var serialised_key in _RoomDividerState)
            {
                var value = new Tuple<uint, string>(serialised_key.Value.RoomNumber, serialised_key.Value.SubRoomName);
                // Tuple equality is by value, so (3, "A") matches an existing (3, "A") even though
                // it is a new object. ContainsValue scans every stored value.
                if (!serialised_key.Value.DividerStates.Contains('0') && !presets_partitions.ContainsValue(value))
                {
                    presets_partitions.Add(serialised_key.Value.MixName, value);
                }
            }
            // The sequence is ordered by mix name and then by tuple, which compares RoomNumber
            // first and SubRoomName second. A new dictionary is built from that ordered sequence.
            return presets_partitions.OrderBy(x => x.Key).ThenBy(x => x.Value).ToDictionary(x => x.Key, y => y.Value);
        }


        /// <summary>
        /// Linear search for the key. It returns 0 when the key is absent, so a missing key cannot
        /// be told apart from a room numbered 0.
        /// </summary>
        private uint GetRoomNumber(Dictionary<string, Tuple<uint, string>> presets_partitions, string key)
        {
            uint room_number = 0;
            foreach (var partition in presets_partitions)
            {   
                if (partition.Key == key)
                {
                    room_number = partition.Value.Item1;
                    break;
                }
            }
            return room_number;
        }


        /// <summary>
        /// Returns false when CreateFile gives no stream. Otherwise it returns FinishFile's result,
        /// and progress is reported only when that succeeds.
        /// </summary>
        private bool WriteMasterFileToFile()
        {
            bool successful;

            FileStream stream = CreateFile(_MasterFileFileName, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (stream != null)
            {
                WriteToFile(stream, "STACK,1,1,1", true);
                // Matches of _RemoveIllegalCommas are removed from the site name before it is
                // placed after "MCCF," on this comma-separated line.
                WriteToFile(stream, "MCCF," + _RemoveIllegalCommas.Replace(_StackSettings.StackDevLOCATION.LOCATION_SITE_NAME, ""), true);
                WriteToFile(stream, "TIMEDEVENTS", true);
                WriteToFile(stream, "STACK,1,3", true);
                WriteToFile(stream, "EBUSSATU", true);
                WriteToFile(stream, "EPCF," + Kernel.Name + "_Baseline_EPCF", true);

                // Set by any VoIP box so that a single VOIPUPDATE line follows the whole box list,
                // rather than one per box.
                bool needVoipUpdate = false;
                foreach (var box in _BoxDevs)
                {
                    // Every box gets an MCCF line. VoIP boxes also get an EPCF line naming their
                    // endpoint file, built from the label plus _EndPointFileNameSuffix.
                    WriteToFile(stream, "MCCF," + box.RmrLabel, true);
                    if (IsVoipDevice(box.RmrType))
                    {
                        WriteToFile(stream, "EPCF," + box.RmrLabel + _EndPointFileNameSuffix, true);
                        needVoipUpdate = true;
                    }
                }

                if(needVoipUpdate)
                {
                    // Written at most once, after all per-box lines and before the GPIO section.
                    WriteToFile(stream, "VOIPUPDATE,*", true);
                }

                // The GPIO and room sections follow the device sections in this fixed order.
                WriteToFile(stream, "GPIOATU", true);
                WriteToFile(stream, "EPCF,GPIOTable", true);
                WriteToFile(stream, "ROOMATU", true);
                WriteToFile(stream, "MCCF,RoomSettings", true);                

                successful = FinishFile(stream, _MacroTableEnd);
            }
            else
            {
                successful = false;
            }

            if (successful)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return successful;
        }

        //This method assumes the deviceType enum is representative of the type of device in the 
        //rmr and that we cannot have two device/endpoint combinations with different endpoint counts.
        //Note: This assumption may be changed at a later date as more endpoint types may be introduced.
        private uint GetEndpointCount(Constants.EDataType deviceType, UInt16 endpoint)
        {
            // Looks up the (device type, endpoint) pair by value in _DeviceEndpointCountMapping. A
            // pair with no entry yields 0.
            uint endpointCount = 0;

            Tuple<Constants.EDataType, UInt16> t = new Tuple<Constants.EDataType, UInt16>(deviceType, endpoint);
            if (_DeviceEndpointCountMapping.ContainsKey(t))
            {
                endpointCount = _DeviceEndpointCountMapping[t];
            }
            return endpointCount;
        }


        /// <summary>
        /// Only the first physical room's Dividers length is read, and other rooms are not
        /// consulted. An empty PhysicalRooms makes the index throw.
        /// </summary>
        private int GetMaxDividers()
        {
            //get the first room from PhysicalRooms
            return Kernel.PhysicalRooms[0].Dividers.Length;
        }


        /// <summary>
        /// Routes on the command's runtime class name. Each case casts to the concrete type before
        /// calling GetMacroString. CROOMCmd instead goes to GetRoomMacroString. macrostring is
        /// passed by ref so the chosen builder can set it, and the bool result is passed back
        /// unchanged.
        /// </summary>
        private bool GetEPAMacroString(dynamic cmd, ref string macrostring)
        {
            bool ret;

            // Type.Name is the simple name without namespace, which is the same form nameof
            // produces for the case labels.
            string type = cmd.GetType().Name;
            switch (type)
            {
                case nameof(CClearFilterCmd): ret = GetMacroString((CClearFilterCmd)cmd, ref macrostring); break;
                case nameof(CClearMatrixCmd): ret = GetMacroString((CClearMatrixCmd)cmd, ref macrostring); break;
                case nameof(CCrossoverFilterCmd): ret = GetMacroString((CCrossoverFilterCmd)cmd, ref macrostring); break;
                case nameof(CGetValueCmd): ret = GetMacroString((CGetValueCmd)cmd, ref macrostring); break;
                case nameof(CHornFilterCmd): ret = GetMacroString((CHornFilterCmd)cmd, ref macrostring); break;
                case nameof(CMacroDelayCmd): ret = GetMacroString((CMacroDelayCmd)cmd, ref macrostring); break;
                case nameof(CMacroDelaySecCmd): ret = GetMacroString((CMacroDelaySecCmd)cmd, ref macrostring); break;
                case nameof(CMatrixCmd): ret = GetMacroString((CMatrixCmd)cmd, ref macrostring); break;
                case nameof(CNotchFilterCmd): ret = GetMacroString((CNotchFilterCmd)cmd, ref macrostring); break;
                case nameof(CPassFilterCmd): ret = GetMacroString((CPassFilterCmd)cmd, ref macrostring); break;
                case nameof(CPeqFilterCmd): ret = GetMacroString((CPeqFilterCmd)cmd, ref macrostring); break;
                case nameof(CRampCmd): ret = GetMacroString((CRampCmd)cmd, ref macrostring); break;
                case nameof(CRunCmd): ret = GetMacroString((CRunCmd)cmd, ref macrostring); break;
                case nameof(CSetRelativeValueCmd): ret = GetMacroString((CSetRelativeValueCmd)cmd, ref macrostring); break;
                case nameof(CSetValueCmd): ret = GetMacroString((CSetValueCmd)cmd, ref macrostring); break;
                case nameof(CShelvingFilterCmd): ret = GetMacroString((CShelvingFilterCmd)cmd, ref macrostring); break;
                case nameof(CSystemDefaultCmd): ret = GetMacroString((CSystemDefaultCmd)cmd, ref macrostring); break;
                case nameof(CSystemResetCmd): ret = GetMacroString((CSystemResetCmd)cmd, ref macrostring); break;
                case nameof(CSystemShutdownCmd): ret = GetMacroString((CSystemShutdownCmd)cmd, ref macrostring); break;
                case nameof(CVersionCmd): ret = GetMacroString((CVersionCmd)cmd, ref macrostring); break;
                case nameof(CROOMCmd): ret = GetRoomMacroString((CROOMCmd)cmd, ref macrostring); break;
                // Any class not listed is logged and raised through LogAndThrow with its type
                // name.
                default: ret = false; E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, $"Command {cmd.GetType().Name} not implemented."); break;
            }
            return ret;
        }

        /// <summary>
        /// Routes on PayloadType rather than the object's class, using "as" casts. stripPrefix is
        /// passed on only to the set-value and set-relative-value builders; every other builder
        /// ignores it.
        /// </summary>
        private bool GetMacroString(ICmd irobj, ref string macrostring, bool stripPrefix = false)
        {
            bool ret;

            switch (irobj.PayloadType)
            {
                // If PayloadType does not match the object's actual class, the "as" cast gives
                // null to the builder.
                case Constants.EPayloadType.CLEAR_FILTER: var cmd1 = irobj as CClearFilterCmd; ret = GetClearFilterMacroString(cmd1, ref macrostring); break;
                case Constants.EPayloadType.CLEAR_MATRIX: var cmd2 = irobj as CClearMatrixCmd; ret = GetClearMatrixMacroString(cmd2, ref macrostring); break;
                case Constants.EPayloadType.CROSSOVER_FILTER: var cmd3 = irobj as CCrossoverFilterCmd; ret = GetCrossoverMacroString(cmd3, ref macrostring); break;
                case Constants.EPayloadType.GET_VALUE: var cmd4 = irobj as CGetValueCmd; ret = GetGetValueMacroString(cmd4, ref macrostring); break;
                case Constants.EPayloadType.HORN_FILTER: var cmd5 = irobj as CHornFilterCmd; ret = GetHornMacroString(cmd5, ref macrostring); break;
                case Constants.EPayloadType.MACRO_DELAY: var cmd6 = irobj as CMacroDelayCmd; ret = GetDelayMacroString(cmd6, ref macrostring); break;
                case Constants.EPayloadType.MACRO_DELAY_SEC: var cmd7 = irobj as CMacroDelaySecCmd; ret = GetDelaySecMacroString(cmd7, ref macrostring); break;
                case Constants.EPayloadType.MATRIX: var cmd8 = irobj as CMatrixCmd; ret = GetMatrixMacroString(cmd8, ref macrostring); break;
                case Constants.EPayloadType.NOTCH_FILTER: var cmd9 = irobj as CNotchFilterCmd; ret = GetNotchMacroString(cmd9, ref macrostring); break;
                case Constants.EPayloadType.PASS_FILTER: var cmd10 = irobj as CPassFilterCmd; ret = GetPassMacroString(cmd10, ref macrostring); break;
                case Constants.EPayloadType.PEQ_FILTER: var cmd11 = irobj as CPeqFilterCmd; ret = GetPeqMacroString(cmd11, ref macrostring); break;
                case Constants.EPayloadType.RAMP: var cmd12 = irobj as CRampCmd; ret = GetRampMacroString(cmd12, ref macrostring); break;
                case Constants.EPayloadType.RUN: var cmd13 = irobj as CRunCmd; ret = GetRunMacroString(cmd13, ref macrostring); break;
                case Constants.EPayloadType.SET_RELATIVE_VALUE: var cmd14 = irobj as CSetRelativeValueCmd; ret = GetSetRelMacroString(cmd14, ref macrostring, stripPrefix: stripPrefix); break;
                case Constants.EPayloadType.SET_VALUE: var cmd15 = irobj as CSetValueCmd; ret = GetSetValueMacroString(cmd15, ref macrostring, stripPrefix: stripPrefix); break;
                case Constants.EPayloadType.SHELVING_FILTER: var cmd16 = irobj as CShelvingFilterCmd; ret = GetShelvingMacroString(cmd16, ref macrostring); break;
                case Constants.EPayloadType.SYSTEM_DEFAULT: var cmd17 = irobj as CSystemDefaultCmd; ret = GetDefaultMacroString(cmd17, ref macrostring); break;
                case Constants.EPayloadType.SYSTEM_RESET: var cmd18 = irobj as CSystemResetCmd; ret = GetResetMacroString(cmd18, ref macrostring); break;
                // Payload types without a case here, for example any added to EPayloadType later,
                // are logged and raised with the enum value in the message.
                default: ret = false; E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, $"EPayloadType {irobj.PayloadType} not implemented."); break;
            }
            return ret;
        }
    }
}
